using System.IO;
using System.Text;

namespace Hand.Fendevio.Lambda.Legacy
{
	/// <summary>
	/// 旧版の項目ファイル（.DAT）を番号の項目（DataManager[番号]）に読む。形式は HOTEI002.DAT と同じ（数値は little-endian）:
	///   byte[headerBytes]  独自ヘッダ（読みとばす）
	///   int32 件数、件数 × { int32 番号; byte 上書きフラグ (1 = 上書入力, 0 = 未指定); int64 金額 × 10000 }
	///   int32 件数、件数 × { int32 番号; byte 上書きフラグ; int32 バイト数; byte[バイト数] Shift_JIS の文字列 }
	/// 金額は符号付き（負の金額も読む）。バイト数 0 の文字列は値を変えない。
	/// </summary>
	public static class DataClassReader
	{
		public static void Read(DataManager dataManager_, string filePath_, long headerBytes_)
		{
			try
			{
				using (BinaryReader reader = new BinaryReader(File.Open(filePath_, FileMode.Open, FileAccess.Read, FileShare.Read)))
				{
					Encoding encoding = Encoding.GetEncoding("Shift_JIS");
					reader.BaseStream.Position = headerBytes_;
					int count = reader.ReadInt32();
					for (int i = 0; i < count; i++)
					{
						DataItem item = dataManager_[reader.ReadInt32()];
						item.A = reader.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;
						item.C = reader.ReadInt64() / 10000m;
					}
					count = reader.ReadInt32();
					for (int i = 0; i < count; i++)
					{
						DataItem item = dataManager_[reader.ReadInt32()];
						item.A = reader.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;
						int length = reader.ReadInt32();
						if (length != 0)
						{
							item.S = encoding.GetString(reader.ReadBytes(length));
						}
					}
				}
			}
			catch (FileNotFoundException ex)
			{
				throw new LambdaException(ex.Message, ex);
			}
			catch (EndOfStreamException ex)
			{
				throw new LambdaException(ex.Message, ex);
			}
		}
	}
}
