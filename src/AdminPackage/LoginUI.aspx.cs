/*
 * Code-behind for a login page whose load handler is empty and performs no work.
 */
using System;
using System.Web;
using System.Web.UI;

namespace BusMapProject.BUS.GUI.AdminPackage
{
    public partial class LoginUI : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
