/*
 * Debug viewer that shows the path of PerformanceMeasure.csv in the work folder and its full text,
 * or a no-log note when the file is absent.
 */
using System.IO;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// デバッグ用：PerformanceMeasurement が作業フォルダに書いた計測のログ（PERFORMTEST で起動したとき）を表示する。
	/// </summary>
	public partial class FormDebugLog : FormBase
	{
		public FormDebugLog()
		{
			InitializeComponent();
			// PerformanceMeasurement.ResultSave の書込み先
			string fileName = Path.Combine(ConfigManager.Setting.WorkDirectory, "PerformanceMeasure.csv");
			this.labelFileName.Text = fileName;
			this.textBoxLog.Text = File.Exists(fileName) ? File.ReadAllText(fileName) : "（ログはありません）";
		}
	}
}
