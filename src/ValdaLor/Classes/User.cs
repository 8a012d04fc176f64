/*
 * Loads, saves and deletes users together with their access strings, which are stored as rows of
 * dAccess linked by UserID. Reads open the shared Database.MainConnection and build each User from
 * the current reader row through GetFromReader. They then fill AccessList with a nested query on
 * the same connection while the outer reader is still open. Writes store the user fields through
 * Database helpers and then rewrite the access rows, so Insert and Update depend on AccessList
 * being set. Deletion is gated by CanDelete, which refuses the user with ID 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValdaLor.Code;
using System.Data.OleDb;
using Data;

namespace ValdaLor.Classes {
    /// <summary>
    /// Represent the user of software
    /// </summary>
    public class User: IEntity {

        /// <summary>
        /// Current user of software
        /// </summary>
        public static User CurrentUser = new User();

        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Display name, returned by ToString and copied into UserName by the two-argument
        /// constructor; it is also the column checked for duplicates.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Name that user user for login
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Password that use for login
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// End user name
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// End user family name
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Date and time user registered
        /// </summary>
        public DateTime RegTime { get; set; }

        /// <summary>
        /// List of access of user
        /// </summary>
        public List<string> AccessList { get; set; }

        /// <summary>
        /// Leaves every property at its default, so the strings and AccessList stay null until
        /// assigned; Search, CreateQuery and InsertAccessList throw on those nulls.
        /// </summary>
        public User() {
            
        }

        public User(int id, string name) {
            ID = id;
            // UserName is not read from the database; here it always mirrors Name.
            Name = UserName = name;
        }

        /// <summary>
        /// Convert to string
        /// </summary>
        public override string ToString() {
            return Name;
        }

        /// <summary>
        /// Check text for point of item
        /// </summary>
        public bool Search(string text) {
            // Matching ignores case by lowering both sides, and the ID is matched as text, so "12"
            // also matches ID 120. Name, FirstName and LastName must be non-null, which holds for
            // users built by GetFromReader.
            text = text.ToLower();
            return ID.ToString().ToLower().Contains(text) || Name.ToLower().Contains(text) || FirstName.ToLower().Contains(text) || LastName.ToLower().Contains(text);
        }

        /// <summary>
        /// Get all IEntities
        /// </summary>
        public static List<User> GetList() {
            List<User> ret = new List<User>();
            Utils.OpenConnection();
            // Each row also calls GetAccessList, which issues its own query on the same connection
            // while this reader is still open.
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM " + Utils.TBL_USER, Database.MainConnection).ExecuteReader();
            while (dr.Read()) {
                User item = GetFromReader(dr);
                item.AccessList = GetAccessList(item.ID);
                ret.Add(item);
            }
            dr.Close();
            Database.MainConnection.Close();
            return ret;
        }

        /// <summary>
        /// Returns the Access values for one user ordered by dAccess.ID, which InsertAccessList
        /// assigns in list order, so the list comes back in the order it was saved. The flag from
        /// Guard.OpenConnection is handed back to Guard.CloseConnection.
        /// </summary>
        private static List<string> GetAccessList(int ID) {
            bool end = Guard.OpenConnection();
            List<string> ret = new List<string>();
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM dAccess WHERE UserID=" + ID.ToString() + " ORDER BY ID", Database.MainConnection).ExecuteReader();
            while (dr.Read()) {
                ret.Add(dr["Access"].ToString());
            }
            dr.Close();
            Guard.CloseConnection(end);
            return ret;
        }

        
        /// <summary>
        /// Get item with in needed ID
        /// </summary>
        /// <param name="id">ID of needed item</param>
        public static User Get(int id) {
            User ret = null;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM dUser WHERE ID=" + id.ToString(), Database.MainConnection).ExecuteReader();
            // Only the first matching row is read; when no row exists the method returns null.
            if (dr.Read()) {
                ret = GetFromReader(dr);
                ret.AccessList = GetAccessList(ret.ID);
            }
            dr.Close();
            Database.MainConnection.Close();
            return ret;
        }

        /// <summary>
        /// Insert new item to database
        /// </summary>
        /// <param name="item">Item for insert</param>
        public static int Insert(User item) {
            // The ID returned by InsertWithNextId becomes the UserID of the access rows;
            // AccessList must be non-null.
            int ret = Database.InsertWithNextId(CreateQuery(item, false), Utils.TBL_USER);
            InsertAccessList(item.AccessList, ret);
            return ret;
        }

        public static void InsertAccessList(List<string> items, int id) {
            Utils.OpenConnection();
            // Access row IDs are assigned here rather than by the database: the current maximum is
            // read once and incremented for each string. For example, with MAX(ID) = 7 and two
            // strings, the rows get IDs 8 and 9.
            OleDbCommand odc = new OleDbCommand("SELECT MAX(ID) FROM dAccess", Database.MainConnection);
            int cID = 1;
            try {
              // If the scalar cannot be cast to int, as with DBNull from an empty table, cID stays
              // 1 and the first row gets ID 2.
              cID = (int)odc.ExecuteScalar();
            } catch {}
            foreach (string access in items) {
              cID++;
              odc = new OleDbCommand("INSERT INTO dAccess (ID,UserID,[Access]) VALUES (@ID,@uID,@access)", Database.MainConnection);
              odc.Parameters.AddWithValue("@ID", cID);
              odc.Parameters.AddWithValue("@uID", id);
              odc.Parameters.AddWithValue("@access", access);
              odc.ExecuteNonQuery();
            }
            Database.MainConnection.Close();
        }

        /// <summary>
        /// Update item in database
        /// </summary>
        /// <param name="item">Item for update</param>
        public static int Update(User item) {
            // RegTime is left out of the update query, so the stored registration time is kept.
            // The access list is replaced wholesale: all old rows are deleted before the current
            // list is inserted, so removed entries disappear and the stored order follows the
            // list.
            int ret = Database.UpdateRecord(CreateQuery(item, true), Utils.TBL_USER);
            DeleteAccessList(item.ID);
            InsertAccessList(item.AccessList, item.ID);
            return ret;
        }

        /// <summary>
        /// Delete specific item
        /// </summary>
        /// <param name="id">ID of item for delete</param>
        public static UserDeleteState Delete(int id) {
            return Delete(id, true);
        }

        /// <summary>
        /// Delete specific item
        /// </summary>
        /// <param name="id">ID of item for delete</param>
        public static UserDeleteState Delete(int id, bool check) {
            Utils.OpenConnection();

            UserDeleteState result = UserDeleteState.OK;
            // Passing check = false skips CanDelete, so even ID 1 can be removed.
            if (check) result = CanDelete(id);

            if (result == UserDeleteState.OK) {
                // The user row is deleted first, then its access rows; both deletes run only when
                // the state is OK.
                Database.ExecuteCommand("DELETE FROM " + Utils.TBL_USER + " WHERE ID=" + id.ToString());
                Database.ExecuteCommand("DELETE FROM dAccess WHERE UserID=" + id.ToString());
            }
            Database.MainConnection.Close();
            return result;
        }

        public static void DeleteAccessList(int id) {
            Utils.OpenConnection();

            Database.ExecuteCommand("DELETE FROM dAccess WHERE UserID=" + id.ToString());
            Database.MainConnection.Close();
        }

        /// <summary>
        /// Check duplicates of item name
        /// </summary>
        /// <param name="id">ID of item (-1 for insert)</param>
        /// <param name="name">Nmae to check</param>
        public static bool CheckDuplicate(int id, string name) {
            // The name is trimmed to match how CreateQuery stores it; id goes in as the ID field
            // value, -1 when inserting per the parameter notes.
            return Database.RecordExists(Utils.TBL_USER, Utils.FLD_NAME, name.Trim(), Utils.FLD_ID, id);
        }

        private static User GetFromReader(OleDbDataReader dr) {
            // Only ID, Name, Password, FirstName and LastName are read, and null columns become
            // empty strings through ToString. RegTime and AccessList are left for callers to fill.
            return new User((int)dr[Utils.FLD_ID], dr[Utils.FLD_NAME].ToString()) { Password = dr["Password"].ToString(), FirstName = dr["FirstName"].ToString(), LastName = dr["LastName"].ToString() };
        }

        private static List<DBQueryField> CreateQuery(User item, bool isUpdate) {
            List<DBQueryField> ret = new List<DBQueryField> {
               new DBQueryField("ID",item.ID,DBDataType.Integer),
               new DBQueryField(Utils.FLD_NAME,item.Name.Trim(),DBDataType.String),
               new DBQueryField("Password",item.Password.Trim(),DBDataType.String),
               new DBQueryField("FirstName",item.FirstName.Trim(),DBDataType.String),
               new DBQueryField("LastName",item.LastName.Trim(),DBDataType.String)};
            // RegTime is stamped with the local clock, and only on insert.
            if (!isUpdate) ret.Add(new DBQueryField("RegTime", DateTime.Now, DBDataType.DateTime));
            return ret;
        }

        public static UserDeleteState CanDelete(int id) {
            bool end = Guard.OpenConnection();
            UserDeleteState ret = UserDeleteState.OK;
            // ID 1 is the only user refused.
            if (id == 1) ret = UserDeleteState.IDError;
            Guard.CloseConnection(end);
            return ret;
        }

        /// <summary>
        /// Check that item has error
        /// </summary>
        public static string GetHasError(int id) {
            // User 1 gets a fixed message without any table lookups.
            if (id == 1) return "این کاربر قابل حذف نیست.";
            string[] tables = new string[] { };
            string[] error = new string[] { };
            string ret = "";
            bool end = Guard.OpenConnection();
            // For each table listed in tables, a count of rows with this UserID is taken. The
            // first table with a match returns the message from error at the same index, and an
            // empty string means no use was found.
            for (int x = 0; x < tables.Length; x++) {
                if ((int)Database.ExecuteScalarQuery(string.Format("SELECT COUNT(*) FROM {0} WHERE UserID={1}", tables[x], id.ToString())) > 0) {
                    ret = string.Format("این ردیف در قسمت {0} استفاده شده است.", error[x]);
                    break;
                }
            }
            Guard.CloseConnection(end);
            return ret;
        }
    } //End of User class
}
