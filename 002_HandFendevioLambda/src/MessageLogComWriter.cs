namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// MessageManager のメッセージ出力の切替え。
	/// </summary>
	public class MessageLogComWriter
	{
		private bool silentFlag = false;

		/// <summary>
		/// true の間、MessageShow はダイアログを出さずに既定のボタン（AcceptButton）のIDを返す。
		/// </summary>
		public bool SilentFlag
		{
			get { return silentFlag; }
			set { silentFlag = value; }
		}
	}
}
