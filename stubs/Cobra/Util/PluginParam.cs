// Stand-in for the maker's framework (Cobra): reads plug-in parameters stored as DataSet XML.
using System.Data;
using System.IO;

namespace Cobra.Util
{
    public static class PluginParam
    {
        /// <summary>
        /// Replaces the target's rows with those in the XML (written with WriteSchema); the data
        /// is read into the target's own schema, so its column types (int, byte[]...) stay.
        /// </summary>
        public static void ReadXml(DataSet target, string xml)
        {
            if (string.IsNullOrEmpty(xml)) return;
            bool ec = target.EnforceConstraints;
            target.EnforceConstraints = false;
            try
            {
                target.Clear();
                using (StringReader reader = new StringReader(xml))
                    target.ReadXml(reader, XmlReadMode.IgnoreSchema);
                target.AcceptChanges();
            }
            finally
            {
                target.EnforceConstraints = ec;
            }
        }
    }
}
