namespace SyleRo
{
    public partial class SiteMaster
    {
        protected global::System.Web.UI.HtmlControls.HtmlImage logoCliente;
        protected global::System.Web.UI.WebControls.Label lbl_empresa;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ul_alertas;
        protected global::System.Web.UI.WebControls.Label lbl_ftUsuario;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl li_apk;
        protected global::System.Web.UI.WebControls.HyperLink lb_descargaAPK;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl side_menu;
        protected global::System.Web.UI.WebControls.Label id_cabecera;
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;
        protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    }
}
