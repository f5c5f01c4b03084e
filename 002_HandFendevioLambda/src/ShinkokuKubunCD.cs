namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 申告区分（X_SHINKOKUKBNkubunCD の値）
	/// </summary>
	public enum ShinkokuKubunCD
	{
		確定 = 1,
		中間 = 2,
		修正確定 = 3,
		修正中間 = 4,
	}
}
