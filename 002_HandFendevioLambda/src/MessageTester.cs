/*
 * Debug form that lists every message setting of MessageMan by ID and title. It shows the chosen
 * message with comma-separated arguments and displays the returned button ID.
 */
using System;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// デバッグ用：MessageMan のメッセージを選んで表示し、押されたボタンのIDを見る。
	/// </summary>
	public partial class MessageTester : FormBase
	{
		public MessageTester()
		{
			InitializeComponent();
		}

		private void MessageTester_Load(object sender, EventArgs e)
		{
			foreach (MessageSetting setting in MessageMan.MessageSettings)
			{
				// The list keeps the order of MessageSettings, so a selected index points to the
				// same setting.
				this.listBoxMessage.Items.Add(setting.ID + "　" + setting.Title);
			}
		}

		private void buttonShow_Click(object sender, EventArgs e)
		{
			if (this.listBoxMessage.SelectedIndex < 0) return;
			// <0>, <1> … には引数の欄を「,」で区切って入れる
			string id = MessageMan.MessageSettings[this.listBoxMessage.SelectedIndex].ID;
			// An empty argument box still passes one empty argument, because Split returns one
			// element.
			this.labelResult.Text = "押されたボタン：" + MessageMan.MessageShow(id, this.textBoxArgs.Text.Split(','));
		}
	}
}
