/*
 * Writes a Paradox table file for tests through pxlib's native functions. Write first lays out the
 * field descriptors in unmanaged memory and has pxlib create the file. It then fills one reused
 * record buffer per row and appends each record. Each field's position in the record is the sum of
 * the lengths declared before it. The pxlib calls run in a fixed order: PX_new, PX_create_file,
 * the puts and PX_put_record, then PX_close and PX_delete.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Shohi20.Tests
{
	/// <summary>Writes a Paradox table file with pxlib, as the old database engine left them.</summary>
	internal static class ParadoxTable
	{
		/// <summary>
		/// Type codes written into each descriptor's type byte; Write's switch uses them to choose
		/// the put call.
		/// </summary>
		public const byte Alpha = 0x01, Date = 0x02, Long = 0x04, Number = 0x06, Logical = 0x09, AutoInc = 0x16;

		[DllImport("libpx.so.0")] private static extern IntPtr PX_new();
		[DllImport("libpx.so.0")] private static extern int PX_create_file(IntPtr pxdoc, IntPtr fields, int count, string fileName, int type);
		[DllImport("libpx.so.0")] private static extern int PX_get_recordsize(IntPtr pxdoc);
		[DllImport("libpx.so.0")] private static extern void PX_put_data_alpha(IntPtr pxdoc, IntPtr data, int len, byte[] value);
		[DllImport("libpx.so.0")] private static extern void PX_put_data_long(IntPtr pxdoc, IntPtr data, int len, int value);
		[DllImport("libpx.so.0")] private static extern void PX_put_data_double(IntPtr pxdoc, IntPtr data, int len, double value);
		[DllImport("libpx.so.0")] private static extern void PX_put_data_byte(IntPtr pxdoc, IntPtr data, int len, sbyte value);
		[DllImport("libpx.so.0")] private static extern int PX_put_record(IntPtr pxdoc, IntPtr data);
		[DllImport("libpx.so.0")] private static extern void PX_close(IntPtr pxdoc);
		[DllImport("libpx.so.0")] private static extern void PX_delete(IntPtr pxdoc);

		/// <summary>fields: name, type, length; rows: a value per field (null leaves it empty). Text is Shift_JIS.</summary>
		public static void Write(string path, (string Name, byte Type, int Length)[] fields, params object[][] rows)
		{
			IntPtr pxdoc = PX_new();
			// pxlib keeps the field array and frees it (and the names) itself
			IntPtr array = Marshal.AllocHGlobal(24 * fields.Length);
			for (int i = 0; i < fields.Length; i++)
			{
				IntPtr field = IntPtr.Add(array, 24 * i);
				Marshal.WriteIntPtr(field, Marshal.StringToHGlobalAnsi(fields[i].Name));
				Marshal.WriteByte(field, 8, fields[i].Type);
				Marshal.WriteInt32(field, 12, fields[i].Length);
				Marshal.WriteInt32(field, 16, 0);
			}
			// A negative result means pxlib could not create the file, and the path is reported in
			// the exception.
			if (PX_create_file(pxdoc, array, fields.Length, path, 2) < 0) throw new InvalidOperationException(path);
			// pxlib gives the record size, and the same buffer is filled again for each row.
			IntPtr record = Marshal.AllocHGlobal(PX_get_recordsize(pxdoc));
			foreach (object[] row in rows)
			{
				int offset = 0;
				for (int i = 0; i < fields.Length; i++)
				{
					IntPtr data = IntPtr.Add(record, offset);
					object value = row[i];
					// The offset moves on by the declared length before the null check, so a null
					// field still keeps later fields in place. With Alpha 10 and Long 4, the Long
					// always starts at byte 10.
					offset += fields[i].Length;
					if (value == null)
					{
						// Zero bytes fill the whole field and clear what the previous row left in
						// the reused buffer.
						Marshal.Copy(new byte[fields[i].Length], 0, data, fields[i].Length);
						continue;
					}
					switch (fields[i].Type)
					{
						case Alpha: PX_put_data_alpha(pxdoc, data, fields[i].Length, Encoding.GetEncoding("Shift_JIS").GetBytes((string)value + "\0")); break;
						// Days are counted with 0001-01-01 as day 1, so 0001-01-02 is stored as 2.
						case Date: PX_put_data_long(pxdoc, data, 4, (int)(((DateTime)value) - new DateTime(1, 1, 1)).TotalDays + 1); break;
						case Long:
						case AutoInc: PX_put_data_long(pxdoc, data, 4, (int)value); break;
						case Number: PX_put_data_double(pxdoc, data, 8, Convert.ToDouble(value)); break;
						case Logical: PX_put_data_byte(pxdoc, data, 1, (sbyte)((bool)value ? 1 : 0)); break;
					}
				}
				PX_put_record(pxdoc, record);
			}
			Marshal.FreeHGlobal(record);
			PX_close(pxdoc);
			PX_delete(pxdoc);
		}
	}
}
