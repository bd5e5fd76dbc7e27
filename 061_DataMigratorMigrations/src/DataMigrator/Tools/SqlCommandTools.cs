// SQL fragments the migrations build around their parameters.
using System;

namespace DataMigrator.Tools
{
    public static class SqlCommandTools
    {
        /// <summary>COLUMN = @COLUMN, or COLUMN IS NULL for a null value (NULL never compares equal).</summary>
        public static string GenerateParamCompare(string column, object value)
        {
            return value == null || value is DBNull ? $"{column} IS NULL" : $"{column} = @{column}";
        }
    }
}
