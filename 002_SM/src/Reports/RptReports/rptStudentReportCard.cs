/*
 * ReportClass wrapper for the embedded rptStudentReportCard.rpt, with named access to eight
 * sections and the parameters rank, rankoutof and current_session. The resource-name properties
 * tell the base class what to load, and the remaining getters read that loaded definition by
 * position. The section names do not run in step with the indices, so a property's number says
 * little about where its section sits.
 */
namespace SM.Reports.RptReports
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class rptStudentReportCard : ReportClass
    {
        public rptStudentReportCard()
        {
        }

        /// <summary>
        /// Constant file name; assigning it has no effect.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptStudentReportCard.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true; writes are discarded.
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

        /// <summary>
        /// Namespace plus file name of the embedded report; the getter never changes.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SM.Reports.RptReports.rptStudentReportCard.rpt";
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

        /// <summary>
        /// PageHeaderSection1 takes index 1, so the numbered Section2 is index 2 rather than 1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section PageHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        /// <summary>
        /// The group header at 3 and the group footer at 5 bracket Section3 at 4, and Section4 and
        /// Section5 follow at 6 and 7. For example, Section5 reads Sections[7], the eighth section.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[7];
            }
        }

        /// <summary>
        /// Parameters are positional: rank 0, rankoutof 1, current_session 2. Swapping rank and
        /// rankoutof in the .rpt would swap what these two properties return, with no error.
        /// </summary>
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
        /// rptStudentReportCardA4 also keeps current_session at index 2, while
        /// rptSectionwiseTimeTable uses 1.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_current_session
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }
    }
}
