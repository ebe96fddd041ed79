/*
 * Reads appSettings values and returns them as messages, error texts, numbers, booleans, lists or
 * membership checks. Each lookup calls ConfigurationManager.AppSettings.Get, which gives null for
 * a missing key; get replaces that null with a default, and most helpers build on it. Message and
 * error helpers prefix keys with "MSG_" or "ERRO_".
 */
namespace LordaRen
{
    using System;
    using System.Web;
    using System.Configuration;

    public class WebConfig
    {
        public static String getMsg(String key)
        {
            return get("MSG_" + key, "");
        }

        public static String getMsg(int key)
        {
            return get("MSG_" + key.ToString(), "");
        }

        public static String getMsg(Int64 key)
        {
            return get("MSG_" + key.ToString(), "");
        }

     
        public static String getErro(String key)
        {
            return get("ERRO_" + key, "");
        }

        public static String getErro(int key)
        {
            // Negative codes share the positive key: -12 and 12 both read "ERRO_12".
            return get("ERRO_" + Math.Abs(key).ToString(), "");
        }

        public static String getErro(int key, params Object[] parameters)
        {
            // The setting is a format string: for the text "Field {0} missing", passing "Name"
            // gives "Field Name missing".
            return string.Format(get("ERRO_" + Math.Abs(key).ToString(), ""), parameters);
        }

        public static String getErro(Int64 key)
        {
            return get("ERRO_" + Math.Abs(key).ToString(), "");
        }

        public static String[] getStringArray(String key, char separator)
        {
            String valor = get(key, "");
            // A missing key splits "" into a one-element array holding "", not an empty array.
            return valor.Split(separator);
        }

        public static int getInt(String key, int defaultValue = 0)
        {
            // Only a missing key uses the default; a present but non-numeric value makes
            // Convert.ToInt32 throw.
            return hasKey(key) ? System.Convert.ToInt32(get(key, "")) : defaultValue;
        }

        public static Int64 getLong(String key, Int64 defaultValue = 0)
        {
            return hasKey(key) ? System.Convert.ToInt64(get(key, "")) : defaultValue;
        }
     
        public static Boolean getBool(String key, Boolean defaultValue = false)
        {
            String value = ConfigurationManager.AppSettings.Get(key);
            if (value != null)
                return System.Convert.ToBoolean(value);
            else
                return defaultValue;
        }

        public static String get(String key, String defaultValue = "")
        {
            String value = ConfigurationManager.AppSettings.Get(key);
            return value != null ? value : defaultValue;
        }

        public static Boolean hasKey(String key)
        {
            String value = ConfigurationManager.AppSettings.Get(key);
            return value != null;
        }

        public static Boolean hasValue(String pstrKey, String pstrValue)
        {
            String valor = get(pstrKey, "");
            // Entries must be pipe-delimited: "|A|B|" matches "A" and "B", while "A|B" matches
            // neither.
            return valor.IndexOf(String.Format("|{0}|", pstrValue)) > -1;
        }
    }
}
