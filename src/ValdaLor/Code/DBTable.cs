/*
 * Two plain data holders: one bundles a query field's name, value and DBDataType, the other pairs
 * a database field name with a title and an on/off flag for sorting.
 */
using System.Windows.Forms;

namespace ValdaLor.Code
{
    public class DBQueryField
    {
        public string Name;

        public object Value;

        public DBDataType DataType;

        public DBQueryField()
        {
        }

        public DBQueryField(string name, object value, DBDataType dataType)
        {
            this.Name = name;

            this.Value = value;

            this.DataType = dataType;
        }
    }

    public class SortItem
    {
        public string DBName;

        public string FaName;

        public bool Enable;

        public SortItem() { }

        /// <summary>
        /// Chains to the three-argument constructor, so items built this way start with Enable
        /// false.
        /// </summary>
        public SortItem(string field, string title) : this(field, title, false) { }

        public SortItem(string field, string title, bool en)
        {
            this.DBName = field;

            this.FaName = title;

            this.Enable = en;
        }
    }
}
