/*
 * Computes the H05000 form's values from fields of other forms held in one DataManager and writes
 * the results back into it. Calculate first sets the edit attribute of five fields from an S02000
 * flag. It then copies three S02000 values, derives a base amount, and reads five M03000 amounts.
 * If exactly one of the five amounts is positive, it applies a single rate and zeroes every
 * per-category and combination result. Otherwise it derives shares, 4% amounts, a weighted result,
 * a 75% single-category result and nine two-category results, then keeps the largest of twelve
 * results.
 */
namespace Hand.Fendevio.Shohi20
{
	using System;
	using System.Windows.Forms;

	using Hand.Fendevio.Lambda;

	/// <summary>
	/// Calculation for the H05000 form, reached through ICalculate; all its input and output goes
	/// through the DataManager passed to Calculate.
	/// </summary>
	public class CalculateH05000 : ICalculate
	{
		public string FormName { get { return "H05000"; } }

		/// <summary>
		/// Reads the source fields without checking them, so the S02000 and M03000 values must
		/// already be filled before this runs.
		/// </summary>
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			// Holds a weighted sum of the 4% amounts and is reused by every two-category block
			// below, so each block overwrites it before use.
			decimal w_C1 = 0;

			// A flag value of 1 makes the five 4% fields PROTECTED; any other value makes them
			// NONMODIFIABLE. SetFieldAttribute leaves a DISABLED field unchanged in the PROTECTED
			// case only.
			if (D["S02000_T_3_1_5"].C == 1)
			{
				SetFieldAttribute(D["H05000_T_3_6_2"], FieldAttribute.PROTECTED);
				SetFieldAttribute(D["H05000_T_3_6_3"], FieldAttribute.PROTECTED);
				SetFieldAttribute(D["H05000_T_3_6_4"], FieldAttribute.PROTECTED);
				SetFieldAttribute(D["H05000_T_3_6_5"], FieldAttribute.PROTECTED);
				SetFieldAttribute(D["H05000_T_3_6_6"], FieldAttribute.PROTECTED);
			}
			else
			{
				SetFieldAttribute(D["H05000_T_3_6_2"], FieldAttribute.NONMODIFIABLE);
				SetFieldAttribute(D["H05000_T_3_6_3"], FieldAttribute.NONMODIFIABLE);
				SetFieldAttribute(D["H05000_T_3_6_4"], FieldAttribute.NONMODIFIABLE);
				SetFieldAttribute(D["H05000_T_3_6_5"], FieldAttribute.NONMODIFIABLE);
				SetFieldAttribute(D["H05000_T_3_6_6"], FieldAttribute.NONMODIFIABLE);
			}

			D["H05000_T_1_2_1"].C = D["S02000_T_1_1_2"].C;

			D["H05000_T_1_2_2"].C = D["S02000_T_1_1_3"].C;

			D["H05000_T_1_2_3"].C = D["S02000_T_1_1_5"].C;
			
			// Base amount used by every rate below: the first two copied values minus the third,
			// passed through NegativeToZero.
			D["H05000_T_1_2_4"].C = Utility.NegativeToZero(D["H05000_T_1_2_1"].C + D["H05000_T_1_2_2"].C - D["H05000_T_1_2_3"].C);

			// One amount per category; the first to fifth categories are paired with the rates
			// 0.9, 0.8, 0.7, 0.6 and 0.5 throughout the method.
			decimal w_C2 = Utility.NegativeToZero(D["M03000_T_2_3_2"].C);
			decimal w_C3 = Utility.NegativeToZero(D["M03000_T_2_3_4"].C);
			decimal w_C4 = Utility.NegativeToZero(D["M03000_T_2_3_6"].C);
			decimal w_C5 = Utility.NegativeToZero(D["M03000_T_2_3_8"].C);
			decimal w_C6 = Utility.NegativeToZero(D["M03000_T_2_3_10"].C);

			// Becomes true only when exactly one of the five amounts is above zero. When it is
			// true, every later result is forced to 0.
			bool w_flgSet = false;

