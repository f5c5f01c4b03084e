/*
 * Asks whether to recover data that was autosaved when the program last ended abnormally, and
 * shows that file's number, name, save time and original file name.
 */
using System.IO;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 前回正しく終了しなかったときに、自動保存された回復用データを回復するか（OK）破棄するかを尋ねる。
	/// </summary>
	public partial class DialogDataRecovery : FormBase
	{
		private string recoveryFileName = "";

		public DialogDataRecovery()
		{
			InitializeComponent();
			IsLocationMemory = false;
			this.labelNumberCaption.Text = LambdaMainProperty.NumberCaption;
			this.labelNameCaption.Text = LambdaMainProperty.NameCaption;
		}

		/// <summary>回復用データのファイル。読めないファイルなら例外になる。</summary>
		public string RecoveryFileName
		{
			get { return recoveryFileName; }
			set
			{
				// The file is read before the field is set, so if SetFileInfo throws, both the
				// stored name and the labels keep their earlier values.
				FendevioData data = new FendevioData();
				data.PropertyMode = true;
				data.SetFileInfo(new FileInfo(value));
				recoveryFileName = value;
				this.labelNumber.Text = data.ItItem("X_Number");
				this.labelName.Text = data.ItItem(LambdaMainProperty.NameField);
				this.labelSaveTime.Text = data.LastWriteTime;
				// An empty X_FileName means the data was never saved under a name, so placeholder
				// text is shown instead.
				this.labelFileName.Text = data.ItItem("X_FileName") == "" ? "（保存されていない新規データ）" : data.ItItem("X_FileName");
			}
		}
	}
}
