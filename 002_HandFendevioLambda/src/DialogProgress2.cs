namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 複数ファイルを処理するときの進捗ダイアログ（件数と補足の表示、処理側からの中断）
	/// </summary>
	public class DialogProgress2 : DialogProgress1
	{
		/// <summary>件数（"1/3ファイル中" など）</summary>
		public void SetCopyCount(string text_)
		{
			OnUiThread(delegate { Text = Text.Split('　')[0] + "　" + text_; });
		}

		/// <summary>補足（"中断" など）</summary>
		public void SetSubString(string text_)
		{
			OnUiThread(delegate { labelCopySize.Text = text_; });
		}

		/// <summary>処理側から中断して閉じる</summary>
		public void CancelNow()
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
	}
}
