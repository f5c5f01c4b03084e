namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 項目の編集属性。値の百の位が役割を表す。
	///   0    未指定: 画面のセル定義に従う（入力セルは入力、計算セルは計算）
	///   1xx  計算: 計算が値を書き、画面では入力できない（上書計算は F9 で上書入力になる）
	///   2xx  上書: 利用者の値を残し、計算の書込みを無視する（上書入力は F9 で上書計算に戻る）
	///   3xx  入力: 画面で入力し、計算の書込みを無視する
	///   4xx  対象外: 画面に出さず、計算の書込みはそのまま通す（計算がクリアする）
	/// 役割が同じでも、コードが同じ値であることを示すもの（Lock と Auto）以外は別の値を持つ。
	/// データファイルと明細表の A_ 列には int で保存する。
	/// </summary>
	public enum FieldAttribute
	{
		未指定 = 0,

		上書計算 = 100,
		Disable = 101,
		READONLY = 102,
		入力不可項目 = 103,
		Skip = 104,
		AZィ = 105,
		NonEntry = 106,
		DefaultPreserve = 107,
		PROTECTED = 108,
		DENY = 109,
		CZ = 110,
		/// <summary>S02000 が付けたチェック欄を PrintShinkoku が Auto として印刷する。</summary>
		Lock = 111,
		Auto = 111,
		Hosei = 112,
		HoseiMinus = 113,

		上書入力 = 200,
		MODIFIED = 201,
		ReadOnly = 202,
		計算項目 = 203,
		AV63 = 204,
		Modify = 205,
		Preserve = 206,
		DISABLED = 207,
		INPUT = 208,

		Enable = 300,
		ENABLE = 301,
		Regular = 302,
		NONMODIFIABLE = 303,
		TEXT = 304,
		編集可能項目 = 305,
		Normal = 306,
		AC = 307,
		Unlock = 308,
		Protect = 309,
		NotUsed = 310,

		Hidden = 400,
		PROTECT = 401,
		CC = 402,
		講明ロック = 403,
		Unchangeable = 404,
	}
}
