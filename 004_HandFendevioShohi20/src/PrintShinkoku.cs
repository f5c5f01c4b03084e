/*
 * Builds a print job for one form ID by adding a single DrawShinkoku to the base drawing list.
 * That drawer hooks JyokenPrint and Zero onto events of the base drawing class, so field-level
 * decisions happen in callbacks rather than through direct calls. JyokenPrint gets each output
 * record by reference and may rewrite its text, shift its range, change its alignment or set
 * IsPrint, reading other fields from the DataManager by key. The public flags IsChukanNofu and
 * IsKubun are read inside JyokenPrint, so they only take effect if set before drawing runs.
 */
using System;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Windows.Forms;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// Shohi20 の帳票印刷関連クラス群
	/// </summary>
	class PrintShinkoku : PrintClass
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_">帳票ID</param>
		/// <param name="dm_">入力条件クラス</param>
		public PrintShinkoku( string id_, DataManager dm_ ) : base( id_, dm_)
		{
			// The same id_ and DataManager go to both the base and the drawer, so the handlers
			// read the same input data that the job was built with.
			drawClasses.Add( new DrawShinkoku( id_, PrintShohi.PRINTDATADLL, dm_ ) );
		}

		/// <summary>
		/// 描画クラス
		/// </summary>
		public class DrawShinkoku : DrawClass
		{
			/// <summary>
			/// 是非判定用：中間納付
			/// </summary>
			public bool IsChukanNofu
			{
				get { return isChukanNofu; }
				set { isChukanNofu = value; }
			}

			/// <summary>
			/// 是非判定用：区分
			/// </summary>
			public bool IsKubun
			{
				get { return isKubun; }
				set { isKubun = value; }
			}

			/// <summary>
			/// Both flags default to true, so the fields they control print unless a caller turns
			/// them off.
			/// </summary>
			private bool isChukanNofu = true;
			private bool isKubun = true;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="id_">帳票ID</param>
			/// <param name="printdll_">印刷ライブラリ名</param>
			/// <param name="dm_">入力条件クラス</param>
			public DrawShinkoku( string id_, string printdll_, DataManager dm_ ) : base( id_, printdll_, dm_ )
			{
				// イベント作成
				onJyokenZero += new JyokenZero( Zero );
				// Both handlers are attached once per drawer and are never detached here.
				onJudgeJyoken += new judgeJyoken( JyokenPrint );
				// Only these four IDs get a horizontal margin of -1; every other ID keeps the base
				// margin.
				switch ( id_ )
				{
					case "S01000":
					case "S01000_1":
					case "S02000":
					case "S02000_2":
						base.Margin = new PointF(-1, 0);
						break;
					default:
						break;
				}
			}
			

			/// <summary>
			/// 出力フィールド条件毎処理
			/// </summary> 
			/// <param name="outrec_">出力項目クラス</param>
			/// <param name="dm_">入力条件クラス</param>
			/// <param name="recno_">明細データ行番号</param>
			private void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ )
			{
				int intData;
				
				switch ( ((FieldNameClass)outrec_.FieldName).ToString() )
				{
					case "X_NOZEISHANM":	// 納税者情報
						intData = dm_[ "K01000_T_1_1_28" ].I;		// 納税者拠点
						// A value of 1 shifts the name right by 3.5 font sizes, so a 10pt font
						// moves it 35 units.
						if ( intData.Equals( 1 ) )				// 納税者拠点：支店
						{
							// 印刷場所を調整
							outrec_.Range = new RectangleF( outrec_.Range.X + (outrec_.Font.Size * 3.5f), outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height );
						}
						break;
					case "K01000_T_1_1_14":	// 確定
						// Unknown codes, including "0" or an empty string, fall to the default and
						// print as 確定.
						switch ( outrec_.Text[ 0 ] )
						{
							case "1":	// 中間
								outrec_.Text[ 0 ] = "中間";
								break;
							case "2":	// 修正確定
								outrec_.Text[ 0 ] = "修正確定";
								break;
							case "3":	// 修正中間
								outrec_.Text[ 0 ] = "修正中間";
								break;
							default:	// 確定
								outrec_.Text[ 0 ] = "確定";
								break;
						}
						// IsPrint is set after the text is rewritten, so IsKubun = false hides the
						// field whatever its code.
						outrec_.IsPrint = IsKubun;
						break;
					case "K01000_T_1_1_11":	// 法人番号
					case "K01000_T_1_1_12":	// 法人番号インボイス
						// Print only when the related switch value is 0; IDs not listed leave
						// IsPrint as it was.
						switch ( base.ID )
						{
							case "S01000":
							case "S01000_1":
								outrec_.IsPrint = dm_[ "S01000_T_7_1_1" ].I.Equals( 0 );
								break;
							case "S02000":
							case "S02000_1":
								outrec_.IsPrint = dm_[ "S02000_T_7_1_1" ].I.Equals( 0 );
								break;
							default:
								break;
						}
						break;
					case "X_KEIRISEKININSHA":	// 経理責任者名
						switch ( base.ID )
						{
							case "S01000":
							case "S01000_1":
								outrec_.IsPrint = dm_[ "S01000_T_7_1_2" ].I.Equals( 0 );
								break;
							case "S02000":
							case "S02000_1":
								outrec_.IsPrint = dm_[ "S02000_T_7_1_2" ].I.Equals( 0 );
								break;
							default:
								break;
						}
						break;
					case "KZKIHO_T_1_1_3":	// 事業所整理記号
					case "KZKIHO_T_1_1_4":	// 事業所番号
					case "KZKIHO_T_1_1_5":	// 被保険者整理番号
						switch ( base.ID )
						{
							case "S01000":
							case "S01000_1":
								outrec_.IsPrint = dm_[ "S01000_T_7_1_3" ].I.Equals( 0 );
								break;
							case "S02000":
							case "S02000_1":
								outrec_.IsPrint = dm_[ "S02000_T_7_1_3" ].I.Equals( 0 );
								break;
							default:
								break;
						}

						// The third element of the field name tells the office number ("4") apart
						// from the insured number ("5"); "3" matches neither case and keeps its
						// layout.
						switch ( outrec_.FieldName.要素３ )
						{
							case "4":	// 事業所番号
								if ( string.IsNullOrEmpty( dm_[ "KZKIHO_T_1_1_3" ].S ) )
								{
									outrec_.Position.LineAlignment = StringAlignment.Center;
								}
								break;
							case "5":	// 被保険者整理番号
								if ( string.IsNullOrEmpty( dm_[ "KZKIHO_T_1_1_3" ].S ) )
								{
									outrec_.Position.LineAlignment = StringAlignment.Center;
								}
								// If the office number is empty, the insured number shifts left by
								// 4 font sizes, so a 9pt font moves it 36 units.
								if ( string.IsNullOrEmpty( dm_[ "KZKIHO_T_1_1_4" ].S ) )
								{
									// 印刷場所を調整
									outrec_.Range = new RectangleF( outrec_.Range.X - (outrec_.Font.Size * 4f), outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height );
								}
								break;
							default:
								break;
						}
						break;
					case "KZKIHO_T_1_1_9":	// 拠出日
					case "KZKIHO_T_1_1_10":	// 納付日
						// Each record prints only when its 個別判定要素 equals the value, so only one of
						// several alternative marks appears.
						outrec_.IsPrint =  outrec_.Jyoken.個別判定要素.Equals( outrec_.Text[ 0 ] );
						break;
					case "S01000_T_1_1_10":	// 確定差引納付税額欄中間納付減
					case "S01000_T_2_1_5":	// 確定差引納付税額欄(課税資産の譲渡等適用分)中間納付減
					case "S02000_T_1_1_10":	// 確定差引納付税額欄中間納付減
					case "S02000_T_2_1_5":	// 確定差引納付税額欄(課税資産の譲渡等適用分)中間納付減
						outrec_.IsPrint =  IsChukanNofu;
						break;
					case "S02000_T_4_2_1":	// 割合（総額）項目
					case "S02000_T_4_2_2":
					case "S02000_T_4_2_3":	// 割合（個別）項目
					case "S02000_T_4_2_4":
					case "S02000_T_4_2_5":
						// With 0 decimals, the rounded-down value is right-aligned in 3
						// characters, so 45 becomes " 45". Otherwise only the last character is
						// kept, so "12.5" becomes "5".
						if ( outrec_.OutFormat.小数以下桁数.Equals( 0 ) )
						{
							// 整数表示の場合は小数以下切り捨て
							outrec_.Text[ 0 ] = string.Format( "{0,3}", Utility.RoundDown( dm_[ (( FieldNameClass )outrec_.FieldName).ToString() ].C, 0 ) );			// 強制的に３桁幅で整数表示
						}
						else{
							// 小数表示なら末尾の１文字を表示
							outrec_.Text[ 0 ] = outrec_.Text[ 0 ].Substring( outrec_.Text[ 0 ].Length - 1 );
						}
						break;
					case "S02000_T_4_3_1":	// 課税取引割合　項目：個別対応
					case "S02000_T_4_3_2":	//					一括比例配分
						// These fields print only when their attribute is Auto.
						outrec_.IsPrint = dm_[( (FieldNameClass)outrec_.FieldName).ToString() ].A.Equals( FieldAttribute.Auto );
						break;
					// 別表六の取得資産控除は控除額が負の額の場合のみ印刷
					case "S01000_T_6_1_2":
					case "S01000_T_6_1_3":
					case "S01000_T_6_1_5":
					case "S01000_T_6_1_6":
					case "S01000_T_6_1_8":
					case "S01000_T_6_1_10":
					case "S01000_T_6_1_11":
					case "S01000_T_6_1_12":
					case "S01000_T_6_1_13":
						// These schedule-six fields all depend on the sign of one amount; zero or
						// positive hides them.
						outrec_.IsPrint = dm_["S01000_T_2_1_10"].C < 0;
						break;
					case "S02000_T_6_1_2":
					case "S02000_T_6_1_3":
					case "S02000_T_6_1_5":
					case "S02000_T_6_1_6":
					case "S02000_T_6_1_8":
					case "S02000_T_6_1_10":
					case "S02000_T_6_1_11":
					case "S02000_T_6_1_12":
					case "S02000_T_6_1_13":
						outrec_.IsPrint = dm_["S02000_T_2_1_10"].C < 0;
						break;
					case "M01000_T_1_1_1":	// 課税標準額の計算方法
					case "M03000_T_1_1_1":	// 税額控除の計算方法
						// "1" maps to 税抜, and any other value, including empty, maps to 税込.
						outrec_.Text[ 0 ] = outrec_.Text[ 0 ].Equals( "1" ) ? "税抜" : "税込";
						break;
					case "M02000_T_1_1_1":	// 仕入控除  課税仕入等の税額の計算方法
						outrec_.Text[ 0 ] = outrec_.Text[ 0 ].Equals( "1" ) ? "一括比例配分" : "個別対応";
						break;
					case "M04000_T_1_1_1":		// 欄外の付記事項
					case "M04000_T_2_1_1":
					case "M04000_T_4_1_1":
					case "M05000_T_1_1_1":		// ②課税売上高を集計単位に集計した金額
						// Text "1" prints the record whose 個別判定要素 is "1"; any other text prints
						// the records whose 個別判定要素 is not "1".
						outrec_.IsPrint = outrec_.Text[ 0 ].Equals( "1" ) ? outrec_.Jyoken.個別判定要素.Equals( "1" ) : !outrec_.Jyoken.個別判定要素.Equals( "1" );
						break;
					case "M05000_T_2_1_1":		// ②課税売上高を集計単位に集計した金額
						outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals( outrec_.Text[ 0 ] );
						break;
					default:
						// Era codes 1 to 4 become names, and any other code hides the field.
						if ( outrec_.Jyoken.個別判定要素.Equals( "元号" ) )
						{
							switch ( outrec_.Text[ 0 ] )
							{
								case "1":
									outrec_.Text[0] = "明治";
									break;
								case "2":
									outrec_.Text[0] = "大正";
									break;
								case "3":
									outrec_.Text[0] = "昭和";
									break;
								case "4":
									outrec_.Text[0] = "平成";
									break;
								default:
									outrec_.IsPrint = false;
									break;
							}
						}
						else if ( outrec_.Jyoken.個別判定要素.Equals( "確定" ) )
						{
							// Even codes print 確定 records and odd codes print 中間 ones, matching
							// the mapping above: 0 and 2 are 確定 and 修正確定, 1 and 3 are 中間 and 修正中間.
							outrec_.IsPrint = ( dm_[ "K01000_T_1_1_14" ].I % 2 == 0 );
						}
						else if ( outrec_.Jyoken.個別判定要素.Equals( "中間" ) )
						{
							outrec_.IsPrint = !( dm_[ "K01000_T_1_1_14" ].I % 2 == 0 );
						}

						// For thousand-unit amounts, a comma is appended only to non-empty text,
						// so a blank amount stays blank.
						if ( outrec_.OutFormat.切捨単位.Equals( 1000 ) && outrec_.Jyoken.個別判定要素.Equals( "カンマ" ) )
						{
							// 複数回呼ばれるか分からないので・・・・
							outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? "" : "," ;
						}
						break;
				}
			}
			/// <summary>
			/// 条件をクリアしたら印字しない
			/// </summary>
			/// <param name="fieldname_">フィールド名</param>
			/// <param name="dm_">入力条件クラス</param>
			/// <param name="recno_">明細データ行番号</param>
			private bool Zero( FieldNameClass fieldname_, DataManager dm_, int recno_ )
			{
				// Returns true only for the five ratio fields when their value is non-zero; for
				// every other field, and for zero values, it returns false.
				switch ( ((FieldNameClass)fieldname_).ToString() )
				{
					case "S02000_T_4_2_1":	// 割合（総額）項目
					case "S02000_T_4_2_2":
					case "S02000_T_4_2_3":	// 割合（個別）項目
					case "S02000_T_4_2_4":
					case "S02000_T_4_2_5":
						return dm_[(( FieldNameClass )fieldname_).ToString()].C != 0;
				}
				// 判定しない
				return false;
			}
		}
	}
}
