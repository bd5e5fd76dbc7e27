/*
 * Appends filter conditions built from a parameter dictionary to a base SQL query and orders the
 * results newest first. Key suffixes pick the operator. Every condition starts with AND, so the
 * base query must already contain a WHERE condition.
 */
using System.Text;

namespace FennoNo.EasyConfigLogic.Database;

public class QueryFennoNoDb
{
  /// <summary>
  /// {0} takes the column and {1} the parameter name; the property is settable so the match
  /// expression can be replaced.
  /// </summary>
  public string OrContains { get; set; } = " OR {0} LIKE '%' + @{1} + '%'";
  
  private const string And = " AND ";
  private const string AndContains = " AND ({0})";
  private const string InContains = " AND {0} IN ({1})";
  private const string InColumn = ", @{0}{1}";

  public string QueryBuilder(string queryString, Dictionary<string, object> parameters)
  {
    var query = new StringBuilder();
    query.Append(queryString);

    CreateWhereClause(parameters, query);

    query.Append(" order by CREATION_DATE DESC, ID desc;");

    return query.ToString();
  }

  protected void CreateWhereClause(Dictionary<string, object> parameters, StringBuilder query)
  {
    if (parameters == null)
    {
      return;
    }

    foreach (KeyValuePair<string, object> pair in parameters)
    {
      // Null values add no condition, and keys without a suffix become equality tests that use the
      // key unchanged as both column and parameter.
      if (pair.Value != null)
      {
        string columnName = pair.Key;
        if (columnName.ToUpperInvariant().EndsWith("_FROM"))
        {
          columnName = columnName.ToUpperInvariant()
            .Substring(0, columnName.ToUpperInvariant().LastIndexOf("_FROM", StringComparison.InvariantCulture));
          // Suffix cases upper-case the column, e.g. key Date_From gives " AND DATE >=
          // @Date_From".
          query.Append(And + columnName + " >= @" + pair.Key);
        }
        else if (columnName.ToUpperInvariant().EndsWith("_TO"))
        {
          columnName = columnName.ToUpperInvariant()
            .Substring(0, columnName.ToUpperInvariant().LastIndexOf("_TO", StringComparison.InvariantCulture));
          query.Append(And + columnName + " <= @" + pair.Key);
        }
        else if (columnName.ToUpperInvariant().EndsWith("_LIKE"))
        {
          // Key Name|Code_like gives columns NAME and CODE and parameter @NameCode_like;
          // Substring(3) drops the leading " OR", giving " AND ( NAME LIKE '%' + @NameCode_like +
          // '%' OR CODE LIKE ...)".
          var columnNames =
            columnName.ToUpperInvariant()
              .Substring(0, columnName.ToUpperInvariant().LastIndexOf("_LIKE", StringComparison.InvariantCulture))
              .Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
          if (columnNames.Any())
          {
            var cleanName = pair.Key.Replace("|", string.Empty);
            var orClause = new StringBuilder();
            foreach (var column in columnNames)
            {
              orClause.AppendFormat(OrContains, column, cleanName);
            }

            query.AppendFormat(AndContains, orClause.ToString().Substring(3));
          }
        }
        else if (columnName.ToUpperInvariant().EndsWith("_IN"))
        {
          // The value must be a list, and an empty one adds nothing. Key STATUS_IN with two items
          // gives " AND STATUS IN ( @STATUS_IN0, @STATUS_IN1)", each item bound as the key plus
          // its index.
          if (((System.Collections.IList)pair.Value).Count > 0)
          {
            columnName = columnName.ToUpperInvariant()
              .Substring(0, columnName.ToUpperInvariant().LastIndexOf("_IN", StringComparison.InvariantCulture));
            var inClause = new StringBuilder();

            for (int indexInClause = 0; indexInClause < ((dynamic)pair.Value).Count; indexInClause++)
            {
              inClause.AppendFormat(InColumn, pair.Key, indexInClause);
            }

            query.AppendFormat(InContains, columnName, inClause.ToString().Substring(1));
          }
        }
        else
        {
          query.Append(And + columnName + " = @" + pair.Key);
        }
      }
    }
  }
}
