namespace SyleRo
{
    public partial class CierreMes
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl informativo;

        protected global::System.Web.UI.WebControls.Label lblRespuesta;

        protected global::System.Web.UI.UpdatePanel panGrid;

        protected global::System.Web.UI.WebControls.Panel pn_buscadores;

        protected global::System.Web.UI.WebControls.DropDownList ddl_empresa;

        protected global::System.Web.UI.WebControls.DropDownList ddl_subEmpresa;

        protected global::System.Web.UI.WebControls.Panel pnlProcesar;

        protected global::System.Web.UI.WebControls.Button btnProcesoManual;
    }
}
