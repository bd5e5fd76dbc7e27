// The DataMigrator's data helpers: parameterized commands on an FbConnection (parameters as (name, value), null sent as
// NULL), results as DataTable or rows, and typed reads of possibly-NULL row values.
using System;
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Extensions
{
    /// <summary>
    /// Extension helpers in which each overload without a transaction forwards with a null
    /// transaction, and each method disposes its command (and adapter) before returning, so callers
    /// get results that no longer depend on the command.
    /// </summary>
    public static class FbConnectionExtensions
    {
        /// <summary>
        /// Returns the affected-row count that ExecuteNonQuery reports.
        /// </summary>
        public static int ExecuteCommand(this FbConnection connection, string commandText, params (string Name, object Value)[] parameters)
        {
            return connection.ExecuteCommand(null, commandText, parameters);
        }

        public static int ExecuteCommand(this FbConnection connection, FbTransaction transaction, string commandText, params (string Name, object Value)[] parameters)
        {
            // The using block disposes the command even when ExecuteNonQuery throws.
            using (var command = CreateCommand(connection, transaction, commandText, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// This overload passes no parameters, so its SQL must contain no @ placeholders.
        /// </summary>
        public static DataTable ExecuteCommandToDataTable(this FbConnection connection, string commandText)
        {
            return connection.ExecuteCommandToDataTable(null, commandText);
        }

        public static DataTable ExecuteCommandToDataTable(this FbConnection connection, FbTransaction transaction, string commandText, params (string Name, object Value)[] parameters)
        {
            using (var command = CreateCommand(connection, transaction, commandText, parameters))
            using (var adapter = new FbDataAdapter(command))
            {
                var table = new DataTable();
                // Fill reads the whole result into memory, so the returned DataTable stays usable
                // after the command and adapter are disposed.
                adapter.Fill(table);
                return table;
            }
        }

        public static DataRow[] ExecuteCommandToDataTableRows(this FbConnection connection, string commandText, params (string Name, object Value)[] parameters)
        {
            return connection.ExecuteCommandToDataTableRows(null, commandText, parameters);
        }

        public static DataRow[] ExecuteCommandToDataTableRows(this FbConnection connection, FbTransaction transaction, string commandText, params (string Name, object Value)[] parameters)
        {
            // OfType turns the untyped row collection into an array; an empty result gives an
            // empty array, so a following FirstOrDefault yields null.
            return connection.ExecuteCommandToDataTable(transaction, commandText, parameters).Rows.OfType<DataRow>().ToArray();
        }

        private static FbCommand CreateCommand(FbConnection connection, FbTransaction transaction, string commandText, (string Name, object Value)[] parameters)
        {
            // A null transaction leaves the command without an explicit transaction.
            var command = new FbCommand(commandText, connection, transaction);
            foreach (var (name, value) in parameters)
            {
                // ADO.NET sends SQL NULL for DBNull.Value, not for a C# null. Names are used as
                // given, so ("NAME", "x") binds to @NAME.
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
            }
            return command;
        }
    }

    public static class FbCommandExtensions
    {
        /// <summary>Sets the prepared parameters in order and executes the command.</summary>
        public static int SetParameterValuesAndExecute(this FbCommand command, params object[] values)
        {
            // Values bind by position: more values than prepared parameters makes the indexer
            // throw, and fewer values leave the rest with their earlier values.
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters[i].Value = values[i] ?? DBNull.Value;
            }
            return command.ExecuteNonQuery();
        }
    }

    public static class DataRowValueExtensions
    {
        public static T GetValueOrNull<T>(this DataRow row, string columnName)
        {
            // For NULL it returns default(T): null for reference types, 0 for int. The cast
            // unboxes, so T must match the stored type; an Int32 cell read as long throws
            // InvalidCastException.
            return row.IsNull(columnName) ? default(T) : (T)row[columnName];
        }

        public static T? GetNullableValue<T>(this DataRow row, string columnName) where T : struct
        {
            // Returns null rather than default, so a NULL cell and a stored 0 stay
            // distinguishable.
            return row.IsNull(columnName) ? (T?)null : (T)row[columnName];
        }
    }
}
