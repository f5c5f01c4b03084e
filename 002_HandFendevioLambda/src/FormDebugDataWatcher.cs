/*
 * Debug viewer that fills a drop-down with the names of the tables in the DataManager's T data set
 * and shows the chosen table read-only in a grid.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// デバッグ用：DataManager のデータ（T の表）を表ごとに表示する。
	/// </summary>
	public partial class FormDebugDataWatcher : FormBase
	{
		private readonly DataManager dataManager;

		public FormDebugDataWatcher(DataManager dataManager_)
		{
			InitializeComponent();
			dataManager = dataManager_;
			foreach (DataTable table in dataManager.T.Tables)
			{
				this.comboBoxTable.Items.Add(table.TableName);
			}
			// Setting the first index raises SelectedIndexChanged, so the first table appears at
			// once; with no tables, the grid stays empty.
			if (this.comboBoxTable.Items.Count > 0) this.comboBoxTable.SelectedIndex = 0;
		}

		private void comboBoxTable_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.dataGridView1.DataSource = dataManager.T.Tables[(string)this.comboBoxTable.SelectedItem];
		}
	}
}
