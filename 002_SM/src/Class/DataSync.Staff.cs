/*
 * Holds an editable copy of one staff record in public fields, writes it back with a single
 * parameterised UPDATE, and then keeps the photo file on disk in step with the row. The fields are
 * shared state: a caller sets Trainer_ID and every T_* value before calling funUpdateTrainerReg,
 * because every listed column is overwritten with whatever the fields hold. The photo's path is
 * built from Trainer_ID through getImagePath and getBarcodeNo, so the stored PhotoPath and the
 * file on disk use the same name.
 */
using System;
using System.Data.OleDb;

namespace SM.Class
{
    /// <summary>
    /// The staff register's update: frmTrainerRegister fills the T_* fields, then
    /// funUpdateTrainerReg writes them to the TrainerDetails row Trainer_ID.
    /// </summary>
    public partial class DataSync
    {
        #region Staff fields
        public int Trainer_ID = 0;
        public string T_FName = "";
        public string T_MName = "";
        public string T_LName = "";
        public string T_EMail = "";
        public string T_Address = "";
        public string T_City = "";
        public string T_Contact = "";
        /// <summary>
        /// The update always writes this value, so a caller that never sets the joining date stores
        /// the day the update ran.
        /// </summary>
        public DateTime T_DOJ = DateTime.Today;
        public string T_Qualification = "";
        public string T_Experience = "";
        public string T_LastEmp = "";
        public string T_RegistrationNo = "";
        /// <summary>
        /// Like T_MarriageDate, this is always sent by the update, so an unset date stores this
        /// default instead of keeping the old value.
        /// </summary>
        public DateTime T_DOB = new DateTime(1900, 1, 1);
        public string T_Category = "";
        /// <summary>
        /// Bound as OleDbType.Boolean. The staff lists in cClass select only rows with Teaching
        /// true and Status 1, so clearing either field drops the member from those lists.
        /// </summary>
        public bool Teaching = true;
        public int AttendanceId = 0;
        public string T_AlternateContact = "";
        public int T_Gender = 0;
        public int T_MaritalStatus = 0;
        public string T_SpouseName = "";
        public string T_SpouseContact = "";
        public string T_F_FName = "";
        public string T_F_MName = "";
        public string T_F_LName = "";
        public string T_Father_Contact = "";
        public string T_BloodGroup = "";
        public string T_Designation = "";
        public string T_Department = "";
        public string T_AadharCardNo = "";
        public string T_PanNo = "";
        public int Status = 1;
        //the photo, kept as a file under the database folder (PhotoPath), as the insert keeps it
        public byte[] T_Picture = null;
        public DateTime T_MarriageDate = new DateTime(1900, 1, 1);
        public string T_ACNo = "";
        public string T_IFSCCode = "";
        public string T_NameOfBank = "";
        public string T_BankBranch = "";
        public string T_PFNo = "";
        public string T_UANNo = "";
        public string T_BPLCardNo = "";
        public string T_VoterIdNo = "";
        public string T_DrivingLicenseNo = "";
        public string T_Hobbies = "";
        #endregion

