// Stand-in for the maker's framework (Cobra): the program's about texts from the entry assembly.
using System;
using System.Reflection;

namespace Cobra.Base
{
    public class AboutInfo
    {
        private readonly Assembly assembly;

        public AboutInfo()
        {
            assembly = Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();
        }

        /// <summary>The texts of the given assembly (the about window: the program's own).</summary>
        public AboutInfo(Assembly assembly)
        {
            this.assembly = assembly;
        }

        private T Attr<T>() where T : Attribute
        {
            object[] a = assembly.GetCustomAttributes(typeof(T), false);
            return a.Length > 0 ? (T)a[0] : null;
        }

        public string Title
        {
            get
            {
                AssemblyTitleAttribute a = Attr<AssemblyTitleAttribute>();
                return a != null && a.Title.Length > 0 ? a.Title : assembly.GetName().Name;
            }
        }

        public string Product
        {
            get { AssemblyProductAttribute a = Attr<AssemblyProductAttribute>(); return a != null ? a.Product : string.Empty; }
        }

        public string Copyright
        {
            get { AssemblyCopyrightAttribute a = Attr<AssemblyCopyrightAttribute>(); return a != null ? a.Copyright : string.Empty; }
        }

        /// <summary>The full assembly version, e.g. "1.2.3.4".</summary>
        public string Version
        {
            get { return assembly.GetName().Version.ToString(); }
        }

        /// <summary>Major.minor, e.g. "1.2".</summary>
        public string ShortVersion
        {
            get { Version v = assembly.GetName().Version; return v.Major + "." + v.Minor; }
        }
    }
}
