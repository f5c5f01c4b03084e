using System;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 計算マネージャ。データの変更で Execute を、再計算で AllExecute を呼ぶ。
	/// 計算中の書込みで次の計算は起きず、計算の後に DataManager.DataChange が起きる。
	/// </summary>
	public class CalcManager
	{
		protected DataManager D;

		/// <summary>計算で出すメッセージ（FormMainBase が設定する）</summary>
		public MessageManager MessageMan { get; set; }

		public CalcManager(DataManager dataManager_)
		{
			D = dataManager_;
			D.ItemChanged += DataManager_ItemChanged;
		}

		private void DataManager_ItemChanged(object sender, EventArgs e)
		{
			if (!D.AllCalculate) return;
			D.Calculate(delegate { Execute(sender, e); });
		}

		/// <summary>全ての計算を実行する（再計算）</summary>
		public void Recalculate()
		{
			D.Calculate(delegate { AllExecute(EventArgs.Empty); });
		}

		/// <summary>変更された項目以降の計算</summary>
		public virtual void Execute(object sender_, EventArgs eventArgs_)
		{
		}

		/// <summary>全ての計算</summary>
		public virtual void AllExecute(EventArgs eventArgs_)
		{
		}
	}
}
