/*
 * Shows message dialogs chosen by ID. MessageShow finds a MessageSetting, matches its button IDs
 * against MessageButtons, fills the <n> placeholders and passes everything to ShowForm. ShowForm
 * builds a FormMessage and returns the ID of the pressed button. The MessageLogComWriter's
 * SilentFlag stops MessageShow before any dialog is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// メッセージの設定（MessageSettings）とボタン（MessageButtons）を持ち、
	/// メッセージIDでダイアログを表示して押されたボタンのIDを返すコンポーネント。
	/// </summary>
	[Designer("Hand.Fendevio.Lambda.MessageManagerDesigner")]
	public class MessageManager : Component
	{
		private List<MessageSetting> messageSettings = new List<MessageSetting>();
		private List<MessageButton> messageButtons = new List<MessageButton>();
		private bool isDetailMessageDisp = false;
		private MessageLogComWriter messageLogComWriter = new MessageLogComWriter();

		public MessageManager()
		{
		}

		public MessageManager(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>メッセージの設定</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<MessageSetting> MessageSettings
		{
			get { return messageSettings; }
		}

		/// <summary>メッセージのボタン</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<MessageButton> MessageButtons
		{
			get { return messageButtons; }
		}

		/// <summary>true なら詳細を最初から表示する。false なら「詳細」ボタンで開く</summary>
		[DefaultValue(false)]
		public bool IsDetailMessageDisp
		{
			get { return isDetailMessageDisp; }
			set { isDetailMessageDisp = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MessageLogComWriter MessageLogComWriter
		{
			get { return messageLogComWriter; }
		}

		/// <summary>
		/// メッセージを表示し、押されたボタンのIDを返す。
		/// </summary>
		/// <param name="id_">メッセージID</param>
		/// <param name="args_">&lt;0&gt;, &lt;1&gt; … に入れる文字列</param>
		public string MessageShow(string id_, params string[] args_)
		{
			return MessageShow(id_, "", args_);
		}

		/// <summary>
		/// メッセージを表示し、押されたボタンのIDを返す。
		/// 閉じるボックスで閉じたときは CancelButton のID、SilentFlag の間は AcceptButton のIDを返す。
		/// 登録されていないIDのときは、IDと引数をそのまま表示して "" を返す。
		/// </summary>
		/// <param name="id_">メッセージID</param>
		/// <param name="subID_">呼出し元の区別（IDと並べて表示する）</param>
		/// <param name="args_">&lt;0&gt;, &lt;1&gt; … に入れる文字列</param>
		public string MessageShow(string id_, string subID_, string[] args_)
		{
			// Find returns the first setting with a matching ID, so when IDs are duplicated the
			// later settings are never used.
			MessageSetting setting_ = messageSettings.Find(delegate(MessageSetting s_) { return s_.ID == id_; });
			// This is checked before the missing-setting case, so in silent mode an unknown ID
			// returns "" and nothing is shown.
			if (messageLogComWriter.SilentFlag)
			{
				return (setting_ == null ? "" : setting_.AcceptButton);
			}

			// For example, ID "E001" with subID "A" is shown as "E001-A", and an empty or null
			// subID shows the ID alone.
			string dispID_ = (string.IsNullOrEmpty(subID_) ? id_ : id_ + "-" + subID_);
			if (setting_ == null)
			{
				// For an unknown ID, the ID becomes both title and body, the arguments one per
				// line become the detail, the detail starts open, and the empty button list makes
				// ShowForm add its own OK button.
				return ShowForm(id_, id_, string.Join(Environment.NewLine, args_), MessageIconType.ERROR, dispID_, true
					, new List<MessageButton>(), "", "");
			}

			List<MessageButton> buttons_ = new List<MessageButton>();
			// Buttons keep the order of setting_.Button, and for each ID the first matching
			// MessageButton is used.
			foreach (string buttonID_ in setting_.Button)
			{
				MessageButton button_ = messageButtons.Find(delegate(MessageButton b_) { return b_.ID == buttonID_; });
				if (button_ == null)
				{
					// 登録されていないボタンはIDを表示する
					button_ = new MessageButton();
					button_.ID = buttonID_;
					button_.Text = buttonID_;
				}
				buttons_.Add(button_);
			}
			// Title, body and detail all get the same arguments, and a placeholder with no
			// matching argument stays as written.
			return ShowForm(Fill(setting_.Title, args_), Fill(setting_.MessageMain, args_), Fill(setting_.MessageDetail, args_)
				, setting_.IconType, dispID_, isDetailMessageDisp, buttons_, setting_.AcceptButton, setting_.CancelButton);
		}

		/// <summary>
		/// 設定を使わずにメッセージを OK ボタンだけで表示する。詳細は最初から表示する。
		/// </summary>
		/// <param name="title_">タイトル</param>
		/// <param name="messageMain_">本文</param>
		/// <param name="messageDetail_">詳細</param>
		/// <param name="messageID_">表示するメッセージID（呼出し元）</param>
		/// <param name="iconType_">アイコン</param>
		public static void SimpleMessageShow(string title_, string messageMain_, string messageDetail_, string messageID_, MessageIconType iconType_)
		{
			ShowForm(title_, messageMain_, messageDetail_, iconType_, messageID_, true, new List<MessageButton>(), "", "");
		}

		/// <summary>&lt;n&gt; を args_[n] で置き換える</summary>
		private static string Fill(string text_, string[] args_)
		{
			// Replacement runs in index order, so with args {"A","B"} the text "<0>/<1>" becomes
			// "A/B". An argument that itself contains "<1>" is replaced again by the later step.
			for (int i = 0; i < args_.Length; i++)
			{
				text_ = text_.Replace("<" + i + ">", args_[i]);
			}
			return text_;
		}

		/// <summary>
		/// ダイアログをアクティブなフォームを親として表示し、押されたボタンのIDを返す。
		/// ボタンがなければ "" を返す OK ボタンを置く。
		/// </summary>
		private static string ShowForm(string title_, string main_, string detail_, MessageIconType iconType_, string dispID_
			, bool isDetailDisp_, List<MessageButton> buttons_, string acceptID_, string cancelID_)
		{
			using (FormMessage form_ = new FormMessage(title_, main_, detail_, GetIcon(iconType_), dispID_, isDetailDisp_))
			{
				if (buttons_.Count == 0)
				{
					// The fallback button has ID "" and is marked as both the accept and the
					// cancel button.
					form_.AddButton("", "OK", "", true, true);
				}
				foreach (MessageButton button_ in buttons_)
				{
					// A button is marked accept or cancel only when its ID equals acceptID_ or
					// cancelID_. If no ID matches, no button is marked.
					form_.AddButton(button_.ID, button_.Text, button_.Tooltip, button_.ID == acceptID_, button_.ID == cancelID_);
				}
				// Form.ActiveForm is null when no form of the application is active, and the
				// dialog is then shown without an owner.
				Form owner_ = Form.ActiveForm;
				if (owner_ == null)
				{
					form_.ShowDialog();
				}
				else
				{
					form_.ShowDialog(owner_);
				}
				return form_.SelectedButtonID;
			}
		}

		private static Icon GetIcon(MessageIconType iconType_)
		{
			switch (iconType_)
			{
				case MessageIconType.WARNING:
					return SystemIcons.Warning;
				case MessageIconType.QUESTION:
					return SystemIcons.Question;
				case MessageIconType.USER:
					return LambdaMainProperty.ProgramIcon;
			}
			// ERROR, its aliases and any value not listed above all get the error icon.
			return SystemIcons.Error;
		}
	}
}
