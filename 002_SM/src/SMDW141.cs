/*
 * Typed Crystal Reports class for the definition SMDW141.rpt. ResourceName tells the engine which
 * definition to load. Seven Section properties expose ReportDefinition.Sections by position, are
 * read fresh on each access, and are hidden from designer serialization and the property grid.
 */
using System.ComponentModel;
using System.Drawing.Printing;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace SM
{
	/// <summary>
	/// Summary description for SMDW141.
	/// </summary>
	public class SMDW141 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public SMDW141()
		{}

		public override string ResourceName
		{
			// The setter discards assigned names, so this class always names SMDW141.rpt.
			get{ return "SMDW141.rpt"; }
			set{} // do nothing
		}

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get { return ReportDefinition.Sections[0]; }
		}


		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section6
		{
			// Names run ahead of positions: Section6 is index 2, while Section3 is index 3 and
			// Section7 is index 4.
			get { return ReportDefinition.Sections[2]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get { return ReportDefinition.Sections[3]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section7
		{
			get { return ReportDefinition.Sections[4]; }
		}


		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get { return ReportDefinition.Sections[5]; }
		}

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			// Section5 reads index 6, the highest index used here, so this class exposes seven
			// sections where SMDW14 exposes nine.
			get { return ReportDefinition.Sections[6]; }
		}
	}
}
