using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Classes
{
    /// <summary>
    /// گزارشگیری
    /// </summary>
    public class Log : IEntity
    {
        /// <summary>
        /// شماره گزارش
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// نام گزارش
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// نوع گزارش
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// تاریخ و زمان
        /// </summary>
        public DateTime DateAndTime { get; set; }

        /// <summary>
        /// شرح عملیات
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// شماره کاربر
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// نام کاربر
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// مرتب سازی
        /// </summary>
        public static SortItem[] SortItems = new SortItem[] 
        { 
            new SortItem(@"DateAndTime", "تاریخ و زمان", true),
            new SortItem(@"Name", "نام گزارش", true),
            new SortItem(@"UserName", "نام کاربر", true),
            new SortItem(@"Desc", "شرح عملیات", true)
        };

        /// <summary>
        /// سازنده کلاس گزارشگیری
        /// </summary>
        public Log()
        {
            // New entries are attributed to the logged-in user, so CurrentUser has to be set
            // first.
            UserID = Classes.User.CurrentUser.ID;
            UserName = Classes.User.CurrentUser.UserName;
        }

        /// <summary>
        /// سازنده کلاس گزارشگیری
        /// </summary>
        /// <param name="id">شماره گزارش</param>
        /// <param name="name">نام گزارش</param>
        public Log(int id, string name)
        {
            ID = id;
            Name = name;
            // Convert overwrites UserID and UserName from the row, so the current user's only
            // stick for entries built in code.
            UserID = Classes.User.CurrentUser.ID;
            UserName = Classes.User.CurrentUser.UserName;
        }

        /// <summary>
        /// نام گزارش
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// جستجو
        /// </summary>
        /// <param name="text">متن مورد جستجو</param>
        /// <returns></returns>
        public bool Search(string text)
        {
            // Both sides are lowercased, so the match ignores case. The ID is matched as digit
            // text, so "12" also matches ID 112. A null text or Name throws.
            text = text.ToLower();

            return ID.ToString().ToLower().Contains(text) ||
                Name.ToLower().Contains(text);
        }

        /// <summary>
        /// لیست گزارش ها
        /// </summary>
        /// <returns></returns>
        public static List<Log> GetList()
        {
            // With no filters, every entry is listed newest first.
            return GetList("DateAndTime", false, null, null, null);
        }

        /// <summary>
        /// لیست گزارش ها
        /// </summary>
        /// <returns></returns>
        public static List<Log> GetList(string sort, bool asc, DateTime? from, DateTime? to, int? userID)
        {
            List<Log> list = new List<Log>();

            // The sort name is pasted into the query text, so it may hold only word characters,
            // square brackets and dots. Anything else, including null or empty, falls back to
            // DateAndTime.
            if (string.IsNullOrEmpty(sort) || !Regex.IsMatch(sort, @"^[\w\[\]\.]+$"))
                sort = "DateAndTime";

            Utils.OpenConnection();

            // A null userID leaves out the user filter. Since userID is an int, the appended text
            // is only digits.
            String QueryText = @"select * from Logs" +
                (userID != null ? " Where UserID = " + userID.ToString() : "");//گزارش سیستمی ثبت اتفاقات سیستم می باشد 

            OleDbDataReader r = Utils.GetDateCmd(QueryText + " Order By " + sort + (asc ? "" : " Desc"),
                "DateAndTime", from, to).ExecuteReader();

            try
            {
                while (r.Read())
                {
                    list.Add(Convert(r));
                }
            }
            finally
            {
                r.Close();

                // The reader is closed before the connection it reads from.
                Data.Database.MainConnection.Close();
            }

            return list;
        }

        /// <summary>
        /// دریافت مشخصات گزارش
        /// </summary>
        /// <param name="id">کد گزارش</param>
        /// <returns></returns>
        public static Log Get(int id)
        {
            Log log = null;

            Utils.OpenConnection();

            OleDbCommand cmd = new OleDbCommand(@"select * from Logs Where ID = " + id.ToString(), Data.Database.MainConnection);
            OleDbDataReader r = cmd.ExecuteReader();

            // Only the first row is read. Null is returned when no row has this ID.
            try
            {
                if (r.Read())
                {
                    log = Convert(r);
                }
            }
            finally
            {
                r.Close();

                Data.Database.MainConnection.Close();
            }

            return log;
        }

        /// <summary>
        /// درج گزارش
        /// </summary>
        /// <param name="item">مشخصات گزارش</param>
        public static int Insert(Log item)
        {
            return Data.Database.InsertWithNextId(GetDBQueryFields(item, false), @"Logs");
        }

        /// <summary>
        /// ویرایش گزارش
        /// </summary>
        /// <param name="item">مشخصات گزارش</param>
        public static int Update(Log item)
        {
            return Data.Database.UpdateRecord(GetDBQueryFields(item, true), @"Logs");
        }

        /// <summary>
        /// گزارش
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        private static Log Convert(OleDbDataReader c)
        {
            // These casts need non-null int and DateTime columns, so a DBNull value throws. Text
            // columns holding DBNull become empty strings.
            return new Log((int)c["ID"], c["Name"].ToString())
            {
                Type = (int)c["Type"],
                DateAndTime = (DateTime)c["DateAndTime"],
                Desc = c["Desc"].ToString(),
                UserID = (int)c["UserID"],
                UserName = c["UserName"].ToString(),
            };
        }

        /// <summary>
        /// لیست فیلدهای گزارش
        /// </summary>
        /// <param name="log">مشخصات گزارش</param>
        /// <returns></returns>
        private static List<DBQueryField> GetDBQueryFields(Log log, bool edit)
        {
            List<DBQueryField> fields = new List<DBQueryField>();

            fields.Add(new DBQueryField(@"ID", log.ID, DBDataType.Integer));
            // A null Name throws here. Desc is stored without trimming.
            fields.Add(new DBQueryField(@"Name", log.Name.Trim(), DBDataType.String));
            fields.Add(new DBQueryField(@"Type", log.Type, DBDataType.Integer));
            fields.Add(new DBQueryField(@"Desc", log.Desc, DBDataType.String));
            fields.Add(new DBQueryField(@"UserID", log.UserID, DBDataType.Integer));
            fields.Add(new DBQueryField(@"UserName", log.UserName, DBDataType.String));
            // The timestamp is written only on insert and always as the current time. Edits keep
            // the stored value, and the DateAndTime property is never written.
            if (edit == false)
            {
                fields.Add(new DBQueryField(@"DateAndTime", DateTime.Now, DBDataType.DateTime));
            }

            return fields;
        }
    }
}
