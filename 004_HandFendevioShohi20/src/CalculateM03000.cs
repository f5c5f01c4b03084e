/*
 * Calculates form M03000 in one pass over the shared DataManager D. It sets a flag cell from one
 * cell of S02000 and one of K01000, and switches the row 2 cells between Normal, Protect and Skip
 * according to another K01000 cell. It then clears the odd-numbered input cells of rows 2_1 and
 * 2_2 and derives row totals and per-column differences. The numeric value of M03000_T_1_1_1
 * decides whether amounts are divided by 1.03 or 1.05 and floored, or used as entered. Every
 * result is written back into D, so the steps must keep their order: row totals first, then the
 * row 2_3 cells that read them.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20 {
    /// <summary>
    /// 計算区分Ⅱ適用表の集計処理
    /// </summary>
    public class CalculateM03000 : ICalculate {

        /// <summary>
        /// Returns the form code that also prefixes every cell key this class writes.
        /// </summary>
        public string FormName {
            get {
                return "M03000";
            }
        }

        /// <summary>
        /// Reads cells of forms S02000 and K01000 from D, so those must already hold their values;
        /// eventArgs_ is not used here.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_) {

            // The flag is only set here, never cleared; when neither condition holds,
            // M03000_T_1_1_1 keeps whatever value it held before this run.
            if (D["S02000_T_3_1_5"].C == 0 || D["K01000_T_1_1_29"].C == 1) { //申請対象法人が３月決算法人である場合
                D["M03000_T_1_1_1"].SS = "1";
            }

            // 申請対象法人が令和2年9月までの間に開始する課税資産の譲渡等、課税仕入れ等及び保税地域からの引取りに係る課税貨物に適用される税率及び控除率の特例規定の適用対象となる場合
            if (D["K01000_T_1_1_27"].C == 1) {
                // 特二計１項目が対象となる場合
                SetFieldAttribute(D["M03000_T_2_1_1"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_1_3"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_1_5"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_1_7"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_1_9"], FieldAttribute.Normal);
                // 特二計２項目が対象となる場合
                SetFieldAttribute(D["M03000_T_2_2_1"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_2_3"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_2_5"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_2_7"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_2_9"], FieldAttribute.Normal);
                // 特二計項目が対象となる場合
                SetFieldAttribute(D["M03000_T_2_1_11"], FieldAttribute.Normal);
                // The total and difference cells become Normal as well, which also replaces a
                // Hidden attribute, since SetFieldAttribute keeps Hidden only against Skip.
                SetFieldAttribute(D["M03000_T_2_2_11"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_3_1"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_3_3"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_3_5"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_3_7"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_3_9"], FieldAttribute.Normal);
                SetFieldAttribute(D["M03000_T_2_3_11"], FieldAttribute.Normal);
            } else {
                // 特二計１項目が対象とならない場合
                SetFieldAttribute(D["M03000_T_2_1_1"], FieldAttribute.Protect); 
                SetFieldAttribute(D["M03000_T_2_1_3"], FieldAttribute.Protect); 
                SetFieldAttribute(D["M03000_T_2_1_5"], FieldAttribute.Protect); 
                SetFieldAttribute(D["M03000_T_2_1_7"], FieldAttribute.Protect); 
                SetFieldAttribute(D["M03000_T_2_1_9"], FieldAttribute.Protect); 
                // 特二計２項目が対象とならない場合
                SetFieldAttribute(D["M03000_T_2_2_1"], FieldAttribute.Protect); 
                SetFieldAttribute(D["M03000_T_2_2_3"], FieldAttribute.Protect); 
                SetFieldAttribute(D["M03000_T_2_2_5"], FieldAttribute.Protect); 
                SetFieldAttribute(D["M03000_T_2_2_7"], FieldAttribute.Protect); 
                SetFieldAttribute(D["M03000_T_2_2_9"], FieldAttribute.Protect); 
                // 特二計項目が対象とならない場合
                SetFieldAttribute(D["M03000_T_2_1_11"], FieldAttribute.Skip); 
                // Totals and differences become Skip rather than Protect; a cell that is already
                // Hidden stays Hidden.
                SetFieldAttribute(D["M03000_T_2_2_11"], FieldAttribute.Skip); 
                SetFieldAttribute(D["M03000_T_2_3_1"], FieldAttribute.Skip); 
                SetFieldAttribute(D["M03000_T_2_3_3"], FieldAttribute.Skip); 
                SetFieldAttribute(D["M03000_T_2_3_5"], FieldAttribute.Skip); 
                SetFieldAttribute(D["M03000_T_2_3_7"], FieldAttribute.Skip); 
                SetFieldAttribute(D["M03000_T_2_3_9"], FieldAttribute.Skip); 
                SetFieldAttribute(D["M03000_T_2_3_11"], FieldAttribute.Skip); 

            }


            // ----------------------------------------------------------------------------------
            // 課税資産の譲渡等に係る消費税額の計算上減算する金額に係る明細書
            // ----------------------------------------------------------------------------------
            // 値下げ・値引き・返品・割戻しのみに適用される税率分
            D["M03000_T_2_1_1"].C = 0;
            // Together with the line above, the odd-numbered cells of rows 2_1 and 2_2 are cleared
            // on every run, before the totals below read them; the even-numbered cells keep their
            // values.
            D["M03000_T_2_1_3"].C = 0;
            D["M03000_T_2_1_5"].C = 0;
            D["M03000_T_2_1_7"].C = 0;
            D["M03000_T_2_1_9"].C = 0;
            // 適用期間を経過したことにより税率が変更されたものとみなされる税率分
            D["M03000_T_2_2_1"].C = 0;
            D["M03000_T_2_2_3"].C = 0;
            D["M03000_T_2_2_5"].C = 0;
            D["M03000_T_2_2_7"].C = 0;
            D["M03000_T_2_2_9"].C = 0;
            // 特別税額控除に係る再計算の特例規定が適用される場合の再計算に伴い減額調整を行うもの
            D["M03000_T_2_1_11"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor((D["M03000_T_2_1_1"].C + D["M03000_T_2_1_3"].C + D["M03000_T_2_1_5"].C + D["M03000_T_2_1_7"].C + D["M03000_T_2_1_9"].C) / 1.03M) : (D["M03000_T_2_1_1"].C + D["M03000_T_2_1_3"].C + D["M03000_T_2_1_5"].C + D["M03000_T_2_1_7"].C + D["M03000_T_2_1_9"].C);
            // Even-numbered cells 2 to 10 form a separate total with divisor 1.05, so a sum of
            // 2,100 gives 2,000 when the flag is 0.
            D["M03000_T_2_1_12"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor((D["M03000_T_2_1_2"].C + D["M03000_T_2_1_4"].C + D["M03000_T_2_1_6"].C + D["M03000_T_2_1_8"].C + D["M03000_T_2_1_10"].C) / 1.05M) : (D["M03000_T_2_1_2"].C + D["M03000_T_2_1_4"].C + D["M03000_T_2_1_6"].C + D["M03000_T_2_1_8"].C + D["M03000_T_2_1_10"].C);
            D["M03000_T_2_2_11"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor((D["M03000_T_2_2_1"].C + D["M03000_T_2_2_3"].C + D["M03000_T_2_2_5"].C + D["M03000_T_2_2_7"].C + D["M03000_T_2_2_9"].C) / 1.03M) : (D["M03000_T_2_2_1"].C + D["M03000_T_2_2_3"].C + D["M03000_T_2_2_5"].C + D["M03000_T_2_2_7"].C + D["M03000_T_2_2_9"].C);
            D["M03000_T_2_2_12"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor((D["M03000_T_2_2_2"].C + D["M03000_T_2_2_4"].C + D["M03000_T_2_2_6"].C + D["M03000_T_2_2_8"].C + D["M03000_T_2_2_10"].C) / 1.05M) : (D["M03000_T_2_2_2"].C + D["M03000_T_2_2_4"].C + D["M03000_T_2_2_6"].C + D["M03000_T_2_2_8"].C + D["M03000_T_2_2_10"].C);

            // 上記の差額
            D["M03000_T_2_3_1"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor(D["M03000_T_2_1_1"].C / 1.03M) - Math.Floor(D["M03000_T_2_2_1"].C / 1.03M) : (D["M03000_T_2_1_1"].C - D["M03000_T_2_2_1"].C);
            D["M03000_T_2_3_2"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor(D["M03000_T_2_1_2"].C / 1.05M) - Math.Floor(D["M03000_T_2_2_2"].C / 1.05M) : (D["M03000_T_2_1_2"].C - D["M03000_T_2_2_2"].C);
            D["M03000_T_2_3_3"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor(D["M03000_T_2_1_3"].C / 1.03M) - Math.Floor(D["M03000_T_2_2_3"].C / 1.03M) : (D["M03000_T_2_1_3"].C - D["M03000_T_2_2_3"].C);
            D["M03000_T_2_3_4"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor(D["M03000_T_2_1_4"].C / 1.05M) - Math.Floor(D["M03000_T_2_2_4"].C / 1.05M) : (D["M03000_T_2_1_4"].C - D["M03000_T_2_2_4"].C);
            D["M03000_T_2_3_5"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor(D["M03000_T_2_1_5"].C / 1.03M) - Math.Floor(D["M03000_T_2_2_5"].C / 1.03M) : (D["M03000_T_2_1_5"].C - D["M03000_T_2_2_5"].C);
            D["M03000_T_2_3_6"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor(D["M03000_T_2_1_6"].C / 1.05M) - Math.Floor(D["M03000_T_2_2_6"].C / 1.05M) : (D["M03000_T_2_1_6"].C - D["M03000_T_2_2_6"].C);
            D["M03000_T_2_3_7"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor(D["M03000_T_2_1_7"].C / 1.03M) - Math.Floor(D["M03000_T_2_2_7"].C / 1.03M) : (D["M03000_T_2_1_7"].C - D["M03000_T_2_2_7"].C);
            D["M03000_T_2_3_8"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor(D["M03000_T_2_1_8"].C / 1.05M) - Math.Floor(D["M03000_T_2_2_8"].C / 1.05M) : (D["M03000_T_2_1_8"].C - D["M03000_T_2_2_8"].C);
            D["M03000_T_2_3_9"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor(D["M03000_T_2_1_9"].C / 1.03M) - Math.Floor(D["M03000_T_2_2_9"].C / 1.03M) : (D["M03000_T_2_1_9"].C - D["M03000_T_2_2_9"].C);
            D["M03000_T_2_3_10"].C = D["M03000_T_1_1_1"].C == 0 ? Math.Floor(D["M03000_T_2_1_10"].C / 1.05M) - Math.Floor(D["M03000_T_2_2_10"].C / 1.05M) : (D["M03000_T_2_1_10"].C - D["M03000_T_2_2_10"].C);
            // 特別税額控除に係る再計算の特例規定が適用される場合の再計算に伴い減額調整を行うもの（合計）
            D["M03000_T_2_3_11"].C = D["M03000_T_2_1_11"].C - D["M03000_T_2_2_11"].C;
            D["M03000_T_2_3_12"].C = D["M03000_T_2_1_12"].C - D["M03000_T_2_2_12"].C;
        }

        /// <summary>
        /// Applies an attribute to one cell with one exception: a Hidden cell asked to become Skip
        /// stays Hidden, while Normal or Protect overwrite any attribute, Hidden included.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_) {
            if (Item_.A == FieldAttribute.Hidden && Value_ == FieldAttribute.Skip)
                return;
            else {
                Item_.A = Value_;
            }
        }
    }
}
