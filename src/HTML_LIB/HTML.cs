using APP_LIB;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace HTML_LIB
{
    public static partial class HTML
    {
        public static string m_HtmlString = "";
        public static string m_ProxyServer = "";
        public static string m_URL = "";
        public static WebClient m_WebClient;

        //#########################################################################################
        public static string Add_HTTP_Prefix( string theURL )
        {
            if ( Regex.IsMatch( theURL, "^http://", RegexOptions.IgnoreCase ) ) return theURL;
            if ( Regex.IsMatch( theURL, "^https://", RegexOptions.IgnoreCase ) ) return theURL;
            return "http://" + theURL;
        }

        //#########################################################################################
        public static string Add_HTTPS_Prefix( string theURL )
        {
            if ( Regex.IsMatch( theURL, "^http://", RegexOptions.IgnoreCase ) ) return theURL;
            if ( Regex.IsMatch( theURL, "^https://", RegexOptions.IgnoreCase ) ) return theURL;
            return "https://" + theURL;
        }

        //#########################################################################################
        public static AppErrorCode Get_HTTP( string theURL, ref string theHTML )
        {
            // CC_Error_Network when the download fails.
            AppErrorCode ReturnValue = AppErrorCode.CC_Okay;
            string URL = Add_HTTP_Prefix( theURL );
            string Result = "";

            // Only survives into theHTML when the download throws, because a successful download
            // replaces Result entirely.
            Result += string.Format( "URL={0}\r\n", URL );

            //Create a request for the specified remote file name
            WebClient wc = new WebClient();

            try
            {
                Result = wc.DownloadString( URL );
            }
            catch ( Exception ex )
            {
                // On failure theHTML holds the URL line followed by the exception text, trimmed,
                // rather than page content.
                Result += ex.Message + "\r\n";
                ReturnValue = AppErrorCode.CC_Error_Network;
            }

            theHTML = Result.Trim();
            return ReturnValue;
        }

        //#########################################################################################
        /// <summary>
        /// Fetches the HTML code from the url at m_URL             
        /// </summary>
        /// <param name="theResultString">Accumulated results of html fetch</param>
        /// <returns>An application return code</returns>
        public static AppErrorCode HTML_Get( ref string theResultString )
        {
            string URL = Add_HTTP_Prefix( m_URL );

            theResultString += string.Format( "URL={0}\r\n", URL );

            // One WebClient is created lazily and then shared by every later call through
            // m_WebClient.
            if ( m_WebClient == null ) m_WebClient = new WebClient();

            try
            {
                // On failure m_HtmlString keeps whatever an earlier fetch or load left in it, but
                // that text is not appended.
                m_HtmlString = m_WebClient.DownloadString( URL );
            }
            catch ( Exception ex )
            {
                theResultString += ex.Message + "\r\n";
                return AppErrorCode.CC_Error_Network;
            }

            theResultString += m_HtmlString;
            return AppErrorCode.CC_Okay;
        }

        //#########################################################################################
        /// <summary>
        /// Display the reresh HTML retrieved from the URL at m_URL.
        /// </summary>
        /// <param name="theResultString">Acumulated results of html fetch</param>
        /// <returns>An application return code</returns>
        public static AppErrorCode HTML_Show( ref string theResultString )
        {
            // Makes no request; it only echoes the URL and the HTML already held in m_HtmlString.
            theResultString += string.Format( "URL={0}\r\n", m_URL );
            theResultString += m_HtmlString;
            return AppErrorCode.CC_Okay;
        }

        //#########################################################################################
        /// <summary>
        /// Displays the URL at m_URL and the HTML already held in m_HtmlString
        /// </summary>
        /// <param name="theResultString">Accumulated results of html fetch</param>
        /// <returns>An application return code</returns>
        public static AppErrorCode HTML_GetProxy( ref string theResultString )
        {
            // Makes no request and does not use m_ProxyServer; the output is identical to
            // HTML_Show.
            theResultString += string.Format( "URL={0}\r\n", m_URL );
            theResultString += m_HtmlString;
            return AppErrorCode.CC_Okay;
        }

        //#########################################################################################
        /// <summary>
        /// Fetches the HTML code from the url at theURL             
        /// </summary>
        /// <param name="theResultString">Accumulated results of html fetch</param>
        /// <param name="theURL">the url to be fetched</param>
        /// <returns>An application return code</returns>
        public static AppErrorCode HTML_GetHttps( ref string theResultString, string theURL )
        {
            // The URL is used as given, with no prefix added, so it must carry its own scheme.
            theResultString += string.Format( "URL={0}\r\n", theURL );

            // Create a new HttpWebrequest object to the mentioned URL  
            Uri ur = new Uri( theURL );
            // Built outside the try, so a malformed URL throws to the caller instead of returning
            // CC_Error_Network.
            WebRequest wrq = WebRequest.Create( ur );

            // Sends the credentials of the current Windows user to the server.
            wrq.Credentials = CredentialCache.DefaultCredentials;
            WebResponse wrs = null;

            try
            {
                // Increase Timeout to 10 seconds  
                wrq.Timeout = 10000;

                wrs = wrq.GetResponse();

                theResultString += string.Format( "Content length is {0}\r\n", wrs.ContentLength );
                theResultString += string.Format( "Content type is {0}\r\n", wrs.ContentType );

                // Streams are useful when you don't know the exact length  
                Stream strmResponse = wrs.GetResponseStream();
                StreamReader strmReader = new StreamReader( strmResponse, Encoding.UTF8 );

                // The body is always decoded as UTF-8, whatever charset the content type names.
                // It is kept in m_HtmlString and appended below.
                m_HtmlString = strmReader.ReadToEnd();

                // Stop "talkng" with host  
                wrs.Close();
                strmReader.Close();
            }
            catch ( Exception ex )
            {
                if ( wrs != null ) wrs.Close();
                // The message is appended with no trailing line break, so the next entry starts on
                // the same line.
                theResultString += ex.Message;
                return AppErrorCode.CC_Error_Network;
            }
            theResultString += m_HtmlString;
            return AppErrorCode.CC_Okay;
        }

        //#########################################################################################
        /// <summary>
        /// Fetches the HTML code from the url at m_URL                
        /// </summary>
        /// <returns>An application return code</returns>
        private static AppErrorCode HTML_GetHttps( ref string theResult )
        {
            // Same steps as the public overload, but with m_URL as the address.
            theResult += string.Format( "URL={0}\r\n", m_URL );

            // Create a new HttpWebrequest object to the mentioned URL  
            Uri ur = new Uri( m_URL );
            // m_URL must be an absolute URL with a scheme; the Uri constructor runs outside the
            // try and throws otherwise.
            WebRequest wrq = WebRequest.Create( ur );

            wrq.Credentials = CredentialCache.DefaultCredentials;
            WebResponse wrs = null;

            try
            {
                // Increase Timeout to 10 seconds  
                wrq.Timeout = 10000;

                wrs = wrq.GetResponse();

                theResult += string.Format( "Content length is {0}\r\n", wrs.ContentLength );
                theResult += string.Format( "Content type is {0}\r\n", wrs.ContentType );

                // Streams are useful when you don't know the exact length  
                Stream strmResponse = wrs.GetResponseStream();
                StreamReader strmReader = new StreamReader( strmResponse, Encoding.UTF8 );

                m_HtmlString = strmReader.ReadToEnd();

                // Stop "talkng" with host  
                wrs.Close();
                strmReader.Close();
            }
            catch ( Exception ex )
            {
                if ( wrs != null ) wrs.Close();
                theResult += ex.Message;
                return AppErrorCode.CC_Error_Network;
            }
            theResult += m_HtmlString;
            return AppErrorCode.CC_Okay;
        }
    }
}
