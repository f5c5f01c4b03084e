/*
 * Checks whether a folder exists and can be read and written, and returns the failures as combined
 * FileSystemError flags. GetFileSystemErrorString turns those flags into text.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// フォルダの検査
	/// </summary>
	public static class FSManager
	{
		/// <summary>
		/// フォルダがあり、読込と書込みができるかを調べる。書込みは一時ファイルを作って確かめる。
		/// </summary>
		public static FileSystemError FolderCheck(string directory_)
		{
			if (!Directory.Exists(directory_))
			{
				// A missing folder returns at once, so the read and write flags are never set
				// together with it.
				return FileSystemError.保存先フォルダがありません;
			}

			// The read and write checks are independent and their flags are OR'd. For example, a
			// folder that is readable but not writable gives 2.
			FileSystemError result = FileSystemError.OK;
			try
			{
				Directory.GetFileSystemEntries(directory_);
			}
			catch (UnauthorizedAccessException)
			{
				result |= FileSystemError.アクセス権エラーでフォルダの読込ができません;
			}
			catch (IOException)
			{
				result |= FileSystemError.IOエラーでフォルダの読込ができません;
			}

			try
			{
				// The random name combined with CreateNew never overwrites an existing file, and
				// DeleteOnClose removes the probe file when it is disposed.
				using (new FileStream(Path.Combine(directory_, Path.GetRandomFileName()), FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose))
				{
				}
			}
			catch (UnauthorizedAccessException)
			{
				result |= FileSystemError.保存先フォルダに書込みができません;
			}
			catch (IOException)
			{
				result |= FileSystemError.保存先フォルダに書込みができません;
			}
			return result;
		}

		/// <summary>検査結果の説明（該当するものを改行でつなぐ）</summary>
		public static string GetFileSystemErrorString(FileSystemError error_)
		{
			List<string> texts = new List<string>();
			// Each set flag's enum name becomes one line, always in the order 1, 2, 4, 8. For
			// example, 10 gives the write line, then the access-read line. OK gives "".
			if ((error_ & FileSystemError.保存先フォルダがありません) > 0) texts.Add(nameof(FileSystemError.保存先フォルダがありません));
			if ((error_ & FileSystemError.保存先フォルダに書込みができません) > 0) texts.Add(nameof(FileSystemError.保存先フォルダに書込みができません));
			if ((error_ & FileSystemError.IOエラーでフォルダの読込ができません) > 0) texts.Add(nameof(FileSystemError.IOエラーでフォルダの読込ができません));
			if ((error_ & FileSystemError.アクセス権エラーでフォルダの読込ができません) > 0) texts.Add(nameof(FileSystemError.アクセス権エラーでフォルダの読込ができません));
			return string.Join(Environment.NewLine, texts.ToArray());
		}
	}
}
