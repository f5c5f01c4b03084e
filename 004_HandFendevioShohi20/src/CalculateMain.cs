/*
 * Runs a fixed sequence of per-form calculators against a DataManager, either in full or from the
 * touched form onward. The constructor fills one static list. Some calculator types appear two or
 * three times, so their Calculate runs again after the steps between them. Execute maps the
 * incoming event to a six-character form id, finds the first calculator with that FormName, and
 * runs it and every later entry. The two AllExecute methods run the whole list. Because the list
 * is static, the most recently constructed instance sets the order for every caller, including the
 * static AllExecute.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
    /// <summary>
    /// 起動時のメイン計算処理
    /// </summary>
    public class CalculateMain : CalcManager
    {
        /// <summary>
        /// 全ての計算メソッドを実行する(Otherに渡した時専用)
        /// </summary>
        public static void AllExecute(DataManager D, EventArgs eventArgs_)
        {
            // Uses the static list, so it runs nothing until some CalculateMain has been
            // constructed. It works on the D passed in, while the instance methods use the
            // inherited D.
            foreach (ICalculate calc in calculateOrder)
            {
                calc.Calculate(D, eventArgs_);
            }
        }

        /// <summary>
        /// 計算クラスの初期化
        /// </summary>
        public CalculateMain(DataManager dataManager_)
            : base(dataManager_)
        {
            // An exception while building the list is swallowed. calculateOrder then holds only
            // the calculators added before the failure.
            try
            {
                // The list is static, so without this Clear a second construction would append a
                // second copy of the whole sequence.
                calculateOrder.Clear();
                // 計算順序はここで厳密に制御する
                // ※仮想計算を使用した計算では
                // ①計算対象の伝票の計算メソッドを呼び元メソッドなどから呼出し
                // ②対象以外の伝票が表示用データを持たず、ワークテーブルの内容をフォーカスが行かない限り
                //   コピーしない設計のため
                // <--基本計算-->
                calculateOrder.Add(new CalculateK01000());				// 消費税率
                calculateOrder.Add(new CalculateM06000());				// 勘定科目内訳書
                calculateOrder.Add(new CalculateM07000());				// 勘定科目内訳書
                calculateOrder.Add(new CalculateM08000());				// 棚卸資産の調書
                calculateOrder.Add(new CalculateM09000());				// 固定資産の種類等の調書
                calculateOrder.Add(new CalculateM10000());				// 固定資産の種類等の調書
                calculateOrder.Add(new CalculateM11000());				// 減価償却資産の償却方法
                calculateOrder.Add(new CalculateM12000());				// 繰延資産の償却額の計算
                calculateOrder.Add(new CalculateM13000());				// 減価償却資産の償却額の計算 〔特別償却額付表(６)〕
                calculateOrder.Add(new CalculateM14000());				// 減価償却資産の償却額の計算 〔特別償却額付表(７)〕
                // CalculateS01000 is also added again after CalculateH01000. Execute takes the
                // first match, so an edit on its form restarts at this earlier entry.
                calculateOrder.Add(new CalculateS01000());				// 科目集計
                calculateOrder.Add(new CalculateM01000());				// 帳簿価額手入力
                calculateOrder.Add(new CalculateH02000());				// 棚卸資産の調書(自動)
                calculateOrder.Add(new CalculateH02200());				// 棚卸資産の調書(計算)
                calculateOrder.Add(new CalculateM02000());				// 棚卸資産の調書(手入力)
                // CalculateH02000 and CalculateH02200 are added a second time here, so both run
                // again after CalculateM02000.
                calculateOrder.Add(new CalculateH02000());				// 棚卸資産の調書(自動)
                calculateOrder.Add(new CalculateH02200());				// 棚卸資産の調書(計算)
                calculateOrder.Add(new CalculateH01000());				// 固定資産の調書(自動)
                calculateOrder.Add(new CalculateS01000());				// 科目集計（２回目）
                // CalculateS02000 appears three times in the list: here, after CalculateM03000,
                // and after the second CalculateH04000.
                calculateOrder.Add(new CalculateS02000());				// 圧縮
                calculateOrder.Add(new CalculateM03000());				// 固定資産の調書(手入力)
                calculateOrder.Add(new CalculateS02000());				// 圧縮（２回目）
                calculateOrder.Add(new CalculateH04000());				// 減価償却資産の償却額の計算(自動)
                calculateOrder.Add(new CalculateH05000());				// 減価償却資産の償却額の計算（計算）
                calculateOrder.Add(new CalculateH05200());				// 減価償却資産の償却額の計算（一時金）
                // Second CalculateH04000 entry, so it runs again after CalculateH05000 and
                // CalculateH05200.
                calculateOrder.Add(new CalculateH04000());				// 減価償却資産の償却額の計算(自動)
                calculateOrder.Add(new CalculateS02000());				// 圧縮（３回目）
                calculateOrder.Add(new CalculateM04000());				// 減価償却資産の償却額の計算(手入力)
                calculateOrder.Add(new CalculateM05000());				// 繰延資産の償却額の計算(手入力)
                calculateOrder.Add(new CalculateKZKIHO());				// 既登録公益法人による寄附金の損金算入の特例
                calculateOrder.Add(new CalculateKZDAIR());				// 役員の給与等の損金不算入等
                calculateOrder.Add(new CalculateKZTMP1());				// 別表４一括チェック
                calculateOrder.Add(new CalculateKZTMP2());				// 別表１(一)一括チェック
                calculateOrder.Add(new CalculateDKIHON());				// 基本情報チェック
                calculateOrder.Add(new CalculateT01000());				// 内訳書等
                calculateOrder.Add(new CalculateT02000());				// 租税公課等の納付状況の明細書
                calculateOrder.Add(new CalculateT03000());				// 租税公課等の納付状況の明細書
                calculateOrder.Add(new CalculateT04000());				// 租税公課等の納付状況の明細書
                calculateOrder.Add(new CalculateT05000());				// 租税公課等の納付状況の明細書
                calculateOrder.Add(new CalculateT06000());				// 租税公課等の納付状況の明細書
                calculateOrder.Add(new CalculateT07000());				// 国外支配株主等に係る負債の利子税の損金不算入の規定の適用を受ける法人の明細書
                calculateOrder.Add(new CalculateT08000());				// 組合等損失額の損金不算入額の計算に関する明細書
                calculateOrder.Add(new CalculateT10200());				// 特定資産に係る譲渡等損失額の損金不算入に関する明細書
                calculateOrder.Add(new CalculateT11000());				// 貸倒引当金の計算に関する明細書
                calculateOrder.Add(new CalculateT12000());				// 特別勘定等の損金算入の計算に関する明細書(比例)
                calculateOrder.Add(new CalculateT13000());				// 特別勘定等の損金算入の計算に関する明細書(割合)
                calculateOrder.Add(new CalculateT14000());				// 過大役員報酬等の損金不算入額の全額を一時に損金経理した場合の益金算入額の計算に関する明細書
                calculateOrder.Add(new CalculateT22000());				// 引継対象額に関する明細書
                calculateOrder.Add(new CalculateT23000());				// 修正申告書に係る所得金額等又は欠損金額の変更等に関する明細書
                calculateOrder.Add(new CalculateT24000());				// 附属明細書
                calculateOrder.Add(new CalculateT25000());				// 附属明細書
                calculateOrder.Add(new CalculateT29000());				// 地方法人税の計算
                calculateOrder.Add(new CalculateT30000());				// 通算対象欠損等金額の控除額等の計算に関する明細書
                calculateOrder.Add(new CalculateT31000());				// 通算対象欠損等金額・超過不足額の繰越控除等の計算に関する明細書(全期用)
                calculateOrder.Add(new CalculateT32000());				// 通算対象欠損等金額・超過不足額の繰越控除等の計算に関する明細書(特定期用)
                calculateOrder.Add(new CalculateT33000());				// 時価評価資産の譲渡損益等に関する明細書
                calculateOrder.Add(new CalculateT34000());				// 欠損金の損金算入等に関する明細書

                // Last entry, so whenever Execute finds a start form, the run ends with this
                // calculator.
                calculateOrder.Add(new CalculateH06000());				// 勘定科目内訳書兼、棚卸資産調書
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 触ったフィールド以下を全て再計算する
        /// </summary>
        public override void Execute(object sender_, EventArgs eventArgs_)
        {
            // 触ったフィールドが所属するフォーム
            string sttIdForm = "";
            // Only these three event types yield a form id. Any other type leaves sttIdForm empty.
            if (eventArgs_ is DataItemEventArgs)
            {
                // Field names starting with X_ are mapped to K01000 instead of their own prefix.
                // The search below then looks for a calculator with that FormName.
                if ((eventArgs_ as DataItemEventArgs).fieldName.StartsWith("X_"))
                {
                    sttIdForm = "K01000";
                }
                else
                {
                    // The first six characters are the form id; for example, M09000_T_2_5_1 gives
                    // M09000. A name shorter than six characters makes Substring throw.
                    sttIdForm = (eventArgs_ as DataItemEventArgs).fieldName.Substring(0, 6);
                }
            }
            else if (eventArgs_ is DataColumnChangeEventArgs)
            {
                // For column and row changes, the id comes from the first six characters of the
                // table name instead.
                sttIdForm = (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName.Substring(0, 6);
            }
            else if (eventArgs_ is DataRowChangeEventArgs)
            {
                sttIdForm = (eventArgs_ as DataRowChangeEventArgs).Row.Table.TableName.Substring(0, 6);
            }

            // 触ったフォームを探す
            int sttOrderIndex = int.MaxValue;
            for (int i = 0; i < calculateOrder.Count; i++)
            {
                if (sttIdForm == calculateOrder[i].FormName)
                {
                    sttOrderIndex = i;
                    // Stopping at the first match means a calculator listed more than once
                    // restarts from its earliest position.
                    break;
                }
            }

            // 触られたフォーム以下を全て再計算する
            for (int ix = sttOrderIndex; ix < calculateOrder.Count; ix++)
            {
                // Every later calculator runs whether or not its inputs changed, because the list
                // carries no dependency information beyond its order.
                calculateOrder[ix].Calculate(D, eventArgs_);
            }
        }

        /// <summary>
        /// 全ての計算メソッドを実行する
        /// </summary>
        public override void AllExecute(EventArgs eventArgs_)
        {
            // Same loop as the static AllExecute, but on the inherited D rather than a passed-in
            // one.
            foreach (ICalculate calc in calculateOrder)
            {
                calc.Calculate(D, eventArgs_);
            }
        }




        #region リスト関連処理　順番制御





        /// <summary>
        /// 新規登録していないリストからデータ選択時
        /// </summary>
        public static string GetListName(
            DataManager D,
            string fieldName_,
            DataRow row_,
            ref bool isDenshi_
            )
        {
            // Returns string.Empty for every input and never assigns isDenshi_, so the caller's
            // value is kept.
            string name = string.Empty;

            return name;
        }
        #endregion

        #region リスト関連処理　順番制御
        /// <summary>
        /// リスト削除前処理　順番制御
        /// </summary>
        public static bool ListDeleteClickAfter(
            DataManager D,
            string fieldName_,
            string deleteItem_)
        {
            // Returns true for any field and item; D, fieldName_ and deleteItem_ are not read.
            return true;
        }
        #endregion

        /// <summary>
        /// Static, so it is shared by every instance and by the static AllExecute, and each
        /// constructor call rebuilds it.
        /// </summary>
        private static List<ICalculate> calculateOrder = new List<ICalculate>();

    }
}