			// Both indicator codes are cleared first, so a code from an earlier run never survives
			// when no branch sets it.
			D["H05000_T_2_1_1"].C = 0;
			D["H05000_T_2_1_2"].C = 0;

			// The first positive amount picks the branch, and that branch sets a rate only if all
			// the other amounts are <= 0. Example: base 900 with only the second amount positive
			// gives Floor(900 * 0.8) = 720 and code 2. Two positive amounts, or none, leave 1_2_5
			// at 0.
			if (w_C2 > 0) 
			{
				if (w_C3 <= 0 && w_C4 <= 0 && w_C5 <= 0 && w_C6 <= 0) 
				{
					D["H05000_T_1_2_5"].C = System.Math.Floor(D["H05000_T_1_2_4"].C * 0.9M);
					w_flgSet = true;
					D["H05000_T_2_1_1"].C = 1;
				}
				else 
				{
					D["H05000_T_1_2_5"].C = 0;
				}
			}
			else if (w_C3 > 0) 
			{
				if (w_C2 <= 0 && w_C4 <= 0 && w_C5 <= 0 && w_C6 <= 0) 
				{
					D["H05000_T_1_2_5"].C = System.Math.Floor(D["H05000_T_1_2_4"].C * 0.8M);
					w_flgSet = true;
					D["H05000_T_2_1_1"].C = 2;
				}
				else 
				{
					D["H05000_T_1_2_5"].C = 0;
				}
			}
			else if (w_C4 > 0) 
			{
				if (w_C2 <= 0 && w_C3 <= 0 && w_C5 <= 0 && w_C6 <= 0) 
				{
					D["H05000_T_1_2_5"].C = System.Math.Floor(D["H05000_T_1_2_4"].C * 0.7M);
					w_flgSet = true;
					D["H05000_T_2_1_1"].C = 3;
				}
				else 
				{
					D["H05000_T_1_2_5"].C = 0;
				}
			}
			else if (w_C5 > 0) 
			{
				if (w_C2 <= 0 && w_C3 <= 0 && w_C4 <= 0 && w_C6 <= 0) 
				{
					D["H05000_T_1_2_5"].C = System.Math.Floor(D["H05000_T_1_2_4"].C * 0.6M);
					w_flgSet = true;
					D["H05000_T_2_1_1"].C = 4;
				}
				else 
				{
					D["H05000_T_1_2_5"].C = 0;
				}
			}
			else if (w_C6 > 0) 
			{
				if (w_C2 <= 0 && w_C3 <= 0 && w_C4 <= 0 && w_C5 <= 0) 
				{
					D["H05000_T_1_2_5"].C = System.Math.Floor(D["H05000_T_1_2_4"].C * 0.5M);
					w_flgSet = true;
					D["H05000_T_2_1_1"].C = 5;
				}
				else 
				{
					D["H05000_T_1_2_5"].C = 0;
				}
			}
			else 
			{
				D["H05000_T_1_2_5"].C = 0;
			}
	
			// When the single-category case applies, all five copies are 0. That makes the total,
			// the shares and the 4% amounts 0 as well.
			D["H05000_T_3_3_2"].C = (w_flgSet == false ? w_C2 : 0);
			D["H05000_T_3_3_3"].C = (w_flgSet == false ? w_C3 : 0);
			D["H05000_T_3_3_4"].C = (w_flgSet == false ? w_C4 : 0);
			D["H05000_T_3_3_5"].C = (w_flgSet == false ? w_C5 : 0);
			D["H05000_T_3_3_6"].C = (w_flgSet == false ? w_C6 : 0);
			
			D["H05000_T_3_3_1"].C = D["H05000_T_3_3_2"].C + D["H05000_T_3_3_3"].C + D["H05000_T_3_3_4"].C + D["H05000_T_3_3_5"].C + D["H05000_T_3_3_6"].C;
			
			// Each share is the category's part of the total times 100, passed to RoundDown. It is
			// 0 when the total is 0, which avoids a division by zero. Example: 300 of 400 gives 75
			// before rounding.
			D["H05000_T_3_4_1"].C = D["H05000_T_3_3_1"].C != 0 ? Utility.RoundDown(D["H05000_T_3_3_2"].C / D["H05000_T_3_3_1"].C * 100, -1) : 0;

