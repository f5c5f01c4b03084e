/*
 * Run starts a 100 ms WinForms timer and then calls the blocking show delegate, so each tick tries
 * the current step inside the dialog's message loop. The remaining helpers find the forms,
 * controls and toolstrip items those steps act on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Shohi20.Tests
{
	/// <summary>
	/// モーダルのダイアログを手順どおりに操作する。手順はタイマーから順に呼ばれ、true を返すと次へ進む
	/// （手順の中でダイアログを開いて待たないこと: その間タイマーが止まる）。15 秒進まなければ（進捗ダイアログが出ている間は
	/// 2 分まで待つ）フォームを閉じて失敗にする。
	/// </summary>
	internal static class Driver
	{
		public static DialogResult Run(Func<DialogResult> show, params Func<bool>[] steps)
		{
			// next indexes the current step and idle counts ticks without progress. workingTicks
			// counts every tick a progress dialog was seen and is never reset.
			int next = 0, idle = 0, workingTicks = 0;
			Exception error = null;
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				if (error != null)
				{
					return;
				}
				bool done = false;
				try
				{
					// Once the last step is done, no step is called, so done stays false and idle
					// grows until the timeout closes whatever is still open.
					done = next < steps.Length && steps[next]();
				}
				catch (Exception ex)
				{
					error = ex;
				}
				if (done)
				{
					next++;
				}
				// 進捗ダイアログ（DialogProgress1）が出ている間は処理中なので待つ（2 分まで）
				bool working = Application.OpenForms.OfType<DialogProgress1>().Any(f => f.Visible) && ++workingTicks < 1200;
				idle = done || working ? 0 : idle + 1;
				// More than 150 idle ticks is about 15 seconds.
				if (error == null && idle > 150)
				{
					error = new TimeoutException("手順 " + next + " が進みません");
				}
				if (error != null)
				{
					// The newest forms close first, so a modal dialog ends before its owner.
					// ToList copies the list because closing a form changes OpenForms.
					foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
					{
						form.Close();
					}
				}
			};
			timer.Start();
			try
			{
				DialogResult result = show();
				if (error != null)
				{
					throw new Exception("ダイアログの操作に失敗しました", error);
				}
				Assert.True(next == steps.Length, "残った手順 " + next);
				return result;
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
		}

		/// <summary>表示している T のフォームがあれば操作する</summary>
		public static bool Active<T>(Action<T> act) where T : Form
		{
			T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
			if (form == null)
			{
				return false;
			}
			act(form);
			return true;
		}

		/// <summary>ツールバーのツールを押す（使えるようになるまで待つ）</summary>
		public static bool ClickTool(Form form, string caption)
		{
			ToolStripItem item = FindAll<ToolStrip>(form).SelectMany(s => s.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == caption);
			if (item == null || !item.Enabled || !item.Visible)
			{
				return false;
			}
			item.PerformClick();
			return true;
		}

		/// <summary>ボタンを押す（開くダイアログで手順が止まらないように後で押す）</summary>
		public static bool ClickButton(Control root, string text)
		{
			// FindButton throws when no button matches; inside a step, Run catches that and fails
			// the run.
			Button button = FindButton(root, text);
			root.BeginInvoke((MethodInvoker)button.PerformClick);
			return true;
		}

		public static bool Close(Form form)
		{
			// Setting DialogResult on a modal form closes it once control returns to its loop.
			form.DialogResult = DialogResult.Cancel;
			return true;
		}

		public static Button FindButton(Control root, string text)
		{
			return FindAll<Button>(root).First(b => b.Text == text);
		}

		public static T Find<T>(Control root) where T : Control
		{
			return FindAll<T>(root).First();
		}

		public static IEnumerable<T> FindAll<T>(Control root) where T : Control
		{
			foreach (Control child in root.Controls)
			{
				if (child is T)
				{
					yield return (T)child;
				}
				foreach (T found in FindAll<T>(child))
				{
					yield return found;
				}
			}
		}

		public static string AllText(Control control)
		{
			string text = control.Text + "\n";
			foreach (Control child in control.Controls)
			{
				text += AllText(child);
			}
			return text;
		}
	}
}
