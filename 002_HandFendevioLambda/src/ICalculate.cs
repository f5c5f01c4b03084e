/*
 * Contract for per-form calculation classes: FormName identifies the form, and Calculate works on
 * the shared DataManager.
 */
using System;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 帳票ごとの計算クラス
	/// </summary>
	public interface ICalculate
	{
		/// <summary>帳票ID（項目名・明細表名の先頭６文字）</summary>
		string FormName { get; }

		void Calculate(DataManager D, EventArgs eventArgs_);
	}
}