			D["H05000_T_3_4_2"].C = D["H05000_T_3_3_1"].C != 0 ? Utility.RoundDown(D["H05000_T_3_3_3"].C / D["H05000_T_3_3_1"].C * 100, -1) : 0;

			D["H05000_T_3_4_3"].C = D["H05000_T_3_3_1"].C != 0 ? Utility.RoundDown(D["H05000_T_3_3_4"].C / D["H05000_T_3_3_1"].C * 100, -1) : 0;

			D["H05000_T_3_4_4"].C = D["H05000_T_3_3_1"].C != 0 ? Utility.RoundDown(D["H05000_T_3_3_5"].C / D["H05000_T_3_3_1"].C * 100, -1) : 0;
			
			D["H05000_T_3_4_5"].C = D["H05000_T_3_3_1"].C != 0 ? Utility.RoundDown(D["H05000_T_3_3_6"].C / D["H05000_T_3_3_1"].C * 100, -1) : 0;

			// 4% of each amount, floored. Example: 10000 gives 400 and 2499 gives Floor(99.96) =
			// 99.
			D["H05000_T_3_6_2"].C = (w_flgSet == false ? Utility.NegativeToZero(System.Math.Floor(w_C2 * 0.04M)) : 0);
			D["H05000_T_3_6_3"].C = (w_flgSet == false ? Utility.NegativeToZero(System.Math.Floor(w_C3 * 0.04M)) : 0);
			D["H05000_T_3_6_4"].C = (w_flgSet == false ? Utility.NegativeToZero(System.Math.Floor(w_C4 * 0.04M)) : 0);
			D["H05000_T_3_6_5"].C = (w_flgSet == false ? Utility.NegativeToZero(System.Math.Floor(w_C5 * 0.04M)) : 0);
			D["H05000_T_3_6_6"].C = (w_flgSet == false ? Utility.NegativeToZero(System.Math.Floor(w_C6 * 0.04M)) : 0);
			
			D["H05000_T_3_6_1"].C = D["H05000_T_3_6_2"].C + D["H05000_T_3_6_3"].C + D["H05000_T_3_6_4"].C + D["H05000_T_3_6_5"].C + D["H05000_T_3_6_6"].C;

			// Each 4% amount is floored separately at its category rate before summing. Example:
			// 400 and 100 in the first two categories give 360 + 80 = 440.
			w_C1 = System.Math.Floor(D["H05000_T_3_6_2"].C * 0.9M) + System.Math.Floor(D["H05000_T_3_6_3"].C * 0.8M) + System.Math.Floor(D["H05000_T_3_6_4"].C * 0.7M) + System.Math.Floor(D["H05000_T_3_6_5"].C * 0.6M) + System.Math.Floor(D["H05000_T_3_6_6"].C * 0.5M);
			
