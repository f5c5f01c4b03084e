/*
 * Wraps one named scalar field of a DataManager; every read and write goes to the manager, so the
 * object holds only the manager and the name. S and C write through the calculation rule, and SS
 * writes regardless of attributes. The static helpers classify an attribute by its hundreds digit
 * alone.
 */
using System;
using System.Globalization;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// DataManager のスカラー項目１つ。値は DataManager.T の IT 表に文字列で持ち、属性は A_項目名 列に持つ。
	/// </summary>
	public class DataItem
	{
		private readonly DataManager dataManager;

		/// <summary>項目名</summary>
		public readonly string Name;

		internal DataItem(DataManager dataManager_, string name_)
		{
			dataManager = dataManager_;
			Name = name_;
		}

		/// <summary>値（文字列）。計算中は上書・入力の属性を持つ項目への書込みを無視する。</summary>
		public string S
		{
			get { return dataManager.GetValue(Name); }
			set { dataManager.SetValue(Name, value, false); }
		}

		/// <summary>値（文字列）を属性にかかわらず設定する（計算の端数処理、変換処理用）。</summary>
		public string SS
		{
			get { return S; }
			set { dataManager.SetValue(Name, value, true); }
		}

		/// <summary>値（数値）。空や数値でない値は 0。</summary>
		public decimal C
		{
			get
			{
				decimal value;
				// Parses with the invariant culture and NumberStyles.Number, so "1,234.5" gives
				// 1234.5, while "" or "abc" gives 0.
				return decimal.TryParse(S, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0m;
			}
			set { dataManager.SetValue(Name, value.ToString(CultureInfo.InvariantCulture), false); }
		}

		/// <summary>値（整数）</summary>
		public int I
		{
			// The cast truncates toward zero: 12.9 gives 12 and -12.9 gives -12.
			get { return (int)C; }
		}

		/// <summary>編集属性</summary>
		public FieldAttribute A
		{
			get { return dataManager.GetAttribute(Name); }
			set { dataManager.SetAttribute(Name, value); }
		}

		/// <summary>選択リスト（ListManager）</summary>
		public DataItemList L
		{
			// Each read builds a new DataItemList holding only the name, so any two instances for
			// one field behave alike.
			get { return new DataItemList(Name); }
		}

		/// <summary>計算の書込みを無視する属性（上書・入力）か</summary>
		public static bool IsKept(FieldAttribute attribute_)
		{
			// Only the hundreds digit counts: a value of 305 gives role 3 (kept) and 99 gives role
			// 0 (not kept).
			int role = (int)attribute_ / 100;
			return role == 2 || role == 3;
		}

		/// <summary>画面で入力できない属性（計算・対象外）か</summary>
		public static bool IsReadOnly(FieldAttribute attribute_)
		{
			int role = (int)attribute_ / 100;
			return role == 1 || role == 4;
		}

		/// <summary>画面に出さない属性（対象外）か</summary>
		public static bool IsHidden(FieldAttribute attribute_)
		{
			return (int)attribute_ / 100 == 4;
		}
	}
}
