/*
 * Stores a student's record and its linked rows in an OLE DB database through the shared
 * DataManager connection. Student_Details_IU writes StudentReg, the per-session health row and the
 * class and subject rows in one transaction, then handles the photo and barcode after commit.
 * StudentSpecific_IUD and ParentDetails_I_Upgrade follow the same pattern of begin, write, and
 * commit or roll back. All writes go through Execute and Scalar as positional ? parameters, so
 * each value array must match its column list in order. getSiblingDetails only reads; the barcode
 * methods renew stored paths outside any transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;

namespace SM.Class
{
    /// <summary>
    /// A student's registration: StudentReg, the session's HealthInformation, StudentClass and
    /// StudentSubject rows, the student-specific other fees and the parents.
    /// </summary>
    public class cStudent
    {
        /// <summary>
        /// Created fresh by each public method that reads through it.
        /// </summary>
        private clsGetData GetData = null;
        private clsID maxID = new clsID();

        #region Properties
        public int Stud_ID { get; set; }
        public int HealthId { get; set; }
        public int ParentId { get; set; }
        public string F_Name { get; set; }
        public string M_Name { get; set; }
        public string L_Name { get; set; }
        public int Gender { get; set; }
        public DateTime DOB { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Contact { get; set; }
        public string F_Mob { get; set; }
        public string M_Mob { get; set; }
        public string Home { get; set; }
        public string E_MailID { get; set; }
        public int School_ID { get; set; }
        public string Class1 { get; set; }
        public DateTime Join_Date { get; set; }
        public string Reference { get; set; }
        public string Category { get; set; }
        public string Hear_From { get; set; }
        public string Religion { get; set; }
        public string F_FName { get; set; }
        public string F_MName { get; set; }
        public string F_LName { get; set; }
        public string M_FName { get; set; }
        public string M_MName { get; set; }
        public string M_LName { get; set; }
        public string State { get; set; }
        public string Pincode { get; set; }
        public bool IsRTE { get; set; }
        public string Registration_No { get; set; }
        public int FeeCategory { get; set; }
        public string Aadhar { get; set; }
        public byte[] Picture { get; set; }
        public int Stud_Status { get; set; }
        public DateTime Status_Date { get; set; }
        public int Reg { get; set; }
        public int ClassId_old { get; set; }
        public string Nationality { get; set; }
        public string BirthPlace { get; set; }
        public int CurriculumId { get; set; }
        public int MediumId { get; set; }
        public string Remarks { get; set; }
        public int HouseId { get; set; }
        public int AttendanceId { get; set; }
        public int ClassId { get; set; }
        public bool OnlyChild { get; set; }
        public bool Minority { get; set; }
        public string CurrentAddress { get; set; }
        public string MotherTongue { get; set; }
        public string ACNo { get; set; }
        public string ACHolder { get; set; }
        public string IFSCCode { get; set; }
        public int BranchId { get; set; }
        public string Caste { get; set; }
        public string SubCaste { get; set; }
        public string Tehsil { get; set; }
        public string District { get; set; }
        public string Country { get; set; }
        public bool WithParents { get; set; }
        public bool Hostel { get; set; }
        public string HostelName { get; set; }
        public bool HostelServicesPayment { get; set; }
        public string WardenName { get; set; }
        public string WardenMobile { get; set; }
        public string BPLNo { get; set; }
        public string GuardianName { get; set; }
        public string GuardianMobile { get; set; }
        public int StartMonth { get; set; }
        public int ClassFeeID { get; set; }
        public string SSSMId { get; set; }
        public string FamilyId { get; set; }

        // HealthInformation
        public string BloodGroup { get; set; }
        public string Height { get; set; }
        public string Weight { get; set; }
        public string SightPower { get; set; }
        public bool Handicap { get; set; }
        public bool O1_VisualBlindness { get; set; }
        public bool O1_VisualLowVision { get; set; }
        public bool O1_Hearing { get; set; }
        public bool O1_Speech { get; set; }
        public bool O1_Locomotor { get; set; }
        public bool O1_MentalRetardation { get; set; }
        public bool O1_CerebralPalsy { get; set; }
        public bool O1_LearningDisabilities { get; set; }
        public bool O1_Autism { get; set; }
        public bool O1_MultipleDisabilities { get; set; }
        public bool O1_Orthopedic { get; set; }
        public bool O1_Others { get; set; }
        public bool O2_BrailleBooks { get; set; }
        public bool O2_BrailleKit { get; set; }
        public bool O2_LowVisionKit { get; set; }
        public bool O2_HearingAid { get; set; }
        public bool O2_Braces { get; set; }
        public bool O2_Crutches { get; set; }
        public bool O2_WheelChair { get; set; }
        public bool O2_TriCycle { get; set; }
        public bool O2_Caliper { get; set; }
        public bool O2_Others { get; set; }
        public string Allergy { get; set; }
        public string Heart { get; set; }
        public string Ear { get; set; }
        public string Kidney { get; set; }
        public string Stomach { get; set; }
        public string TB { get; set; }
        public string Jaundice { get; set; }
        public string Sickline { get; set; }
        public string BP { get; set; }
        public string Sugar { get; set; }
        public string TreatmentOthers { get; set; }
        // the treatment dates come as MM/dd/yyyy text; 01/01/1900 means not given
        public string IronTablet { get; set; }
        public string TT { get; set; }
        public string AlbendazoleTab { get; set; }
        public string VitATab { get; set; }
        public string ViralAntibiotics { get; set; }
        public string AnyOtherTablets { get; set; }
        public string AnyOtherAntibiotics { get; set; }

        /// <summary>
        /// What updateBarcodeToAll_DoWork renews: 1 students, 2 staff, 3 books.
        /// </summary>
        public int iFor { get; set; }
        #endregion

        #region Helpers
        //text the screens pass with its quotes already doubled
        private static string FromSqlText(string sValue)
        {
            // The values go to the database as parameters, which need no escaping, so the doubled
            // quotes are undone: "O''Neil" becomes "O'Neil". Null becomes empty text.
            return sValue == null ? "" : sValue.Replace("''", "'");
        }

        /// <summary>
        /// "03/15/2023" gives that date; "01/01/1900", any year up to 1900, empty text or any other
        /// layout give DBNull, so the column is left empty.
        /// </summary>
        private static object ToDate(string sDate)
        {
            DateTime dDate;
            if (DateTime.TryParseExact(sDate, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dDate) && dDate.Year > 1900)
                return dDate;
            return DBNull.Value;
        }

        /// <summary>
        /// OleDb binds ? parameters by position, not by name, so oValues must follow the ? marks in
        /// the SQL exactly. The command is enlisted in trns because OleDb refuses to run a command
        /// on a connection with an open transaction otherwise. Nulls are sent as DBNull so they are
        /// stored as SQL NULL.
        /// </summary>
        private static void Execute(OleDbTransaction trns, string sSQL, params object[] oValues)
        {
            using (OleDbCommand cmd = new OleDbCommand(sSQL, DataManager.conn))
            {
                cmd.Transaction = trns;
                foreach (object oValue in oValues)
                    cmd.Parameters.AddWithValue("?", oValue ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds its values the same way as Execute, and returns the first column of the first row,
        /// or null when no row matches.
        /// </summary>
        private static object Scalar(OleDbTransaction trns, string sSQL, params object[] oValues)
        {
            using (OleDbCommand cmd = new OleDbCommand(sSQL, DataManager.conn))
            {
                cmd.Transaction = trns;
                foreach (object oValue in oValues)
                    cmd.Parameters.AddWithValue("?", oValue ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }
        #endregion

        /// <summary>
        /// Saves a student (iOType 1 inserts under Stud_ID, 2 updates Stud_ID) with the session's
        /// health, class and subject rows in one transaction. The subjects are every item of
        /// lstCompulsory and the checked items of lstOptional (item Name = SubjectId). With
        /// bClassChanged the student's section and subjects of the old class (ClassId_old) in this
        /// session are dropped. iFrom 1 keeps the record an enquiry (Reg 0), 2 registers it.
        /// </summary>
        public bool Student_Details_IU(int iFrom, int iOType, ListView lstCompulsory, ListView lstOptional, bool bClassChanged)
        {
            GetData = new clsGetData();
            bool bValue = false;
            string MsgType = iOType == 1 ? "Saved" : "Updated";
            int iSessionId = getSettings.s_iSessionId;
            // An enquiry is never stored as registered, whatever Reg held before.
            if (iFrom == 1) Reg = 0;

            string sPhotoPath = "";
            // The path is worked out before the transaction because it is stored in PhotoPath; the
            // file itself is written only after every row has been written.
            if (Picture != null)
                sPhotoPath = cEntity.getImagePath(0, 3, "Student" + Stud_ID);

            // The shared connection has to be open before BeginTransaction can be called on it.
            DataManager.GetConnection();
            OleDbTransaction myTrans = DataManager.conn.BeginTransaction();
            try
            {
                // This array matches sColumns one to one and then adds Stud_ID last, which becomes
                // StudId for the insert or the WHERE value for the update.
                object[] oValues = {
                    FromSqlText(F_Name), FromSqlText(M_Name), FromSqlText(L_Name), ParentId, Gender, DOB.Date, FromSqlText(Address), FromSqlText(City),
                    Contact, F_Mob, M_Mob, Home, FromSqlText(E_MailID), School_ID, FromSqlText(Class1), Join_Date.Date, FromSqlText(Reference),
                    Category, Hear_From, Religion, FromSqlText(F_FName), FromSqlText(F_MName), FromSqlText(F_LName), FromSqlText(M_FName), FromSqlText(M_MName), FromSqlText(M_LName),
                    FromSqlText(State), Pincode, IsRTE, Registration_No, FeeCategory, Aadhar, sPhotoPath, Stud_Status, Status_Date, Reg,
                    FromSqlText(Nationality), FromSqlText(BirthPlace), CurriculumId, MediumId, FromSqlText(Remarks), HouseId, AttendanceId,
                    OnlyChild, Minority, FromSqlText(CurrentAddress), FromSqlText(MotherTongue), FromSqlText(ACNo), FromSqlText(ACHolder), FromSqlText(IFSCCode), BranchId,
                    FromSqlText(Caste), FromSqlText(SubCaste), FromSqlText(Tehsil), FromSqlText(District), FromSqlText(Country), WithParents, Hostel, FromSqlText(HostelName),
                    HostelServicesPayment, FromSqlText(WardenName), FromSqlText(WardenMobile), FromSqlText(BPLNo), FromSqlText(GuardianName), FromSqlText(GuardianMobile),
                    SSSMId, FamilyId, iSessionId, DateTime.Now, Stud_ID };
                const string sColumns = "FName,MName,LName,ParentId,Gender,DOB,Address,City,Contact,FMob,MMob,Home,EmailID,SchoolID,Class,JoinDate,Reference,"
                    + "Category,HearFrom,Religion,F_FName,F_MName,F_LName,M_FName,M_MName,M_LName,State,Pincode,RTE,RegistrationNumber,FeeCategoryID,AadharCardNo,PhotoPath,"
                    + "StudStatus,StatusDate,Reg,Nationality,BirthPlace,CurriculumId,MediumId,Remarks,HouseId,AttendanceId,Onlychild,Minority,CurrentAddress,MotherTongue,"
                    + "ACNo,ACHolder,IFSCCode,BranchId,Caste,SubCaste,Tehsil,District,Country,WithParents,Hostel,HostelName,HostelServicesPayment,WardenName,WardenMobile,"
                    + "BPLNo,GuardianName,GuardianMobile,SSSMID,FamilyId,SessionId,DOLU";
                if (iOType == 1)
                {
                    // new string('?', n).Replace("?", "?,") yields n marks, each followed by a
                    // comma, and the literal 1 fills DataSync: three values would give "?,?,?,1".
                    Execute(myTrans, "INSERT INTO StudentReg(" + sColumns + ",StudId,DataSync) VALUES(" + new string('?', oValues.Length).Replace("?", "?,") + "1)", oValues);
                    // an enquiry is dated by its pre-admission date
                    if (iFrom == 1)
                        Execute(myTrans, "UPDATE StudentReg SET PreAdmDate=? WHERE StudId=?", Join_Date.Date, Stud_ID);
                }
                else
                {
                    // the session the student was admitted in stays as it was
                    string sSet = sColumns.Replace(",SessionId,", ",").Replace(",", "=?,") + "=?";
                    List<object> lstUpdate = new List<object>(oValues);
                    // Index Length - 3 is iSessionId, which comes before DateTime.Now and Stud_ID;
                    // it matches the column dropped from sSet, and Stud_ID stays last for the
                    // WHERE.
                    lstUpdate.RemoveAt(oValues.Length - 3);
                    // sSet turns the column list into assignments: "A,SessionId,B" becomes
                    // "A=?,B=?".
                    Execute(myTrans, "UPDATE StudentReg SET " + sSet + ",DataSync=1 WHERE StudId=?", lstUpdate.ToArray());
                }

                // health: one row per student and session
                object oHealthId = Scalar(myTrans, "SELECT HealthId FROM HealthInformation WHERE StudId=? AND SessionId=?", Stud_ID, iSessionId);
                // The last two values, Stud_ID and iSessionId, are the insert's StudId and
                // SessionId or the update's WHERE values; the treatment dates pass through ToDate.
                object[] oHealth = {
                    BloodGroup, FromSqlText(Height), FromSqlText(Weight), FromSqlText(SightPower), Handicap,
                    O1_VisualBlindness, O1_VisualLowVision, O1_Hearing, O1_Speech, O1_Locomotor, O1_MentalRetardation, O1_CerebralPalsy, O1_LearningDisabilities,
                    O1_Autism, O1_MultipleDisabilities, O1_Orthopedic, O1_Others, O2_BrailleBooks, O2_BrailleKit, O2_LowVisionKit, O2_HearingAid, O2_Braces,
                    O2_Crutches, O2_WheelChair, O2_TriCycle, O2_Caliper, O2_Others, FromSqlText(Allergy), FromSqlText(Heart), FromSqlText(Ear), FromSqlText(Kidney),
                    FromSqlText(Stomach), FromSqlText(TB), FromSqlText(Jaundice), FromSqlText(Sickline), FromSqlText(BP), FromSqlText(Sugar), FromSqlText(TreatmentOthers),
                    ToDate(IronTablet), ToDate(TT), ToDate(AlbendazoleTab), ToDate(VitATab), ToDate(ViralAntibiotics), ToDate(AnyOtherTablets), ToDate(AnyOtherAntibiotics),
                    Stud_ID, iSessionId };
                const string sHealth = "BloodGroup,Height,Weight,SightPower,Handicap,O1_VisualBlindness,O1_VisualLowVision,O1_Hearing,O1_Speech,O1_Locomotor,"
                    + "O1_MentalRetardation,O1_CerebralPalsy,O1_LearningDisabilities,O1_Autism,O1_MultipleDisabilities,O1_Orthopedic,O1_Others,O2_BrailleBooks,O2_BrailleKit,"
                    + "O2_LowVisionKit,O2_HearingAid,O2_Braces,O2_Crutches,O2_WheelChair,O2_TriCycle,O2_Caliper,O2_Others,Allergy,Heart,Ear,Kidney,Stomach,TB,Jaundice,"
                    + "Sickline,BP,Sugar,TreatmentOthers,IronTablet,TT,AlbendazoleTab,VitATab,ViralAntibiotics,AnyOtherTablets,AnyOtherAntibiotics";
                // With no health row yet for this student and session, one is inserted under the
                // HealthId property; otherwise the row found is updated and keeps its own
                // HealthId.
                if (oHealthId == null || oHealthId == DBNull.Value)
                {
                    List<object> lstHealth = new List<object>(oHealth);
                    lstHealth.Add(HealthId);
                    // Here no literal value follows the placeholders, so the trailing comma is
                    // trimmed.
                    Execute(myTrans, "INSERT INTO HealthInformation(" + sHealth + ",StudId,SessionId,HealthId) VALUES(" + new string('?', lstHealth.Count).Replace("?", "?,").TrimEnd(',') + ")", lstHealth.ToArray());
                }
                else
                    Execute(myTrans, "UPDATE HealthInformation SET " + sHealth.Replace(",", "=?,") + "=? WHERE StudId=? AND SessionId=?", oHealth);

                // When the class has changed, this session's section assignment and regular
                // subjects are cleared whatever iFrom is, since they belonged to the old class.
                if (bClassChanged && ClassId_old > 0)
                {
                    Execute(myTrans, "DELETE FROM StudentSection WHERE StudId=? AND SessionId=?", Stud_ID, iSessionId);
                    Execute(myTrans, "DELETE FROM StudentSubject WHERE StudId=? AND SessionId=?", Stud_ID, iSessionId);
                }

                // iFrom 1 writes the enquiry tables, any other value writes the registered ones.
                string sClassTable = iFrom == 1 ? "StudentEnquiryClass" : "StudentClass";
                string sSubjectTable = iFrom == 1 ? "StudentEnquirySubject" : "StudentSubject";
                // Deleting and then inserting keeps one class row per student and session, on
                // updates as well as inserts.
                Execute(myTrans, "DELETE FROM " + sClassTable + " WHERE StudId=? AND SessionId=?", Stud_ID, iSessionId);
                if (iFrom == 1)
                    Execute(myTrans, "INSERT INTO StudentEnquiryClass(ClassId,FeeCategoryId,SessionId,StudId) VALUES(?,?,?,?)", ClassId, FeeCategory, iSessionId, Stud_ID);
                else
                    Execute(myTrans, "INSERT INTO StudentClass(ClassFeeID,ClassId,FeeCategoryID,SessionId,StudID,StartMonth,DataSync,DOLU) VALUES(?,?,?,?,?,?,1,?)",
                        ClassFeeID, ClassId, FeeCategory, iSessionId, Stud_ID, StartMonth, DateTime.Now);

                // The subjects are rebuilt from the lists on each save, so a subject that has been
                // unticked since the last save is removed.
                Execute(myTrans, "DELETE FROM " + sSubjectTable + " WHERE StudId=? AND SessionId=?", Stud_ID, iSessionId);
                List<string> lstSubjects = new List<string>();
                // Every compulsory item counts, ticked or not; optional items count only when
                // checked.
                if (lstCompulsory != null)
                    foreach (ListViewItem itm in lstCompulsory.Items) lstSubjects.Add(itm.Name);
                if (lstOptional != null)
                    foreach (ListViewItem itm in lstOptional.CheckedItems) lstSubjects.Add(itm.Name);
                // An item Name that is not a whole number makes Convert.ToInt32 throw, which rolls
                // back the whole save.
                foreach (string sSubjectId in lstSubjects)
                {
                    if (iFrom == 1)
                        Execute(myTrans, "INSERT INTO StudentEnquirySubject(SessionId,StudId,SubjectId) VALUES(?,?,?)", iSessionId, Stud_ID, Convert.ToInt32(sSubjectId));
                    else
                        Execute(myTrans, "INSERT INTO StudentSubject(CourseId,SessionId,StudId,SubjectId,DataSync,DOLU) VALUES(?,?,?,?,1,?)",
                            ClassId, iSessionId, Stud_ID, Convert.ToInt32(sSubjectId), DateTime.Now);
                }

                // The photo is written inside the try, so a failure while writing it also rolls
                // the rows back.
                if (Picture != null)
                    cEntity.SavePhoto(sPhotoPath, Picture);
                myTrans.Commit();
                bValue = true;
            }
            catch (Exception ex)
            {
                // Rollback undoes the StudentReg, health, class and subject changes together; the
                // finally block still disposes the transaction after this return.
                myTrans.Rollback();
                getSettings.Message_Error("Error In " + (iOType == 1 ? "Saving" : "Updating") + " Student Details.", "School Magica");
                cEntity.cwException(ex);
                return false;
            }
            finally
            {
                myTrans.Dispose();
            }
            // An update saved without a picture removes any stored photo file for the student.
            if (Picture == null && iOType == 2)
                cEntity.DeletePhoto(cEntity.getImagePath(0, 3, "Student" + Stud_ID));
            // The barcode is renewed after commit and outside the transaction, so a failure there
            // cannot undo the saved rows.
            if (getSettings.s_bIsGenerateBarcode)
                UpdateBarcode(Stud_ID, 1);
            getSettings.Message_Success_Info("Student Details " + MsgType + " Successfully.", "School Magica");
            return bValue;
        }

        /// <summary>
        /// Replaces the student-specific other fees of Stud_ID with the ticked grid rows
        /// (0 tick, 2 fee id, 3 amount, cboStartMonthSP start month). iOType 3 only deletes.
        /// </summary>
        public bool StudentSpecific_IUD(int iOType, DataGridView dgv)
        {
            // With no student selected, nothing is deleted.
            if (Stud_ID <= 0)
            {
                getSettings.Message_Warning("Please select student name.", "School Magica");
                return false;
            }
            DataManager.GetConnection();
            OleDbTransaction myTrans = DataManager.conn.BeginTransaction();
            try
            {
                // All of the student's existing rows are deleted first, so the ticked grid rows
                // become the complete set; iOType 3 stops after this delete.
                Execute(myTrans, "DELETE FROM StudentSpecific WHERE StudId=?", Stud_ID);
                if (iOType != 3)
                {
                    foreach (DataGridViewRow dr in dgv.Rows)
                    {
                        bool bChecked = false;
                        // Only a tick cell that holds a value is read; text other than "True" or
                        // "False" leaves bChecked false, and the row is skipped.
                        if (dr.Cells[0].Value != null && dr.Cells[0].Value != DBNull.Value)
                            bool.TryParse(dr.Cells[0].FormattedValue.ToString(), out bChecked);
                        if (!bChecked) continue;
                        double dAmount = 0;
                        // An amount or start month that does not parse is stored as 0.
                        double.TryParse(Convert.ToString(dr.Cells[3].Value), out dAmount);
                        int iStartMonth = 0;
                        int.TryParse(Convert.ToString(dr.Cells["cboStartMonthSP"].Value), out iStartMonth);
                        // Cell 2 holds the fee id; a value that cannot be converted throws and
                        // rolls back every change, including the delete.
                        Execute(myTrans, "INSERT INTO StudentSpecific(OtherFeeID,OtherFees,StartMonth,StudId) VALUES(?,?,?,?)",
                            Convert.ToInt32(dr.Cells[2].Value), dAmount, iStartMonth, Stud_ID);
                    }
                }
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                myTrans.Rollback();
                getSettings.Message_Error("Error In Saving Student Specific Fees.", "School Magica");
                cEntity.cwException(ex);
                return false;
            }
            finally
            {
                myTrans.Dispose();
            }
            getSettings.Message_Success_Info("Student Specific Fees " + (iOType == 3 ? "Deleted" : "Saved") + " Successfully.", "School Magica");
            return true;
        }

        /// <summary>
        /// Makes one ParentDetails row per father mobile (the contact number when there is none)
        /// for the students in dt (StudID, F_/M_ names, FMob, MMob, EmailID, Contact) and links the
        /// students to it. A mobile already held by another parent links the student to that
        /// parent. Returns the students that could not be linked, one a line (name and reason).
        /// </summary>
        public string ParentDetails_I_Upgrade(DataTable dt)
        {
            GetData = new clsGetData();
            string sNotAdded = "";
            DataManager.GetConnection();
            OleDbTransaction myTrans = DataManager.conn.BeginTransaction();
            try
            {
                // The highest id is read once and then counted up in memory, so ids stay unique
                // within the batch: with a maximum of 41, the next two new parents get 42 and 43.
                object oMax = Scalar(myTrans, "SELECT MAX(ParentId) FROM ParentDetails");
                int iParentId = (oMax == null || oMax == DBNull.Value) ? 0 : Convert.ToInt32(oMax);
                foreach (DataRow dr in dt.Rows)
                {
                    string sMobile = dr["FMob"].ToString().Trim();
                    // Falls back to the Contact number when the father has no mobile.
                    if (sMobile == "") sMobile = dr["Contact"].ToString().Trim();
                    if (sMobile == "" || dr["F_FName"].ToString().Trim() == "")
                    {
                        sNotAdded += dr["StudentName"].ToString().Trim() + " (no father name or mobile no.)" + Environment.NewLine;
                        continue;
                    }
                    // Scalar runs inside the transaction, so a parent inserted for an earlier row
                    // of dt is found here too, and a later sibling with the same mobile links to
                    // that parent.
                    object oId = Scalar(myTrans, "SELECT ParentId FROM ParentDetails WHERE FMob=?", sMobile);
                    int iId;
                    if (oId != null && oId != DBNull.Value)
                    {
                        iId = Convert.ToInt32(oId);
                        object oFName = Scalar(myTrans, "SELECT F_FName FROM ParentDetails WHERE ParentId=?", iId);
                        // A mobile held by a parent whose father first name differs (compared
                        // trimmed and ignoring case) is reported with the mobile, and the student
                        // is left unlinked.
                        if (!string.Equals(Convert.ToString(oFName).Trim(), dr["F_FName"].ToString().Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                            sNotAdded += dr["StudentName"].ToString().Trim() + " (" + sMobile + ")" + Environment.NewLine;
                            continue;
                        }
                    }
                    else
                    {
                        iId = ++iParentId;
                        // ParentNo is the id padded to five digits: 42 gives "00042".
                        Execute(myTrans, "INSERT INTO ParentDetails(ParentId,ParentNo,F_FName,F_MName,F_LName,FMob,FEmail,M_FName,M_MName,M_LName,MMob,DataSync) VALUES(?,?,?,?,?,?,?,?,?,?,?,1)",
                            iId, iId.ToString("00000"), dr["F_FName"].ToString().Trim(), dr["F_MName"].ToString().Trim(), dr["F_LName"].ToString().Trim(), sMobile,
                            dr["EmailID"].ToString().Trim(), dr["M_FName"].ToString().Trim(), dr["M_MName"].ToString().Trim(), dr["M_LName"].ToString().Trim(), dr["MMob"].ToString().Trim());
                    }
                    // The student is linked whether the parent was just created or matched by
                    // mobile.
                    Execute(myTrans, "UPDATE StudentReg SET ParentId=?,DataSync=1 WHERE StudId=?", iId, Convert.ToInt32(dr["StudID"]));
                }
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                // Any error undoes every parent and link made in this call, and its message is
                // added to the text returned.
                myTrans.Rollback();
                cEntity.cwException(ex);
                sNotAdded += ex.Message + Environment.NewLine;
            }
            finally
            {
                myTrans.Dispose();
            }
            return sNotAdded;
        }

        /// <summary>
        /// The other students of the same parent as iStudId (or of iParentId when given) in the
        /// current session: Student Name, Adm/GR No, Section.
        /// </summary>
        public DataTable getSiblingDetails(int iParentId, int iStudId)
        {
            GetData = new clsGetData();
            // Without a parent id, the student's own ParentId is looked up.
            if (iParentId <= 0)
                iParentId = GetData.getIntergerValue("ParentId", "StudentReg", "StudId=" + iStudId);
            // Access SQL: & joins the text, and the joins are nested in parentheses. MAX picks a
            // single class and section when a sibling has several active rows; a sibling with none
            // gets no Section value. ParentId>0 stops students with no parent, stored as 0, from
            // being listed as siblings, and only students with StudStatus 1 are returned.
            string sSQL = "SELECT (sr.FName & ' ' & sr.MName & ' ' & sr.LName) AS [Student Name], sr.RegistrationNumber AS [Adm/GR No], "
                + " (SELECT MAX(c.Name & ' ' & cs.SectionName) FROM (StudentSection ss INNER JOIN Class_Section cs ON ss.SectionId=cs.SectionId) INNER JOIN Class c ON cs.ClassId=c.ClassId "
                + " WHERE ss.StudId=sr.StudId AND ss.Status=0 AND ss.SessionId=" + getSettings.s_iSessionId + ") AS [Section] "
                + " FROM StudentReg sr WHERE sr.ParentId=" + iParentId + " AND sr.ParentId>0 AND sr.StudId<>" + iStudId + " AND sr.StudStatus=1 ORDER BY sr.StudId";
            return GetData.getInfo(sSQL, "Sibling").Tables[0];
        }

        /// <summary>
        /// BackgroundWorker work: renews the barcode picture of every student (iFor 1), staff
        /// member (2) or book (3) and stores its path.
        /// </summary>
        public void updateBarcodeToAll_DoWork(object sender, DoWorkEventArgs e)
        {
            GetData = new clsGetData();
            // Any iFor other than 2 or 3 falls through to students.
            string sSQL = iFor == 2 ? "SELECT TrainerId AS Id FROM TrainerDetails" : iFor == 3 ? "SELECT Book_Id AS Id FROM L_Books" : "SELECT StudId AS Id FROM StudentReg";
            DataTable dt = GetData.getInfo(sSQL, "Barcode").Tables[0];
            // Each id is updated on its own, outside any transaction, so a failure partway through
            // leaves the earlier ids already renewed.
            foreach (DataRow dr in dt.Rows)
                UpdateBarcode(Convert.ToInt32(dr["Id"]), iFor);
        }

        /// <summary>
        /// Generates the barcode picture for the id and stores its path in the BarcodePath column
        /// of the matching table, using the same entity codes as iFor.
        /// </summary>
        private void UpdateBarcode(int iId, int iEntity)
        {
            string sPath = cEntity.GenerateBarcode(iId.ToString(), iEntity);
            string sTable = iEntity == 2 ? "TrainerDetails" : iEntity == 3 ? "L_Books" : "StudentReg";
            string sKey = iEntity == 2 ? "TrainerId" : iEntity == 3 ? "Book_Id" : "StudId";
            DataManager.GetConnection();
            using (OleDbCommand cmd = new OleDbCommand("UPDATE " + sTable + " SET BarcodePath=? WHERE " + sKey + "=?", DataManager.conn))
            {
                cmd.Parameters.AddWithValue("?", sPath);
                cmd.Parameters.AddWithValue("?", iId);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
