// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine): a plain report
// document that keeps its formula values; the layouts (.rpt) are not rendered.
using System.Collections.Generic;
using System.ComponentModel;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>A report: its sections, its data definition and the formula values set on it.</summary>
    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly Dictionary<string, string> formulaValues = new Dictionary<string, string>();

        public ReportDefinition ReportDefinition { get { return reportDefinition; } }

        public DataDefinition DataDefinition { get { return dataDefinition; } }

        /// <summary>Formula name to value text, in the order they were first set.</summary>
        public Dictionary<string, string> FormulaValues { get { return formulaValues; } }
    }

    /// <summary>Base of the typed report classes (embedded layouts).</summary>
    public class ReportClass : ReportDocument
    {
        public virtual bool NewGenerator { get; set; }

        public virtual string ResourceName { get; set; }

        public virtual string FullResourceName { get; set; }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections { get { return sections; } }
    }

    public class Sections
    {
        private readonly List<Section> list = new List<Section>();

        public Section this[int index]
        {
            get
            {
                while (list.Count <= index) list.Add(new Section());
                return list[index];
            }
        }
    }

    public class Section
    {
    }

    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();

        public ParameterFieldDefinitions ParameterFields { get { return parameterFields; } }
    }

    public class ParameterFieldDefinitions
    {
        private readonly List<ParameterFieldDefinition> list = new List<ParameterFieldDefinition>();

        public ParameterFieldDefinition this[int index]
        {
            get
            {
                while (list.Count <= index) list.Add(new ParameterFieldDefinition());
                return list[index];
            }
        }
    }

    public class ParameterFieldDefinition : IParameterField
    {
    }
}
