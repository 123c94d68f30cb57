// Stand-in for System.Data.OleDb, which Mono leaves unimplemented and whose Access provider
// runs on Windows only. It holds only the members the program calls and hands the work to
// SQLite through Mono.Data.Sqlite: the connection string's Data Source names an SQLite file,
// and the command's "?" markers take the Parameters values by position.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public string ConnectionString
        {
            set
            {
                if (State == ConnectionState.Open)
                    throw new InvalidOperationException("The connection is open.");
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = value;
                string file = builder["Data Source"].ToString().Replace('\\', Path.DirectorySeparatorChar);
                sqlite = new SqliteConnection("Data Source=" + file);
            }
        }

        public ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
        }

        public void Open()
        {
            // With no connection string set, this dereferences null, whereas System.Data.OleDb's
            // Open throws InvalidOperationException.
            sqlite.Open();
        }

        public void Close()
        {
            if (sqlite != null)
                sqlite.Close();
        }
    }

    public class OleDbParameterCollection
    {
        internal List<object> values = new List<object>();

        public void Clear()
        {
            values.Clear();
        }

        public void AddWithValue(string parameterName, object value)
        {
            values.Add(value);
        }
    }

    public class OleDbCommand
    {
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = new SqliteCommand(CommandText, Connection.sqlite);
            command.CommandType = CommandType;
            foreach (object value in Parameters.values)
                command.Parameters.Add(new SqliteParameter { Value = value });
            return command;
        }

        public int ExecuteNonQuery()
        {
            return ToSqlite().ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return ToSqlite().ExecuteScalar();
        }
    }

    public class OleDbDataAdapter
    {
        SqliteDataAdapter adapter;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            // Text and parameter values are copied here, so later changes to the command don't
            // reach Fill, unlike the real adapter, which reads its SelectCommand at Fill.
            adapter = new SqliteDataAdapter(selectCommand.ToSqlite());
        }

        public int Fill(DataSet dataSet)
        {
            return adapter.Fill(dataSet);
        }

        public int Fill(DataTable dataTable)
        {
            return adapter.Fill(dataTable);
        }
    }
}
