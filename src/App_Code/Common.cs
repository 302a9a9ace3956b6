/*
 * Page helpers: a login gate that ends the response, removal of certain input characters, and
 * lenient conversions that fall back to defaults.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using EvreTix.Components;

namespace EvreTix.Common
{
    public static class function
    {
        public static void AccessRulo()
        {
            if (AdminUser.Name == "")
            {
                WriteErrMsg("请先登录");
            }
        }

        public static void WriteErrMsg(string msg)
        {
            HttpContext.Current.Response.Write(msg);
            HttpContext.Current.Response.End();
        }
    }

    public static class DataSecurity
    {
        public static string FilterBadChar(string s)
        {
            // Null becomes an empty string, and a'b<c> becomes abc.
            return Regex.Replace(s ?? "", "['\";<>]", "");
        }
    }

    public static class DataConverter
    {
        public static int CLng(string s)
        {
            int i;
            // A failed parse leaves i at 0, so both null and 12x give 0.
            int.TryParse(s, out i);
            return i;
        }

        public static DateTime CDate(string s)
        {
            DateTime d;
            return DateTime.TryParse(s, out d) ? d : DateTime.Now;
        }
    }
}
