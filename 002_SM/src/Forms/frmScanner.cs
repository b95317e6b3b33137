/*
 * A borderless form with two tabs: one scans a page and shows it, the other lists students for
 * installment payments. Selecting the Installment tab refills the student combo through
 * setStudName, using the session held in Class.getSettings.s_iSessionId. The search icon opens a
 * modal dialog and then selects the returned student in that same combo. Resizing hands layout to
 * the Validation helper. button1 runs the network listing in getIPAddress and then closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

using SM.Class;
using System.Net.NetworkInformation;
using System.Management;
using System.Diagnostics;
using Microsoft.VisualBasic;

namespace SM.Forms
{
    public class frmScanner : Form
    {


        #region Class Object
        /// <summary>
        /// Database helper; on this form it only fills the student combo in setStudName.
        /// </summary>
        Class.clsGetData GetData = new Class.clsGetData();
        /// <summary>
        /// Helper whose SetFrmSize is called on every Resize of this form.
        /// </summary>
        Class.Validation val = new Class.Validation();
        #endregion

        public frmScanner()
        {
            InitializeComponent();
          
        }

        /// <summary>
        /// Scans only with the first device returned and shows only the first image. If no device
        /// is found, or the scan returns no images, the picture box keeps its current image.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            List<string> deviceList = WIAScanner.GetDevices();
            if (deviceList.Count > 0)
            {
                List<Image> imagelist = WIAScanner.Scan(deviceList[0].ToString());
                if (imagelist.Count > 0)
                    pictureBox1.Image = imagelist[0];
            }
        }

        /// <summary>
        /// getIPAddress runs synchronously, so the form closes only after the command's output has
        /// been read.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            getIPAddress();
            this.Close();
        }

        private void frmScanner_Resize(object sender, EventArgs e)
        {
            val.SetFrmSize(this);
        }

        /// <summary>
        /// The tab is matched by its Name string, so renaming tpInstallment stops the refill. The
        /// list is rebuilt on every visit with type 1, and the first entry is selected.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (tabControl1.SelectedTab.Name == "tpInstallment")
            {
                setStudName(cboStudNmInsallment, 1);
                cboStudNmInsallment.SelectedIndex = 0;

            }
        }

        #region Student Name
        /// <summary>
        /// Builds the student list for the current session. iType picks the extra filter: 3 keeps
        /// students with a PaymentDetails row where PaymentMode=0; 4 keeps students whose StudPay
        /// sums above zero in InstallmentDetails; 1 and 2 match ClassFees.FeesType; any other value
        /// adds no filter. Example: iType 1 produces " AND cf.FeesType='1'" plus " AND sr.RTE=False
        /// ".
        /// </summary>
        private void setStudName(ComboBox cbo, int iType)
        {
            string strBy = "";
            string sSql;
            string rte = "";
            if (iType == 3)
                strBy = " AND sr.StudId IN (SELECT StudId FROM PaymentDetails WHERE SessionId=" + Class.getSettings.s_iSessionId + " AND PaymentMode=0)";
            else if (iType == 4)
                strBy = " AND sr.StudId IN (SELECT StudId FROM InstallmentDetails WHERE SessionId=" + Class.getSettings.s_iSessionId + " GROUP BY StudId HAVING SUM(StudPay)>0 )";
            else if (iType == 1)
                strBy = " AND cf.FeesType='1'";
            else if (iType == 2)
                strBy = " AND cf.FeesType='2'";
            // The RTE=False restriction is added for every type except 0 and 4.
            if (iType != 0 && iType != 4)
                rte = " AND sr.RTE=False ";

            // The display text is "first middle last (registration number)", joined with &. Rows
            // are ordered by that same expression, so the combo sorts by the text the user sees.
            sSql = "SELECT DISTINCT sr.StudID,(sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')')  AS StudentName,cf.FeeAmount,cf.FeesType " +
                  "FROM (StudentReg AS sr INNER JOIN StudentClass AS sc ON sr.StudID=sc.StudID) INNER JOIN ClassFees cf ON (sc.ClassFeeID=cf.ClassFeeID) " +
                  "WHERE sr.Reg=1 AND sc.SessionId =" + Class.getSettings.s_iSessionId + strBy + " AND sr.StudStatus=1 "+ rte + " ORDER BY (sr.fName &' '& sr.MName &' '& sr.LName &' ('& sr.RegistrationNumber &')') ";

            // StudentName becomes the displayed text and StudId the value, which
            // showStudentStaffSearch later matches through SelectedValue.
            GetData.Fillcombo_Distinct(cbo, sSql, "StudentName", "StudId", true);
        }

        /// <summary>
        /// Opens the search dialog modally, with registration type 1 and the given payment type.
        /// The returned iRegId is then selected in cbo. If that id is not in the list and the list
        /// has items, the first item is selected instead. The returned id is still the dialog's
        /// value, even when the fallback picked a different entry.
        /// </summary>
        private int showStudentStaffSearch(ComboBox cbo, int iPaymentType)
        {
            frmStudentStaffSearch objForm = new frmStudentStaffSearch();
            objForm.m_RegType = 1;
            objForm.m_NavigationFrom = 0;
            objForm.m_For = iPaymentType;
           
            objForm.ShowDialog();
            objForm.Dispose();
            cbo.SelectedValue = objForm.iRegId;
            if (cbo.SelectedIndex == -1 && cbo.Items.Count > 0)
                cbo.SelectedIndex = 0;
            return objForm.iRegId;
        }
       
        private void pbStudNmSearchInstallment_Click(object sender, EventArgs e)
        {
            // Passes 1, the same type used when filling this combo on tab selection.
            showStudentStaffSearch(cboStudNmInsallment, 1);
        }

        private void cboStudNmInsallment_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Runs "net view" with no window. Redirection requires UseShellExecute to be false.
        /// </summary>
        private void getIPAddress()
        {
            Process p = new Process();
            p.StartInfo.FileName = "net.exe";
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.Arguments = "view";
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardError = true;
            p.Start();
            // Reads standard output to the end of the stream before waiting for exit, so the child
            // process is not blocked by a full output pipe.
            StreamReader s = new StreamReader(p.StandardOutput.BaseStream, p.StandardOutput.CurrentEncoding);
            ListBox l = new ListBox();
            string line = "";
            while ((line = s.ReadLine()) != null)
            {

                if (line.StartsWith("\\"))
                {
                }
            }
            s.Close();
            // Once the output stream has ended, waits at most one second for the process to exit.
            p.WaitForExit(1000); // Give some timeout time for net view command to finish
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the custom controls that InitializeComponent constructs with it, so
            // they are disposed here together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Controls laid out by InitializeComponent. The Installment controls sit in three docked
        /// panels: top for student and fee fields, middle for pay mode and cheque details, bottom
        /// for remarks, receipt choice and actions.
        /// </summary>
        private SM.UserComponents.ComButton btnScan;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpScanner;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tpInstallment;
        private System.Windows.Forms.GroupBox gbPayment;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel pnlIPMiddle;
        private System.Windows.Forms.Panel pnlIPBotthom;
        private System.Windows.Forms.Panel pnlIPTop;
        private System.Windows.Forms.Panel pnlSearchStudNmInstallment;
        private UserComponents.ClsComboBox cboStudNmInsallment;
        private System.Windows.Forms.PictureBox pbStudNmSearchInstallment;
        private System.Windows.Forms.Label lblClassSessionI;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label lblStudName;
        private UserComponents.clsAlphaNumTbx txtRegNo1;
        private UserComponents.clsAlphaNumTbx txtTax;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ListView lstfeestypes;
        private System.Windows.Forms.Label label29;
        private UserComponents.ClsNumbers txtInstTax;
        private UserComponents.ClsNumbers txtClassFee;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private UserComponents.ComButton btnTaxSet;
        private UserComponents.clsAlphaNumTbx txtotherfeespaid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOtherFees;
        private System.Windows.Forms.Label label2;
        private UserComponents.ComButton btnSetInstallment;
        private UserComponents.ClsNumbers txtNoOfInstallment;
        private System.Windows.Forms.Label lblSetInstallment;
        private System.Windows.Forms.TextBox txtInstlCategory;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox lblRemainingAmount;
        private System.Windows.Forms.TextBox lblDiscount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Panel pnlReferenceNoIP;
        private UserComponents.clsAlphaNumTbx txtReferenceNoIP;
        private System.Windows.Forms.Label label132;
        private UserComponents.ClsComboBox cboPayMode_Installment;
        private System.Windows.Forms.GroupBox gbChequeDD_Installment;
        private System.Windows.Forms.DateTimePicker dtInstChequeDate;
        private System.Windows.Forms.Label lblInstChequeDate;
        private UserComponents.clsAlphaNumTbx txtBankAddress;
        private System.Windows.Forms.Label lblBankBranch;
        private UserComponents.clsChar txtBankName;
        private System.Windows.Forms.Label lblBankName;
        private UserComponents.ClsNumbers txtCheckno;
        private System.Windows.Forms.Label lblChequeNo;
        private System.Windows.Forms.CheckBox chkRemark;
        private UserComponents.clsAlphaNumTbx txtRemarks;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.RadioButton rdbSinglePrint;
        private System.Windows.Forms.RadioButton rdbDoublePrint;
        private UserComponents.ComButton btnSchCancel;
        private UserComponents.ComButton btnPrintSchd;
        private UserComponents.ComButton btnEditSchd;
        private UserComponents.ComButton btnDiscount;
        private UserComponents.ComButton btnRecipt;
        private UserComponents.ComButton btnCancel;
        private UserComponents.ComButton btnSave;
        /// <summary>
        /// Container passed to each SM.UserComponents control when it is constructed, and disposed
        /// in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Creates the controls, suspends layout while setting their properties, and resumes layout
        /// at the end. The handlers attached here are the tab Selected event, button1, btnScan, the
        /// search icon, the student combo change and form Resize. The cheque group and pay-mode
        /// combo start hidden; Save and Receipt start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScanner));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpScanner = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tpInstallment = new System.Windows.Forms.TabPage();
            this.gbPayment = new System.Windows.Forms.GroupBox();
            this.pnlIPMiddle = new System.Windows.Forms.Panel();
            this.pnlIPBotthom = new System.Windows.Forms.Panel();
            this.pnlIPTop = new System.Windows.Forms.Panel();
            this.lblSetInstallment = new System.Windows.Forms.Label();
            this.txtInstlCategory = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.lblRemainingAmount = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOtherFees = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lstfeestypes = new System.Windows.Forms.ListView();
            this.lblStudName = new System.Windows.Forms.Label();
            this.pnlSearchStudNmInstallment = new System.Windows.Forms.Panel();
            this.pbStudNmSearchInstallment = new System.Windows.Forms.PictureBox();
            this.lblClassSessionI = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label133 = new System.Windows.Forms.Label();
            this.pnlReferenceNoIP = new System.Windows.Forms.Panel();
            this.label132 = new System.Windows.Forms.Label();
            this.gbChequeDD_Installment = new System.Windows.Forms.GroupBox();
            this.dtInstChequeDate = new System.Windows.Forms.DateTimePicker();
            this.lblInstChequeDate = new System.Windows.Forms.Label();
            this.lblBankBranch = new System.Windows.Forms.Label();
            this.lblBankName = new System.Windows.Forms.Label();
            this.lblChequeNo = new System.Windows.Forms.Label();
            this.btnScan = new SM.UserComponents.ComButton(this.components);
            this.txtReferenceNoIP = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.cboPayMode_Installment = new SM.UserComponents.ClsComboBox(this.components);
            this.txtBankAddress = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtBankName = new SM.UserComponents.clsChar(this.components);
            this.txtCheckno = new SM.UserComponents.ClsNumbers(this.components);
            this.btnSetInstallment = new SM.UserComponents.ComButton(this.components);
            this.txtNoOfInstallment = new SM.UserComponents.ClsNumbers(this.components);
            this.txtInstTax = new SM.UserComponents.ClsNumbers(this.components);
            this.txtClassFee = new SM.UserComponents.ClsNumbers(this.components);
            this.btnTaxSet = new SM.UserComponents.ComButton(this.components);
            this.txtotherfeespaid = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtRegNo1 = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.txtTax = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.cboStudNmInsallment = new SM.UserComponents.ClsComboBox(this.components);
            this.chkRemark = new System.Windows.Forms.CheckBox();
            this.txtRemarks = new SM.UserComponents.clsAlphaNumTbx(this.components);
            this.lblRemarks = new System.Windows.Forms.Label();
            this.rdbSinglePrint = new System.Windows.Forms.RadioButton();
            this.rdbDoublePrint = new System.Windows.Forms.RadioButton();
            this.btnSchCancel = new SM.UserComponents.ComButton(this.components);
            this.btnPrintSchd = new SM.UserComponents.ComButton(this.components);
            this.btnEditSchd = new SM.UserComponents.ComButton(this.components);
            this.btnDiscount = new SM.UserComponents.ComButton(this.components);
            this.btnRecipt = new SM.UserComponents.ComButton(this.components);
            this.btnCancel = new SM.UserComponents.ComButton(this.components);
            this.btnSave = new SM.UserComponents.ComButton(this.components);
            this.tabControl1.SuspendLayout();
            this.tpScanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpInstallment.SuspendLayout();
            this.gbPayment.SuspendLayout();
            this.pnlIPMiddle.SuspendLayout();
            this.pnlIPBotthom.SuspendLayout();
            this.pnlIPTop.SuspendLayout();
            this.pnlSearchStudNmInstallment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStudNmSearchInstallment)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlReferenceNoIP.SuspendLayout();
            this.gbChequeDD_Installment.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpScanner);
            this.tabControl1.Controls.Add(this.tpInstallment);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(624, 501);
            this.tabControl1.TabIndex = 7;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tpScanner
            // 
            this.tpScanner.Controls.Add(this.button1);
            this.tpScanner.Controls.Add(this.pictureBox1);
            this.tpScanner.Controls.Add(this.btnScan);
            this.tpScanner.Location = new System.Drawing.Point(4, 22);
            this.tpScanner.Name = "tpScanner";
            this.tpScanner.Padding = new System.Windows.Forms.Padding(3);
            this.tpScanner.Size = new System.Drawing.Size(616, 475);
            this.tpScanner.TabIndex = 0;
            this.tpScanner.Text = "Scanner";
            this.tpScanner.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(33, 421);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(123, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(413, 449);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // tpInstallment
            // 
            this.tpInstallment.Controls.Add(this.gbPayment);
            this.tpInstallment.Location = new System.Drawing.Point(4, 22);
            this.tpInstallment.Name = "tpInstallment";
            this.tpInstallment.Padding = new System.Windows.Forms.Padding(3);
            this.tpInstallment.Size = new System.Drawing.Size(616, 475);
            this.tpInstallment.TabIndex = 1;
            this.tpInstallment.Text = "Installment";
            this.tpInstallment.UseVisualStyleBackColor = true;
            // 
            // gbPayment
            // 
            this.gbPayment.Controls.Add(this.pnlIPMiddle);
            this.gbPayment.Controls.Add(this.pnlIPBotthom);
            this.gbPayment.Controls.Add(this.pnlIPTop);
            this.gbPayment.Location = new System.Drawing.Point(7, 7);
            this.gbPayment.Name = "gbPayment";
            this.gbPayment.Size = new System.Drawing.Size(602, 461);
            this.gbPayment.TabIndex = 0;
            this.gbPayment.TabStop = false;
            this.gbPayment.Text = "Installment Payment";
            // 
            // pnlIPMiddle
            // 
            this.pnlIPMiddle.Controls.Add(this.groupBox1);
            this.pnlIPMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIPMiddle.Location = new System.Drawing.Point(3, 175);
            this.pnlIPMiddle.Name = "pnlIPMiddle";
            this.pnlIPMiddle.Size = new System.Drawing.Size(596, 206);
            this.pnlIPMiddle.TabIndex = 2;
            // 
            // pnlIPBotthom
            // 
            this.pnlIPBotthom.Controls.Add(this.btnSchCancel);
            this.pnlIPBotthom.Controls.Add(this.btnPrintSchd);
            this.pnlIPBotthom.Controls.Add(this.btnEditSchd);
            this.pnlIPBotthom.Controls.Add(this.btnDiscount);
            this.pnlIPBotthom.Controls.Add(this.btnRecipt);
            this.pnlIPBotthom.Controls.Add(this.btnCancel);
            this.pnlIPBotthom.Controls.Add(this.btnSave);
            this.pnlIPBotthom.Controls.Add(this.chkRemark);
            this.pnlIPBotthom.Controls.Add(this.txtRemarks);
            this.pnlIPBotthom.Controls.Add(this.lblRemarks);
            this.pnlIPBotthom.Controls.Add(this.rdbSinglePrint);
            this.pnlIPBotthom.Controls.Add(this.rdbDoublePrint);
            this.pnlIPBotthom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlIPBotthom.Location = new System.Drawing.Point(3, 381);
            this.pnlIPBotthom.Name = "pnlIPBotthom";
            this.pnlIPBotthom.Size = new System.Drawing.Size(596, 77);
            this.pnlIPBotthom.TabIndex = 1;
            // 
            // pnlIPTop
            // 
            this.pnlIPTop.Controls.Add(this.btnSetInstallment);
            this.pnlIPTop.Controls.Add(this.txtNoOfInstallment);
            this.pnlIPTop.Controls.Add(this.lblSetInstallment);
            this.pnlIPTop.Controls.Add(this.txtInstlCategory);
            this.pnlIPTop.Controls.Add(this.label84);
            this.pnlIPTop.Controls.Add(this.lblRemainingAmount);
            this.pnlIPTop.Controls.Add(this.lblDiscount);
            this.pnlIPTop.Controls.Add(this.label4);
            this.pnlIPTop.Controls.Add(this.label1);
            this.pnlIPTop.Controls.Add(this.label29);
            this.pnlIPTop.Controls.Add(this.txtInstTax);
            this.pnlIPTop.Controls.Add(this.txtClassFee);
            this.pnlIPTop.Controls.Add(this.label15);
            this.pnlIPTop.Controls.Add(this.label14);
            this.pnlIPTop.Controls.Add(this.btnTaxSet);
            this.pnlIPTop.Controls.Add(this.txtotherfeespaid);
            this.pnlIPTop.Controls.Add(this.label3);
            this.pnlIPTop.Controls.Add(this.txtOtherFees);
            this.pnlIPTop.Controls.Add(this.label2);
            this.pnlIPTop.Controls.Add(this.txtRegNo1);
            this.pnlIPTop.Controls.Add(this.txtTax);
            this.pnlIPTop.Controls.Add(this.label32);
            this.pnlIPTop.Controls.Add(this.lstfeestypes);
            this.pnlIPTop.Controls.Add(this.lblStudName);
            this.pnlIPTop.Controls.Add(this.pnlSearchStudNmInstallment);
            this.pnlIPTop.Controls.Add(this.lblClassSessionI);
            this.pnlIPTop.Controls.Add(this.label50);
            this.pnlIPTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIPTop.Location = new System.Drawing.Point(3, 16);
            this.pnlIPTop.Name = "pnlIPTop";
            this.pnlIPTop.Size = new System.Drawing.Size(596, 159);
            this.pnlIPTop.TabIndex = 0;
            // 
            // lblSetInstallment
            // 
            this.lblSetInstallment.Location = new System.Drawing.Point(1, 134);
            this.lblSetInstallment.Name = "lblSetInstallment";
            this.lblSetInstallment.Size = new System.Drawing.Size(87, 13);
            this.lblSetInstallment.TabIndex = 169;
            this.lblSetInstallment.Text = "Set Installments :";
            // 
            // txtInstlCategory
            // 
            this.txtInstlCategory.Location = new System.Drawing.Point(239, 130);
            this.txtInstlCategory.Name = "txtInstlCategory";
            this.txtInstlCategory.Size = new System.Drawing.Size(56, 20);
            this.txtInstlCategory.TabIndex = 177;
            // 
            // label84
            // 
            this.label84.ForeColor = System.Drawing.Color.Black;
            this.label84.Location = new System.Drawing.Point(168, 133);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(76, 14);
            this.label84.TabIndex = 176;
            this.label84.Text = "Fee Category :";
            // 
            // lblRemainingAmount
            // 
            this.lblRemainingAmount.Enabled = false;
            this.lblRemainingAmount.Location = new System.Drawing.Point(393, 130);
            this.lblRemainingAmount.Name = "lblRemainingAmount";
            this.lblRemainingAmount.Size = new System.Drawing.Size(60, 20);
            this.lblRemainingAmount.TabIndex = 175;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Enabled = false;
            this.lblDiscount.Location = new System.Drawing.Point(507, 130);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(50, 20);
            this.lblDiscount.TabIndex = 174;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(453, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 173;
            this.label4.Text = "Discount :";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(296, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 172;
            this.label1.Text = "Remaining Amount :";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(230, 107);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(15, 13);
            this.label29.TabIndex = 167;
            this.label29.Text = "%";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(1, 107);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 13);
            this.label15.TabIndex = 163;
            this.label15.Text = "Class Fees :";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(135, 107);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 162;
            this.label14.Text = "Tax Rate :";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(300, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 165;
            this.label3.Text = "Other fees paid :";
            // 
            // txtOtherFees
            // 
            this.txtOtherFees.Enabled = false;
            this.txtOtherFees.Location = new System.Drawing.Point(507, 104);
            this.txtOtherFees.Name = "txtOtherFees";
            this.txtOtherFees.Size = new System.Drawing.Size(50, 20);
            this.txtOtherFees.TabIndex = 161;
            this.txtOtherFees.Text = "0";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(445, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 164;
            this.label2.Text = "Other fees :";
            // 
            // label32
            // 
            this.label32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label32.Location = new System.Drawing.Point(380, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 13);
            this.label32.TabIndex = 157;
            this.label32.Text = "Other fees :";
            // 
            // lstfeestypes
            // 
            this.lstfeestypes.CheckBoxes = true;
            this.lstfeestypes.Location = new System.Drawing.Point(449, 20);
            this.lstfeestypes.Name = "lstfeestypes";
            this.lstfeestypes.Size = new System.Drawing.Size(108, 79);
            this.lstfeestypes.TabIndex = 155;
            this.lstfeestypes.UseCompatibleStateImageBehavior = false;
            // 
            // lblStudName
            // 
            this.lblStudName.Location = new System.Drawing.Point(4, 5);
            this.lblStudName.Name = "lblStudName";
            this.lblStudName.Size = new System.Drawing.Size(81, 13);
            this.lblStudName.TabIndex = 154;
            this.lblStudName.Text = "Student Name :";
            // 
            // pnlSearchStudNmInstallment
            // 
            this.pnlSearchStudNmInstallment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearchStudNmInstallment.Controls.Add(this.cboStudNmInsallment);
            this.pnlSearchStudNmInstallment.Controls.Add(this.pbStudNmSearchInstallment);
            this.pnlSearchStudNmInstallment.Location = new System.Drawing.Point(7, 20);
            this.pnlSearchStudNmInstallment.Name = "pnlSearchStudNmInstallment";
            this.pnlSearchStudNmInstallment.Size = new System.Drawing.Size(166, 21);
            this.pnlSearchStudNmInstallment.TabIndex = 153;
            // 
            // pbStudNmSearchInstallment
            // 
            this.pbStudNmSearchInstallment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbStudNmSearchInstallment.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbStudNmSearchInstallment.Image = ((System.Drawing.Image)(resources.GetObject("pbStudNmSearchInstallment.Image")));
            this.pbStudNmSearchInstallment.Location = new System.Drawing.Point(148, 0);
            this.pbStudNmSearchInstallment.Name = "pbStudNmSearchInstallment";
            this.pbStudNmSearchInstallment.Size = new System.Drawing.Size(18, 16);
            this.pbStudNmSearchInstallment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStudNmSearchInstallment.TabIndex = 143;
            this.pbStudNmSearchInstallment.TabStop = false;
            this.pbStudNmSearchInstallment.Click += new System.EventHandler(this.pbStudNmSearchInstallment_Click);
            // 
            // lblClassSessionI
            // 
            this.lblClassSessionI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblClassSessionI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassSessionI.ForeColor = System.Drawing.Color.Black;
            this.lblClassSessionI.Location = new System.Drawing.Point(279, 20);
            this.lblClassSessionI.Name = "lblClassSessionI";
            this.lblClassSessionI.Size = new System.Drawing.Size(95, 35);
            this.lblClassSessionI.TabIndex = 152;
            // 
            // label50
            // 
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(237, 23);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 23);
            this.label50.TabIndex = 151;
            this.label50.Text = "Class  :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(596, 206);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Installments";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.label133);
            this.panel2.Controls.Add(this.pnlReferenceNoIP);
            this.panel2.Controls.Add(this.cboPayMode_Installment);
            this.panel2.Controls.Add(this.gbChequeDD_Installment);
            this.panel2.Location = new System.Drawing.Point(-1, 14);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(597, 216);
            this.panel2.TabIndex = 0;
            // 
            // label133
            // 
            this.label133.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label133.Location = new System.Drawing.Point(12, 6);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(55, 13);
            this.label133.TabIndex = 133;
            this.label133.Text = "Pay Mode :";
            // 
            // pnlReferenceNoIP
            // 
            this.pnlReferenceNoIP.Controls.Add(this.txtReferenceNoIP);
            this.pnlReferenceNoIP.Controls.Add(this.label132);
            this.pnlReferenceNoIP.Location = new System.Drawing.Point(154, 3);
            this.pnlReferenceNoIP.Name = "pnlReferenceNoIP";
            this.pnlReferenceNoIP.Size = new System.Drawing.Size(237, 21);
            this.pnlReferenceNoIP.TabIndex = 132;
            // 
            // label132
            // 
            this.label132.Dock = System.Windows.Forms.DockStyle.Left;
            this.label132.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label132.Location = new System.Drawing.Point(0, 0);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(83, 21);
            this.label132.TabIndex = 39;
            this.label132.Text = "Reference No. :";
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbChequeDD_Installment
            // 
            this.gbChequeDD_Installment.Controls.Add(this.dtInstChequeDate);
            this.gbChequeDD_Installment.Controls.Add(this.lblInstChequeDate);
            this.gbChequeDD_Installment.Controls.Add(this.txtBankAddress);
            this.gbChequeDD_Installment.Controls.Add(this.lblBankBranch);
            this.gbChequeDD_Installment.Controls.Add(this.txtBankName);
            this.gbChequeDD_Installment.Controls.Add(this.lblBankName);
            this.gbChequeDD_Installment.Controls.Add(this.txtCheckno);
            this.gbChequeDD_Installment.Controls.Add(this.lblChequeNo);
            this.gbChequeDD_Installment.Location = new System.Drawing.Point(7, 20);
            this.gbChequeDD_Installment.Name = "gbChequeDD_Installment";
            this.gbChequeDD_Installment.Size = new System.Drawing.Size(384, 103);
            this.gbChequeDD_Installment.TabIndex = 24;
            this.gbChequeDD_Installment.TabStop = false;
            this.gbChequeDD_Installment.Visible = false;
            // 
            // dtInstChequeDate
            // 
            this.dtInstChequeDate.Location = new System.Drawing.Point(279, 12);
            this.dtInstChequeDate.Name = "dtInstChequeDate";
            this.dtInstChequeDate.Size = new System.Drawing.Size(98, 20);
            this.dtInstChequeDate.TabIndex = 1;
            // 
            // lblInstChequeDate
            // 
            this.lblInstChequeDate.Location = new System.Drawing.Point(246, 16);
            this.lblInstChequeDate.Name = "lblInstChequeDate";
            this.lblInstChequeDate.Size = new System.Drawing.Size(39, 13);
            this.lblInstChequeDate.TabIndex = 29;
            this.lblInstChequeDate.Text = "Date :";
            // 
            // lblBankBranch
            // 
            this.lblBankBranch.Location = new System.Drawing.Point(6, 69);
            this.lblBankBranch.Name = "lblBankBranch";
            this.lblBankBranch.Size = new System.Drawing.Size(47, 13);
            this.lblBankBranch.TabIndex = 28;
            this.lblBankBranch.Text = "Branch :";
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(6, 40);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(69, 13);
            this.lblBankName.TabIndex = 26;
            this.lblBankName.Text = "Bank Name :";
            // 
            // lblChequeNo
            // 
            this.lblChequeNo.Location = new System.Drawing.Point(6, 15);
            this.lblChequeNo.Name = "lblChequeNo";
            this.lblChequeNo.Size = new System.Drawing.Size(97, 13);
            this.lblChequeNo.TabIndex = 24;
            this.lblChequeNo.Text = "Cheque / DD No. :";
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.Transparent;
            this.btnScan.Location = new System.Drawing.Point(6, 6);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(52, 19);
            this.btnScan.TabIndex = 5;
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = false;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // txtReferenceNoIP
            // 
            this.txtReferenceNoIP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtReferenceNoIP.Location = new System.Drawing.Point(83, 0);
            this.txtReferenceNoIP.MaxLength = 50;
            this.txtReferenceNoIP.Name = "txtReferenceNoIP";
            this.txtReferenceNoIP.Size = new System.Drawing.Size(100, 20);
            this.txtReferenceNoIP.TabIndex = 40;
            // 
            // cboPayMode_Installment
            // 
            this.cboPayMode_Installment.BackColor = System.Drawing.Color.White;
            this.cboPayMode_Installment.DropDownHeight = 300;
            this.cboPayMode_Installment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayMode_Installment.ForeColor = System.Drawing.Color.Black;
            this.cboPayMode_Installment.FormattingEnabled = true;
            this.cboPayMode_Installment.IntegralHeight = false;
            this.cboPayMode_Installment.ItemHeight = 13;
            this.cboPayMode_Installment.Items.AddRange(new object[] {
            "Cash",
            "Cheque",
            "DD",
            "Card"});
            this.cboPayMode_Installment.Location = new System.Drawing.Point(69, 4);
            this.cboPayMode_Installment.Name = "cboPayMode_Installment";
            this.cboPayMode_Installment.Size = new System.Drawing.Size(79, 21);
            this.cboPayMode_Installment.TabIndex = 119;
            this.cboPayMode_Installment.Visible = false;
            // 
            // txtBankAddress
            // 
            this.txtBankAddress.Location = new System.Drawing.Point(101, 62);
            this.txtBankAddress.MaxLength = 150;
            this.txtBankAddress.Multiline = true;
            this.txtBankAddress.Name = "txtBankAddress";
            this.txtBankAddress.Size = new System.Drawing.Size(276, 38);
            this.txtBankAddress.TabIndex = 3;
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(101, 37);
            this.txtBankName.MaxLength = 50;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(276, 20);
            this.txtBankName.TabIndex = 2;
            // 
            // txtCheckno
            // 
            this.txtCheckno.Location = new System.Drawing.Point(101, 12);
            this.txtCheckno.MaxLength = 6;
            this.txtCheckno.Name = "txtCheckno";
            this.txtCheckno.Size = new System.Drawing.Size(105, 20);
            this.txtCheckno.TabIndex = 0;
            // 
            // btnSetInstallment
            // 
            this.btnSetInstallment.BackColor = System.Drawing.Color.Transparent;
            this.btnSetInstallment.ForeColor = System.Drawing.Color.Black;
            this.btnSetInstallment.Location = new System.Drawing.Point(131, 130);
            this.btnSetInstallment.Name = "btnSetInstallment";
            this.btnSetInstallment.Size = new System.Drawing.Size(37, 20);
            this.btnSetInstallment.TabIndex = 171;
            this.btnSetInstallment.Text = "Set";
            this.btnSetInstallment.UseVisualStyleBackColor = false;
            // 
            // txtNoOfInstallment
            // 
            this.txtNoOfInstallment.AcceptsReturn = true;
            this.txtNoOfInstallment.Location = new System.Drawing.Point(87, 130);
            this.txtNoOfInstallment.MaxLength = 3;
            this.txtNoOfInstallment.Name = "txtNoOfInstallment";
            this.txtNoOfInstallment.Size = new System.Drawing.Size(42, 20);
            this.txtNoOfInstallment.TabIndex = 170;
            this.txtNoOfInstallment.Text = "0";
            // 
            // txtInstTax
            // 
            this.txtInstTax.Location = new System.Drawing.Point(192, 104);
            this.txtInstTax.MaxLength = 5;
            this.txtInstTax.Name = "txtInstTax";
            this.txtInstTax.Size = new System.Drawing.Size(36, 20);
            this.txtInstTax.TabIndex = 159;
            // 
            // txtClassFee
            // 
            this.txtClassFee.Location = new System.Drawing.Point(71, 104);
            this.txtClassFee.MaxLength = 7;
            this.txtClassFee.Name = "txtClassFee";
            this.txtClassFee.Size = new System.Drawing.Size(60, 20);
            this.txtClassFee.TabIndex = 160;
            // 
            // btnTaxSet
            // 
            this.btnTaxSet.BackColor = System.Drawing.Color.Transparent;
            this.btnTaxSet.ForeColor = System.Drawing.Color.Black;
            this.btnTaxSet.Location = new System.Drawing.Point(245, 104);
            this.btnTaxSet.Name = "btnTaxSet";
            this.btnTaxSet.Size = new System.Drawing.Size(52, 20);
            this.btnTaxSet.TabIndex = 168;
            this.btnTaxSet.Text = "Set Tax";
            this.btnTaxSet.UseVisualStyleBackColor = false;
            // 
            // txtotherfeespaid
            // 
            this.txtotherfeespaid.Enabled = false;
            this.txtotherfeespaid.Location = new System.Drawing.Point(381, 104);
            this.txtotherfeespaid.Name = "txtotherfeespaid";
            this.txtotherfeespaid.Size = new System.Drawing.Size(60, 20);
            this.txtotherfeespaid.TabIndex = 166;
            // 
            // txtRegNo1
            // 
            this.txtRegNo1.Location = new System.Drawing.Point(507, 2);
            this.txtRegNo1.Name = "txtRegNo1";
            this.txtRegNo1.Size = new System.Drawing.Size(46, 20);
            this.txtRegNo1.TabIndex = 158;
            this.txtRegNo1.Visible = false;
            // 
            // txtTax
            // 
            this.txtTax.Enabled = false;
            this.txtTax.Location = new System.Drawing.Point(552, 2);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(41, 20);
            this.txtTax.TabIndex = 156;
            this.txtTax.Text = "0";
            this.txtTax.Visible = false;
            // 
            // cboStudNmInsallment
            // 
            this.cboStudNmInsallment.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboStudNmInsallment.DropDownHeight = 300;
            this.cboStudNmInsallment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStudNmInsallment.FormattingEnabled = true;
            this.cboStudNmInsallment.IntegralHeight = false;
            this.cboStudNmInsallment.ItemHeight = 13;
            this.cboStudNmInsallment.Location = new System.Drawing.Point(0, 0);
            this.cboStudNmInsallment.Name = "cboStudNmInsallment";
            this.cboStudNmInsallment.Size = new System.Drawing.Size(147, 21);
            this.cboStudNmInsallment.TabIndex = 144;
            this.cboStudNmInsallment.SelectedIndexChanged += new System.EventHandler(this.cboStudNmInsallment_SelectedIndexChanged);
            // 
            // chkRemark
            // 
            this.chkRemark.AutoSize = true;
            this.chkRemark.ForeColor = System.Drawing.Color.Black;
            this.chkRemark.Location = new System.Drawing.Point(9, 20);
            this.chkRemark.Name = "chkRemark";
            this.chkRemark.Size = new System.Drawing.Size(87, 17);
            this.chkRemark.TabIndex = 99;
            this.chkRemark.Text = "Print Remark";
            this.chkRemark.UseVisualStyleBackColor = true;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(87, 3);
            this.txtRemarks.MaxLength = 200;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(392, 45);
            this.txtRemarks.TabIndex = 98;
            // 
            // lblRemarks
            // 
            this.lblRemarks.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemarks.Location = new System.Drawing.Point(23, 3);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(55, 13);
            this.lblRemarks.TabIndex = 97;
            this.lblRemarks.Text = "Remarks :";
            // 
            // rdbSinglePrint
            // 
            this.rdbSinglePrint.AutoSize = true;
            this.rdbSinglePrint.Checked = true;
            this.rdbSinglePrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbSinglePrint.Location = new System.Drawing.Point(488, 5);
            this.rdbSinglePrint.Name = "rdbSinglePrint";
            this.rdbSinglePrint.Size = new System.Drawing.Size(94, 17);
            this.rdbSinglePrint.TabIndex = 95;
            this.rdbSinglePrint.TabStop = true;
            this.rdbSinglePrint.Text = "Single Receipt";
            this.rdbSinglePrint.UseVisualStyleBackColor = true;
            // 
            // rdbDoublePrint
            // 
            this.rdbDoublePrint.AutoSize = true;
            this.rdbDoublePrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbDoublePrint.Location = new System.Drawing.Point(488, 27);
            this.rdbDoublePrint.Name = "rdbDoublePrint";
            this.rdbDoublePrint.Size = new System.Drawing.Size(99, 17);
            this.rdbDoublePrint.TabIndex = 96;
            this.rdbDoublePrint.Text = "Double Receipt";
            this.rdbDoublePrint.UseVisualStyleBackColor = true;
            // 
            // btnSchCancel
            // 
            this.btnSchCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnSchCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchCancel.ForeColor = System.Drawing.Color.Black;
            this.btnSchCancel.Location = new System.Drawing.Point(445, 51);
            this.btnSchCancel.Name = "btnSchCancel";
            this.btnSchCancel.Size = new System.Drawing.Size(54, 23);
            this.btnSchCancel.TabIndex = 104;
            this.btnSchCancel.Text = "Cancel";
            this.btnSchCancel.UseVisualStyleBackColor = false;
            // 
            // btnPrintSchd
            // 
            this.btnPrintSchd.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintSchd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintSchd.ForeColor = System.Drawing.Color.Black;
            this.btnPrintSchd.Location = new System.Drawing.Point(339, 51);
            this.btnPrintSchd.Name = "btnPrintSchd";
            this.btnPrintSchd.Size = new System.Drawing.Size(103, 23);
            this.btnPrintSchd.TabIndex = 106;
            this.btnPrintSchd.Text = "Print Schedule";
            this.btnPrintSchd.UseVisualStyleBackColor = false;
            // 
            // btnEditSchd
            // 
            this.btnEditSchd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditSchd.Location = new System.Drawing.Point(242, 51);
            this.btnEditSchd.Name = "btnEditSchd";
            this.btnEditSchd.Size = new System.Drawing.Size(94, 23);
            this.btnEditSchd.TabIndex = 105;
            this.btnEditSchd.Text = "Edit Schedule";
            this.btnEditSchd.UseVisualStyleBackColor = true;
            // 
            // btnDiscount
            // 
            this.btnDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscount.Location = new System.Drawing.Point(502, 51);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(69, 23);
            this.btnDiscount.TabIndex = 103;
            this.btnDiscount.Text = "Discount";
            this.btnDiscount.UseVisualStyleBackColor = true;
            this.btnDiscount.Visible = false;
            // 
            // btnRecipt
            // 
            this.btnRecipt.BackColor = System.Drawing.Color.Transparent;
            this.btnRecipt.Enabled = false;
            this.btnRecipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecipt.ForeColor = System.Drawing.Color.Black;
            this.btnRecipt.Location = new System.Drawing.Point(167, 51);
            this.btnRecipt.Name = "btnRecipt";
            this.btnRecipt.Size = new System.Drawing.Size(72, 23);
            this.btnRecipt.TabIndex = 102;
            this.btnRecipt.Text = "Receipt";
            this.btnRecipt.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(116, 51);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(48, 23);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Location = new System.Drawing.Point(25, 51);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 23);
            this.btnSave.TabIndex = 100;
            this.btnSave.Text = "Save(Ctrl+S)";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // frmScanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 501);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmScanner";
            this.Text = "frmScanner";
            this.Resize += new System.EventHandler(this.frmScanner_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tpScanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tpInstallment.ResumeLayout(false);
            this.gbPayment.ResumeLayout(false);
            this.pnlIPMiddle.ResumeLayout(false);
            this.pnlIPBotthom.ResumeLayout(false);
            this.pnlIPBotthom.PerformLayout();
            this.pnlIPTop.ResumeLayout(false);
            this.pnlIPTop.PerformLayout();
            this.pnlSearchStudNmInstallment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbStudNmSearchInstallment)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlReferenceNoIP.ResumeLayout(false);
            this.pnlReferenceNoIP.PerformLayout();
            this.gbChequeDD_Installment.ResumeLayout(false);
            this.gbChequeDD_Installment.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
