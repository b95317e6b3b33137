/*
 * Shows one staff member's fixed monthly salary for a chosen month and year. It works out
 * professional tax, PF, ESIC and other deductions, and builds insert or update query text that it
 * passes back to frmTrainerSalary through that form's static fields instead of running it. During
 * Load, setting the year fires ddlYear_SelectedIndexChanged, which runs funCalculateFixedSal; that
 * method loads either the saved PaymentTypeWise_Fixed row or the TrainerFixedSalary setup and
 * fills the five-row grid from GetDeduction and FlipDataSet. funValFixedSal checks the advance and
 * absence deductions and writes the net total, using the totalDeduction field that GetDeduction
 * and DeductionTotal keep current. In update mode, set_UpdateData reloads the saved entries and
 * records the advance already taken, which both the advance limit and the balance change on save
 * depend on.
 */
using SM.Class;
using SM.UserComponents;
using System;
using System.Data;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmTrainerFixedSalary : Form
    {
        ObjectClass obj = new ObjectClass();
        DataSet ds = new DataSet();
        DataSet repds = new DataSet();
        /// <summary>
        /// Rounding mode for every two-place rounding in this form, so a value exactly halfway,
        /// such as 0.125, becomes 0.13 rather than the even 0.12.
        /// </summary>
        MidpointRounding MPR = MidpointRounding.AwayFromZero;

        /// <summary>
        /// Set to 1 on both the insert and the update path in btnSave_Click, so both blocks that
        /// test it afterwards run whenever the net total passed the sign check.
        /// </summary>
        int Result = 0;
        /// <summary>
        /// Id of the professional tax slab matched in GetDeduction; it keeps its previous value
        /// when no slab matches.
        /// </summary>
        int ptID = 0;
        /// <summary>
        /// Rounded sum of PT, PF, ESIC and other deduction amounts. GetDeduction sets it when the
        /// grid is built, DeductionTotal updates it when the P.T. amount is edited, and
        /// funValFixedSal subtracts it from the payable amount.
        /// </summary>
        double totalDeduction = 0;

        #region
        /// <summary>
        /// The public fields below are read during Load and by the queries, so they must hold their
        /// values before the form is shown.
        /// </summary>
        public int trainerID = 0;
        public string strTrainerName = "";
        public string strBatchName = "";
        /// <summary>
        /// Used directly as the ddlMonth index: 0 leaves "Select" chosen and 1 to 12 pick January
        /// to December; a value above 12 is outside the list.
        /// </summary>
        public int monthNo = 0;
        /// <summary>
        /// Left at 0, it is replaced by the current year in Load; a year outside 2010 to 2030
        /// matches no list item, so ddlYear stays unselected and saving is refused.
        /// </summary>
        public int yearNo = 0;       
        public int batchID = 0;
        /// <summary>
        /// When true, Load calls set_UpdateData, and btnSave_Click builds an update query keyed on
        /// trainerSalID instead of an insert.
        /// </summary>
        public bool isUpdate = false;
        /// <summary>
        /// Picks the PaymentTypeWise_Fixed row for this payment, and is left out of the search for
        /// outstanding advances.
        /// </summary>
        public int iPayId = 0;
        Validation val = new Validation();
        clsGetData GetData = new clsGetData();
        DataSync dbSync = new DataSync();
        clsID maxID = new clsID();
        #endregion

        /// <summary>
        /// Only shown in lblShowPT; the deduction figures come from the database, not from this
        /// text.
        /// </summary>
        public string ProfessionalTax="";
        /// <summary>
        /// The three attendance counts are filled by GetDeduction and then copied into the
        /// read-only text boxes by funCalculateFixedSal.
        /// </summary>
        int AbsentDays=0;
        int PresentDays = 0;
        int TotalAttendance = 0;
        DataSet dsAbsentDays = new DataSet();
        /// <summary>
        /// Id of the saved salary row, loaded by set_UpdateData; it is the key for updates and is
        /// handed back through frmTrainerSalary.iTrainerSalId.
        /// </summary>
        int trainerSalID = 0;
        /// <summary>
        /// PayId of the advance payment whose balance is reduced on save; it stays 0 when
        /// getAdvanceDeductAmountFrom finds no amount to deduct.
        /// </summary>
        int m_PayId_Advance = 0;
        /// <summary>
        /// Balance of the advance row picked by getAdvanceDeductAmountFrom; together with
        /// m_EditAdvAmt it caps the advance deduction in funValFixedSal.
        /// </summary>
        double m_CurrentBalance=0.0;
        /// <summary>
        /// Advance deduction already stored in the record being edited, 0 for a new record. The cap
        /// adds it back, and the balance update subtracts only the difference from it.
        /// </summary>
        double m_EditAdvAmt = 0;
        public frmTrainerFixedSalary()
        {
            InitializeComponent();
        }       

        /// <summary>
        /// Closes without setting any of the frmTrainerSalary static fields that btnSave_Click
        /// fills.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
       
        /// <summary>
        /// Builds a two-row table with columns P.T., P.F., E.S.I.C., OtherDeduction and Total. The
        /// first row holds configured values (PF and ESIC as percent text) and the second holds
        /// computed amounts and their Total. The source is the saved PaymentTypeWise_Fixed row for
        /// this month and PayId if one exists; otherwise it is the professional tax slab plus the
        /// Configuration rates. It also recounts attendance for monthNo and yearNo. The table comes
        /// back empty when no tax slab matches the salary.
        /// </summary>
        private DataTable GetDeduction()
        {
            bool IsPFApplicable = true;
            // Reset so that a failed slab lookup leaves no deduction from an earlier call.
            totalDeduction = 0;
            // Empty only on the first loop pass; the first pass writes the configured row and sets
            // this to "multiple", so the second pass writes the amounts row.
            string isSingleRow = "";
            DataSet dsPT = new DataSet();
            DataSet dsAmount = new DataSet();
            DataSet dsAmt = new DataSet();
            DataSet dsForNoPfEsic = new DataSet();
            DataTable dtItems = new DataTable();

            // Column order matters: rows are filled by index 0 to 3 below, and FlipDataSet turns
            // each column, in this order, into one grid row.
            dtItems.Columns.Add("* P.T.", typeof(double));
            dtItems.Columns.Add("P.F.", typeof(string));
            dtItems.Columns.Add("E.S.I.C.", typeof(string));
            dtItems.Columns.Add("OtherDeduction", typeof(double));
            dtItems.Columns.Add("Total", typeof(double));
            // Column 0 here is the basic salary used for the PF and ESIC amounts. The trainer must
            // have a TrainerFixedSalary row, because Rows[0] is read without a count check.
            dsForNoPfEsic = GetData.getInfo("Select basicsalary,IsPFApplicable from TrainerFixedSalary where trainerid=" + trainerID + "", "TrainerFixedSalary");

            #region Check If PF Is Applicable


            // Both the configured row and the amount row use this flag; when it is false, PF shows
            // "0%" and amounts to 0.
            IsPFApplicable = Convert.ToBoolean(dsForNoPfEsic.Tables[0].Rows[0]["IsPFApplicable"]);

            #endregion

            DataRow dr;
            DataSet dstPaymentTypeFixed = new DataSet();
            DataSet dsAm = new DataSet();
            DataSet dsCurrentMonth = new DataSet();
            // Whether a row already exists for this trainer, month and PayId decides between
            // rebuilding from setup and reusing the stored rates.
            dstPaymentTypeFixed = GetData.getInfo("SELECT * FROM PaymentTypeWise_Fixed WHERE TrainerID=" + trainerID + " AND months=" + monthNo + " AND PayId=" + iPayId, "PaymentTypeWise_Fixed");     
            // This counts the attendance days held in the month and year paid.
            dsCurrentMonth = GetData.getInfo("SELECT month(AttendanceDate) FROM TrainerAttendanceMaster WHERE month(AttendanceDate)=" + monthNo + " AND DatePart('yyyy',AttendanceDate)=" + yearNo, "TrainerAttendanceMaster");
            // The query filters only by date, so this counts attendance dates held in the month
            // for everyone, not only for this trainer.
            TotalAttendance = dsCurrentMonth.Tables[0].Rows.Count;
            // One row per attendance entry for this trainer in the month. Column 0 is the Present
            // flag, so each row counts as either present or absent.
            dsAbsentDays = GetData.getInfo("SELECT TrainerAttendanceTransaction.Present,month(TrainerAttendanceMaster.AttendanceDate), * FROM TrainerAttendanceTransaction INNER JOIN TrainerAttendanceMaster ON TrainerAttendanceTransaction.tAttendanceID = TrainerAttendanceMaster.TAttendanceID WHERE month(TrainerAttendanceMaster.AttendanceDate)=" + monthNo + " AND DatePart('yyyy',TrainerAttendanceMaster.AttendanceDate)=" + yearNo + " AND TrainerAttendanceTransaction.trainerID=" + trainerID + "", "TrainerAttendanceTransaction");
            // Present and absent days are counted afresh on each call.
            PresentDays = 0;
            AbsentDays = 0;
            for (int i = 0; i < dsAbsentDays.Tables[0].Rows.Count; i++)
            {
                if (Convert.ToBoolean(dsAbsentDays.Tables[0].Rows[i][0]))
                {
                    PresentDays++;
                }
                else {
                    AbsentDays++;
                }
            }

            //salaryWise DataSet
            if (dstPaymentTypeFixed.Tables[0].Rows.Count == 0)
            {
                #region Get &Create Dt For Deduction 

                // Column 8 of the setup row is read by position as a flag that decides which
                // amount picks the tax slab.
                dsAm = GetData.getInfo("SELECT * from TrainerFixedSalary WHERE trainerID=" + trainerID + "", "TrainerFixedSalary");

                // Here the slab is chosen by TotalPayment, but PF and ESIC are still computed on
                // the basic salary read at the top of the method.
                if (Convert.ToBoolean(dsAm.Tables[0].Rows[0][8].ToString()))
                {
                    dsAmt = GetData.getInfo("SELECT TotalPayment FROM TrainerFixedSalary WHERE trainerid=" + trainerID, "TrainerFixedSalary");

                    // A slab matches when StartAmount <= amount <= EndAmount, inclusive at both
                    // ends; if none matches, no rows are added.
                    dsPT = GetData.getInfo("Select ptID,PTPerMonth from ProfessionalTax where EndAmount>=" + Convert.ToDouble(dsAmt.Tables[0].Rows[0][0].ToString()) + " and StartAmount<=" + Convert.ToDouble(dsAmt.Tables[0].Rows[0][0].ToString()) + "", "ProfessionalTax");
                    if (dsPT.Tables[0].Rows.Count > 0)
                    {
                        ptID = Convert.ToInt32(dsPT.Tables[0].Rows[0][0].ToString());

                        // Exactly two rows: the first pass writes the configured row, the second
                        // the amounts row.
                        for (int i = 0; i < 2; i++)
                        {
                            dr = dtItems.NewRow();
                            dr[0] = dsPT.Tables[0].Rows[0][1].ToString();

                            // Only the first Configuration row is meaningful. In the first pass i
                            // is 0, so Rows[i] below is also Rows[0].
                            dsAmount = GetData.getInfo("Select IIF(ISNULL(PF),0,PF) AS PF ,IIF(ISNULL(ESIC),0,ESIC) AS ESIC, IIF(ISNULL(MobileExpenses),0,MobileExpenses) AS MobileExpenses from Configuration", "Configuration");

                            if (isSingleRow == "")
                            {
                                isSingleRow = "multiple";

                                // The rates are stored as text with a percent sign so the grid
                                // shows them as, say, "12%"; btnSave_Click strips the sign again.
                                dr[1] = (IsPFApplicable ? dsAmount.Tables[0].Rows[i][0].ToString() + "%" : 0 + "%");
                                dr[2] = dsAmount.Tables[0].Rows[i][1].ToString() + "%";
                                dr[3] = dsAmount.Tables[0].Rows[i][2].ToString();
                            }
                            else
                            {
                                // Example: basic 10000, PF 12, ESIC 1.75, other 200, PT 200 gives
                                // PF 1200, ESIC 175 and a Total of 200 + 1200 + 175 + 200 = 1775.
                                dr[1] = (IsPFApplicable ? Convert.ToDouble(dsAmount.Tables[0].Rows[0][0].ToString()) * Convert.ToDouble(dsForNoPfEsic.Tables[0].Rows[0][0].ToString()) / 100 : 0);
                                dr[2] = (Convert.ToDouble(dsAmount.Tables[0].Rows[0][1].ToString()) * Convert.ToDouble(dsForNoPfEsic.Tables[0].Rows[0][0].ToString()) / 100);
                                dr[3] = dsAmount.Tables[0].Rows[0][2].ToString();
                                dr["Total"] = Convert.ToDouble(dr[0]) + Convert.ToDouble(dr[1]) + Convert.ToDouble(dr[2]) + Convert.ToDouble(dr[3]);

                                var amount = Convert.ToDouble(dr["Total"]);

                                // Only the amounts row sets this, so the configured row's empty
                                // Total never reaches the net total.
                                totalDeduction = Math.Round(amount, 2, MPR);
                            }

                            dtItems.Rows.Add(dr);
                        }
                    }
                }
                else
                {
                    // With the flag false, the basic salary is used both to find the slab and to
                    // compute PF and ESIC.
                    dsAmt = GetData.getInfo("SELECT basicSalary FROM TrainerFixedSalary WHERE trainerid=" + trainerID + "", "TrainerFixedSalary");
                    dsPT = GetData.getInfo("Select ptID,PTPerMonth from ProfessionalTax where EndAmount>=" + Convert.ToDouble(dsAmt.Tables[0].Rows[0][0].ToString()) + " and StartAmount<=" + Convert.ToDouble(dsAmt.Tables[0].Rows[0][0].ToString()) + "", "ProfessionalTax");
                    if (dsPT.Tables[0].Rows.Count > 0)
                    {
                        ptID = Convert.ToInt32(dsPT.Tables[0].Rows[0][0].ToString());

                        for (int i = 0; i < 2; i++)
                        {
                            dr = dtItems.NewRow();
                            dr[0] = dsPT.Tables[0].Rows[0][1].ToString();

                            dsAmount = GetData.getInfo("Select IIF(ISNULL(PF),0,PF) AS PF ,IIF(ISNULL(ESIC),0,ESIC) AS ESIC, IIF(ISNULL(MobileExpenses),0,MobileExpenses) AS MobileExpenses from Configuration", "Configuration");

                            if (isSingleRow == "")
                            {
                                isSingleRow = "multiple";

                                dr[1] = (IsPFApplicable ? dsAmount.Tables[0].Rows[i][0].ToString() + "%" : 0 + "%");
                                dr[2] = dsAmount.Tables[0].Rows[i][1].ToString() + "%";
                                dr[3] = dsAmount.Tables[0].Rows[i][2].ToString();
                            }
                            else
                            {
                                dr[1] = (IsPFApplicable ? Convert.ToDouble(dsAmount.Tables[0].Rows[0][0].ToString()) * Convert.ToDouble(dsAmt.Tables[0].Rows[0][0].ToString()) / 100 : 0);
                                dr[2] = (Convert.ToDouble(dsAmount.Tables[0].Rows[0][1].ToString()) * Convert.ToDouble(dsAmt.Tables[0].Rows[0][0].ToString()) / 100);
                                dr[3] = dsAmount.Tables[0].Rows[0][2].ToString();
                                dr["Total"] = Convert.ToDouble(dr[0]) + Convert.ToDouble(dr[1]) + Convert.ToDouble(dr[2]) + Convert.ToDouble(dr[3]);

                                var amount = Convert.ToDouble(dr["Total"]);

                                totalDeduction = Math.Round(amount, 2, MPR);
                            }

                            dtItems.Rows.Add(dr);
                        }
                    }
                }

                #endregion
            }
            //payment wise DataSet
            else
            {

                int iMonth = monthNo;

                // Keeps the month combo on monthNo when a saved row is being shown.
                ddlMonth.SelectedIndex = iMonth;

                dsPT = GetData.getInfo("Select ptID,PTPerMonth from ProfessionalTax where EndAmount>=" + Convert.ToDouble(dsForNoPfEsic.Tables[0].Rows[0][0].ToString()) + " and StartAmount<=" + Convert.ToDouble(dsForNoPfEsic.Tables[0].Rows[0][0].ToString()) + "", "ProfessionalTax");
                // Same lookup as at the top of the method, with Months taken from monthNo again.
                dstPaymentTypeFixed = GetData.getInfo("SELECT * FROM PaymentTypeWise_Fixed WHERE TrainerID=" + trainerID + " AND Months=" + iMonth + " AND PayId=" + iPayId, "PaymentTypeWise_Fixed");
                if (dstPaymentTypeFixed.Tables[0].Rows.Count > 0)
                {

                    #region

                    float PF = 0;
                    float ESIC = 0;
                    float mobileExp = 0;
                    double basic = 0;

                    // A failed parse, as for a null column, leaves the value at 0, so missing
                    // stored rates give zero amounts instead of an error.
                    if (float.TryParse(dstPaymentTypeFixed.Tables[0].Rows[0]["PF_Per"].ToString(), out PF)) { }
                    if (float.TryParse(dstPaymentTypeFixed.Tables[0].Rows[0]["ESIC_Per"].ToString(), out ESIC)) { }
                    if (double.TryParse(dstPaymentTypeFixed.Tables[0].Rows[0]["BasicSalary"].ToString(), out basic)) { }
                    if (double.TryParse(dstPaymentTypeFixed.Tables[0].Rows[0]["BasicSalary"].ToString(), out basic)) { }
                    if (float.TryParse(dstPaymentTypeFixed.Tables[0].Rows[0]["MobileExp"].ToString(), out mobileExp)) { }

                    // Same two-row shape as the setup path, but PT, rates, basic and mobile
                    // expense all come from the saved row, so a slab or rate changed later does
                    // not alter this payment.
                    for (int i = 0; i < 2; i++)
                    {
                        dr = dtItems.NewRow();
                        if (isSingleRow == "")
                        {
                            isSingleRow = "multiple";

                            dr[0] = dstPaymentTypeFixed.Tables[0].Rows[0]["PT"].ToString();

                            dr[1] = (IsPFApplicable ? PF + "%" : 0 + "%");
                            dr[2] = ESIC + "%";
                            dr[3] = mobileExp;
                        }
                        else
                        {
                            dr[0] = dstPaymentTypeFixed.Tables[0].Rows[0]["PT"].ToString();
                            // Example: stored PF_Per 12 on a stored basic of 8000 gives 960.
                            dr[1] = (IsPFApplicable ? Convert.ToDouble(PF) * basic / 100 : 0);
                            dr[2] = (Convert.ToDouble(ESIC) * basic / 100);
                            dr[3] = mobileExp;
                            dr["Total"] = Convert.ToDouble(dr[0]) + Convert.ToDouble(dr[1]) + Convert.ToDouble(dr[2]) + Convert.ToDouble(dr[3]);

                            var amount = Convert.ToDouble(dr["Total"]);

                            totalDeduction = Math.Round(amount, 2, MPR);
                        }

                        dtItems.Rows.Add(dr);
                    }

                    #endregion



                }
                else
                {

                    // Falls back to the current slab and Configuration rates, as in the setup
                    // path.
                    dsPT = GetData.getInfo("Select ptID,PTPerMonth from ProfessionalTax where EndAmount>=" + Convert.ToDouble(dsForNoPfEsic.Tables[0].Rows[0][0].ToString()) + " and StartAmount<=" + Convert.ToDouble(dsForNoPfEsic.Tables[0].Rows[0][0].ToString()) + "", "ProfessionalTax");
                    if (dsPT.Tables[0].Rows.Count > 0)
                    {
                        ptID = Convert.ToInt32(dsPT.Tables[0].Rows[0][0].ToString());

                        for (int i = 0; i < 2; i++)
                        {
                            dr = dtItems.NewRow();
                            dr[0] = dsPT.Tables[0].Rows[0][1].ToString();

                            dsAmount = GetData.getInfo("Select IIF(ISNULL(PF),0,PF) AS PF ,IIF(ISNULL(ESIC),0,ESIC) AS ESIC, IIF(ISNULL(MobileExpenses),0,MobileExpenses) AS MobileExpenses from Configuration", "Configuration");

                            if (isSingleRow == "")
                            {
                                isSingleRow = "multiple";

                                dr[1] = (IsPFApplicable ? dsAmount.Tables[0].Rows[i][0].ToString() + "%" : 0 + "%");
                                dr[2] = dsAmount.Tables[0].Rows[i][1].ToString() + "%";
                                dr[3] = dsAmount.Tables[0].Rows[i][2].ToString();
                            }
                            else
                            {
                                dr[1] = (IsPFApplicable ? Convert.ToDouble(dsAmount.Tables[0].Rows[0][0].ToString()) * Convert.ToDouble(dsForNoPfEsic.Tables[0].Rows[0][0].ToString()) / 100 : 0);
                                dr[2] = (Convert.ToDouble(dsAmount.Tables[0].Rows[0][1].ToString()) * Convert.ToDouble(dsForNoPfEsic.Tables[0].Rows[0][0].ToString()) / 100);
                                dr[3] = dsAmount.Tables[0].Rows[0][2].ToString();
                                dr["Total"] = Convert.ToDouble(dr[0]) + Convert.ToDouble(dr[1]) + Convert.ToDouble(dr[2]) + Convert.ToDouble(dr[3]);

                                var amount = Convert.ToDouble(dr["Total"]);

                                totalDeduction = Math.Round(amount, 2, MPR);
                            }

                            dtItems.Rows.Add(dr);
                        }
                    }

                }
            }


            // An empty table tells funCalculateFixedSal that no professional tax is set up for
            // this salary.
            return dtItems;
        }
        
        /// <summary>
        /// Transposes each table so that every source column becomes a row: the column name goes in
        /// Deductions, the first source row's value in Configured Amount, and the second row's
        /// value in Amount. With GetDeduction's table this gives five grid rows: P.T., P.F.,
        /// E.S.I.C., OtherDeduction and Total.
        /// </summary>
        public DataSet FlipDataSet(DataSet my_DataSet)
        {
            DataSet my_Result_Ds = new DataSet();
            DataTable my_Result_Dt = new DataTable();

            // The columns have no type and so hold strings; the numbers are turned back into
            // doubles by DeductionTotal and btnSave_Click.
            my_Result_Dt.Columns.Add("Deductions");
            my_Result_Dt.Columns.Add("Configured Amount");
            my_Result_Dt.Columns.Add("Amount");
            DataRow dr;


            // It is called here with a single table; the result table is created once, outside
            // this loop.
            foreach (DataTable my_Dt in my_DataSet.Tables)
            {
                for (int j = 0; j < my_Dt.Columns.Count; j++)
                {
                    dr = my_Result_Dt.NewRow();


                    dr[0] = my_Dt.Columns[j].ToString();
                    // Source row i-1 goes into result column i, so column 0 keeps the name. A
                    // source table with more than two rows would need a fourth column that does
                    // not exist.
                    for (int i = 1; i <= my_Dt.Rows.Count; i++)
                    {
                        dr[i] = my_Dt.Rows[i - 1][j];
                    }

                    my_Result_Dt.Rows.Add(dr);
                }

                my_Result_Ds.Tables.Add(my_Result_Dt);
            }
            return my_Result_Ds;
        }
                
        /// <summary>
        /// The return value is not used here; the call either writes the net total or shows a
        /// warning and focuses the offending box.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            if (funValFixedSal()) { }
        }

        /// <summary>
        /// Builds the insert or update query for PaymentTypeWise_Fixed and the advance balance
        /// query, stores both in frmTrainerSalary's static fields, and closes with DialogResult OK.
        /// Nothing is written to the database here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A true result means the save must stop. The check runs funValFixedSal as well, so
            // the net total label is recalculated from the current inputs before it is read below.
            if (funRequiredFields()) { }
            else
            {
                #region save
                String sTrainerSalId = "@TrainerSalId";
                double paybleAmt = 0, adv = 0, absentDed = 0, extraDeduct = 0, extraBonus = 0, netTotal = 0;
                double pt = 0, pf = 0, esic = 0, mobileExp = 0;
                // Each failed parse, such as an empty box, leaves the value at 0.
                if (double.TryParse(txtPaybleAmt.Text.Trim(), out paybleAmt)) { }
                if (double.TryParse(txtAdvSalary.Text.Trim(), out adv)) { }
                if (double.TryParse(txtAbsent.Text.Trim(), out absentDed)) { }
                if (double.TryParse(txtExtraDeduction.Text.Trim(), out extraDeduct)) { }
                if (double.TryParse(txtBonus.Text.Trim(), out extraBonus)) { }
                if (double.TryParse(lblShowNetTotal.Text.Trim(), out netTotal)) { }
                // Grid rows are read by position: 0 P.T., 1 P.F., 2 E.S.I.C., 3 OtherDeduction;
                // cell 2 is the Amount column.
                if (double.TryParse(dgvDeduction.Rows[0].Cells[2].FormattedValue.ToString(), out pt)) { }

                #region PF and ESIC

                if (double.TryParse(dgvDeduction.Rows[1].Cells[2].FormattedValue.ToString(), out pf)) { }
                if (double.TryParse(dgvDeduction.Rows[2].Cells[2].FormattedValue.ToString(), out esic)) { }

                #endregion

                if (double.TryParse(dgvDeduction.Rows[3].Cells[2].FormattedValue.ToString(), out mobileExp)) { }


                double calculatedBasic;
                double calculatedHRA;
                double calculatedCCA;
                double calculatedConveyance;
                double calculatedSplCCA;
                float calculatedPF_per;
                float calculatedESIC_Per;


                if (double.TryParse(txtBasicSalary.Text, out calculatedBasic)) { }
                if (double.TryParse(txtHRA.Text, out calculatedHRA)) { }
                if (double.TryParse(txtCCA.Text, out calculatedCCA)) { }
                if (double.TryParse(txtConveyance.Text, out calculatedConveyance)) { }
                if (double.TryParse(txtSplAllowance.Text, out calculatedSplCCA)) { }
                // Cell 1 holds the configured rate as text like "12%", so the sign is removed
                // before parsing.
                if (float.TryParse(dgvDeduction.Rows[1].Cells[1].FormattedValue.ToString().Replace("%", ""), out calculatedPF_per)) { }
                if (float.TryParse(dgvDeduction.Rows[2].Cells[1].FormattedValue.ToString().Replace("%", ""), out calculatedESIC_Per)) { }

                // Field names and valuesList entries pair up by position, so the two arrays must
                // be changed together.
                string[] fieldsList = { "TrainerSalID", "TrainerID", "Months", "Years", "PaybleAmt", "AdvSalary", "AbsentDed", "PT", "PF", "ESIC", "MobileExp", "NetTotal","AbsentDays", "ExtraBonus", "ExtraDeduction", "Remark", "PayId_Advance" ,
                                        "BasicSalary","HRA","CCA","Conveyance","SpecialAllowance","PF_Per","ESIC_Per"};
                // On insert, the first value stays as the literal "@TrainerSalId" token; on update
                // it is the id loaded by set_UpdateData.
                if (isUpdate) sTrainerSalId = trainerSalID.ToString();
                // Month is stored as the combo index (1 to 12) and year as the combo text. Single
                // quotes in the remark are doubled to suit a quoted SQL literal.
                object[] valuesList = { sTrainerSalId, trainerID, ddlMonth.SelectedIndex, ddlYear.Text, paybleAmt, adv,absentDed,pt,pf,esic,mobileExp,netTotal
                    , txtAbsentDays.Text.TrimEnd(),extraBonus,extraDeduct,txtRemarks.Text.Trim().Replace("'","''"),m_PayId_Advance,  
                calculatedBasic,calculatedHRA,calculatedCCA,calculatedConveyance,calculatedSplCCA, calculatedPF_per,calculatedESIC_Per };

                // Saving is refused when the net total, deductions already taken off, is negative.
                if (netTotal < 0)
                {
                    getSettings.Message_Warning("Net Total cannot be negative. Please check the allowances / deductions and try again..", "School Magica");
                }
                else
                {
                    string Query = "";

                    if (isUpdate)
                    {
                        // Only the query text is produced; frmTrainerSalary receives it and is
                        // flagged that a details update is pending.
                        Query = dbSync.UpdateTable_Query("PaymentTypeWise_Fixed", fieldsList, valuesList, 22);
                        Result = 1;
                        frmTrainerSalary.sQueryFromDetails = Query;
                        frmTrainerSalary.bIsDetailsUpdate = true;
                    }
                    else
                    {
                        // Insert path: the query text is handed over in the same way, without
                        // setting bIsDetailsUpdate here.
                        frmTrainerSalary.sQueryFromDetails = dbSync.SaveData_Query("PaymentTypeWise_Fixed", fieldsList, valuesList, 23);
                        Result = 1;
                    }

                    if (Result == 1)
                    {
                        double AdvPLastBalance = 0;
                        // The balance drops by the change from the amount saved before. Example:
                        // saved 500, now 800, so Balance goes down by 300; a new record with 800
                        // lowers it by 800; lowering 500 to 200 raises it by 300.
                        if (double.TryParse(txtAdvSalary.Text.Trim(), out AdvPLastBalance)) { }
                        //UpdateBalance
                        
                            frmTrainerSalary.sQueryFromDetails_AdvP = "UPDATE StaffPaymentTable SET Balance=Balance-" + (-m_EditAdvAmt + AdvPLastBalance) + " WHERE PayId=" + m_PayId_Advance + " AND TrainerId=" + trainerID + "";
                            frmTrainerSalary.bIsDetailsUpdate = true;                    
                    }

                    if (Result == 1)
                    {

                        // The caller gets the net total as a number, not only through the query.
                        frmTrainerSalary.netFees = netTotal;

                        // The result is set before the flags and Close, so a caller using
                        // ShowDialog sees OK.
                        this.DialogResult = DialogResult.OK;
                        frmTrainerSalary.deleteTypeWiseSalary = true;
                        frmTrainerSalary.setFixedSalary = true;
                        frmTrainerSalary.iTrainerSalId = trainerSalID;
                        this.Close();

                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Sets defaults and names, then the month and year; setting the year fills the grid. It
        /// then loads the pending advance, reloads saved entries in update mode, and finally
        /// recomputes the net total.
        /// </summary>
        private void TrainerFixedSalary_Load(object sender, EventArgs e)
        {
            txtAbsent.Text = "0";
            txtAdvSalary.Text = "0";
            txtBonus.Text = "0";
            txtExtraDeduction.Text = "0";

            lblshowBatchName.Text = strBatchName;
            lblShowTrainerName.Text = strTrainerName;
          
            lblShowPT.Text = ProfessionalTax;

            int mno = monthNo;
            // A year of 0 means the current one is used.
            if (yearNo == 0) yearNo = DateTime.Today.Year;
                string yno = yearNo.ToString();
            ddlMonth.SelectedIndex = mno;
            // When the text matches a list item the combo selects it, which raises
            // SelectedIndexChanged and so runs funCalculateFixedSal and a first net total, before
            // the advance amount below is known.
            ddlYear.Text = yno;

            // These resets overwrite the bonus and extra deduction that funCalculateFixedSal may
            // have loaded from a saved row; in update mode set_UpdateData loads them again.
            txtAbsent.Text = "0";
            // Also sets m_PayId_Advance and m_CurrentBalance, which the advance limit and the
            // balance update rely on.
            txtAdvSalary.Text = getAdvanceDeductAmountFrom().ToString();
            txtBonus.Text = "0";
            txtExtraDeduction.Text = "0";

            
            if (isUpdate)
            {
                set_UpdateData();
            }

            // Recomputes the net total with the advance and any reloaded values now in place.
            btnCalculate_Click(null,null);
        }

        /// <summary>
        /// Finds an outstanding advance for this trainer, leaving out the current PayId, and
        /// returns the amount to deduct this month from the first row. If Balance minus
        /// DeductAmount is positive, the instalment DeductAmount is used; otherwise the whole
        /// remaining Balance is used. It returns 0 when no advance has a positive balance.
        /// </summary>
        private double getAdvanceDeductAmountFrom()
        {
            double Amt = 0;
            DataTable dtAdvAmt = GetData.getInfo(@"SELECT SUM(IIF(ISNULL(Balance),0,Balance)-IIF(ISNULL(DeductAmount),0,DeductAmount))  AS AdvanceDeductAmount,
                                               IIF(ISNULL(Balance),0,Balance) AS Balance,PayId,IIF(ISNULL(DeductAmount),0,DeductAmount) AS DeductAmount FROM StaffPaymentTable 
                                               WHERE IsAdvance=True AND Balance>0 AND TrainerId=" + trainerID + " AND PayId<>" + iPayId + @" GROUP BY Balance,PayId,DeductAmount ", "Temp").Tables[0];
            if (dtAdvAmt.Rows.Count > 0)
            {
                // Example: Balance 3000, DeductAmount 1000 gives 2000 > 0, so 1000 is deducted;
                // Balance 500, DeductAmount 1000 gives -500, so the remaining 500 is deducted.
                if (Convert.ToDouble(dtAdvAmt.Rows[0][0]) > 0)
                    Amt = Convert.ToDouble(dtAdvAmt.Rows[0]["DeductAmount"]);
                else if (Convert.ToDouble(dtAdvAmt.Rows[0]["Balance"]) > 0)
                    Amt = Convert.ToDouble(dtAdvAmt.Rows[0]["Balance"]);
                // The query has no ORDER BY, so when several advances qualify, the one used
                // depends on the row order the database returns.
                if (Amt > 0)
                    m_PayId_Advance = Convert.ToInt32(dtAdvAmt.Rows[0]["PayId"]);
                m_CurrentBalance = Convert.ToDouble(dtAdvAmt.Rows[0]["Balance"]);
            }
            return Amt;
        }

        /// <summary>
        /// Fills the grid and the salary boxes. If a row exists for this trainer and PayId, the
        /// stored figures are used; otherwise the TrainerFixedSalary setup is used. With neither,
        /// only a warning is shown. When GetDeduction returns no rows, the form warns and closes
        /// itself.
        /// </summary>
        private void funCalculateFixedSal()
        {
            DataSet dstPaymentTypeFixed = new DataSet();
            DataTable dtDedct = new DataTable();
            DataSet dsds = new DataSet();
            DataSet ds = new DataSet();
            #region calculate fixed

            // Unlike GetDeduction, this lookup does not filter by month.
            dstPaymentTypeFixed = GetData.getInfo("SELECT * FROM PaymentTypeWise_Fixed WHERE TrainerID=" + trainerID + " AND PayId=" + iPayId + "", "PaymentTypeWise_Fixed");

            ds = GetData.getInfo("Select * from TrainerFixedSalary where trainerID=" + trainerID + "", "TrainerFixedSalary");

            if (dstPaymentTypeFixed.Tables[0].Rows.Count > 0)
            {
                dtDedct = GetDeduction();
                if (dtDedct.Rows.Count > 0)
                {
                    dsds.Tables.Add(dtDedct);
                    DataSet ds2 = FlipDataSet(dsds);
                    // The grid is bound to the transposed table, giving five rows: P.T., P.F.,
                    // E.S.I.C., OtherDeduction and Total.
                    dgvDeduction.DataSource = ds2.Tables[0].DefaultView;

                    // Only the P.T. Amount cell (row 0, cell 2) stays editable; every other cell
                    // is read-only.
                    foreach (DataGridViewRow row in dgvDeduction.Rows)
                    {
                        if (row.Cells[0].RowIndex == 0)
                        {
                            row.Cells[0].ReadOnly = true;
                            row.Cells[1].ReadOnly = true;
                            row.Cells[2].ReadOnly = false;
                        }
                        else
                        {
                            row.Cells[0].ReadOnly = true;
                            row.Cells[1].ReadOnly = true;
                            row.Cells[2].ReadOnly = true;
                        }
                    }

                    txtPaybleAmt.Text = dstPaymentTypeFixed.Tables[0].Rows[0]["PaybleAmt"].ToString();
                    txtBasicSalary.Text = dstPaymentTypeFixed.Tables[0].Rows[0]["BasicSalary"].ToString();
                    txtHRA.Text = dstPaymentTypeFixed.Tables[0].Rows[0]["HRA"].ToString();
                    txtCCA.Text = dstPaymentTypeFixed.Tables[0].Rows[0]["CCA"].ToString();
                    txtConveyance.Text = dstPaymentTypeFixed.Tables[0].Rows[0]["Conveyance"].ToString();
                    txtSplAllowance.Text = dstPaymentTypeFixed.Tables[0].Rows[0]["SpecialAllowance"].ToString();
                    txtAbsentDays.Text = AbsentDays.ToString();
                    txtPresentDays.Text = PresentDays.ToString();
                    txtTotalAttendance.Text = TotalAttendance.ToString();
                    btnCalculate.Enabled = true;


                    // Columns 14 to 16 are read by position from the saved row, so the table's
                    // column order must not change.
                    txtBonus.Text = dstPaymentTypeFixed.Tables[0].Rows[0][14].ToString();
                    txtExtraDeduction.Text = dstPaymentTypeFixed.Tables[0].Rows[0][15].ToString();
                    txtRemarks.Text = dstPaymentTypeFixed.Tables[0].Rows[0][16].ToString();
                }
                else
                {
                    // An empty table means no slab matched, so the form closes instead of showing
                    // a salary with no deductions.
                    getSettings.Message_Warning("No Professional tax defined for staff salary range." +
                        "\nGo to Configure -> Settings and open Payroll Setup tab to set a value for professional tax.", "School Magica");
                    btnCalculate.Enabled = false;
                    this.Close();
                }
            }
            else if (ds.Tables[0].Rows.Count>0)
            {
                // Setup path: the figures come from the TrainerFixedSalary row.
                dtDedct = GetDeduction();
                if (dtDedct.Rows.Count > 0)
                {
                    dsds.Tables.Add(dtDedct);
                    DataSet ds2 = FlipDataSet(dsds);
                    dgvDeduction.DataSource = ds2.Tables[0].DefaultView;

                    foreach (DataGridViewRow row in dgvDeduction.Rows)
                    {
                        if (row.Cells[0].RowIndex == 0)
                        {
                            row.Cells[0].ReadOnly = true;
                            row.Cells[1].ReadOnly = true;
                            row.Cells[2].ReadOnly = false;
                        }
                        else
                        {
                            row.Cells[0].ReadOnly = true;
                            row.Cells[1].ReadOnly = true;
                            row.Cells[2].ReadOnly = true;
                        }
                    }

                    // Read by position: column 7 is the payable amount and columns 2 to 6 are
                    // basic, HRA, CCA, conveyance and special allowance.
                    txtPaybleAmt.Text = ds.Tables[0].Rows[0][7].ToString();
                    txtBasicSalary.Text = ds.Tables[0].Rows[0][2].ToString();
                    txtHRA.Text = ds.Tables[0].Rows[0][3].ToString();
                    txtCCA.Text = ds.Tables[0].Rows[0][4].ToString();
                    txtConveyance.Text = ds.Tables[0].Rows[0][5].ToString();
                    txtSplAllowance.Text = ds.Tables[0].Rows[0][6].ToString();
                    txtAbsentDays.Text = AbsentDays.ToString();
                    txtTotalAttendance.Text = TotalAttendance.ToString();
                    txtPresentDays.Text = PresentDays.ToString();
                    btnCalculate.Enabled = true;
                }
                else
                {
                    getSettings.Message_Warning("Please set a value for professional tax.", "School Magica");
                    btnCalculate.Enabled = false;
                    this.Close();
                }

            }
            else
            {
                // The form stays open with empty figures, and funValFixedSal then blocks saving
                // because the payable amount is empty.
                getSettings.Message_Warning("Please setup the salary for this trainer.", "School Magica");

            }

        
            #endregion

        }

        private void btnNetPayCalc_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true when saving must stop: month or year not chosen, net total never
        /// calculated, or a funValFixedSal check failing. Index 0 of both combos is "Select".
        /// </summary>
        private bool funRequiredFields()
        {
            if (ddlMonth.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select month.", "School Magica"); 
                return true;
            }
            else if (ddlYear.SelectedIndex <= 0)
            {
                getSettings.Message_Warning("Please select year.", "School Magica"); 
                return true;
            }
            else if (lblShowNetTotal.Text == "")
            {
                getSettings.Message_Warning("Please calculate net total.", "School Magica"); 
                return true;
            }
            else if (funValFixedSal()) return true;
            else return false;
        }

        /// <summary>
        /// Index 0 is "Select", so only a real year reloads the figures and recomputes the net
        /// total.
        /// </summary>
        private void ddlYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlYear.SelectedIndex > 0)
            {
                funCalculateFixedSal();
                btnCalculate_Click(sender, e);  
            }
        }

        /// <summary>
        /// Selects the month from column 2 of the first row when it holds "1" to "12"; any other
        /// value leaves the current selection unchanged.
        /// </summary>
        private void funSelectMonth(DataSet ds)
        {
            if (ds.Tables[0].Rows[0][2].ToString() == "1")
            {
                ddlMonth.SelectedIndex = 1;
            }
            else if (ds.Tables[0].Rows[0][2].ToString() == "2")
            {
                ddlMonth.SelectedIndex = 2;
            }
            else if (ds.Tables[0].Rows[0][2].ToString() == "3")
            {
                ddlMonth.SelectedIndex = 3;
            }
            else if (ds.Tables[0].Rows[0][2].ToString() == "4")
            {
                ddlMonth.SelectedIndex = 4;
            }
            else if (ds.Tables[0].Rows[0][2].ToString() == "5")
            {
                ddlMonth.SelectedIndex = 5;
            }
            else if (ds.Tables[0].Rows[0][2].ToString() == "6")
            {
                ddlMonth.SelectedIndex = 6;
            }
            else if (ds.Tables[0].Rows[0][2].ToString() == "7")
            {
                ddlMonth.SelectedIndex = 7;
            }
            else if (ds.Tables[0].Rows[0][2].ToString() == "8")
            {
                ddlMonth.SelectedIndex = 8;
            }
            else if (ds.Tables[0].Rows[0][2].ToString() == "9")
            {
                ddlMonth.SelectedIndex = 9;
            }
            else if (ds.Tables[0].Rows[0][2].ToString() == "10")
            {
                ddlMonth.SelectedIndex = 10;
            }
            else if (ds.Tables[0].Rows[0][2].ToString() == "11")
            {
                ddlMonth.SelectedIndex = 11;
            }
            else if (ds.Tables[0].Rows[0][2].ToString() == "12")
            {
                ddlMonth.SelectedIndex = 12;
            }
        }

        /// <summary>
        /// Returns true when the net total cannot be set. If the payable amount is empty it returns
        /// true without any message. It also blocks when the advance or absence deduction exceeds
        /// the payable amount, or when the advance exceeds the current balance plus the amount this
        /// record already deducted. Otherwise it writes the net total and returns false.
        /// </summary>
        private bool funValFixedSal()
        {

            if (String.IsNullOrEmpty(txtPaybleAmt.Text.Trim()))
            {
                return true;
            }
            else
            {
                double paybleAmt = 0, adv = 0, absentDed = 0,extraDeduct=0,extraBonus=0;
                if (double.TryParse(txtPaybleAmt.Text.Trim(), out paybleAmt)) { }
                if (double.TryParse(txtAdvSalary.Text.Trim(), out adv)) { }
                if (double.TryParse(txtAbsent.Text.Trim(), out absentDed)) { }
                if (double.TryParse(txtExtraDeduction.Text.Trim(), out extraDeduct)) { }
                if (double.TryParse(txtBonus.Text.Trim(), out extraBonus)) { }

                if (adv > paybleAmt)
                {
                    getSettings.Message_Warning("Advance salary deduction cannot greater than payable amount.", "School Magica");                   
                    txtAdvSalary.Focus();
                    return true;
                }
                else if (absentDed > paybleAmt)
                {
                    getSettings.Message_Warning("Absent deduction cannot greater than payable amount.", "School Magica");                    
                    txtAbsent.Focus();
                    return true;
                }

                else if (adv > (m_CurrentBalance+m_EditAdvAmt))
                {
                    // The limit adds back m_EditAdvAmt because the stored balance already reflects
                    // this record's earlier deduction. Example: balance 2000 with 500 saved allows
                    // up to 2500.
                    getSettings.Message_Warning("Advance salary deduction cannot grater than " + (m_CurrentBalance + m_EditAdvAmt) + "", "School Magica");
                    txtAdvSalary.Focus();
                    return true;
                }
                else
                {
                    // Example: payable 15000, advance 1000, absent 500, deductions 1775, extra 0,
                    // bonus 300 gives 15000 - 3275 + 300 = 12025. The value is not rounded here.
                    lblShowNetTotal.Text = Convert.ToString((paybleAmt) - (adv + absentDed + totalDeduction + extraDeduct)+extraBonus);
                    return false;
                }
            }            
        }

        /// <summary>
        /// Loads the saved record for this PayId, or else the trainer's record with PayId 0, into
        /// the editable boxes. It records the advance already deducted and the row id, then
        /// recomputes the net total.
        /// </summary>
        private void set_UpdateData()
        {
            string Query = @"SELECT * FROM PaymentTypewise_Fixed WHERE PayId=" + iPayId + " AND TrainerId=" + trainerID;
            DataSet ds = GetData.getInfo(Query, "PaymentTypewise_Fixed");
            if (ds.Tables[0].Rows.Count == 0)
            {
                Query = @"SELECT * FROM PaymentTypewise_Fixed WHERE PayId=0 AND TrainerId=" + trainerID + "";
                ds = GetData.getInfo(Query, "PaymentTypewise_Fixed");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                btnSave.Text = "Update";
                txtAbsent.Text = ds.Tables[0].Rows[0]["AbsentDed"].ToString();
                txtAdvSalary.Text = ds.Tables[0].Rows[0]["AdvSalary"].ToString();
                // Throws if the stored AdvSalary is null, since it is converted directly.
                m_EditAdvAmt = Convert.ToDouble(ds.Tables[0].Rows[0]["AdvSalary"]);

                txtExtraDeduction.Text = ds.Tables[0].Rows[0]["ExtraDeduction"].ToString();
                txtBonus.Text = ds.Tables[0].Rows[0]["ExtraBonus"].ToString();
                txtRemarks.Text = ds.Tables[0].Rows[0]["Remark"].ToString();
                lblshowBatchName.Text = strBatchName;
                lblShowTrainerName.Text = strTrainerName;
                int mno = Convert.ToInt32(ds.Tables[0].Rows[0]["Months"]);
                string yno = ds.Tables[0].Rows[0]["Years"].ToString();
                trainerSalID = Convert.ToInt32(ds.Tables[0].Rows[0]["TrainerSalId"]);
                btnCalculate_Click(null, null);                
            }
        }

        /// <summary>
        /// Only name or amount edits in a real row (index 0 or more) recompute the Total row.
        /// </summary>
        private void dgvDeduction_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == 0 || e.ColumnIndex == 2) && e.RowIndex >= 0)
            {
                if (dgvDeduction.Rows.Count > 0)
                {
                    this.DeductionTotal();
                }
            }
        }
        
        /// <summary>
        /// Adds the Amount cells of rows 0 to 3 and writes the rounded sum into row 4 (Total),
        /// keeping totalDeduction in step. With the five rows built by FlipDataSet the loop runs
        /// once, with i = 0.
        /// </summary>
        private double DeductionTotal()
        {
            int i = 0;
            double total = 0;
            // Rows.Count - 4 is 1 for five rows; fewer than five rows skips the loop and returns
            // 0.
            for (i = 0; (i < (dgvDeduction.Rows.Count - 4)); i++)
            {
                #region calculation
                double pt = 0;
                // P.T. counts as 0 when its name cell is empty or its amount does not parse; total
                // is only used as scratch space for the parse here.
                if (dgvDeduction.Rows[i].Cells["Deductions"].Value == DBNull.Value)
                {
                    pt = 0;
                }
                else if (string.IsNullOrEmpty(dgvDeduction.Rows[i].Cells["Deductions"].Value.ToString()))
                {
                    pt = 0;
                }
                else if (!double.TryParse(dgvDeduction.Rows[i].Cells["Amount"].Value.ToString(), out total))
                {
                    pt = 0;
                }
                else pt = Convert.ToDouble(dgvDeduction.Rows[i].Cells["Amount"].Value);
                double cpp = 0;
                // P.F. and E.S.I.C. amounts are converted without checks, so they must hold
                // numbers.
                cpp = Convert.ToDouble(dgvDeduction.Rows[i + 1].Cells["Amount"].Value);

                double af = 0;
                af = Convert.ToDouble(dgvDeduction.Rows[i + 2].Cells["Amount"].Value);

                double bt = 0;
                if (dgvDeduction.Rows[i + 3].Cells["Deductions"].Value == DBNull.Value)
                {
                    bt = 0;
                }
                else if (string.IsNullOrEmpty(dgvDeduction.Rows[i + 3].Cells["Deductions"].Value.ToString()))
                {
                    bt = 0;
                }
                else if (!double.TryParse(dgvDeduction.Rows[i + 3].Cells["Amount"].Value.ToString(), out total))
                {
                    bt = 0;
                }
                else bt = Convert.ToDouble(dgvDeduction.Rows[i + 3].Cells["Amount"].Value);

                total = Convert.ToDouble(dgvDeduction.Rows[i + 4].Cells["Amount"].Value);

                // Example: P.T. edited from 200 to 300 with PF 1200, ESIC 175 and other 200 gives
                // 1875, shown as "1875.00".
                total = Math.Round(pt + cpp + af + bt, 2, MPR);

                dgvDeduction.Rows[i + 4].Cells["Amount"].Value = total.ToString("0.00");

                // The net total label is not refreshed here; it changes on Calculate, or when Save
                // runs its checks.
                totalDeduction = total;
                #endregion
            }

            return total;
        }

        /// <summary>
        /// Double-clicking the P.T. amount opens it for editing, with input capped at 8 characters.
        /// </summary>
        private void dgvDeduction_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex == 0)
            {
                dgvDeduction[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                ((DataGridViewTextBoxColumn)this.dgvDeduction.Columns[e.ColumnIndex]).MaxInputLength = 8;
                dgvDeduction[e.ColumnIndex, e.RowIndex].Selected = false;
                dgvDeduction.CurrentCell = dgvDeduction[e.ColumnIndex, e.RowIndex];
                dgvDeduction.BeginEdit(true);
            }
        }

        /// <summary>
        /// Attaches the digit filter to the editing control for Amount cells only.
        /// </summary>
        private void dgvDeduction_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvDeduction.CurrentCell.ColumnIndex == 2)
            {
                e.Control.KeyPress += new KeyPressEventHandler(my_KeyPress);
            }
        }

        /// <summary>
        /// Rejects any key that is not a digit or a control key while the current Amount parses as
        /// a number, so a decimal point cannot be typed into a value like "200". If the value does
        /// not parse, every key is allowed.
        /// </summary>
        private void my_KeyPress(object sender, KeyPressEventArgs e)
        {
            double actualTotal = 0;
            if ((Char.IsControl(e.KeyChar) == false) && (Char.IsDigit(e.KeyChar) == false)
                && double.TryParse(dgvDeduction.CurrentRow.Cells["Amount"].FormattedValue.ToString(), out actualTotal))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Commits each change at once, so CellValueChanged and DeductionTotal update the Total row
        /// while typing rather than only when the cell is left.
        /// </summary>
        private void dgvDeduction_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvDeduction.IsCurrentCellDirty)
                {
                    dgvDeduction.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvDeduction_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Having a handler attached, even an empty one, stops the grid from showing its default
        /// error dialog for a value it cannot accept.
        /// </summary>
        private void dgvDeduction_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

    }
}
