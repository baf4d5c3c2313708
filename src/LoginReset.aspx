<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="LoginReset.aspx.cs" Inherits="SyleRo.LoginReset" %>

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
            <h2>Recuperar clave</h2>
            <div id="informativo" runat="server" class="informativo">
                <asp:Label ID="lblRespuesta" runat="server" />
            </div>
            <label for="txt_codigoEmpresarial">Código empresarial</label>
            <asp:TextBox ID="txt_codigoEmpresarial" runat="server" />
            <label for="txt_acceso">Usuario</label>
            <asp:TextBox ID="txt_acceso" runat="server" />
            <asp:Button ID="btn_recuperar" runat="server" Text="Enviar clave temporal" OnClick="btn_recuperar_Click" />
            <a href="Login.aspx">Volver al ingreso</a>
        </div>
    </form>
</body>
</html>
