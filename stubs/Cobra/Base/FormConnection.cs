// Stand-in for the maker's framework (Cobra): hands a form's connection to its table adapters.
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace Cobra.Base
{
    public static class FormConnection
    {
        /// <summary>
        /// Assigns the connection to every instance field object (of the form's class and its
        /// bases) that has a public settable SqlConnection Connection property: the table adapters.
        /// </summary>
        public static void Assign(object owner, SqlConnection connection)
        {
            for (Type t = owner.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.FieldType.IsValueType || f.FieldType == typeof(string)) continue;
                    object value = f.GetValue(owner);
                    if (value == null || ReferenceEquals(value, owner)) continue;
                    PropertyInfo p = value.GetType().GetProperty("Connection", BindingFlags.Instance | BindingFlags.Public, null, typeof(SqlConnection), Type.EmptyTypes, null);
                    if (p != null && p.CanWrite && p.GetSetMethod() != null)
                        p.SetValue(value, connection, null);
                }
            }
        }
    }
}
