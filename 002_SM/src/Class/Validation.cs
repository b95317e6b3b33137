/*
 * Shared helpers for Windows Forms screens: string checks (forbidden characters, numbers, e-mail,
 * batch time strings and DD/MM/YYYY dates), text box highlight styling, and placing forms beside
 * the main window's side panel. The date and e-mail checks report problems themselves through
 * getSettings.Message_Warning and then reset or select the text box, while the other checks only
 * return a bool. The bValiedOBject field carries state between AllCaps and Valid_BatchTime. The
 * sfrmName field remembers the last form SetFrmSize resized, so one instance keeps state across
 * calls.
 */
namespace SM.Class
{
    using Microsoft.VisualBasic;
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    internal class Validation
    {
        private string _mStrEmail = "";
        private bool bValiedOBject = false;
        /// <summary>
        /// Name of the last form passed to SetFrmSize; it starts empty, so the first form passed in
        /// is resized.
        /// </summary>
        private string sfrmName = "";

        /// <summary>
        /// Assigning the address runs AllCaps on it straight away, through Valied_Emails.
        /// </summary>
        private string E_mail
        {
            get
            {
                return this._mStrEmail;
            }
            set
            {
                this._mStrEmail = value;
                this.Valied_Emails();
            }
        }

        private void Valied_Emails()
        {
            this.AllCaps();
        }

        public bool specharacter(string str)
        {
            bool flag = true;
            // Forbidden characters are joined by 'z', and splitting on 'z' yields one-character
            // strings, so 'z' itself is never tested; for example "a&b" hits "&" and returns
            // false, while "abz" returns true.
            string sForbidden = "!z@z%z^z&z*z(z)z+z{z[z}z]z|z;z?z<z>z\\z'z~z`z,z/";
            char[] chSeparators = new char[] { 'z' };
            foreach (string sChar in sForbidden.Split(chSeparators))
            {
                if (str.Contains(sChar))
                {
                    flag = false;
                    return flag;
                }
            }
            return flag;
        }

        /// <summary>
        /// The font is rebuilt only when it is not already bold, and FontStyle.Bold replaces any
        /// other style the font had.
        /// </summary>
        public void FunSetFormat(System.Windows.Forms.TextBox txt)
        {
            txt.BackColor = System.Drawing.Color.LavenderBlush;
            txt.ForeColor = System.Drawing.Color.Navy;
            if (!txt.Font.Bold)
            {
                txt.Font = new System.Drawing.Font(txt.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// FontStyle.Regular drops every style, so a bold font that was also italic or underlined
        /// loses those as well.
        /// </summary>
        public void FunUnsetFormat(System.Windows.Forms.TextBox txt)
        {
            txt.BackColor = System.Drawing.Color.White;
            txt.ForeColor = System.Drawing.Color.Black;
            if (txt.Font.Bold)
            {
                txt.Font = new System.Drawing.Font(txt.Font, FontStyle.Regular);
            }
        }

        public void SetFrmSize(System.Windows.Forms.Form frm)
        {
            int iStartpoint = frmMainMDI.iPanleWidth;
            // The resize runs only when the form name differs from the last one seen, so a repeat
            // call for the same form only moves and recolours it.
            if (frm.Name != this.sfrmName)
            {
                this.sfrmName = frm.Name;
                new cScreenResolution().ResizeForm(frm);
            }
            // The x position comes from the main window's panel width, so the form sits beside the
            // panel; 0x24 puts it 36 pixels from the top.
            frm.Location = new System.Drawing.Point(iStartpoint, 0x24);
            frm.BackColor = System.Drawing.Color.White;
        }

        private void AllCaps()
        {
            int length;
            // Scans the trimmed address and clears bValiedOBject at the first character from A to
            // Z; with no capitals the field keeps whatever value it had.
            char[] sTem = this._mStrEmail.Trim().ToCharArray();

            length = sTem.Length;
            int i;
            for (i = 0; i <= (length - 1); i++)
            {
                // Here we check if sTemp is greater than "A" and less than "Z".
                if ((sTem[i] >= System.Convert.ToChar("A")) & (sTem[i] <= System.Convert.ToChar("Z")))
                {
                    bValiedOBject = false;
                    return;
                }
            }
        }

        public string RemoveLastComa(string str)
        {
            string retString = "";
            // TrimEnd removes every trailing comma, not just one: "1,2,," becomes "1,2".
            retString = str.TrimEnd(',');
            return retString;
        }

        public bool IsNumeric(object Expression)
        {

            bool isSuccess;
            double value;
            // Any number style under the invariant culture accepts signs, thousands separators,
            // decimals, exponents and currency symbols, so "1,200.5" and "1e3" count as numeric; a
            // null object converts to an empty string and fails.
            isSuccess = double.TryParse(Convert.ToString(Expression),
                                        NumberStyles.Any,
                                        NumberFormatInfo.InvariantInfo,
                                        out value);

            return isSuccess;
        }

        private bool IsWholeNumber(string str)
        {
            short value;
            // Parses with the current culture into a 16-bit value, so only values from -32768 to
            // 32767 pass; "40000" fails.
            return short.TryParse(str, out value);
        }

        public void DateValid(TextBox mtbDate)
        {
            string sDate = null;
            string[] strArray = null;
            int iSlash = 0;
            char ch = '/';
            if (mtbDate.TextLength != 10)
            {
                SM.Class.getSettings.Message_Warning("Date is not Valid Please use DD/MM/YYYY format.", "School Magica");
                mtbDate.Clear();
                mtbDate.Focus();
            }
            else
            {
                // For "05/11/2020" the first '/' is at index 2 and the second at 5, and splitting
                // gives "05", "11" and "2020"; any first slash not at index 2 is rejected.
                iSlash = mtbDate.Text.Trim().IndexOf('/');
                if (!(iSlash == 0) & (iSlash == 2))
                {
                    iSlash = mtbDate.Text.Trim().IndexOf('/', iSlash + 1);
                }
                else
                {
                    SM.Class.getSettings.Message_Warning("Date is not Valid Please use DD/MM/YYYY format.", "School Magica");
                    mtbDate.Clear();
                    mtbDate.Focus();
                    return;
                }
                if (iSlash <= 0)
                {
                    SM.Class.getSettings.Message_Warning("Date is not Valid Please use DD/MM/YYYY format.", "School Magica");
                    mtbDate.Clear();
                    mtbDate.Focus();
                }
                else
                {
                    sDate = mtbDate.Text;
                    strArray = sDate.Split(ch);
                    // All three parts must be non-empty and fit a short; the single & evaluates
                    // every operand instead of stopping at the first false one.
                    if (((!string.IsNullOrEmpty(strArray[0]) & !string.IsNullOrEmpty(strArray[1])) & !string.IsNullOrEmpty(strArray[2])) & ((IsWholeNumber(strArray[0]) & IsWholeNumber(strArray[1])) & IsWholeNumber(strArray[2])))
                    {
                        // Day is only checked against 1..31 (0x1f), not against the month, so
                        // 31/02 gets through.
                        if (((Convert.ToInt16(strArray[0]) <= 0) | (Convert.ToInt16(strArray[0]) > 0x1f)))
                        {
                            SM.Class.getSettings.Message_Warning("Date is not Valid Please use DD/MM/YYYY format.", "School Magica");
                            mtbDate.Clear();
                            mtbDate.Focus();
                            return;
                        }
                        // The month branch and the year-length branch do not return, so the
                        // future-year test below runs after them too.
                        if (((Convert.ToInt16(strArray[1]) <= 0) | (Convert.ToInt16(strArray[1]) > 12)))
                        {
                            SM.Class.getSettings.Message_Warning("Date is not Valid Please use DD/MM/YYYY format.", "School Magica");
                            mtbDate.Clear();
                            mtbDate.Focus();
                        }
                        else if (strArray[2].Length != 4)
                        {
                            SM.Class.getSettings.Message_Warning("Date is not Valid Please use DD/MM/YYYY format.", "School Magica");
                            mtbDate.Clear();
                            mtbDate.Focus();
                        }
                    }
                    else
                    {
                        SM.Class.getSettings.Message_Warning("Date is not Valid Please use DD/MM/YYYY format.", "School Magica");
                        mtbDate.Clear();
                        mtbDate.Focus();
                        return;
                    }

                    // Only a year later than the current one is rejected; the current year and
                    // earlier years pass.
                    if (Convert.ToInt32(strArray[2]) > DateAndTime.Now.Year)
                    {
                        SM.Class.getSettings.Message_Warning("Date is not Valid.", "School Magica");
                        mtbDate.Clear();
                        mtbDate.Focus();
                    }
                }
            }
        }

        public bool EmailValidation(System.Windows.Forms.TextBox txt)
        {
            bool flag = true;
            Regex regex = new Regex(@"^([a-zA-Z0-9_\-\.]+)@([a-zA-Z0-9_\-\.]+)\.([a-zA-Z]{2,5})$");
            // An empty box counts as valid; only non-empty text is tested.
            if ((txt.Text.Length > 0) && !regex.IsMatch(txt.Text))
            {
                SM.Class.getSettings.Message_Warning("Invalid Email address", "School Magica");
                txt.SelectAll();
                flag = false;
            }
            return flag;
        }

        public bool Valid_BatchTime(string str)
        {
             
            string strBatchTime = str;
            string strFromAMPM;
            string strToAMPM;
            string strBoth;
            char[] StrseperatorOn = {Convert.ToChar(" ")};
            // Expects exactly five space-separated parts, as in "9 AM TO 5 PM"; a double space
            // adds an empty part and changes the count.
            string[] strBatchTimeO = strBatchTime.Split(StrseperatorOn);
            bValiedOBject = true;
            if (strBatchTimeO.Length != 5)
            {
                bValiedOBject = false;
                return bValiedOBject;
            }

            strFromAMPM = strBatchTimeO[1].ToUpper();
            strToAMPM = strBatchTimeO[2].ToUpper();
            strBoth = strBatchTimeO[4].ToUpper();

            // Parts 0 and 3 must pass IsNumeric, so a value such as "9.30" is accepted as a time.
            if (!IsNumeric(strBatchTimeO[0]) )
            {
                bValiedOBject = false;
            }
            else
            {
                if (!IsNumeric(strBatchTimeO[3]))
                    bValiedOBject = false;
            }
            // & binds tighter than |, so this fails when part 1 is neither AM nor PM, or part 4 is
            // neither AM nor PM, or part 2 is not TO; all three were upper-cased first, so "9 am
            // to 5 pm" passes.
            if (strFromAMPM != "AM" & strFromAMPM != "PM" | strBoth != "AM" & strBoth != "PM" | strToAMPM != "TO")
            {
                bValiedOBject = false;
            }
            return bValiedOBject;
        }

       
    }
}
