/*
 * Performs one blocking HTTP request and returns the whole response body as a string. A non-empty
 * post body is encoded and written as form data before the response is read. Errors from the
 * request or the response are not caught and reach the caller.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Data.SqlClient;

namespace LordaRen
{
    public class CommUtil
    {
        public static string HTTP_METHOD_POST = "POST";
        public static string HTTP_METHOD_GET = "GET";

        public static string CapturaHttp(string pstrUrl, string pstrMethod, string pstrPostData, string strEncoding = "iso-8859-1")
        {
            string strRetorno = "";
            HttpWebRequest objRequest;
            HttpWebResponse objResponse;

            StreamReader objSR;
            Stream objS;
            string resposta = "";


            Uri objUriFinal = new Uri(pstrUrl);
            {
                objRequest = (HttpWebRequest)WebRequest.Create(objUriFinal);
                objRequest.AllowAutoRedirect = true;
                objRequest.MaximumAutomaticRedirections = 10;
                objRequest.Method = pstrMethod;
                objRequest.ProtocolVersion = new Version(1, 0);
                objRequest.Timeout = Convert.ToInt32(new TimeSpan(0, 0, 60).TotalMilliseconds);
                objRequest.AllowWriteStreamBuffering = false;

                // pstrPostData must not be null; pass an empty string to send no body, as GET
                // calls do.
                if (!pstrPostData.Equals(""))
                {
                    // With the default iso-8859-1 each character becomes one byte, so
                    // ContentLength equals the character count; a multi-byte encoding makes it
                    // larger.
                    byte[] data = System.Text.Encoding.GetEncoding(strEncoding).GetBytes(pstrPostData);

                    objRequest.ContentType = "application/x-www-form-urlencoded";
                    objRequest.ContentLength = data.Length;
                    objRequest.Timeout = 60000;
                    Stream newStream = objRequest.GetRequestStream();
                    newStream.Write(data, 0, data.Length);
                    newStream.Close();
                }

                objResponse = (HttpWebResponse)objRequest.GetResponse();

                objS = objResponse.GetResponseStream();
                if (objS != null)
                {
                    // The charset declared in the response wins, and strEncoding is only the
                    // fallback when the server sends none.
                    objSR = new StreamReader(objS, System.Text.Encoding.GetEncoding(string.IsNullOrEmpty(objResponse.CharacterSet) ? strEncoding : objResponse.CharacterSet));
                    resposta = resposta + objSR.ReadToEnd();
                    objSR.Close();
                    objSR = null;
                }
                objResponse.Close();
                objResponse = null;
                objRequest = null;
            }

            strRetorno = resposta;
            return strRetorno;
        }

    }
}
