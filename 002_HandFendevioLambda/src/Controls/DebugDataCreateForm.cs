using System;
using System.Data;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// デバッグ用：明細表（スキーマの表。IT と MainMenu 以外）に試験用の行を指定の数だけ作る。
	/// 文字の列は「列名-行番号」、数値の列は行番号×1000。属性（A_ の列）は未指定のまま。
	/// </summary>
	public partial class DebugDataCreateForm : FormBase
	{
		private readonly DataManager dataManager;

		public DebugDataCreateForm(DataManager dataManager_)
		{
			InitializeComponent();
			dataManager = dataManager_;
			foreach (DataTable table in dataManager.T.Tables)
			{
				if (table.TableName == DataManager.ItemTableName || table.TableName.StartsWith("MainMenu")) continue;
				this.comboBoxTable.Items.Add(table.TableName);
			}
			if (this.comboBoxTable.Items.Count > 0) this.comboBoxTable.SelectedIndex = 0;
		}

		private void buttonCreate_Click(object sender, EventArgs e)
		{
			DataTable table = dataManager.T.Tables[(string)this.comboBoxTable.SelectedItem];
			for (int i = 0; i < (int)this.numericUpDownCount.Value; i++)
			{
				int number = table.Rows.Count + 1;
				DataRow row = table.NewRow();
				foreach (DataColumn column in table.Columns)
				{
					if (column.ColumnName.StartsWith("A_")) continue;
					if (column.DataType == typeof(string))
					{
						row[column] = column.ColumnName + "-" + number;
					}
					else
					{
						row[column] = Convert.ChangeType(number * 1000, column.DataType);
					}
				}
				table.Rows.Add(row);
			}
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}
