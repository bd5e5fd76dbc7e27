/*
 * Builds the log queries: the filter dictionary becomes a WHERE tail whose values stay parameters
 * (name_FROM / name_TO ranges, a|b_LIKE contains-search over several columns, name_IN lists, else equality),
 * and the rows come newest first.
 */
using System.Text;

namespace FennoNo.CSharp.Library.DbDriver.Database
{
    public class QueryFennoNoDb
    {
        /// <summary>
        /// {0} is the column and {1} the parameter name; CreateWhereClause cuts the first three
        /// characters of the first term, so a replacement string must also start with " OR".
        /// </summary>
        public string OrContains { get; set; } = " OR {0} LIKE '%' + @{1} + '%'";

        private const string And = " AND ";
        private const string AndContains = " AND ({0})";
        private const string InContains = " AND {0} IN ({1})";
        private const string InColumn = ", @{0}{1}";

        /// <summary>
        /// Doubles the single quotes of a value written into an SQL string literal.
        /// </summary>
        public static string EscapeString(string value)
        {
            // Null stays null; O'Neil becomes O''Neil.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Every filter is appended as " AND ...", so queryString must already end inside a WHERE
        /// with a condition, and it must not carry its own ORDER BY.
        /// </summary>
        public string QueryBuilder(string queryString, Dictionary<string, object> parameters)
        {
            var query = new StringBuilder(queryString);

            CreateWhereClause(parameters, query);

            query.Append(" order by CREATION_DATE DESC, ID desc;");

            return query.ToString();
        }

        protected void CreateWhereClause(Dictionary<string, object> parameters, StringBuilder query)
        {
            // With no dictionary there is no filter, but the ordering is still appended.
            if (parameters == null)
            {
                return;
            }

            foreach (var pair in parameters)
            {
                // A null value drops the key entirely.
                if (pair.Value == null)
                {
                    continue;
                }

                // Suffix tests and column names use the upper-cased key, but each parameter name
                // keeps the dictionary key as given, so parameters must be bound under exactly
                // that key.
                var key = pair.Key.ToUpperInvariant();
                if (key.EndsWith("_FROM"))
                {
                    // CREATION_DATE_from becomes " AND CREATION_DATE >= @CREATION_DATE_from".
                    query.Append(And + key.Substring(0, key.LastIndexOf("_FROM", StringComparison.Ordinal)) + " >= @" + pair.Key);
                }
                else if (key.EndsWith("_TO"))
                {
                    query.Append(And + key.Substring(0, key.LastIndexOf("_TO", StringComparison.Ordinal)) + " <= @" + pair.Key);
                }
                else if (key.EndsWith("_LIKE"))
                {
                    // Key name|text_LIKE gives columns NAME and TEXT and, after the bars are
                    // removed, the parameter nametext_LIKE; a key of only bars gives no columns
                    // and no condition.
                    var columns = key.Substring(0, key.LastIndexOf("_LIKE", StringComparison.Ordinal))
                        .Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    if (columns.Length > 0)
                    {
                        var parameterName = pair.Key.Replace("|", string.Empty);
                        var orClause = new StringBuilder();
                        foreach (var column in columns)
                        {
                            orClause.AppendFormat(OrContains, column, parameterName);
                        }

                        // Result: " AND ( NAME LIKE '%' + @nametext_LIKE + '%' OR TEXT LIKE '%' +
                        // @nametext_LIKE + '%')".
                        query.AppendFormat(AndContains, orClause.ToString().Substring(3));
                    }
                }
                else if (key.EndsWith("_IN"))
                {
                    // The value must be an IList, or the cast throws; each element is bound as key
                    // plus index, so ID_IN with two items gives " AND ID IN ( @ID_IN0, @ID_IN1)",
                    // and an empty list adds no condition.
                    var values = (System.Collections.IList)pair.Value;
                    if (values.Count > 0)
                    {
                        var inClause = new StringBuilder();
                        for (int i = 0; i < values.Count; i++)
                        {
                            inClause.AppendFormat(InColumn, pair.Key, i);
                        }

                        query.AppendFormat(InContains, key.Substring(0, key.LastIndexOf("_IN", StringComparison.Ordinal)), inClause.ToString().Substring(1));
                    }
                }
                else
                {
                    // The dictionary key as given serves as both column and parameter name.
                    query.Append(And + pair.Key + " = @" + pair.Key);
                }
            }
        }
    }
}
