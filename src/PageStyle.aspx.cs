/*
 * Requires a signed-in admin, then binds every page style, sorted by Orderid, to List.
 */
using System;
using EvreTix.Common;
using EvreTix.BLL;

public partial class manage_Page_PageStyle : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        function.AccessRulo();
        List.DataSource = new B_PageStyle().GetPagestyleAll();
        List.DataBind();
    }
}
