/*
 * Wraps the embedded rptSectionwiseIssuedItems.rpt as a ReportClass, with typed accessors for five
 * sections and four parameter fields. The base class resolves the layout through ResourceName and
 * FullResourceName. Each accessor then reads ReportDefinition.Sections or
 * DataDefinition.ParameterFields at a fixed index, so the order inside the .rpt decides what each
 * property returns.
 */
namespace SM.Reports.RptReports
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class rptSectionwiseIssuedItems : ReportClass
    {
        public rptSectionwiseIssuedItems()
        {
        }

        /// <summary>
        /// Constant file name of the report; writes are ignored.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptSectionwiseIssuedItems.rpt";
            }
            set
            {
            }
        }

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
        /// This class's namespace plus the file name; renaming either without updating this string
        /// breaks loading of the embedded report.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SM.Reports.RptReports.rptSectionwiseIssuedItems.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Sections are taken positionally, from Section1 at 0 up to Section5 at 4; no lookup by
        /// name is made.
        /// </summary>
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
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Also positional: FromDate at 0, todate 1, reportheader 2, current_session 3. An
        /// out-of-range index fails only when the property is read, not when the report is built.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_FromDate
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_todate
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_reportheader
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>
        /// current_session sits at index 3 here but at 4, 1 and 2 in the other report classes, so
        /// code that sets it cannot use one raw index across reports.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_current_session
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }
    }
}
