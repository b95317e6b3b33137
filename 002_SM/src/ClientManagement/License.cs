/*
 * Calls two operations of the licence web service by writing the SOAP 1.1 envelope by hand and
 * posting it with HttpWebRequest. Invoke escapes and wraps the named arguments, sends them with
 * the SOAPAction header, and returns the element named after the method plus "Result".
 * getLicenseDetails turns that element into a DataTable through ReadDataTable. updateMachineCode
 * reads it as a boolean. Network, HTTP and XML errors are not caught here and reach the caller.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace SM.ClientManagement
{
    /// <summary>
    /// Client of the licence web service (SOAP 1.1, namespace http://tempuri.org/). Url must be set
    /// from Configuration.WebServiceURL before a call; without it every call fails.
    /// </summary>
    public class License
    {
        /// <summary>
        /// This namespace is used for the body element, the SOAPAction header and the search for
        /// the result, so all three must match the service.
        /// </summary>
        private const string sNamespace = "http://tempuri.org/";
        private string m_Url = "";
        /// <summary>
        /// This is in milliseconds and is applied to HttpWebRequest.Timeout; 100000 is 100 seconds.
        /// </summary>
        private int m_Timeout = 100000;

        public string Url
        {
            get { return m_Url; }
            set { m_Url = value; }
        }

        public int Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        /// <summary>
        /// Licence of an application key: IssueDate, ExpiryDate, IsClient, StudentCount,
        /// MachineCode, LicenseId.
        /// </summary>
        public DataTable getLicenseDetails(string AppKey)
        {
            XmlElement result = Invoke("getLicenseDetails", new string[] { "AppKey" }, new object[] { AppKey });
            return ReadDataTable(result);
        }

        public bool updateMachineCode(string MachineCode, int LicenseId)
        {
            XmlElement result = Invoke("updateMachineCode", new string[] { "MachineCode", "LicenseId" }, new object[] { MachineCode, LicenseId });
            // A missing result gives false. The text is lower-cased because XmlConvert.ToBoolean
            // accepts only "true", "false", "1" and "0"; other text throws FormatException.
            return result != null && XmlConvert.ToBoolean(result.InnerText.Trim().ToLowerInvariant());
        }

        private XmlElement Invoke(string sMethod, string[] sNames, object[] oValues)
        {
            if (string.IsNullOrEmpty(m_Url))
                throw new InvalidOperationException("The address of the licence web service is not set.");

            StringBuilder sbBody = new StringBuilder();
            for (int i = 0; i < sNames.Length; i++)
                sbBody.Append("<" + sNames[i] + ">" + SecurityElementEscape(Convert.ToString(oValues[i], System.Globalization.CultureInfo.InvariantCulture)) + "</" + sNames[i] + ">");
            string sEnvelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
                "<soap:Body><" + sMethod + " xmlns=\"" + sNamespace + "\">" + sbBody + "</" + sMethod + "></soap:Body></soap:Envelope>";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_Url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers.Add("SOAPAction", "\"" + sNamespace + sMethod + "\"");
            request.Timeout = m_Timeout;
            byte[] bytes = Encoding.UTF8.GetBytes(sEnvelope);
            // This is the UTF-8 byte count, not the character count, so text outside ASCII is
            // measured correctly.
            request.ContentLength = bytes.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);

            XmlDocument doc = new XmlDocument();
            // GetResponse throws WebException when the service answers with an error status, such
            // as a SOAP fault.
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
                doc.Load(stream);

            // The result element is matched anywhere in the reply by local name and namespace.
            // Only the first match is used, and null is returned when there is none.
            XmlNodeList nodes = doc.GetElementsByTagName(sMethod + "Result", sNamespace);
            return nodes.Count > 0 ? (XmlElement)nodes[0] : null;
        }

        private static string SecurityElementEscape(string sText)
        {
            return System.Security.SecurityElement.Escape(sText ?? "");
        }

        /// <summary>
        /// A DataTable answer is an xs:schema followed by a diffgram.
        /// </summary>
        private static DataTable ReadDataTable(XmlElement result)
        {
            DataSet ds = new DataSet();
            if (result != null)
            {
                foreach (XmlNode node in result.ChildNodes)
                {
                    // The schema child comes before the diffgram in the reply, so the columns are
                    // typed before the rows load. Other child nodes are ignored.
                    if (node.LocalName == "schema")
                        ds.ReadXmlSchema(new XmlNodeReader(node));
                    else if (node.LocalName == "diffgram")
                        ds.ReadXml(new XmlNodeReader(node), XmlReadMode.DiffGram);
                }
            }
            // The caller never gets null here; a missing or empty answer gives an empty table.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }
}
