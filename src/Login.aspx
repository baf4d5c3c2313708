<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="SyleRo.Login" %>

<!DOCTYPE html>
<html lang="es">
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
    <asp:PlaceHolder runat="server">
        <%: Styles.Render("~/Content/css") %>
    </asp:PlaceHolder>
</head>
<body>
    <form id="form1" runat="server">
        <div class="ingreso formulario">
            <img src="img/beldaza-logo.png" alt="" />
            <h2>Ingreso</h2>
            <div id="informativo" runat="server" class="informativo">
                <asp:Label ID="lblRespuesta" runat="server" />
            </div>
            <label for="txt_codigoEmpresarial">Código empresarial</label>
            <asp:TextBox ID="txt_codigoEmpresarial" runat="server" />
            <label for="txt_acceso">Usuario</label>
            <asp:TextBox ID="txt_acceso" runat="server" />
            <label for="txt_password">Clave</label>
            <asp:TextBox ID="txt_password" runat="server" TextMode="Password" />
            <asp:Button ID="btn_ingresar" runat="server" Text="Ingresar" OnClick="btn_ingresar_Click" />
            <asp:Button ID="bnt_recuperaClave" runat="server" Text="Recuperar clave" OnClick="bnt_recuperaClave_Click" />
        </div>
    </form>
</body>
</html>
