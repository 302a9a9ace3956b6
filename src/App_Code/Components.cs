using System.Web;

namespace EvreTix.Components
{
    public static class AdminUser
    {
        // The admin that nginx signed in, or "".
        public static string Name
        {
            get { return HttpContext.Current.Request.ServerVariables["REMOTE_USER"] ?? ""; }
        }
    }
}
