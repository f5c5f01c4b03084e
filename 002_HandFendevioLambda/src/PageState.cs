namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 明細のページの状態（FormMDIBase.ChangePageState）
	/// </summary>
	public class PageState
	{
		/// <summary>ページを切り替える明細か</summary>
		public bool IsPageChange;
		/// <summary>１ページの行数</summary>
		public int MaxMeisaiCount;
		/// <summary>今のページ（1 から）</summary>
		public int CurrentPage;
		public int MaxPage;
	}
}
