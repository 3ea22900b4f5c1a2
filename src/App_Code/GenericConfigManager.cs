/*
 * Reads the EXCEPTION_STACKTRACE_STATUS app setting on every access; bool.Parse throws when it is
 * absent or not a boolean.
 */
using System.Web.Configuration;

namespace FT.GenericBL
{
    public static class GenericConfigManager
    {
        public static bool EXCEPTION_STACKTRACE_STATUS
        {
            get { return bool.Parse(WebConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]); }
        }
    }
}
