using System;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace Model
{
    /// <summary>
    /// The PDV database as a typed DataSet: each table a nested XDataTable of XRow, in the generator's
    /// shape. The shared plumbing is TypedTable and TypedRow below; the tables are in DataSet2.Tables.cs.
    /// Columns come from the query that fills a table, so a row property reads its column by name.
    /// </summary>
    public partial class DataSet2 : DataSet
    {
        public DataSet2()
        {
            DataSetName = "DataSet2";
        }

        public abstract class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            protected TypedTable(string tableName)
            {
                TableName = tableName;
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public TRow this[int index]
            {
                get { return (TRow)Rows[index]; }
            }

            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            protected override DataTable CreateInstance()
            {
                return (DataTable)Activator.CreateInstance(GetType());
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { builder }, null);
            }
        }

        public abstract class TypedRow : DataRow
        {
            protected TypedRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>As the generated getters: a DBNull value throws StrongTypingException.</summary>
            protected T Get<T>(string column)
            {
                object value = this[column];
                if (value is DBNull)
                    throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", null);
                if (value is T)
                    return (T)value;
                return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.CurrentCulture);
            }

            protected void Set(string column, object value)
            {
                this[column] = value ?? DBNull.Value;
            }
        }
    }
}
