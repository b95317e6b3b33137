using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Xml;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using System.Data.SqlClient;
using SM.UserComponents;
using SM.Properties;
using SM.Class;

namespace SM.Forms
{
    public partial class frmIntegratedWithTally : Form
    {
        Excel.Workbook xlWorkBook;
        Excel.Worksheet xlWorkSheet;
        Excel.Worksheet xlWS;
        Excel.Application xlApp = new Excel.Application();
        int iRow, iCol = 2;
        String sFileName;
        OpenFileDialog OpenFileDialog1 = new OpenFileDialog();

        SM.Class.clsGetData GetData = new SM.Class.clsGetData();

        string strTemp = "";
        public frmIntegratedWithTally()
        {
            InitializeComponent();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports only spreadsheet row 2. A workbook must already be selected, or xlWS is null
            // here.
            string strVar = LedgerMasterText(2);
            ConnectWithTally(strVar);

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The Exit button posts the fixed sample import from importTest.
            importTest();
        }


        private void btnSelect_Click(object sender, EventArgs e)
        {

            OpenFileDialog1.Title = "Excel File to Edit";
            OpenFileDialog1.FileName = "";
            OpenFileDialog1.Filter = "Excel File|*.xlsx;*.xls";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                sFileName = OpenFileDialog1.FileName;
                if (sFileName.Trim() != "")
                {
                    // Starts a new Excel instance for each selection. Any instance created by an
                    // earlier selection is not reused.
                    xlApp = new Excel.Application();
                    // Opens the file writable and read-only-recommended off. The workbook must
                    // have a sheet named "Sheet1", and every later cell read goes through xlWS.
                    xlWorkBook = xlApp.Workbooks.Open(sFileName, 0, false, 5, "", "", false, Excel.XlPlatform.xlWindows, "", true, false, 0, true, 1, 0);
                    xlWorkSheet = xlWorkBook.Worksheets["Sheet1"];
                    xlWS = xlWorkSheet;

                }

            }
        }

