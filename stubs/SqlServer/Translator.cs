// Replacement for Microsoft SQL Server, not its code: turns the T-SQL that this program and its schema use into
// SQLite's form. Only what the given SQL needs; no general T-SQL engine.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SqlServer
{
    static class Translator
    {
        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        // Names the statement's @parameters in lower case (they ignore case, as with SQL Server's default
        // collation) and adds them to parameters.
        public static string Translate(string sql, bool inserted, List<string> parameters)
        {
            string[] parts = Regex.Split(sql, "('(?:[^']|'')*')");
            for (int i = 0; i < parts.Length; i += 2)
            {
                string code = parts[i];
                if (i > 0) code = Regex.Replace(code, @"^\s*\+", " || ");
                if (i + 1 < parts.Length) code = Regex.Replace(code, @"\+\s*$", " || ");
                code = Regex.Replace(code, @"\bdbo\.", "", I);
                code = Regex.Replace(code, @"\[(\w+)\]", "$1");
                code = Regex.Replace(code, @"\bisnull\s*\(", "ifnull(", I);
                code = Regex.Replace(code, @"\bconvert\s*\(\s*n?varchar\s*,\s*([\w.]+)\s*,\s*(101|24)\s*\)",
                    m => "strftime('" + (m.Groups[2].Value == "101" ? "%m/%d/%Y" : "%H:%M:%S") + "', " + m.Groups[1].Value + ")", I);
                code = Regex.Replace(code, @"\bgetdate\s*\(\s*\)", "(strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))", I);
                code = Regex.Replace(code, @"\bscope_identity\s*\(\s*\)", inserted ? "last_insert_rowid()" : "NULL", I);
                code = Regex.Replace(code, @"\bint\s+identity\s*\(\s*1\s*,\s*1\s*\)\s*primary\s+key", "integer primary key autoincrement", I);
                code = Regex.Replace(code, @"@(\w+)", m =>
                {
                    string name = m.Groups[1].Value.ToLowerInvariant();
                    parameters.Add(name);
                    return "@" + name;
                });
                parts[i] = code;
            }
            return NestJoins(string.Concat(parts));
        }

        // "a JOIN b JOIN c ON x ON y", where b's ON comes after c's, becomes "a JOIN (b JOIN c ON x) ON y".
        private static string NestJoins(string sql)
        {
            List<KeyValuePair<int, string>> inserts = new List<KeyValuePair<int, string>>();
            Stack<bool> joins = new Stack<bool>();
            foreach (Match word in Regex.Matches(sql, @"\b(join|on)\b", I))
            {
                if (word.Value.Equals("on", StringComparison.OrdinalIgnoreCase))
                {
                    if (joins.Count > 0 && joins.Pop())
                        inserts.Add(new KeyValuePair<int, string>(word.Index, ") "));
                    continue;
                }
                int after = word.Index + word.Length;
                Match nested = Regex.Match(sql.Substring(after), @"^\s+([\w.]+)\s+(?:(?:inner|left|right|full)\s+(?:outer\s+)?)?join\b", I);
                if (nested.Success)
                    inserts.Add(new KeyValuePair<int, string>(after + nested.Groups[1].Index, "("));
                joins.Push(nested.Success);
            }
            for (int i = inserts.Count - 1; i >= 0; i--)
                sql = sql.Insert(inserts[i].Key, inserts[i].Value);
            return sql;
        }
    }
}
