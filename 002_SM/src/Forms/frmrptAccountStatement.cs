/*
 * Builds an account statement of school cash for a chosen date range and hands it to a report
 * viewer form. Clicking View checks the dates, then gathers the data on a BackgroundWorker while a
 * modal processing dialog waits; the completion handler closes that dialog and shows either the
 * viewer or the error text. The worker works out an opening balance from April 1 of the relevant
 * financial year up to the day before the From date, plus the initial cash openings. It then
 * collects credit and debit entries for the range from several tables, sorts them by date and adds
 * a running Balance column. The obj, process and worker fields carry state from the click to the
 * worker and on to the completion handler.
 */
namespace SM.Forms
{
    using Properties;
    using Reports.ReportsForm;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Reports.RptReports;
    using Class;
    using CrystalDecisions.CrystalReports.Engine;

    public class frmrptAccountStatement : Form
    {
        /// <summary>
        /// These three are created anew on every View click and shared by the click handler, the
        /// worker and the completion handler.
        /// </summary>
        private BackgroundWorker worker;
        private processing process;
        private ObjectClass obj;
        private GroupBox groupBox1;
        private UserComponents.ComButton btnView;
        private Label lblToDate;
        private DateTimePicker dtToDate;
        private Label lblFromDate;
        private UserComponents.ComButton btnClose;
        private DateTimePicker dtFromDate;
        public Label lblHeading;
        private Validation val = new Validation();
        private clsGetData GetData = new clsGetData();
        private IContainer components = null;

        public frmrptAccountStatement()
        {
            this.InitializeComponent();
        }

        private void AccountStatementReports_Load(object sender, EventArgs e)
        {
            cEntity.LoadAlldtp(this, 0);
        }

