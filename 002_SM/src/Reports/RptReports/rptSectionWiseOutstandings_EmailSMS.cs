/*
 * Binds the embedded report resource rptSectionWiseOutstandings_EmailSMS.rpt to a typed
 * ReportClass and gives named access to its five sections and five parameter fields. ReportClass
 * loads the layout by the resource names below. The Section and Parameter properties then index
 * into the loaded definition by position, so they stay correct only while the .rpt keeps that
 * order.
 */
namespace SM.Reports.RptReports
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class rptSectionWiseOutstandings_EmailSMS : ReportClass
    {
        public rptSectionWiseOutstandings_EmailSMS()
        {
        }

        /// <summary>
        /// The bare file name; its getter is constant and the setter ignores writes.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptSectionWiseOutstandings_EmailSMS.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true; the setter is empty.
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
        /// Namespace-qualified resource name; it must match the name under which the .rpt is
        /// embedded in the assembly, or the report cannot be loaded.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SM.Reports.RptReports.rptSectionWiseOutstandings_EmailSMS.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 to Section5 map to Sections[0] through Sections[4] in order; with a report of
        /// fewer sections, reading the higher ones fails.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
        /// Parameters are fetched by position, not by name: Parameter_dt is index 0,
        /// Parameter_Batch 1, Parameter_subject 2, Parameter_course 3 and Parameter_current_session
        /// 4. Reordering parameters in the .rpt shifts which field each property returns.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_dt
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Batch
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_subject
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_course
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_current_session
        {
            get
            {
                return base.DataDefinition.ParameterFields[4];
            }
        }
    }
}