        private string LedgerMasterText(int intI)
        {
            string sString = "";

            // Column 2 of the row is the ledger name. Trim is called on the cell value, so this
            // cell, and the other text columns read the same way, must hold text. An empty or
            // numeric cell fails here.
            lblSBExport.Text = intI + ": " + ReplaceXmlText(xlWS.Cells[intI, 2].Value.Trim());

            sString = null;

            sString = "<ENVELOPE>" + System.Environment.NewLine +
                   "<HEADER>" + System.Environment.NewLine +
                       "<VERSION>1</VERSION>" + System.Environment.NewLine +
                       "<TALLYREQUEST>Import </TALLYREQUEST>" + System.Environment.NewLine +
                       "<TYPE>Data</TYPE>" + System.Environment.NewLine +
                       "<ID>All Masters</ID>" + System.Environment.NewLine +
                   "</HEADER>" + System.Environment.NewLine +
                   "<BODY>" + System.Environment.NewLine +
                       "<DESC><STATICVARIABLES><SVCURRENTCOMPANY>##SVCurrentCompany</SVCURRENTCOMPANY></STATICVARIABLES></DESC>" +
                       "<DATA>" + System.Environment.NewLine +
                           "<TALLYMESSAGE>" + System.Environment.NewLine +
                               "<LEDGER>" + System.Environment.NewLine +
                                   "<NAME.LIST>" + System.Environment.NewLine +
                                       "<NAME>" +
                                            ReplaceXmlText(xlWS.Cells[intI, 2].Value.Trim()) + "</NAME>" + System.Environment.NewLine;

            // Column 1 is optional. When present it becomes a second NAME, an alias in the same
            // NAME.LIST.
            if (xlWS.Cells[intI, 1].Value != null)
                sString = sString + "<NAME>" + ReplaceXmlText(xlWS.Cells[intI, 1].Value.Trim()) + "</NAME>" + System.Environment.NewLine;


            sString = sString +
                         "</NAME.LIST>" + System.Environment.NewLine +
                                "<PARENT>" +
                                    ReplaceXmlText(xlWS.Cells[intI, 3].Value.Trim()) + "</PARENT>" + System.Environment.NewLine;

            if (xlWS.Cells[intI, 4].Value != null)
            {
                sString = sString + "<ADDRESS.LIST>" + System.Environment.NewLine;
            }

            // Column 4 is read without a null check, so the first address line must be filled.
            sString = sString + "<ADDRESS>" + ReplaceXmlText(xlWS.Cells[intI, 4].Value.Trim()) + "</ADDRESS>" + System.Environment.NewLine;

            // Columns 5 and 6 are optional extra address lines, appended in column order.
            if (xlWS.Cells[intI, 5].Value != null)
            {
                sString = sString + "<ADDRESS>" + ReplaceXmlText(xlWS.Cells[intI, 5].Value.Trim()) + "</ADDRESS>" + System.Environment.NewLine;
            }

            if (xlWS.Cells[intI, 6].Value != null)
            {
                sString = sString + "<ADDRESS>" + ReplaceXmlText(xlWS.Cells[intI, 6].Value.Trim()) + "</ADDRESS>" + System.Environment.NewLine;
            }

            sString = sString + "</ADDRESS.LIST>" + System.Environment.NewLine;

            if (xlWS.Cells[intI, 7].Value != null)
            {
                sString = sString + "<STATENAME>" + ReplaceXmlText(xlWS.Cells[intI, 7].Value.Trim()) + "</STATENAME>";
            }

            if (xlWS.Cells[intI, 8].Value != null)
            {
                // Phone and fax use ToString rather than Trim. Excel returns numeric cells as
                // double, so a phone typed as a number, such as 9876543210, still converts.
                sString = sString + "<LEDGERPHONE>" + ReplaceXmlText(xlWS.Cells[intI, 8].Value.ToString()) + "</LEDGERPHONE>";
            }

            if (xlWS.Cells[intI, 9].Value != null)
            {
                sString = sString + "<LEDGERFAX>" + ReplaceXmlText(xlWS.Cells[intI, 9].Value.ToString()) + "</LEDGERFAX>";
            }

            if (xlWS.Cells[intI, 10].Value != null)
            {
                sString = sString + "<EMAIL>" + ReplaceXmlText(xlWS.Cells[intI, 10].Value.Trim()) + "</EMAIL>";
            }

            // The ledger name from column 2 is reused as ADDITIONALNAME.
            strTemp = ReplaceXmlText(xlWS.Cells[intI, 2].Value.Trim());
            sString = sString + "<ADDITIONALNAME>" + strTemp.Trim() + "</ADDITIONALNAME>" + System.Environment.NewLine;

            sString = sString + "</LEDGER>" + System.Environment.NewLine + "</TALLYMESSAGE>" + System.Environment.NewLine + "</DATA>" + System.Environment.NewLine + "</BODY>" + System.Environment.NewLine + "</ENVELOPE>" + System.Environment.NewLine;

            ((Microsoft.Office.Interop.Excel._Workbook)xlWorkBook).Close(Missing.Value, Missing.Value, Missing.Value);
            xlApp.Quit();


            sString = "<ENVELOPE>\r\n" +
    "    <HEADER>\r\n" +
    "        <TALLYREQUEST>Import Data</TALLYREQUEST>\r\n" +
    "    </HEADER>\r\n" +
    "        <BODY>\r\n" +
    "        <IMPORTDATA>\r\n" +
    "            <REQUESTDESC>\r\n" +
    "                <REPORTNAME>Vouchers</REPORTNAME>\r\n" +
    "                <STATICVARIABLES>\r\n" +
    "                    <SVCURRENTCOMPANY>Bellaro Solutions</SVCURRENTCOMPANY>\r\n" +
    "                </STATICVARIABLES>\r\n" +
    "            </REQUESTDESC>\r\n" +
    "            <REQUESTDATA>\r\n" +
    "                <TALLYMESSAGE xmlns:UDF='TallyUDF'>\r\n" +
    "                     <VOUCHER ID REMOTEID='25ea772d-0bf7-44ae-98d4-08a978f7a464-000000a4' VCHTYPE='Receipt' ACTION='Create' OBJVIEW='Accounting Voucher View'>\r\n" +
    "                        <DATE>20190710</DATE>\r\n" +
    "                        <VOUCHERTYPENAME>Receipt</VOUCHERTYPENAME>\r\n" +
    "                        <VOUCHERNUMBER>2</VOUCHERNUMBER>\r\n" +
    "                        <PARTYLEDGERNAME>Cash</PARTYLEDGERNAME>\r\n" +
    "                        <PERSISTEDVIEW>Accounting Voucher View</PERSISTEDVIEW>\r\n" +
    "                        <ALLLEDGERENTRIES.LIST>\r\n" +
    "                            <LEDGERNAME>Northwind Stores</LEDGERNAME>\r\n" +
    "                            <ISDEEMEDPOSITIVE>YES</ISDEEMEDPOSITIVE>\r\n" +
    "                            <AMOUNT>215</AMOUNT>\r\n" +
    "                        </ALLLEDGERENTRIES.LIST>\r\n" +
    "                        <ALLLEDGERENTRIES.LIST>\r\n" +
    "                            <LEDGERNAME>Cash</LEDGERNAME>\r\n" +
    "                            <ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>\r\n" +
    "                            <AMOUNT>-150000.00</AMOUNT>\r\n" +
    "                        </ALLLEDGERENTRIES.LIST>\r\n" +
    "                    </VOUCHER>\r\n" +
    "                </TALLYMESSAGE>\r\n" +
    "            </REQUESTDATA>\r\n" +
    "        </IMPORTDATA>\r\n" +
    "    </BODY>\r\n" +
    "</ENVELOPE>";
            return (sString);
        }

