/*
 * Print-setting dialog for one return form. The constructor loads three checkboxes from items
 * formId_T_7_1_1 to _3, and OK writes them back, so the items change only when OK is clicked.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// 申告書（S01000・S02000）の印字設定。印刷の規則（PrintShinkoku.JyokenPrint）が読む申告データの項目
	/// 帳票ID_T_7_1_1～_3 に、印刷する（0）・しない（1）を持つ。
	/// </summary>
	public partial class FormPrintSettingKobetu : FormBase
	{
		private readonly string formId;
		private readonly DataManager dataManager;

		/// <param name="formId_">帳票ID（S01000 または S02000）</param>
		/// <param name="dataManager_">申告データ</param>
		public FormPrintSettingKobetu(string formId_, DataManager dataManager_)
		{
			InitializeComponent();
			this.formId = formId_;
			this.dataManager = dataManager_;
			IsLocationMemory = false;

			// A stored value of exactly 0 means print, so any other value leaves the box
			// unchecked.
			this.checkBoxDaihyo.Checked = this.dataManager[this.formId + "_T_7_1_1"].I == 0;
			this.checkBoxKeiri.Checked = this.dataManager[this.formId + "_T_7_1_2"].I == 0;
			this.checkBoxZeirishi.Checked = this.dataManager[this.formId + "_T_7_1_3"].I == 0;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.dataManager[this.formId + "_T_7_1_1"].SS = this.checkBoxDaihyo.Checked ? "0" : "1";
			this.dataManager[this.formId + "_T_7_1_2"].SS = this.checkBoxKeiri.Checked ? "0" : "1";
			this.dataManager[this.formId + "_T_7_1_3"].SS = this.checkBoxZeirishi.Checked ? "0" : "1";
			// Setting DialogResult closes the modal dialog. Cancel needs no handler, because its
			// button's DialogResult already closes the dialog.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}
