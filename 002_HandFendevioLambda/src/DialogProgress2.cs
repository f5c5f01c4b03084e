/*
 * Extends the progress dialog for runs over several files. It adds a file count in the title, a
 * second text line, an overall percentage bar, and synchronous message boxes and cancellation that
 * the worker itself can trigger.
 */
using System;
using System.Windows.Forms;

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

		/// <summary>全体の進み具合（％）。設定すると全体の表示が割合の表示になる</summary>
		public void SetPosition2(int percent_)
		{
			OnUiThread(delegate
			{
				// The first call switches the overall bar from marquee to percentage, and it stays
				// that way afterwards.
				progressBarAuto.Style = ProgressBarStyle.Continuous;
				progressBarAuto.Value = Math.Max(0, Math.Min(100, percent_));
			});
		}

		/// <summary>
		/// 処理側からメッセージを画面のスレッドで表示し、押されたボタンのIDを返す。キャンセルされた後は表示せずに "" を返す。
		/// </summary>
		public string MessageShow(MessageManager messageMan_, string id_, string[] args_)
		{
			string result = "";
			if (DialogResult != DialogResult.Cancel)
			{
				// Invoke waits for the user's answer, so the worker pauses until a button is
				// pressed.
				Invoke((MethodInvoker)delegate { result = messageMan_.MessageShow(id_, args_); });
			}
			return result;
		}

		/// <summary>処理側から中断して閉じる</summary>
		public void CancelNow()
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
	}
}
