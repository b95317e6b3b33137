/*
 * Lets the user pick an Excel workbook, turns its rows into Tally XML import requests, and posts
 * each request to a Tally server on localhost port 9000. btnSelect_Click opens the workbook and
 * stores "Sheet1" in xlWS. btnExport_Click needs xlWS, and reads the heading cells to choose
 * between voucher text and ledger-master text. Every builder passes its finished envelope to
 * ConnectWithTally, which posts it, shows the raw reply and reports the ERRORS count.
 * btnCreateLedger_Click takes its names from the database through clsGetData instead and creates
 * one ledger per teacher.
 */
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
        /// <summary>
        /// Set by btnSelect_Click. LedgerMasterText closes it once it has read the rows.
        /// </summary>
        Excel.Workbook xlWorkBook;
        Excel.Worksheet xlWorkSheet;
        /// <summary>
        /// The sheet every builder reads from. It stays null until a file has been opened, and
        /// btnExport_Click tests for exactly that.
        /// </summary>
        Excel.Worksheet xlWS;
        /// <summary>
        /// An Excel instance starts when the form is built. btnSelect_Click replaces it with a new
        /// instance for each chosen file.
        /// </summary>
        Excel.Application xlApp = new Excel.Application();
        int iRow, iCol = 2;
        String sFileName;
        /// <summary>
        /// One dialog is reused across clicks. Its title, file name and filter are reset before
        /// each showing.
        /// </summary>
        OpenFileDialog OpenFileDialog1 = new OpenFileDialog();

        /// <summary>
        /// Runs the teacher query for btnCreateLedger_Click.
        /// </summary>
        SM.Class.clsGetData GetData = new SM.Class.clsGetData();

        /// <summary>
        /// Holds the escaped ledger name of the row LedgerMasterText is writing, for its
        /// ADDITIONALNAME element.
        /// </summary>
        string strTemp = "";
        public frmIntegratedWithTally()
        {
            // Creates the buttons and lblSBExport and wires their Click handlers. It must run
            // before any handler writes to the label.
            InitializeComponent();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports every sheet row from row 2 (row 1 holds the headings): a sheet exported by
            // frmExportTally (headings Date ... Amount) as vouchers, any other as ledger masters.
            if (xlWS == null)
            {
                // Both builders read xlWS at once, so without a sheet the click ends here and
                // Tally is never contacted.
                getSettings.Message_Warning("Please select the Excel file.", "School Magica");
                return;
            }
            string strVar;
            // The match is exact and case-sensitive: "date" in B1 sends the sheet to
            // LedgerMasterText. Convert.ToString turns an empty heading cell into "", which also
            // falls to the ledger branch.
            if (Convert.ToString(xlWS.Cells[1, 2].Value) == "Date" && Convert.ToString(xlWS.Cells[1, 8].Value) == "Amount")
                strVar = VoucherText(2);
            else
                strVar = LedgerMasterText(2);
            // The whole sheet is sent as a single POST.
            ConnectWithTally(strVar);

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void btnSelect_Click(object sender, EventArgs e)
        {

            OpenFileDialog1.Title = "Excel File to Edit";
            OpenFileDialog1.FileName = "";
            // Only .xlsx and .xls files are listed.
            OpenFileDialog1.Filter = "Excel File|*.xlsx;*.xls";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                sFileName = OpenFileDialog1.FileName;
                // The OK button with a blank name opens nothing, so xlWS keeps its earlier value.
                if (sFileName.Trim() != "")
                {
                    xlApp = new Excel.Application();
                    // The positional arguments follow Workbooks.Open's parameter order. ReadOnly
                    // is false, so the file is opened for writing.
                    xlWorkBook = xlApp.Workbooks.Open(sFileName, 0, false, 5, "", "", false, Excel.XlPlatform.xlWindows, "", true, false, 0, true, 1, 0);
                    // Only a sheet named "Sheet1" is read. A workbook without a sheet of that name
                    // fails here.
                    xlWorkSheet = xlWorkBook.Worksheets["Sheet1"];
                    // xlWS is assigned last, so btnExport_Click's null test passes only after the
                    // open and the sheet lookup have both succeeded.
                    xlWS = xlWorkSheet;

                }

            }
        }

        /// <summary>
        /// Builds one All Masters import with a LEDGER per row, starting at row intI. Column 1 is
        /// an alias, 2 the name, 3 the parent group, 4 to 6 the address, 7 the state, 8 the phone,
        /// 9 the fax and 10 the email. It closes the workbook and quits Excel before it returns the
        /// text.
        /// </summary>
        private string LedgerMasterText(int intI)
        {
            string sString = "";

            // Set once before the loop, so the label shows the starting row, e.g. "2: " plus that
            // row's name. Value is dynamic and Trim is bound at run time, so column 2 must hold
            // text.
            lblSBExport.Text = intI + ": " + ReplaceXmlText(xlWS.Cells[intI, 2].Value.Trim());

            sString = null;

            // The envelope is opened here. Each row's TALLYMESSAGE is appended inside DATA, and
            // DATA is closed after the loop.
            sString = "<ENVELOPE>" + System.Environment.NewLine +
                   "<HEADER>" + System.Environment.NewLine +
                       "<VERSION>1</VERSION>" + System.Environment.NewLine +
                       "<TALLYREQUEST>Import </TALLYREQUEST>" + System.Environment.NewLine +
                       "<TYPE>Data</TYPE>" + System.Environment.NewLine +
                       "<ID>All Masters</ID>" + System.Environment.NewLine +
                   "</HEADER>" + System.Environment.NewLine +
                   "<BODY>" + System.Environment.NewLine +
                       "<DESC><STATICVARIABLES><SVCURRENTCOMPANY>##SVCurrentCompany</SVCURRENTCOMPANY></STATICVARIABLES></DESC>" +
                       "<DATA>" + System.Environment.NewLine;

            // One TALLYMESSAGE per sheet row, from row intI down to the first row without a ledger name.
            for (; xlWS.Cells[intI, 2].Value != null; intI++)
            {
            // Column 2 becomes the first NAME in NAME.LIST, the ledger's main name.
            sString = sString +
                           "<TALLYMESSAGE>" + System.Environment.NewLine +
                               "<LEDGER>" + System.Environment.NewLine +
                                   "<NAME.LIST>" + System.Environment.NewLine +
                                       "<NAME>" +
                                            ReplaceXmlText(xlWS.Cells[intI, 2].Value.Trim()) + "</NAME>" + System.Environment.NewLine;

            // A filled column 1 adds a second NAME as an alias. An empty one adds nothing.
            if (xlWS.Cells[intI, 1].Value != null)
                sString = sString + "<NAME>" + ReplaceXmlText(xlWS.Cells[intI, 1].Value.Trim()) + "</NAME>" + System.Environment.NewLine;


            // The parent group in column 3 has no null test, so every row needs it. An empty
            // cell's null Value cannot be trimmed.
            sString = sString +
                         "</NAME.LIST>" + System.Environment.NewLine +
                                "<PARENT>" +
                                    ReplaceXmlText(xlWS.Cells[intI, 3].Value.Trim()) + "</PARENT>" + System.Environment.NewLine;

            if (xlWS.Cells[intI, 4].Value != null)
            {
                sString = sString + "<ADDRESS.LIST>" + System.Environment.NewLine;

            // Columns 4 to 6 are the address lines; the list is written only when column 4 is filled.
            sString = sString + "<ADDRESS>" + ReplaceXmlText(xlWS.Cells[intI, 4].Value.Trim()) + "</ADDRESS>" + System.Environment.NewLine;

            if (xlWS.Cells[intI, 5].Value != null)
            {
                sString = sString + "<ADDRESS>" + ReplaceXmlText(xlWS.Cells[intI, 5].Value.Trim()) + "</ADDRESS>" + System.Environment.NewLine;
            }

            if (xlWS.Cells[intI, 6].Value != null)
            {
                sString = sString + "<ADDRESS>" + ReplaceXmlText(xlWS.Cells[intI, 6].Value.Trim()) + "</ADDRESS>" + System.Environment.NewLine;
            }

            sString = sString + "</ADDRESS.LIST>" + System.Environment.NewLine;
            }

            // State, phone, fax and email are each written only when their cell has a value.
            // Unlike the names, these elements get no trailing newline.
            if (xlWS.Cells[intI, 7].Value != null)
            {
                sString = sString + "<STATENAME>" + ReplaceXmlText(xlWS.Cells[intI, 7].Value.Trim()) + "</STATENAME>";
            }

            if (xlWS.Cells[intI, 8].Value != null)
            {
                // ToString instead of Trim lets a numeric phone cell through. A cell holding
                // 9876543210 as a number prints as "9876543210".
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

            // The same escaped column-2 name is repeated as ADDITIONALNAME.
            strTemp = ReplaceXmlText(xlWS.Cells[intI, 2].Value.Trim());
            sString = sString + "<ADDITIONALNAME>" + strTemp.Trim() + "</ADDITIONALNAME>" + System.Environment.NewLine;

            sString = sString + "</LEDGER>" + System.Environment.NewLine + "</TALLYMESSAGE>" + System.Environment.NewLine;
            }
            // The loop ends at the first row with an empty column 2. If row intI is already empty,
            // DATA stays empty.
            sString = sString + "</DATA>" + System.Environment.NewLine + "</BODY>" + System.Environment.NewLine + "</ENVELOPE>" + System.Environment.NewLine;

            ((Microsoft.Office.Interop.Excel._Workbook)xlWorkBook).Close(Missing.Value, Missing.Value, Missing.Value);
            // Excel is closed and quit after the last read and before the text goes back to
            // btnExport_Click, so the workbook is released before the network call.
            xlApp.Quit();


            return (sString);
        }

        /// <summary>
        /// Cell text as XML text: &amp;, &lt;, &gt; and quotes are escaped, so a name such as
        /// "A &amp; B Traders" reaches Tally as typed.
        /// </summary>
        private string ReplaceXmlText(string sString)
        {
            return System.Security.SecurityElement.Escape(sString);
        }

        /// <summary>
        /// Vouchers of a sheet exported by frmExportTally (Sr.No., Date, name, Reg No, Receipt No, User
        /// Name, Pay Mode, Amount), from row intI down: student fees become Receipt vouchers, staff
        /// payments and expenses Payment vouchers, against Cash (pay mode Cash) or the bank. The party
        /// ledgers and the bank ledger are created first, in the same request.
        /// </summary>
        private string VoucherText(int intI)
        {
            // The column-3 heading sets the party kind. "Student Name" gives Sundry Debtors with
            // Receipt vouchers. "Staff Name" gives Sundry Creditors with Payment vouchers. Any
            // other heading gives Indirect Expenses with Payment vouchers.
            string sParty = Convert.ToString(xlWS.Cells[1, 3].Value);
            bool IsReceipt = sParty == "Student Name";
            string sGroup = IsReceipt ? "Sundry Debtors" : (sParty == "Staff Name" ? "Sundry Creditors" : "Indirect Expenses");
            string sType = IsReceipt ? "Receipt" : "Payment";
            // The bank ledger comes first in sMasters, ahead of every voucher that may post to it.
            string sMasters = LedgerText("Bank Account", "Bank Accounts");
            string sVouchers = "";
            // Each distinct party gets only one LEDGER message. Two rows for the same student give
            // one ledger and two vouchers. The test compares escaped names with case-sensitive
            // ordinal equality.
            System.Collections.Generic.List<string> lParties = new System.Collections.Generic.List<string>();
            // The loop stops at the first row whose Date cell (column 2) is empty, not at an empty
            // name.
            for (; xlWS.Cells[intI, 2].Value != null; intI++)
            {
                lblSBExport.Text = intI + ": " + xlWS.Cells[intI, 3].Value;
                string sName = ReplaceXmlText(xlWS.Cells[intI, 3].Value.Trim());
                if (!lParties.Contains(sName))
                {
                    lParties.Add(sName);
                    sMasters = sMasters + LedgerText(sName, sGroup);
                }
                // The Date cell must be text in dd/MM/yyyy form. Day, month and year are reordered
                // to yyyyMMdd for the DATE element. A cell Excel stores as a real date is not a
                // string, so Trim fails on it.
                DateTime dDate = DateTime.ParseExact(xlWS.Cells[intI, 2].Value.Trim(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                // The amount is parsed under the current culture and written with two decimals in
                // invariant form. "1500" becomes "1500.00", and under a culture with a comma group
                // separator "1,500.5" becomes "1500.50".
                string sAmount = Convert.ToDecimal(xlWS.Cells[intI, 8].Value.Trim()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                // The pay mode is trimmed and compared ignoring case, so "cash " posts to Cash. An
                // empty cell gives "", which falls to the bank ledger.
                string sCash = string.Equals(Convert.ToString(xlWS.Cells[intI, 7].Value).Trim(), "Cash", StringComparison.OrdinalIgnoreCase) ? "Cash" : "Bank Account";
                // The two ledger lines cancel out. For a 1500.00 receipt the party line gets
                // 1500.00 (deemed positive No) and Cash or bank gets -1500.00 (Yes). A payment
                // swaps the signs. Convert.ToString lets a numeric receipt number in column 5
                // through.
                sVouchers = sVouchers + "<TALLYMESSAGE xmlns:UDF='TallyUDF'>\r\n" +
                    "<VOUCHER VCHTYPE='" + sType + "' ACTION='Create'>\r\n" +
                    "<DATE>" + dDate.ToString("yyyyMMdd") + "</DATE>\r\n" +
                    "<VOUCHERTYPENAME>" + sType + "</VOUCHERTYPENAME>\r\n" +
                    "<VOUCHERNUMBER>" + ReplaceXmlText(Convert.ToString(xlWS.Cells[intI, 5].Value)) + "</VOUCHERNUMBER>\r\n" +
                    "<PARTYLEDGERNAME>" + sName + "</PARTYLEDGERNAME>\r\n" +
                    LedgerEntryText(sName, IsReceipt ? sAmount : "-" + sAmount) +
                    LedgerEntryText(sCash, IsReceipt ? "-" + sAmount : sAmount) +
                    "</VOUCHER>\r\n" +
                    "</TALLYMESSAGE>\r\n";
            }
            // Masters are placed before vouchers in REQUESTDATA, so each ledger is listed ahead of
            // the vouchers that name it.
            return "<ENVELOPE>\r\n<HEADER>\r\n<TALLYREQUEST>Import Data</TALLYREQUEST>\r\n</HEADER>\r\n<BODY>\r\n<IMPORTDATA>\r\n<REQUESTDESC>\r\n" +
                "<REPORTNAME>Vouchers</REPORTNAME>\r\n<STATICVARIABLES>\r\n<SVCURRENTCOMPANY>##SVCURRENTCOMPANY</SVCURRENTCOMPANY>\r\n</STATICVARIABLES>\r\n" +
                "</REQUESTDESC>\r\n<REQUESTDATA>\r\n" + sMasters + sVouchers + "</REQUESTDATA>\r\n</IMPORTDATA>\r\n</BODY>\r\n</ENVELOPE>";
        }

        /// <summary>
        /// One Create LEDGER message with the name in a single-quoted attribute and in NAME.
        /// Nothing is escaped here: VoucherText passes names already escaped by ReplaceXmlText,
        /// which also escapes quotes, or fixed literals.
        /// </summary>
        private string LedgerText(string sName, string sGroup)
        {
            return "<TALLYMESSAGE xmlns:UDF='TallyUDF'>\r\n<LEDGER NAME='" + sName + "' ACTION='Create'>\r\n<NAME.LIST>\r\n<NAME>" + sName + "</NAME>\r\n</NAME.LIST>\r\n" +
                "<PARENT>" + sGroup + "</PARENT>\r\n</LEDGER>\r\n</TALLYMESSAGE>\r\n";
        }

        /// <summary>
        /// One ledger line of a voucher; a negative amount is the debit (deemed positive).
        /// </summary>
        private string LedgerEntryText(string sLedger, string sAmount)
        {
            // Only the sign as written decides deemed-positive: "-1500.00" gives Yes and "1500.00"
            // gives No.
            return "<ALLLEDGERENTRIES.LIST>\r\n<LEDGERNAME>" + sLedger + "</LEDGERNAME>\r\n<ISDEEMEDPOSITIVE>" + (sAmount.StartsWith("-") ? "Yes" : "No") +
                "</ISDEEMEDPOSITIVE>\r\n<AMOUNT>" + sAmount + "</AMOUNT>\r\n</ALLLEDGERENTRIES.LIST>\r\n";
        }

        /// <summary>
        /// Posts a fixed request that creates one group under Sundry Debtors with sub-ledger,
        /// bill-wise and cost-centre flags set to No.
        /// </summary>
        private void CreateGroup()
        {
            string str = "<ENVELOPE>" + Environment.NewLine + "<HEADER><TALLYREQUEST>Import Data</TALLYREQUEST></HEADER>" + Environment.NewLine + "<BODY>" + Environment.NewLine
                                            + "<IMPORTDATA>" + Environment.NewLine + "<REQUESTDESC><REPORTNAME>All Masters</REPORTNAME></REQUESTDESC>" + Environment.NewLine + "<DESC><STATICVARIABLES>" +
            "<SVCURRENTCOMPANY>##SVCURRENTCOMPANY</SVCURRENTCOMPANY>" + "</STATICVARIABLES></DESC>" + Environment.NewLine + "<REQUESTDATA>" + Environment.NewLine +
            "<TALLYMESSAGE xmlns:UDF='TallyUDF'>" + Environment.NewLine + "<GROUP NAME='MyDebtorsMy' ACTION='Create'>" + Environment.NewLine + "<NAME.LIST><NAME>MyDebtorsMy</NAME></NAME.LIST>" + Environment.NewLine +
            "<PARENT>Sundry Debtors</PARENT>" + Environment.NewLine + "<ISSUBLEDGER>No</ISSUBLEDGER>" + Environment.NewLine + "<ISBILLWISEON>No</ISBILLWISEON>" + Environment.NewLine +
            "<ISCOSTCENTRESON>No</ISCOSTCENTRESON>" + Environment.NewLine + "</GROUP>" + Environment.NewLine + "</TALLYMESSAGE>" + Environment.NewLine + "</REQUESTDATA>" + Environment.NewLine + "</IMPORTDATA>" +
            Environment.NewLine + "</BODY>" + Environment.NewLine + "</ENVELOPE> ";

            ConnectWithTally(str);

        }

        /// <summary>
        /// Builds a single Sales voucher: the customer line carries the negated NetAmount and the
        /// Sales line carries InvAmt as passed. Being static, it cannot call the instance method
        /// ConnectWithTally, so it sends the request itself and never reads a reply. Any exception
        /// is caught inside, and the caller sees none.
        /// </summary>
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
                // InvDate is inserted unchanged, so callers must already pass Tally's date text.
                sXML = sXML + "<DATE>" + InvDate + "</DATE>\r\n";
                sXML = sXML + "<VOUCHERTYPENAME>Sales</VOUCHERTYPENAME>\r\n";
                sXML = sXML + "<VOUCHERNUMBER>" + InvNo + "</VOUCHERNUMBER>\r\n";
                sXML = sXML + "<REFERENCE>Ref</REFERENCE>\r\n";
                sXML = sXML + "<PARTYLEDGERNAME>" + custName + "</PARTYLEDGERNAME>\r\n";
                sXML = sXML + "<EFFECTIVEDATE>" + InvDate + "</EFFECTIVEDATE>\r\n";
                sXML = sXML + "<ALLLEDGERENTRIES.LIST>\r\n";
                sXML = sXML + "<LEDGERNAME>" + custName + "</LEDGERNAME>\r\n";
                // "-" is put before NetAmount's current-culture text, so 1180 becomes "-1180".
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


                HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://localhost:9000/");
                req.Method = "POST";
                
                // The length is counted in UTF-8 bytes, matching StreamWriter's default UTF-8
                // encoding. A name with "é" counts two bytes for that letter.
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

        /// <summary>
        /// Posts fixed sample masters in one TALLYMESSAGE: a bank ledger with an opening balance, a
        /// group under Sundry Debtors, and a ledger under that group. The group comes before the
        /// ledger that names it as parent.
        /// </summary>
        public void ImportData1()
        {
            string strXML = "<ENVELOPE>\r\n\r\n" +
 "<HEADER>\r\n\r\n" +
 "<VERSION>1</VERSION>\r\n\r\n" +
 "<TALLYREQUEST>Import</TALLYREQUEST>\r\n\r\n" +
 "<TYPE>Data</TYPE>\r\n\r\n" +
 "<ID>All Masters</ID>\r\n\r\n" +
 "</HEADER>\r\n\r\n" +
 "<BODY>\r\n\r\n" +
 "<DESC>\r\n\r\n" +
 "<STATICVARIABLES>" +
    "<SVCURRENTCOMPANY>##SVCURRENTCOMPANY</SVCURRENTCOMPANY>\r\n\r\n" +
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
        /// Sends synchronously on the calling UI thread. The form stays unresponsive until Tally
        /// answers, and an unreachable server makes GetRequestStream throw a WebException.
        /// </summary>
        public void ConnectWithTally(string strXMLfile)
        {
            HttpWebRequest httpRequest
            = (HttpWebRequest)WebRequest.Create("http://localhost:9000/");

            httpRequest.Method = "POST";
            // ContentLength must equal the bytes actually written. Counting in UTF-8 matches
            // StreamWriter's default encoding.
            httpRequest.ContentLength = System.Text.Encoding.UTF8.GetByteCount(strXMLfile);
            httpRequest.ContentType = "application/x-www-form-urlencoded";

            StreamWriter streamWriter = new StreamWriter(httpRequest.GetRequestStream());
            streamWriter.Write(strXMLfile);
            // Closing the writer flushes and ends the request body. It must happen before
            // GetResponse.
            streamWriter.Close();

            HttpWebResponse httpWebResponse = (HttpWebResponse)httpRequest.GetResponse();
            Stream readStream = httpWebResponse.GetResponseStream();

            StreamReader readStream1
              = new StreamReader(readStream, System.Text.Encoding.UTF8);

            string responstring = readStream1.ReadToEnd();
            httpWebResponse.Close();

            // The raw reply is shown first, even when it then fails to parse.
            MessageBox.Show(responstring);
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver means no external DTD or entity referenced by the reply is fetched.
            xmlDoc.XmlResolver = null;
            // Throws when the reply is not well-formed XML.
            xmlDoc.LoadXml(responstring);
            string TallyresonsePath = "RESPONSE";
            // Selects only a root element named RESPONSE. Any other root gives an empty list, so
            // no error count is shown.
            XmlNodeList nodeListTallyResponse = xmlDoc.SelectNodes(TallyresonsePath);
            foreach (XmlNode node in nodeListTallyResponse)
            {

                // "//ERRORS" searches the whole document from the root, not just this node. The
                // reply must contain an ERRORS element.
                string errorMessage = node.SelectSingleNode("//ERRORS").InnerText;
                int errorCount = 0;
                // When parsing fails, TryParse leaves errorCount at 0, so non-numeric text counts
                // as no errors.
                if (int.TryParse(errorMessage, out errorCount)) { }
                if (errorCount > 0)
                {
                    // An ERRORS value of 3 shows "You Have 3 Error in your xml".
                    MessageBox.Show("You Have " + errorCount + " Error in your xml");
                }
            }
        }

        /// <summary>
        /// Posts the same fixed sample masters as ImportData1. Only the whitespace differs.
        /// </summary>
        public void importTest()
        {

            string strXMLfile = "<ENVELOPE>\r\n\r\n" +
                "<HEADER>\r\n\r\n" +
                "<VERSION>1</VERSION>\r\n\r\n" +
                "<TALLYREQUEST>Import</TALLYREQUEST>\r\n\r\n" +
                "<TYPE>Data</TYPE>\r\n\r\n" +
                "<ID>All Masters</ID>\r\n\r\n" +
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
        /// Wraps the REQUESTDATA block built by createledgersml in an All Masters IMPORTDATA
        /// envelope and posts it.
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
            // The ledger block goes right after REQUESTDESC and inside IMPORTDATA.
            sXML = sXML + sString;
            sXML = sXML + "</IMPORTDATA>\r\n" +
            "    </BODY>\r\n" +
            "    </ENVELOPE>";
            ConnectWithTally(sXML);
        }

        /// <summary>
        /// Builds one TALLYMESSAGE per row, each creating a ledger named from the TeacherName
        /// column. An empty table gives an empty REQUESTDATA element. The name, escaped as XML text,
        /// is placed inside a single-quoted attribute as well as in the element text.
        /// </summary>
        string createledgersml(DataTable dt, string sLedger)
        {

            string sXML = "<REQUESTDATA>";
            string sName = "";
            foreach (DataRow dr in dt.Rows)
            {
                sName = ReplaceXmlText(dr["TeacherName"].ToString());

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
            // Joins first, middle and last name with spaces and adds the TrainerId in parentheses.
            // The result is one column, TeacherName, the name createledgersml reads.
            DataTable dt = GetData.getInfo("SELECT  (F_Name&' '& M_Name&' '& L_Name)&' ('&TrainerId&')' " +
                " As TeacherName FROM TrainerDetails;", "TEMP").Tables[0];
            // Every teacher becomes a ledger under Sundry Creditors.
            CreateXMLFile(dt, "Sundry Creditors");
        }
    }
}
