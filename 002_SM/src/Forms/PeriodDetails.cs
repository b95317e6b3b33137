/*
 * Holds one scheduled lesson as a plain mutable record: ids and display names for section, trainer
 * and subject, a room, a flag, grid coordinates X and Y, and a float Score that starts at zero.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Policy;

namespace SM.Forms
{
    internal class PeriodDetails
    {
        private int _TrainerId = 0;
        private int _SubjectId = 0;
        private int _SectionId = 0;
        private string _TrainerName;
        private string _SubjectName;
        private string _Section;
        private string _Flag;
        private string _RoomNo;
        /// <summary>
        /// In the timetable code X is the period index and Y is the chromosome's position in the
        /// ascending ChId order.
        /// </summary>
        private int _x = 0;
        private int _y = 0;
        private float _Score = 0;

        public int TrainerId { get { return _TrainerId; } set { _TrainerId = value; } }
        public int SubjectId { get { return _SubjectId; } set { _SubjectId = value; } }
        public int SectionId { get { return _SectionId; } set { _SectionId = value; } }
        public string RoomNo { get { return _RoomNo; } set { _RoomNo = value; } }
        public string TrainerName { get { return _TrainerName; } set { _TrainerName = value; } }
        public string SubjectName { get { return _SubjectName; } set { _SubjectName = value; } }
        public string Section { get { return _Section; } set { _Section = value; } }
        public string Flag { get { return _Flag; } set { _Flag = value; } }
        public float Score { get { return _Score; } set { _Score = value; } }
        public int X { get { return _x; } set { _x = value; } }
        public int Y { get { return _y; } set { _y = value; } }

        /// <summary>
        /// Sets every field except Score, so a new entry starts with a score of 0; no argument is
        /// checked, so null strings are stored as given.
        /// </summary>
        public PeriodDetails(int iSectionId, int iTrainerId, int iSubjectId, string sRoomNo,string sSection, string sTrainerName, string sSubjectName, string sFlag, int iX, int iY)
        {
            this.SectionId = iSectionId;
            this.TrainerId = iTrainerId;
            this.SubjectId = iSubjectId;
            this.RoomNo = sRoomNo;
            this.Section = sSection;
            this.TrainerName = sTrainerName;
            this.SubjectName = sSubjectName;
            this.Flag = sFlag;
            this.X = iX;
            this.Y = iY;
        }
    }
}
