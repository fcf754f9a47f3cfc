// Stand-in for SQL Server: rewrites the T-SQL that LINQ to SQL (and the library's table adapters)
// send into PostgreSQL. Only the forms that this library sends are handled:
//   [x] -> "x"; SELECT TOP (n) ... -> ... LIMIT n; OUTER APPLY (...) AS t -> LEFT JOIN LATERAL
//   (...) AS t ON TRUE; CROSS APPLY -> CROSS JOIN LATERAL; the DATEADD/DATEPART chain of .Date ->
//   date_trunc('day', x); CONVERT(type, x) -> CAST(x AS type); LEN -> LENGTH; ISNULL -> COALESCE;
//   + next to a string value -> ||; @@IDENTITY -> lastval(); EXEC @RETURN_VALUE = [dbo].[P] @a = @p0
//   -> SELECT * FROM dbo."P"(@p0).
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace System.Data.SqlServerCe
{
    internal static class TSqlToPostgres
    {
        private static readonly Regex Exec = new Regex(@"^\s*EXEC\s+(?:@RETURN_VALUE\s*=\s*)?(?<proc>\S+)(?<args>.*)$", RegexOptions.Singleline);
        private static readonly Regex DateOf = new Regex(
            @"DATEADD\(HOUR, -DATEPART\(HOUR, (?<x>[^()]+?)\), DATEADD\(MINUTE, -DATEPART\(MINUTE, \k<x>\), " +
            @"DATEADD\(SECOND, -DATEPART\(SECOND, \k<x>\), DATEADD\(MILLISECOND, -DATEPART\(MILLISECOND, \k<x>\), \k<x>\)\)\)\)");
        private static readonly Regex Top = new Regex(@"SELECT TOP \((?<n>[^()]*)\) ");
        private static readonly Regex Alias = new Regex(@"\G\s*AS\s+""[^""]+""");

        public static string Rewrite(string sql, NpgsqlParameterCollection parameters)
        {
            Match exec = Exec.Match(sql);
            if (exec.Success)
            {
                StringBuilder args = new StringBuilder();
                foreach (string arg in exec.Groups["args"].Value.Split(','))
                {
                    string value = arg.Substring(arg.IndexOf('=') + 1).Trim();
                    if (value.Length > 0 && Input(parameters, value))
                        args.Append(args.Length > 0 ? ", " : "").Append(value);
                }
                sql = "SELECT * FROM " + exec.Groups["proc"].Value + "(" + args + ")";
            }
            sql = Brackets(sql);
            sql = sql.Replace("@@IDENTITY", "lastval()");
            sql = DateOf.Replace(sql, "date_trunc('day', ${x})");
            sql = Regex.Replace(sql, @"\bLEN\(", "LENGTH(");
            sql = Regex.Replace(sql, @"\bISNULL\(", "COALESCE(");
            sql = sql.Replace("CROSS APPLY", "CROSS JOIN LATERAL");
            sql = Converts(sql);
            sql = OuterApply(sql);
            sql = Tops(sql);
            return Concat(sql, parameters);
        }

        private static bool Input(NpgsqlParameterCollection parameters, string name)
        {
            int i = parameters.IndexOf(name);
            return i < 0 || parameters[i].Direction == ParameterDirection.Input || parameters[i].Direction == ParameterDirection.InputOutput;
        }

        // [x] -> "x", outside string literals.
        private static string Brackets(string sql)
        {
            StringBuilder sb = new StringBuilder(sql.Length);
            bool inString = false;
            foreach (char c in sql)
            {
                if (c == '\'')
                    inString = !inString;
                sb.Append(!inString && (c == '[' || c == ']') ? '"' : c);
            }
            return sb.ToString();
        }

        // Index of the parenthesis that closes the one at 'from', or, where 'from' is not a
        // parenthesis, of the first one that closes what encloses it (else the end of the text).
        private static int Close(string sql, int from)
        {
            bool paren = sql[from] == '(';
            int depth = 0;
            bool inString = false;
            for (int i = from; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                    inString = !inString;
                if (inString)
                    continue;
                if (c == '(')
                    depth++;
                else if (c == ')' && (paren ? --depth == 0 : --depth < 0))
                    return i;
            }
            return sql.Length;
        }

        // CONVERT(type, x) -> CAST(x AS type), the last (innermost) first.
        private static string Converts(string sql)
        {
            int at;
            while ((at = sql.LastIndexOf("CONVERT(", StringComparison.Ordinal)) >= 0)
            {
                int open = at + "CONVERT".Length;
                int end = Close(sql, open);
                string inside = sql.Substring(open + 1, end - open - 1);
                int comma = 0, depth = 0;
                for (; comma < inside.Length; comma++)
                {
                    if (inside[comma] == '(') depth++;
                    else if (inside[comma] == ')') depth--;
                    else if (inside[comma] == ',' && depth == 0) break;
                }
                string type = PgType(inside.Substring(0, comma).Trim());
                sql = sql.Substring(0, at) + "CAST(" + inside.Substring(comma + 1).Trim() + " AS " + type + ")" + sql.Substring(end + 1);
            }
            return sql;
        }

        private static string PgType(string type)
        {
            string name = type.Split('(')[0].Trim().ToLowerInvariant();
            switch (name)
            {
                case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text": return "text";
                case "int": case "bit": return "integer";
                case "bigint": return "bigint";
                case "smallint": case "tinyint": return "smallint";
                case "float": return "double precision";
                case "real": return "real";
                case "decimal": case "numeric": return "numeric" + type.Substring(name.Length);
                case "money": return "numeric";
                case "date": return "date";
                default: return "timestamp";
            }
        }

        // OUTER APPLY (...) AS t -> LEFT JOIN LATERAL (...) AS t ON TRUE
        private static string OuterApply(string sql)
        {
            int at;
            while ((at = sql.IndexOf("OUTER APPLY (", StringComparison.Ordinal)) >= 0)
            {
                sql = sql.Substring(0, at) + "LEFT JOIN LATERAL" + sql.Substring(at + "OUTER APPLY".Length);
                int end = Close(sql, sql.IndexOf('(', at));
                Match alias = Alias.Match(sql, end + 1);
                int after = alias.Success ? alias.Index + alias.Length : end + 1;
                sql = sql.Substring(0, after) + " ON TRUE" + sql.Substring(after);
            }
            return sql;
        }

        // SELECT TOP (n) ... -> SELECT ... LIMIT n, at the end of that same SELECT.
        private static string Tops(string sql)
        {
            Match top;
            while ((top = Top.Match(sql)).Success)
            {
                string n = top.Groups["n"].Value;
                sql = sql.Substring(0, top.Index) + "SELECT " + sql.Substring(top.Index + top.Length);
                int end = Close(sql, top.Index);
                sql = sql.Substring(0, end) + " LIMIT " + n + sql.Substring(end);
            }
            return sql;
        }

        // + between strings -> ||, where an operand is a string literal or a parameter holding a string.
        private static string Concat(string sql, NpgsqlParameterCollection parameters)
        {
            StringBuilder sb = new StringBuilder(sql.Length);
            bool inString = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                    inString = !inString;
                if (c == '+' && !inString && (IsString(Before(sql, i), parameters) || IsString(After(sql, i), parameters)))
                    sb.Append("||");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private static string Before(string sql, int i)
        {
            int end = i - 1;
            while (end >= 0 && sql[end] == ' ') end--;
            int start = end;
            while (start >= 0 && (char.IsLetterOrDigit(sql[start]) || sql[start] == '@' || sql[start] == '_' || sql[start] == '\'')) start--;
            return sql.Substring(start + 1, end - start);
        }

        private static string After(string sql, int i)
        {
            int start = i + 1;
            while (start < sql.Length && sql[start] == ' ') start++;
            int end = start;
            while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '@' || sql[end] == '_' || sql[end] == '\'')) end++;
            return sql.Substring(start, end - start);
        }

        private static bool IsString(string token, NpgsqlParameterCollection parameters)
        {
            if (token.StartsWith("'") || token.StartsWith("N'") || token.EndsWith("'"))
                return true;
            int i = token.StartsWith("@") ? parameters.IndexOf(token) : -1;
            return i >= 0 && parameters[i].Value is string;
        }
    }
}
