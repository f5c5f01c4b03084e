namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// バックアップ・復元先に同じ名前のデータがあるときの扱い
	/// </summary>
	public enum BackupType
	{
		常に上書きする,
		上書きしない,
		新しければ上書きする,
		毎回確認する,
	}
}
