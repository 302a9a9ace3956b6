/*
 * Code-behind for a guide page that does no server-side work beyond calling function.AccessRulo on
 * each load.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using EvreTix.Common;
using EvreTix.Components;
using EvreTix.BLL;
using EvreTix.SQLDAL.SQL;

public partial class manage_Page_PageStyleGuide : System.Web.UI.Page
{

    
    protected void Page_Load(object sender, EventArgs e)
    {
        function.AccessRulo();
    }
}
