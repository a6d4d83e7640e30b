/*
 * Exposes the embedded Crystal report BerlesSzallitoLevel.rpt as a typed ReportClass. It names the
 * resource the base class loads and returns sections and the first parameter field of the loaded
 * definition by fixed index. The overridden setters are empty, so assigning NewGenerator or the
 * resource names has no effect.
 */
namespace Leasing.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// CachedBerlesSzallitoLevel.CreateReport builds instances of this class and passes its Site to
    /// them.
    /// </summary>
    public class BerlesSzallitoLevel : ReportClass
    {
        public BerlesSzallitoLevel()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2
        {
            get
            {
                // Indexes are positional and follow neither the property names nor the declaration
                // order. DetailSection2 is index 3, between Section3 (index 2) and Section4 (index
                // 4), and Section5 reaches index 6. Each accessor only works while the .rpt holds
                // a section at its index.
                return base.ReportDefinition.Sections[3];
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

        public override string ResourceName
        {
            get
            {
                return "BerlesSzallitoLevel.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Full manifest name of the embedded .rpt; it must follow the project's namespace
                // and folder, or the resource lookup will not find the report.
                return "Leasing.Reports.BerlesSzallitoLevel.rpt";
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection2
        {
            get
            {
                return base.ReportDefinition.Sections[5];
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_valami
        {
            get
            {
                // First parameter field of the data definition, bound by position rather than by
                // parameter name.
                return base.DataDefinition.ParameterFields[0];
            }
        }
    }
}