        /// <summary>
        /// Values pass through unchanged, so cell text lands in the XML exactly as typed.
        /// </summary>
        private string ReplaceXmlText(string sString)
        {
            return sString;
        }

        private void CreateGroup()
        {
            // Creates the group MyDebtorsMy under Sundry Debtors. The ##SVCURRENTCOMPANY value
            // targets whichever company is currently loaded in the server.
            string str = "<ENVELOPE>" + Environment.NewLine + "<HEADER><TALLYREQUEST>Import Data</TALLYREQUEST></HEADER>" + Environment.NewLine + "<BODY>" + Environment.NewLine
                                            + "<IMPORTDATA>" + Environment.NewLine + "<REQUESTDESC><REPORTNAME>All Masters</REPORTNAME></REQUESTDESC>" + Environment.NewLine + "<DESC><STATICVARIABLES>" +
            "<SVCURRENTCOMPANY>##SVCURRENTCOMPANY</SVCURRENTCOMPANY>" + "</STATICVARIABLES></DESC>" + Environment.NewLine + "<REQUESTDATA>" + Environment.NewLine +
            "<TALLYMESSAGE xmlns:UDF='TallyUDF'>" + Environment.NewLine + "<GROUP NAME='MyDebtorsMy' ACTION='Create'>" + Environment.NewLine + "<NAME.LIST><NAME>MyDebtorsMy</NAME></NAME.LIST>" + Environment.NewLine +
            "<PARENT>Sundry Debtors</PARENT>" + Environment.NewLine + "<ISSUBLEDGER>No</ISSUBLEDGER>" + Environment.NewLine + "<ISBILLWISEON>No</ISBILLWISEON>" + Environment.NewLine +
            "<ISCOSTCENTRESON>No</ISCOSTCENTRESON>" + Environment.NewLine + "</GROUP>" + Environment.NewLine + "</TALLYMESSAGE>" + Environment.NewLine + "</REQUESTDATA>" + Environment.NewLine + "</IMPORTDATA>" +
            Environment.NewLine + "</BODY>" + Environment.NewLine + "</ENVELOPE> ";

            ConnectWithTally(str);

        }

