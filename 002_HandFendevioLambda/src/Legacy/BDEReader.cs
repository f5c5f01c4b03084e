/*
 * Reads legacy table files (the folder plus the table name plus ".DB") into a DataTable through
 * native pxlib calls. Open validates arguments, opens the file and marshals the field descriptors;
 * once the native document exists it is closed and freed. ReadSchema and Read pass Open a callback
 * that adds columns via AddColumn, and Read also turns each record's bytes into rows through
 * GetValue. Missing or unreadable files surface as InvalidOperationException, and library problems
 * as LambdaException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Hand.Fendevio.Lambda.Legacy
{
	/// <summary>
	/// 旧版のデータベースエンジン（Borland）の Paradox 表（フォルダの「表名.DB」）を DataTable に読む。
	/// 表のファイルは pxlib（libpx.so.0）で開く。文字列は Shift_JIS。
	/// 表のファイルが無い・読めないときは InvalidOperationException（呼出し側はその表をとばす）。
	/// pxlib が無いときは内部例外 "DBError:3"、初期化できないときは "DBError:2" の LambdaException。
	/// </summary>
	public static class BDEReader
	{
		private const string PXLIB = "libpx.so.0";

		/// <summary>
		/// Field type codes as reported in PxField.Type; AddColumn and GetValue both switch on
		/// them.
		/// </summary>
		private const int pxfAlpha = 0x01;
		private const int pxfDate = 0x02;
		private const int pxfShort = 0x03;
		private const int pxfLong = 0x04;
		private const int pxfCurrency = 0x05;
		private const int pxfNumber = 0x06;
		private const int pxfLogical = 0x09;
		private const int pxfAutoInc = 0x16;

		/// <summary>
		/// The sequential layout mirrors the native field descriptor, so PtrToStructure can read
		/// the array returned by PX_get_fields, using the struct's size as the stride between
		/// entries.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private struct PxField
		{
			public IntPtr Name;
			public byte Type;
			public int Length;
			public int Decimals;
		}

		[DllImport(PXLIB)] private static extern IntPtr PX_new();
		[DllImport(PXLIB)] private static extern int PX_open_file(IntPtr pxdoc, string fileName);
		[DllImport(PXLIB)] private static extern void PX_close(IntPtr pxdoc);
		[DllImport(PXLIB)] private static extern void PX_delete(IntPtr pxdoc);
		[DllImport(PXLIB)] private static extern IntPtr PX_get_fields(IntPtr pxdoc);
		[DllImport(PXLIB)] private static extern int PX_get_num_fields(IntPtr pxdoc);
		[DllImport(PXLIB)] private static extern int PX_get_num_records(IntPtr pxdoc);
		[DllImport(PXLIB)] private static extern int PX_get_recordsize(IntPtr pxdoc);
		[DllImport(PXLIB)] private static extern IntPtr PX_get_record(IntPtr pxdoc, int recno, IntPtr data);
		[DllImport(PXLIB)] private static extern int PX_get_data_short(IntPtr pxdoc, IntPtr data, int len, out short value);
		// C の long（Linux では IntPtr と同じ大きさ）
		[DllImport(PXLIB)] private static extern int PX_get_data_long(IntPtr pxdoc, IntPtr data, int len, out IntPtr value);
		[DllImport(PXLIB)] private static extern int PX_get_data_double(IntPtr pxdoc, IntPtr data, int len, out double value);
		[DllImport(PXLIB)] private static extern int PX_get_data_byte(IntPtr pxdoc, IntPtr data, int len, out sbyte value);

		/// <summary>表のフィールドを列として加える（同じ名前の列が有ればそのまま）。行は読まない。</summary>
		public static void ReadSchema(DataTable table_, string dirPath_)
		{
			Open(table_, dirPath_, delegate(IntPtr pxdoc, PxField[] fields)
			{
				foreach (PxField field in fields)
				{
					AddColumn(table_, Marshal.PtrToStringAnsi(field.Name), field.Type);
				}
			});
		}

		/// <summary>
		/// 表の行を読んで加える。mapping_ は "フィールド名=列名" を ',' で区切ったもので、書いたフィールドだけを読む
		/// （null なら全てのフィールドを同じ名前の列に）。無い列は作る。filter_ は残す行の条件（DataTable.Select の式、"" なら全て）。
		/// 値の無いフィールドは列の既定値のまま。
		/// </summary>
		public static void Read(DataTable table_, string dirPath_, string mapping_, string filter_)
		{
			// Maps field names to target column names; null means every field keeps its own name.
			Dictionary<string, string> columns = null;
			if (mapping_ != null)
			{
				columns = new Dictionary<string, string>();
				foreach (string pair in mapping_.Split(','))
				{
					string[] names = pair.Split('=');
					// A field named twice in mapping_ makes Dictionary.Add throw.
					columns.Add(names[0], names[1]);
				}
			}
			Open(table_, dirPath_, delegate(IntPtr pxdoc, PxField[] fields)
			{
				string[] names = new string[fields.Length];
				int[] offsets = new int[fields.Length];
				// Field values lie back to back in the record buffer, so each offset is the sum of
				// the earlier lengths; with lengths 10, 4 and 8 the offsets are 0, 10 and 14.
				int offset = 0;
				for (int i = 0; i < fields.Length; i++)
				{
					string name = Marshal.PtrToStringAnsi(fields[i].Name);
					offsets[i] = offset;
					offset += fields[i].Length;
					// The offset is recorded before this skip, so unmapped fields still advance
					// the position; TryGetValue also replaces name with the target column name.
					if (columns != null && !columns.TryGetValue(name, out name)) continue;
					names[i] = name;
					AddColumn(table_, name, fields[i].Type);
				}
				// One unmanaged buffer sized to a full record is reused for every row and freed in
				// finally.
				IntPtr record = Marshal.AllocHGlobal(PX_get_recordsize(pxdoc));
				try
				{
					int count = PX_get_num_records(pxdoc);
					for (int r = 0; r < count; r++)
					{
						// A null return means the record could not be read; the row number in the
						// message is one-based.
						if (PX_get_record(pxdoc, r, record) == IntPtr.Zero)
						{
							throw new InvalidOperationException(table_.TableName + ": " + (r + 1) + " 行目を読めません");
						}
						DataRow row = table_.NewRow();
						for (int i = 0; i < fields.Length; i++)
						{
							if (names[i] == null) continue;
							object value = GetValue(pxdoc, IntPtr.Add(record, offsets[i]), fields[i]);
							// A null value leaves the column's default, for example DBNull in a
							// new column.
							if (value != null) row[names[i]] = value;
						}
						table_.Rows.Add(row);
					}
				}
				finally
				{
					Marshal.FreeHGlobal(record);
				}
			});
			// The filter covers every row of the table, including rows present before this call;
			// rows for which filter_ is false are selected through NOT and removed.
			if (!string.IsNullOrEmpty(filter_))
			{
				foreach (DataRow row in table_.Select("NOT (" + filter_ + ")"))
				{
					table_.Rows.Remove(row);
				}
			}
		}

		private static void Open(DataTable table_, string dirPath_, Action<IntPtr, PxField[]> read_)
		{
			if (table_ == null) throw new ArgumentNullException("table_");
			if (dirPath_ == null) throw new ArgumentNullException("dirPath_");
			// The file name is the table name plus ".DB", so the DataTable's name must match the
			// file.
			string path = Path.Combine(dirPath_, table_.TableName + ".DB");
			if (!File.Exists(path))
			{
				throw new InvalidOperationException(path + " がありません");
			}
			IntPtr pxdoc;
			try
			{
				// PX_new is the first native call, so a missing library is caught here as
				// DllNotFoundException and wrapped with the "DBError:3" inner marker.
				pxdoc = PX_new();
			}
			catch (DllNotFoundException ex)
			{
				throw new LambdaException(ex.Message, new Exception("DBError:3", ex));
			}
			if (pxdoc == IntPtr.Zero)
			{
				throw new LambdaException(PXLIB, new Exception("DBError:2"));
			}
			try
			{
				// A negative return means the file could not be opened as a table.
				if (PX_open_file(pxdoc, path) < 0)
				{
					throw new InvalidOperationException(path + " は Paradox の表ではありません");
				}
				PxField[] fields = new PxField[PX_get_num_fields(pxdoc)];
				IntPtr pointer = PX_get_fields(pxdoc);
				for (int i = 0; i < fields.Length; i++)
				{
					fields[i] = (PxField)Marshal.PtrToStructure(IntPtr.Add(pointer, i * Marshal.SizeOf(typeof(PxField))), typeof(PxField));
				}
				read_(pxdoc, fields);
			}
			finally
			{
				// Runs whether the callback succeeds or throws, releasing the native document.
				PX_close(pxdoc);
				PX_delete(pxdoc);
			}
		}

		private static void AddColumn(DataTable table_, string name_, byte type_)
		{
			// An existing column keeps its type even if the field's type differs, so later rows
			// convert their values into that type.
			if (table_.Columns.Contains(name_)) return;
			Type type;
			switch (type_)
			{
				case pxfAlpha: type = typeof(string); break;
				case pxfDate: type = typeof(DateTime); break;
				// Short, long and auto-increment fields all map to int.
				case pxfShort:
				case pxfLong:
				case pxfAutoInc: type = typeof(int); break;
				case pxfCurrency:
				case pxfNumber: type = typeof(decimal); break;
				case pxfLogical: type = typeof(bool); break;
				// Any other field type stops the read with an InvalidOperationException naming the
				// table and field.
				default: throw new InvalidOperationException(table_.TableName + "." + name_ + ": 読めない型 " + type_);
			}
			table_.Columns.Add(name_, type);
		}

		/// <summary>フィールドの値。値が無ければ（全てのバイトが 0）null</summary>
		private static object GetValue(IntPtr pxdoc_, IntPtr data_, PxField field_)
		{
			byte[] bytes = new byte[field_.Length];
			Marshal.Copy(data_, bytes, 0, bytes.Length);
			// pxlib の PX_get_data_long は 64 ビットでは値の無いことを見分けられないので、先に調べる
			if (Array.TrueForAll(bytes, b => b == 0)) return null;
			switch (field_.Type)
			{
				case pxfAlpha:
					// Text ends at the first zero byte or fills the field; a 10-byte field holding
					// 3 characters and then zeros decodes 3 bytes.
					int length = Array.IndexOf(bytes, (byte)0);
					return Encoding.GetEncoding("Shift_JIS").GetString(bytes, 0, length < 0 ? bytes.Length : length);
				case pxfShort:
					short s;
					PX_get_data_short(pxdoc_, data_, field_.Length, out s);
					// Widened to int to match the column type chosen in AddColumn.
					return (int)s;
				case pxfDate:
				case pxfLong:
				case pxfAutoInc:
					IntPtr l;
					PX_get_data_long(pxdoc_, data_, field_.Length, out l);
					// 日付は西暦１年１月１日を 1 とする日数
					return field_.Type == pxfDate ? (object)new DateTime(1, 1, 1).AddDays(l.ToInt64() - 1) : (object)(int)l.ToInt64();
				case pxfCurrency:
				case pxfNumber:
					double d;
					PX_get_data_double(pxdoc_, data_, field_.Length, out d);
					// The double is converted to decimal; a value outside decimal's range makes
					// the conversion throw OverflowException.
					return (decimal)d;
				case pxfLogical:
					sbyte b;
					PX_get_data_byte(pxdoc_, data_, field_.Length, out b);
					return b != 0;
			}
			return null;
		}
	}
}
