/*
 * Two static helpers that return a default instead of throwing. ConvDeci gives 0 for null, for a
 * value whose text is empty, or for anything Convert.ToDecimal rejects. GetEndDay gives 0 when the
 * year or month is out of range.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	public class CalcCommon
	{
		/// <summary>
		/// 値をDecimalにして返す
		/// </summary>
		public static decimal ConvDeci(
			object col_
			)
		{
			try
			{
				if (col_ == null)
				{
					return 0;
				}
				else if (col_.ToString() == string.Empty)
				{
					return 0;
				}
				else
				{
					return Convert.ToDecimal(col_);
				}
			}
			catch
			{
				return 0;
			}
		}

        /// <summary>
        /// その月の月末の日を返す
        /// </summary>
        public static int GetEndDay(
            int yy_,
            int mm_
            )
        {
            int d = 0;

            try
            {
                d = DateTime.DaysInMonth(yy_, mm_);
            }
            catch
            {
            }

            return d;
        }

    }
}
