using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
    /// <summary>
    /// 平成16年改訂版のデータ（Lambda.Legacy.ShohiStorage が読んだもの）の変換。ConvertMain.Henkan が
    /// ConvertMenu を Mappings.xml の BatchMove の前に（番号の項目のまま）、Henkan を後に（新しい項目名で）呼ぶ。
    /// </summary>
    public static class ConvertOld
    {
        /// <summary>
        /// 旧版の申告書の種類（3 番: 1 一般・法人、2 一般・個人、3 簡易・法人、4 簡易・個人）から、申告書のメニューを
        /// 決める項目を作る。K01000_T_1_1_26 は 1 で簡易課税（M03000、S02000）、K01000_T_1_1_28 は 1 で個人。
        /// </summary>
        public static void ConvertMenu(DataManager D)
        {
            int kind = D[3].I;
            D["K01000_T_1_1_26"].SS = (kind == 3 || kind == 4) ? "1" : "0";
            D["K01000_T_1_1_28"].SS = (kind == 2 || kind == 4) ? "1" : "0";
        }

        /// <summary>
        /// 年（yy）を旧版の西暦から平成にする（2004 → 16）。0（未入力）はそのまま。
        /// </summary>
        public static void Henkan(DataManager D)
        {
            foreach (string name in new string[] { "X_KAZEIKIKANFROMyy", "X_KAZEIKIKANTOyy", "X_TEISYUTSUDAYyy", "X_TYUKANKIKANFROMyy", "X_TYUKANKIKANTOyy" })
            {
                if (D[name].C > 1988)
                {
                    D[name].SS = Convert.ToString(D[name].C - 1988);
                }
            }
        }
    }
}
