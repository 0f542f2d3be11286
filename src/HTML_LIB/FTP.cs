/*
 * Downloads one file over FTP with an anonymous login and appends its text, then the server's
 * status description, to the caller's string without replacing what it already holds.
 */
using System.Net;
using System.IO;

namespace HTML_LIB
{
    public class FTP
    {
        //#########################################################################################
        public static void FTP_GetWeb( ref string theResult, string theURL, string theEMAIL = "anonymous@user.example" )
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create( theURL );
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.Credentials = new NetworkCredential( "anonymous", theEMAIL );
            // A failed connection, login or transfer request throws here, before the try block, so
            // theResult is left unchanged.
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();

            Stream responseStream = response.GetResponseStream();
            StreamReader reader = new StreamReader( responseStream );

            try
            {
                theResult += reader.ReadToEnd();

                // The status text follows the body directly, with no separator between them.
                theResult += response.StatusDescription;
            }
            finally
            {
                reader.Close();
                response.Close();
            }
        }
    }
}
