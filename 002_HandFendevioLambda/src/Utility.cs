using System;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 共通処理
	/// </summary>
	public static class Utility
	{
		/// <summary>10 の digits_ 乗の位（3 なら千の位、-2 なら小数第２位）未満を 0 の方向へ切り捨てる。</summary>
		public static decimal RoundDown(decimal value_, int digits_)
		{
			decimal unit = Unit(digits_);
			return decimal.Truncate(value_ / unit) * unit;
		}

		/// <summary>10 の digits_ 乗の位未満を四捨五入する。</summary>
		public static decimal Round(decimal value_, int digits_)
		{
			decimal unit = Unit(digits_);
			return decimal.Round(value_ / unit, MidpointRounding.AwayFromZero) * unit;
		}

		/// <summary>負の値を 0 にする。</summary>
		public static decimal NegativeToZero(decimal value_)
		{
			return Math.Max(value_, 0m);
		}

		private static decimal Unit(int digits_)
		{
			decimal unit = 1m;
			for (int i = 0; i < Math.Abs(digits_); i++)
			{
				unit = digits_ > 0 ? unit * 10m : unit / 10m;
			}
			return unit;
		}
	}
}
