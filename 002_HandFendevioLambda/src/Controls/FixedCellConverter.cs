using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// FixedCell と文字列「X,Y,幅,高さ,見出し」の変換（フォームのリソース）。見出しは行の残りで、カンマを含んでよい。
	/// </summary>
	public class FixedCellConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text == null) return base.ConvertFrom(context, culture, value);
			string[] part = text.Split(new char[] { ',' }, 5);
			int[] n = new int[4];
			for (int i = 0; i < 4; i++)
			{
				n[i] = int.Parse(part[i].Trim(), CultureInfo.InvariantCulture);
			}
			return new FixedCell(new Rectangle(n[0], n[1], n[2], n[3]), part.Length > 4 ? part[4] : "");
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			FixedCell cell = value as FixedCell;
			if (cell == null || destinationType != typeof(string)) return base.ConvertTo(context, culture, value, destinationType);
			Rectangle r = cell.Bounds;
			return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4}", r.X, r.Y, r.Width, r.Height, cell.Caption);
		}
	}
}
