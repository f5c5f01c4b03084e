namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// FileRoutines.CopyFile の指定（指定なしだけ: コピー先があれば上書きする）
	/// </summary>
	public enum CopyFileOptions
	{
		None = 0,
	}
}
