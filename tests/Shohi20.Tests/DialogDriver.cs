using System;
using System.Windows.Forms;

namespace Shohi20.Tests
{
	/// <summary>
	/// Answers the dialogs a modal call opens: each step gets the topmost visible form and returns true once it has
	/// acted, false to be asked again on the next tick. A dialog still open after the last step (or after a minute)
	/// is closed so the test cannot hang, and the call fails.
	/// </summary>
	internal static class DialogDriver
	{
		public static void Run(Action showDialog, params Func<Form, bool>[] steps)
		{
			int next = 0;
			bool stray = false;
			DateTime limit = DateTime.Now.AddMinutes(1);
			using (Timer timer = new Timer())
			{
				timer.Interval = 100;
				timer.Tick += delegate
				{
					Form top = null;
					foreach (Form open in Application.OpenForms)
					{
						if (open.Visible) top = open;
					}
					if (top == null) return;
					if (next < steps.Length && DateTime.Now < limit)
					{
						if (steps[next](top)) next++;
						return;
					}
					stray = true;
					top.Close();
				};
				timer.Start();
				showDialog();
			}
			if (stray || next < steps.Length)
			{
				throw new InvalidOperationException("dialog steps done: " + next + " of " + steps.Length + (stray ? ", a dialog was left open" : ""));
			}
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Clicks the visible button with this text (ignoring '&amp;'); false when there is none. The click runs after the
		/// tick, so a dialog it opens does not hold up the timer.
		/// </summary>
		public static bool Click(Control parent, string text)
		{
			foreach (Control child in parent.Controls)
			{
				Button button = child as Button;
				if (button != null && button.Visible && button.Text.Replace("&", "") == text)
				{
					button.BeginInvoke((Action)button.PerformClick);
					return true;
				}
				if (Click(child, text)) return true;
			}
			return false;
		}
	}
}
