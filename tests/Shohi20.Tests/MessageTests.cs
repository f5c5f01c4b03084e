using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Shohi20.Tests
{
	public class MessageTests
	{
		[Fact]
		public void AMessageShownForAnIdReturnsTheIdOfTheButtonPressed()
		{
			MessageManager manager = new MessageManager(new System.ComponentModel.Container());
			MessageSetting setting = new MessageSetting();
			setting.ID = "T01";
			setting.Title = "確認<0>";
			setting.MessageMain = "No.<0>を<1>しますか？";
			setting.MessageDetail = "「はい」・・・<1>する";
			setting.IconType = MessageIconType.QUESTION;
			setting.Button = new List<string> { "T01Yes", "T01No" };
			setting.AcceptButton = "T01Yes";
			setting.CancelButton = "T01No";
			manager.MessageSettings.AddRange(new MessageSetting[] { setting });
			manager.MessageButtons.AddRange(new MessageButton[] { NewButton("T01Yes", "はい"), NewButton("T01No", "いいえ") });

			string title = null, text = null;
			bool strayDialog = false;
			Action<FormMessage> answer = null;
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					FormMessage dialog = open as FormMessage;
					if (dialog != null && dialog.Visible)
					{
						title = dialog.Text;
						text = AllText(dialog);
						if (answer == null)
						{
							// A dialog left open or not expected: close it so the test cannot hang.
							strayDialog = true;
							dialog.Close();
							return;
						}
						Action<FormMessage> act = answer;
						answer = null;
						act(dialog);
						return;
					}
				}
			};
			timer.Start();
			try
			{
				// Placeholders are filled in the title, the main text and the detail; the pressed button's ID is returned.
				answer = d => FindButton(d, "はい").PerformClick();
				Assert.Equal("T01Yes", manager.MessageShow("T01", new string[] { "123", "保存" }));
				Assert.Equal("確認123", title);
				Assert.Contains("No.123を保存しますか？", text);
				Assert.Contains("「はい」・・・保存する", text);

				// Esc presses the CancelButton (here through the overload with a sub-ID).
				answer = d => typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(d, new object[] { Keys.Escape });
				Assert.Equal("T01No", manager.MessageShow("T01", "03", new string[] { "123", "終了" }));

				// An unknown ID shows the ID and its arguments, and no button ID comes back.
				answer = d => FindButton(d, "OK").PerformClick();
				Assert.Equal("", manager.MessageShow("X99", "詳細の文字列"));
				Assert.Equal("X99", title);
				Assert.Contains("詳細の文字列", text);

				// While silent no dialog opens and the AcceptButton is the answer.
				title = null;
				manager.MessageLogComWriter.SilentFlag = true;
				Assert.Equal("T01Yes", manager.MessageShow("T01"));
				Assert.Null(title);
				Assert.False(strayDialog);
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
		}

		private static MessageButton NewButton(string id, string text)
		{
			MessageButton button = new MessageButton();
			button.ID = id;
			button.Text = text;
			return button;
		}

		private static string AllText(Control control)
		{
			string text = control.Text + "\n";
			foreach (Control child in control.Controls)
			{
				text += AllText(child);
			}
			return text;
		}

		private static Button FindButton(Control control, string text)
		{
			foreach (Control child in control.Controls)
			{
				Button found = (child as Button != null && child.Text == text) ? (Button)child : FindButton(child, text);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}
	}
}
