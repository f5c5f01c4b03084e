using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// Cell と文字列「項目名,種類,X,Y,幅,高さ[,最大バイト数]」の変換（フォームのリソース）
	/// </summary>
	public class CellConverter : TypeConverter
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
			string[] part = text.Split(',');
			int[] n = new int[5];
			for (int i = 2; i < part.Length && i < 7; i++)
			{
				n[i - 2] = int.Parse(part[i].Trim(), CultureInfo.InvariantCulture);
			}
			return new Cell(part[0].Trim(), part[1].Trim(), new Rectangle(n[0], n[1], n[2], n[3]), n[4]);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			Cell cell = value as Cell;
			if (cell == null || destinationType != typeof(string)) return base.ConvertTo(context, culture, value, destinationType);
			Rectangle r = cell.Bounds;
			return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5}{6}", cell.FieldName, cell.Kind, r.X, r.Y, r.Width, r.Height,
				cell.MaxInt > 0 ? "," + cell.MaxInt.ToString(CultureInfo.InvariantCulture) : "");
		}
	}
}
