/*
 * Typed ReportClass over the embedded rptSectionwiseTimeTable.rpt, exposing seven sections
 * (including one group header and one group footer) and two parameter fields. Loading goes through
 * the constant resource names. Every accessor reads the loaded definition at a fixed position, so
 * the names follow the layout's order only as long as the .rpt is unchanged.
 */
namespace SM.Reports.RptReports
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class rptSectionwiseTimeTable : ReportClass
    {
        public rptSectionwiseTimeTable()
        {
        }

        /// <summary>
        /// Short resource name; the getter is fixed and setting it does nothing.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptSectionwiseTimeTable.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Fixed at true; the empty setter drops assignments.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "SM.Reports.RptReports.rptSectionwiseTimeTable.rpt";
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// The numbered names are not index plus one here: GroupHeaderSection1 is index 2, which
        /// pushes Section3 to 3, GroupFooterSection1 to 4, Section4 to 5 and Section5 to 6.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// Index 6 is the last of the seven sections; with a layout of fewer sections, this getter
        /// fails.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Parameter_Recess is index 0 and Parameter_current_session index 1 of
        /// DataDefinition.ParameterFields; a value set through either lands on whichever parameter
        /// holds that position.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Recess
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_current_session
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }
    }
}
