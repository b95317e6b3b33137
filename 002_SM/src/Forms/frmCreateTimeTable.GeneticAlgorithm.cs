/*
 * Builds candidate timetables with a genetic algorithm and lists the clashes it finds in a grid.
 * CreateTimeTable fills the shared Chromosomes list with one list of PeriodDetails per ChId.
 * FetchBestFitness adds penalty weights to each entry's Score and collects repeated or
 * double-booked entries in RepeatPeriodList. Selection keeps the chromosomes with the lowest
 * average Score, Crossover appends spliced copies of them, and Mutation rewrites trainer and
 * subject ids inside each chromosome. btnTimeTable_Click loads the DataSet tables into fields and
 * runs these steps in that order, since each reads what the one before left in Chromosomes or
 * RepeatPeriodList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SM.BLL;
using System.Data.SqlClient;
using System.Collections;
using SM.Helpers;
using SM.Helpers.Models.API.OptimizeAPI;
using SM.Helpers.Models.API;
using System.Diagnostics;
using System.Security.Policy;
using System.Security.Claims;
using System.Data.OleDb;
using SM.Forms;

namespace SM.Forms
{
    public partial class frmCreateTimeTable : Form
    {
        
        public frmCreateTimeTable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each chromosome gets txtPeriods entries, and for period p of the chromosome at sorted
        /// ChId index i the entry has X = p and Y = i. With ChIds 3, 7, 9 and 5 periods this yields
        /// up to three lists of five entries, with Y 0, 1 and 2.
        /// </summary>
        private void CreateTimeTable()
        {
            Random rand = new Random();
            int iNoOfPeriods = Convert.ToInt32(txtPeriods.Text);
            int iNoOfChrmIds = dtChrm.Rows.Count;

            // Sorted ascending so that index i, later stored as Y, maps back to a ChId; Mutation
            // rebuilds this same ordering to reverse that mapping.
            int[] ChromosomeChids = dtChrm.AsEnumerable().OrderBy(r=>r.Field<int>("ChId")).Select(r => r.Field<int>("ChId")).ToArray();
            
            for (int i = 0; i < iNoOfChrmIds; i++)
            {
                //remove chromosome having 0 clids
                DataRow[] dr = dtGene.Select("ChId = " + ChromosomeChids[i]);
                // A ChId with no gene rows adds no chromosome, but i still advances, so Y indexes
                // the ChId order rather than the position in Chromosomes.
                if(dr.Length>0)
                {
                    List<PeriodDetails> schedule = new List<PeriodDetails>();
                    
                    for (int iPeriod = 0; iPeriod < iNoOfPeriods; iPeriod += 1)
                    {
                        // The section comes from the CId column of a random gene row of this
                        // chromosome, and the lookup below matches it against the ClId column.
                        int iSectionId = Convert.ToInt32(dr[rand.Next(dr.Length)]["CId"]);
                        int iTrainerId = 0;
                        int iSubjectId = 0;
                        string sSectionName = "";
                        string sRoomNo = "";
                        string sTrainerName = "";
                        string sSubjectName = "";

                        DataRow[] drGene = dtGene.Select("ChId = " + ChromosomeChids[i] + " AND ClId = " + iSectionId);


                        if (drGene.Count() > 0)
                        {
                            iTrainerId = Convert.ToInt32(drGene[rand.Next(drGene.Length)]["TrainerId"]);
                            DataRow drTrainer = dtTrainers.AsEnumerable().Where(r => Convert.ToInt32(r["TrainerId"]) == iTrainerId).Single();
                            sTrainerName = drTrainer["TrainerName"].ToString();


                            if (drGene.Count() > 0)
                            {
                                // The subject is drawn from a separate random row, so trainer and
                                // subject may come from different gene rows of the section.
                                iSubjectId = Convert.ToInt32(drGene[rand.Next(drGene.Length)]["SubjectId"]);
                                DataRow drSubject = dtSubject.AsEnumerable().Where(r => Convert.ToInt32(r["subject_id"]) == iSubjectId).Single();
                                sSubjectName = drSubject["subject_name"].ToString();
                            }
                        }


                        // Runs even when no gene row matched, in which case the entry keeps
                        // trainer and subject 0 with empty names; Single throws
                        // InvalidOperationException unless exactly one row has this CId.
                        DataRow drCl = dtRoomNo.AsEnumerable().Where(r => Convert.ToInt32(r["CId"]) == iSectionId).Single();
                        sSectionName = drCl["Section"].ToString();
                        sRoomNo = drCl["RoomNo"].ToString();
                        

                        
                        schedule.Add( new PeriodDetails(iSectionId, iTrainerId, iSubjectId, sRoomNo, sSectionName, sTrainerName, sSubjectName, "0",iPeriod,i));
                    }

                    // One list is kept for each X value from 0 to the number of periods - 1.
                    List<PeriodDetails>[] arrList = new List<PeriodDetails>[iNoOfPeriods];

                    for (int j=0; j<iNoOfPeriods; j += 1)
                    {
                        arrList[j] = schedule.Where(r => r.X == j).OrderBy(r => r.Y).ToList<PeriodDetails>();
                         
                    }

                    // The per-X lists are concatenated in X order.
                    List<PeriodDetails> FinalChromosome = arrList.SelectMany(r => r).ToList();

                    Chromosomes.Add(FinalChromosome);
                }
            }
        }

        /// <summary>
        /// Adds penalty weights to the Score of entries in every chromosome, so a higher Score is
        /// worse; the four checks run in turn on each chromosome and their additions accumulate.
        /// Nothing here resets Score, so running it twice on the same entries doubles the
        /// penalties.
        /// </summary>
        private void FetchBestFitness()
        {
            
            // Each weight is an integer added once per offending entry; non-numeric text makes
            // Convert.ToInt32 throw.
            int iTeacherGap = Convert.ToInt32(txtTeacherGap.Text);
            int iConsecutiveLesson = Convert.ToInt32(txtConsecutiveLesson.Text);
            int iRepeatSubject = Convert.ToInt32(txtRepeatSubject.Text);
            int iTeacherAwaysBusy = Convert.ToInt32(txtTeacherAwaysBusy.Text);
            
            for(int iCh = 0; iCh < Chromosomes.Count; iCh +=1)
            {
                /**************************Find Gape Between Two Teacher Lesson********************/
                List<PeriodDetails> TimeTabledetails = Chromosomes[iCh];

                // htTrainer maps each trainer id to the query of that trainer's entries, and
                // htTrainerBusy maps it to one flag per period. Hashtable.Add throws
                // ArgumentException if dtTrainers lists a trainer id twice.
                Hashtable htTrainer = new Hashtable();
                Hashtable htTrainerBusy = new Hashtable();


                foreach (DataRow drTrainer in dtTrainers.Rows)
                {
                    //Select Teacher Schedule to Check Teacher Busy or Not In Particular Period
                    int iTrainerId = Convert.ToInt32(drTrainer["TrainerId"]);
                    // The busy array is indexed by X, which stays in the range 0 to txtPeriods -
                    // 1.
                    htTrainerBusy.Add(iTrainerId, new bool[Convert.ToInt32(txtPeriods.Text)]);

                    // Deferred query: it is re-run against TimeTabledetails each time it is
                    // enumerated, here and again in the gap check below.
                    IEnumerable<PeriodDetails> result = TimeTabledetails.Where(periodObject => periodObject.TrainerId == iTrainerId);
                    foreach (PeriodDetails tmpPeriod in result)
                    { 
                        ((bool[])htTrainerBusy[iTrainerId])[tmpPeriod.X] = true;
                    }

                    htTrainer.Add(iTrainerId, result);


                }





                //Check Teacher in two continuous lesson 
                List<PeriodDetails> teamCheckGap = new List<PeriodDetails>();
                foreach(DictionaryEntry trainer in htTrainer)
                {
                    
                    IEnumerable<PeriodDetails> result = (IEnumerable<PeriodDetails>)trainer.Value;
                    // One list is reused for every trainer and cleared first, so flags from one
                    // trainer never carry into the next.
                    teamCheckGap.Clear();


                    int lastPeriod = 0;
                    bool bStartTrack = false;

                    foreach (PeriodDetails t in result)
                    {
                        if (!bStartTrack)
                        {
                            bStartTrack = true;
                            lastPeriod = t.X;
                            continue;
                        }

                        // A lesson in the period right after the trainer's previous one (X one
                        // more) counts.
                        if (((bool[])htTrainerBusy[t.TrainerId])[t.X] == true 
                            && t.X == lastPeriod + 1)
                            teamCheckGap.Add(t);

                        // The busy flag is set for every entry of this trainer, so the test comes
                        // down to X being one past the previous entry's X in list order; for X
                        // values 0, 1, 3 only the entry at X 1 is flagged. Flagged entries then
                        // get iTeacherGap added, and the trailing ToList is what runs the lazy
                        // Select that does the adding.
                        lastPeriod = t.X;
                    }
                    
                    //Fitness Value
                    TimeTabledetails.Where(s => teamCheckGap.Any(s1 => s1.TrainerId == s.TrainerId && s1.Y == s.Y && s1.X == s.X)).Select(s => { s.Score += iTeacherGap; return s; }).ToList();

                }

                /**************************Find Gape Between Two Teacher Lesson********************/

                /**************************Find Repeat Pericode ********************/

                int iRepeatPeriode = 0;
                // The list spans all sections of the chromosome, but its match also compares
                // SectionId, so entries of different sections never count as repeats of each
                // other.
                List<PeriodDetails> RepeatSectionCheck = new List<PeriodDetails>();

                var lstSectionIds = (from PeriodDetails row in TimeTabledetails select row.SectionId).ToList();
                //SectionId == ClassId
                HashSet<int> setSectionIds = new HashSet<int>(lstSectionIds);
                // Entries are added to RepeatSectionCheck whether or not they repeat. The score
                // pass below penalises only entries of the current section whose slot occurs more
                // than once.
                foreach (var item in  setSectionIds)
                {


                    // After the scan, every entry of this section that shares both X and Y with
                    // another entry of the section gets iConsecutiveLesson added, so two entries
                    // at X 2, Y 0 each gain the weight.
                    IEnumerable<PeriodDetails> result = TimeTabledetails.Where(periodObject => periodObject.SectionId == item);
                    foreach (PeriodDetails t in  result)
                    {
                        // An entry counts as a repeat when an earlier one has the same X, Y and
                        // section; the first of a group is not counted, so three at one slot add
                        // 2.
                        if (RepeatSectionCheck.Count(dr => dr.X == t.X && dr.Y == t.Y && dr.SectionId == t.SectionId) > 0)
                        {
                            iRepeatPeriode += 1;
                            RepeatSectionCheck.Add(t);
                        }
                        else
                        {
                            RepeatSectionCheck.Add(t);
                        }
                    }


                    //Fitness Value
                    TimeTabledetails.Where(s => s.SectionId == item && result.Count(s1 => s1.Y == s.Y && s1.X == s.X) > 1).Select(s => { s.Score += iConsecutiveLesson; return s; }).ToList();



                }
                /**************************Find Repeat Pericode ********************/


                /**************************Find Repeat Subject for section********************/

                int iRepeatSubjectInDay = 0;
                // RepeatSubject lives across all subject and period pairs of this chromosome, and
                // RepeatPeriodList is replaced from it on each pass, with the double bookings
                // below appended afterwards. Since every chromosome replaces it again, after the
                // outer loop the list holds only what the last chromosome produced.
                List<PeriodDetails> RepeatSubject = new List<PeriodDetails>();
                // Distinct uses the anonymous type's value equality, giving one item per subject
                // and X; Y is not part of the key.
                var lstSubjectDays = (from PeriodDetails row in TimeTabledetails select new { row.SubjectId,row.X }).Distinct().ToList();
                foreach (var item in lstSubjectDays)
                {


                    // When more than one entry shares this subject and X, each of them gets
                    // iRepeatSubject added; entries with SubjectId 0 form a group of their own.
                    IEnumerable<PeriodDetails> result = TimeTabledetails.Where(periodObject => periodObject.SubjectId == item.SubjectId && periodObject.X==item.X);
                    foreach (PeriodDetails t in result)
                    {
                        if (RepeatSubject.Count(dr => dr.X == t.X && dr.SubjectId == t.SubjectId) > 0)
                        {
                            iRepeatSubjectInDay += 1;
                            RepeatSubject.Add(t);
                        }
                        else
                        {
                            RepeatSubject.Add(t);
                        }
                    }

                    // Only entries that repeat a subject already on the same X are kept; the
                    // double bookings below are added to them.
                    RepeatPeriodList = RepeatSubject.Where((s, k) => RepeatSubject.Take(k).Any(s1 => s1.X == s.X && s1.SubjectId == s.SubjectId)).ToList();


                    //Fitness Value
                    TimeTabledetails.Where(s => s.SubjectId == item.SubjectId && s.X == item.X && result.Count() > 1).Select(s => { s.Score += iRepeatSubject; return s; }).ToList();



                
                }
                /**************************Find Repeat Subject for section********************/


                /**************************Find Any Teacher Engage In Two Or More Class********************/

                int iOverBookedTeacher = 0;
                var lstTrainerIds = (from PeriodDetails row in TimeTabledetails select row.TrainerId).ToList();
                HashSet<int> setTrainerIds = new HashSet<int>(lstTrainerIds);
                foreach (var item in setTrainerIds)
                {
                    // A fresh list per trainer, so double bookings are only sought among one
                    // trainer's entries; entries with TrainerId 0 are grouped as one trainer too.
                    List<PeriodDetails> DoubleBookingTeacher = new List<PeriodDetails>();

                    // Entries of this trainer that share both X and Y with another of its entries
                    // each get iTeacherAwaysBusy added after the scan.
                    IEnumerable<PeriodDetails> result = TimeTabledetails.Where(periodObject => periodObject.TrainerId == item);

                    foreach (PeriodDetails t in result)
                    {
                        if (DoubleBookingTeacher.Count(dr => dr.X == t.X && dr.Y == t.Y && dr.TrainerId == t.TrainerId) > 0)
                        {
                            iOverBookedTeacher += 1;
                            DoubleBookingTeacher.Add(t);
                        }
                        else
                        {
                            DoubleBookingTeacher.Add(t);
                        }
                    }

                    // Only entries that repeat an earlier slot for this trainer are appended.
                    RepeatPeriodList.AddRange(DoubleBookingTeacher.Where((s, k) => DoubleBookingTeacher.Take(k).Any(s1 => s1.X == s.X && s1.Y == s.Y)).ToList());


                    //Fitness Value
                    TimeTabledetails.Where(s => s.TrainerId == item && result.Count(s1 => s1.Y == s.Y && s1.X == s.X) > 1).Select(s => { s.Score += iTeacherAwaysBusy; return s; }).ToList();
                    
                    
                
                }

                /**************************Find Any Teacher Engage In Two Or More Class********************/

            }

        }

        /// <summary>
        /// Returns every chromosome whose average Score equals the lowest average, so ties all
        /// pass: averages 2.0, 1.5 and 1.5 keep the second and third. The comparison is exact float
        /// equality, an empty input returns an empty list, and an empty inner list makes Average
        /// throw InvalidOperationException.
        /// </summary>
        private List<List<PeriodDetails>> Selection(List<List<PeriodDetails>> Chromosome)
		{

            IEnumerable<List<PeriodDetails>> result = Chromosome.Where(periodObject => periodObject.Average(r => r.Score) == Chromosome.Min(r => r.Average(x => x.Score)));

            return  result.ToList();

            
		}
		/// <summary>
		/// Reads index 0, and index 1 when Selection returns more than one chromosome. At most
		/// end distinct cut points are picked, up to 4. The
		/// crossoverrate argument is not used.
		/// </summary>
		private void Crossover(List<List<PeriodDetails>> chromsomeToCross, int crossoverrate)
        {
            int Noofpoints = 4;
            Random rand = new Random();

            List<PeriodDetails> Chrom1 = chromsomeToCross[0];
            List<PeriodDetails> Chrom2 = chromsomeToCross.Count > 1 ? chromsomeToCross[1] : chromsomeToCross[0];
            List<PeriodDetails> t = null;

            List<int> poins = new List<int>();
            int end = (Math.Min(Chrom1.Count, Chrom2.Count));

            // Draws distinct random indices below end, the shorter parent's length, which keeps
            // every GetRange below in bounds; with fewer than four entries every index becomes a
            // cut point.
            while (poins.Count < Math.Min(Noofpoints, end))
            {
                int x = rand.Next(0, end);
                if (!poins.Contains(x))
                    poins.Add(x);
            }

            poins.Sort();

            // The count is taken before the loop, so children appended inside it do not extend it;
            // the loop runs once per two existing chromosomes, rounding up, and each pass splices
            // the same parents at the same points.
            int iChromosomeCount = Chromosomes.Count;

            for (int i = 0; i < iChromosomeCount; i += 2)
            {
                
                // Example: end 5 and points 0, 1, 3, 4 splice Chrom1's tail from index 0 into a
                // copy of Chrom1, then Chrom2's one entry at 0, two entries from 1 and one entry
                // at 3 each into a copy of Chrom2. The copies share PeriodDetails objects with the
                // parents, so later Score or id changes show in every list holding them.
                for (int j = 0; j < poins.Count; j += 1)
                {
                    if (j == 0)
                    {
                        t = Chrom1.GetRange(poins[j], end - poins[j]);
                        Chromosomes.Add(Xrossover(new List<PeriodDetails>(Chrom1),t));
                    }
                    else
                    {
                        int cnt = poins[j] - poins[j - 1];

                        
                        t = Chrom2.GetRange(poins[j - 1], cnt);
                        Chromosomes.Add(Xrossover(new List<PeriodDetails>(Chrom2),t));
                    }

                }

            }

        }

        /// <summary>
        /// Mutates OriginalChromosome in place and returns the same instance. Crossover passes a
        /// copy of each parent, so every added chromosome is its own list.
        /// </summary>
        private List<PeriodDetails> Xrossover(List<PeriodDetails> OriginalChromosome, List<PeriodDetails> NewGenes)
        {
            // Finds the entries at the segment's first X with Y at or above its first Y. For a
            // parent whose X values 0 to 4 are unique, a segment starting at X 1 matches one
            // entry, which the whole segment replaces, so a five-entry list grows to eight.
            List<PeriodDetails> ChPeriodAdd = OriginalChromosome.Where(dr => dr.X == NewGenes[0].X && dr.Y >= NewGenes[0].Y).ToList();

            if (ChPeriodAdd.Count > 0)
            {
                int iIndex = OriginalChromosome.IndexOf(ChPeriodAdd[0]);
                // Removes ChPeriodAdd.Count consecutive entries starting at the first match, then
                // inserts the segment there; with no match the list is returned unchanged.
                OriginalChromosome.RemoveRange(iIndex, ChPeriodAdd.Count);
                OriginalChromosome.InsertRange(iIndex, NewGenes);
            }

            return OriginalChromosome;
        }

        /// <summary>
        /// Makes mutationrate attempts on every chromosome, including those Crossover appended.
        /// Each attempt picks two random entries, temp and pickedSection; when their positions
        /// differ, at pickedSection's X it gives temp's section ids drawn from the genes of
        /// pickedSection's section, and gives pickedSection's section temp's ids.
        /// </summary>
        private void Mutation(int mutationrate)
        {
            Random rand = new Random();

            int point1 = 0;
            int point2 = 0;
            List<PeriodDetails> objSlot = new List<PeriodDetails>();
            PeriodDetails pickedSection, temp;

            DataRow[] drGene;
            int iTrainerId;
            int iSubjectId;
            List<PeriodDetails> ChromosomePickedSection;
            List<PeriodDetails> ChromosomeMutationGene;

            // Chromosomes[0] is read before the loop, so an empty Chromosomes list throws
            // ArgumentOutOfRangeException here.
            List<PeriodDetails> FinalChromosome = Chromosomes[0];
            for (int i = 0; i < Chromosomes.Count; i++)
            {
                
                FinalChromosome = Chromosomes[i];

                //MUTATION START EXCHANGE RANDOM CLASS PERIODS

                for (int iMutationCount = 0; iMutationCount < mutationrate; iMutationCount += 1)
                {

                    // The indices are drawn independently, so an attempt where they are equal
                    // changes nothing but still uses up one of the tries.
                    point1 = rand.Next(0, FinalChromosome.Count);
                    point2 = rand.Next(0, FinalChromosome.Count);
                    if (point1 != point2)
                    {
                        pickedSection = FinalChromosome[point2];
                        temp = FinalChromosome[point1];

                        objSlot.Clear();
                        // objSlot serves only the emptiness test below: it lists the distinct
                        // slots temp's section has at pickedSection's X.
                        objSlot.AddRange(FinalChromosome.Where(dr => dr.SectionId == temp.SectionId && dr.X == pickedSection.X).Select(dr => new { dr.X, dr.Y, dr.SectionId }).Distinct().ToList<object>().Select(item => new PeriodDetails(((dynamic)item).SectionId, 0, 0, "", "", "", "", "0", ((dynamic)item).X, ((dynamic)item).Y)));


                        bool bSwap = true;

                        //Selected Section doesn't have any lesson setup in pickedSection Day
                        if (objSlot.Count == 0)
                        {
                            bSwap = false;
                        }


                        //Switch Lesson for Different section **Priority on subject scheduling
                        if (bSwap == true)
                        {
                            // The filter uses the ChId that pickedSection's Y index refers to in
                            // ascending ChId order. An empty match skips this pair.
                            drGene = dtGene.Select("ChId = " + dtChrm.AsEnumerable().OrderBy(r => r.Field<int>("ChId")).Select(r => r.Field<int>("ChId")).ElementAt(pickedSection.Y) + " AND ClId = " + pickedSection.SectionId);
                            if (drGene.Length == 0)
                                continue;
                            iTrainerId = Convert.ToInt32(drGene[rand.Next(drGene.Length)]["TrainerId"]);
                            iSubjectId = Convert.ToInt32(drGene[rand.Next(drGene.Length)]["SubjectId"]);

                            // temp is read after the first loop, so when temp itself sits at
                            // pickedSection's X it passes on the new ids. When both entries share
                            // a section the second loop's values win. Only ids change; the name
                            // fields keep their old text.
                            ChromosomePickedSection = (from PeriodDetails row in FinalChromosome where row.SectionId == temp.SectionId && row.X == pickedSection.X select row).ToList();
                            ChromosomeMutationGene = (from PeriodDetails row in FinalChromosome where row.SectionId == pickedSection.SectionId && row.X == pickedSection.X select row).ToList();


                            foreach (var tt in ChromosomePickedSection)
                            {
                                tt.SubjectId = iSubjectId;
                                tt.TrainerId = iTrainerId;
                            }


                            foreach (var tt1 in ChromosomeMutationGene)
                            {
                                tt1.TrainerId = temp.TrainerId;
                                tt1.SubjectId = temp.SubjectId;
                            }
                        }


                    }
                }


            }
        }

        /// <summary>
        /// Adds one grid row per RepeatPeriodList entry, with subject and trainer text taken from
        /// column 1 of the matching dvSubject and dvTrainers rows. DataView.Find searches the
        /// view's sort key and returns -1 when no row matches, and indexing the view with -1
        /// throws.
        /// </summary>
        public void GetSuggestedImprovements()
        {
            foreach(var item in RepeatPeriodList)
            {
                
                dgvPeriodHistory.Rows.Add(dvSubject[dvSubject.Find(item.SubjectId)][1].ToString(), dvTrainers[dvTrainers.Find(item.TrainerId)][1].ToString(), item.Section + "-" + item.RoomNo, item.X, item.Y);
            }
        }

		/// <summary>
		/// The six tables are taken from ds by position, so ds must hold them in the order the
		/// fields below expect.
		/// </summary>
		private void btnTimeTable_Click(object sender, EventArgs e)
        {
            
            CrossoverCount = Convert.ToInt32(txtcrossoverpoints.Text);
            MutationRate = Convert.ToInt32(txtMutationRate.Text);

            dtChrm = ds.Tables[0];
            dtScheduleCount = ds.Tables[1];
            dtTrainers = ds.Tables[2];
            dtSubject = ds.Tables[3];
            dtRoomNo = ds.Tables[4];
            dtGene = ds.Tables[5];

            Chromosomes.Clear();
            dgvPeriodHistory.Rows.Clear();
            CreateTimeTable();
            // FetchBestFitness must come before Selection, because every Score starts at 0 and all
            // chromosomes would tie. GetSuggestedImprovements shows the clashes found at this
            // point, before crossover and mutation.
            FetchBestFitness();
            var x = Selection(Chromosomes);
            Crossover(x, 10);
            Mutation(MutationRate);
            GetSuggestedImprovements();
            
        }
	}

}
