/*
 * Exposes the embedded Crystal report NemzetkoziSzallitoLevel.rpt as a typed ReportClass. The
 * resource names tell the base class which .rpt to load. Section1 through Section5 return the
 * first five sections of the loaded definition in order. Unlike BerlesSzallitoLevel, it exposes no
 * parameter field, and all overridden setters are empty, so the fixed values cannot be changed.
 */
namespace Leasing.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// CachedNemzetkoziSzallitoLevel.CreateReport creates instances of this class and passes its
    /// Site on to them.
    /// </summary>
    public class NemzetkoziSzallitoLevel : ReportClass
    {
        public NemzetkoziSzallitoLevel()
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
                return "NemzetkoziSzallitoLevel.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "Leasing.Reports.NemzetkoziSzallitoLevel.rpt";
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Here the property number minus one equals the section index, from Section1 at
                // index 0 up to Section5 at index 4. Any change to section order in the .rpt
                // changes what each property returns.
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
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