        private static void Invoice(string custName, string InvDate, string InvNo, string InvAmt, double NetAmount)
        {
            try
            {
                string sXML = "<ENVELOPE>\r\n";
                sXML = sXML + "<HEADER>\r\n";
                sXML = sXML + "<TALLYREQUEST>Import Data</TALLYREQUEST>\r\n";
                sXML = sXML + "</HEADER>\r\n";
                sXML = sXML + "<BODY>\r\n";
                sXML = sXML + "<IMPORTDATA>\r\n";
                sXML = sXML + "<REQUESTDESC>\r\n";
                sXML = sXML + "<REPORTNAME>Vouchers</REPORTNAME>\r\n";
                sXML = sXML + "<STATICVARIABLES>\r\n";
                sXML = sXML + "<SVCURRENTCOMPANY>##SVCURRENTCOMPANY</SVCURRENTCOMPANY>\r\n";
                sXML = sXML + "</STATICVARIABLES>\r\n";
                sXML = sXML + "</REQUESTDESC>\r\n";
                sXML = sXML + "<REQUESTDATA>\r\n";
                sXML = sXML + "<TALLYMESSAGE xmlns:UDF=\"TallyUDF\" >\r\n";
                sXML = sXML + "<VOUCHER VCHTYPE=\"Sales\" ACTION=\"Create\" >\r\n";
                sXML = sXML + "<DATE>" + InvDate + "</DATE>\r\n";
                sXML = sXML + "<VOUCHERTYPENAME>Sales</VOUCHERTYPENAME>\r\n";
                sXML = sXML + "<VOUCHERNUMBER>" + InvNo + "</VOUCHERNUMBER>\r\n";
                sXML = sXML + "<REFERENCE>Ref</REFERENCE>\r\n";
                sXML = sXML + "<PARTYLEDGERNAME>" + custName + "</PARTYLEDGERNAME>\r\n";
                sXML = sXML + "<EFFECTIVEDATE>" + InvDate + "</EFFECTIVEDATE>\r\n";
                sXML = sXML + "<ALLLEDGERENTRIES.LIST>\r\n";
                sXML = sXML + "<LEDGERNAME>" + custName + "</LEDGERNAME>\r\n";
                // The party amount is written with a leading minus, and the Sales line gets InvAmt
                // as given. NetAmount 1500.5 becomes "<AMOUNT>-1500.5</AMOUNT>", formatted with
                // the current culture's number format.
                sXML = sXML + "<AMOUNT>-" + NetAmount + "</AMOUNT>\r\n";
                sXML = sXML + "</ALLLEDGERENTRIES.LIST>\r\n";
                sXML = sXML + "<ALLLEDGERENTRIES.LIST>\r\n";
                sXML = sXML + "<LEDGERNAME>Sales</LEDGERNAME>\r\n";
                sXML = sXML + "<AMOUNT>" + InvAmt + "</AMOUNT>\r\n";
                sXML = sXML + "</ALLLEDGERENTRIES.LIST>\r\n";
                sXML = sXML + "</VOUCHER>\r\n";
                sXML = sXML + "</TALLYMESSAGE>\r\n";
                sXML = sXML + "</REQUESTDATA>\r\n";
                sXML = sXML + "</IMPORTDATA>\r\n";
                sXML = sXML + "</BODY>\r\n";
                sXML = sXML + "</ENVELOPE>\r\n";


                // The accounting server listens for XML posts on local port 9000.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://localhost:9000/");
                req.Method = "POST";
                
                // ContentLength must equal the bytes actually written. StreamWriter over a stream
                // writes UTF-8 without a byte order mark, so the UTF-8 count matches. For example,
                // "é" counts as 2 bytes, not 1 character.
                req.ContentLength = System.Text.Encoding.UTF8.GetByteCount(sXML);
                req.ContentType = "application/x-www-form-urlencoded";

                StreamWriter sw = new StreamWriter(req.GetRequestStream());
                sw.Write(sXML);
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }

        public void ImportData1()
        {
            string strXML = "<ENVELOPE>\r\n\r\n" +
 "<HEADER>\r\n\r\n" +
 "<VERSION>1</VERSION>\r\n\r\n" +
 "<TALLYREQUEST>Import</TALLYREQUEST>\r\n\r\n" +
 "<TYPE>Data</TYPE>\r\n\r\n" +
 "<ID>All Masters</ID\r\n\r\n" +
 "</HEADER>\r\n\r\n" +
 "<BODY>\r\n\r\n" +
 "<DESC>\r\n\r\n" +
 "<STATICVARIABLES>" +
    "< SVCURRENTCOMPANY > ##SVCURRENTCOMPANY </ SVCURRENTCOMPANY > \r\n\r\n" +
"</STATICVARIABLES>\r\n\r\n" +
 "    \r\n\r\n" +
 "</DESC>\r\n\r\n" +

 "<DATA>\r\n\r\n" +
 "<TALLYMESSAGE>\r\n\r\n" +

 "<LEDGER NAME='ICICI' Action = 'Create'>\r\n\r\n" +
 "<NAME>ICICI</NAME>\r\n\r\n" +
 "<PARENT>Bank Accounts</PARENT>\r\n\r\n" +
 "<OPENINGBALANCE>-12500</OPENINGBALANCE>\r\n\r\n" +
 "</LEDGER>\r\n\r\n" +

 "<GROUP NAME=' Bangalore Debtors' Action = 'Create'>\r\n\r\n" +
 "<NAME>Bangalore Debtors</NAME>\r\n\r\n" +
 "<PARENT>Sundry Debtors</PARENT>\r\n\r\n" +
 "</GROUP>\r\n\r\n" +

"<LEDGER NAME='RK Builders Pvt Ltd' Action = 'Create'>\r\n\r\n" +
"<NAME>RK Builders Pvt Ltd</NAME>\r\n\r\n" +
"<PARENT>Bangalore Debtors</PARENT>\r\n\r\n" +
"<OPENINGBALANCE>-1000</OPENINGBALANCE>\r\n\r\n" +
"</LEDGER>\r\n\r\n" +

"</TALLYMESSAGE>\r\n\r\n" +
"</DATA>\r\n\r\n" +
"</BODY>\r\n\r\n" +
"</ENVELOPE>";
            ConnectWithTally(strXML);
        }



        /// <summary>
        /// Posts one XML request to the local server, shows its reply, and reports the error count
        /// the server returns.
        /// </summary>
        public void ConnectWithTally(string strXMLfile)
        {
            HttpWebRequest httpRequest
            = (HttpWebRequest)WebRequest.Create("http://localhost:9000/");

            httpRequest.Method = "POST";
            // Same rule as in Invoice. The declared length is the UTF-8 byte count that
            // StreamWriter will write, and a mismatch makes the request fail.
            httpRequest.ContentLength = System.Text.Encoding.UTF8.GetByteCount(strXMLfile);
            httpRequest.ContentType = "application/x-www-form-urlencoded";

            StreamWriter streamWriter = new StreamWriter(httpRequest.GetRequestStream());
            streamWriter.Write(strXMLfile);
            streamWriter.Close();

            // Blocks until the server answers. A non-success status throws WebException here.
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpRequest.GetResponse();
            Stream readStream = httpWebResponse.GetResponseStream();

            StreamReader readStream1
              = new StreamReader(readStream, System.Text.Encoding.UTF8);

            string responstring = readStream1.ReadToEnd();
            httpWebResponse.Close();

            // The raw server reply is shown before it is parsed, so it is visible even when
            // parsing fails.
            MessageBox.Show(responstring);
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver stops LoadXml from fetching external DTDs or entities named in the
            // reply.
            xmlDoc.XmlResolver = null;
            // Throws XmlException if the reply is not well-formed XML.
            xmlDoc.LoadXml(responstring);
            string TallyresonsePath = "RESPONSE";
            // Matches only a root element named RESPONSE. Any other root yields an empty list, and
            // no error count is checked.
            XmlNodeList nodeListTallyResponse = xmlDoc.SelectNodes(TallyresonsePath);
            foreach (XmlNode node in nodeListTallyResponse)
            {

                // "//ERRORS" searches the whole document, not just this node. If no ERRORS element
                // exists, SelectSingleNode returns null and InnerText throws.
                string errorMessage = node.SelectSingleNode("//ERRORS").InnerText;
                int errorCount = 0;
                // When the text is not an integer, TryParse leaves errorCount at 0, so no error
                // message appears.
                if (int.TryParse(errorMessage, out errorCount)) { }
                if (errorCount > 0)
                {
                    MessageBox.Show("You Have " + errorCount + " Error in your xml");
                }
            }
        }

        /// <summary>
        /// Sends a fixed sample: one bank ledger, one debtor group, and one ledger under that
        /// group. The group appears before the ledger that names it as PARENT.
        /// </summary>
        public void importTest()
        {

            string strXMLfile = "<ENVELOPE>\r\n\r\n" +
                "<HEADER>\r\n\r\n" +
                "<VERSION>1</VERSION>\r\n\r\n" +
                "<TALLYREQUEST>Import</TALLYREQUEST>\r\n\r\n" +
                "<TYPE>Data</TYPE>\r\n\r\n" +
                "<ID>All Masters</ID\r\n\r\n" +
                "</HEADER>\r\n\r\n" +
                "<BODY>\r\n\r\n" +
                "<DESC>\r\n\r\n" +
                "<STATICVARIABLES>\r\n"+
"<SVCURRENTCOMPANY>##SVCURRENTCOMPANY</SVCURRENTCOMPANY>\r\n"+
"</STATICVARIABLES>\r\n\r\n" +
 "</DESC>\r\n\r\n" +

 "<DATA>\r\n\r\n" +
 "<TALLYMESSAGE>\r\n\r\n" +

 "<LEDGER NAME='ICICI' Action = 'Create'>\r\n\r\n" +
 "<NAME>ICICI</NAME>\r\n\r\n" +
 "<PARENT>Bank Accounts</PARENT>\r\n\r\n" +
 "<OPENINGBALANCE>-12500</OPENINGBALANCE>\r\n\r\n" +
 "</LEDGER>\r\n\r\n" +

 "<GROUP NAME=' Bangalore Debtors' Action = 'Create'>\r\n\r\n" +
 "<NAME>Bangalore Debtors</NAME>\r\n\r\n" +
 "<PARENT>Sundry Debtors</PARENT>\r\n\r\n" +
 "</GROUP>\r\n\r\n" +

"<LEDGER NAME='RK Builders Pvt Ltd' Action = 'Create'>\r\n\r\n" +
"<NAME>RK Builders Pvt Ltd</NAME>\r\n\r\n" +
"<PARENT>Bangalore Debtors</PARENT>\r\n\r\n" +
"<OPENINGBALANCE>-1000</OPENINGBALANCE>\r\n\r\n" +
"</LEDGER>\r\n\r\n" +

"</TALLYMESSAGE>\r\n\r\n" +
"</DATA>\r\n\r\n" +
"</BODY>\r\n\r\n" +
"</ENVELOPE>";


            ConnectWithTally(strXMLfile);
        }

        /// <summary>
        /// Wraps the per-trainer ledger messages from createledgersml in an All Masters import
        /// envelope and posts it. sLedger becomes the PARENT group of every ledger.
        /// </summary>
        public void CreateXMLFile(DataTable dt, string sLedger)
        {
            string sString = createledgersml(dt, sLedger);

            string sXML = " <?xml version = '1.0' encoding = 'UTF-8'?>\r\n" +
                        "    <ENVELOPE>\r\n" +
                       "        <HEADER>\r\n"
                          + "            <TALLYREQUEST>Import Data</TALLYREQUEST>\r\n" +
                        "        </HEADER>\r\n\r\n" +


                        "        <BODY>\r\n" +
                        "        <IMPORTDATA>\r\n\r\n" +

                            "            <REQUESTDESC>\r\n" +
                             "                <REPORTNAME>All Masters</REPORTNAME>\r\n" +
                             "                <STATICVARIABLES>\r\n" +
                            "                    <SVCURRENTCOMPANY>##SVCURRENTCOMPANY</SVCURRENTCOMPANY>\r\n" +
                            "                </STATICVARIABLES>\r\n" +
                              "            </REQUESTDESC>";
            sXML = sXML + sString;
            sXML = sXML + "</IMPORTDATA>\r\n" +
            "    </BODY>\r\n" +
            "    </ENVELOPE>";
            ConnectWithTally(sXML);
        }

        /// <summary>
        /// Builds one TALLYMESSAGE per row, each creating a ledger named from the TeacherName
        /// column. An empty table gives an empty REQUESTDATA element. The name is placed inside a
        /// single-quoted attribute as well as in the element text.
        /// </summary>
        string createledgersml(DataTable dt, string sLedger)
        {

            string sXML = "<REQUESTDATA>";
            string sName = "";
            foreach (DataRow dr in dt.Rows)
            {
                sName = dr["TeacherName"].ToString();

                sXML = sXML + "<TALLYMESSAGE xmlns:UDF='TallyUDF'>\r\n" +
                                    "                    <LEDGER NAME='" + sName + "' RESERVEDNAME=''>                         \r\n" +
                        "                        <NAME.LIST>\r\n" +
                        "                            <NAME>" + sName + "</NAME>\r\n" +
                        "                        </NAME.LIST>\r\n" +
                         "                        <ADDITIONALNAME>" + sName + "</ADDITIONALNAME>\r\n" +
                        "                        <PARENT>" + sLedger + "</PARENT>\r\n" +
                        "                        <ISBILLWISEON>No</ISBILLWISEON>\r\n" +
                "                        <AFFECTSSTOCK>No</AFFECTSSTOCK>\r\n" +
                 "                        <SERVICECATEGORY/>\r\n" +
                        "                    </LEDGER>\r\n" +
                        "                </TALLYMESSAGE>" +
                " ";
            }

            sXML = sXML + "</REQUESTDATA>";
            return sXML;
        }

        private void btnCreateLedger_Click(object sender, EventArgs e)
        {
            // The & operator concatenates strings in this SQL dialect. A trainer with first,
            // middle and last names A, B, C and id 7 yields "A B C (7)". The id keeps ledger names
            // unique when two trainers share a name.
            DataTable dt = GetData.getInfo("SELECT  (F_Name&' '& M_Name&' '& L_Name)&' ('&TrainerId&')' " +
                " As TeacherName FROM TrainerDetails;", "TEMP").Tables[0];
            // Trainer ledgers are created under the Sundry Creditors group, so they are treated as
            // suppliers.
            CreateXMLFile(dt, "Sundry Creditors");
        }
    }
}
