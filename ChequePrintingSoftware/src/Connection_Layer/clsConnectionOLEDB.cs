/*
 * Wraps one OLE DB connection to an Access database file so callers can run parameterized queries
 * and commands, optionally inside a single transaction. Execute opens the connection on demand and
 * returns the results in a DataSet, while ExcecuteCmd runs a non-query on whatever connection is
 * already open. BeginTransaction needs an open connection and stores the transaction in a shared
 * field that later commands attach to. CommitTransaction and RollBackTransaction end the
 * transaction and close the connection. Most errors are shown in a message box and returned as
 * false or null rather than thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Connection_Layer
{
    class clsConnectionOLEDB
    {
        //Create objects needed in the transaction

        OleDbConnection ObjConn = new OleDbConnection();

        /// <summary>
        /// Rebuilt by OpenConnection each time it actually opens the connection.
        /// </summary>
        private string ConnectionString;

        private OleDbDataAdapter da;

        private OleDbCommand cmd;

        private DataSet ds;

        /// <summary>
        /// Null when no transaction is pending, so commands run without one.
        /// </summary>
        private OleDbTransaction trans;

        /// <summary>
        /// False only between BeginTransaction and a commit or rollback.
        /// </summary>
        private bool flagTrans = true;

        public clsConnectionOLEDB()
        {
            //Init all flags
            flagTrans = true;
        }

        ~clsConnectionOLEDB()
        {
        }
        //Define the read/write connection property
        public OleDbConnection Connection
        {
            get { return ObjConn; }
            set { ObjConn = value; }
        }
        //Define the transaction property 
        public OleDbTransaction Transaction
        {
            get { return trans; }
            set { trans = value; }
        }
        //Define the Open connection method
        public bool OpenConnection()
        {
            try
            {
                // The connection opens only when it is not already open, so a second call returns
                // false even though the connection is usable. True means it was opened by this
                // call.
                if (ObjConn.State != ConnectionState.Open)
                {
                    // The data source is reached as a network share path, so a dataSource of "srv"
                    // gives \\srv\CP\cheque.accdb.
                    ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + "\\\\" + Modules.GlobalVar.dataSource + @"\CP\cheque.accdb;Persist Security Info=False;Jet OLEDB:Database Password=" + Modules.GlobalVar.dbPassword;
                    ObjConn.ConnectionString = ConnectionString;
                    ObjConn.Open();
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                //Return False if the connection fails
                return false;
            }
        }

        //Define the Close connection method
        public bool CloseConnection()
        {
            try
            {
                if (ObjConn.State == ConnectionState.Open)
                {
                    ObjConn.Dispose();
                    ObjConn.Close();
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                //Show the error
                MessageBox.Show(ex.Message, "Error On Close Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //Return False if connection close fails
                return false;
            }
        }

        //Define the Execute method
        public DataSet Execute(string query, params object[] values)
        {
            try
            {
                // The result is ignored. If opening fails, Fill throws below and the method
                // returns null after the message.
                OpenConnection();
                ds = new DataSet();
                cmd = new OleDbCommand(query, ObjConn);
                // Inside a transaction the command must carry it, or OLE DB rejects the command on
                // that connection.
                cmd.Transaction = trans;
                // Each value binds to the next ? of the query, in order.
                foreach (object value in values)
                    cmd.Parameters.AddWithValue("?", value);
                da = new OleDbDataAdapter(cmd);

                da.Fill(ds);

                return ds;
            }
            catch (Exception ex)
            {
                //Show the error
                MessageBox.Show(ex.Message, "Error On Execute", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //Return null if the query fails
                return null;
            }
        }

        /// <summary>
        /// Does not open the connection itself, so it requires an earlier OpenConnection, Execute
        /// or open transaction. Otherwise ExecuteNonQuery throws and the method returns false.
        /// </summary>
        public Boolean ExcecuteCmd(string query, params object[] values)
        {
            try
            {

                ds = new DataSet();
                cmd = new OleDbCommand(query, ObjConn);
                cmd.Transaction = trans;
                // Each value binds to the next ? of the query, in order.
                foreach (object value in values)
                    cmd.Parameters.AddWithValue("?", value);

                cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                //Show the error
                MessageBox.Show(ex.Message, "Error On Execute Command", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //Return False if the command fails
                return false;
            }
        }

        public bool BeginTransaction()
        {
            try
            {
                // Needs an already open connection, and every later command picks up the trans
                // value set here.
                trans = ObjConn.BeginTransaction();
                flagTrans = false;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return false;
            }
        }

        public bool CommitTransaction()
        {
            try
            {
                // If no transaction was begun, trans is null, so this throws and the method
                // reports false.
                trans.Commit();
                // Closing here means the next Execute reopens the connection from scratch.
                CloseConnection();
                trans = null;
                flagTrans = true;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return false;
            }
        }

        public bool RollBackTransaction()
        {
            try
            {
                trans.Rollback();
                CloseConnection();
                trans = null;
                flagTrans = true;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return false;
            }
        }
    }
}