			// The base is scaled by the weighted average rate. Example: base 900, weighted sum 440
			// and 4% total 500 give Floor(900 * 440 / 500) = 792. A zero total takes the else
			// branch instead of dividing.
			if (D["H05000_T_3_6_1"].C != 0)
			{
				D["H05000_T_4_2_1"].C = (w_flgSet == false ? System.Math.Floor(D["H05000_T_1_2_4"].C * w_C1 / D["H05000_T_3_6_1"].C) : 0);
			} 
			else 
			{
				D["H05000_T_4_2_1"].C = 0;
			}

			
			// The categories are tested in order from the first to the fifth, so the first share
			// reaching 75 sets the rate and the code 1 to 5. If no share reaches 75, the result is
			// 0 and the code stays cleared.
			if (w_flgSet == false) 
			{
				if (D["H05000_T_3_4_1"].C >= 75) 
				{
					D["H05000_T_4_2_2"].C = System.Math.Floor(D["H05000_T_1_2_4"].C * 0.9M);
					D["H05000_T_2_1_2"].C = 1;
				} 
				else if (D["H05000_T_3_4_2"].C >= 75) 
				{
					D["H05000_T_4_2_2"].C = System.Math.Floor(D["H05000_T_1_2_4"].C * 0.8M);
					D["H05000_T_2_1_2"].C = 2;
				} 
				else if (D["H05000_T_3_4_3"].C >= 75) 
				{
					D["H05000_T_4_2_2"].C = System.Math.Floor(D["H05000_T_1_2_4"].C * 0.7M);
					D["H05000_T_2_1_2"].C = 3;
				} 
				else if (D["H05000_T_3_4_4"].C >= 75) 
				{
					D["H05000_T_4_2_2"].C = System.Math.Floor(D["H05000_T_1_2_4"].C * 0.6M);
					D["H05000_T_2_1_2"].C = 4;
				} 
				else if (D["H05000_T_3_4_5"].C >= 75) 
				{
					D["H05000_T_4_2_2"].C = System.Math.Floor(D["H05000_T_1_2_4"].C * 0.5M);
					D["H05000_T_2_1_2"].C = 5;
				} 
				else 
				{
					D["H05000_T_4_2_2"].C = 0;
				}
			} 
			else 
			{
				D["H05000_T_4_2_2"].C = 0;
			}
			

			
			// Pair of the first and second categories. Both must be nonzero, and their combined
			// part of the total must be at least 0.75. That value is an unrounded fraction, unlike
			// the percentage shares above.
			if (w_flgSet == false) 
			{
				if (D["H05000_T_3_3_2"].C != 0 && D["H05000_T_3_3_3"].C != 0 && D["H05000_T_3_3_1"].C != 0 && (D["H05000_T_3_3_2"].C + D["H05000_T_3_3_3"].C) / D["H05000_T_3_3_1"].C >= 0.75M) 
				{
					// At least one other category must also be nonzero. The first category's 4%
					// amount then keeps its 0.9 rate, and everything else in the 4% total,
					// including the other categories, is charged at the pair's lower rate 0.8.
					// Example: 400 of 500 gives 360 + 80 = 440.
					if (D["H05000_T_3_3_4"].C != 0 || D["H05000_T_3_3_5"].C != 0 || D["H05000_T_3_3_6"].C != 0) 
					{
						w_C1 = System.Math.Floor(D["H05000_T_3_6_2"].C * 0.9M) + System.Math.Floor((D["H05000_T_3_6_1"].C - D["H05000_T_3_6_2"].C) * 0.8M);
						D["H05000_T_4_2_3"].C = D["H05000_T_3_6_1"].C != 0 ? System.Math.Floor(D["H05000_T_1_2_4"].C * w_C1 / D["H05000_T_3_6_1"].C) : 0;
					} 
					else 
					{
						D["H05000_T_4_2_3"].C = 0;
					}
				} 
				else 
				{
					D["H05000_T_4_2_3"].C = 0;
				}
			} 
			else 
			{
				D["H05000_T_4_2_3"].C = 0;
			}

			// Same pattern for the first and third categories; the remainder of the 4% total is
			// charged at 0.7.
			if (w_flgSet == false) 
			{
				if (D["H05000_T_3_3_2"].C != 0 && D["H05000_T_3_3_4"].C != 0 && D["H05000_T_3_3_1"].C != 0 && (D["H05000_T_3_3_2"].C + D["H05000_T_3_3_4"].C) / D["H05000_T_3_3_1"].C >= 0.75M) 
				{
					if (D["H05000_T_3_3_3"].C != 0 || D["H05000_T_3_3_5"].C != 0 || D["H05000_T_3_3_6"].C != 0) 
					{
						w_C1 = System.Math.Floor(D["H05000_T_3_6_2"].C * 0.9M) + System.Math.Floor((D["H05000_T_3_6_1"].C - D["H05000_T_3_6_2"].C) * 0.7M);
						D["H05000_T_4_2_4"].C = D["H05000_T_3_6_1"].C != 0 ? System.Math.Floor(D["H05000_T_1_2_4"].C * w_C1 / D["H05000_T_3_6_1"].C) : 0;
					} 
					else 
					{
						D["H05000_T_4_2_4"].C = 0;
					}
				} 
				else 
				{
					D["H05000_T_4_2_4"].C = 0;
				}
			} 
			else 
			{
				D["H05000_T_4_2_4"].C = 0;
			}

