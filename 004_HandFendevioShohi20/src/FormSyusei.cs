/*
 * Amended-return window that reuses FormKurikoshi with only its name, title and Open tool texts
 * changed. These are set after the base constructor has run, so they overwrite the carry-forward
 * captions.
 */
namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// 修正申告データの作成。作業フォルダのこの版のデータから選んだもの（複数可）の修正申告のデータを作る（FormMainBase.FormKurikoshiShowProc）。
	/// 一覧、ツール、印刷とヘルプはデータの繰越と同じ。
	/// </summary>
	public class FormSyusei : FormKurikoshi
	{
		public FormSyusei()
		{
			this.Name = "FormSyusei";
			this.Text = "修正申告データの作成";
			this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "修正申告データ作成(&O)";
			this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "選んだデータから修正申告のデータを作成します";
		}
	}
}
