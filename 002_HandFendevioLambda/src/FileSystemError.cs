/*
 * Lists folder-check failures as bit flags, so several can be combined. The aliases reuse those
 * bits, and AccessDenied is 2 | 8 = 10.
 */
using System;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// フォルダの検査結果（FSManager.FolderCheck）。0 は異常なし。
	/// </summary>
	[Flags]
	public enum FileSystemError : int
	{
		OK = 0,
		保存先フォルダがありません = 1,
		保存先フォルダに書込みができません = 2,
		IOエラーでフォルダの読込ができません = 4,
		アクセス権エラーでフォルダの読込ができません = 8,
		/// <summary>フォルダがない（保存先フォルダがありません と同じ）</summary>
		FileOrFolderDoesntExist = 保存先フォルダがありません,
		/// <summary>書込み・読込の権限がない</summary>
		AccessDenied = 保存先フォルダに書込みができません | アクセス権エラーでフォルダの読込ができません,
	}
}