			// First and fourth categories; the remainder is charged at 0.6.
			if (w_flgSet == false) 
			{
				if (D["H05000_T_3_3_2"].C != 0 && D["H05000_T_3_3_5"].C != 0 && D["H05000_T_3_3_1"].C != 0 && (D["H05000_T_3_3_2"].C + D["H05000_T_3_3_5"].C) / D["H05000_T_3_3_1"].C >= 0.75M) 
				{
					if (D["H05000_T_3_3_3"].C != 0 || D["H05000_T_3_3_4"].C != 0 || D["H05000_T_3_3_6"].C != 0) 
					{
						w_C1 = System.Math.Floor(D["H05000_T_3_6_2"].C * 0.9M) + System.Math.Floor((D["H05000_T_3_6_1"].C - D["H05000_T_3_6_2"].C) * 0.6M);
						D["H05000_T_4_2_5"].C = D["H05000_T_3_6_1"].C != 0 ? System.Math.Floor(D["H05000_T_1_2_4"].C * w_C1 / D["H05000_T_3_6_1"].C) : 0;
					} 
					else 
					{
						D["H05000_T_4_2_5"].C = 0;
					}
				} 
				else 
				{
					D["H05000_T_4_2_5"].C = 0;
				}
			} 
			else 
			{
				D["H05000_T_4_2_5"].C = 0;
			}
		
			// First and fifth categories; the remainder is charged at 0.5.
			if (w_flgSet == false) 
			{
				if (D["H05000_T_3_3_2"].C != 0 && D["H05000_T_3_3_6"].C != 0 && D["H05000_T_3_3_1"].C != 0 && (D["H05000_T_3_3_2"].C + D["H05000_T_3_3_6"].C) / D["H05000_T_3_3_1"].C >= 0.75M) 
				{
					if (D["H05000_T_3_3_3"].C != 0 || D["H05000_T_3_3_4"].C != 0 || D["H05000_T_3_3_5"].C != 0) 
					{
						w_C1 = System.Math.Floor(D["H05000_T_3_6_2"].C * 0.9M) + System.Math.Floor((D["H05000_T_3_6_1"].C - D["H05000_T_3_6_2"].C) * 0.5M);
						D["H05000_T_4_2_6"].C = D["H05000_T_3_6_1"].C != 0 ? System.Math.Floor(D["H05000_T_1_2_4"].C * w_C1 / D["H05000_T_3_6_1"].C) : 0;
					} 
					else 
					{
						D["H05000_T_4_2_6"].C = 0;
					}
				} 
				else 
				{
					D["H05000_T_4_2_6"].C = 0;
				}
			} 
			else 
			{
				D["H05000_T_4_2_6"].C = 0;
			}
		
			// Second and third categories. The second category keeps its 0.8 rate and the
			// remainder takes 0.7.
			if (w_flgSet == false) 
			{
				if (D["H05000_T_3_3_3"].C != 0 && D["H05000_T_3_3_4"].C != 0 && D["H05000_T_3_3_1"].C != 0 && (D["H05000_T_3_3_3"].C + D["H05000_T_3_3_4"].C) / D["H05000_T_3_3_1"].C >= 0.75M) 
				{
					if (D["H05000_T_3_3_2"].C != 0 || D["H05000_T_3_3_5"].C != 0 || D["H05000_T_3_3_6"].C != 0) 
					{
						w_C1 = System.Math.Floor(D["H05000_T_3_6_3"].C * 0.8M) + System.Math.Floor((D["H05000_T_3_6_1"].C - D["H05000_T_3_6_3"].C) * 0.7M);
						D["H05000_T_4_2_7"].C = D["H05000_T_3_6_1"].C != 0 ? System.Math.Floor(D["H05000_T_1_2_4"].C * w_C1 / D["H05000_T_3_6_1"].C) : 0;
					} 
					else 
					{
						D["H05000_T_4_2_7"].C = 0;
					}
				} 
				else 
				{
					D["H05000_T_4_2_7"].C = 0;
				}
			} 
			else 
			{
				D["H05000_T_4_2_7"].C = 0;
			}
		
