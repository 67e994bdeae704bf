// Replacement for Microsoft SQL Server, not its code: runs T-SQL batches on one SQLite connection, after
// Translator has turned them into SQLite's form, and keeps `create procedure` bodies for `execute`.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    class Result
    {
        public string[] Names;
        public string[] DeclaredTypes;
        public List<object[]> Rows;
        public int RowsAffected;
    }

    class Database : IDisposable
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline;
        private readonly SqliteConnection connection;

        public Database(string file)
        {
            connection = new SqliteConnection("Data Source=" + file);
            connection.Open();
            // A lock held by another connection makes a statement wait up to five seconds and then
            // fail. SQL Server by default waits without limit.
            Run("PRAGMA busy_timeout=5000; PRAGMA foreign_keys=ON;");
        }

        // A new database file: the procedure store, then the script's batches, split on lines that hold only GO.
        public static void Create(string file, string script)
        {
            try
            {
                using (Database db = new Database(file))
                {
                    db.Run("PRAGMA journal_mode=WAL; create table sys_procedures(name text primary key, body text)");
                    foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", Options | RegexOptions.Multiline))
                        db.Execute(batch, new Dictionary<string, object>());
                }
            }
            catch
            {
                SqliteConnection.ClearAllPools();
                File.Delete(file);
                throw;
            }
        }

        public void Run(string sql)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        // One result a statement; an error stops the batch and reaches the caller as an exception.
        public List<Result> Execute(string batch, Dictionary<string, object> parameters)
        {
            List<Result> results = new List<Result>();
            batch = Regex.Replace(batch, @"^\s*--.*$", "", RegexOptions.Multiline);
            Match create = Regex.Match(batch, @"^\s*create\s+proc(?:edure)?\s+(?:dbo\.)?\[?(\w+)\]?.*?\bas\b(.*)$", Options);
            if (create.Success)
            {
                // The parameter list is dropped and the body is stored unchecked, silently
                // replacing any procedure of that name. SQL Server compiles it and refuses a
                // duplicate name.
                using (SqliteCommand command = new SqliteCommand("insert or replace into sys_procedures(name, body) values (@name, @body)", connection))
                {
                    command.Parameters.AddWithValue("@name", create.Groups[1].Value.ToLowerInvariant());
                    command.Parameters.AddWithValue("@body", create.Groups[2].Value);
                    command.ExecuteNonQuery();
                }
                results.Add(new Result());
                return results;
            }
            Match execute = Regex.Match(batch, @"^\s*exec(?:ute)?\s+(?:dbo\.)?\[?(\w+)\]?(.*)$", Options);
            if (execute.Success)
            {
                parameters = new Dictionary<string, object>();
                // Only @name = value arguments are taken, and each value must be a literal. SQL
                // Server also accepts positional arguments and variables.
                foreach (Match argument in Regex.Matches(execute.Groups[2].Value, @"@(\w+)\s*=\s*('(?:[^']|'')*'|[^,\s]+)"))
                    parameters[argument.Groups[1].Value.ToLowerInvariant()] = Literal(argument.Groups[2].Value);
                using (SqliteCommand command = new SqliteCommand("select body from sys_procedures where name = @name", connection))
                {
                    command.Parameters.AddWithValue("@name", execute.Groups[1].Value.ToLowerInvariant());
                    batch = command.ExecuteScalar() as string;
                }
                if (batch == null)
                    throw new Exception("Could not find stored procedure '" + execute.Groups[1].Value + "'.");
            }

            bool inserted = false;
            foreach (string statement in Statements(batch))
            {
                List<string> names = new List<string>();
                using (SqliteCommand command = new SqliteCommand(Translator.Translate(statement, inserted, names), connection))
                {
                    foreach (string name in names)
                    {
                        object value;
                        if (!parameters.TryGetValue(name, out value))
                            throw new Exception("Must declare the scalar variable \"@" + name + "\".");
                        if (!command.Parameters.Contains("@" + name))
                            command.Parameters.AddWithValue("@" + name, value ?? DBNull.Value);
                    }
                    results.Add(Read(command));
                }
                if (Regex.IsMatch(statement, @"^\s*insert\b", Options))
                    inserted = true;
            }
            return results;
        }

        private static Result Read(SqliteCommand command)
        {
            Result result = new Result();
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                if (reader.FieldCount == 0)
                {
                    result.RowsAffected = Math.Max(reader.RecordsAffected, 0);
                    return result;
                }
                result.Names = new string[reader.FieldCount];
                result.DeclaredTypes = new string[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    result.Names[i] = reader.GetName(i);
                    result.DeclaredTypes[i] = reader.GetDataTypeName(i).ToLowerInvariant();
                }
                result.Rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    result.Rows.Add(row);
                }
                result.RowsAffected = result.Rows.Count;
            }
            return result;
        }

        // The batch's statements, split on semicolons outside string literals.
        private static IEnumerable<string> Statements(string batch)
        {
            StringBuilder statement = new StringBuilder();
            bool quoted = false;
            // Statements need semicolons between them: two on separate lines with none stay one
            // statement, while SQL Server needs no separator.
            foreach (char c in batch + ";")
            {
                if (c == '\'') quoted = !quoted;
                if (c == ';' && !quoted)
                {
                    if (statement.ToString().Trim().Length > 0)
                        yield return statement.ToString();
                    statement.Clear();
                }
                else
                    statement.Append(c);
            }
        }

        private static object Literal(string text)
        {
            if (text.StartsWith("'"))
                return text.Substring(1, text.Length - 2).Replace("''", "'");
            long number;
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return number;
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