        #region Staff update
        /// <summary>
        /// Updates the staff member Trainer_ID from the T_* fields and writes or removes the photo
        /// file; returns the rows changed (1), or 0 when it fails.
        /// </summary>
        public int funUpdateTrainerReg()
        {
            int iResult = 0;
            // The path is worked out before the try block, so an exception thrown while building
            // it reaches the caller instead of becoming a 0 result.
            string sPhotoPath = getImagePath((int)en_ImagesStoreAt.Staff, 3, getBarcodeNo(Trainer_ID, 2));
            try
            {
                DataManager.GetConnection();
                // OLE DB binds parameters by position to the ? markers and ignores their names, so
                // the Add calls below must follow the SET list exactly. Moving a column without
                // moving its Add call shifts every later value. TrainerPic is set to NULL in the
                // SQL text itself and has no parameter, and DataSync=1 is also fixed in the text.
                using (OleDbCommand cmd = new OleDbCommand("UPDATE TrainerDetails SET F_Name=?,M_Name=?,L_Name=?,EMail=?,Address=?,City=?,Contact=?,DOJ=?,Qualification=?," +
                    "Experience=?,LastEmp=?,TrainerPic=NULL,Teaching=?,Status=?,RegistrationNo=?,DOB=?,Category=?,AttendanceId=?,TrainerAlternateContact=?,Gender=?," +
                    "MaritalStatus=?,SpouseName=?,SpouseContact=?,F_FName=?,F_MName=?,F_LName=?,FatherContact=?,BloodGroup=?,Designation=?,Department=?," +
                    "AadharCardNo=?,PanNo=?,MarriageDate=?,ACNo=?,IFSCCode=?,NameOfBank=?,BankBranch=?,PFNo=?,UANNo=?,BPLCardNo=?,VoterIdNo=?," +
                    "DrivingLicenceNo=?,Hobbies=?,PhotoPath=?,DataSync=1,DOLU=? WHERE TrainerID=?", DataManager.conn))
                {
                    cmd.Parameters.AddWithValue("@F_Name", T_FName);
                    cmd.Parameters.AddWithValue("@M_Name", T_MName);
                    cmd.Parameters.AddWithValue("@L_Name", T_LName);
                    cmd.Parameters.AddWithValue("@EMail", T_EMail);
                    cmd.Parameters.AddWithValue("@Address", T_Address);
                    cmd.Parameters.AddWithValue("@City", T_City);
                    cmd.Parameters.AddWithValue("@Contact", T_Contact);
                    // The dates use an explicit OleDbType.Date. AddWithValue would infer
                    // DBTimeStamp from a DateTime, and every date column here is bound the same
                    // explicit way.
                    cmd.Parameters.Add("@DOJ", OleDbType.Date).Value = T_DOJ;
                    cmd.Parameters.AddWithValue("@Qualification", T_Qualification);
                    cmd.Parameters.AddWithValue("@Experience", T_Experience);
                    cmd.Parameters.AddWithValue("@LastEmp", T_LastEmp);
                    cmd.Parameters.Add("@Teaching", OleDbType.Boolean).Value = Teaching;
                    cmd.Parameters.AddWithValue("@Status", Status);
                    cmd.Parameters.AddWithValue("@RegistrationNo", T_RegistrationNo);
                    cmd.Parameters.Add("@DOB", OleDbType.Date).Value = T_DOB;
                    cmd.Parameters.AddWithValue("@Category", T_Category);
                    cmd.Parameters.AddWithValue("@AttendanceId", AttendanceId);
                    cmd.Parameters.AddWithValue("@TrainerAlternateContact", T_AlternateContact);
                    cmd.Parameters.AddWithValue("@Gender", T_Gender);
                    cmd.Parameters.AddWithValue("@MaritalStatus", T_MaritalStatus);
                    cmd.Parameters.AddWithValue("@SpouseName", T_SpouseName);
                    cmd.Parameters.AddWithValue("@SpouseContact", T_SpouseContact);
                    cmd.Parameters.AddWithValue("@F_FName", T_F_FName);
                    cmd.Parameters.AddWithValue("@F_MName", T_F_MName);
                    cmd.Parameters.AddWithValue("@F_LName", T_F_LName);
                    cmd.Parameters.AddWithValue("@FatherContact", T_Father_Contact);
                    cmd.Parameters.AddWithValue("@BloodGroup", T_BloodGroup);
                    cmd.Parameters.AddWithValue("@Designation", T_Designation);
                    cmd.Parameters.AddWithValue("@Department", T_Department);
                    cmd.Parameters.AddWithValue("@AadharCardNo", T_AadharCardNo);
                    cmd.Parameters.AddWithValue("@PanNo", T_PanNo);
                    cmd.Parameters.Add("@MarriageDate", OleDbType.Date).Value = T_MarriageDate;
                    cmd.Parameters.AddWithValue("@ACNo", T_ACNo);
                    cmd.Parameters.AddWithValue("@IFSCCode", T_IFSCCode);
                    cmd.Parameters.AddWithValue("@NameOfBank", T_NameOfBank);
                    cmd.Parameters.AddWithValue("@BankBranch", T_BankBranch);
                    cmd.Parameters.AddWithValue("@PFNo", T_PFNo);
                    cmd.Parameters.AddWithValue("@UANNo", T_UANNo);
                    cmd.Parameters.AddWithValue("@BPLCardNo", T_BPLCardNo);
                    cmd.Parameters.AddWithValue("@VoterIdNo", T_VoterIdNo);
                    cmd.Parameters.AddWithValue("@DrivingLicenceNo", T_DrivingLicenseNo);
                    cmd.Parameters.AddWithValue("@Hobbies", T_Hobbies);
                    // With no picture, PhotoPath is cleared to an empty string, which matches the
                    // file being deleted further down.
                    cmd.Parameters.AddWithValue("@PhotoPath", T_Picture == null ? "" : sPhotoPath);
                    // DOLU records the moment of the update; it does not come from any field.
                    cmd.Parameters.Add("@DOLU", OleDbType.Date).Value = DateTime.Now;
                    // TrainerID is added last because its ? is the WHERE marker, which follows
                    // every SET marker.
                    cmd.Parameters.AddWithValue("@TrainerID", Trainer_ID);
                    iResult = cmd.ExecuteNonQuery();
                }
                // The photo file is touched only when exactly one row changed. With Trainer_ID
                // left at its default of 0, no row matches, ExecuteNonQuery returns 0, and the
                // disk is left alone.
                if (iResult == 1)
                {
                    // A new picture overwrites the file at the same path, and no picture removes
                    // it, so the disk always matches the PhotoPath just written.
                    if (T_Picture != null)
                        SavePhoto(sPhotoPath, T_Picture);
                    else
                        DeletePhoto(sPhotoPath);
                }
            }
            catch (Exception ex)
            {
                // Errors from the command and from the photo calls both end here. They are passed
                // to cwException and the method reports 0.
                cwException(ex);
                iResult = 0;
            }
            return iResult;
        }
        #endregion
    }
}
