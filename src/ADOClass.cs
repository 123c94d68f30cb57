/*
 * Runs SQL text against an OLE DB source through one connection and one command that every method
 * of the class reuses. Each query method first closes any open connection, sets the connection
 * string and command text, and then executes and closes again. Because the connection and command
 * are shared state, calls on one instance must not overlap.
 */
using System.Windows.Forms;
using DorvoNo.Properties;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.OleDb;

namespace DorvoNo
{
    public class ADOClass
    {
        /// <summary>
        /// Shared by all methods and rebound to a new connection string on each call, so its string
        /// reflects only the most recent call.
        /// </summary>
        public OleDbConnection con = new OleDbConnection();
        public OleDbCommand cmd = new OleDbCommand();

        public void inscode(string SQLStatement, string connectionstring)
        { 
            // Changing ConnectionString requires a closed connection, and a failed statement
            // elsewhere can leave it open.
            CloseConnection();
            con.ConnectionString=connectionstring;
            cmd.CommandText = SQLStatement;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = con;
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
        }        
        public void CloseConnection()
       {
            // Checking the state first avoids closing an already closed connection, which lets
            // every method call this unconditionally.
            if(con.State == ConnectionState.Open)
            {
                con.Close();
            }

        }
        /// <summary>
        /// Fill adds one table to the DataSet for each result set the statement returns.
        /// </summary>
        public DataSet GetDataset(string SQLStatement,string connectionstring )
        {
            
            DataSet fields = new DataSet();
            CloseConnection();
            con.ConnectionString = connectionstring;
            cmd.CommandText = SQLStatement;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = con;
            // Fill opens the connection itself because it is closed here, and closes it again when
            // done.
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            adapter.Fill(fields);
            con.Close();
            return fields;
        }
        public DataTable GetData(string SQLStatement, string connectionstring)
        {
            DataTable dt = new DataTable();
            CloseConnection();
            con.ConnectionString = connectionstring;
            cmd.CommandText = SQLStatement;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = con;
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            adapter.Fill(dt);
            con.Close();
            return dt;
        }

        /// <summary>
        /// Returns true when the statement yields at least one row, so a query returning zero rows
        /// gives false.
        /// </summary>
        public bool recexist(string SQLStatement, string connectionstring)
        {
            
            DataTable fields = new DataTable();
            CloseConnection();
            con.ConnectionString = connectionstring;
            cmd.CommandText = SQLStatement;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = con;
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            // The whole result is loaded just to count rows, and Fill closes the connection it
            // opened.
            adapter.Fill(fields);
            
            if (fields.Rows.Count>0)
            {
                return true;
            }
            else
            {
                return false ;
            }
            

        }
        /// <summary>
        /// Returns the first column of the first row as text; a value of 42 comes back as "42".
        /// </summary>
        public string IDScalar(string SQLStatement, string connectionstring)
        {
            string identity;
            CloseConnection(); 
            con.ConnectionString = connectionstring;

            cmd.CommandText = SQLStatement;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = con;

            con.Open();
            // No row (null) and a DBNull first column both come back as an empty string.
            identity = System.Convert.ToString(cmd.ExecuteScalar());
            con.Close();
            return  identity;

        }
        /// <summary>
        /// The number of affected rows is discarded, so callers cannot tell whether anything
        /// changed.
        /// </summary>
        public void ExecuteNonQuery(string SQLStatement, string connectionstring)
        {
            CloseConnection(); 
            con.ConnectionString = connectionstring;
            cmd.CommandText =SQLStatement;

            cmd.CommandType = CommandType.Text;
            cmd.Connection = con;

            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
        }
    }
}
