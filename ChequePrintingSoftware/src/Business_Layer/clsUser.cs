/*
 * Keeps user accounts in tblUserMaster and checks logins against them. Each row stores the name,
 * the password and a UserStatus mark, computed by GlobalVar.Encrypt over the password, a fixed
 * text and the user name. CheckLogin only accepts a user whose stored mark equals a freshly
 * computed one. This is why InactivateAllUsers, which writes a random string into every row,
 * blocks all logins until ActivateAllUsers recomputes the marks. Writes run in a transaction on
 * one shared connection, and most failures appear in a message box and come back as false.
 */
using Modules;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace Business_Layer
{
    class clsUser
    {
        /// <summary>
        /// Shared by every method here; the write methods open it and run their transaction on it.
        /// </summary>
        Connection_Layer.clsConnectionOLEDB ObjClsConn = new Connection_Layer.clsConnectionOLEDB();
        private int userId;

        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        private string strQuery = string.Empty;

        private string userName;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private string password;

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// Doubles single quotes so names and passwords can sit inside quoted SQL literals. The
        /// stored value is still the raw input, which matches what the parameterized CheckLogin
        /// compares.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public bool CloseConnection()
        {
            if (ObjClsConn.CloseConnection())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores the status mark together with the user, computed from the same password and name
        /// that CheckLogin uses, so the new user can log in at once.
        /// </summary>
        public bool InsertUser()
        {

            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                this.strQuery = "INSERT INTO tblUserMaster (UserName, [Password],UserStatus) VALUES('" + EscapeSql(userName) + "','" + EscapeSql(password) + "','" + GlobalVar.Encrypt(password+"YOUR_SALT_HERE"+userName,true) + "')";
                if (!this.ObjClsConn.ExcecuteCmd(strQuery))
                {
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
                else
                {
                    this.ObjClsConn.CommitTransaction();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Puts one random string, 15 to 29 characters long because Next's upper bound is
        /// exclusive, into every row's status. CheckLogin then rejects all users. Failures return
        /// false without a message box.
        /// </summary>
        public bool InactivateAllUsers()
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                this.strQuery = "Update tblUserMaster SET UserStatus = '" + GlobalVar.GetRandomString(new Random().Next(15,30),true) + "'";
                if (!this.ObjClsConn.ExcecuteCmd(strQuery))
                {
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
                else
                {
                    this.ObjClsConn.CommitTransaction();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Recomputes each user's mark from the stored password and name, which undoes
        /// InactivateAllUsers. The result only tells whether an exception occurred. An empty table
        /// returns true without opening a transaction.
        /// </summary>
        public bool ActivateAllUsers()
        {
            try
            {
                this.strQuery = "SELECT UserId, UserName, Password  FROM tblUserMaster";
                DataSet homeData = this.ObjClsConn.Execute(strQuery);
                if (homeData.Tables[0].Rows.Count>0) {
                    this.ObjClsConn.OpenConnection();
                    this.ObjClsConn.BeginTransaction();                    
                    for (int i = 0; i < homeData.Tables[0].Rows.Count; i++)
                    {
                        // Each row is keyed by UserId, so users with equal passwords still get
                        // marks tied to their own names.
                        this.strQuery = "Update tblUserMaster SET UserStatus = '" + GlobalVar.Encrypt(homeData.Tables[0].Rows[i]["Password"].ToString()+"YOUR_SALT_HERE"+homeData.Tables[0].Rows[i]["UserName"].ToString(), true) + "'  where UserId = " + homeData.Tables[0].Rows[i]["UserId"].ToString();
                        this.ObjClsConn.ExcecuteCmd(strQuery);
                    }
                    this.ObjClsConn.CommitTransaction();                    
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool UpdateUser()
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                // Name, password and mark are rewritten together. Changing the name or password
                // without recomputing the mark would make CheckLogin reject this user.
                this.strQuery = "UPDATE tblUserMaster SET UserName ='" + EscapeSql(userName) + "', [Password] ='" + EscapeSql(password) + "', UserStatus ='" + GlobalVar.Encrypt(password + "YOUR_SALT_HERE" + userName, true) + "' WHERE UserId = " + userId;
                if (!this.ObjClsConn.ExcecuteCmd(strQuery))
                {
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
                else
                {
                    this.ObjClsConn.CommitTransaction();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }        
        }

        public bool DeleteUser()
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                // Removes the row whose id is in the userId field, so that field must be set
                // first.
                this.strQuery = "Delete from tblUserMaster Where UserId = " + this.userId;
                if (!this.ObjClsConn.ExcecuteCmd(strQuery))
                {
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
                else 
                {
                    this.ObjClsConn.CommitTransaction();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }        
        }

        public int getUserCount()
        {
            try
            {
                this.strQuery = "SELECT count(UserId) FROM tblUserMaster";
                // Returns 0 both for an empty table and when the query fails.
                return Convert.ToInt32(this.ObjClsConn.Execute(this.strQuery).Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        // A login holds only while the user's status is the mark written with its password, which
        // InactivateAllUsers overwrites when the copy expires.
        public bool CheckLogin()
        {
            try
            {
                // The three ? placeholders are bound by position, in the order userName, password,
                // mark. On success the userId field takes the found row's id, so a later
                // UpdateUser, DeleteUser or CheckAvailabilityForUpdate acts on the logged-in user.
                this.strQuery = "SELECT UserId FROM tblUserMaster WHERE UserName = ? AND [Password] = ? AND UserStatus = ?";
                DataSet dstTemp = this.ObjClsConn.Execute(strQuery, userName, password, GlobalVar.Encrypt(password + "YOUR_SALT_HERE" + userName, true));
                if (dstTemp.Tables[0].Rows.Count > 0)
                {
                    userId = Convert.ToInt32(dstTemp.Tables[0].Rows[0]["UserId"]);
                    return true;
                }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool GetUser(ref DataSet dstTemp,int pId)
        {
            try
            {
                this.strQuery = "SELECT UserId, UserName, Password  FROM tblUserMaster";
                // A pId of 0 means no filter and returns every user.
                if (pId != 0)
                {
                    this.strQuery = this.strQuery + " Where UserId =" + pId;
                }
                dstTemp = this.ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool CheckAvailability(string userName)
        {
            try
            {
                // Returns true when the name is already taken. It returns false when the name is
                // free or the query fails.
                this.strQuery = "SELECT UserName FROM tblUserMaster WHERE UserName = '" + EscapeSql(userName) + "'";
                DataSet dstTemp = this.ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool CheckAvailabilityForUpdate(string userName)
        {
            try
            {
                // Leaves out the row of the current userId, so a user who keeps their own name is
                // not reported as a clash; userId must be set before calling.
                this.strQuery = "SELECT UserName FROM tblUserMaster WHERE UserName = '" + EscapeSql(userName) + "' AND UserId <> "+userId;
                DataSet dstTemp = this.ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool GetUserSearch(ref DataSet dstTemp, string pName)
        {
            try
            {
                // The always-true UserId condition lets the optional name filter be appended with
                // AND. An empty pName lists all users ordered by name.
                this.strQuery = "SELECT UserId, UserName  FROM tblUserMaster WHERE UserId Is Not Null";

                if (pName != "")
                {
                    this.strQuery = this.strQuery + " AND UserName LIKE '%" + EscapeSql(pName) + "%'";
                }
                this.strQuery += " Order By UserName ";
                dstTemp = this.ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else { return false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public void fillCombo(ref ComboBox cmb, string name)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
