/*
 * Maps between CLR objects and database rows by reflection. DbColumn turns a property into an
 * upper-cased column name. DbMapper<T> uses those names to pull each column from a data reader,
 * and CustomSetValue converts each raw value to the property's type before assigning it.
 * AddParameters works in the other direction: it turns a name/value dictionary into command
 * parameters and expands list values into numbered parameters for IN clauses.
 */
using System.Reflection;
using System.Data.Common;
using System.Data;
using System.Collections;

namespace FennoNo.CSharp.Library.DbDriver.Providers;

public static class DatabaseFunctions
{
    public static string DbColumn(this PropertyInfo p)
    {
        // A non-empty attribute name wins; otherwise the property name is used, so "CustomerId"
        // with no attribute maps to "CUSTOMERID".
        string converted = (p.GetCustomAttribute(typeof(SourceColumnAttribute)) as SourceColumnAttribute)?.ColumnName;
        return (!string.IsNullOrEmpty(converted) ? converted : p.Name).ToUpperInvariant();
    }

    public static void CustomSetValue(this PropertyInfo p, object obj, object value)
    {
        if (p.PropertyType.IsEnum)
        {
            // Enum.ToObject needs an integral value: an Int32 of 2 becomes the enum member whose
            // value is 2.
            p.SetValue(obj, Enum.ToObject(p.PropertyType, value), null);
        }
        else
        {
            // Nullable properties convert to their underlying type, so an Int64 of 5 assigned to
            // an int? property becomes Int32 5; the value must be IConvertible.
            p.SetValue(obj, Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
        }
    }

    public static void AddParameters(this DbCommand command, Dictionary<string, object> parameters)
    {
        if (parameters == null)
        {
            return;
        }
        foreach (KeyValuePair<string, object> p in parameters)
        {
            // A null value adds no parameter at all, so the query text must not refer to that
            // name.
            if (p.Value == null)
            {
                continue;
            }

            // Keys ending in _IN, in any case, must hold an IList or the cast throws; {"ID_IN":
            // [7, 9]} becomes parameters ID_IN0=7 and ID_IN1=9.
            if (p.Key.ToUpperInvariant().EndsWith("_IN"))
            {
                IList values = (IList)p.Value;
                for (int i = 0; i < values.Count; i++)
                {
                    command.AddParameter(p.Key + i.ToString(), values[i]);
                }
            }
            else
            {
                command.AddParameter(p.Key.Replace("|", String.Empty), p.Value);
            }

        }
    }

    private static void AddParameter(this DbCommand command, string key, object value)
    {
        var param = command.CreateParameter();
        param.ParameterName = key;
        param.Value = value;
        command.Parameters.Add(param);
    }

    public static class DbMapper<T>
    {
        /// <summary>
        /// Built once per T; two properties resolving to the same column name make ToDictionary
        /// throw during type initialisation.
        /// </summary>
        private static Dictionary<string, PropertyInfo> props = typeof(T).GetProperties().ToDictionary(p => p.DbColumn(), p => p);

        public static T Read(IDataReader reader)
        {
            var result = Activator.CreateInstance<T>();
            // Every mapped property needs a matching column in the reader; a DBNull leaves the
            // property at its default value.
            foreach (var p in props)
            {
                object value = reader[p.Key];
                if (!object.Equals(value, DBNull.Value))
                {
                    p.Value.CustomSetValue(result, value);
                }

            }
            return result;
        }

        public static async Task<T> ReadAsync(DbDataReader reader)
        {
            var result = Activator.CreateInstance<T>();
            foreach (var p in props)
            {
                object value;
                int ordinal = reader.GetOrdinal(p.Key);
                // Only string columns are fetched asynchronously; all other types go through the
                // synchronous GetValue.
                if (reader.GetFieldType(ordinal) == typeof(string))
                {
                    value = await reader.GetFieldValueAsync<string>(ordinal);
                }
                else
                {
                    value = reader.GetValue(ordinal);
                }

                if (!object.Equals(value, DBNull.Value))
                {
                    p.Value.CustomSetValue(result, value);
                }
            }
            return result;
        }
    }
}
