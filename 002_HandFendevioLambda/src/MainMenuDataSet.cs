/*
 * Builds a DataSet with one MainMenu table, where each row is one menu entry: its kind, level,
 * sort order, parent ID and kind, ID, label, and visible and enabled flags.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 帳票メニューの DataSet。表 MainMenu の１行が帳票メニューの１項目（FormMainBase.SetMenuList が読む）。
	/// ツールのキーは「ID_KUBUN」、親は「PARENT_ID_PARENT_KUBUN」（LEVEL 1 は KUBUN のメニューの直下）。
	/// </summary>
	public class MainMenuDataSet : DataSet
	{
		public MainMenuDataSet()
		{
			DataSetName = "MainMenuDataSet";
			DataTable table = new DataTable("MainMenu");
			table.Columns.Add("KUBUN", typeof(string));
			table.Columns.Add("LEVEL", typeof(int));
			table.Columns.Add("SORT", typeof(int));
			table.Columns.Add("PARENT_ID", typeof(string));
			table.Columns.Add("PARENT_KUBUN", typeof(string));
			// VISIBLE and ENABLED default to true, so a row added without them is shown and
			// usable.
			table.Columns.Add("VISIBLE", typeof(bool)).DefaultValue = true;
			table.Columns.Add("ID", typeof(string));
			table.Columns.Add("MEI", typeof(string));
			table.Columns.Add("ENABLED", typeof(bool)).DefaultValue = true;
			Tables.Add(table);
		}
	}
}
