// Stand-in for the maker's framework (Cobra): the user's handling profile (ContoUser.Profile).
using System;
using System.Xml;
using Cobra.Conto.Data;

namespace Cobra.Profile
{
    public static class ClientProfile
    {
        /// <summary>The profile languages (id, name).</summary>
        public static readonly string[,] Languages = { { "1", "Magyar" }, { "2", "Angol" }, { "3", "Német" } };

        private static string languageId;

        /// <summary>The user's profile language (the system default when not set).</summary>
        public static string LanguageId
        {
            get { return string.IsNullOrEmpty(languageId) ? SystemProfile.GetValueAsString("Data.Language.Default") : languageId; }
            set { languageId = value; }
        }

        /// <summary>&lt;ClientProfile&gt;&lt;LanguageId&gt;..&lt;/LanguageId&gt;&lt;/ClientProfile&gt;</summary>
        public static string ToXml()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ClientProfile");
            doc.AppendChild(root);
            root.AppendChild(doc.CreateElement("LanguageId")).InnerText = LanguageId;
            return doc.OuterXml;
        }

        /// <summary>Loads the profile stored at login; an empty or broken value gives the defaults.</summary>
        internal static void FromXml(string xml)
        {
            languageId = null;
            if (string.IsNullOrEmpty(xml)) return;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                XmlNode node = doc.SelectSingleNode("/ClientProfile/LanguageId");
                if (node != null) languageId = node.InnerText;
            }
            catch (XmlException) { }
        }
    }
}
