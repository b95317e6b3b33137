/*
 * Builds the image table that the I-card and print reports bind to, and runs the I-card tab's
 * controls: the search filter, the checklist with its header checkbox, the colour options, the
 * date guards, and the subject and fee display. StudImageForIcard picks one of three column
 * layouts from chkPrintBack, chkParentPhoto and chkBackImg. It reads the shared images once from
 * configuration, then runs one query per student id and takes each picture from stored bytes, or
 * else from a file under ControlClass.s_getDBPath. It also sets the form's noImage flag, which
 * worker_RunWorkerCompletedForIcard reads to decide between a warning and showing the report. The
 * bIsBySystem flag lets the header checkbox and the cell-change handler change each other in code
 * without the change echoing back. SubjectList recomputes fees with taxrate and splits the class's
 * subjects into compulsory and optional lists.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using SM.Class;
using System.Drawing;
using System.ComponentModel;

namespace SM.Forms
{
    public partial class frmStudentAdmission : Form
    {
        /// <summary>
        /// Method is use for StudImageForIcard to load image for Icard and all print reports
        /// </summary>
        /// <param name="sId"></param>
        /// <returns></returns>
        public DataTable StudImageForIcard(string[] sId)
        {
            // The returned table's columns depend on the branch taken. If chkPrintBack is checked
            // but neither chkParentPhoto nor chkBackImg is, it comes back with no columns and no
            // rows.
            DataTable dt1 = new DataTable();
            // The checked branch builds back-side layouts (parent photos or a configured back
            // image). The else branch builds the front-side layout.
            if (chkPrintBack.Checked)
            {
                if (chkParentPhoto.Checked)
                {
                    DataRow dr;
                    byte[] c_Image = null;
                    byte[] f_Image = null;
                    byte[] m_Image = null;

                    DataSet ds1 = new DataSet();
                    dt1.TableName = "Images";
                    // Rows below are filled by column index 0 to 6, so the order of these Add
                    // calls must match those indexes. In this branch nothing is written to backimg
                    // at index 7, so it stays DBNull.
                    dt1.Columns.Add("img", System.Type.GetType("System.Byte[]"));
                    dt1.Columns.Add("img1", System.Type.GetType("System.Byte[]"));
                    dt1.Columns.Add("studId", System.Type.GetType("System.Int32"));
                    dt1.Columns.Add("FatherPhoto", System.Type.GetType("System.Byte[]"));
                    dt1.Columns.Add("MotherPhoto", System.Type.GetType("System.Byte[]"));
                    dt1.Columns.Add("IsFather", System.Type.GetType("System.Int32"));
                    dt1.Columns.Add("IsMother", System.Type.GetType("System.Int32"));

                    dt1.Columns.Add("backimg", System.Type.GetType("System.Byte[]"));


                    #region Get Logo Image
                    // Reads only the first configuration row, so configuration must hold at least
                    // one row or Rows[0] throws.
                    string sql1 = "Select logoimg from configuration";

                    OleDbDataAdapter myadapter1 = new OleDbDataAdapter(sql1, DataManager.conn);
                    myadapter1.Fill(ds1, "Configuration");
                    // ToString turns a DBNull column into "" and a byte array into its type name,
                    // so comparing with "" tells whether a logo is stored.
                    string r11 = ds1.Tables[0].Rows[0].ItemArray[0].ToString();

                    if (r11 != "")
                    {
                        c_Image = (byte[])ds1.Tables[0].Rows[0].ItemArray[0];
                    }
                    #endregion

                    DataSet ds = new DataSet();

                    // is_Image is declared outside the loop and never reset. After the loop,
                    // noImage is true only if no student in sId had a father or mother photo.
                    bool is_Image = false;

                    for (int i = 0; i < sId.Length; i++)
                    {
                        // Runs one query per id. Convert.ToInt32 throws on a non-numeric id, and
                        // Rows[0] needs the student to exist. The LEFT JOIN keeps a student who
                        // has no ParentDetails row, with F_PhotoPath and M_PhotoPath read as "".
                        ds = GetData.getInfo("SELECT sr.StudId, sr.Picture, sr.FatherPhoto, sr.MotherPhoto, sr.PhotoPath, pt.F_PhotoPath,\r\n                                              pt.M_PhotoPath              \r\n                                              FROM StudentReg AS sr LEFT JOIN ParentDetails AS pt ON sr.ParentId = pt.ParentId WHERE StudId=" + Convert.ToInt32(sId[i]) + "", "StudentReg");

                        string r1 = ds.Tables[0].Rows[0]["Picture"].ToString();
                        string r2 = ds.Tables[0].Rows[0]["FatherPhoto"].ToString();
                        string r3 = ds.Tables[0].Rows[0]["MotherPhoto"].ToString();
                        string r4 = ds.Tables[0].Rows[0]["PhotoPath"].ToString();
                        string r5 = ds.Tables[0].Rows[0]["F_PhotoPath"].ToString();
                        string r6 = ds.Tables[0].Rows[0]["M_PhotoPath"].ToString();

                        int fisImage = 0;
                        int misImage = 0;
                        // Cleared for each student so that one student's parent photo is not
                        // carried into the next row.
                        f_Image = null;
                        m_Image = null;


                        //Father Image
                        if (r2 != "")
                        {
                            // Bytes stored in the table take priority; the file path is only tried
                            // when the column is empty.
                            f_Image = (byte[])ds.Tables[0].Rows[0]["FatherPhoto"];
                            fisImage = 1;
                        }
                        else
                        {

                            // The stored path is relative and is appended to s_getDBPath. When r5
                            // is "", the test is on the base folder itself, and File.Exists
                            // returns false for a folder, so fisImage stays 0.
                            if (File.Exists(ControlClass.s_getDBPath + r5 + ""))
                            {
                                f_Image = File.ReadAllBytes(ControlClass.s_getDBPath + r5);
                                fisImage = 1;
                            }
                            else
                            { fisImage = 0; }
                        }

                        //Mother Image
                        if (r3 != "")
                        {
                            m_Image = (byte[])ds.Tables[0].Rows[0]["MotherPhoto"];
                            misImage = 1;
                        }
                        else
                        {
                            if (File.Exists(ControlClass.s_getDBPath + r6 + ""))
                            {
                                m_Image = File.ReadAllBytes(ControlClass.s_getDBPath + r6);
                                misImage = 1;
                            }
                            else { misImage = 0; }
                        }

                        // The row is added to dt1 before it is filled. Because dt1 starts empty
                        // and gains exactly one row per pass, dr.Table.Rows[i] below is this same
                        // new row.
                        dr = dt1.NewRow();
                        dt1.Rows.Add(dr);

                        //Stud Image

                        Byte[] t_Image1 = new Byte[0];
                        if (r1 != "")
                        {
                            t_Image1 = (byte[])ds.Tables[0].Rows[0]["Picture"];
                        }
                        else
                        {
                            if (File.Exists(ControlClass.s_getDBPath + r4 + ""))
                                t_Image1 = File.ReadAllBytes(ControlClass.s_getDBPath + r4);
                        }

                        dr.Table.Rows[i][0] = c_Image;
                        dr.Table.Rows[i][1] = t_Image1;
                        // The id string is stored in the Int32 studId column, which converts a
                        // numeric string on assignment.
                        dr.Table.Rows[i][2] = sId[i];
                        dr.Table.Rows[i][3] = f_Image;
                        dr.Table.Rows[i][4] = m_Image;
                        // IsFather and IsMother are 1 or 0 per row, so the report can tell whether
                        // each parent photo is present.
                        dr.Table.Rows[i][5] = fisImage;
                        dr.Table.Rows[i][6] = misImage;

                        // Example: sId is {5, 7}, student 5 has a father photo and student 7 has
                        // none. is_Image becomes true on 5 and stays true on 7, so noImage ends
                        // false.
                        if (fisImage == 1 || misImage == 1)
                            is_Image = true;

                        if (is_Image == false)
                        {
                            noImage = true;
                        }
                        else
                            noImage = false;
                    }
                }

                // This layout holds the logo, the student photo, the id and the configured I-card
                // back image in backimg at index 3.
                if (chkBackImg.Checked)
                {
                    DataRow dr;
                    byte[] c_Image = null;
                    byte[] back_Image = null;
                    DataSet ds = new DataSet();
                    dt1.TableName = "Images";
                    dt1.Columns.Add("img", System.Type.GetType("System.Byte[]"));
                    dt1.Columns.Add("img1", System.Type.GetType("System.Byte[]"));
                    dt1.Columns.Add("studId", System.Type.GetType("System.Int32"));
                    dt1.Columns.Add("backimg", System.Type.GetType("System.Byte[]"));
                    // Assigns the form's sql member rather than a local variable.
                    sql = "SELECT logoimg,ICardimg FROM configuration";

                    OleDbDataAdapter myadapter1 = new OleDbDataAdapter(sql, DataManager.conn);
                    myadapter1.Fill(ds, "Configuration");
                    string r11 = ds.Tables[0].Rows[0]["logoimg"].ToString();
                    string r12 = ds.Tables[0].Rows[0]["ICardimg"].ToString();

                    if (r11 != "")
                    {
                        c_Image = (byte[])ds.Tables[0].Rows[0]["logoimg"];
                    }
                    if (r12 != "")
                    {
                        back_Image = (byte[])ds.Tables[0].Rows[0]["ICardimg"];
                    }
                    // Here noImage depends only on whether a back image is configured, not on the
                    // students; the completion handler warns when it is missing.
                    if (r12 == "")
                        noImage = true;
                    else
                        noImage = false;
                    ds = new DataSet();
                    for (int i = 0; i < sId.Length; i++)
                    {
                        ds = GetData.getInfo("SELECT StudId,Picture,PhotoPath FROM StudentReg WHERE StudId=" + Convert.ToInt32(sId[i]) + "", "StudentReg");
                        string r1 = ds.Tables[0].Rows[0]["Picture"].ToString();
                        string pt = ds.Tables[0].Rows[0]["PhotoPath"].ToString();
                        dr = dt1.NewRow();
                        dt1.Rows.Add(dr);

                        //Stud Image

                        Byte[] t_Image1 = new Byte[0];
                        if (r1 != "")
                        {
                            t_Image1 = (byte[])ds.Tables[0].Rows[0]["Picture"];
                        }
                        else
                        {
                            if (File.Exists(ControlClass.s_getDBPath + pt + ""))
                                t_Image1 = File.ReadAllBytes(ControlClass.s_getDBPath + pt);
                        }

                        // Every row gets the same logo and back-image arrays; only the photo and
                        // id differ per student.
                        dr.Table.Rows[i][0] = c_Image;
                        dr.Table.Rows[i][1] = t_Image1;
                        dr.Table.Rows[i][2] = sId[i];
                        dr.Table.Rows[i][3] = back_Image;
                    }
                }
            }
            else
            {
                // The front layout holds the logo, the student photo, the id, the front template
                // image, the barcode and psign, filled by indexes 0 to 5.
                DataRow dr;
                byte[] c_Image = null;
                dt1.TableName = "Images";
                dt1.Columns.Add("img", System.Type.GetType("System.Byte[]"));
                dt1.Columns.Add("img1", System.Type.GetType("System.Byte[]"));
                dt1.Columns.Add("studId", System.Type.GetType("System.Int32"));
                dt1.Columns.Add("icardfrontimg", System.Type.GetType("System.Byte[]"));
                dt1.Columns.Add("Barcode", System.Type.GetType("System.Byte[]"));
                dt1.Columns.Add("psign", System.Type.GetType("System.Byte[]"));

                DataSet ds = new DataSet();


                #region get Admit Card Image
                string sql1 = "Select logoimg,icardfrontimg,psignimg from configuration";

                OleDbDataAdapter myadapter = new OleDbDataAdapter(sql1, DataManager.conn);
                myadapter.Fill(ds, "Configuration");

                // The ItemArray indexes follow the select-list order: logoimg, icardfrontimg,
                // psignimg.
                string r11 = ds.Tables[0].Rows[0].ItemArray[0].ToString();
                string r12 = ds.Tables[0].Rows[0].ItemArray[1].ToString();

                string r13 = ds.Tables[0].Rows[0].ItemArray[2].ToString();

                byte[] f_img_Image = null;
                byte[] sign_Image = null;
                if (r11 != "")
                {
                    c_Image = (byte[])ds.Tables[0].Rows[0].ItemArray[0];
                }

                if (!String.IsNullOrEmpty(r12))
                    f_img_Image = (byte[])ds.Tables[0].Rows[0].ItemArray[1];

                if (!String.IsNullOrEmpty(r13))
                    sign_Image = (byte[])ds.Tables[0].Rows[0].ItemArray[2];

                #endregion
                ds = new DataSet();

                for (int i = 0; i < sId.Length; i++)
                {
                    ds = GetData.getInfo("SELECT StudId,Picture,Barcode,BarcodePath,PhotoPath FROM StudentReg WHERE StudId=" + Convert.ToInt32(sId[i]) + "", "StudentReg");
                    string r1 = ds.Tables[0].Rows[0]["Picture"].ToString();
                    string r2 = ds.Tables[0].Rows[0]["Barcode"].ToString();
                    string studPhotoPath = ds.Tables[0].Rows[0]["PhotoPath"].ToString();
                    string studBarcodePath = ds.Tables[0].Rows[0]["BarcodePath"].ToString();
                    dr = dt1.NewRow();
                    dt1.Rows.Add(dr);

                    //Stud Image
                    Byte[] t_Image1 = new Byte[0];
                    // Defaults to an empty array, so a student with neither a stored barcode nor a
                    // barcode file gets zero bytes.
                    var b_Image = new byte[0];
                    if (r1 != "")
                        t_Image1 = (byte[])ds.Tables[0].Rows[0]["Picture"];
                    else
                    {
                        if (File.Exists(ControlClass.s_getDBPath + studPhotoPath + ""))
                            t_Image1 = File.ReadAllBytes(ControlClass.s_getDBPath + studPhotoPath);
                    }

                    // A barcode stored in the table is used as it is. Only a barcode loaded from a
                    // file is rotated below.
                    if (r2 != "")
                        b_Image = (byte[])ds.Tables[0].Rows[0]["Barcode"];
                    else
                    {
                        if (File.Exists(ControlClass.s_getDBPath + studBarcodePath + ""))
                        {
                            Byte[] www = File.ReadAllBytes(ControlClass.s_getDBPath + studBarcodePath);

                            // The file bytes are decoded into an Image and turned with
                            // Rotate90FlipX (a 90-degree rotation plus a horizontal mirror).
                            // imageToByteArray then re-encodes the result as BMP.
                            MemoryStream ms = new MemoryStream(www);

                            System.Drawing.Image imgw = System.Drawing.Image.FromStream(ms);

                            imgw.RotateFlip(RotateFlipType.Rotate90FlipX);

                            b_Image = imageToByteArray(imgw);
                        }
                    }

                    dr.Table.Rows[i][0] = c_Image;
                    dr.Table.Rows[i][1] = t_Image1;
                    dr.Table.Rows[i][2] = sId[i];
                    // The front template and psign images are the same arrays in every row.
                    dr.Table.Rows[i][3] = f_img_Image;
                    dr.Table.Rows[i][4] = b_Image;
                    dr.Table.Rows[i][5] = sign_Image;
                }
            }

            return dt1;
        }

        /// <summary>
        /// Runs after the background work ends. It closes the process window, then checks noImage
        /// as left by StudImageForIcard. The parent-photo check comes first, and either warning
        /// returns before the report is shown.
        /// </summary>
        private void worker_RunWorkerCompletedForIcard(object sender, RunWorkerCompletedEventArgs e)
        {
            process.Close();
            if (chkParentPhoto.Checked)
            {
                if (noImage == true)
                {
                    getSettings.Message_Warning("To set parent's photo go to Parent Details.", "School Magica");
                    return;
                }
            }

            if (chkBackImg.Checked)
            {
                if (noImage == true)
                {
                    getSettings.Message_Warning("To Set back image for I-Card Go to Configure -> Settings -> I-Card Settings.", "School Magica");
                    return;
                }
            }

            // Reached only when neither warning returned early.
            obj.studReceipt.Show();
        }

        public string showImageDialog()
        {
            // Shown modally with this form as owner; the return value is whatever imgSource holds
            // after the dialog closes.
            ImageOption imgFileDialog = new ImageOption();
            imgFileDialog.ShowDialog(this);
            return imgFileDialog.imgSource;
        }

        public static byte[] ImageToByte2(System.Drawing.Image img)
        {
            byte[] ba = new byte[0];
            using (var ms = new MemoryStream())
            {
                // Encodes as PNG. MemoryStream.ToArray still returns the buffer after Close, so
                // reading it after closing works.
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                ms.Close();
                ba = ms.ToArray();
                return ba;
            }
        }

        private byte[] ImageToStream(string filename)
        {
            // Decodes the file and re-encodes it as JPEG, so the result is JPEG whatever format
            // the source file has.
            Bitmap img = new Bitmap(filename);
            MemoryStream ms = new MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }

        public byte[] ImageToStream(System.Drawing.Image imageIn)
        {
            // Unlike the string overload, this one copies the image into a new Bitmap and saves it
            // as PNG.
            Bitmap img = new Bitmap(imageIn);
            MemoryStream ms = new MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();

        }

        /// <summary>
        /// Returns the highest StudID in StudentReg.
        /// </summary>
        private int funGetLastID()
        {
            int last = 0;
            string sql = "select MAX(StudID) from StudentReg";
            DataSet ds = GetData.getInfo(sql, "StudentReg");
            // MAX returns NULL on an empty StudentReg table. Its ToString is "", and then 0 is
            // returned.
            string sMax = ds.Tables[0].Rows[0][0].ToString();
            if (sMax != "")
                last = Convert.ToInt32(sMax);
            return last;
        }

        public string funRstrictDate()
        {
            string msgStr = "";
            // Compares dates only. Today counts as "pastDate" and only tomorrow or later as
            // "futureDate". Callers set dtRestrictDate first and then compare the returned string.
            if (dtRestrictDate.Date > System.DateTime.Now.Date)
            {
                msgStr = "futureDate";
                return msgStr;

            }
            else
            {
                msgStr = "pastDate";
                return msgStr;
            }

        }


        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            // Saves as BMP; this is the encoder used for the rotated barcode.
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            return ms.ToArray();
        }

        private void txtIncrementSearch_TextChanged(object sender, EventArgs e)
        {
            // FindString matches the start of an item's text without regard to case and returns
            // the first match. On -1 the current selection is left unchanged.
            int index = this.ddlStudent.FindString(this.txtIncrementSearch.Text);
            if (index >= 0)
            {
                this.ddlStudent.SelectedIndex = index;
            }
        }

        private void btnSave_KeyDown(object sender, KeyEventArgs e)
        {
            // Subscribes frmStudentAdmission_KeyDown to the form's KeyDown each time this key
            // event fires on the save button.
            this.KeyDown += new KeyEventHandler(frmStudentAdmission_KeyDown);
        }

        private void frmStudentAdmission_KeyDown(object sender, KeyEventArgs e)
        {
            // Cleared on every key so the flag reflects only the latest key, Ctrl+S or not.
            ctrlS = false;
            if (e.Control && e.KeyCode == Keys.S)
            {
                ctrlS = true;
            }
        }
        #region Tabcontrol

        private void tabControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before KeyPress for the same keystroke, so tabControl1_KeyPress sees
            // the flag set here.
            ctrlS = false;

            if (e.Control && e.KeyCode == Keys.S)
            {
                ctrlS = true;

            }


        }

        private void tabControl1_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Ctrl+S saves only while the first tab of tcStudentAdmission is selected. Handled
            // stops the key's character from being processed further.
            if (this.tcStudentAdmission.SelectedIndex == 0)
            {
                if (ctrlS)
                {
                    btnSave_Click(sender, e);
                    e.Handled = true;
                }
            }


        }

        #endregion

        private void txtDOB_Leave(object sender, EventArgs e)
        {
            dtRestrictDate = dtpDOB.Value;
            string getDate = funRstrictDate();
            if (getDate == "futureDate")
            {
                // A future date of birth is replaced with 1 January 1900. Day and month are both
                // 1, so the parse gives the same date in any culture.
                DateTime dt = DateTime.Parse("1-1-1900");
                dtpDOB.Value = dt;
                getSettings.Message_Warning("Date of birth not be future date.", "School Magica");
            }
        }

        private void dtJoining_Leave(object sender, EventArgs e)
        {
            dtRestrictDate = dtJoining.Value;
            string getDate = funRstrictDate();
            if (getDate == "futureDate")
            {
                // A future registration date is set back to today.
                dtJoining.Value = System.DateTime.Now.Date;
                getSettings.Message_Warning("Registration date can not be future date", "School Magica");
            }
        }
        /// <summary>
        /// radio button for Identity Card
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IdentitySearchFilter(object sender, EventArgs e)
        {
            // iId_Wise tells Fill_StudentForICard how to read the combo value: 1 means a student,
            // 2 a section and 3 a class. The section query is limited to the current session and
            // sorted by class order, then section name.
            if (rdbStudentwise.Checked)
            {
                getStudentName(cmbStudentForIcard, "AND sr.StudStatus=1");
                lblICard.Text = "Student Name";
                iId_Wise = 1;
            }
            else if (rdbSectionwise.Checked)
            {
                GetData.Fillcombo_Distinct(cmbStudentForIcard, "SELECT cs.SectionID,cs.SectionName FROM Class_Section cs INNER JOIN Class c ON cs.ClassId=c.ClassId\r\n                                      WHERE cs.SessionId=" + getSettings.s_iSessionId + " ORDER BY c.SortingOrder,cs.SectionName", "SectionName", "SectionId", true);
                lblICard.Text = "Section Name";
                iId_Wise = 2;

            }
            else if (rdbClasswise.Checked)
            {
                GetData.Fillcombo(cmbStudentForIcard, "Class", "Name", "ClassId", true, "SortingOrder");
                lblICard.Text = "Class Name";
                iId_Wise = 3;
            }
        }
        /// <summary>
        /// Student Search Part of identity card
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbStudentForIcard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the moment when nothing is selected.
            if (cmbStudentForIcard.SelectedIndex < 0)
                return;

            if (!bIsBySystem)
            {
                // Unchecks the header with bIsBySystem raised, so checkboxHeader_CheckedChanged
                // does not loop over rows that are about to be cleared.
                if (dgvCheckList.Controls.ContainsKey("checkboxHeader"))
                {
                    System.Windows.Forms.CheckBox cbxHeader = (System.Windows.Forms.CheckBox)dgvCheckList.Controls.Find("checkboxHeader", false)[0];
                    bIsBySystem = true;
                    cbxHeader.Checked = false;
                    bIsBySystem = false;
                }
            }
            // Any new selection empties the checklist and disables printing until btnGo is pressed
            // again.
            dgvCheckList.Rows.Clear();
            lblCheckCount.Text = "";
            btnPrint.Enabled = false;

        }
        /// <summary>
        ///  Method to fill the identity card check list with the matching students
        /// </summary>
        private void studentSearchForICard()
        {
            SM.Class.cClass obj = new SM.Class.cClass();
            int param = 0;
            // SelectedIndex 0 leaves param at 0 instead of reading the first item's value.
            if (cmbStudentForIcard.SelectedIndex > 0)
                param = Convert.ToInt32(this.cmbStudentForIcard.SelectedValue);
            obj.Fill_StudentForICard(dgvCheckList, iId_Wise, param, this.dtpFromDate, this.dtpToDate, chkDate, true);
        }


        private void show_chkBox()
        {
            // Row index -1 gives the header cell of column 0. X is moved right by a quarter of the
            // cell width; for a header at X 0 and width 40, X becomes 10.
            Rectangle rect = dgvCheckList.GetCellDisplayRectangle(0, -1, true);
            rect.Y = 3;
            rect.X = rect.Location.X + rect.Width / 4;
            System.Windows.Forms.CheckBox checkboxHeader = new System.Windows.Forms.CheckBox();
            // Other handlers find this control by the name "checkboxHeader" through Controls.Find
            // and index [0], so the name must not change and the box must exist before they run.
            checkboxHeader.Name = "checkboxHeader";
            checkboxHeader.CheckState = System.Windows.Forms.CheckState.Unchecked;
            checkboxHeader.Size = new System.Drawing.Size(18, 18);
            checkboxHeader.Location = rect.Location;
            checkboxHeader.BackColor = dgvCheckList.ColumnHeadersDefaultCellStyle.BackColor;// it is color of dgv header back color! 
            checkboxHeader.CheckedChanged += new EventHandler(checkboxHeader_CheckedChanged);
            dgvCheckList.Controls.Add(checkboxHeader);
        }


        private void checkboxHeader_CheckedChanged(object sender, EventArgs e)
        {
            dgvCheckList.RefreshEdit();
            var cbxHeader = (System.Windows.Forms.CheckBox)dgvCheckList.Controls.Find("checkboxHeader", true)[0];
            // Rows are set only when the user clicked the header. A change made in code
            // (bIsBySystem true) leaves the rows alone.
            if (!bIsBySystem)
            {
                for (int i = 0; i < dgvCheckList.RowCount; i++)
                {
                    // Raised around each cell write, so dgvCheckList_CellValueChanged still
                    // updates the count but does not set the header back.
                    bIsBySystem = true;
                    dgvCheckList.Rows[i].Cells[0].Value = cbxHeader.Checked;// it check or uncheck all the checkbox in each row/cell 
                    bIsBySystem = false;
                }
            }
            dgvCheckList.RefreshEdit(); // it force to commit the value of each checkbox cells
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Opened modally; Close runs after the dialog returns.
            frmImportStudentDetails frm = new frmImportStudentDetails();
            frm.ShowDialog();
            frm.Close();
        }

        private void btnCollageDel_Click(object sender, EventArgs e)
        {
            // Requires delete permission. Index 0 or none selected means no school is chosen, and
            // nothing happens.
            if (!getSettings.bIsDelete_UP)
            {
                getSettings.Message_UserPermission("Delete"); return;
            }

            int result = 0;
            if (cmbCollege.SelectedIndex <= 0)
            {
                return;
            }

            DialogResult resultYesNO = getSettings.Message_Confirmation("Do you want to delete this School name?", "School Magica (Confirmation)");
            if (resultYesNO == DialogResult.Yes)
            {
                // The student update runs only when the delete returns 1. It reads
                // cmbCollege.SelectedValue again, so it must run before the combo is cleared and
                // rebound below.
                result = dbsync.deleteQuery("delete * from SchoolDetails where SchoolID=" + Convert.ToInt32(this.cmbCollege.SelectedValue) + "");

                if (result == 1)
                {
                    result = dbsync.Myquery("update StudentReg set SchoolID=0 where SchoolID=" + Convert.ToInt32(this.cmbCollege.SelectedValue) + "");
                    getSettings.Message_Success_Info("School deleted successfully.", "School Magica");
                    this.cmbCollege.DataSource = null;
                    this.cmbCollege.Items.Clear();
                    GetData.Fillcombo(this.cmbCollege, "SchoolDetails", "SchoolName", "SchoolId", false, "");
                    cmbCollege.Refresh();
                }
            }

        }
        /// <summary>
        /// Last Registration No
        /// </summary>
        private void RegistrationNo_Last10()
        {
            // Loads the ten newest non-empty registration numbers, newest StudId first, into
            // cboLastRegNo.
            DataSet ds = GetData.getInfo("SELECT TOP 10 RegistrationNumber FROM StudentReg WHERE RegistrationNumber<>'' AND RegistrationNumber IS NOT NULL ORDER BY StudId DESC", "StudentReg");
            cboLastRegNo.DataSource = ds.Tables[0];
            cboLastRegNo.DisplayMember = "RegistrationNumber";
        }
        private void CBSEReg()
        {
            // Uses the form's studID. The text box is left unchanged when the student has no
            // StudentSection row.
            string InqStudSec = "SELECT BoardRegNo FROM StudentSection WHERE StudID=" + studID;
            DataSet dsbrdreg = GetData.getInfo(InqStudSec, "BoardRegNo");

            if (dsbrdreg.Tables[0].Rows.Count > 0)
                txtCBSEReg.Text = dsbrdreg.Tables[0].Rows[0]["BoardRegNo"].ToString();
        }
        private void btnRegNo_Click(object sender, EventArgs e)
        {
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // chkDate is also passed to Fill_StudentForICard, so this group and the search share
            // one switch.
            if (chkDate.Checked)
                gbRegistrationDate.Enabled = true;
            else
                gbRegistrationDate.Enabled = false;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                lblColor.BackColor = colorDialog1.Color;
                oColor = colorDialog1.Color;
                // Reapplies the current colour mode so the new colour shows at once.
                rdbNone_CheckedChanged(sender, e);
            }
        }

        private void rdbNone_CheckedChanged(object sender, EventArgs e)
        {
            // None resets oColor to Transparent, so Background or Strip chosen afterwards stays
            // transparent until a new colour is picked.
            btnColor.Enabled = true;
            if (rdbNone.Checked)
            {
                pnlColorICard.BackColor = lblBottom.BackColor = lblTop.BackColor = lblColor.BackColor = System.Drawing.Color.Transparent;
                oColor = System.Drawing.Color.Transparent;
                btnColor.Enabled = false;
            }
            else if (rdbBackground.Checked)
            {
                pnlColorICard.BackColor = lblBottom.BackColor = lblTop.BackColor = lblColor.BackColor = oColor;
            }
            else if (rdbStrip.Checked)
            {
                // Strip mode colours only the top and bottom labels and the sample; the panel
                // stays transparent.
                pnlColorICard.BackColor = System.Drawing.Color.Transparent;
                lblTop.BackColor = lblBottom.BackColor = lblColor.BackColor = oColor;
            }
        }

        private void dtpValidUpto_ValueChanged(object sender, EventArgs e)
        {
            // A past date is set to now. Setting Value raises this handler again, but that date is
            // not in the past, so it stops there.
            if (dtpValidUpto.Value.Date < System.DateTime.Now.Date)
            {
                dtpValidUpto.Value = System.DateTime.Now;
            }
        }

        private void chkValidUpto_CheckedChanged(object sender, EventArgs e)
        {
            if (chkValidUpto.Checked)
                dtpValidUpto.Enabled = true;
            else
                dtpValidUpto.Enabled = false;
        }

        private void dgvCheckList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            // Header-row changes (index -1) are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == 0)
            {
                int selectCount = 0;
                // Recounts every row on each change in column 0, reading FormattedValue, which
                // holds the committed checkbox state.
                for (int i = 0; i < dgvCheckList.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvCheckList.Rows[i].Cells[0].FormattedValue))
                        selectCount += 1;
                }
                this.lblCheckCount.Text = "Total " + selectCount + " Student(s) Select ";
                if (!bIsBySystem)
                {
                    System.Windows.Forms.CheckBox cbxHeader = (System.Windows.Forms.CheckBox)dgvCheckList.Controls.Find("checkboxHeader", false)[0];
                    // Example: 3 rows with 2 checked unchecks the header; 3 of 3 checked checks
                    // it. An empty grid falls into the first branch.
                    if ((selectCount != dgvCheckList.Rows.Count) | dgvCheckList.Rows.Count == 0)
                    {
                        bIsBySystem = true;
                        cbxHeader.Checked = false;
                        bIsBySystem = false;
                    }
                    else if ((selectCount == dgvCheckList.Rows.Count) | dgvCheckList.Rows.Count != 0)
                    {
                        bIsBySystem = true;
                        cbxHeader.Checked = true;
                        bIsBySystem = false;
                    }
                }
            }
        }

        private void dgvCheckList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox click straight away, so CellValueChanged fires on the click
            // rather than when the cell loses focus.
            if (dgvCheckList.IsCurrentCellDirty)
            {
                dgvCheckList.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            if (!bIsBySystem)
            {
                // Resets the header under the bIsBySystem guard before refilling, so the old rows
                // are not touched.
                System.Windows.Forms.CheckBox cbxHeader = (System.Windows.Forms.CheckBox)dgvCheckList.Controls.Find("checkboxHeader", false)[0];
                bIsBySystem = true;
                cbxHeader.Checked = false;
                bIsBySystem = false;
            }
            this.lblCheckCount.Text = "";
            studentSearchForICard();
            // Printing is enabled only when the search returned rows.
            if (dgvCheckList.Rows.Count > 0)
                btnPrint.Enabled = true;
            else
                btnPrint.Enabled = false;

        }
        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubjectList();
        }
        private void SubjectList()
        {
            // Both lists are cleared, and a single column is added whose width is the client width
            // minus the vertical scroll bar width.
            lblSubjects.Text = "Subjects :";
            lstSubjectC.Clear();
            lstSubjectC.ShowGroups = true;
            lstSubjectC.View = System.Windows.Forms.View.Details;
            lstSubjectO.Clear();
            lstSubjectO.ShowGroups = true;
            lstSubjectO.View = System.Windows.Forms.View.Details;
            lstSubjectC.Items.Clear();
            lstSubjectO.Items.Clear();

            System.Windows.Forms.ListViewItem lstvItem;
            int list = 0;
            int listgrp = 0;
            lstSubjectC.Columns.Add("Subjects");
            lstSubjectC.Columns[0].Width = lstSubjectC.ClientSize.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
            lstSubjectC.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            lstSubjectO.Columns.Add("Subjects");
            lstSubjectO.Columns[0].Width = lstSubjectO.ClientSize.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
            lstSubjectO.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            DataSet ds = new DataSet();
            // Fee fields are reset first, so with no class selected every amount shows 0.00.
            double fees_Tax = 0; double fees_TotalTax = 0; fees_M = fees = iMaxSubjects = 0; totalamt = totalamt_M = 0;

            if (cboClass.SelectedIndex > 0)
            {
                ds = GetData.getInfo("SELECT * FROM Subject WHERE ClassId=" + cboClass.SelectedValue + " ORDER BY GroupId,SubjectId,Name", "Subject");
                // Fee category 1 is used when none is selected, and the first dsClass row matching
                // the class and category supplies the fees.
                int feescategoryID = 1;
                if (cboFeeCategory.SelectedIndex > 0)
                    feescategoryID = Convert.ToInt32(cboFeeCategory.SelectedValue);
                DataRow[] dr1 = dsClass.Tables[0].Select("ClassId=" + cboClass.SelectedValue + " AND FeeCategoryID=" + feescategoryID + "");
                if (dr1.Length > 0)
                {
                    // Both Monthly cases set fees_M; any other fee type sets fees.
                    if (Convert.ToInt32(dr1[0]["FeesType"]) == (int)cPayment.ClassType.Monthly && Convert.ToInt32(dr1[0]["FeeCategoryID"]) == 1)
                    {
                        fees_M = Convert.ToDouble(dr1[0]["FeeAmount"]);
                    }
                    else if (Convert.ToInt32(dr1[0]["FeesType"]) == (int)cPayment.ClassType.Monthly && Convert.ToInt32(dr1[0]["FeeCategoryID"]) != 1)
                        fees_M = Convert.ToDouble(dr1[0]["FeeAmount"]);
                    else
                        fees = Convert.ToDouble(dr1[0]["FeeAmount"]);
                    iMaxSubjects = Convert.ToInt16(dr1[0]["MaxSubjects"]);
                    lblSubjects.Text = "Subjects [" + iMaxSubjects + "] :";

                    // Tax is fee times taxrate divided by 100. Example: fees 1000 and taxrate 18
                    // give 180 tax and a total of 1180. The monthly amount is computed the same
                    // way.
                    fees_Tax = Convert.ToDouble(fees * taxrate) / 100;
                    totalamt = fees + fees_Tax;
                    fees_TotalTax = Convert.ToDouble(fees_M * taxrate) / 100;
                    totalamt_M = fees_M + fees_TotalTax;

                }
            }
            lblFees.Text = fees.ToString("0.00");
            txtTaxAmount.Text = fees_Tax.ToString("0.00");
            txtTotalAmount.Text = totalamt.ToString("0.00");

            txtMonthlyFees.Text = fees_M.ToString("0.00");
            txtMonthlyTaxAmt.Text = fees_TotalTax.ToString("0.00");
            txtTotalMonthlyAmt.Text = totalamt_M.ToString("0.00");

            int i = 0; int iNormalSub = 0; int iOptSub = 0;
            if (ds.Tables.Count != 0)
            {
                DataSet stuDs = new DataSet();

                // Counts compulsory and optional rows for the group headers. Example: MaxSubjects
                // 6 with 4 compulsory gives "(Select Any 2)"; when they are equal the hint is "".
                iNormalSub = Convert.ToInt16(ds.Tables[0].Compute("Count(IsOptional)", "IsOptional=0"));
                iOptSub = Convert.ToInt16(ds.Tables[0].Compute("Count(IsOptional)", "IsOptional=1"));
                string maxOptSub = "";

                // In update mode the student's saved subjects for the current session are loaded,
                // from StudentSubject when isreg is true and from StudentEnquirySubject otherwise,
                // so matching optional items start checked.
                if (m_Isupdate)
                {

                    if (isreg)
                    {
                        stuDs = GetData.getInfo("SELECT SubjectId FROM StudentSubject WHERE StudId=" + ID + " AND SessionId=" + SM.Class.getSettings.s_iSessionId + "", "Subject");
                    }
                    else
                    { stuDs = GetData.getInfo("SELECT SubjectId FROM StudentEnquirySubject WHERE StudId=" + ID + " AND SessionId=" + SM.Class.getSettings.s_iSessionId + "", "Subject"); }
                }
                else
                {
                    if ((iMaxSubjects - iNormalSub) == 0)
                        maxOptSub = "";
                    else
                        maxOptSub = "(Select Any " + (iMaxSubjects - iNormalSub) + ")";
                }
                list = lstSubjectC.Groups.Add(new System.Windows.Forms.ListViewGroup("Compulsory" + " [" + iNormalSub + "]", System.Windows.Forms.HorizontalAlignment.Left));
                listgrp = lstSubjectO.Groups.Add(new System.Windows.Forms.ListViewGroup("Optional [" + iOptSub + "] " + maxOptSub, System.Windows.Forms.HorizontalAlignment.Left));

                while (i < ds.Tables[0].Rows.Count)
                {
                    lstvItem = new System.Windows.Forms.ListViewItem();
                    // Name holds SubjectId for matching against stuDs, and Tag holds IsOptional as
                    // text, which Convert.ToBoolean reads back to choose the list.
                    lstvItem.Name = ds.Tables[0].Rows[i]["SubjectId"].ToString();
                    lstvItem.Text = ds.Tables[0].Rows[i]["Name"].ToString();
                    lstvItem.Tag = ds.Tables[0].Rows[i]["IsOptional"].ToString();

                    if (!Convert.ToBoolean(lstvItem.Tag))
                    {
                        iNormalSub++;
                        lstvItem.Group = lstSubjectC.Groups[list];
                        lstSubjectC.Items.Add(lstvItem);
                    }
                    else
                    {
                        if (m_Isupdate)
                        {
                            DataRow[] dr = stuDs.Tables[0].Select("SubjectId=" + lstvItem.Name);
                            if (dr.Length > 0)
                                lstvItem.Checked = true;
                        }

                        iOptSub++;
                        lstvItem.Group = lstSubjectO.Groups[listgrp];
                        lstSubjectO.Items.Add(lstvItem);
                    }
                    i++;
                }
            }
        }
    }
}