			// Second and fourth categories, at 0.8 and 0.6.
			if (w_flgSet == false) 
			{
				if (D["H05000_T_3_3_3"].C != 0 && D["H05000_T_3_3_5"].C != 0 && D["H05000_T_3_3_1"].C != 0 && (D["H05000_T_3_3_3"].C + D["H05000_T_3_3_5"].C) / D["H05000_T_3_3_1"].C >= 0.75M) 
				{
					if (D["H05000_T_3_3_2"].C != 0 || D["H05000_T_3_3_4"].C != 0 || D["H05000_T_3_3_6"].C != 0) 
					{
						w_C1 = System.Math.Floor(D["H05000_T_3_6_3"].C * 0.8M) + System.Math.Floor((D["H05000_T_3_6_1"].C - D["H05000_T_3_6_3"].C) * 0.6M);
						D["H05000_T_4_2_8"].C = D["H05000_T_3_6_1"].C != 0 ? System.Math.Floor(D["H05000_T_1_2_4"].C * w_C1 / D["H05000_T_3_6_1"].C) : 0;
					} 
					else 
					{
						D["H05000_T_4_2_8"].C = 0;
					}
				} 
				else 
				{
					D["H05000_T_4_2_8"].C = 0;
				}
			} 
			else 
			{
				D["H05000_T_4_2_8"].C = 0;
			}

			// Second and fifth categories, at 0.8 and 0.5.
			if (w_flgSet == false) 
			{
				if (D["H05000_T_3_3_3"].C != 0 && D["H05000_T_3_3_6"].C != 0 && D["H05000_T_3_3_1"].C != 0 && (D["H05000_T_3_3_3"].C + D["H05000_T_3_3_6"].C) / D["H05000_T_3_3_1"].C >= 0.75M) 
				{
					if (D["H05000_T_3_3_2"].C != 0 || D["H05000_T_3_3_4"].C != 0 || D["H05000_T_3_3_5"].C != 0) 
					{
						w_C1 = System.Math.Floor(D["H05000_T_3_6_3"].C * 0.8M) + System.Math.Floor((D["H05000_T_3_6_1"].C - D["H05000_T_3_6_3"].C) * 0.5M);
						D["H05000_T_4_2_9"].C = D["H05000_T_3_6_1"].C != 0 ? System.Math.Floor(D["H05000_T_1_2_4"].C * w_C1 / D["H05000_T_3_6_1"].C) : 0;
					} 
					else 
					{
						D["H05000_T_4_2_9"].C = 0;
					}
				} 
				else 
				{
					D["H05000_T_4_2_9"].C = 0;
				}
			} 
			else 
			{
				D["H05000_T_4_2_9"].C = 0;
			}

			// Third and fourth categories, at 0.7 and 0.6.
			if (w_flgSet == false) 
			{
				if (D["H05000_T_3_3_4"].C != 0 && D["H05000_T_3_3_5"].C != 0 && D["H05000_T_3_3_1"].C != 0 && (D["H05000_T_3_3_4"].C + D["H05000_T_3_3_5"].C) / D["H05000_T_3_3_1"].C >= 0.75M) 
				{
					if (D["H05000_T_3_3_2"].C != 0 || D["H05000_T_3_3_3"].C != 0 || D["H05000_T_3_3_6"].C != 0) 
					{
						w_C1 = System.Math.Floor(D["H05000_T_3_6_4"].C * 0.7M) + System.Math.Floor((D["H05000_T_3_6_1"].C - D["H05000_T_3_6_4"].C) * 0.6M);
						D["H05000_T_4_2_10"].C = D["H05000_T_3_6_1"].C != 0 ? System.Math.Floor(D["H05000_T_1_2_4"].C * w_C1 / D["H05000_T_3_6_1"].C) : 0;
					} 
					else 
					{
						D["H05000_T_4_2_10"].C = 0;
					}
				} 
				else 
				{
					D["H05000_T_4_2_10"].C = 0;
				}
			} 
			else 
			{
				D["H05000_T_4_2_10"].C = 0;
			}
		
