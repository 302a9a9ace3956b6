/*
 * Maps PageStyle rows to and from M_PageStyle through SqlHelper, and checks admin rights and
 * repeated logins. Insert and update share Save, so both report success by whether a row was
 * returned. CheckMultiLogin keeps each admin's newest session id in Application state, which all
 * sessions share, and compares it with a flag kept in each session.
 */
using System;
using System.Data;
using System.Web;
using EvreTix.Common;
using EvreTix.Components;
using EvreTix.Model;
using EvreTix.SQLDAL.SQL;

namespace EvreTix.BLL
{
    public class B_PageStyle
    {
        public M_PageStyle GetPagestyleById(int id)
        {
            // Throws when no row has this PageNodeid, because Rows[0] is read without a check, and
            // the casts below expect each column to hold exactly that type.
            DataRow r = SqlHelper.Query("SELECT * FROM PageStyle WHERE PageNodeid=@p0", id).Rows[0];
            M_PageStyle m = new M_PageStyle();
            m.PageNodeid = id;
            m.PageNodeName = (string)r["PageNodeName"];
            m.Orderid = (int)r["Orderid"];
            m.Istrue = (int)r["Istrue"];
            m.IsDefault = (int)r["IsDefault"];
            m.Addtime = (DateTime)r["Addtime"];
            return m;
        }

        public bool AddPagestyle(M_PageStyle m)
        {
            return Save("INSERT INTO PageStyle VALUES (NULL, @p0, @p1, @p2, @p3, @p4)", m);
        }

        public bool UpdatePagestyle(M_PageStyle m)
        {
            return Save("UPDATE PageStyle SET PageNodeName=@p0, Orderid=@p1, Istrue=@p2, IsDefault=@p3, Addtime=@p4 WHERE PageNodeid=@p5", m);
        }

        // RETURNING gives a row for each row written.
        static bool Save(string sql, M_PageStyle m)
        {
            // Values are passed in a fixed order, so @p0 is the name and @p5 the id. An update
            // that matches no PageNodeid returns false.
            return SqlHelper.Query(sql + " RETURNING 1", m.PageNodeName, m.Orderid, m.Istrue, m.IsDefault, m.Addtime, m.PageNodeid).Rows.Count > 0;
        }

        public DataTable GetPagestyleAll()
        {
            return SqlHelper.Query("SELECT * FROM PageStyle ORDER BY Orderid");
        }
    }

    public class B_Admin
    {
        public bool ChkPermissions(string code)
        {
            return SqlHelper.Query("SELECT 1 FROM AdminPermission WHERE AdminName=@p0 AND Code=@p1", AdminUser.Name, code).Rows.Count > 0;
        }

        // A session becomes the admin's newest on its first check; an older one is refused.
        public void CheckMultiLogin()
        {
            HttpContext c = HttpContext.Current;
            string key = "Login_" + AdminUser.Name;
            if (c.Session[key] == null)
            {
                c.Session[key] = true;
                // If session A checks first and session B later, B's id replaces A's in the shared
                // Application state, and A's next check is refused.
                c.Application[key] = c.Session.SessionID;
            }
            else if ((string)c.Application[key] != c.Session.SessionID)
            {
                function.WriteErrMsg("该帐号已在别处登录");
            }
        }
    }
}
