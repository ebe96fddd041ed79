/*
 * Gives web pages typed readers for request values, each falling back to a default when the named
 * value is absent or empty.
 */
using System;
using System.Web.UI;

namespace LordaRen
{
    public class PaginaBase : Page
    {
        protected string getParam(string name, String defaultValue = "")
        {
            if (Request.Params[name] != null)
            {
                return Request.Params[name];
            }
            else return defaultValue;
        }
        protected int getParamInt(string name, int defaultValue = 0)
        {
            string value = getParam(name, "");
            if (value != String.Empty)
            {
                // Non-numeric text is not caught here, so Convert.ToInt32 throws a FormatException
                // to the page.
                return Convert.ToInt32(value);
            }
            else return defaultValue;
        }
        protected bool getParamBool(string name, bool defaultValue = false)
        {
            string value = getParam(name, "");
            if (value != String.Empty && (value.ToLower() == "true" || value.ToLower() == "false"))
            {
                return Convert.ToBoolean(value);
            }
            else if (value != String.Empty)
            {
                // Numeric flags are accepted: "0" gives false, and "1" or "-3" give true; any
                // other text throws.
                return Convert.ToBoolean(Convert.ToInt16(value));
            }
            else return defaultValue;
        }
    }
}
