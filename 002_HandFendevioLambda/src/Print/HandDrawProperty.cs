/*
 * Edits one drawing record at a time. A combo box lists an empty entry followed by every DrawCode
 * value, and a PropertyGrid shows a Property wrapper, chosen for that code, around an OutRecClass
 * parsed from a CSV string. SetProperty loads a record into the grid and syncs the combo, while
 * GetProperty writes the grid's values back into a record and returns it as a string. Changing the
 * combo carries the current values into a wrapper of the new type. SelCount, set by the caller
 * before these calls, switches them to multi-selection behaviour.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System.Drawing;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System;
	using System.Reflection;
	using System.ComponentModel;
	using System.ComponentModel.Design;

    using System.Data.OleDb;

    using Color = System.Drawing.Color;
    using Brushes = System.Drawing.Brushes;
    using Convert = System.Convert;
    using Font = System.Drawing.Font;


    /// <summary>
    /// HandDrawProperty の概要の説明です。
    /// </summary>
    public class HandDrawProperty : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonExpand;
		private System.Windows.Forms.ComboBox comboBoxDrawCode;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.PropertyGrid DrawProperty;
		private System.Windows.Forms.Label label1;

		//--------------------------------------------------
		// プロパティ
		//--------------------------------------------------
		public string 描画コード { get { return this.comboBoxDrawCode.SelectedItem.ToString(); } }

		/// <summary>
		/// 選択件数
		/// </summary>
		public int SelCount { set { this.selCount = value; } }

		/// <summary>
		/// 複数選択かどうか
		/// </summary>
		public bool IsMultiSelect { get { return (this.selCount > 1) ? true : false; } }

	    /// <summary>
	    /// Selection count from the caller; values above 1 make IsMultiSelect true and change how
	    /// SetProperty syncs the combo.
	    /// </summary>
	    private int selCount = 1;
		private Property property = new Property();


		//--------------------------------------------------
		// コンストラクタ
		//--------------------------------------------------
		public HandDrawProperty()
		{
			//
			// Windows フォーム デザイナ サポートに必要です
			//
			InitializeComponent();

			// CMB描画種類を読込み処理を行います
			this.comboBoxDrawCode.Items.Clear();
            // Index 0 is the empty entry meaning no draw code. GetSelectedObject and GetProperty
            // treat it as the common case, and 描画コード returns an empty string for it.
            this.comboBoxDrawCode.Items.Add("".ToString());
			foreach ( DrawCode e in Enum.GetValues( typeof( DrawCode ) ) )
			{
				this.comboBoxDrawCode.Items.Add( e );
			}
			this.comboBoxDrawCode.SelectedIndex = 0;
            // Lets the dropdown show every entry without scrolling.
            this.comboBoxDrawCode.MaxDropDownItems = this.comboBoxDrawCode.Items.Count;

			// At this point the grid's SelectedObject is still the combo box set by
			// InitializeComponent. Its type name matches none of the wrapper names, so the record
			// stays empty and the grid starts with a Common wrapper.
			this.comboBoxDrawCode_SelectionChangeCommitted( this.comboBoxDrawCode, null );
		}

		/// <summary>
		/// プロパティグリッド コントロールの項目をクリックアクション時の処理
		/// </summary>
		/// <param name="sender">イベントの送信元</param>
		/// <param name="e">イベントのデータを格納するSelectedGridItemChangedEventArgsオブジェクト。</param>
		private void DrawProperty_SelectedGridItemChanged(object sender, System.Windows.Forms.SelectedGridItemChangedEventArgs e)
		{
			try
			{
				// The IME is switched on only for the 出力文字列 row or its child rows; for any other
				// selection, including none, it is turned off.
				if ( e.NewSelection != null
					&& ( e.NewSelection.Label == "出力文字列" || e.NewSelection.Parent.Label == "出力文字列" ) )
				{
					this.DrawProperty.ImeMode = ImeMode.On;
				}
				else
				{
					this.DrawProperty.ImeMode = ImeMode.Off;
				}
			}
			catch
			{
				throw;
			}
		}

		private void buttonExpand_Click(object sender, System.EventArgs e)
		{
			this.DrawProperty.ExpandAllGridItems();
		}

		private void panel1_Resize(object sender, System.EventArgs e)
		{
			// Fills the space left by the label and the button, minus an 8-pixel gap: with the
			// designer sizes, 344 − 53 − 75 − 8 = 208.
			this.comboBoxDrawCode.Width = this.panel1.Size.Width - this.label1.Width - this.buttonExpand.Width - 8;
		}

		private void DrawProperty_ImeModeChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		///	| 描画種類に応じた、プロパティーを返却する関数
		///	*--------------------------------------------------------------------------*/
		private object GetSelectedObject( OutRecClass outrec_ )
		{
			// Index 0 and any code without its own wrapper both fall back to Property.Common.
			if ( this.comboBoxDrawCode.SelectedIndex > 0 )
			{
				switch ( (DrawCode) this.comboBoxDrawCode.SelectedItem )
				{
					// The four text-like codes share the Property.String wrapper.
					case DrawCode.文字列:
					case DrawCode.メモ:
					case DrawCode.金額:
					case DrawCode.数値:
						return new Property.String( outrec_ );
					case DrawCode.直線:
						return new Property.Line( outrec_ );
					case DrawCode.矩形:
						return new Property.Rect( outrec_ );
					case DrawCode.円:
						return new Property.Circle( outrec_ );
					case DrawCode.弧:
						return new Property.Arc( outrec_ );
					case DrawCode.三角形:
						return new Property.Triangle( outrec_ );
					case DrawCode.LOOP開始:
						return new Property.LoopStart( outrec_ );
					case DrawCode.LOOP終了:
						return new Property.LoopEnd( outrec_ );
					case DrawCode.コメント:
						return new Property.Comment( outrec_ );
					default:
						return new Property.Common( outrec_ );
				}
			}
			else
			{
				return new Property.Common( outrec_ );
			}
		}

		/// <summary>
		///	| 描画種類変更時の処理
		///	*--------------------------------------------------------------------------*/
		private void comboBoxDrawCode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Starts from an empty record, so only the values the current wrapper writes carry
			// over to the new draw type.
			OutRecClass outrec = new OutRecClass();

			// Wrappers are matched by their short type name. LoopStart, LoopEnd and Comment take
			// no PointF, and the others receive an empty PointF.
			if ( this.DrawProperty.SelectedObject.GetType().Name == "String" )
			{
				outrec = ((Property.String)this.DrawProperty.SelectedObject).GetProperty( outrec, new PointF(), this.IsMultiSelect );
			}
			else if ( this.DrawProperty.SelectedObject.GetType().Name == "Line" )
			{
				outrec = ((Property.Line)this.DrawProperty.SelectedObject).GetProperty( outrec, new PointF(), this.IsMultiSelect );
			}
			else if ( this.DrawProperty.SelectedObject.GetType().Name == "Rect" )
			{
				outrec = ((Property.Rect)this.DrawProperty.SelectedObject).GetProperty( outrec, new PointF(), this.IsMultiSelect );
			}
			else if ( this.DrawProperty.SelectedObject.GetType().Name == "Circle" )
			{
				outrec = ((Property.Circle)this.DrawProperty.SelectedObject).GetProperty( outrec, new PointF(), this.IsMultiSelect );
			}
			else if ( this.DrawProperty.SelectedObject.GetType().Name == "Arc" )
			{
				outrec = ((Property.Arc)this.DrawProperty.SelectedObject).GetProperty( outrec, new PointF(), this.IsMultiSelect );
			}
			else if ( this.DrawProperty.SelectedObject.GetType().Name == "Triangle" )
			{
				outrec = ((Property.Triangle)this.DrawProperty.SelectedObject).GetProperty( outrec, new PointF(), this.IsMultiSelect );
			}
			else if ( this.DrawProperty.SelectedObject.GetType().Name == "LoopStart" )
			{
				outrec = ((Property.LoopStart)this.DrawProperty.SelectedObject).GetProperty( outrec, this.IsMultiSelect );
			}
			else if ( this.DrawProperty.SelectedObject.GetType().Name == "LoopEnd" )
			{
				outrec = ((Property.LoopEnd)this.DrawProperty.SelectedObject).GetProperty( outrec, this.IsMultiSelect );
			}
			else if ( this.DrawProperty.SelectedObject.GetType().Name == "Comment" )
			{
				outrec = ((Property.Comment)this.DrawProperty.SelectedObject).GetProperty( outrec, this.IsMultiSelect );
			}
			else if ( this.DrawProperty.SelectedObject.GetType().Name == "Common" )
			{
				outrec = ((Property.Common)this.DrawProperty.SelectedObject).GetProperty( outrec, new PointF(), this.IsMultiSelect );
			}

			// プロパティグリッドのSelectattopに選択項目をセットする
			this.DrawProperty.SelectedObject = GetSelectedObject( outrec );

			// プロパティグリッドを展開する
			this.DrawProperty.SelectedGridItem.Expanded = true;
			this.DrawProperty.ExpandAllGridItems();
		}

		/// <summary>
		/// プロパティへの値のセット
		/// </summary>
		/// <param name="csv_">出力文字列</param>
		public void SetProperty( string csv_ )
		{
			OutRecClass outrec = new OutRecClass( csv_ );

			//選択されているのがひとつだけのときはコンボボックスに反映
			if ( this.IsMultiSelect )
			{
				// With several items selected, a blank combo or a combo code that differs from
				// this record's code blanks the combo and replaces the record with an empty one,
				// so mixed selections show an empty Common wrapper.
				if ( (this.comboBoxDrawCode.SelectedIndex == 0) || ( (DrawCode)this.comboBoxDrawCode.SelectedItem != outrec.Code ) )
				{
					this.comboBoxDrawCode.SelectedIndex = 0;
					outrec = new OutRecClass();
				}
			}
			else
			{
				// Setting SelectedItem from code does not raise SelectionChangeCommitted, so the
				// grid is rebuilt explicitly below.
				this.comboBoxDrawCode.SelectedItem = outrec.Code;
			}

			// プロパティグリッドのSelectattopに選択項目をセットする
			this.DrawProperty.SelectedObject = GetSelectedObject( outrec );

			// プロパティグリッドを展開する
			this.DrawProperty.SelectedGridItem.Expanded = true;
			this.DrawProperty.ExpandAllGridItems();
		}

		/// <summary>
		/// プロパティの値の取得
		/// </summary>
		/// <param name="csv_">出力文字列</param>
		/// <param name="add_">フィールドオブジェクト</param>
		/// <returns>出力文字列</returns>
		public string GetProperty( string csv_, PointF add_ )
		{
			// The record starts from the caller's CSV, so fields the selected wrapper does not
			// write keep their values.
			OutRecClass outrec = new OutRecClass( csv_ );

			if ( this.comboBoxDrawCode.SelectedIndex > 0 )
			{
				// A chosen combo entry overrides the record's code. The casts below rely on the
				// grid holding the wrapper that GetSelectedObject built for that same entry.
				outrec.Code = (DrawCode)this.comboBoxDrawCode.SelectedItem;

				// 選択された項目の取得処理を実行する。
				switch( (DrawCode) this.comboBoxDrawCode.SelectedItem )
				{
					case DrawCode.文字列:
					case DrawCode.メモ:
					case DrawCode.金額:
					case DrawCode.数値:
						outrec = ((Property.String)this.DrawProperty.SelectedObject).GetProperty( outrec, add_, this.IsMultiSelect );
						break;
					case DrawCode.直線:
						outrec = ((Property.Line)this.DrawProperty.SelectedObject).GetProperty( outrec, add_, this.IsMultiSelect );
						break;
					case DrawCode.矩形:
						outrec = ((Property.Rect)this.DrawProperty.SelectedObject).GetProperty( outrec, add_, this.IsMultiSelect );
						break;
					case DrawCode.円:
						outrec = ((Property.Circle)this.DrawProperty.SelectedObject).GetProperty( outrec, add_, this.IsMultiSelect );
						break;
					case DrawCode.弧:
						outrec = ((Property.Arc)this.DrawProperty.SelectedObject).GetProperty( outrec, add_, this.IsMultiSelect );
						break;
					case DrawCode.三角形:
						outrec = ((Property.Triangle)this.DrawProperty.SelectedObject).GetProperty( outrec, add_, this.IsMultiSelect );
						break;
					case DrawCode.LOOP開始:
						outrec = ((Property.LoopStart)this.DrawProperty.SelectedObject).GetProperty( outrec, this.IsMultiSelect );
						break;
					case DrawCode.LOOP終了:
						outrec = ((Property.LoopEnd)this.DrawProperty.SelectedObject).GetProperty( outrec, this.IsMultiSelect );
						break;
					case DrawCode.コメント:
						outrec = ((Property.Comment)this.DrawProperty.SelectedObject).GetProperty( outrec, this.IsMultiSelect );
						break;
					default:
						outrec = ((Property.Common)this.DrawProperty.SelectedObject).GetProperty( outrec, add_, this.IsMultiSelect );
						break;
				}
			}
			else
			{
				// 描画種類が未選択の場合は共通情報の取得処理を実行する。
				switch( outrec.Code )
				{
					// With no code chosen, LOOP開始, LOOP終了 and コメント records are returned unchanged,
					// and every other record gets only the Common wrapper's values.
					case DrawCode.LOOP開始:
						break;
					case DrawCode.LOOP終了:
						break;
					case DrawCode.コメント:
						break;
					default:
						outrec = ((Property.Common)this.DrawProperty.SelectedObject).GetProperty( outrec, add_, this.IsMultiSelect );
						break;
				}
			}

			return outrec.ToString();
		}

		/// <summary>
		/// プロパティ値が変更された場合の処理
		/// </summary>
		/// <param name="s">システム側が追加で送信した情報</param>
		/// <param name="e">プロパティが変更されたことを格納している PropertyValueChangedEventArgs オブジェクトへの参照</param>
		private void DrawProperty_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{

			try
			{
				// 通常項目が更新された場合は、リフレッシュを行う。
				if (e.ChangedItem.Parent.Label == "FieldName" 
					|| e.ChangedItem.Parent.Label == "移動量" 
					|| e.ChangedItem.Label == "透明度"
					|| e.ChangedItem.Label == "個別判定要素"
					|| e.ChangedItem.Parent.Label == "描画領域" 
					|| e.ChangedItem.Parent.Label == "ペン"
					|| e.ChangedItem.Parent.Label == "サイズ" 
					|| e.ChangedItem.Parent.Label == "出力形式" )
				{
					// Redraws the grid only when the changed row, or its parent, has one of the
					// listed labels; other edits leave the display as it is.
					this.DrawProperty.Refresh();
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on explicit disposal; the base call runs either
			// way.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonExpand = new System.Windows.Forms.Button();
			this.comboBoxDrawCode = new System.Windows.Forms.ComboBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.DrawProperty = new System.Windows.Forms.PropertyGrid();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			//
			// panel1
			//
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.buttonExpand);
			this.panel1.Controls.Add(this.comboBoxDrawCode);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(344, 22);
			this.panel1.TabIndex = 5;
			this.panel1.SizeChanged += new System.EventHandler(this.panel1_Resize);
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "描画種類";
			//
			// buttonExpand
			//
			this.buttonExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonExpand.Location = new System.Drawing.Point(269, 0);
			this.buttonExpand.Name = "buttonExpand";
			this.buttonExpand.Size = new System.Drawing.Size(75, 22);
			this.buttonExpand.TabIndex = 2;
			this.buttonExpand.Text = "展開";
			this.buttonExpand.UseVisualStyleBackColor = true;
			this.buttonExpand.Click += new System.EventHandler(this.buttonExpand_Click);
			//
			// comboBoxDrawCode
			//
			this.comboBoxDrawCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDrawCode.FormattingEnabled = true;
			this.comboBoxDrawCode.Items.AddRange(new object[] {
            "コレクションなのだ"});
			this.comboBoxDrawCode.Location = new System.Drawing.Point(60, 1);
			this.comboBoxDrawCode.Margin = new System.Windows.Forms.Padding(20);
			this.comboBoxDrawCode.Name = "comboBoxDrawCode";
			this.comboBoxDrawCode.Size = new System.Drawing.Size(50, 20);
			this.comboBoxDrawCode.TabIndex = 1;
			this.comboBoxDrawCode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDrawCode_SelectionChangeCommitted);
			//
			// panel2
			//
			this.panel2.Controls.Add(this.DrawProperty);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.panel2.Location = new System.Drawing.Point(0, 22);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(344, 705);
			this.panel2.TabIndex = 6;
			//
			// DrawProperty
			//
			this.DrawProperty.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DrawProperty.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.DrawProperty.Location = new System.Drawing.Point(0, 0);
			this.DrawProperty.Name = "DrawProperty";
			this.DrawProperty.SelectedObject = this.comboBoxDrawCode;
			this.DrawProperty.Size = new System.Drawing.Size(344, 705);
			this.DrawProperty.TabIndex = 2;
			this.DrawProperty.SelectedGridItemChanged += new System.Windows.Forms.SelectedGridItemChangedEventHandler(this.DrawProperty_SelectedGridItemChanged);
			this.DrawProperty.ImeModeChanged += new System.EventHandler(this.DrawProperty_ImeModeChanged);
			this.DrawProperty.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.DrawProperty_PropertyValueChanged);
			//
			// HandDrawProperty
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Name = "HandDrawProperty";
			this.Size = new System.Drawing.Size(344, 727);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}

}
