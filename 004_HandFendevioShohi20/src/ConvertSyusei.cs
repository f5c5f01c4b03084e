/*
 * Prepares stored data for an amended return. It marks four cash-purchase fields Protect and
 * recomputes each as sales minus returns minus rebates, stored as text. It then moves
 * K01000_T_1_1_14 from "0" to "2" or from "1" to "3", and sets the category code to match.
 */
using System;

namespace Hand.Fendevio.Shohi20
{
    public static class ConvertSyusei
    {
        /// <summary>
        /// Convert関数
        /// </summary>
        /// <param name="D"></param>
        public static void Execute(Lambda.DataManager D)
        {
            // Any exception raised in these steps is wrapped in a LambdaException that keeps the
            // original as its inner exception.
            try
            {
                // 現金仕入金額
                D["S01000_T_1_1_13"].A = Lambda.FieldAttribute.Protect;
                // 現金仕入金額
                D["S01000_T_2_1_8"].A = Lambda.FieldAttribute.Protect;
                // 現金仕入金額
                D["S02000_T_1_1_13"].A = Lambda.FieldAttribute.Protect;
                // 現金仕入金額
                D["S02000_T_2_1_8"].A = Lambda.FieldAttribute.Protect;

                // S01000-T-1-1-11:売上金額
                //           -12:返品額
                //            -8:割戻
                //           -13:現金仕入金額
                D["S01000_T_1_1_13"].SS = Convert.ToString(D["S01000_T_1_1_11"].C - D["S01000_T_1_1_12"].C - D["S01000_T_1_1_8"].C);
                // S01000-T-2-1-6:売上金額
                //           -7:返品額
                //           -3:割戻
                //           -8:現金仕入金額
                D["S01000_T_2_1_8"].SS = Convert.ToString(D["S01000_T_2_1_6"].C - D["S01000_T_2_1_7"].C - D["S01000_T_2_1_3"].C);
                // S02000-T-1-1-11:売上金額
                //           -12:返品額
                //            -8:割戻
                //           -13:現金仕入金額
                D["S02000_T_1_1_13"].SS = Convert.ToString(D["S02000_T_1_1_11"].C - D["S02000_T_1_1_12"].C - D["S02000_T_1_1_8"].C);
                // S02000-T-2-1-6:売上金額
                //           -7:返品額
                //           -3:割戻
                //           -8:現金仕入金額
                D["S02000_T_2_1_8"].SS = Convert.ToString(D["S02000_T_2_1_6"].C - D["S02000_T_2_1_7"].C - D["S02000_T_2_1_3"].C);

                // 申告区分
                // K01000-T-1-1-14:修正理由区分
                // "0" → "2"
                // "1" → "3"
                if (D["K01000_T_1_1_14"].S == "0")
                {
                    D["K01000_T_1_1_14"].SS = "2";      // K01000-T-1-1-14:修正理由区分
                    // Code 3 equals what CalculateK01000 derives as the new "2" plus 1, so a later
                    // recalculation keeps it; "3" and 4 match in the same way. Any other value
                    // leaves both fields untouched, so a second run does not shift them again.
                    D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString(3); // X-SHINKOKUKBNkubunCD:申告区分
                }
                else if (D["K01000_T_1_1_14"].S == "1")
                {
                    D["K01000_T_1_1_14"].SS = "3";      // K01000-T-1-1-14:修正理由区分
                    D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString(4); // X-SHINKOKUKBNkubunCD:申告区分
                }


            }
            catch (Exception ex)
            {
                // Callers see one exception type whatever step failed; the original error remains
                // available as the inner exception.
                throw new Lambda.LambdaException("データ変換エラー <ConvertSyusei>", ex);
            }
        }
    }
}
