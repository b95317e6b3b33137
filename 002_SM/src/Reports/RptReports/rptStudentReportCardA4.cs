/*
 * ReportClass wrapper for the embedded rptStudentReportCardA4.rpt, with the same three parameters
 * as rptStudentReportCard but a different section layout. Members are declared out of index order,
 * so the index inside each getter, not the order of declaration, decides which section or
 * parameter it returns. Every accessor reads the loaded definition at a fixed position and fails
 * if the .rpt has fewer entries.
 */
namespace SM.Reports.RptReports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rptStudentReportCardA4 : ReportClass
    {
        public rptStudentReportCardA4()
        {
        }

        /// <summary>
        /// GroupFooterSection1 is Sections[4] here but Sections[5] in rptStudentReportCard; code
        /// moved between the two classes must use the property, not a raw index.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Index 2, between Section2 at 1 and Section3 at 3.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        /// <summary>
        /// Always true; the setter ignores input.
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

        public override string ResourceName
        {
            get
            {
                return "rptStudentReportCardA4.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Namespace-qualified name of the embedded report the base class loads; constant, with
        /// writes ignored.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SM.Reports.RptReports.rptStudentReportCardA4.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Declared first but index 2; rank is 0 and rankoutof 1, matching rptStudentReportCard.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_current_session
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rank
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rankoutof
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>
        /// Index 6, which rptStudentReportCard assigns to Section4 instead.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// Section4 is index 5 here; with PageFooterSection1 at 6, Section5 ends the list at index
        /// 7, making eight sections in all.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[7];
            }
        }
    }
}
