/*
 * Base for database providers: subclasses supply the connection and the logger, and this class
 * runs parameterized commands through them. Non-queries open a connection, execute once and
 * dispose everything before returning the affected-row count. List queries are lazy async streams:
 * nothing is opened until the caller enumerates, the connection stays open while rows are read,
 * and each row is mapped to T by DbMapper<T>.Read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using log4net;

namespace FennoNo.CSharp.Library.DbDriver.Providers
{
    public abstract class Provider
    {

        protected abstract DbConnection GetDbConnection(bool openDatabase);

        protected abstract ILog log { get; }

        public DbConfiguration DbConn { get; set; }

        /// <summary>
        /// SQL query executed as NonQuery.
        /// Parameters should be added in parameters collection and used in query only by its name.
        /// If execOnDb is set to false database is NOT opened.
        /// </summary>
        public async Task<int> ExecuteNonQueryAsync(string query, bool execOnDb, Dictionary<string, object> parameters, int timeout)
        {
            // In case of exception connection is closed and deallocated via using block
            await using var serverConn = GetDbConnection(execOnDb);

            // The connection comes back unopened, so it is opened here; await using disposes both
            // connection and command even if execution throws.
            await serverConn.OpenAsync().ConfigureAwait(false);
            await using var command = serverConn.CreateCommand();
            command.CommandText = query;
            command.CommandTimeout = timeout;
            // A null dictionary sends the query with no parameters.
            if (parameters != null)
            {
                DatabaseFunctions.AddParameters(command, parameters);
            }

            return await command.ExecuteNonQueryAsync();
        }


        /// <summary>
        /// Some sql queries can return empty list.
        /// Callers must verify that result count is higher than zero
        /// </summary>
        public IAsyncEnumerable<T> ExecuteListQueryAsync<T>(string query, bool execOnDb, Dictionary<string, object> parameters,
            int timeout, CancellationToken token = default)
        {
            try
            {
                return InternalExecuteListQueryAsync<T>(query, execOnDb, parameters, timeout, token);
            }
            catch (TaskCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                log.Error("Execute query failed", e);
                return AsyncEnumerable.Empty<T>();
            }
        }

        /// <summary>
        /// Being an async iterator, this body only starts on the first MoveNextAsync, and the token
        /// arrives either directly or through WithCancellation because of EnumeratorCancellation.
        /// </summary>
        private async IAsyncEnumerable<T> InternalExecuteListQueryAsync<T>(string query, bool execOnDb,
            Dictionary<string, object> parameters,
            int timeout, [EnumeratorCancellation] CancellationToken token = default)
        {
            // In case of exception connection is closed and deallocated via using block
            var serverConn = GetDbConnection(execOnDb);

            try
            {
                await serverConn.OpenAsync(token).ConfigureAwait(false);
                var command = serverConn.CreateCommand();
                try
                {
                    command.CommandText = query;
                    command.CommandTimeout = timeout;
                    DatabaseFunctions.AddParameters(command, parameters);

                    // can throw timeout exception if database is bsy
                    await using var reader =
                        await command.ExecuteReaderAsync(CommandBehavior.CloseConnection, token).ConfigureAwait(false);

                    // The reader was opened with CloseConnection, so disposing it at the end of
                    // this block also closes the connection.
                    while (await reader.ReadAsync(token).ConfigureAwait(false))
                    {
                        // Each row is yielded as soon as it is mapped, so a slow consumer keeps
                        // the reader and connection open.
                        yield return DatabaseFunctions.DbMapper<T>.Read(reader);
                    }
                }
                finally
                {
                    // These finally blocks also run when the caller stops enumerating early and
                    // disposes the enumerator, releasing the command and then the connection.
                    await command.DisposeAsync();
                }
            }
            finally
            {
                await serverConn.DisposeAsync();
            }
        }

    }

    /// <summary>
    /// Restricted to properties; ColumnName is the result column the property stands for, used
    /// where it differs from the property name, as on LogItem.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SourceColumnAttribute : Attribute
    {
        public readonly string ColumnName;

        public SourceColumnAttribute(string column)
        {
            this.ColumnName = column;
        }
    }

}
