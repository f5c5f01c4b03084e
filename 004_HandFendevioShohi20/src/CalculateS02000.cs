/*
 * Recomputes the S02000 form inside a shared DataManager. Calculate reads values keyed by other
 * forms' field names and writes derived amounts and attributes back to S02000 fields, keeping no
 * state of its own between calls. Control splits on two inputs: whether K01000_T_1_1_27 equals 1,
 * and the X_SHINKOKUKBNkubunCD code. Codes 1 and 3 fill T_1_1_8 and T_2_1_1, codes 3 and 4 fill
 * T_1_1_14 and T_2_1_9, and codes 2 and 4 hide T_1_1_10 and T_2_1_5. Attributes are set before the
 * amounts because later steps read A to decide whether an entered amount is kept or zeroed. Every
 * attribute change goes through SetFieldAttribute, which refuses to turn a Modify field into
 * NonEntry.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
    /// <summary>
    /// Has no fields, so each Calculate run depends only on what D holds at that moment.
    /// </summary>
    public class CalculateS02000 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Returns the fixed key "S02000", the same prefix carried by every field this class
        /// writes.
        /// </summary>
        public string FormName
        {
            get {return "S02000";}
        }

        /// <summary>
        /// Steps run in a fixed order that later steps depend on: attribute blocks first, then the
        /// T_1_1 rows, then the T_2_1 rows that reuse them, then the T_4 rows, the T_5 rows and
        /// finally the T_6 group. Moving a step above a field it reads would make it use the value
        /// left over from the previous run.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
			// ★修正履歴★
			// 2014/04/13 H25改正対応

            // --------------------------------------------------
            //  有効簡易課税フラグ
            // --------------------------------------------------

            if (D["K01000_T_1_1_27"].C == 1)
            {
                // When the flag equals exactly 1, the T_5 inputs are hidden and T_1_1_3 and
                // T_1_1_6 are opened. Any other value, including 2 or a negative, takes the else
                // branch, which reverses the two groups. T_1_1_1 and T_1_1_5 become NonEntry here
                // unless they are already in Modify.
                this.SetFieldAttribute(D["S02000_T_5_1_1"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_5_2_2"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_5_2_3"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_5_1_2"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_5_2_5"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_5_2_6"], FieldAttribute.Hidden);

                this.SetFieldAttribute(D["S02000_T_1_1_1"],  FieldAttribute.NonEntry);
                this.SetFieldAttribute(D["S02000_T_1_1_5"],  FieldAttribute.NonEntry);
                this.SetFieldAttribute(D["S02000_T_1_1_3"],  FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_1_1_6"],  FieldAttribute.Unlock);

				// 2014/04/13 H25改正対応 ---------------------------------------->>
				if (D["S02000_T_3_1_5"].C == 1)
				{
					// T_1_1_2 is set only when T_3_1_5 is 0 or 1; any other value leaves its
					// attribute as the previous run left it.
					this.SetFieldAttribute(D["S02000_T_1_1_2"],  FieldAttribute.NonEntry);
				}
				else if (D["S02000_T_3_1_5"].C == 0)
				{
					this.SetFieldAttribute(D["S02000_T_1_1_2"],  FieldAttribute.Unlock);
				}
				// 2014/04/13 H25改正対応 ----------------------------------------<<
            }
            else
            {
                // Hidden is applied even to a field in Modify, because SetFieldAttribute blocks
                // only NonEntry, so switching the flag away from 1 replaces the Modify state of
                // these five fields.
                this.SetFieldAttribute(D["S02000_T_1_1_1"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_1_1_2"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_1_1_3"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_1_1_5"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_1_1_6"], FieldAttribute.Hidden);
                // NonEntry is skipped for a field already in Modify, so an overwritten T_5_2_2 or
                // T_5_2_5 stays in Modify.
                this.SetFieldAttribute(D["S02000_T_5_2_2"], FieldAttribute.NonEntry);
                this.SetFieldAttribute(D["S02000_T_5_2_5"], FieldAttribute.NonEntry);

                // Opens the T_5 inputs that the flag branch hides.
                this.SetFieldAttribute(D["S02000_T_5_1_1"], FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_5_2_3"], FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_5_1_2"], FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_5_2_6"], FieldAttribute.Unlock);

            }

            // 処理区分が”共通集計”だったら
            if (D["X_SHINKOKUKBNkubunCD"].C == 2 || D["X_SHINKOKUKBNkubunCD"].C == 4)
            {
                // Codes 2 and 4 hide both interim-payment inputs; every other code, 0 included,
                // unlocks them. The calculation below reads these attributes: a Hidden field has
                // its amount zeroed, while an Unlock field keeps it.
                this.SetFieldAttribute(D["S02000_T_1_1_10"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_2_1_5"], FieldAttribute.Hidden);
            }
            else
            {
                this.SetFieldAttribute(D["S02000_T_1_1_10"], FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_2_1_5"], FieldAttribute.Unlock);
            }


            // --------------------------------------------------
            // 計算
            // --------------------------------------------------
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // In the flag case the amount comes from M03000 and SS is also refreshed from the
                // rounded C; the other case copies H04000 without touching SS. This must run
                // before T_1_1_2, which multiplies this value.
                D["S02000_T_1_1_1"].C = D["M03000_T_2_1_12"].C;       // ③課税標準額に対する消費税額
                D["S02000_T_1_1_1"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_1_1_1"].C, 3));
            }
            else
            {
                D["S02000_T_1_1_1"].C = D["H04000_T_1_3_3"].C;       // ①課税標準額に対する消費税額
            }

            // Under the flag the amount is 4% of T_1_1_1 with no rounding, e.g. 12,345 gives
            // 493.80; otherwise it is copied from H04000.
            D["S02000_T_1_1_2"].C = D["K01000_T_1_1_27"].C == 1 ? (D["S02000_T_1_1_1"].C * 0.04m) : D["H04000_T_1_3_6"].C;       // ④貸倒れに係る消費税額
            D["S02000_T_1_1_3"].C = D["H04000_T_1_3_7"].C;       // ⑤控除対象仕入税額
            D["S02000_T_1_1_4"].C = D["K01000_T_1_1_27"].C == 1 ? (D["H05000_T_1_2_5"].C + D["H05000_T_4_2_13"].C) : D["H04000_T_1_3_8"].C;       // ⑥返還等対価に係る税額
            // Math.Floor drops the fraction toward negative infinity, so 12,345 × 0.04 = 493.8
            // becomes 493, while −12,345 gives −494. Only the flag case rounds; the H04000 copy
            // passes through unchanged.
            D["S02000_T_1_1_5"].C = D["K01000_T_1_1_27"].C == 1 ? Math.Floor(D["M03000_T_2_2_12"].C * 0.04m) : D["H04000_T_1_3_9"].C;       // ⑦貸倒れに係る税額
            D["S02000_T_1_1_6"].C = D["H04000_T_1_3_10"].C;      // ⑧控除対象仕入れに係る対価の返還等の金額に係る税額
            // Subtotal of T_1_1_4 to T_1_1_6, which the next two rows compare against T_1_1_2 plus
            // T_1_1_3.
            D["S02000_T_1_1_7"].C = D["S02000_T_1_1_4"].C + D["S02000_T_1_1_5"].C + D["S02000_T_1_1_6"].C;      // ⑨控除税額小計
            // T_1_1_8 and T_1_1_9 mirror each other. With T_1_1_7 = 900, T_1_1_2 = 300 and T_1_1_3
            // = 400, T_1_1_8 is 200 and T_1_1_9 starts from Max(−200, 0) = 0. With T_1_1_7 = 500
            // instead, T_1_1_8 is 0 and T_1_1_9 starts from 200. T_1_1_8 is kept only for codes 1
            // and 3 and is 0 otherwise, while T_1_1_9 is computed for every code.
            D["S02000_T_1_1_8"].C = (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 3) ? Math.Max((D["S02000_T_1_1_7"].C - D["S02000_T_1_1_2"].C - D["S02000_T_1_1_3"].C), 0) : 0;      // ⑩控除不足還付税額
            D["S02000_T_1_1_9"].C = Utility.RoundDown(Math.Max((D["S02000_T_1_1_2"].C + D["S02000_T_1_1_3"].C - D["S02000_T_1_1_7"].C), 0), 2);      // ⑪差引税額
            // A field in Unlock or Modify keeps its entered C and gets SS refreshed from it. In
            // any other state, such as the Hidden set above for codes 2 and 4, C is forced to 0,
            // so it drops out of the two rows below.
            if (D["S02000_T_1_1_10"].A == FieldAttribute.Unlock || D["S02000_T_1_1_10"].A == FieldAttribute.Modify)
            {
                D["S02000_T_1_1_10"].SS =  System.Convert.ToString(Utility.RoundDown(D["S02000_T_1_1_10"].C, 2));      // ⑫中間納付税額
            }
            else
            {
                D["S02000_T_1_1_10"].C = 0;
            }

            // These two rows split one difference by sign, so at most one of them is non-zero. For
            // example, T_1_1_9 = 500 and T_1_1_10 = 800 give 0 and 300, and equal values give 0
            // for both.
            D["S02000_T_1_1_11"].C = Math.Max((D["S02000_T_1_1_9"].C - D["S02000_T_1_1_10"].C), 0);     // ⑬納付税額
            D["S02000_T_1_1_12"].C = Math.Max((D["S02000_T_1_1_10"].C - D["S02000_T_1_1_9"].C), 0);     // ⑭中間納付還付税額

            // Fixed at 0, so it subtracts nothing in T_1_1_14.
            D["S02000_T_1_1_13"].C = 0;      // ⑮既確定税額

            // Only codes 3 and 4 produce a value here; every other code gets 0, which the total in
            // T_2_1_10 relies on for codes outside 1 and 2.
            D["S02000_T_1_1_14"].C = ((D["X_SHINKOKUKBNkubunCD"].C == 3) || D["X_SHINKOKUKBNkubunCD"].C == 4) ? Utility.RoundDown(D["S02000_T_1_1_11"].C - D["S02000_T_1_1_8"].C - D["S02000_T_1_1_12"].C - D["S02000_T_1_1_13"].C, 2) : 0;     // ⑯差引納付税額
            // Sum of three M03000 amounts; T_1_1_16 on the next line is a plain copy from K01000.
            D["S02000_T_1_1_15"].C = D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_3_1_1"].C;     // ⑰課税標準額
            D["S02000_T_1_1_16"].C = D["K01000_T_1_1_25"].C;     // ⑱項目名

            // 有効簡易課税フラグ
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // Under the flag the amount reuses T_1_1_8 computed above; otherwise it takes
                // H04000_T_1_2_10. Either way, codes other than 1 and 3 give 0.
                D["S02000_T_2_1_1"].C = ((D["X_SHINKOKUKBNkubunCD"].C == 1) || (D["X_SHINKOKUKBNkubunCD"].C == 3)) ? D["S02000_T_1_1_8"].C : 0;     // チェックON時の算出金額
            }
            else
            {
                D["S02000_T_2_1_1"].C = ((D["X_SHINKOKUKBNkubunCD"].C == 1) || (D["X_SHINKOKUKBNkubunCD"].C == 3)) ? D["H04000_T_1_2_10"].C : 0;     // チェックON時の算出金額
            }

            // Under the flag this reuses T_1_1_9, which is why the T_1_1 rows must be computed
            // before this block.
            D["S02000_T_2_1_2"].C = D["K01000_T_1_1_27"].C == 1 ? D["S02000_T_1_1_9"].C : Utility.RoundDown(D["H04000_T_1_2_11"].C, 2);     // チェックOFF時の算出金額

            // Takes 25% of T_2_1_1 and floors it, e.g. 1,003 gives 250.75 and then 250. T_2_1_4 on
            // the next line takes 25% of T_2_1_2 but passes it through Utility.RoundDown instead.
            D["S02000_T_2_1_3"].C = Math.Floor(D["S02000_T_2_1_1"].C * 0.25m);     // 消費税還付額
            D["S02000_T_2_1_4"].C = Utility.RoundDown(D["S02000_T_2_1_2"].C * 0.25m, 2);     // 消費税額
            // Follows the same keep-or-zero rule as T_1_1_10 and is driven by the same code test
            // in the attribute block, so for codes 2 and 4 both interim amounts become 0.
            if (D["S02000_T_2_1_5"].A == FieldAttribute.Unlock || D["S02000_T_2_1_5"].A == FieldAttribute.Modify)
            {
                D["S02000_T_2_1_5"].SS =  System.Convert.ToString(Utility.RoundDown(D["S02000_T_2_1_5"].C, 2));     // 中間納付税額
            }
            else
            {
                D["S02000_T_2_1_5"].C = 0;
            }
            // Sign split as in T_1_1_11 and T_1_1_12, so at most one of T_2_1_6 and T_2_1_7 is
            // non-zero; T_2_1_8 is then fixed at 0.
            D["S02000_T_2_1_6"].C = Math.Max((D["S02000_T_2_1_4"].C - D["S02000_T_2_1_5"].C), 0);     // 納付税額
            D["S02000_T_2_1_7"].C = Math.Max((D["S02000_T_2_1_5"].C - D["S02000_T_2_1_4"].C), 0);     // 中間納付還付税額
            D["S02000_T_2_1_8"].C = 0;     // 確定税額

            // Like T_1_1_14, only codes 3 and 4 give a value here.
            D["S02000_T_2_1_9"].C = D["X_SHINKOKUKBNkubunCD"].C == 3 || D["X_SHINKOKUKBNkubunCD"].C == 4 ? Utility.RoundDown(D["S02000_T_2_1_6"].C - D["S02000_T_2_1_3"].C - D["S02000_T_2_1_7"].C - D["S02000_T_2_1_8"].C, 2) : 0;     // 差引納付税額

            // For codes 1 and 2 the total adds the two payment rows and subtracts the refund rows
            // of both blocks. Every other code sums T_1_1_14 and T_2_1_9, which are non-zero only
            // for codes 3 and 4, so a code such as 0 or 5 gives a total of 0.
            D["S02000_T_2_1_10"].C = D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 2 ? D["S02000_T_1_1_11"].C + D["S02000_T_2_1_6"].C
                                                                                      - D["S02000_T_1_1_8"].C - D["S02000_T_1_1_12"].C
                                                                                      - D["S02000_T_2_1_3"].C - D["S02000_T_2_1_7"].C
                                                                                : D["S02000_T_1_1_14"].C + D["S02000_T_2_1_9"].C;     // 合計納付税額
            //地方消費税
            D["S02000_T_4_1_1"].C = Utility.Round(D["M03000_T_2_3_1"].C + D["M03000_T_2_3_2"].C, 3);     // 地方税⑧事業
            // The computed sum is not written over a Modify (overwritten) value; for Modify SS
            // truncates the entered value instead.
            if (D["S02000_T_4_1_1"].A == FieldAttribute.Modify)
            {
                D["S02000_T_4_1_1"].SS =  System.Convert.ToString(Utility.RoundDown(D["S02000_T_4_1_1"].C, 3));     // 地方税⑧事業
            }
            // The remaining rows up to T_4_1_5 follow the T_4_1_1 pattern, each adding a
            // consecutive pair of M03000_T_2_3 fields (3+4, 5+6, 7+8, 9+10). The check after each
            // row refreshes SS only when that field is in Modify.
            D["S02000_T_4_1_2"].C = Utility.Round(D["M03000_T_2_3_3"].C + D["M03000_T_2_3_4"].C, 3);     // 地方税⑨不動産
            if (D["S02000_T_4_1_2"].A == FieldAttribute.Modify)
            {
                D["S02000_T_4_1_2"].SS =  System.Convert.ToString(Utility.RoundDown(D["S02000_T_4_1_2"].C, 3));     // 地方税⑨不動産
            }
            D["S02000_T_4_1_3"].C = Utility.Round(D["M03000_T_2_3_5"].C + D["M03000_T_2_3_6"].C, 3);     // 地方税⑩電気
            if (D["S02000_T_4_1_3"].A == FieldAttribute.Modify)
            {
                D["S02000_T_4_1_3"].SS =  System.Convert.ToString(Utility.RoundDown(D["S02000_T_4_1_3"].C, 3));     // 地方税⑩電気
            }
            D["S02000_T_4_1_4"].C = Utility.Round(D["M03000_T_2_3_7"].C + D["M03000_T_2_3_8"].C, 3);     // 地方税⑪ｶﾞｽ供給
            if (D["S02000_T_4_1_4"].A == FieldAttribute.Modify)
            {
                D["S02000_T_4_1_4"].SS =  System.Convert.ToString(Utility.RoundDown(D["S02000_T_4_1_4"].C, 3));     // 地方税⑪ｶﾞｽ供給
            }
            D["S02000_T_4_1_5"].C = Utility.Round(D["M03000_T_2_3_9"].C + D["M03000_T_2_3_10"].C, 3);     // 地方税⑫電気通信等
            if (D["S02000_T_4_1_5"].A == FieldAttribute.Modify)
            {
                D["S02000_T_4_1_5"].SS =  System.Convert.ToString(Utility.RoundDown(D["S02000_T_4_1_5"].C, 3));     // 地方税⑫電気通信等
            }

            D["S02000_T_4_1_6"].C = 0;     // 合計
            // The keys T_4_1_1 to T_4_1_5 are built by appending the loop index, so the total must
            // run after all five rows, and a sixth row would need the bound raised to 6. The total
            // is reset to 0 first because += would otherwise add onto the previous run's total.
            for (int i = 1; i <= 5; ++i)
            {
                D["S02000_T_4_1_6"].C += D["S02000_T_4_1_" + i.ToString()].C;
            }

            // 割合
            D["S02000_T_4_2_1"].C = (D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C) == 0 ? 0 : Utility.RoundDown((D["M03000_T_2_3_1"].C + D["M03000_T_2_3_2"].C) / (D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C) * 100m, -1);
            // Each share row divides its pair by the sum of M03000_T_2_3_11 and M03000_T_2_3_12
            // and multiplies by 100, e.g. 300 over 1,200 gives 25 before Utility.RoundDown. When
            // that sum is 0 the share is set to 0, so the division never runs with a zero divisor.
            D["S02000_T_4_2_2"].C = (D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C) == 0 ? 0 : Utility.RoundDown((D["M03000_T_2_3_3"].C + D["M03000_T_2_3_4"].C) / (D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C) * 100m, -1);
            D["S02000_T_4_2_3"].C = (D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C) == 0 ? 0 : Utility.RoundDown((D["M03000_T_2_3_5"].C + D["M03000_T_2_3_6"].C) / (D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C) * 100m, -1);
            D["S02000_T_4_2_4"].C = (D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C) == 0 ? 0 : Utility.RoundDown((D["M03000_T_2_3_7"].C + D["M03000_T_2_3_8"].C) / (D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C) * 100m, -1);
            D["S02000_T_4_2_5"].C = (D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C) == 0 ? 0 : Utility.RoundDown((D["M03000_T_2_3_9"].C + D["M03000_T_2_3_10"].C) / (D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C) * 100m, -1);
            // 属性制御 有効簡易課税フラグ
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // The three cascades that follow test the same conditions in the same order, which
                // keeps their outcomes paired. When T_4_3_1 is Hidden, T_4_3_2 is Lock and T_4_3_3
                // is 1; in every other branch T_4_3_1 is Lock, T_4_3_2 is Hidden and T_4_3_3 is 2.
                // Changing one cascade without the other two breaks that pairing.
                if (D["H05000_T_1_2_5"].C == 0)
                {
                    // Under the flag, T_4_3_1 is hidden only when H05000_T_1_2_5 is 0 and
                    // H05000_T_4_2_1 differs from H05000_T_4_2_13; a non-zero H05000_T_1_2_5 goes
                    // straight to Lock.
                    if (D["H05000_T_4_2_1"].C != D["H05000_T_4_2_13"].C)
                    {
                        this.SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Hidden); 
                    }
                    else
                    {
                        this.SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Lock); 
                    }
                }
                else
                {
                    this.SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Lock);
                }
            }
            else if (D["H05200_T_1_1_5"].C == 0)
            {
                if (D["H05200_T_4_1_1"].C != D["H05200_T_4_1_13"].C)
                {
                    this.SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Hidden); 
                }
                else
                {
                    this.SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Lock); 
                }
            }
            else
            {
                this.SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Lock);
            }
            // 属性制御 有効簡易課税フラグ
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // Mirrors the cascade above, giving T_4_3_2 whichever of Lock and Hidden T_4_3_1
                // did not receive.
                if (D["H05000_T_1_2_5"].C == 0)
                {
                    if (D["H05000_T_4_2_1"].C != D["H05000_T_4_2_13"].C)
                    {
                        this.SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Lock); 
                    }
                    else
                    {
                        this.SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Hidden); 
                    }
                }
                else
                {
                    this.SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Hidden);
                }
            }
            else if (D["H05200_T_1_1_5"].C == 0)
            {
                if (D["H05200_T_4_1_1"].C != D["H05200_T_4_1_13"].C)
                {
                    this.SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Lock); 
                }
                else
                {
                    this.SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Hidden); 
                }
            }
            else
            {
                this.SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Hidden);
            }
            // 値制御 有効簡易課税フラグ
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // Value form of the same cascade: 1 where T_4_3_2 was locked and 2 in every other
                // branch.
                if (D["H05000_T_1_2_5"].C == 0)
                {
                    if (D["H05000_T_4_2_1"].C != D["H05000_T_4_2_13"].C)
                    {
                        D["S02000_T_4_3_3"].C = 1; 
                    }
                    else
                    {
                        D["S02000_T_4_3_3"].C = 2; 
                    }
                }
                else
                {
                    D["S02000_T_4_3_3"].C = 2;
                }
            }
            else if (D["H05200_T_1_1_5"].C == 0)
            {
                if (D["H05200_T_4_1_1"].C != D["H05200_T_4_1_13"].C)
                {
                    D["S02000_T_4_3_3"].C = 1; 
                }
                else
                {
                    D["S02000_T_4_3_3"].C = 2; 
                }
            }
            else
            {
                D["S02000_T_4_3_3"].C = 2;
            }
            //
            // 消費税申告税額(納付税額)の計算
            //
            D["S02000_T_5_2_1"].C = D["K01000_T_1_1_27"].C == 1 ? D["S02000_T_1_1_1"].C : D["H04000_T_1_2_1"].C;     // 申告税額
            // Under the flag the amount repeats T_1_1_1, otherwise it comes from H04000_T_1_2_1;
            // only a field in Modify gets SS refreshed.
            if (D["S02000_T_5_2_1"].A == FieldAttribute.Modify)
            {
                D["S02000_T_5_2_1"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_5_2_1"].C, 3));     // 申告税額
            }
            //
            // 差引納付税額 = (申告税額 + 地方消費税申告税額) - 中間納付税額 - 控除還付金額合計 - 中間納付地方消費税額
            //
            // 中間納付税額の計算
            //
            D["S02000_T_5_1_1"].S = "";      // 中間納付税額
            //
            // 差引納付税額 = (申告税額 + 地方消費税申告税額) - 中間納付税額 - 控除還付金額合計 - 中間納付地方消費税額
            //
            // 中間納付地方消費税額の計算
            //
            D["S02000_T_5_2_3"].C = 0;     // 中間納付地方消費税額
            // This check tests Unlock rather than Modify. The field was set Unlock by the
            // attribute block when the flag is not 1 and Hidden when it is, and its C was set to 0
            // on the line above.
            if (D["S02000_T_5_2_3"].A == FieldAttribute.Unlock)
            {
                D["S02000_T_5_2_3"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_5_2_3"].C, 3));     // 中間納付地方消費税額
            }
            //
            // 差引納付税額 = (申告税額 + 地方消費税申告税額) - 中間納付税額 - 控除還付金額合計 - 中間納付地方消費税額
            //
            // 地方消費税申告税額の計算
            //
            D["S02000_T_5_2_2"].C = D["K01000_T_1_1_27"].C == 1 ? 0 : D["H04000_T_1_1_1"].C - D["S02000_T_5_2_3"].C;     // 地方消費税申告税額
            // Because T_5_2_3 was set to 0 above, the non-flag case leaves T_5_2_2 equal to
            // H04000_T_1_1_1; under the flag it is 0.
            if (D["S02000_T_5_2_2"].A == FieldAttribute.Modify)
            {
                D["S02000_T_5_2_2"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_5_2_2"].C, 3));     // 地方消費税申告税額
            }
            //
            // 差引納付税額 = (申告税額 + 地方消費税申告税額) - 中間納付税額 - 控除還付金額合計 - 中間納付地方消費税額
            //
            // 控除還付金額合計額の計算
            //
            D["S02000_T_5_2_4"].C = D["K01000_T_1_1_27"].C == 1 ? D["S02000_T_1_1_2"].C : D["H04000_T_1_2_3"].C;     // 控除還付金額合計
            //
            // 差引納付税額 = (申告税額 + 地方消費税申告税額) - 中間納付税額 - 控除還付金額合計 - 中間納付地方消費税額
            //
            // 地方消費税控除還付金額合計額の計算
            //
            D["S02000_T_5_1_2"].S = "";      // 地方消費税控除還付金額合計
            //
            // 差引納付税額 = (申告税額 + 地方消費税申告税額) - 中間納付税額 - 控除還付金額合計 - 中間納付地方消費税額
            //
            // 中間納付還付地方消費税額の計算
            //
            D["S02000_T_5_2_6"].C = 0;     // 中間納付還付地方消費税額
            //
            // 差引納付税額 = (申告税額 + 地方消費税申告税額)
            //              -(中間納付税額 + 中間納付還付税額 + 中間納付地方消費税額 + 中間納付還付地方消費税額)
            //              -(控除還付金額合計 + 地方消費税控除還付金額合計)
            //
            // 差引納付地方消費税額の計算
            //
            D["S02000_T_5_2_5"].C = D["K01000_T_1_1_27"].C == 1 ? 0 : D["H04000_T_1_1_3"].C - D["S02000_T_5_2_6"].C;     // 差引納付地方消費税額

            // Values 0 and 1 swap two groups. 0 opens T_6_1_2 to T_6_1_10 and hides T_6_1_11 to
            // T_6_1_13, and 1 does the reverse. Any other value leaves both groups' attributes as
            // the previous run set them.
            if (D["S02000_T_6_1_1"].C == 0)
            {
                this.SetFieldAttribute(D["S02000_T_6_1_2"], FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_6_1_3"], FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_6_1_5"], FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_6_1_6"], FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_6_1_8"], FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_6_1_10"], FieldAttribute.Unlock);

                this.SetFieldAttribute(D["S02000_T_6_1_11"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_6_1_12"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_6_1_13"], FieldAttribute.Hidden);
            }
            else if (D["S02000_T_6_1_1"].C == 1)
            {
                this.SetFieldAttribute(D["S02000_T_6_1_11"], FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_6_1_12"], FieldAttribute.Unlock);
                this.SetFieldAttribute(D["S02000_T_6_1_13"], FieldAttribute.Unlock);

                this.SetFieldAttribute(D["S02000_T_6_1_2"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_6_1_3"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_6_1_5"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_6_1_6"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_6_1_8"], FieldAttribute.Hidden);
                this.SetFieldAttribute(D["S02000_T_6_1_10"], FieldAttribute.Hidden);

            }

            D["S02000_T_6_1_2"].S = "";
            D["S02000_T_6_1_3"].S = "";
            // Maps the text in T_6_1_3 to a number in T_6_1_4: 0 for empty and 1 to 5 for the
            // listed names. There is no default case, so text outside the list leaves T_6_1_4
            // unchanged.
            switch (D["S02000_T_6_1_3"].S)
            {
                case "":                            // 金融機関
                    D["S02000_T_6_1_4"].C = 0;
                    break;
                case "銀行":
                    D["S02000_T_6_1_4"].C = 1;
                    break;
                case "金庫":
                    D["S02000_T_6_1_4"].C = 2;
                    break;
                case "組合":
                    D["S02000_T_6_1_4"].C = 3;
                    break;
                case "農協":
                    D["S02000_T_6_1_4"].C = 4;
                    break;
                case "漁協":
                    D["S02000_T_6_1_4"].C = 5;
                    break;
            }
            D["S02000_T_6_1_5"].S = "";
            D["S02000_T_6_1_6"].S = "";
            // Same kind of mapping from T_6_1_6 into T_6_1_7, with codes 0 to 5 and no default
            // case.
            switch (D["S02000_T_6_1_6"].S)
            {
                case "":                            // 支店等区分
                    D["S02000_T_6_1_7"].C = 0;
                    break;
                case "本店":
                    D["S02000_T_6_1_7"].C = 1;
                    break;
                case "支店":
                    D["S02000_T_6_1_7"].C = 2;
                    break;
                case "本所":
                    D["S02000_T_6_1_7"].C = 3;
                    break;
                case "支所":
                    D["S02000_T_6_1_7"].C = 4;
                    break;
                case "出張所":
                    D["S02000_T_6_1_7"].C = 5;
                    break;
            }
            D["S02000_T_6_1_8"].S = "";
            // Codes for T_6_1_9 run from 0 to 6, with 9 for the last entry, so this switch never
            // produces 7 or 8.
            switch (D["S02000_T_6_1_8"].S)
            {
                case "":                            // 預金種別区分
                    D["S02000_T_6_1_9"].C = 0;
                    break;
                case "普通":
                    D["S02000_T_6_1_9"].C = 1;
                    break;
                case "当座":
                    D["S02000_T_6_1_9"].C = 2;
                    break;
                case "納税準備":
                    D["S02000_T_6_1_9"].C = 3;
                    break;
                case "通知":
                    D["S02000_T_6_1_9"].C = 4;
                    break;
                case "別段":
                    D["S02000_T_6_1_9"].C = 5;
                    break;
                case "貯蓄":
                    D["S02000_T_6_1_9"].C = 6;
                    break;
                case "その他":
                    D["S02000_T_6_1_9"].C = 9;
                    break;
            }
            D["S02000_T_6_1_10"].S = "";
            D["S02000_T_6_1_11"].S = "";
            D["S02000_T_6_1_12"].S = "";
            D["S02000_T_6_1_13"].S = "";
        }

        // --------------------------------------------------
        //  属性制御関数
        // --------------------------------------------------
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            // Blocks only one transition: a field in Modify is never turned into NonEntry, so an
            // overwritten value keeps its Modify state. Hidden, Lock and Unlock still replace
            // Modify; for example, Modify plus NonEntry stays Modify, while Modify plus Hidden
            // becomes Hidden.
            if (Item_.A == FieldAttribute.Modify && Value_ == FieldAttribute.NonEntry)
                return;
            Item_.A = Value_;
        }
        
        #endregion
    }
}