			// Third and fifth categories, at 0.7 and 0.5.
			if (w_flgSet == false) 
			{
				if (D["H05000_T_3_3_4"].C != 0 && D["H05000_T_3_3_6"].C != 0 && D["H05000_T_3_3_1"].C != 0 && (D["H05000_T_3_3_4"].C + D["H05000_T_3_3_6"].C) / D["H05000_T_3_3_1"].C >= 0.75M) 
				{
					if (D["H05000_T_3_3_2"].C != 0 || D["H05000_T_3_3_3"].C != 0 || D["H05000_T_3_3_5"].C != 0) 
					{
						w_C1 = System.Math.Floor(D["H05000_T_3_6_4"].C * 0.7M) + System.Math.Floor((D["H05000_T_3_6_1"].C - D["H05000_T_3_6_4"].C) * 0.5M);
						D["H05000_T_4_2_11"].C = D["H05000_T_3_6_1"].C != 0 ? System.Math.Floor(D["H05000_T_1_2_4"].C * w_C1 / D["H05000_T_3_6_1"].C) : 0;
					} 
					else 
					{
						D["H05000_T_4_2_11"].C = 0;
					}
				} 
				else 
				{
					D["H05000_T_4_2_11"].C = 0;
				}
			} 
			else 
			{
				D["H05000_T_4_2_11"].C = 0;
			}
		
			// Fourth and fifth categories, at 0.6 and 0.5. Like every pair block, it yields 0 when
			// the single-category case applied.
			if (w_flgSet == false) 
			{
				if (D["H05000_T_3_3_5"].C != 0 && D["H05000_T_3_3_6"].C != 0 && D["H05000_T_3_3_1"].C != 0 && (D["H05000_T_3_3_5"].C + D["H05000_T_3_3_6"].C) / D["H05000_T_3_3_1"].C >= 0.75M) 
				{
					if (D["H05000_T_3_3_2"].C != 0 || D["H05000_T_3_3_3"].C != 0 || D["H05000_T_3_3_4"].C != 0) 
					{
						w_C1 = System.Math.Floor(D["H05000_T_3_6_5"].C * 0.6M) + System.Math.Floor((D["H05000_T_3_6_1"].C - D["H05000_T_3_6_5"].C) * 0.5M);
						D["H05000_T_4_2_12"].C = D["H05000_T_3_6_1"].C != 0 ? System.Math.Floor(D["H05000_T_1_2_4"].C * w_C1 / D["H05000_T_3_6_1"].C) : 0;
					} 
					else 
					{
						D["H05000_T_4_2_12"].C = 0;
					}
				} 
				else 
				{
					D["H05000_T_4_2_12"].C = 0;
				}
			} 
			else 
			{
				D["H05000_T_4_2_12"].C = 0;
			}
			
			// Starting from 0 keeps the maximum at or above 0, and it discards any value left from
			// an earlier run.
			D["H05000_T_4_2_13"].C = 0;

			// Field names 4_2_1 through 4_2_12 are built from the loop index. The bound stops at
			// 12, so field 13 is never compared with itself.
			for (int i = 1; i <= 12; i++)
			{
				D["H05000_T_4_2_13"].C = System.Math.Max(D["H05000_T_4_2_13"].C, D["H05000_T_4_2_" + System.Convert.ToString(i)].C);
			}
		}

		/// <summary>
		/// Overwrites the item's attribute with Value_, except that a DISABLED item asked to become
		/// PROTECTED is left DISABLED. A DISABLED item asked to become NONMODIFIABLE does change.
		/// </summary>
		void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
		{
			if (Item_.A == FieldAttribute.DISABLED && Value_ == FieldAttribute.PROTECTED)
			{
				return;
			}

			Item_.A = Value_;
		}

	}
}
