namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 例外が起きた場面
	/// </summary>
	public enum ExceptionSituation
	{
		Save,
	}
}
