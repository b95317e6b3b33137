// Stand-in for Tally's XML port (http://localhost:9000/). It takes the import requests the program posts
// (ENVELOPE with TALLYMESSAGE elements holding GROUP, LEDGER and VOUCHER masters/vouchers), keeps the groups,
// ledgers and vouchers of its one company in memory, checks them as an accounting program does (the parent
// group must exist, a voucher's ledgers must exist and its amounts must balance, its date must be yyyyMMdd)
// and answers with the RESPONSE counts CREATED, ALTERED, DELETED, LASTVCHID, ERRORS ... and a LINEERROR per
// refused item. Each request is recorded as received.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace SM.StandIns
{
    public class TallyStandIn : HttpStandIn
    {
        private readonly object gate = new object();
        private static readonly string[] PrimaryGroups = {
            "Bank Accounts", "Bank OD A/c", "Branch / Divisions", "Capital Account", "Cash-in-Hand", "Current Assets",
            "Current Liabilities", "Deposits (Asset)", "Direct Expenses", "Direct Incomes", "Duties & Taxes", "Fixed Assets",
            "Indirect Expenses", "Indirect Incomes", "Investments", "Loans & Advances (Asset)", "Loans (Liability)",
            "Misc. Expenses (ASSET)", "Provisions", "Purchase Accounts", "Reserves & Surplus", "Sales Accounts",
            "Secured Loans", "Stock-in-Hand", "Sundry Creditors", "Sundry Debtors", "Suspense A/c", "Unsecured Loans" };

        public Recorder Requests { get; private set; }
        public Dictionary<string, string> Groups { get; private set; }
        public Dictionary<string, string> Ledgers { get; private set; }
        public List<string> Vouchers { get; private set; }

        public TallyStandIn(int port, string recordsFolder) : base(port)
        {
            Requests = new Recorder(recordsFolder, "tally", ".xml");
            Groups = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string g in PrimaryGroups)
                Groups[g] = "";
            Ledgers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Ledgers["Cash"] = "Cash-in-Hand";
            Ledgers["Profit & Loss A/c"] = "";
            Vouchers = new List<string>();
        }

        protected override string Handle(HttpListenerRequest request, string body, ref string contentType)
        {
            contentType = "text/xml";
            if (request.HttpMethod != "POST")
                return "<RESPONSE>Tally stand-in is running</RESPONSE>";
            Requests.Add(body);
            lock (gate)
                return Import(body);
        }

        private string Import(string body)
        {
            int created = 0, altered = 0, deleted = 0, errors = 0, lastVoucher = 0;
            List<string> lineErrors = new List<string>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(body.Trim());
            }
            catch (XmlException ex)
            {
                return Response(0, 0, 0, 0, 1, new List<string> { "Could not read the request: " + ex.Message });
            }
            foreach (XmlNode message in doc.SelectNodes("//TALLYMESSAGE"))
            {
                foreach (XmlNode item in message.ChildNodes)
                {
                    if (item.NodeType != XmlNodeType.Element)
                        continue;
                    string action = (Attr(item, "ACTION") ?? "Create").Trim().ToLowerInvariant();
                    string error = null;
                    if (item.Name == "GROUP" || item.Name == "LEDGER")
                    {
                        Dictionary<string, string> masters = item.Name == "GROUP" ? Groups : Ledgers;
                        string name = Name(item);
                        string parent = Text(item, "PARENT");
                        if (string.IsNullOrEmpty(name))
                            error = item.Name + ": no name";
                        else if (action == "delete")
                        {
                            // A group is removed even when ledgers or groups still name it as
                            // their parent, which Tally refuses.
                            if (masters.Remove(name)) deleted++;
                            else error = item.Name + " '" + name + "' does not exist!";
                        }
                        else if (string.IsNullOrEmpty(parent) || !Groups.ContainsKey(parent))
                            error = item.Name + " '" + name + "': group '" + parent + "' does not exist!";
                        else
                        {
                            if (masters.ContainsKey(name)) altered++;
                            else created++;
                            masters[name] = parent;
                        }
                    }
                    else if (item.Name == "VOUCHER")
                        error = Voucher(item, ref created, ref lastVoucher);
                    else
                        error = "Unknown object '" + item.Name + "'";
                    if (error != null)
                    {
                        errors++;
                        lineErrors.Add(error);
                    }
                }
            }
            return Response(created, altered, deleted, lastVoucher, errors, lineErrors);
        }

        private string Voucher(XmlNode item, ref int created, ref int lastVoucher)
        {
            // The voucher type is kept only as text and is never checked against existing voucher
            // types, which Tally does check.
            string type = Attr(item, "VCHTYPE") ?? Text(item, "VOUCHERTYPENAME");
            string date = Text(item, "DATE");
            DateTime day;
            if (string.IsNullOrEmpty(date) || !DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
                return "Voucher date '" + date + "' is not valid";
            XmlNodeList entries = item.SelectNodes("ALLLEDGERENTRIES.LIST|LEDGERENTRIES.LIST");
            if (entries.Count < 2)
                return "Voucher needs at least two ledger entries";
            decimal total = 0;
            List<string> lines = new List<string>();
            foreach (XmlNode entry in entries)
            {
                string ledger = Text(entry, "LEDGERNAME");
                decimal amount;
                if (!decimal.TryParse(Text(entry, "AMOUNT"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
                    return "Voucher amount '" + Text(entry, "AMOUNT") + "' is not a number";
                if (string.IsNullOrEmpty(ledger) || !Ledgers.ContainsKey(ledger))
                    return "Ledger '" + ledger + "' does not exist!";
                total += amount;
                lines.Add(ledger + " " + amount.ToString(CultureInfo.InvariantCulture));
            }
            if (total != 0)
                return "Voucher totals do not match! Difference: " + total.ToString(CultureInfo.InvariantCulture);
            Vouchers.Add(type + " " + date + " " + Text(item, "VOUCHERNUMBER") + ": " + string.Join("; ", lines));
            created++;
            // LASTVCHID here is the count of vouchers recorded, not the master ID that Tally
            // assigns.
            lastVoucher = Vouchers.Count;
            return null;
        }

        private static string Response(int created, int altered, int deleted, int lastVoucher, int errors, List<string> lineErrors)
        {
            StringBuilder sb = new StringBuilder("<RESPONSE>\r\n");
            foreach (string e in lineErrors)
                sb.Append(" <LINEERROR>").Append(SecurityElementEscape(e)).Append("</LINEERROR>\r\n");
            sb.Append(" <CREATED>").Append(created).Append("</CREATED>\r\n");
            sb.Append(" <ALTERED>").Append(altered).Append("</ALTERED>\r\n");
            sb.Append(" <DELETED>").Append(deleted).Append("</DELETED>\r\n");
            sb.Append(" <LASTVCHID>").Append(lastVoucher).Append("</LASTVCHID>\r\n");
            sb.Append(" <LASTMID>0</LASTMID>\r\n <COMBINED>0</COMBINED>\r\n <IGNORED>0</IGNORED>\r\n");
            sb.Append(" <ERRORS>").Append(errors).Append("</ERRORS>\r\n");
            sb.Append(" <CANCELLED>0</CANCELLED>\r\n</RESPONSE>\r\n");
            return sb.ToString();
        }

        private static string SecurityElementEscape(string s)
        {
            return System.Security.SecurityElement.Escape(s);
        }

        private static string Attr(XmlNode node, string name)
        {
            foreach (XmlAttribute a in node.Attributes)
                if (string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase))
                    return a.Value;
            return null;
        }

        private static string Text(XmlNode node, string child)
        {
            XmlNode n = node.SelectSingleNode(child);
            return n == null ? null : n.InnerText.Trim();
        }

        private static string Name(XmlNode item)
        {
            string name = Text(item, "NAME.LIST/NAME") ?? Text(item, "NAME") ?? Attr(item, "NAME");
            return name == null ? null : name.Trim();
        }
    }
}
