// Stand-in for the AjaxControlToolkit package (not served by any registry here): only the two
// controls the site uses, ToolkitScriptManager and ModalPopupExtender, done on the server side.
using System.Web.UI;

namespace AjaxControlToolkit
{
    /// <summary>The toolkit's script manager: a plain ScriptManager.</summary>
    public class ToolkitScriptManager : ScriptManager
    {
    }

    /// <summary>
    /// Shows and hides the control named by PopupControlID. Show() and Hide() set a flag kept in
    /// view state, so the popup stays as it was across postbacks until one of them is called again.
    /// </summary>
    public class ModalPopupExtender : Control
    {
        public string TargetControlID
        {
            get { return (string)ViewState["TargetControlID"] ?? ""; }
            set { ViewState["TargetControlID"] = value; }
        }

        public string PopupControlID
        {
            get { return (string)ViewState["PopupControlID"] ?? ""; }
            set { ViewState["PopupControlID"] = value; }
        }

        public string BackgroundCssClass
        {
            get { return (string)ViewState["BackgroundCssClass"] ?? ""; }
            set { ViewState["BackgroundCssClass"] = value; }
        }

        private bool Mostrado
        {
            get { return ViewState["Mostrado"] != null && (bool)ViewState["Mostrado"]; }
            set { ViewState["Mostrado"] = value; }
        }

        public void Show()
        {
            Mostrado = true;
        }

        public void Hide()
        {
            Mostrado = false;
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            Control popup = NamingContainer.FindControl(PopupControlID);
            if (popup != null)
                popup.Visible = Mostrado;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (Mostrado && BackgroundCssClass.Length > 0)
                writer.Write("<div class=\"" + BackgroundCssClass + "\"></div>");
        }
    }
}
