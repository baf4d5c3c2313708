namespace SyleRo
{
	public partial class Empresa
	{
		protected global::System.Web.UI.UpdatePanel UpdatePanel1;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl informativo;
		protected global::System.Web.UI.WebControls.Label lblRespuesta;
		protected global::System.Web.UI.UpdatePanel panGrid;
		protected global::System.Web.UI.WebControls.Panel pn_buscadores;
		protected global::System.Web.UI.WebControls.TextBox txt_busNombre;
		protected global::System.Web.UI.WebControls.CheckBox cbx_buscarActivos;
		protected global::System.Web.UI.WebControls.Button butBusca;
		protected global::System.Web.UI.WebControls.Button btnNuevo;
		protected global::System.Web.UI.WebControls.GridView gv_datos;
		protected global::System.Web.UI.UpdatePanel panCrea;
		protected global::System.Web.UI.WebControls.Label lbl_etiqueta;
		protected global::System.Web.UI.WebControls.Button btnGuardar;
		protected global::System.Web.UI.WebControls.Button btnCerrar;
		protected global::System.Web.UI.WebControls.TextBox txt_nombre;
		protected global::System.Web.UI.WebControls.TextBox txt_representante;
		protected global::System.Web.UI.WebControls.TextBox txt_identifiacion;
		protected global::System.Web.UI.WebControls.TextBox txt_codigoAcceso;
		protected global::System.Web.UI.WebControls.TextBox txt_email;
		protected global::System.Web.UI.WebControls.TextBox txt_telefono;
		protected global::System.Web.UI.WebControls.CheckBox cbx_estaActivo;
	}
}
