/*
 * Applies the K01000 rules to the shared field store D. It derives the filing-category code, then
 * chooses field attributes and name mappings by whether K01000_T_1_1_28 is 0, and opens or locks
 * the interim-period date fields by category. It zeroes the locked date fields, sets each era code
 * to 4 when its year is non-zero and to 0 otherwise, and resets K01000_T_1_1_26 to "0" when
 * K01000_T_1_1_25 exceeds a limit chosen by the period start date. Later steps read values written
 * earlier in the same call, so the order of the steps matters.
 */
using System;

namespace Hand.Fendevio.Shohi20
{
    // K01000
    public class CalculateK01000 : Lambda.ICalculate
    {
        public string FormName
        {
            get { return "K01000"; }
        }

        /// <summary>
        /// The category code is K01000_T_1_1_14 plus 1, so 0 gives 1 and 2 gives 3. Codes 1 and 3
        /// lock the interim-period fields below, and every other code opens them.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            // 申告区分
            D["X_SHINKOKUKBNkubunCD"].C = D["K01000_T_1_1_14"].C + 1;

            // K01000-T-1-1-28が0（法人型）の場合
            if (D["K01000_T_1_1_28"].C == 0)     
            {
                // 書き込み不可
                D["K01000_T_1_1_29"].A = Lambda.FieldAttribute.NonEntry;
                // The value is zeroed together with the NonEntry attribute, so no value stays in a
                // field that cannot be entered; the other branch keeps the value as it is.
                D["K01000_T_1_1_29"].C = 0;
            }
            else
            {
                // 書き込み可能
                D["K01000_T_1_1_29"].A = Lambda.FieldAttribute.Protect;
            }

            // K01000-T-1-1-28が0（法人型）の場合
            if (D["K01000_T_1_1_28"].C == 0)
            {
                // Each branch writes all six X_ name fields, so nothing set under the other type
                // remains. Here the trade-name fields are emptied and the representative fields
                // are filled.
                D["X_NOZEISHAYAGOKN"].S = "";
                D["X_NOZEISHAYAGO"].S = "";
                D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_8"].S;  // K01000-T-1-1-8:事業者名（フリガナ）を納税者本人フリガナに設定
                D["X_NOZEISHANM"].S = D["K01000_T_1_1_9"].S;     // K01000-T-1-1-9:事業者名を納税者本人に設定
                D["X_DAIHYONMKN"].S = D["K01000_T_1_1_11"].S;   // K01000-T-1-1-11:代表者氏名（フリガナ）を代表者本人フリガナに設定
                D["X_DAIHYONM"].S = D["K01000_T_1_1_12"].S;      // K01000-T-1-1-12:代表者氏名を代表者本人に設定
            }
            else
            {
                // K01000-T-1-1-28が0以外（個人型）の場合
                D["X_NOZEISHAYAGOKN"].S = D["K01000_T_1_1_8"].S; // K01000-T-1-1-8:事業者名（フリガナ）を納税者本人（屋号）フリガナに設定
                D["X_NOZEISHAYAGO"].S = D["K01000_T_1_1_9"].S;   // K01000-T-1-1-9:事業者名を納税者本人（屋号）に設定
                D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_11"].S;  // K01000-T-1-1-11:代表者氏名（フリガナ）を納税者本人フリガナに設定
                D["X_NOZEISHANM"].S = D["K01000_T_1_1_12"].S;    // K01000-T-1-1-12:代表者氏名を納税者本人に設定

                // These are emptied because, in this branch, the representative name already goes
                // into the taxpayer name fields.
                D["X_DAIHYONMKN"].S = "";
                D["X_DAIHYONM"].S = "";
            }

            // 中間納付対象期間
            // 申告区分により以下の処理を行う。中間納付税額のある申告書を提出する場合には、入力は必要となります
            if (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 3)
            {
                // 年月日入力を不可にする
                D["X_TYUKANKIKANFROMyy"].A = Lambda.FieldAttribute.NonEntry;
                D["X_TYUKANKIKANFROMmm"].A = Lambda.FieldAttribute.NonEntry;
                D["X_TYUKANKIKANFROMdd"].A = Lambda.FieldAttribute.NonEntry;
                D["X_TYUKANKIKANTOyy"].A = Lambda.FieldAttribute.NonEntry;
                D["X_TYUKANKIKANTOmm"].A = Lambda.FieldAttribute.NonEntry;
                D["X_TYUKANKIKANTOdd"].A = Lambda.FieldAttribute.NonEntry;
            }
            else
            {
                // 年月日入力を可能にする
                D["X_TYUKANKIKANFROMyy"].A = Lambda.FieldAttribute.Protect;
                D["X_TYUKANKIKANFROMmm"].A = Lambda.FieldAttribute.Protect;
                D["X_TYUKANKIKANFROMdd"].A = Lambda.FieldAttribute.Protect;
                D["X_TYUKANKIKANTOyy"].A = Lambda.FieldAttribute.Protect;
                D["X_TYUKANKIKANTOmm"].A = Lambda.FieldAttribute.Protect;
                D["X_TYUKANKIKANTOdd"].A = Lambda.FieldAttribute.Protect;
            }

