/*
 * Supplies SQL Server connections and server-level queries from a DbConfiguration: it builds
 * connection strings, checks that the database can be reached, creates databases, and reads
 * permissions and sys.databases columns. Each public operation opens and disposes its own
 * SqlConnection. Strings built with openDatabase false leave out the initial catalog, so
 * server-level work does not need the target database to exist. The query helpers log failures and
 * return an empty or null result instead of throwing.
 */
using log4net;
using FennoNo.CSharp.Library.DbDriver.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace FennoNo.CSharp.Library.DbDriver.Providers
{
	public class MsSqlProvider : Provider, IDatabaseProvider
	{
		private const int mssqlTimeout = 15;

		protected override ILog log => LogManager.GetLogger(typeof(MsSqlProvider));

		public static int DefaultTimeout => mssqlTimeout;

		public MsSqlProvider(DbConfiguration databaseConnection)
		{
			DbConn = databaseConnection;
		}

		/// <summary>
		/// dbTest is true, so the connection string names DbConn.DbName as its catalog and success
		/// means that database itself could be opened.
		/// </summary>
		public Task<bool> CheckDatabaseAsync(bool rethrow)
		{
			return TestConnectionAsync(true, rethrow);
		}

		public void CreateDatabase(string dbName, int timeout)
		{
			using (var serverConn = new SqlConnection(GenerateConnectionString(false)))
			{
				serverConn.Open();

				// Each ] in the name is doubled so it stays inside one bracketed identifier, e.g.
				// "a]b" becomes [a]]b]; a null name yields [].
				using (var command = new SqlCommand("CREATE DATABASE [" + dbName?.Replace("]", "]]") + "]"))
				{
					command.Connection = serverConn;
					command.CommandTimeout = timeout;
					// The reader is disposed at once; only running the statement matters.
					using (var d = command.ExecuteReader())
					{ }
				}
			}
		}

		protected override DbConnection GetDbConnection(bool openDatabase)
		{
			return new SqlConnection(GenerateConnectionString(openDatabase));
		}

		public string GenerateConnectionString(bool openDatabase)
		{
			// A non-empty raw connection string takes priority and ignores openDatabase, so server
			// and database connections share it.
			if (!string.IsNullOrEmpty(DbConn.ConnectionString))
			{
				return DbConn.ConnectionString;
			}

			return CreateConnectionString(openDatabase);
		}

		private string CreateConnectionString(bool openDatabase)
		{
			var builder = new SqlConnectionStringBuilder();
			// Port 0 means the address alone; Address "db1" with Port 1433 gives "db1,1433".
			builder.DataSource = DbConn.Port == 0 ? DbConn.Address : $"{DbConn.Address},{DbConn.Port}";

			// Under integrated security, no user ID or password is set.
			if (DbConn.IntegratedSecurity)
			{
				builder.IntegratedSecurity = DbConn.IntegratedSecurity;
			}
			else
			{
				builder.UserID = DbConn.Username;
				builder.Password = DbConn.Password;
			}

			if (openDatabase)
			{
				builder.InitialCatalog = DbConn.DbName;
			}

			builder.Encrypt = DbConn.EncryptedConnection;
			builder.TrustServerCertificate = DbConn.TrustServerCertificate;

			return builder.ConnectionString;
		}

		private async Task<bool> TestConnectionAsync(bool dbTest, bool rethrow)
		{
			await using (var serverConn = new SqlConnection(GenerateConnectionString(dbTest)))
			{
				try
				{
					await serverConn.OpenAsync().ConfigureAwait(false);
					return true;
				}
				catch (Exception e)
				{
					// With rethrow true the original exception reaches the caller unlogged;
					// otherwise it is logged and false is returned.
					if (rethrow) throw;

					var message = dbTest
						? $"The connection check failed. SQL server host unreacheable."
						: $"The database existence failed. There were no possible reach the database inside the SQL server.";

					log.Error(message, e);
					return false;
				}
			}
		}

		public async Task<IEnumerable<string>> GetUserPermissionsAsync(string dbName, string target = "DATABASE")
		{
			await using (var con = new SqlConnection(GenerateConnectionString(false)))
			{
				try
				{
					await con.OpenAsync().ConfigureAwait(false);
					// Opens at server level, then switches to dbName so fn_my_permissions runs in
					// that database; a missing database throws and yields the empty result below.
					con.ChangeDatabase(dbName);

					await using (var cmd = con.CreateCommand())
					{
						cmd.CommandText = "select [permission_name] from fn_my_permissions (NULL, @target);";

						DbParameter param = cmd.CreateParameter();
						param.ParameterName = "@target";
						param.DbType = DbType.String;
						param.Value = target;
						cmd.Parameters.Add(param);

						await using (var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
						{
							var permissions = new List<string>();

							while (await reader.ReadAsync().ConfigureAwait(false))
							{
								var index = reader.GetOrdinal("permission_name");
								var value = reader.GetValue(index) as string;

								// Null or blank permission names are skipped.
								if (!string.IsNullOrWhiteSpace(value))
								{
									permissions.Add(value);
								}
							}

							return permissions;
						}
					}
				}
				catch (Exception e)
				{
					log.Error($"Database query get permissions failed [dbName={dbName}, target={target}]", e);
				}
			}

			return Array.Empty<string>();
		}

		public async Task<IDictionary<string, object>> GetDbConfigurationAsync(string dbName, string[] columns)
		{
			await using (var serverConn = new SqlConnection(GenerateConnectionString(false)))
			{
				try
				{
					await serverConn.OpenAsync().ConfigureAwait(false);
					return await GetDbConfigurationAsync(serverConn, dbName, columns).ConfigureAwait(false);
				}
				catch (Exception e)
				{
					// Only the exception message is logged, and the caller receives null.
					log.Error($"Database query get DB configuration failed [dbName={dbName}, table='sys.databases']: {e.Message}");
				}
			}

			return null;
		}

		private static async Task<IDictionary<string, object>> GetDbConfigurationAsync(DbConnection conn, string dbName, string[] columns)
		{
			// Each name is wrapped in brackets, e.g. {"name","state_desc"} gives
			// "[name],[state_desc]".
			string ColumnList = string.Join(",", columns.Select(x => $"[{x}]"));

			await using (var cmd = conn.CreateCommand())
			{
				cmd.CommandText = $"select {ColumnList} from sys.databases where [name]=@dbName";

				DbParameter param = cmd.CreateParameter();
				param.ParameterName = "@dbName";
				param.DbType = DbType.String;
				// A null name becomes DBNull, and [name]=NULL matches no row, so the result is an
				// empty dictionary.
				param.Value = (object)dbName ?? DBNull.Value;
				cmd.Parameters.Add(param);

				var result = new Dictionary<string, object>();

				await using (var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
				{
					while (await reader.ReadAsync().ConfigureAwait(false))
					{
						foreach (var column in columns)
						{
							var index = reader.GetOrdinal(column);
							var value = reader.GetValue(index);
							// Add throws on a repeated key, so a repeated entry in columns fails
							// the call and the public overload returns null.
							result.Add(column, value);
						}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Builds the server-level string without an initial catalog.
		/// </summary>
		public string GenerateConnectionString() => GenerateConnectionString(false);
	}
}
