/*
 * Shows progress while the Worker runs on a background thread that starts when the dialog is shown
 * and receives the dialog as its argument. The worker reports through SetFileName, SetCopySize,
 * SetPosition and the DialogResult setter. Each of these goes through OnUiThread, which hands the
 * change to the UI thread and drops it once the form is closed or disposed.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 処理中の進捗を出すダイアログ。表示されると Worker を別スレッドで動かす。
	/// DialogResult と進捗の設定は別スレッドから呼んでよい。キャンセルで Worker を止める。
	/// </summary>
	public partial class DialogProgress1 : Form
	{
		private Thread thread;
		private volatile bool closed;
		private bool cancelClicked;

		public DialogProgress1()
		{
			InitializeComponent();
		}

		/// <summary>別スレッドで動かす処理（引数はこのダイアログ）</summary>
		public ParameterizedThreadStart Worker { get; set; }

		/// <summary>Worker で起きた例外（ダイアログを閉じた後に呼び出し側が投げる）</summary>
		public LambdaException Threadexception { get; set; }

		/// <summary>全体の進み具合が分からない間の表示の速さ（ミリ秒）</summary>
		public int AutoProgress
		{
			get { return progressBarAuto.MarqueeAnimationSpeed; }
			set { progressBarAuto.MarqueeAnimationSpeed = value; }
		}

		/// <summary>結果。別スレッドから設定するとダイアログを閉じる</summary>
		public new DialogResult DialogResult
		{
			get { return base.DialogResult; }
			set { OnUiThread(delegate { if (!closed) base.DialogResult = value; }); }
		}

		public void SetFileName(string text_)
		{
			OnUiThread(delegate { labelFileName.Text = text_; });
		}

		public void SetCopySize(string text_)
		{
			OnUiThread(delegate { labelCopySize.Text = text_; });
		}

		public void SetPosition(int percent_)
		{
			// Clamps to the bar's range, so 130 shows as 100 and -5 shows as 0.
			OnUiThread(delegate { progressBar.Value = Math.Max(0, Math.Min(100, percent_)); });
		}

		protected void OnUiThread(MethodInvoker action_)
		{
			if (closed || IsDisposed) return;
			if (InvokeRequired)
			{
				try
				{
					// BeginInvoke queues the action without waiting, so the worker never blocks on
					// the UI. The exception is ignored when the handle goes away between the check
					// above and this call.
					BeginInvoke(action_);
				}
				catch (InvalidOperationException)
				{
				}
			}
			else
			{
				action_();
			}
		}

		private void DialogProgress_Shown(object sender, EventArgs e)
		{
			// 同じダイアログを処理ごとに表示し直す（繰越の各ファイル）ので、前に閉じた状態を戻す
			closed = false;
			cancelClicked = false;
			if (Worker == null) return;
			thread = new Thread(delegate(object state)
			{
				try
				{
					Worker(state);
				}
				catch (ThreadAbortException)
				{
					Thread.ResetAbort();
				}
				// This runs after a normal return or a caught abort. If Cancel has already closed
				// the dialog, the closed flag turns this into a no-op.
				DialogResult = DialogResult.OK;
			});
			thread.IsBackground = true;
			thread.Start(this);
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// The flag is set before closing so that FormClosed sees it and aborts the worker.
			cancelClicked = true;
			DialogResult = DialogResult.Cancel;
		}

		private void DialogProgress_FormClosed(object sender, FormClosedEventArgs e)
		{
			closed = true;
			// Only a user Cancel aborts the thread. DialogProgress2.CancelNow sets Cancel without
			// cancelClicked, so its worker runs on to its own end.
			if (cancelClicked && thread != null && thread.IsAlive)
			{
				thread.Abort();
			}
		}
	}
}
