// Part of the SQL Server stand-in: the T-SQL that this program sends, split into statements and
// turned into SQLite's.

using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SqlServer
{
    static class TSql
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        /// <summary>
        /// Splits a batch at semicolons and at lines that open a new statement, outside quotes,
        /// brackets and parentheses, as EF sends an INSERT and the SELECT of its new key in one batch.
        /// </summary>
        public static List<string> Split(string batch)
        {
            List<string> statements = new List<string>();
            int depth = 0, start = 0;
            char quote = '\0';
            for (int i = 0; i <= batch.Length; i++)
            {
                char c = i < batch.Length ? batch[i] : ';';
                if (quote != '\0')
                {
                    if (c == quote)
                    {
                        quote = '\0';
                    }
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                }
                else if (c == '[')
                {
                    quote = ']';
                }
                else if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    depth--;
                }
                else if (depth == 0 && (c == ';' || c == '\n' && Regex.IsMatch(batch.Substring(i + 1), @"^(select|insert|update|delete|exec|execute|use)\b", Options)))
                {
                    string statement = batch.Substring(start, i - start).Trim();
                    if (statement != "")
                    {
                        statements.Add(statement);
                    }
                    start = i + 1;
                }
            }
            return statements;
        }

        /// <summary>Turns one T-SQL statement into SQLite's.</summary>
        public static string ToSqlite(string statement)
        {
            statement = Regex.Replace(statement, @"\[dbo\]\.", "", Options);
            statement = Regex.Replace(statement, @"^INSERT\s+(?!INTO\b)", "INSERT INTO ", Options);
            statement = Regex.Replace(statement, @"^DELETE\s+(?!FROM\b)", "DELETE FROM ", Options);
            Match top = Regex.Match(statement, @"^SELECT\s+TOP\s*\(\s*(\d+)\s*\)", Options);
            if (top.Success)
            {
                statement = "SELECT" + statement.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            statement = Regex.Replace(statement, @"scope_identity\(\)", "last_insert_rowid()", Options);
            return Regex.Replace(statement, "@@ROWCOUNT", "changes()", Options);
        }

        /// <summary>The statement's kind, as the DONE token's CurCmd tells it.</summary>
        public static int Command(string statement)
        {
            switch (Regex.Match(statement, @"^\w+").Value.ToUpperInvariant())
            {
                case "SELECT": return 0xC1;
                case "INSERT": return 0xC3;
                case "DELETE": return 0xC4;
                case "UPDATE": return 0xC5;
                default: return 0;
            }
        }
    }
}
