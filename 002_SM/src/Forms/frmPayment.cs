/*
 * Payment form: before anything else, on load it checks that the session's fiscal start date has
 * arrived, and closes itself with a warning if it has not. Otherwise it resets some print and
 * remark options and records the current user. It then opens the tab named by the main window's
 * OpenTagPageName and preselects the student whose id was stored through StudentId in the static
 * m_Studid. If no tab is named, it runs the normal tab-change setup instead. The form keeps the
 * student id in static state, so every instance shares the student chosen by the caller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using SM.Class;
using SM.UserComponents;
namespace SM.Forms
{
    public partial class frmPayment : Form
    {
        #region Public Variables
        /// <summary>
        /// Static, so every frmPayment instance shares one value. It is written through StudentId
        /// and read on Load, and it keeps its value after the form closes, so a caller must set it
        /// before showing the form.
        /// </summary>
        public static int m_Studid;
        /// <summary>
        /// Static flag shared by all instances of the form; it starts as false when the class is
        /// first used.
        /// </summary>
        public static bool subjectremoved = false;

        /// <summary>
        /// Win32 call that stops or resumes drawing of one window. Passing a handle freezes that
        /// window's painting, and passing IntPtr.Zero releases it. Only one window can be locked at
        /// a time, so each lock must be paired with an unlock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);
        #endregion

        #region Private Variables
        /// <summary>
        /// Backing fields for the StudentName and CourseName properties; nothing else shown here
        /// reads them.
        /// </summary>
        private string m_StudName, m_CourseName;
        private double fees;
        private int MonthId;

        private bool m_FeesCompleted;

        /// <summary>
        /// Created once with each form instance, so the worker and its handlers live only as long
        /// as this form.
        /// </summary>
        private BackgroundWorker worker = new BackgroundWorker();
        processing process = new processing();
        private byte[] content;

        DateTime dtPaymentdate;
        private byte[] image;
        private MemoryStream ms;
        #endregion

        #region Controls
        /// <summary>
        /// Controls for the monthly payment tab: payment date, discount as a percentage or an
        /// amount, tax rate and amount, cheque or DD details, remarks, receipt print options and a
        /// details grid.
        /// </summary>
        private GroupBox grpbMonthlyPay;
        private Label lblStudNameMonthlyPay;
        private Label lblPayDate;
        private Label lblMonthlyDiscount;
        private Label lblTotalAmount;
        private Label lblTax;
        private Label lblPaymentAmt;
        private Panel panel3;
        private ClsNumbers txtMonthlyDiscount;
        private ClsNumbers txtTotalMonthlyPay;
        private ClsNumbers txtMonthlyTax;
        private ClsNumbers txtPaymentAmountM;
        private DateTimePicker dtMonthlyPayDate;
        private GroupBox gbChequeDD_Monthly;
        private clsAlphaNumTbx txtMonthlyPayBranchName;
        private Label label26;
        private clsChar txtMonthlyPayBankName;
        private Label label27;
        private ClsNumbers txtMonthlyPayCheqNo;
        private Label label28;
        private ComButton btnCloseMonthlyPay;
        private ComButton btnClearMonthlyPay;
        private ComButton btnSaveMonthlyPay;
        private RadioButton rdbDiscPerc;
        private RadioButton rdbDiscAmt;
        private ClsNumbers txtMonthlyTaxRate;
        private Label lblChequeDate;
        private DateTimePicker dtMonthlyChequeDate;
        private Panel panel4;
        private ComButton btnMonthlyReceipt;
        private ClsNumbers txtSetMonthlyDisc;
        private Label lblTaxRate;
        private Label lblMonthlyClassFees;
        private ClsNumbers txtMonthlyClassFees;
        private Label lblPercSign;
        private RadioButton rdbMonthlyDoublePrint;
        private RadioButton rdbMonthlySinglePrint;
        private Label lblProvisionalReceipt;
        private clsAlphaNumTbx txtProvReceipt;
        private GroupBox groupBox3;
        private RadioButton rdbOthFDoubleRecpt;
        private RadioButton rdbOthFSingleRecpt;
        private ComButton btnOthFReceipt;
        /// <summary>
        /// Controls for the other-fees tab, with the same layout as the monthly payment group:
        /// amount, tax, cheque or DD details, provisional receipt and single or double receipt
        /// printing.
        /// </summary>
        private Panel pnlSearchOtherFees;
        private Label label49;
        private ComButton btnOthFClose;
        private ComButton btnOthFClear;
        private ComButton btnOthFSave;
        private Panel panel8;
        private clsAlphaNumTbx txtOthFProvRecpt;
        private Label label51;
        private ClsNumbers txtOtherFeeAmt;
        private Label lblOtherFees;
        private Label label54;
        private ClsNumbers txtOthFTaxRate;
        private DateTimePicker dtOthFPayDate;
        private GroupBox gbChequeDD_OtherFees;
        private DateTimePicker dtOthFChequeDate;
        private Label label55;
        private clsAlphaNumTbx txtOthFBranch;
        private Label label56;
        private clsChar txtOthFBankName;
        private Label label57;
        private ClsNumbers txtOthFChequeNo;
        private Label label58;
        private ClsNumbers txtTotalOthFPayAmt;
        private ClsNumbers txtOthFTaxAmt;
        private Label label60;
        private Label label61;
        private Label label63;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private ComButton comButton4;
        private Panel panel5;
        private clsAlphaNumTbx clsAlphaNumTbx1;
        private ComButton comButton5;
        private Label label31;
        private Label label33;
        private ClsComboBox clsComboBox2;
        private ListView listView1;
        private Label label34;
        private ComButton comButton6;
        private ComButton comButton7;
        private ComButton comButton8;
        private Panel panel6;
        private clsAlphaNumTbx clsAlphaNumTbx2;
        private Label label35;
        private Label label36;
        private ClsNumbers clsNumbers1;
        private Label label37;
        private Label label38;
        private ClsNumbers clsNumbers2;
        private ClsNumbers clsNumbers3;
        private ComButton comButton9;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private ComButton comButton10;
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker1;
        private ClsNumbers clsNumbers4;
        private GroupBox groupBox4;
        private DateTimePicker dateTimePicker2;
        private Label label39;
        private clsAlphaNumTbx clsAlphaNumTbx3;
        private Label label40;
        private clsChar clsChar1;
        private Label label41;
        private ClsNumbers clsNumbers5;
        private Label label42;
        private ClsNumbers clsNumbers6;
        private ClsNumbers clsNumbers7;
        private ClsNumbers clsNumbers8;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        /// <summary>
        /// Controls for the refund tab: amounts paid, already refunded and refundable, the refund
        /// amount, pay mode, bank and cheque fields, and cash-in-hand and cash-in-bank labels.
        /// </summary>
        private GroupBox gbRefund;
        private Label label21;
        private Label lblRefundableAmount;
        private Label lblAlreadyRefunded;
        private Label label20;
        private Label label17;
        private Label lblTotalAountPaid;
        private Label label18;
        private Label label19;
        private ComButton btnRefundClose;
        private ComButton btnRefundReceipt;
        private ComButton btnRefundSave;
        private ClsNumbers txtRefundAmount;
        private Label lblClassSessionM;
        private Label label66;
        private GroupBox gbMonthlyPayDetails;
        private GroupBox gbOtherFeesDetails;
        private ComButton btnOthFDelete;
        private ComButton btnMonthlyDelete;
        private Label label52;
        private ListView lvMonthlyOtherFees;
        private GroupBox gbRefundDetails;
        private ClsGridControl dgvRefundDetails;
        private clsAlphaNumTbx txtRemarksRefund;
        private Label label67;
        private clsAlphaNumTbx txtProvReceipt_Refund;
        private Label label65;
        private ComButton btnDeleteRefund;
        private ComButton btnClearRefund;
        private DateTimePicker dtpRefund;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        private GroupBox gbChequeDD_Refund;
        private DateTimePicker dtpChqDtRefund;
        private Label label74;
        private clsAlphaNumTbx txtBranchRefund;
        private Label label75;
        private Label label76;
        private ClsNumbers txtChqNoRefund;
        private Label label77;
        private Label label78;
        private PictureBox pictureBox2;
        private clsAlphaNumTbx txtMonthlyRemarks;
        private Label label79;
        private ClsComboBox cboPayModeMonthly;
        private clsAlphaNumTbx txtRemark_OtherFees;
        private Label label80;
        private ClsComboBox cboPayMode_OtherFees;
        private ClsComboBox cboPayMode_Refund;
        private ClsGridControl dgvOtherFees;
        private Label label81;
        private ClsNumbers txtOtherTotalDiscount;
        private Label label82;
        private Label label83;
        private CheckBox chkMonthlyRemark;
        private CheckBox chkOtherRemark;
        private CheckBox chkRefundRemark;
        private Label label86;
        private ClsNumbers txtTotalPaidMonthly;
        private Label label87;
        private ClsNumbers txtRemainingMonthly;
        private ClsNumbers txtOutStandingM;
        private Label label89;
        private ClsNumbers txtFees_DueM;
        private Label label88;
        private Label label90;
        private ClsNumbers txtLateFeeM;
        private Label label91;
        /// <summary>
        /// Controls for recording fee deposits: date range search, bank, account and amounts, and a
        /// deposit slip image chosen with Browse and shown in pbPreview.
        /// </summary>
        private GroupBox gbFeeDeposits;
        private ComButton btnDepositRemoveImage;
        private ComButton btnCancelDeposit;
        private ComButton btnSaveDeposit;
        private ComButton btnBrowse;
        private ComButton btnGo;
        private clsAlphaNumTbx txtDepositBankAddress;
        private ClsNumbers txtAccountNo;
        private ClsComboBox cmbBank;
        private ClsNumbers txtChequeAmount;
        private ClsMobileNo txtCashAmount;
        private ClsNumbers txtTotalAmount;
        private ClsGridControl dgvSearchStudent;
        private Label label96;
        private PictureBox pbPreview;
        private Label label97;
        private Label label98;
        private Label label99;
        private Label label100;
        private Label label101;
        private Label label102;
        private Label label103;
        private Label label104;
        private DateTimePicker dtDepositDate;
        private Label label105;
        private TextBox txtSourcePath;
        private Label label106;
        private DateTimePicker dtToDate;
        private DateTimePicker dtFromDate;
        /// <summary>
        /// Controls for the bounced-cheques tab: a date range search, a grid of cheques and a
        /// remark for the bounce entry.
        /// </summary>
        private GroupBox gbBouncedCheques;
        private ComButton btnBounceCancel;
        private ComButton btnBounceSave;
        private clsAlphaNumTbx txtBounceRemark;
        private ClsGridControl dgvChequeBounce;
        private Label label119;
        private Label label126;
        private ComButton btnSearchByBounceDate;
        private Label label123;
        private Label label124;
        private DateTimePicker dtpToDtBounce;
        private DateTimePicker dtpFromDtBounce;
        private Panel pnlReferenceNo;
        private clsAlphaNumTbx txtReferenceNoMP;
        private Label label128;
        private Label label129;
        private Label label131;
        private Panel panel7;
        private clsAlphaNumTbx txtReferenceNoOF;
        private Label label130;
        private Label label135;
        private Panel panel9;
        private clsAlphaNumTbx txtReferenceNoRefund;
        private Label label134;
        private Label label136;
        private ClsNumbers txtAccountNoRefund;
        private ClsComboBox cboBankRefund;
        private Label lblBankNameAdv;
        private Panel pnlSearchStudNmMonthly;
        private PictureBox pbSearchStudNmMonthly;
        private ClsComboBox cboStudNmMonthly;
        private Panel pnlSearchStudNmOtherFees;
        private PictureBox pbStudNmOtherFees;
        private ClsComboBox cboStudNmOtherFees;
        private Panel pnlSearchStudNmRefund;
        private PictureBox pbStudNmSearchRefund;
        private ClsComboBox cboStudNmRefund;
        /// <summary>
        /// Inner tab control for installments. One page sets up an installment schedule for a
        /// student's class fees, and the other takes payment against a scheduled installment.
        /// </summary>
        private TabControl tcInstallmentPayment;
        private TabPage tpCreateInstallment;
        private TextBox txtSIRemainingAmount;
        private Label label53;
        private TextBox txtSIFeeCategory;
        private Label label59;
        private Label label62;
        private ClsNumbers txtSITaxRate;
        private ComButton btnSISetInstallment;
        private ClsNumbers txtSIClassFees;
        private Label label64;
        private Label label92;
        private ClsNumbers txtSINoOfInstallments;
        private Label label93;
        private Panel pnlSIMiddle;
        private Panel pnlSIInstallments;
        private Panel pnlSIBottom;
        private Label lblSIClass;
        private Label label24;
        private Panel pnlSISearchStudentName;
        private ClsComboBox cboSIStudentName;
        private PictureBox pbSISearchStudName;
        private Label label22;
        private TabPage tpPayInstallment;
        private ComButton btnPrintSchedule;
        private ComButton btnSaveSchedule;
        private clsAlphaNumTbx txtSIRemarks;
        private Label label1;
        private GroupBox gbScheduleInstallment;
        private GroupBox gbPIInstallment;
        private CheckBox chkPIPrintRemark;
        private Label label2;
        private ComButton btnPIDelete;
        private GroupBox gbPIPaymentDetails;
        private RadioButton rdbPIDoubleReceipt;
        private RadioButton rdbPISingleReceipt;
        private ComButton btnPIReceipt;
        private Panel panel1;
        private Panel pnlPISearchStudentName;
        private ClsComboBox cboPIStudentName;
        private PictureBox pbPISearchStudentName;
        private Label label4;
        private ListView lvPIOtherFees;
        private Label label7;
        private Label lblPIClass;
        private Label label9;
        private Label label10;
        private ComButton btnPIClose;
        private ComButton btnPIClear;
        private ComButton btnPISave;
        private Panel panel10;
        private ClsComboBox cboPIPayMode;
        private Label label11;
        private Panel panel11;
        private clsAlphaNumTbx txtPIReferenceNo;
        private Label label12;
        private ClsNumbers txtPILateFee;
        private Label label13;
        private Label label32;
        private ClsNumbers txtPIPaidAmount;
        private clsAlphaNumTbx txtPIRemarks;
        private Label label48;
        private Label label50;
        private clsAlphaNumTbx txtPIProvReceipt;
        private Label label84;
        private Label lblPIDisc;
        private Label label127;
        private ClsNumbers txtPIDisc;
        private ClsNumbers txtPITaxRate;
        private RadioButton rdbPIDiscPer;
        private RadioButton rdbPIDiscAmt;
        private DateTimePicker dtpPIPayDate;
        private ClsNumbers txtPIDiscount;
        private GroupBox gbPIChequeDetails;
        private DateTimePicker dtpPIChequeDDDate;
        private Label label132;
        private clsAlphaNumTbx txtPIBankAddress;
        private Label label133;
        private clsChar txtPIBankName;
        private Label label137;
        private ClsNumbers txtPIChequeDDNo;
        private Label label138;
        private ClsNumbers txtPITotalPayableAmount;
        private ClsNumbers txtPITaxAmount;
        private ClsNumbers txtPIPaymentAmount;
        private Label label139;
        private Label label140;
        private Label label141;
        private Label label142;
        private Label label143;
        private ClsNumbers txtPIInstallment;
        private Label label3;
        private Label label14;
        private Label label8;
        private Label label5;
        private Label label6;
        private ClsNumbers txtPIOtherFee;
        private ClsNumbers txtPITuitionFee;
        private CheckBox chkPIDNCF;
        private DateTimePicker dtpPIInstDate;
        private Label label15;
        private Label lblPIInstNo;
        private Label lblPIRemaining;
        private Label label155;
        private Label label154;
        private Label label153;
        private Label label152;
        private Label label151;
        private Label label150;
        private Label label149;
        private Label lblPILateFeePaid;
        private Label lblPITaxPaid;
        private Label lblPIDiscountGiven;
        private Label lblPIOtherFeePaid;
        private Label lblPITuitionAmtPaid;
        private Label lblPIInstallment;
        private Panel pnlPISummary;
        private Panel pnlPIPaidLables;
        private Label label25;
        private Label lblPIPaidAmount;
        private Label lblPITotalPayableAmount;
        private PictureBox pbPICurrentInstallment;
        private Label label95;
        private Label label29;
        private Panel pnlSIPaidDetails;
        private Panel pnlSISetInstallments;
        private TextBox txtSICurrentRemaining;
        private Panel pnlSIDiscount;
        private Label lblSIPer;
        private ClsNumbers txtSIDisc;
        private RadioButton rdbSIDiscPer;
        private RadioButton rdbSIDiscAmt;
        private ClsNumbers txtSIDiscountAmount;
        private Label label144;
        private Label label16;
        private GroupBox groupBox2;
        private Label lblCashInBankRefund;
        private Label lblCashInHandRefund;
        private Label label23;
        private Label label30;
        private Panel pnlChequeNoRefund;
        private Label lblBankBalanceRefund;
        /// <summary>
        /// Controls for payment processing: a deposit grid searched by date range and bank, a
        /// status choice, a cheque bounce date and a deposit slip image.
        /// </summary>
        private GroupBox gbPaymentProcessing;
        private Label lblChequeNoBounce;
        private clsAlphaNumTbx txtRemarkPP;
        private Label label125;
        private ComButton btnGoSearchPaymentProcessing;
        private Label label120;
        private Label label121;
        private Label label122;
        private DateTimePicker dtpToDateDeposit;
        private DateTimePicker dtpFromDtDeposit;
        private ClsComboBox cboDepositBankName;
        private ComButton btnRemoveImage;
        private ComButton btnProcessingCancel;
        private ComButton btnProcessingClear;
        private ComButton btnProcessingSave;
        private ComButton btnSlipBrowser;
        private clsAlphaNumTbx txtBranchAddress;
        private ClsNumbers txtProcessingAccNo;
        private clsAlphaNumTbx txtPayMode;
        private clsAlphaNumTbx txtStudentName;
        private ClsGridControl dgvDepositGrid;
        private Label lblChequeBounceDate;
        private DateTimePicker dtChequeBounceDate;
        private Label label108;
        private PictureBox pbSlipPreview;
        private Label label109;
        private TextBox txtDepositSlipPath;
        private Label label110;
        private Label label111;
        private Label label112;
        private DateTimePicker dtDateDeposit;
        private ComboBox cboStatus;
        private Label label113;
        private Label label114;
        private Label label115;
        private DateTimePicker dtpChequeDatePP;
        private Label label116;
        private Label label117;
        private Label label118;
        private ComButton btnProcessingDelete;
        /// <summary>
        /// Round-off amounts shown separately on the monthly, other-fees and installment tabs.
        /// </summary>
        private ClsNumbers txtRoundOffM;
        private Label label94;
        private ClsNumbers txtRoundOffOF;
        private Label label145;
        private ClsNumbers txtRoundOffPI;
        private Label label146;
        private Label label148;
        private Label lblPIRound;
        private PictureBox pbPIInfo;
        /// <summary>
        /// Options to print the balance on receipts for the monthly, other-fees and installment
        /// tabs. Load resets only the monthly one.
        /// </summary>
        private CheckBox chkPrintBalanceMP;
        private CheckBox chkPrintBalanceOF;
        private CheckBox chkPrintBalancePI;
        private PictureBox pbSiblingMP;
        private PictureBox pbSiblingOF;
        private PictureBox pbSiblingPI;
        private PictureBox pbSiblingSI;
        private Label label147;
        private Label label85;
        private Label lblClassSessionOF;
        private Label label157;
        private Label lblFeeCategoryOF;
        private Label lblPIFeeCategory;
        private Label lblFeeCategoryM;
        private Label label107;
        private Label label156;
        /// <summary>
        /// Public so other code can switch tabs or read the grids. Load compares OpenTagPageName
        /// with these field names as literal strings, so renaming a tab field here breaks that
        /// lookup.
        /// </summary>
        public TabControl tabControl1;
        public TabPage tabRefund;
        public TabPage tabMonthlyPayment;
        public TabPage tabOtherFees;
        public TabPage tabFeeDeposits;
        public TabPage tabPaymentProcessing;
        public TabPage tabBouncedCheque;
        public TabPage tabInstallment;
        public ClsGridControl dgvMonthlyDetails;
        public ClsGridControl dgvOtherFeesDetails;
        public ListView lvFeesMonths;
        public ClsGridControl dgvPIPaymentDetails;
        #endregion

        #region Form Methods
        /// <summary>
        /// Runs once when the form is first shown. If the session has not started yet, it stops
        /// there: it shows the warning and queues a close, and skips the user, tab and permission
        /// setup.
        /// </summary>
        private void frmPayment_Load(object sender, EventArgs e)
        {
            // Compares only the date parts. A fiscal start later than today means the session is
            // still in the future, so no payment can be taken. A start on today's date passes.
            if (getSettings.dS_Fiscal.Date > DateTime.Now.Date)
            {
                // The month is formatted as "MMM-yyyy", a three-letter month name followed by a
                // four-digit year.
                getSettings.Message_Warning("Cannot make payment for session " + getSettings.s_Session + " now." + Environment.NewLine + "Payment for this session can be done in " + getSettings.dS_Fiscal.Date.ToString("MMM-yyyy"), "School Magica");
                // Close is posted through BeginInvoke rather than called directly. It then runs
                // after the Load handler returns and the form has finished opening, not from
                // inside Load.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                // The three remark checkboxes start unticked on every open, so remarks print only
                // when the user chooses them again.
                chkMonthlyRemark.Checked = false;
                chkOtherRemark.Checked = false;
                chkRefundRemark.Checked = false;
                chkPrintBalanceMP.Checked = false;
                

                // User is a member of this class declared outside this file; it takes the
                // logged-in user name at load time.
                User = GlobalClass.strUser;

                // Read once from the main window's static field. It decides which tab opens and
                // whether a student is preselected.
                string OpenTagPageName = frmMainMDI.OpenTagPageName;

                if (!(string.IsNullOrEmpty(OpenTagPageName)))
                {
                    // The student id comes from the static field, so it reflects the last
                    // StudentId set on any instance before this load.
                    iSId = m_Studid;
                    //Search with required page
                    if (OpenTagPageName == "tabMonthlyPayment")
                    {
                        tabControl1.SelectedTab = tabMonthlyPayment;
                        // Called by hand because assigning the tab that is already selected raises
                        // no SelectedIndexChanged event. The null sender and args mean the handler
                        // must not depend on them. The student is chosen only after this setup has
                        // run.
                        tabControl1_SelectedIndexChanged(null, null);
                        cboStudNmMonthly.SelectedValue = iSId;
                    }
                    else if (OpenTagPageName == "tabOtherFees")
                    {
                        // For other fees the tab-change handler is not called by hand. Any setup
                        // therefore depends on the tab actually changing.
                        tabControl1.SelectedTab = tabOtherFees;
                        cboStudNmOtherFees.SelectedValue = iSId;
                    }
                    else if (OpenTagPageName == "tabInstallment")
                    {
                        // Late fee details are loaded before the installment tab is selected and
                        // the student is set, so they are in place when the student selection
                        // takes effect.
                        LateFeeDetails();
                        tabControl1.SelectedTab = tabInstallment;
                        cboPIStudentName.SelectedValue = iSId;
                    }
                }
                else
                    tabControl1_SelectedIndexChanged(null, null);

                // Draw is raised only when the tooltip is owner-drawn. Because the handler is
                // attached in Load, it is added once per form instance.
                tooltip.Draw += new DrawToolTipEventHandler(tooltip_Draw);

                // The form's own enum value is cast to int to identify it for permission checks.
                // This runs last, after the tab and student selection above.
                getSettings.UserPermission((int)frmMainMDI.FormName.frmPayment);
            }
        }
        /// <summary>
        /// Passes the message type to cEntity.IsAutoSMS. Callers that omit it get "Payment".
        /// </summary>
        void AutoSMS(string sMsgType = "Payment")
        {
            cEntity.IsAutoSMS(sMsgType);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Backed by the static m_Studid, so setting it on one instance changes the value every
        /// instance sees. It must be set before the form loads for the student to be preselected.
        /// </summary>
        public int StudentId
        {
            set { m_Studid = value; }
            get { return m_Studid; }
        }

        /// <summary>
        /// Stores into CourseIds, a class member declared outside this file.
        /// </summary>
        public string CourseID
        {
            set { CourseIds = value; }
            get { return CourseIds; }
        }

        public string CourseName
        {
            get { return m_CourseName; }
            set { m_CourseName = value; }
        }

        public string StudentName
        {
            get { return m_StudName; }
            set { m_StudName = value; }
        }
        #endregion

    }
}
