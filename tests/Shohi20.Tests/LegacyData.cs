using System;
using System.IO;
using System.Text;

namespace Shohi20.Tests
{
	/// <summary>Writes the files of the old editions' data folders.</summary>
	internal static class LegacyData
	{
		public static readonly Encoding ShiftJis = Encoding.GetEncoding("Shift_JIS");

		public static void WriteKeyFile(string path, params string[] lines)
		{
			File.WriteAllLines(path, lines, ShiftJis);
		}

		/// <summary>
		/// A .DAT file: 36-byte header, then the amount records (number, overwrite flag, amount × 10000 as Int64) and the text
		/// records (number, overwrite flag, Shift_JIS length and bytes).
		/// </summary>
		public static void WriteDat(string path, (int No, bool Overwrite, decimal Amount)[] amounts, params (int No, bool Overwrite, string Text)[] texts)
		{
			using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
			{
				writer.Write(new byte[36]);
				writer.Write(amounts.Length);
				foreach (var amount in amounts)
				{
					writer.Write(amount.No);
					writer.Write(amount.Overwrite);
					writer.Write((long)(amount.Amount * 10000));
				}
				writer.Write(texts.Length);
				foreach (var text in texts)
				{
					byte[] bytes = ShiftJis.GetBytes(text.Text);
					writer.Write(text.No);
					writer.Write(text.Overwrite);
					writer.Write(bytes.Length);
					writer.Write(bytes);
				}
			}
		}
	}
}
