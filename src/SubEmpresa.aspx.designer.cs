namespace SyleRo
{
	public partial class SubEmpresa
	{
		protected global::System.Web.UI.UpdatePanel UpdatePanel1;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl informativo;
		protected global::System.Web.UI.WebControls.Label lblRespuesta;
		protected global::System.Web.UI.UpdatePanel panGrid;
		protected global::System.Web.UI.WebControls.Panel pn_buscadores;
		protected global::System.Web.UI.WebControls.DropDownList lst_busEmpresa;
		protected global::System.Web.UI.WebControls.TextBox txt_busNombre;
		protected global::System.Web.UI.WebControls.CheckBox cbx_buscarActivos;
		protected global::System.Web.UI.WebControls.Button butBusca;
		protected global::System.Web.UI.WebControls.Button btnNuevo;
		protected global::System.Web.UI.WebControls.GridView gvDatos;
		protected global::System.Web.UI.UpdatePanel panCrea;
		protected global::System.Web.UI.WebControls.Label lbl_etiqueta;
		protected global::System.Web.UI.WebControls.DropDownList ddl_empresa;
		protected global::System.Web.UI.WebControls.Button btnGuardar;
		protected global::System.Web.UI.WebControls.Button btnCerrar;
		protected global::System.Web.UI.WebControls.TextBox txt_nombre;
		protected global::System.Web.UI.WebControls.TextBox txt_descripcion;
		protected global::System.Web.UI.WebControls.TextBox txt_representante;
		protected global::System.Web.UI.WebControls.TextBox txt_identifiacion;
		protected global::System.Web.UI.WebControls.TextBox txt_email;
		protected global::System.Web.UI.WebControls.TextBox txt_telefono;
		protected global::System.Web.UI.WebControls.TextBox txt_direccion;
		protected global::System.Web.UI.WebControls.CheckBox cbx_estaActivo;
		protected global::System.Web.UI.WebControls.Label Label1;
		protected global::System.Web.UI.UpdatePanel UpdatePanel2;
		protected global::System.Web.UI.WebControls.FileUpload fuArchivo;
		protected global::System.Web.UI.WebControls.Label lbl_modificaUsuario;
		protected global::System.Web.UI.WebControls.CheckBox cbx_modificaDatosUsuarios;
		protected global::System.Web.UI.HtmlControls.HtmlImage logoCliente;
		protected global::System.Web.UI.WebControls.HiddenField hf_codigo;
		protected global::AjaxControlToolkit.ModalPopupExtender mp_codigo;
		protected global::System.Web.UI.UpdatePanel ud_codigo;
		protected global::System.Web.UI.WebControls.LinkButton LinkButton4;
		protected global::System.Web.UI.WebControls.Image imgCodigoQR;
		protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
	}
}
