/*
 * Names three Windows error codes with their standard numeric values.
 */
namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// ファイルを開けなかった理由
	/// </summary>
	public enum Win32ErrorCode
	{
		ERROR_SUCCESS = 0,
		ERROR_ACCESS_DENIED = 5,
		ERROR_SHARING_VIOLATION = 32,
	}
}
