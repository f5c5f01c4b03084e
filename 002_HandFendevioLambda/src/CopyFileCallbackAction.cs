namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// コピーの途中で呼ばれる CopyFileCallback の返す値（続けるか、やめるか）
	/// </summary>
	public enum CopyFileCallbackAction
	{
		Continue = 0,
		Cancel = 1,
	}
}
