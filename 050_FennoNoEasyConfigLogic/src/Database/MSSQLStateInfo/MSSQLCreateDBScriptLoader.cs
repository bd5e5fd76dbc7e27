/*
 * Builds Microsoft SQL Server setup scripts from files under Constants.UpgradePath\MSSQL, which
 * has one subfolder per database kind: "fennono" for the main database and "myqlog" for the log
 * database. Each script is read from disk and passed through DecryptHelper, and then its $(dbName)
 * and $(user) placeholders are filled in. The creation script is the main database script with its
 * user statements, followed by the log database script with its user statements. A missing script
 * file reads as an empty string rather than an error, but listing patch scripts needs the folder
 * to exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using FennoNo.CSharp.Library.DbDriver.Database;

namespace FennoNo.EasyConfigLogic.Database.MSSQLStateInfo
{
    public static class MSSQLCreateDBScriptLoader
    {
        public static async Task<string> LoadSQLCreationScriptAsync(string dbName, string dbLogName, IEnumerable<string> userNames)
        {
            //the content of init-create-database.sql it's crypted
			var sql = await GetSQLDbMainScriptContent("init-create-database.sql").ConfigureAwait(false);
			var sqlLog = await GetSQLDbLogScriptContent("init-create-database.sql").ConfigureAwait(false);
			// With no user names the appended part is empty, so each script just ends with a
			// newline. The user template is loaded and decrypted again for each database, so one
			// call reads that file twice.
			sql = Replace(sql, dbName) + Environment.NewLine + await GetUsersCreationScript(dbName, userNames);
			sqlLog = Replace(sqlLog, dbLogName) + Environment.NewLine + await GetUsersCreationScript(dbLogName, userNames);

			// The result is in this order: main script, main users, log script, log users, with
			// Environment.NewLine between them.
			return string.Join(Environment.NewLine, sql, sqlLog);
        }

        public static Task<string> LoadDbMainSQLScript(string scriptFileName) => LoadSQLScriptAsync("fennono", scriptFileName);
        public static Task<string> LoadDbLogSQLScript(string scriptFileName) => LoadSQLScriptAsync("myqlog", scriptFileName);
        public static string[] GetDbMainSQLScripts() => GetPatchScripts("fennono");
        public static string[] GetDbLogSQLScripts() => GetPatchScripts("myqlog");
        public static Task<string> GetSQLDbMainScriptContent(string scriptFileName) => LoadAndDecriptSQLScript("fennono", scriptFileName);
        public static Task<string> GetSQLDbLogScriptContent(string scriptFileName) => LoadAndDecriptSQLScript("myqlog", scriptFileName);

        private static async Task<string> LoadAndDecriptSQLScript(string dbKind, string scriptFileName)
        {
            var encriptedScript = await LoadSQLScriptAsync(dbKind, scriptFileName).ConfigureAwait(false);

            return DecryptHelper.DecryptFromString(encriptedScript, "-- FennoNo SQL Header");
        }

        /// <summary>
        /// Returns every file in the folder, in the order Directory.GetFiles gives, and throws if
        /// the folder does not exist.
        /// </summary>
        private static string[] GetPatchScripts(string dbKind) => Directory.GetFiles(Path.Combine(Constants.UpgradePath, "MSSQL", dbKind));
        private static Task<string> LoadSQLScriptAsync(string dbKind, string scriptFileName) => LoadFileAsync(Path.Combine(Constants.UpgradePath, "MSSQL", dbKind, scriptFileName));

        private static string Replace(string source, string dbName)
        {
            // A null or empty name leaves the $(dbName) placeholder in the text as it is.
            if (!string.IsNullOrEmpty(dbName))
			{ 
                source = source.Replace("$(dbName)", dbName);
            }

            return source;
        }

        private static async Task<string> GetUsersCreationScript(string dbName, IEnumerable<string> usernames)
        {
            // A null sequence throws here, and an empty one yields no user statements.
            if (!usernames.Any())
			{
                return string.Empty;
            }
			
			//the content of ..\init-create-user.sql it's crypted
			var createUserScript = await LoadAndDecriptSQLScript("_", @"..\init-create-user.sql").ConfigureAwait(false);
            // The "_" folder segment is cancelled by "..", so the template is read from directly
            // under UpgradePath\MSSQL. The template is copied once per user name, with both
            // placeholders replaced in each copy.
            var userScript = usernames.Select(username => createUserScript.Replace("$(dbName)", dbName).Replace("$(user)", username));

            return string.Join(Environment.NewLine, userScript);
        }

        private static async Task<string> LoadFileAsync(string path)
        {
            if (File.Exists(path))
            {
                using var sr = new StreamReader(path);
                return await sr.ReadToEndAsync().ConfigureAwait(false);
            }

            return string.Empty;
        }
    }
}
