namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データのステータス（X_STATUS に名前で保存する）
	/// </summary>
	public enum DataStatusType
	{
		作成中,
		作成済,
		Unmanaged,
	}
}
