using System;
using System.Data;

namespace Hand.Fendevio.Athena.DenshiMaster
{
    /// <summary>
    /// マスタファイル（Master.xml）の型付きデータセット。列はすべて文字列（日付は yyyyMMdd）。
    /// </summary>
    public class MasterDB : DataSet
    {
        public MasterDB()
        {
            DataSetName = "MasterDB";
            Tables.Add(VERSION_TABLE = new VERSION_TABLEDataTable());
            Tables.Add(TM_ORG1 = new MasterTable<TM_ORG1Row>("TM_ORG1", b => new TM_ORG1Row(b),
                "ORG1_CD", "ORG1_NAME", "KS_KBN", "DEL_FLG", "SDATE", "EDATE"));
            Tables.Add(TM_ORG2 = new MasterTable<TM_ORG2Row>("TM_ORG2", b => new TM_ORG2Row(b),
                "ORG1_CD", "ORG2_CD", "ORG3_CD", "SDATE", "EDATE", "ORG2_NAME", "ORG_NAME", "DEL_FLG", "RPT_FLG"));
            Tables.Add(TM_ORG_TAX = new MasterTable<TM_ORG_TAXRow>("TM_ORG_TAX", b => new TM_ORG_TAXRow(b),
                "ORG1_CD", "ORG2_CD", "ORG3_CD", "TAX_KBN", "SDATE", "EDATE", "DEL_FLG", "RPT_FLG"));
            Tables.Add(TM_CODE = new MasterTable<TM_CODERow>("TM_CODE", b => new TM_CODERow(b),
                "DIS_NUM", "CODE", "PRO_NAME", "OMI_NAME1", "OMI_NAME2"));
            Tables.Add(TM_ADDR_N = new MasterTable<TM_ADDR_NRow>("TM_ADDR_N", b => new TM_ADDR_NRow(b),
                "ADDR_CD", "NEW_ADDR_CD", "ADDR_NAME1", "ADDR_NAME2", "ADDR_KBN", "SUM_ADDR_CD1", "SUM_ADDR_CD2"));
        }

        /// <summary>マスタのバージョン（1行目の MASTER）</summary>
        public VERSION_TABLEDataTable VERSION_TABLE { get; private set; }
        /// <summary>地方公共団体（KS_KBN 'K' 都道府県、'S' 市区町村）</summary>
        public MasterTable<TM_ORG1Row> TM_ORG1 { get; private set; }
        /// <summary>事務所</summary>
        public MasterTable<TM_ORG2Row> TM_ORG2 { get; private set; }
        /// <summary>事務所が扱う税目</summary>
        public MasterTable<TM_ORG_TAXRow> TM_ORG_TAX { get; private set; }
        /// <summary>コード（DIS_NUM ごとの一覧）</summary>
        public MasterTable<TM_CODERow> TM_CODE { get; private set; }
        /// <summary>住所</summary>
        public MasterTable<TM_ADDR_NRow> TM_ADDR_N { get; private set; }

        /// <summary>
        /// 文字列の列を持つ表。Select の結果は TRow[] になる。
        /// </summary>
        public class MasterTable<TRow> : DataTable where TRow : DataRow
        {
            private readonly Func<DataRowBuilder, TRow> newRow;

            internal MasterTable(string tableName_, Func<DataRowBuilder, TRow> newRow_, params string[] columnNames_) : base(tableName_)
            {
                newRow = newRow_;
                foreach (string columnName in columnNames_)
                {
                    Columns.Add(columnName, typeof(string));
                }
            }

            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return newRow(builder);
            }
        }

        public class VERSION_TABLEDataTable : MasterTable<MasterRow>
        {
            internal VERSION_TABLEDataTable() : base("VERSION_TABLE", b => new MasterRow(b), "MASTER")
            {
            }

            public DataColumn MASTERColumn
            {
                get { return Columns["MASTER"]; }
            }
        }

        /// <summary>列の値を文字列で返す行（値がなければ null）</summary>
        public class MasterRow : DataRow
        {
            internal MasterRow(DataRowBuilder builder_) : base(builder_)
            {
            }

            protected string Get(string columnName_)
            {
                return this[columnName_] as string;
            }
        }

        public class TM_ORG1Row : MasterRow
        {
            internal TM_ORG1Row(DataRowBuilder b) : base(b) { }
            public string ORG1_CD { get { return Get("ORG1_CD"); } }
            public string ORG1_NAME { get { return Get("ORG1_NAME"); } }
            public string KS_KBN { get { return Get("KS_KBN"); } }
        }

        public class TM_ORG2Row : MasterRow
        {
            internal TM_ORG2Row(DataRowBuilder b) : base(b) { }
            public string ORG1_CD { get { return Get("ORG1_CD"); } }
            public string ORG2_CD { get { return Get("ORG2_CD"); } }
            public string ORG3_CD { get { return Get("ORG3_CD"); } }
            public string SDATE { get { return Get("SDATE"); } }
            public string ORG2_NAME { get { return Get("ORG2_NAME"); } }
            public string ORG_NAME { get { return Get("ORG_NAME"); } }
        }

        public class TM_ORG_TAXRow : MasterRow
        {
            internal TM_ORG_TAXRow(DataRowBuilder b) : base(b) { }
            public string ORG1_CD { get { return Get("ORG1_CD"); } }
            public string ORG2_CD { get { return Get("ORG2_CD"); } }
            public string ORG3_CD { get { return Get("ORG3_CD"); } }
            public string TAX_KBN { get { return Get("TAX_KBN"); } }
        }

        public class TM_CODERow : MasterRow
        {
            internal TM_CODERow(DataRowBuilder b) : base(b) { }
            public string CODE { get { return Get("CODE"); } }
            public string PRO_NAME { get { return Get("PRO_NAME"); } }
            public string OMI_NAME1 { get { return Get("OMI_NAME1"); } }
            public string OMI_NAME2 { get { return Get("OMI_NAME2"); } }
        }

        public class TM_ADDR_NRow : MasterRow
        {
            internal TM_ADDR_NRow(DataRowBuilder b) : base(b) { }
            public string ADDR_CD { get { return Get("ADDR_CD"); } }
            public string NEW_ADDR_CD { get { return Get("NEW_ADDR_CD"); } }
            public string ADDR_NAME1 { get { return Get("ADDR_NAME1"); } }
            public string ADDR_NAME2 { get { return Get("ADDR_NAME2"); } }
            public string SUM_ADDR_CD2 { get { return Get("SUM_ADDR_CD2"); } }
        }
    }
}
