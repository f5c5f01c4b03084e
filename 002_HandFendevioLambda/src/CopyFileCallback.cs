using System.IO;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// コピーの進み具合を受け取り、続けるかやめるかを返す
	/// </summary>
	/// <param name="source">コピー元</param>
	/// <param name="destination">コピー先</param>
	/// <param name="state">CopyFile に渡したもの</param>
	/// <param name="totalFileSize">ファイルの大きさ（バイト）</param>
	/// <param name="totalBytesTransferred">コピーしたバイト数</param>
	public delegate CopyFileCallbackAction CopyFileCallback(FileInfo source, FileInfo destination, object state, long totalFileSize, long totalBytesTransferred);
}
