/*
 * Titles every page using this master with the nombre_instu application setting, on every load
 * including postbacks.
 */
using SyleRo;
using System;
using System.Configuration;


namespace SyleRo
{
    public partial class CCMaster : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Page.Title = ConfigurationManager.AppSettings["nombre_instu"].ToString();
        }
        SyleRo.WS_Template.WS_Template ws = new SyleRo.WS_Template.WS_Template();
    }
}
