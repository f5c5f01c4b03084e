/*
 * Signals a user cancel, carrying a fixed cancel message.
 */
namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 利用者の取消しで処理を止める例外
	/// </summary>
	public class LambdaCancelException : LambdaException
	{
		public LambdaCancelException()
			: base("キャンセルされました")
		{
		}
	}
}
