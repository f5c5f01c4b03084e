// Stand-in for the Infragistics library (namespace Infragistics.Win.UltraWinDataSource): an
// in-memory data source built on a System.Data.DataTable, bindable through IListSource.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, ISupportInitialize, IListSource
    {
        private readonly DataTable table = new DataTable("Band 0");

        public UltraDataSource()
        {
            Band = new UltraDataBand(table);
            Rows = new UltraDataRowsCollection(table);
        }

        public UltraDataSource(IContainer container) : this()
        {
            container.Add(this);
        }

        public UltraDataBand Band { get; private set; }
        public UltraDataRowsCollection Rows { get; private set; }

        bool IListSource.ContainsListCollection
        {
            get { return false; }
        }

        IList IListSource.GetList()
        {
            return table.DefaultView;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraDataBand
    {
        internal UltraDataBand(DataTable table)
        {
            Columns = new UltraDataColumnsCollection(table);
        }

        public UltraDataColumnsCollection Columns { get; private set; }
    }

    public class UltraDataColumnsCollection
    {
        private readonly DataTable table;

        internal UltraDataColumnsCollection(DataTable table)
        {
            this.table = table;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn column in columns)
                table.Columns.Add(column.Key, column.DataType);
        }
    }

    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
            DataType = typeof(string);
        }

        public string Key { get; private set; }
        public Type DataType { get; set; }
    }

    public class UltraDataRowsCollection
    {
        private readonly DataTable table;

        internal UltraDataRowsCollection(DataTable table)
        {
            this.table = table;
        }

        public UltraDataRow Add()
        {
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            return new UltraDataRow(row);
        }

        public void Clear()
        {
            table.Rows.Clear();
        }
    }

    public class UltraDataRow
    {
        private readonly DataRow row;

        internal UltraDataRow(DataRow row)
        {
            this.row = row;
        }

        public void SetCellValue(string columnKey, object value)
        {
            row[columnKey] = value ?? DBNull.Value;
        }
    }
}
