/*
 * Lets the user pick the months of one optional fee for a student, totals their charges, applies a
 * discount as an amount or a percent and hands the result back through the public m_s fields. Load
 * reads the fee's description and amount from OptionalFees, then SetMonths builds twelve checkable
 * month items whose Tag holds each month's charge and colours them from StudentsOtherFees and the
 * excluded-month list. Check events add or subtract a Tag from txtAmount and call calculate, which
 * fills the discount and final amount. The ChangedBySystem flag marks changes made in code, so the
 * handlers leave the running total alone for them. m_iOtherFeesId, m_StudId and m_InstId must be
 * set before Load or setDefultMonths runs, since every query uses them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SM.Forms
{
    public partial class frmOtherFeesPopup : Form
    {
        public frmOtherFeesPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Id of the OptionalFees row shown; also filters every StudentsOtherFees query.
        /// </summary>
        public int m_iOtherFeesId = 0;
        public int m_StudId = 0;
        public int m_InstId = 0;
        /// <summary>
        /// Fee for one month, read in Load; each new month item gets it as its Tag.
        /// </summary>
        public double m_dOtherFees = 0;
        /// <summary>
        /// Session id is read once, when the form is constructed.
        /// </summary>
        int iSessionId = SM.Class.getSettings.s_iSessionId;
        /// <summary>
        /// True while code sets Checked, telling lvOtherFeesMonths_ItemChecked not to change
        /// txtAmount or undo the change.
        /// </summary>
        bool ChangedBySystem = false;
        string sSQL = "";
        SM.Class.clsGetData GetData = new Class.clsGetData();

        /// <summary>
        /// Result fields: set by btnOK_Click, reset to "0" or "" by btnCancel_Click.
        /// </summary>
        public string m_sAmount = "0";
        public string m_sDiscount = "0";
        public string m_sFinalAmount = "0";
        public string m_sMonths = "";
        public string m_sMonthIds = "";

        private void frmOtherFeesPopup_Load(object sender, EventArgs e)
        {
            sSQL = @"SELECT opf.FeesId,opf.Discription,opf.DisplayName,opf.Amount " +
                                " FROM OptionalFees opf " +
                                " WHERE opf.FeesId=" + m_iOtherFeesId + " ";
            System.Data.DataTable dt = GetData.getInfo(sSQL, "OptionalFees").Tables[0];

            // With no matching fee row both labels are emptied, and an empty lblFees later stops
            // check events from changing txtAmount.
            if (dt.Rows.Count > 0)
            {
                lblOthreFees.Text = dt.Rows[0]["Discription"].ToString();
                if (double.TryParse(dt.Rows[0]["Amount"].ToString(), out m_dOtherFees))
                { }
                lblFees.Text = m_dOtherFees.ToString();
            }
            else
            {
                lblOthreFees.Text = "";
                lblFees.Text = "";
            }
            SetMonths();
        }
        /// <summary>
        /// Fills the list, then marks paid months red, the current instalment's months green and
        /// excluded months silver; the later steps can override the earlier ones for the same
        /// month.
        /// </summary>
        private void SetMonths()
        {
            // A start month of 0 or less falls back to January.
            int startMonth = SM.Class.getSettings.s_iAS_StartMonth > 0 ? SM.Class.getSettings.s_iAS_StartMonth : 1;
            // The genitive name array has 13 entries; only indexes 0 to 11 are read here.
            string[] months = CultureInfo.CurrentCulture.DateTimeFormat.MonthGenitiveNames;
            lvOtherFeesMonths.Items.Clear();

            // i indexes the zero-based name array, j is the month count and k counts items added.
            // With start month 4, i runs 3 to 11 (nine items), wraps to -1 then 0 to 2, and after
            // the twelfth item k is 13 and the loop breaks.
            int i = startMonth - 1, j = 12, k = 1;
            if (!ChangedBySystem)
            {
                for (; i < j; i++)
                {
                    ListViewItem lv1 = new ListViewItem();
                    lv1.Text = months[i];
                    // Name holds the month number 1 to 12, matched later against MonthId and the
                    // excluded list.
                    lv1.Name = (i + 1).ToString();//Update self to MonthId
                    lv1.Tag = m_dOtherFees.ToString();  //Items Tag property to Store Value
                    ChangedBySystem = true;
                    lvOtherFeesMonths.Items.Add(lv1);
                    ChangedBySystem = false;
                    if (i == j - 1)
                    {
                        i = -1;
                    }
                    k++;
                    if (k > j)
                    {
                        break;
                    }
                }

                //#### Disabling the months which are already paid
                DataSet ds = GetData.getInfo("SELECT MonthId FROM StudentsOtherFees WHERE StudId=" + m_StudId + " " +
                    " AND SessionId=" + iSessionId + " AND OtherFeesId=" + m_iOtherFeesId + "", "Temp");
                // A paid month gets Tag "0", so it adds nothing to the total and btnOK_Click skips
                // it, and red, which lvOtherFeesMonths_ItemCheck uses to lock it.
                for (int u = 0; u < ds.Tables[0].Rows.Count; u++)
                {
                    int monthId = Convert.ToInt16(ds.Tables[0].Rows[u]["MonthId"]);
                    for (int v = 0; v < lvOtherFeesMonths.Items.Count; v++)
                    {
                        if (Convert.ToInt32(lvOtherFeesMonths.Items[v].Name) == monthId)
                        {
                            lvOtherFeesMonths.Items[v].Tag = "0";
                            ChangedBySystem = true;
                            lvOtherFeesMonths.Items[v].Checked = true;
                            lvOtherFeesMonths.Items[v].ForeColor = Color.Red;
                            ChangedBySystem = false;
                        }
                    }
                }

                // Only when editing an instalment are its months reloaded, with their saved
                // amounts restored as Tags.
                if (m_InstId > 0)
                {
                    ds = GetData.getInfo("SELECT MonthId,Amount,Discount FROM StudentsOtherFees WHERE StudId=" + m_StudId + " " +
                        " AND  SessionId=" + iSessionId + " AND InstId=" + m_InstId + " AND OtherFeesId=" + m_iOtherFeesId + "", "Temp");

                    double dAmount = 0, dFinalAmount = 0, dDiscount = 0; int monthId;
                    for (int u = 0; u < ds.Tables[0].Rows.Count; u++)
                    {
                        monthId = Convert.ToInt16(ds.Tables[0].Rows[u]["MonthId"]);
                        if (double.TryParse(ds.Tables[0].Rows[u]["Amount"].ToString(), out dAmount))
                        { }

                        double disc = 0;
                        // The stored discount is only read while the discount panel is enabled;
                        // otherwise it counts as 0.
                        if (pnlDiscount.Enabled)
                        {
                            if (double.TryParse(ds.Tables[0].Rows[u]["Discount"].ToString(), out disc))
                            { }
                        }

                        for (int v = 0; v < lvOtherFeesMonths.Items.Count; v++)
                        {
                            if (Convert.ToInt32(lvOtherFeesMonths.Items[v].Name) == monthId)
                            {
                                lvOtherFeesMonths.Items[v].Tag = dAmount.ToString();
                                ChangedBySystem = true;
                                lvOtherFeesMonths.Items[v].Checked = true;
                                lvOtherFeesMonths.Items[v].ForeColor = Color.Green;
                                dFinalAmount = dFinalAmount + dAmount;
                                dDiscount = dDiscount + disc;
                                ChangedBySystem = false;
                            }
                        }
                    }
                    // The total comes from the saved amounts, not from the fee; setting
                    // txtSetMonthlyDisc fires its TextChanged and so recomputes the final amount.
                    txtAmount.Text = dFinalAmount.ToString();
                    // The summed discount is rounded to two places, e.g. 10.125 becomes 10.13.
                    txtSetMonthlyDisc.Text = Math.Round(dDiscount, 2, MidpointRounding.AwayFromZero).ToString();
                }
                // Excluded Months item change
                string excludedMonths = SM.Class.cEntity.getStudentExcludedMonths("", m_StudId, m_iOtherFeesId, false);
                foreach (var item in lvOtherFeesMonths.Items.Cast<ListViewItem>())
                {
                    if (excludedMonths.Split(',').ToArray().Contains(item.Name.ToString()))
                    {
                        item.Checked = false;
                        item.ForeColor = Color.Silver;
                        item.Tag = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Undoes user toggles of locked months, otherwise adds or subtracts the item's Tag from
        /// txtAmount and recalculates.
        /// </summary>
        private void lvOtherFeesMonths_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Mono does not keep ItemCheck's NewValue, so a paid or excluded month is set back here.
            if (!ChangedBySystem && ((e.Item.ForeColor == Color.Red && !e.Item.Checked) || (e.Item.ForeColor == Color.Silver && e.Item.Checked)))
            {
                ChangedBySystem = true;
                e.Item.Checked = !e.Item.Checked;
                ChangedBySystem = false;
                return;
            }
            if (!String.IsNullOrEmpty(lblFees.Text))
            {
                if (!ChangedBySystem)
                {
                    ChangedBySystem = true;
                    if (e.Item.Checked)
                    {
                        // E.g. total 500 and Tag 250: ticking gives 750, unticking back gives 500.
                        txtAmount.Text = (Convert.ToDouble(txtAmount.Text) + Convert.ToDouble(e.Item.Tag)).ToString();
                    }
                    else if (!e.Item.Checked)
                    {
                        txtAmount.Text = (Convert.ToDouble(txtAmount.Text) - Convert.ToDouble(e.Item.Tag)).ToString();
                    }
                    ChangedBySystem = false;
                }
            }
            // calculate also runs for changes made in code, keeping the discount and final amount
            // in step.
            calculate();
        }

        /// <summary>
        /// Red (paid) and silver (excluded) months keep their current check state, whatever the
        /// user clicks.
        /// </summary>
        private void lvOtherFeesMonths_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (lvOtherFeesMonths.Items[e.Index].ForeColor == Color.Red || lvOtherFeesMonths.Items[e.Index].ForeColor == Color.Silver)
                e.NewValue = e.CurrentValue;
        }
        /// <summary>
        /// Switching mode clears the discount to "0", which recalculates through TextChanged.
        /// </summary>
        private void rdbDisc_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbDiscAmt.Checked)
                lblPercSign.Visible = false;
            else
                lblPercSign.Visible = true;
            txtSetMonthlyDisc.Text = "0";
        }

        /// <summary>
        /// m_sDiscount takes the computed discount, not the text typed in txtSetMonthlyDisc.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            m_sAmount = txtAmount.Text.Trim();
            m_sDiscount = txtMonthlyDiscount.Text.Trim();
            m_sFinalAmount = txtFinalAmount.Text.Trim();
            m_sMonths = "";
            m_sMonthIds = "";
            foreach (ListViewItem item in lvOtherFeesMonths.CheckedItems)
            {
                // Items with Tag 0 (paid or excluded) are left out even if checked.
                if (Convert.ToDouble(item.Tag) > 0)
                {
                    m_sMonthIds = (m_sMonthIds + item.Name + ",");
                    m_sMonths = m_sMonths + CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(Convert.ToInt16(item.Name)) + ", ";
                }
            }
            // Trim drops the trailing space before TrimEnd drops the comma; months 4 and 5 give
            // "4,5" and, under an English culture, "Apr, May".
            m_sMonths = m_sMonths.Trim().TrimEnd(',');
            m_sMonthIds = m_sMonthIds.Trim().TrimEnd(',');

            this.Close();
        }

        /// <summary>
        /// Reloads the list, ticks every unpaid month from the first listed month up to the current
        /// month, sets the total and returns the result through btnOK_Click. E.g. start month 4,
        /// current month 6 and Tag 250: April to June give 750.
        /// </summary>
        public void setDefultMonths()
        {
            frmOtherFeesPopup_Load(null, null);
            int iCurrentMonth = DateTime.Now.Month;
            double dAmount = 0;

            for (int x = 0; x < lvOtherFeesMonths.Items.Count; x++)
            {
                double amount = 0;
                if (double.TryParse(lvOtherFeesMonths.Items[x].Tag.ToString(), out amount))
                { }
                if (amount > 0) //Check only if not already paid
                {
                    ChangedBySystem = true;
                    lvOtherFeesMonths.Items[x].Checked = true;
                    // Each ticked month adds its Tag, the saved amount of a restored month.
                    dAmount = dAmount + amount;
                    ChangedBySystem = false;
                    // The loop stops at the current month whether or not that month is paid.
                    if (Convert.ToInt32(lvOtherFeesMonths.Items[x].Name) == iCurrentMonth)
                    {
                        break;
                    }
                }
                else
                {
                    if (Convert.ToInt32(lvOtherFeesMonths.Items[x].Name) == iCurrentMonth)
                    {
                        break;
                    }
                }
            }

            // The total is replaced by the sum of the ticked Tags, not added to the old value.
            txtAmount.Text = dAmount.ToString();
            calculate();

            btnOK_Click(null, null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_sAmount = "0";
            m_sDiscount = "0";
            m_sFinalAmount = "0";
            m_sMonths = "";
            m_sMonthIds = "";
            this.Close();
        }
        /// <summary>
        /// Reads the total and the entered discount (text that does not parse counts as 0) and
        /// writes the discount and final amount. In percent mode, 1000 at 15 gives a discount of
        /// 150 and a final amount of 850.
        /// </summary>
        private void calculate()
        {
            double TAmount = 0, FAmount = 0, dDiscount = 0, percent = 0;
            if (double.TryParse(txtAmount.Text, out TAmount))
            { }
            if (double.TryParse(txtSetMonthlyDisc.Text, out percent))
            { }

            if (rdbDiscAmt.Checked)
            {
                // E.g. total 500 and discount 600: it warns, clears the box and returns, leaving
                // the last discount and final amount; clearing fires TextChanged, which
                // recalculates with a discount of 0.
                if (TAmount < percent)
                {
                    Class.getSettings.Message_Warning("Discount Amount cannot be greater than the Other Fees.", "School Magica");
                    txtSetMonthlyDisc.Text = "";
                    txtSetMonthlyDisc.Focus();
                    return;
                }
                dDiscount = percent;
            }
            else if (rdbDiscPerc.Checked)
            {
                // Percent mode only caps the value at 100.
                if (percent > 100)
                {
                    Class.getSettings.Message_Warning("Discount percentage cannot be greater than 100%.", "School Magica");
                    txtSetMonthlyDisc.Text = "";
                    txtSetMonthlyDisc.Focus();
                    return;
                }
                dDiscount = TAmount * (percent / 100);
            }
            FAmount = TAmount - dDiscount;

            txtMonthlyDiscount.Text = dDiscount.ToString();
            txtFinalAmount.Text = FAmount.ToString();
        }

        /// <summary>
        /// Every edit of the entered discount recalculates at once.
        /// </summary>
        private void txtSetMonthlyDisc_TextChanged(object sender, EventArgs e)
        {
            calculate();
        }
    }
}
