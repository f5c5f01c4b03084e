/*
 * Holds one message definition keyed by ID: title, body and detail texts with <n> placeholders, an
 * icon, an ordered list of button IDs, and which of those IDs Enter and Esc press.
 * MessageManager.MessageShow reads these values and matches the Button entries against its
 * MessageButtons.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// IDで呼び出すメッセージの設定。Title・MessageMain・MessageDetail の &lt;0&gt;, &lt;1&gt; … は
	/// MessageShow の引数で置き換える。
	/// </summary>
	public class MessageSetting : Component
	{
		private string id = "";
		private string title = "";
		private string messageMain = "";
		private string messageDetail = "";
		/// <summary>
		/// A new setting shows the error icon until this is changed.
		/// </summary>
		private MessageIconType iconType = MessageIconType.ERROR;
		private List<string> button = new List<string>();
		/// <summary>
		/// Left empty, this makes a silent MessageShow return "". An ID that is not listed in
		/// Button marks no button.
		/// </summary>
		private string acceptButton = "";
		private string cancelButton = "";

		/// <summary>メッセージID</summary>
		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>タイトル</summary>
		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		/// <summary>本文</summary>
		public string MessageMain
		{
			get { return messageMain; }
			set { messageMain = value; }
		}

		/// <summary>詳細</summary>
		public string MessageDetail
		{
			get { return messageDetail; }
			set { messageDetail = value; }
		}

		/// <summary>アイコン</summary>
		public MessageIconType IconType
		{
			get { return iconType; }
			set { iconType = value; }
		}

		/// <summary>表示するボタンのID（左から順に）</summary>
		public List<string> Button
		{
			get { return button; }
			set { button = value; }
		}

		/// <summary>Enter キーで押されるボタンのID</summary>
		public string AcceptButton
		{
			get { return acceptButton; }
			set { acceptButton = value; }
		}

		/// <summary>Esc キーで押されるボタンのID</summary>
		public string CancelButton
		{
			get { return cancelButton; }
			set { cancelButton = value; }
		}
	}
}
