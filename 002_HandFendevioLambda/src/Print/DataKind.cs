namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 描画レコードのデータの取り出し先。
	/// </summary>
	public enum DataKind
	{
		/// <summary>DataManager の項目の文字列（X_NOZEISHANM など）</summary>
		基本情報,
		/// <summary>明細表の行（H06000_D_1_C24 → DataRows[0][行]["C24"]）</summary>
		データベース,
		/// <summary>DataManager の項目（K01000_T_1_1_14 など）。金額・数値は C、他は S</summary>
		非データベース,
		/// <summary>DataSet の行の列（DATLST_NO → DataRows[0][行]["NO"]）、PRINT_CurPageNo などのページ番号</summary>
		DataSet,
		/// <summary>DrawClass.GetXMLData が返す値</summary>
		XML,
	}
}
