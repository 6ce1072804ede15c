/*
 * Holds fixed T-SQL fragments shared by all instances, and describes one table column per instance
 * by table name, column name, column class and extra text, each a read-write string that starts
 * empty.
 */
namespace TelmeRen
{
    class EntityObject
    {
        /// <summary>
        /// The schema prefix ends with a dot, so a table name appended directly completes the
        /// qualified name.
        /// </summary>
        public static string CreateHeading = "CREATE TABLE [dbo].";
        public static string AlterHeading = "ALTER TABLE [dbo].";
        public static string[] ColumnAttributes = { "NOT NULL", "NULL", "IDENTITY(1,1)" };
        /// <summary>
        /// Each entry carries its own trailing space, so entries can be joined without separators.
        /// </summary>
        public static string[] CreateTableAttributes = { "SET ANSI_NULLS ON ", "GO ", "SET QUOTED_IDENTIFIER ON ", "END ", "BEGIN " };
        

        private string tableName;
        private string colName;
        private string colClass;
        private string colExtras;

        public EntityObject()
        {
            tableName = string.Empty;            
            colName = "";
            colClass = "";
            colExtras = "";
        }

        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        public string ColName
        {
            get { return colName; }
            set { colName = value; }
        }

        public string ColClass
        {
            get { return colClass; }
            set { colClass = value; }
        }

        public string ColExtras
        {
            get { return colExtras; }
            set { colExtras = value; }
        }
    }
}
