/*
 * Talks to a device through HTTP GET requests whose replies are XML. GetToken logs in and returns
 * a token. SetEmergency and GetEmergencyStatus each hash that token through CreateMD5 and send the
 * lowercase hash as the password, so a token must be fetched first and passed in. Each request
 * uses its own HttpClient. Any exception while sending or parsing shows a warning box over owner
 * and returns a fallback: an empty string, -1 or false. IPaddress is used as a URL prefix, so it
 * needs a scheme and a trailing slash for new Uri to accept the result.
 */
using MetroFramework;
using MetroFramework.Components;
using System;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace EmergencyApp.Classes
{
    class Communication
    {
        /// <summary>
        /// Returns the text of the last token element under the jplus root. It returns an empty
        /// string when the reply is blank, lacks that element, or the request fails. Cancelling ct
        /// also lands in the catch, so cancellation shows the warning too.
        /// </summary>
        public static async Task<string> GetToken(IWin32Window owner, string IPaddress, CancellationToken ct)
        {
            string URL = IPaddress + "run.cgi?cmd=login&usr=WELROLOR";
            string Result = "";
            XmlDocument xmlDoc = new XmlDocument();
            // Clearing the resolver keeps LoadXml from fetching external resources that the reply
            // refers to.
            xmlDoc.XmlResolver = null;

                using (var httpClient = new HttpClient())
                {
                    try
                    {
                        // GetAsync does not throw on an error status, so an error page is still
                        // read; if it is not XML, LoadXml throws inside the try and the warning is
                        // shown.
                        using (var response = await httpClient.GetAsync(new Uri(URL), HttpCompletionOption.ResponseContentRead, ct))
                        using (var content = response.Content)
                        {
                            string temp = await content.ReadAsStringAsync();
                            if (!String.IsNullOrWhiteSpace(temp))
                                xmlDoc.LoadXml(temp);
                        }
                    }
                    catch (Exception ex)
                    {
                        MetroMessageBox.Show(owner, "Error while getting emergency: Error: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return "";
                    }

                    foreach (XmlNode x in xmlDoc.SelectNodes("/jplus/token"))
                    {
                        Result = x.InnerText;
                    }
                }

            return Result;
        }
        /// <summary>
        /// Hashes the ASCII bytes of input, so non-ASCII characters become '?' before hashing, and
        /// returns 32 uppercase hex digits; callers lowercase it.
        /// </summary>
        public static string CreateMD5(string input)
        {
            // Use input string to calculate MD5 hash
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] Inputbytes = System.Text.Encoding.ASCII.GetBytes(input);
                byte[] hashBytes = md5.ComputeHash(Inputbytes);

                // Convert the byte array to hexadecimal string
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    // X2 writes each byte as two uppercase digits with a leading zero, for example
                    // 10 becomes 0A, which keeps the result at 32 characters.
                    sb.Append(hashBytes[i].ToString("X2"));
                }
                return sb.ToString();
            }
        }
        public static async Task<int> SetEmergency(IWin32Window owner, string IPaddress, int EStatus, string Token, CancellationToken ct)
        {
            int Result = -1;
            string psw = CreateMD5(Token + ":DEVICE_PASSWORD:WELROLOR");
            // EStatus goes into the query as its decimal text, for example 1 gives enable=1.
            string URL = IPaddress + "ajax.cgi?group=185&cmd=setgrpparam&enable=" + EStatus.ToString() +
                "&____user=WELROLOR&____psw=" + psw.ToLower();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

                using (var httpClient = new HttpClient())
                {
                    try
                    {
                        using (var response = await httpClient.GetAsync(new Uri(URL), HttpCompletionOption.ResponseContentRead, ct))
                        using (var content = response.Content)
                        {
                            string temp = await content.ReadAsStringAsync();
                            if (!String.IsNullOrWhiteSpace(temp))
                                xmlDoc.LoadXml(temp);
                        }
                    }
                    catch (Exception ex)
                    {
                        MetroMessageBox.Show(owner, "Error while setting emergency: Error: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return -1;
                    }

                    // An empty reply or one without a jplus root selects no nodes, so -1 is kept.
                    foreach (XmlNode x in xmlDoc.SelectNodes("jplus/*"))
                    {
                        if (x.Name == "message")
                        {
                            // The code of the last message element wins. This parse sits outside
                            // the try, so a missing or non-numeric code attribute throws to the
                            // caller instead of showing the warning.
                            Result = int.Parse(x.Attributes.GetNamedItem("code").Value);
                        }
                    }
                }
            return Result;
        }
        /// <summary>
        /// Uses the same request pattern as SetEmergency but reads the value back. It returns false
        /// on error or when no matching item is present.
        /// </summary>
        public static async Task<bool> GetEmergencyStatus(IWin32Window owner, string IPaddress, string Token, CancellationToken ct)
        {
            bool Result = false;
            string psw = CreateMD5(Token + ":DEVICE_PASSWORD:WELROLOR");
            string URL = IPaddress + "ajax.cgi?cmd=getgrpparam&group=185&____user=WELROLOR&____psw=" + psw.ToLower();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

                using (var httpClient = new HttpClient())
                {
                    try
                    {
                        using (var response = await httpClient.GetAsync(new Uri(URL), HttpCompletionOption.ResponseContentRead, ct))
                        using (var content = response.Content)
                        {
                            string temp = await content.ReadAsStringAsync();
                            if (!String.IsNullOrWhiteSpace(temp))
                                xmlDoc.LoadXml(temp);
                        }
                    }
                    catch (Exception ex)
                    {
                        MetroMessageBox.Show(owner, "Error while getting emergency: Error: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    foreach (XmlNode x in xmlDoc.SelectNodes("jplus/*"))
                    {
                        // The null-conditional skips item elements that have no id attribute
                        // instead of throwing.
                        if (x.Name == "item" && x.Attributes.GetNamedItem("id")?.Value == "enable")
                        {
                            // Convert.ToBoolean maps any nonzero integer to true: text 1 or 2
                            // gives true, and 0 gives false. Text that is not an integer throws to
                            // the caller, since this is outside the try.
                            Result = Convert.ToBoolean(int.Parse(x.LastChild.InnerText));
                        }
                    }
                }

            return Result;
        }
    }
}
