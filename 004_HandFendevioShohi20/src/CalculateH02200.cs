/*
 * Recalculates the H02200 form from M01000, M02000, M14000 and K01000 items held in the
 * DataManager. It first derives the ratio T_1_3_8. That ratio's 95 threshold, together with
 * M02000_T_1_1_1 and two K01000 flags, then decides both each input's attribute, set through
 * SetFieldAttribute, and which formula fills each amount. Each row is worked per column, and its
 * _1_ and _2_ entries are summed into a third-column total. The steps must run top to bottom
 * because later rows read rows just written.
 */
namespace Hand.Fendevio.Shohi20
{
	using Lambda;
	using System;
	
	public class CalculateH02200 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "H02200";
			}
		}
		public void Calculate(DataManager D,EventArgs eventArgs_)
		{
			// Row 1's column-one and column-two values are copied from M01000, then summed into
			// T_1_3_1.
			D["H02200_T_1_1_1"].C = D["M01000_T_2_3_1"].C;
			D["H02200_T_1_2_1"].C = D["M01000_T_2_3_2"].C;
			D["H02200_T_1_3_1"].C = D["H02200_T_1_1_1"].C +
				D["H02200_T_1_2_1"].C;
			D["H02200_T_1_3_2"].C = D["M01000_T_3_1_1"].C;
			// T_1_3_3 and T_1_3_6 are read but never written here, so they keep whatever the
			// DataManager already holds.
			D["H02200_T_1_3_4"].C = D["H02200_T_1_3_1"].C +
				D["H02200_T_1_3_2"].C +
				D["H02200_T_1_3_3"].C;
			D["H02200_T_1_3_5"].C = D["H02200_T_1_3_4"].C;
			D["H02200_T_1_3_7"].C = D["H02200_T_1_3_5"].C +
				D["H02200_T_1_3_6"].C;
			// The ratio is T_1_3_4 over T_1_3_7, times 100, passed to Utility.RoundDown; a zero
			// T_1_3_7 yields 0 instead of dividing. For example, 960 over 1000 gives 96 before
			// rounding, which reaches the 95 threshold used below.
			D["H02200_T_1_3_8"].C = D["H02200_T_1_3_7"].C != 0 ?
				Utility.RoundDown(D["H02200_T_1_3_4"].C /
					D["H02200_T_1_3_7"].C * 100,-2) :
				0;
			// Below 95, rows 2, 4 and 5 get READONLY. Rows 8 to 11 follow M02000_T_1_1_1: with 0,
			// rows 8 to 10 get READONLY and row 11 PROTECT; with 1 the two are swapped. Any other
			// value leaves rows 8 to 11 unchanged.
			if(D["H02200_T_1_3_8"].C < 95)
			{
				SetFieldAttribute(
					D["H02200_T_1_1_2"],FieldAttribute.READONLY);
				SetFieldAttribute(
					D["H02200_T_1_2_2"],FieldAttribute.READONLY);
				SetFieldAttribute(
					D["H02200_T_1_1_4"],FieldAttribute.READONLY);
				SetFieldAttribute(
					D["H02200_T_1_2_4"],FieldAttribute.READONLY);
				SetFieldAttribute(
					D["H02200_T_1_1_5"],FieldAttribute.READONLY);
				SetFieldAttribute(
					D["H02200_T_1_2_5"],FieldAttribute.READONLY);
				if(D["M02000_T_1_1_1"].C == 0)
				{
					SetFieldAttribute(
						D["H02200_T_1_1_8"],FieldAttribute.READONLY);
					SetFieldAttribute(
						D["H02200_T_1_2_8"],FieldAttribute.READONLY);
					SetFieldAttribute(
						D["H02200_T_1_1_9"],FieldAttribute.READONLY);
					SetFieldAttribute(
						D["H02200_T_1_2_9"],FieldAttribute.READONLY);
					SetFieldAttribute(
						D["H02200_T_1_1_10"],FieldAttribute.READONLY);
					SetFieldAttribute(
						D["H02200_T_1_2_10"],FieldAttribute.READONLY);
					SetFieldAttribute(
						D["H02200_T_1_1_11"],FieldAttribute.PROTECT);
					SetFieldAttribute(
						D["H02200_T_1_2_11"],FieldAttribute.PROTECT);
				}
				else if(D["M02000_T_1_1_1"].C == 1)
				{
					SetFieldAttribute(
						D["H02200_T_1_1_8"],FieldAttribute.PROTECT);
					SetFieldAttribute(
						D["H02200_T_1_2_8"],FieldAttribute.PROTECT);
					SetFieldAttribute(
						D["H02200_T_1_1_9"],FieldAttribute.PROTECT);
					SetFieldAttribute(
						D["H02200_T_1_2_9"],FieldAttribute.PROTECT);
					SetFieldAttribute(
						D["H02200_T_1_1_10"],FieldAttribute.PROTECT);
					SetFieldAttribute(
						D["H02200_T_1_2_10"],FieldAttribute.PROTECT);
					SetFieldAttribute(
						D["H02200_T_1_1_11"],FieldAttribute.READONLY);
					SetFieldAttribute(
						D["H02200_T_1_2_11"],FieldAttribute.READONLY);
				}
			}
			else
			{
				// At 95 or above, row 2 is READONLY only under the same K01000 condition that
				// fills it from M14000 below; otherwise it is ENABLE. Rows 4 and 5 are enabled and
				// rows 8 to 11 protected.
				if(D["K01000_T_1_1_28"].C == 1 &&
					D["K01000_T_1_1_29"].C == 1)
				{
					SetFieldAttribute(
						D["H02200_T_1_1_2"],FieldAttribute.READONLY);
					SetFieldAttribute(
						D["H02200_T_1_2_2"],FieldAttribute.READONLY);
				}
				else
				{
					SetFieldAttribute(
						D["H02200_T_1_1_2"],FieldAttribute.ENABLE);
					SetFieldAttribute(
						D["H02200_T_1_2_2"],FieldAttribute.ENABLE);
				}
				SetFieldAttribute(
					D["H02200_T_1_1_4"],FieldAttribute.ENABLE);
				SetFieldAttribute(
					D["H02200_T_1_2_4"],FieldAttribute.ENABLE);
				SetFieldAttribute(
					D["H02200_T_1_1_5"],FieldAttribute.ENABLE);
				SetFieldAttribute(
					D["H02200_T_1_2_5"],FieldAttribute.ENABLE);
				SetFieldAttribute(
					D["H02200_T_1_1_8"],FieldAttribute.PROTECT);
				SetFieldAttribute(
					D["H02200_T_1_2_8"],FieldAttribute.PROTECT);
				SetFieldAttribute(
					D["H02200_T_1_1_9"],FieldAttribute.PROTECT);
				SetFieldAttribute(
					D["H02200_T_1_2_9"],FieldAttribute.PROTECT);
				SetFieldAttribute(
					D["H02200_T_1_1_10"],FieldAttribute.PROTECT);
				SetFieldAttribute(
					D["H02200_T_1_2_10"],FieldAttribute.PROTECT);
				SetFieldAttribute(
					D["H02200_T_1_1_11"],FieldAttribute.PROTECT);
				SetFieldAttribute(
					D["H02200_T_1_2_11"],FieldAttribute.PROTECT);
			}
			// This test reads this screen's ratio, so the source matches the branch chosen
			// above.
			D["H02200_T_1_1_2"].C = D["K01000_T_1_1_28"].C == 1 &&
				D["K01000_T_1_1_29"].C == 1 && D["H02200_T_1_3_8"].C >= 95
				? D["M14000_T_1_1_4"].C : D["M02000_T_2_4_1"].C;
			// Column two follows column one's rule, taking M14000_T_1_1_6 in place of
			// M14000_T_1_1_4.
			D["H02200_T_1_2_2"].C = D["K01000_T_1_1_28"].C == 1 &&
				D["K01000_T_1_1_29"].C == 1 && D["H02200_T_1_3_8"].C >= 95
				? D["M14000_T_1_1_6"].C : D["M02000_T_2_4_2"].C;
			D["H02200_T_1_3_9"].C = D["H02200_T_1_1_2"].C +
				D["H02200_T_1_2_2"].C;
			// At 95 or above, row 3 is Math.Floor of row 2 times 3/103 for column one and times
			// 4/105 for column two. For example, 10300 gives 300 and 10500 gives 400. Below 95,
			// both values come from M02000.
			D["H02200_T_1_1_3"].C = D["H02200_T_1_3_8"].C >= 95
				? Math.Floor(D["H02200_T_1_1_2"].C *
					3 / 103)
				: D["M02000_T_2_4_3"].C;
			D["H02200_T_1_2_3"].C = D["H02200_T_1_3_8"].C >= 95
				? Math.Floor(D["H02200_T_1_2_2"].C *
					4 / 105)
				: D["M02000_T_2_4_4"].C;
			D["H02200_T_1_3_10"].C = D["H02200_T_1_1_3"].C +
				D["H02200_T_1_2_3"].C;
			D["H02200_T_1_1_4"].C = D["M02000_T_2_4_5"].C;
			D["H02200_T_1_2_4"].C = D["M02000_T_2_4_6"].C;
			D["H02200_T_1_3_11"].C = D["H02200_T_1_1_4"].C +
				D["H02200_T_1_2_4"].C;
			D["H02200_T_1_1_5"].C = D["M02000_T_2_4_7"].C;
			D["H02200_T_1_2_5"].C = D["M02000_T_2_4_8"].C;
			D["H02200_T_1_3_12"].C = D["H02200_T_1_1_5"].C +
				D["H02200_T_1_2_5"].C;
			// Row 6 adds rows 3, 4 and 5 per column; row 7 passes it through only at a ratio of 95
			// or above, else 0.
			D["H02200_T_1_1_6"].C = D["H02200_T_1_1_3"].C +
				D["H02200_T_1_1_4"].C +
				D["H02200_T_1_1_5"].C;
			D["H02200_T_1_2_6"].C = D["H02200_T_1_2_3"].C +
				D["H02200_T_1_2_4"].C +
				D["H02200_T_1_2_5"].C;
			D["H02200_T_1_3_13"].C = D["H02200_T_1_1_6"].C +
				D["H02200_T_1_2_6"].C;
			D["H02200_T_1_1_7"].C = D["H02200_T_1_3_8"].C < 95 ? 0:
				D["H02200_T_1_1_6"].C;
			D["H02200_T_1_2_7"].C = D["H02200_T_1_3_8"].C < 95 ? 0:
				D["H02200_T_1_2_6"].C;
			D["H02200_T_1_3_14"].C = D["H02200_T_1_1_7"].C +
				D["H02200_T_1_2_7"].C;
			// Rows 8 and 9 each sum three M02000 items per column, but only when the ratio is
			// below 95 and M02000_T_1_1_1 is 0; otherwise they are 0.
			D["H02200_T_1_1_8"].C = D["H02200_T_1_3_8"].C < 95 &&
				D["M02000_T_1_1_1"].C == 0 ? D["M02000_T_2_1_3"].C +
				D["M02000_T_2_1_5"].C + D["M02000_T_2_1_7"].C : 0;
			D["H02200_T_1_2_8"].C = D["H02200_T_1_3_8"].C < 95 &&
				D["M02000_T_1_1_1"].C == 0 ? D["M02000_T_2_1_4"].C +
				D["M02000_T_2_1_6"].C + D["M02000_T_2_1_8"].C : 0;
			D["H02200_T_1_3_15"].C = D["H02200_T_1_1_8"].C +
				D["H02200_T_1_2_8"].C;
			D["H02200_T_1_1_9"].C = D["H02200_T_1_3_8"].C < 95 &&
				D["M02000_T_1_1_1"].C == 0 ? D["M02000_T_2_2_3"].C +
				D["M02000_T_2_2_5"].C + D["M02000_T_2_2_7"].C : 0;
			D["H02200_T_1_2_9"].C = D["H02200_T_1_3_8"].C < 95 &&
				D["M02000_T_1_1_1"].C == 0 ? D["M02000_T_2_2_4"].C +
				D["M02000_T_2_2_6"].C + D["M02000_T_2_2_8"].C : 0;
			D["H02200_T_1_3_16"].C = D["H02200_T_1_1_9"].C +
				D["H02200_T_1_2_9"].C;
			// Row 10 adds row 8 to the share of row 9 given by T_1_3_4 over T_1_3_7, then floors
			// the result. For example, row 8 = 100, row 9 = 200 and a ratio of 600/1000 give 100 +
			// 120 = 220. A zero T_1_3_7 keeps only row 8.
			if(D["H02200_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 0)
			{
				if(D["H02200_T_1_3_7"].C != 0)
				{
					D["H02200_T_1_1_10"].C = Math.Floor(D["H02200_T_1_1_8"].C +
						((D["H02200_T_1_1_9"].C *
							D["H02200_T_1_3_4"].C) /
							D["H02200_T_1_3_7"].C));
				}
				else
				{
					D["H02200_T_1_1_10"].C = Math.Floor(D["H02200_T_1_1_8"].C);
				}
			}
			else
			{
				D["H02200_T_1_1_10"].C = 0;
			}
			if(D["H02200_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 0)
			{
				if(D["H02200_T_1_3_7"].C != 0)
				{
					D["H02200_T_1_2_10"].C = Math.Floor(D["H02200_T_1_2_8"].C +
						((D["H02200_T_1_2_9"].C *
							D["H02200_T_1_3_4"].C) /
							D["H02200_T_1_3_7"].C));
				}
				else
				{
					D["H02200_T_1_2_10"].C = Math.Floor(D["H02200_T_1_2_8"].C);
				}
			}
			else
			{
				D["H02200_T_1_2_10"].C = 0;
			}
			D["H02200_T_1_3_17"].C = D["H02200_T_1_1_10"].C +
				D["H02200_T_1_2_10"].C;
			// Row 11 applies when M02000_T_1_1_1 is 1 instead: row 6 scaled by T_1_3_4 over
			// T_1_3_7 and floored, or 0 if T_1_3_7 is 0. So rows 10 and 11 are never both nonzero
			// in a column.
			if(D["H02200_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 1)
			{
				D["H02200_T_1_1_11"].C = D["H02200_T_1_3_7"].C != 0 ? Math.Floor(
					D["H02200_T_1_1_6"].C * D["H02200_T_1_3_4"].C /
					D["H02200_T_1_3_7"].C) : 0;
			}
			else
			{
				D["H02200_T_1_1_11"].C = 0;
			}
			if(D["H02200_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 1)
			{
				D["H02200_T_1_2_11"].C = D["H02200_T_1_3_7"].C != 0 ? Math.Floor(
					D["H02200_T_1_2_6"].C * D["H02200_T_1_3_4"].C /
					D["H02200_T_1_3_7"].C) : 0;
			}
			else
			{
				D["H02200_T_1_2_11"].C = 0;
			}
			D["H02200_T_1_3_18"].C = D["H02200_T_1_1_11"].C +
				D["H02200_T_1_2_11"].C;
			// Rows 12, 13 and 16 are only totalled here; their column values come from the
			// DataManager as they stand.
			D["H02200_T_1_3_19"].C = D["H02200_T_1_1_12"].C +
				D["H02200_T_1_2_12"].C;
			D["H02200_T_1_3_20"].C = D["H02200_T_1_1_13"].C +
				D["H02200_T_1_2_13"].C;
			// Row 14 keeps the net of rows 7 and 10 to 13 when it is positive, and row 15 keeps
			// its negation when it is negative, so at most one of the two is nonzero. For example,
			// a net of -50 gives row 14 = 0 and row 15 = 50.
			D["H02200_T_1_1_14"].C = 
				Math.Max(   D["H02200_T_1_1_7"].C + D["H02200_T_1_1_10"].C +
					D["H02200_T_1_1_11"].C + D["H02200_T_1_1_12"].C +
					D["H02200_T_1_1_13"].C,0);
			D["H02200_T_1_2_14"].C = 
				Math.Max(   D["H02200_T_1_2_7"].C + D["H02200_T_1_2_10"].C +
					D["H02200_T_1_2_11"].C + D["H02200_T_1_2_12"].C +
					D["H02200_T_1_2_13"].C,0);
			D["H02200_T_1_3_21"].C = D["H02200_T_1_1_14"].C +
				D["H02200_T_1_2_14"].C;
			D["H02200_T_1_1_15"].C = Math.Max((D["H02200_T_1_1_7"].C +
					D["H02200_T_1_1_10"].C + D["H02200_T_1_1_11"].C +
					D["H02200_T_1_1_12"].C + D["H02200_T_1_1_13"].C) * (-1),0);
			D["H02200_T_1_2_15"].C = Math.Max((D["H02200_T_1_2_7"].C +
					D["H02200_T_1_2_10"].C + D["H02200_T_1_2_11"].C +
					D["H02200_T_1_2_12"].C + D["H02200_T_1_2_13"].C) * (-1),0);
			D["H02200_T_1_3_22"].C = D["H02200_T_1_1_15"].C +
				D["H02200_T_1_2_15"].C;
			D["H02200_T_1_3_23"].C = D["H02200_T_1_1_16"].C +
				D["H02200_T_1_2_16"].C;
		}
		/// <summary>
		/// Sets an item's attribute, except that an item already marked MODIFIED is not switched to
		/// READONLY; ENABLE and PROTECT still replace MODIFIED.
		/// </summary>
		private void SetFieldAttribute(
			DataItem Item_, FieldAttribute Value_)
		{
			if(Item_.A == FieldAttribute.MODIFIED &&
				Value_ == FieldAttribute.READONLY) {return;}
			Item_.A = Value_; 
		}
	}
}