            /***** 事業年度 *****/
            // 開始(自)　　X-KAZEIKIKANFROMera:和暦
            D["X_KAZEIKIKANFROMera"].C = D["X_KAZEIKIKANFROMyy"].C != 0 ? 4 : 0;
            // 終了(至)　　X-KAZEIKIKANTOera:和暦
            D["X_KAZEIKIKANTOera"].C = D["X_KAZEIKIKANTOyy"].C != 0 ? 4 : 0;

            /***** 中間申告対象期間 *****/
            // 入力不可の場合必要でないため、0クリアする
            if (D["X_TYUKANKIKANFROMyy"].A != Lambda.FieldAttribute.Protect)
            {
                // This check must come after the attribute step above, which it reads. Any
                // attribute other than Protect, such as NonEntry, counts as locked, and the value
                // is zeroed.
                D["X_TYUKANKIKANFROMyy"].C = 0;
            }
            if (D["X_TYUKANKIKANFROMmm"].A != Lambda.FieldAttribute.Protect)
            {
                D["X_TYUKANKIKANFROMmm"].C = 0;
            }            
            if (D["X_TYUKANKIKANFROMdd"].A != Lambda.FieldAttribute.Protect)
            {
                D["X_TYUKANKIKANFROMdd"].C = 0;
            }
            if (D["X_TYUKANKIKANTOyy"].A != Lambda.FieldAttribute.Protect)
            {
                D["X_TYUKANKIKANTOyy"].C = 0;
            }
            if (D["X_TYUKANKIKANTOmm"].A != Lambda.FieldAttribute.Protect)
            {
                D["X_TYUKANKIKANTOmm"].C = 0;
            }
            if (D["X_TYUKANKIKANTOdd"].A != Lambda.FieldAttribute.Protect)
            {
                D["X_TYUKANKIKANTOdd"].C = 0;
            }

            // 開始(自)　　X-TYUKANKIKANFROMera:和暦
            D["X_TYUKANKIKANFROMera"].C = D["X_TYUKANKIKANFROMyy"].C != 0 ? 4 : 0;
            // This runs after the zeroing, so a locked period always gets era 0; a non-zero year,
            // such as 5, gives 4.
            D["X_TYUKANKIKANTOera"].C = D["X_TYUKANKIKANTOyy"].C != 0 ? 4 : 0;

            /***** 提出日 *****/
            D["X_TEISYUTSUDAYera"].C = D["X_TEISYUTSUDAYyy"].C != 0 ? 4 : 0;

            /***** 資本金の額による判定 *****/
            // 課税期間開始の年が15以下、または年が16かつ月が3以下
            if (D["X_KAZEIKIKANFROMyy"].C <= 15 || (D["X_KAZEIKIKANFROMyy"].C == 16 && D["X_KAZEIKIKANFROMmm"].C <= 3))
            {
                // 資本金の額が2億円超
                if (D["K01000_T_1_1_25"].C > 200000000)
                {
                    // The limit is 200,000,000 when the start year is 15 or less (zero included),
                    // or when the year is 16 and the month is 3 or less; otherwise it is
                    // 50,000,000. For example, year 16, month 4 with 100,000,000 sets "0", while
                    // month 3 leaves the field unchanged.
                    D["K01000_T_1_1_26"].SS = "0";
                }
            }
            else
            {
                // 資本金の額が5,000万円超
                if (D["K01000_T_1_1_25"].C > 50000000)
                {
                    D["K01000_T_1_1_26"].SS = "0";
                }
            }

            /*****
             * 課税計算に使用する個人／法人区別を保存
             *  [K01000-T-1-1-28]が0の場合　法人型
             *  [K01000-T-1-1-28]が1の場合　個人型
            *****/
            D["X_HOJINKOJINKUBUN"].C = D["K01000_T_1_1_28"].C;
        }
    }
}
