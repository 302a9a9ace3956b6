/*
 * Serves an admin form that creates a page style record or edits an existing one, with all data
 * access going through the shared bll instance. Page_Load runs the access and permission checks.
 * In edit mode it then fills the form from the record named by the sid query value. On a postback,
 * Button1_Click runs after Page_Load. It builds a model from the posted form and chooses add or
 * update from the hidden id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using EvreTix.Common;
using EvreTix.BLL;

public partial class manage_Page_AddPageStyle : System.Web.UI.Page
{

    B_PageStyle bll = new B_PageStyle();
    protected void Page_Load(object sender, EventArgs e)
    {
        function.AccessRulo();
        B_Admin badmin = new B_Admin();
        badmin.CheckMultiLogin();
        if (badmin.ChkPermissions("AddPageStyle") == false)
        {
            function.WriteErrMsg("没有权限进行此项操作");
        }
        string menu = DataSecurity.FilterBadChar(Request.QueryString["menu"]);
        int sid = DataConverter.CLng(Request.QueryString["sid"]);
        if (menu == "edit")
        {
            EvreTix.Model.M_PageStyle model_pagestyle = bll.GetPagestyleById(sid);
            styleName.Text = model_pagestyle.PageNodeName;
            orderid.Text = model_pagestyle.Orderid.ToString();
            isTrue.Text = model_pagestyle.Istrue.ToString();
            IsDefault.Text = model_pagestyle.IsDefault.ToString();
            addtime.Text = model_pagestyle.Addtime.ToString();
            // The hidden lblid carries the record id through the postback, where a nonzero value
            // selects an update.
            lblid.Value = model_pagestyle.PageNodeid.ToString();
            Button1.Text = "修改样式";
            Label1.Text = "修改黄页样式";
        }

        else
        {
            Label1.Text = "添加黄页样式";
            // Only new records get the current time here; in edit mode the stored time is shown
            // instead.
            addtime.Text = DateTime.Now.ToString();
        }       
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (this.Page.IsValid)
        {
            EvreTix.Model.M_PageStyle model_pagestyle = new EvreTix.Model.M_PageStyle();
            // Values are read from Request.Form rather than the controls, because Page_Load has
            // already refilled the controls from the database on this postback.
            model_pagestyle.PageNodeName = Request.Form["styleName"];
            model_pagestyle.Orderid = DataConverter.CLng(Request.Form["orderid"]);
            model_pagestyle.Istrue = DataConverter.CLng(Request.Form["isTrue"]);
            model_pagestyle.IsDefault = DataConverter.CLng(Request.Form["IsDefault"]);
            model_pagestyle.Addtime = DataConverter.CDate(Request.Form["addtime"]);
            model_pagestyle.PageNodeid = DataConverter.CLng(Request.Form["lblid"]);
            // Zero means no id came from edit mode, so the record is added. For example, editing
            // sid 5 posts lblid 5 and takes the update branch.
            if (DataConverter.CLng(Request.Form["lblid"]) == 0)
            {
                if (bll.AddPagestyle(model_pagestyle) == true)
                {
                    // On success the script alerts and returns to PageStyle.aspx; on failure it
                    // only alerts and leaves the form in place.
                    Response.Write("<script language=javascript>alert('添加成功');location.href='PageStyle.aspx';</script>");
                }
                else
                {
                    Response.Write("<script language=javascript>alert('添加失败');</script>");
                }
            }
            else
            {
                if (bll.UpdatePagestyle(model_pagestyle) == true)
                {
                    Response.Write("<script language=javascript>alert('修改成功');location.href='PageStyle.aspx';</script>");
                }
                else
                {
                    Response.Write("<script language=javascript>alert('修改失败');</script>");
                }
            }
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        Response.Redirect("PageStyle.aspx");
    }
}
