/*
 * Holds one SQL Server connection, opened on construction, and one SqlCommand that every method
 * reuses by overwriting its CommandText, so calls must run one after another. Reads fill a
 * DataTable, return a scalar, or report whether the first result set has rows. BeginTransaction
 * attaches a transaction to that command. RunCommand then records a SqlException instead of
 * throwing, and CommitTransaction rolls everything back if any command has failed. Dispose
 * releases the command and the connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace OgretmenEvi
{
    public class DbManager : IDisposable
    {
        private readonly SqlConnection connection;
        private SqlTransaction transaction;
        private bool commandFailed;

        public DbManager(string connectionString)
        {
            connection = new SqlConnection(connectionString);
            // Opening here means an unreachable server or bad credentials throw from the
            // constructor, before any method can be called.
            connection.Open();
            DataCommand = connection.CreateCommand();
        }

        public SqlCommand DataCommand { get; private set; }

        public DataTable GetDataTable(string sqlCommand)
        {
            DataCommand.CommandText = sqlCommand;
            DataTable table = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(DataCommand))
                adapter.Fill(table);
            return table;
        }

        public object GetExecuteScalar(string sqlCommand)
        {
            DataCommand.CommandText = sqlCommand;
            return DataCommand.ExecuteScalar();
        }

        public bool IsThereRow(string sqlCommand)
        {
            DataCommand.CommandText = sqlCommand;
            using (SqlDataReader reader = DataCommand.ExecuteReader())
                return reader.HasRows;
        }

        public void BeginTransaction()
        {
            transaction = connection.BeginTransaction();
            DataCommand.Transaction = transaction;
        }

        // Returns the identity of the row the command inserted (0 when it inserted none). A failed command
        // is remembered, so that CommitTransaction rolls the whole transaction back.
        public int RunCommand(string sqlCommand)
        {
            DataCommand.CommandText = sqlCommand + "; select SCOPE_IDENTITY()";
            try
            {
                return Utility.ToInt32(DataCommand.ExecuteScalar());
            }
            catch (SqlException)
            {
                commandFailed = true;
                return 0;
            }
        }

        public bool CommitTransaction()
        {
            // commandFailed is only ever set to true, so after one failure every later commit on
            // this object rolls back. Without a BeginTransaction call first, transaction is null
            // and this line throws.
            if (commandFailed)
            {
                transaction.Rollback();
                return false;
            }
            transaction.Commit();
            return true;
        }

        public void Dispose()
        {
            DataCommand.Dispose();
            connection.Dispose();
        }
    }
}
