/*
 * Copies a file in 64 KB chunks and calls a callback before the first chunk and after each one so
 * the caller can track progress or cancel. On Unix it then sets the copy's last-write time through
 * utimensat to keep precision finer than microseconds.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 進み具合を知らせ、途中でやめられるファイルのコピー
	/// </summary>
	public static class FileRoutines
	{
		/// <summary>一度に読み書きする大きさ</summary>
		private const int BUFFER_SIZE = 64 * 1024;

		/// <summary>
		/// AT_FDCWD makes utimensat resolve a relative path against the current directory.
		/// </summary>
		private const int AT_FDCWD = -100;
		/// <summary>
		/// UTIME_OMIT in a timespec's nanoseconds field tells utimensat to leave that timestamp
		/// unchanged.
		/// </summary>
		private const long UTIME_OMIT = (1L << 30) - 2;

		[StructLayout(LayoutKind.Sequential)]
		private struct Timespec
		{
			public long Seconds;
			public long Nanoseconds;
		}

		[DllImport("libc", EntryPoint = "utimensat")]
		private static extern int UtimensAt(int directory_, string path_, Timespec[] times_, int flags_);

		/// <summary>
		/// source_ を destination_ にコピーする。コピー先があれば上書きし、最終更新日時はコピー元と同じにする。
		/// 始めと BUFFER_SIZE ごとに callback_ を呼び、Cancel が返ればやめて書きかけのコピー先を消し、IOException を投げる。
		/// </summary>
		public static void CopyFile(FileInfo source_, FileInfo destination_, CopyFileOptions options_, CopyFileCallback callback_, object state_)
		{
			using (FileStream reader = new FileStream(source_.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				// 開いてから切り詰める（コピー元と同じファイルなら共有違反で開けず、中身は残る）
				FileStream writer = new FileStream(destination_.FullName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
				bool isCopied = false;
				try
				{
					// Truncation comes only after both streams are open, so a failed open never
					// empties an existing file.
					writer.SetLength(0);
					long total = reader.Length;
					long transferred = 0;
					byte[] buffer = new byte[BUFFER_SIZE];
					int length = 0;
					do
					{
						// The first pass writes zero bytes, so the callback first sees transferred
						// = 0 before any data is read.
						writer.Write(buffer, 0, length);
						transferred += length;
						if (callback_(source_, destination_, state_, total, transferred) == CopyFileCallbackAction.Cancel)
						{
							throw new IOException("コピーを中止しました");
						}
					}
					while ((length = reader.Read(buffer, 0, buffer.Length)) > 0);
					isCopied = true;
				}
				finally
				{
					// スレッドが止められたときも書きかけを残さない
					writer.Close();
					if (!isCopied)
					{
						// A cancelled or failed copy leaves no destination file. If the writer
						// itself fails to open, this block is never reached.
						File.Delete(destination_.FullName);
					}
				}
			}
			// This runs after the streams are closed, so closing them does not change the time
			// again.
			CopyLastWriteTime(source_, destination_);
		}

		/// <summary>
		/// コピー先の最終更新日時をコピー元と同じにする。Unix では File.SetLastWriteTimeUtc がマイクロ秒までしか書かず、
		/// 日時を比べると違ってしまうので、100 ナノ秒の単位まで書き直す（できなければマイクロ秒までのまま）。
		/// </summary>
		private static void CopyLastWriteTime(FileInfo source_, FileInfo destination_)
		{
			DateTime time = File.GetLastWriteTimeUtc(source_.FullName);
			File.SetLastWriteTimeUtc(destination_.FullName, time);
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				long ticks = (time - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks;
				// The first entry (access time) is omitted, and the second sets the modification
				// time. The nanoseconds are the sub-second 100 ns ticks times 100, so a remainder
				// of 1234567 ticks becomes 123456700 ns.
				Timespec[] times = { new Timespec { Nanoseconds = UTIME_OMIT }, new Timespec { Seconds = ticks / TimeSpan.TicksPerSecond, Nanoseconds = ticks % TimeSpan.TicksPerSecond * 100 } };
				UtimensAt(AT_FDCWD, destination_.FullName, times, 0);
			}
		}
	}
}
