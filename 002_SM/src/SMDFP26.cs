/*
 * Typed Crystal Reports class for the definition SMDFP26.rpt. ResourceName tells the engine which
 * definition to load. The nine Section properties expose ReportDefinition.Sections by position,
 * are read fresh on each access, and are hidden from designer serialization and the property grid.
 */
using System.ComponentModel;
using System.Drawing.Printing;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace SM
{
	/// <summary>
	/// Summary description for SMDFP26.
	/// </summary>
	public class SMDFP26 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public SMDFP26()
		{}
      
		public override string ResourceName
		{
			// The setter discards assigned names, so this class always names SMDFP26.rpt.
			get{ return "SMDFP26.rpt"; }
			set{} // do nothing
		}

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			// Property names do not follow positions. Section1 and Section2 are indexes 0 and 1,
			// but Section6 is index 2 and Section8 is index 3.
			get { return ReportDefinition.Sections[0]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section6
		{
			get { return ReportDefinition.Sections[2]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section8
		{
			get { return ReportDefinition.Sections[3]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			// Section3 is the fifth section, at index 4. Reordering sections in the .rpt file
			// changes what each property returns.
			get { return ReportDefinition.Sections[4]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section9
		{
			get { return ReportDefinition.Sections[5]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section7
		{
			get { return ReportDefinition.Sections[6]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get { return ReportDefinition.Sections[7]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			// Section5 reads index 8, the highest index any property here uses.
			get { return ReportDefinition.Sections[8]; }
		}
	}
}
