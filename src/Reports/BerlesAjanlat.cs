/*
 * Exposes the embedded Crystal report BerlesAjanlat.rpt as a typed ReportClass. The resource name
 * properties tell the base class which embedded .rpt to load. The remaining properties return
 * sections and the first parameter field of the loaded definition by fixed position. Every
 * overridden setter is empty, so these values stay fixed whatever a caller assigns.
 */
namespace Leasing.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// CachedBerlesAjanlat.CreateReport creates instances of this class and passes its own Site to
    /// each one.
    /// </summary>
    public class BerlesAjanlat : ReportClass
    {
        public BerlesAjanlat()
        {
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
                // Short name of the embedded report file; it must match the .rpt that is embedded
                // in the project.
                return "BerlesAjanlat.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Namespace-qualified manifest name of the embedded .rpt. Renaming the namespace
                // or moving the file changes the manifest name, so this string must be kept in
                // step with it.
                return "Leasing.Reports.BerlesAjanlat.rpt";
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
                // Sections are looked up by position, not by name. The property names do not
                // follow index order: ReportHeaderSection3 is index 0 and ReportFooterSection2 is
                // index 6. Adding or reordering sections in the .rpt shifts what each property
                // returns.
                return base.ReportDefinition.Sections[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection4
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection5
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[8];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_valami
        {
            get
            {
                // Returns the first parameter field of the report's data definition, so it depends
                // on the .rpt keeping that parameter at index 0.
                return base.DataDefinition.ParameterFields[0];
            }
        }
    }
}