        private void AccountStatementReports_Resize(object sender, EventArgs e)
        {
            this.val.SetFrmSize(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so the time of day in the pickers is ignored and
            // equal dates give a one-day statement.
            if (this.dtFromDate.Value.Date > this.dtToDate.Value.Date)
            {
                getSettings.Message_Warning("From Date Can Not Be Greater Than To Date.", "School Magica");
                this.dtFromDate.Focus();
            }
            else
            {
                // The viewer form is created here on the UI thread and parented to the same MDI
                // parent; the worker only fills its fields.
                this.obj = new ObjectClass();
                this.process = new processing();
                this.obj.studReceipt = new Reports.ReportsForm.frmStdRecipt();
                this.obj.studReceipt.MdiParent = base.MdiParent;
                this.worker = new BackgroundWorker();
                this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
                this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
                // The worker must start before ShowDialog, because ShowDialog blocks here until
                // the completion handler closes the dialog.
                this.worker.RunWorkerAsync();
                this.process.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread; any exception thrown here ends up in e.Error for the
        /// completion handler. The finished DataSet holds three tables in order: configuration, the
        /// AccountStatement header and the entries.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet ds = GetData.GetDataAsOut("Configuration");
            DataSet dataSet = new DataSet();
            DataSet set4 = new DataSet();
            DataSet set5 = new DataSet();
            DataSet set6 = new DataSet();
            DataSet set7 = new DataSet();
            DataSet set8 = new DataSet();
            DataSet set9 = new DataSet();
            DataSet set10 = new DataSet();
            DataSet set11 = new DataSet();
            DataSet set12 = new DataSet();
            DateTime time;
            DateTime time2;
            // A copy is added because a DataTable can belong to only one DataSet.
            dataSet.Tables.Add(ds.Tables[0].Copy());
            // Single quotes are stripped so the format can sit inside the quoted Format(...)
            // literal of the queries below.
            string cc = getSettings.s_sDateFormat.Replace("'", "");
            double openingBalance = 0;
            int month = 0;
            int year = 0;
            DataTable dt = new DataTable("AccountStatement");
            dt.Columns.Add("FinancialYearDate", System.Type.GetType("System.String"));
            dt.Columns.Add("OpeningBalance", System.Type.GetType("System.Double"));
            dt.Columns.Add("FromDate", System.Type.GetType("System.DateTime"));
            dt.Columns.Add("ToDate", System.Type.GetType("System.DateTime"));
            // MIN over an empty table gives DBNull, which falls back to today's date.
            ds = GetData.getInfo("Select  MIN(PayDate) from InstallmentDetails", "InstallmentDetails");
            if (ds.Tables["InstallmentDetails"].Rows[0][0] == DBNull.Value)
            {
                time = DateTime.Now.Date;
            }
            else if (!string.IsNullOrEmpty(ds.Tables["InstallmentDetails"].Rows[0][0].ToString().Trim()))
            {
                time = Convert.ToDateTime(ds.Tables[0].Rows[0][0].ToString());
            }
            else
            {
                time = DateTime.Now.Date;
            }
            // A From date before the first fee payment moves the start back to its own financial
            // year, so incomes and expenses before the From date still reach the opening balance.
            if (this.dtFromDate.Value.Date < time)
            {
                time = this.dtFromDate.Value.Date;
            }
            DataRow row = dt.NewRow();
            // The financial year starts on April 1. For example, 15 Feb 2021 gives month 2, so
            // year becomes 2020 and the start is 1 Apr 2020; 10 Jun 2021 gives 1 Apr 2021.
            month = time.Month;
            year = time.Year;
            if (month < 4)
            {
                year--;
            }
            time2 = Convert.ToDateTime("4/1/" + year);
            time2 = DateTime.Parse(getSettings.get_set_Date_MMddyyyy(time2.Date));
            row[0] = time2.ToString(getSettings.s_sDateFormat);

            cPayment payment = new cPayment();
            double cashInHand = 0;
            double cashInBank = 0;
            double initialCash = 0;
            // Only the first row of initial openings is used; with no rows the initial cash stays
            // 0.
            DataTable initialOpenings = payment.getInitialCashOpenings();
            if (initialOpenings.Rows.Count > 0)
            {
                cashInHand = Convert.ToDouble(initialOpenings.Rows[0]["CashInHand"]);
                cashInBank = Convert.ToDouble(initialOpenings.Rows[0]["CashInBank"]);
                initialCash = cashInHand + cashInBank;
            }

            string query;
            // Covers the financial-year start up to the day before the From date, both ends
            // included, in #-delimited date literals.
            string openRange = " BETWEEN #" + getSettings.get_set_Date_MMddyyyy(time2.Date) + "# And #" + getSettings.get_set_Date_MMddyyyy(this.dtFromDate.Value.AddDays(-1).Date) + "# ";
            // When the From date is on or before the year start, this range is empty, so a query
            // with no opening movement is used instead.
            if (time2.Date <= this.dtFromDate.Value.AddDays(-1).Date)
            {
                // Opening movement is student payments plus incomes plus extra bank deposits
                // (IncomeId=0), minus expenses, staff payments and refunds, all within the opening
                // range.
                query = "Select ((iif(ISNULL(SUM(StudPay)),0,SUM(StudPay))+(Select iif(ISNULL(sum(Amount) ),0,sum(Amount) )  from Incomes where PayDate " + openRange +
                    " )+(Select iif(ISNULL(sum(Amount) ),0,sum(Amount) )  from BankDepositDetails where IncomeId=0 AND DepositDate  " + openRange +
                    " ) )-((Select iif(ISNULL(sum(Amount)),0,SUM(Amount)) from Expenses where ExpenseDate " + openRange +
                    " )+(Select iif(ISNULL(sum(TotalAmount) ),0,sum(TotalAmount) )  from StaffPaymentTable where PaymentDate  " + openRange +
                    ")+ (Select iif(ISNULL(sum(RefundAmount) ),0,sum(RefundAmount) )  from Refund where RefundDate " + openRange +
                    "))) AS OpeningBalance from InstallmentDetails where PayDate " + openRange;
            }
            else
            {
                query = "Select SUM(0) AS OpeningBalance from InstallmentDetails";
            }
            set4 = GetData.getInfo(query, "OpeningBalance");
            // A null result reads as an empty string, and then the opening balance is the initial
            // cash alone.
            if (set4.Tables[0].Rows[0][0].ToString() == "")
            {
                row[1] = initialCash.ToString();
                openingBalance = initialCash;
            }
            else
            {
                // For example, a query result of 5000 with initial cash of 2000 gives an opening
                // balance of 7000.
                row[1] = Convert.ToDouble(set4.Tables[0].Rows[0][0].ToString()) + initialCash;
                openingBalance = Convert.ToDouble(row[1]);
            }
            row[2] = this.dtFromDate.Value.Date.ToString();
            row[3] = this.dtToDate.Value.Date.ToString();
            dt.Rows.Add(row);
            // The header row becomes the second table of the report DataSet.
            dataSet.Tables.Add(dt.Copy());

            string fromDate = getSettings.get_set_Date_MMddyyyy(this.dtFromDate.Value.Date);
            string toDate = getSettings.get_set_Date_MMddyyyy(this.dtToDate.Value.Date);
            // Both ends of the statement range are inclusive.
            string queryleft = " BETWEEN #" + fromDate + "# And #" + toDate + "# ";
            double num = 0;

            // Student fee payments become credits, with a bank and cheque description only when
            // paid by cheque.
            query = "Select PayDate as PaymentDate,FName&' '&MName&' '&LName as Name,StudPay as Credit, CDBL(0) as Debit,\r\n" +
                "                    IIF(ByCheque=true,'Bank :'&BankName& '     '&PayMode&' No. :'&ChequeNo&'    Date : '&Format([ChequeDate],'" + cc + "'),'')\r\n" +
                "                    as ChequeNo,BankName as BankName from InstallmentDetails inner join StudentReg on InstallmentDetails.StudID=StudentReg.StudID \r\n" +
                "                    where PayDate " + queryleft + " order by PayDate,InstId";
            set5 = GetData.getInfo(query, "CreditAmount");

            query = "Select i.PayDate as PaymentDate,it.Type&' (Income)' as Name,i.Amount as Credit, 0 as Debit,\r\n" +
                "                  IIF(Cheque=true,'Bank :'&BankName& '     '&PayMode&' No. :'&ChequeNo&'    Date : '&Format([ChequeDate],'" + cc + "'),'') \r\n" +
                "                  as ChequeNo,BankName as BankName from Incomes i inner join IncomeTypes it on i.IncomeTypeId=it.Id where i.PayDate " + queryleft + " order by i.PayDate,i.IncomeId";
            set6 = GetData.getInfo(query, "CreditAmount");
            // Every query names its table CreditAmount, so Merge adds each set's rows to set5's
            // one table; columns that set5 lacks are ignored.
            set5.Merge(set6, true, MissingSchemaAction.Ignore);

            // Bounced cheques show with zero credit and debit, so they are listed without moving
            // the balance. Unlike the other queries, this one is also filtered to the current
            // session.
            query = "SELECT  bch.DepositedDate AS PaymentDate,('(CHEQUE BOUNCED)   Receipt No. :'&IIF(ISNULL(ProvReceipt) OR ProvReceipt='',ReceiptNo,ProvReceipt)&chr(13)&sr.FName&' '&sr.MName&' '&sr.LName) AS Name,CDBL(0) as Credit,CDBL(0) as Debit,\r\n" +
                "                   'Bank :'&bch.BankName&chr(13)& 'Cheque No. :'&bch.ChequeNo&'    Date : '&Format([bch.ChequeDate],'" + cc + "')&'    Amount : '&bch.Amount&' /-' AS ChequeNo,\r\n" +
                "                    bch.BankName\r\n" +
                "                    FROM BouncedChequeHistory AS bch INNER JOIN StudentReg AS sr ON bch.StudId = sr.StudId WHERE bch.DepositedDate " + queryleft + " AND bch.SessionId=" + getSettings.s_iSessionId;
            set7 = GetData.getInfo(query, "CreditAmount");
            set5.Merge(set7, true, MissingSchemaAction.Ignore);

            // Extra deposits with IncomeId=0 are credits, matching the deposits counted in the
            // opening balance.
            query = "Select i.DepositDate as PaymentDate,i.Category &' (Bank Extra Deposit)' as Name,i.Amount as Credit, 0 as Debit,\r\n" +
                "                   IIF(i.DepositMode='Cheque' OR i.DepositMode='DD','Bank :'&i.BankName& '     '&DepositMode&' No. :'&i.ChequeNo&'  Date : '&Format([ChequeDate],'" + cc + "'),'')    \r\n" +
                "                  as ChequeNo,i.BankName AS BankName from BankDepositDetails i where i.IncomeId=0 AND i.DepositDate   " + queryleft + " order by i.DepositDate,i.DepositId";
            set8 = GetData.getInfo(query, "CreditAmount");
            set5.Merge(set8, true, MissingSchemaAction.Ignore);

            // Bounced bank deposits are debits.
            query = "Select i.DepositDate as PaymentDate, '(Income (CHEQUE BOUNCED))'  as Name,0 as Credit, i.Amount as Debit,\r\n" +
                "                   IIF(i.DepositMode='Cheque' OR i.DepositMode='DD','Bank :'&i.BankName& '     '&DepositMode&' No. :'&i.ChequeNo&'   Date : '&Format([ChequeDate],'" + cc + "'),'')  \r\n" +
                "                  as ChequeNo,i.BankName AS BankName from BankDepositDetails i where i.Status='Bounced' AND i.DepositDate   " + queryleft + " order by i.DepositDate,i.DepositId";
            set9 = GetData.getInfo(query, "CreditAmount");
            set5.Merge(set9, true, MissingSchemaAction.Ignore);

            // Expenses, staff payments and refunds below are all debits with zero credit.
            set10 = GetData.getInfo("Select ExpenseDate as PaymentDate,Type&' (Expense)' as Name,0 as Credit,Amount as Debit,'' as ChequeNo,'' as BankName from Expenses inner join ExpenseTypes on Expenses.ExpenseTypeID=ExpenseTypes.ID where ExpenseDate between #" +
                fromDate + "# And #" + toDate + "# order by ExpenseDate", "CreditAmount");
            set5.Merge(set10, true, MissingSchemaAction.Ignore);

            set11 = GetData.getInfo("Select a.PaymentDate as PaymentDate,b.F_Name&' '&b.M_Name&' '&b.L_Name&' (Staff)' as Name,0 as Credit, a.TotalAmount as Debit,IIF(Cheque=true,'Bank : '&a.BankName&'     Cheque No. :'& a.ChequeNo&'    Date : '&Format([a.ChequeDate],'" + cc +
                "'),'') as ChequeNo,a.BankName as BankName from StaffPaymentTable a inner join TrainerDetails b on a.TrainerId=b.TrainerId where a.PaymentDate between #" +
                fromDate + "# And #" + toDate + "# order by PaymentDate", "CreditAmount");
            set5.Merge(set11, true, MissingSchemaAction.Ignore);

            set12 = GetData.getInfo("Select a.RefundDate as PaymentDate,b.FName&' '&b.MName&' '&b.LName&' (Refund)' as Name,0 as Credit, a.RefundAmount as Debit,IIF(ByCheque=true,'Bank :'&BankName& '     '&PayMode&' No. :'&ChequeNo&'    Date : '&Format([ChequeDate],'" + cc +
                "'),'') as ChequeNo,'' as BankName from Refund a inner join StudentReg b on a.StudId=b.StudId where a.RefundDate between #" +
                fromDate + "# And #" + toDate + "# order by RefundDate", "CreditAmount");
            set5.Merge(set12, true, MissingSchemaAction.Ignore);

            // The per-query ORDER BY clauses matter only within each source; the final order is by
            // PaymentDate across all sources.
            DataView defaultView = set5.Tables[0].DefaultView;
            defaultView.Sort = "PaymentDate ASC";
            DataTable table3 = new DataTable();
            DataSet set17 = new DataSet();
            table3 = defaultView.ToTable();
            set17.Tables.Add(table3.Copy());
            // The column is added after the copy, so every row starts with DBNull and passes the
            // empty-string check below.
            DataColumn column = new DataColumn("Balance", typeof(double));
            set17.Tables[0].Columns.Add(column);
            for (int i = 0; i < set17.Tables[0].Rows.Count; i++)
            {
                if (set17.Tables[0].Rows[i]["Balance"].ToString() == "")
                {
                    // The first row starts from the opening balance; later rows build on the
                    // previous row's Balance.
                    if (i == 0)
                    {
                        if (Convert.ToDouble(set17.Tables[0].Rows[i]["Debit"]) > 0)
                        {
                            num = openingBalance - Convert.ToDouble(set17.Tables[0].Rows[i]["Debit"]);
                        }
                        else
                        {
                            num = openingBalance + Convert.ToDouble(set17.Tables[0].Rows[i]["Credit"].ToString());
                        }
                        set17.Tables[0].Rows[i]["Balance"] = num;
                    }
                    else if (i > 0)
                    {
                        // Credit is compared as text, so a credit row adds its amount and a row
                        // whose credit prints as "0" subtracts its debit. For example, an opening
                        // balance of 7000, then a credit of 1500, gives 8500; a debit of 800 after
                        // that gives 7700.
                        if (set17.Tables[0].Rows[i]["Credit"].ToString() != "0")
                        {
                            num = Convert.ToDouble(set17.Tables[0].Rows[i - 1]["Balance"].ToString()) + Convert.ToDouble(set17.Tables[0].Rows[i]["Credit"].ToString());
                            set17.Tables[0].Rows[i]["Balance"] = num;
                        }
                        else
                        {
                            num = Convert.ToDouble(set17.Tables[0].Rows[i - 1]["Balance"].ToString()) - Convert.ToDouble(set17.Tables[0].Rows[i]["Debit"].ToString());
                            set17.Tables[0].Rows[i]["Balance"] = num;
                        }
                    }
                }
            }
            // The entries table with its running balance becomes the third table.
            dataSet.Tables.Add(set17.Tables[0].Copy());
            this.obj.studReceipt.paramNames = new object[1];
            this.obj.studReceipt.paramValues = new object[1];
            // The report gets one parameter; after the loop num holds the last row's Balance.
            this.obj.studReceipt.paramNames[0] = "ClosingBalance";
            // When the range has no rows, num is still 0, so the closing balance passed to the
            // report becomes the opening balance. A running balance that ends at 0 stays 0.
            if (set17.Tables[0].Rows.Count == 0)
            {
                num = openingBalance;
            }
            this.obj.studReceipt.paramValues[0] = num;

            rptAccountStatement statement = new rptAccountStatement();
            // The logo table is bound to the report's Images table before the main DataSet is set.
            statement.Database.Tables["Images"].SetDataSource(GetLogo.ImageTable());
            statement.SetDataSource(dataSet);
            // The report is only stored on the viewer here; it is shown from the completion
            // handler on the UI thread.
            this.obj.studReceipt.crystalReport = statement;
        }

        /// <summary>
        /// Runs on the UI thread. The processing dialog is closed first so that ShowDialog in the
        /// click handler returns. On error the viewer is never shown.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.process.Close();
            if (e.Error != null)
                getSettings.Message_Warning(e.Error.Message, "School Magica");
            else
                this.obj.studReceipt.Show();
        }

        /// <summary>
        /// Disposes the designer container, which owns the two ComButton instances created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the borderless form with the date pickers and buttons, and wires the Click,
        /// Load and Resize handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.btnClose = new SM.UserComponents.ComButton(this.components);
            this.btnView = new SM.UserComponents.ComButton(this.components);
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtFromDate);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnView);
            this.groupBox1.Controls.Add(this.lblToDate);
            this.groupBox1.Controls.Add(this.dtToDate);
            this.groupBox1.Controls.Add(this.lblFromDate);
            this.groupBox1.Location = new System.Drawing.Point(22, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(358, 132);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search By";
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(74, 40);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(104, 20);
            this.dtFromDate.TabIndex = 10;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(199, 91);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(74, 91);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 8;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(196, 44);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 7;
            this.lblToDate.Text = "To Date :";
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(252, 40);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(98, 20);
            this.dtToDate.TabIndex = 6;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(6, 44);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 4;
            this.lblFromDate.Text = "From Date :";
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(630, 37);
            this.lblHeading.TabIndex = 108;
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AccountStatementReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FloralWhite;
            this.ClientSize = new System.Drawing.Size(630, 540);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrptAccountStatement";
            this.Text = "AccountStatementReports";
            this.Load += new System.EventHandler(this.AccountStatementReports_Load);
            this.Resize += new System.EventHandler(this.AccountStatementReports_Resize);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
