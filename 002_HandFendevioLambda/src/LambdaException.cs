/*
 * Framework exception that carries message IDs, either added through MessageIDAdd or embedded in
 * its text. It picks an ID for a failure from the cause's type and Win32 error code, and builds a
 * detail string by walking the inner-exception chain.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// フレームワークの例外。メッセージIDを本文に持つことがある。
	/// </summary>
	public class LambdaException : Exception
	{
		private readonly List<string> messageIDs = new List<string>();

		public LambdaException(string message_)
			: base(message_)
		{
		}

		public LambdaException(string message_, Exception innerException_)
			: base(message_, innerException_)
		{
		}

		/// <summary>メッセージID（"M12" など）を加えたか、本文がそれを含むか</summary>
		public bool IsContainMessageID(string id_)
		{
			// The text check is a substring match, so "M1" also matches a message containing
			// "M12".
			return messageIDs.Contains(id_) || Message.Contains(id_);
		}

		/// <summary>その場面で出すメッセージIDを加える</summary>
		public void MessageIDAdd(string id_)
		{
			messageIDs.Add(id_);
		}

		/// <summary>
		/// 例外の原因から、その場面で出すメッセージIDを決める。
		/// 保存: 書込み権限なし M18、ネットワーク M19、空き容量不足 M20、その他の入出力 M21、それ以外 M17。
		/// </summary>
		public string JudgmentException(ExceptionSituation situation_)
		{
			// The inner exception is judged when present, so a wrapped IOException selects the I/O
			// IDs.
			Exception cause = InnerException ?? this;
			if (cause is UnauthorizedAccessException) return "M18";
			if (cause is IOException)
			{
				// The low 16 bits of an HResult hold the Win32 error code; for example, 0x80070070
				// gives 112.
				int code = cause.HResult & 0xFFFF;
				if (code == 39 || code == 112) return "M20";	// ERROR_HANDLE_DISK_FULL, ERROR_DISK_FULL
				if (code == 53 || code == 64 || code == 67) return "M19";	// ネットワークのパス・名前が見つからない
				return "M21";
			}
			return "M17";
		}

		/// <summary>詳細表示用の文字列（本文と内部例外）</summary>
		public string GetExceptionDetailString()
		{
			string detail = Message;
			for (Exception inner = InnerException; inner != null; inner = inner.InnerException)
			{
				// Each nested level adds one line with its type name and message, innermost last.
				detail += Environment.NewLine + inner.GetType().Name + ": " + inner.Message;
			}
			return detail;
		}
	}
}
