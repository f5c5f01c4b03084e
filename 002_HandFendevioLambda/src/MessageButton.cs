/*
 * Describes one message-dialog button by ID, caption and tooltip, and MessageManager finds it by
 * ID. All three strings start empty rather than null.
 */
using System.ComponentModel;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// メッセージのボタン。MessageSetting.Button に並べた ID でこのボタンを引く。
	/// </summary>
	public class MessageButton : Component
	{
		private string id = "";
		private string text = "";
		private string tooltip = "";

		/// <summary>ボタンのID。押されたとき MessageShow の戻り値になる</summary>
		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>ボタンの表示文字</summary>
		public string Text
		{
			get { return text; }
			set { text = value; }
		}

		/// <summary>ボタンのツールチップ</summary>
		public string Tooltip
		{
			get { return tooltip; }
			set { tooltip = value; }
		}
	}
}
