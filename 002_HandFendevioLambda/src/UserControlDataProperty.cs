/*
 * A WinForms user control that shows a data file's properties in a grouped list view and can also
 * edit that file's status and memo. PropertySet loads the file named by FileName through a
 * FendevioData object, fills the File, Contents and Other groups, and copies the stored status and
 * memo into the bottom editors. IsDataChange compares those editors with the loaded values, and
 * FileUpdate writes them back into the file text with FieldWrite. FileName has to be set and
 * PropertySet called first, because the other members read the loaded data and the stored path.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.ComponentModel;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データプロパティを表示するためのユーザーコントロール
	/// </summary>
	public class UserControlDataProperty : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if( disposing )
			{
                if(components != null)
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
			this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("データのステータスを設定します" + "\r\n" + "「作成済」に設定するとデータは" + "\r\n" + "「読み取り専用」のデータとなり" + "\r\n" + "入力できない状態にすることができます", Infragistics.Win.ToolTipImage.Default, "ステータス", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("メモ欄は自由に使用してください" + "\r\n" + "改行したい場合は[Ctrl]＋[Enter]" + "\r\n" + "を押してください", Infragistics.Win.ToolTipImage.Default, "メモ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup1 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup2 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup3 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("valueColumn");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.panelOther = new System.Windows.Forms.Panel();
            this.comboStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.textEditMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.panelOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOther
            // 
            this.panelOther.BackColor = System.Drawing.Color.Transparent;
            this.panelOther.Controls.Add(this.comboStatus);
            this.panelOther.Controls.Add(this.textEditMemo);
            this.panelOther.Controls.Add(this.label2);
            this.panelOther.Controls.Add(this.label1);
            this.panelOther.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOther.Location = new System.Drawing.Point(0, 339);
            this.panelOther.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelOther.Name = "panelOther";
            this.panelOther.Size = new System.Drawing.Size(513, 112);
            this.panelOther.TabIndex = 1;
            // 
            // comboStatus
            // 
            this.comboStatus.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.comboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.comboStatus.Location = new System.Drawing.Point(145, 8);
            this.comboStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboStatus.Name = "comboStatus";
            this.comboStatus.Size = new System.Drawing.Size(168, 27);
            this.comboStatus.TabIndex = 1;
            ultraToolTipInfo1.ToolTipText = "データのステータスを設定します" + "\r\n" + "「作成済」に設定するとデータは" + "\r\n" + "「読み取り専用」のデータとなり" + "\r\n" + "入力で" +
                "きない状態にすることができます";
            ultraToolTipInfo1.ToolTipTitle = "ステータス";
            this.ultraToolTipManager1.SetUltraToolTip(this.comboStatus, ultraToolTipInfo1);
            // 
            // textEditMemo
            // 
            this.textEditMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.textEditMemo.Location = new System.Drawing.Point(145, 43);
            this.textEditMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEditMemo.Multiline = true;
            this.textEditMemo.Name = "textEditMemo";
            this.textEditMemo.Size = new System.Drawing.Size(349, 59);
            this.textEditMemo.TabIndex = 3;
            ultraToolTipInfo2.ToolTipText = "メモ欄は自由に使用してください" + "\r\n" + "改行したい場合は[Ctrl]＋[Enter]" + "\r\n" + "を押してください";
            ultraToolTipInfo2.ToolTipTitle = "メモ";
            this.ultraToolTipManager1.SetUltraToolTip(this.textEditMemo, ultraToolTipInfo2);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(13, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "メモ(&M)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "ステータス(&S)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraListView1
            // 
            this.ultraListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraListViewGroup1.HeaderMargins.Top = 5;
            ultraListViewGroup1.Key = "File";
            ultraListViewGroup1.Text = "ファイル";
            ultraListViewGroup2.HeaderMargins.Top = 5;
            ultraListViewGroup2.Key = "Contents";
            ultraListViewGroup2.Text = "内容";
            ultraListViewGroup3.HeaderMargins.Top = 5;
            ultraListViewGroup3.Key = "Other";
            ultraListViewGroup3.Text = "その他";
            this.ultraListView1.Groups.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewGroup[] {
            ultraListViewGroup1,
            ultraListViewGroup2,
            ultraListViewGroup3});
            this.ultraListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListView1.Location = new System.Drawing.Point(0, 0);
            this.ultraListView1.MainColumn.Text = "プロパティ";
            this.ultraListView1.Name = "ultraListView1";
            this.ultraListView1.Size = new System.Drawing.Size(513, 339);
            ultraListViewSubItemColumn1.Key = "valueColumn";
            ultraListViewSubItemColumn1.Text = "値";
            ultraListViewSubItemColumn1.Width = 300;
            this.ultraListView1.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.ultraListView1.TabIndex = 0;
            this.ultraListView1.Text = "ultraListView1";
            this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListView1.ViewSettingsDetails.FullRowSelect = true;
            // 
            // ultraToolTipManager1
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.PowderBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraToolTipManager1.Appearance = appearance8;
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.InitialDelay = 300;
            appearance9.FontData.SizeInPoints = 12F;
            this.ultraToolTipManager1.ToolTipTitleAppearance = appearance9;
            // 
            // UserControlDataProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.ultraListView1);
            this.Controls.Add(this.panelOther);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserControlDataProperty";
            this.Size = new System.Drawing.Size(513, 451);
            this.Load += new System.EventHandler(this.UserControlDataProperty_Load);
            this.panelOther.ResumeLayout(false);
            this.panelOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private Panel panelOther;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textEditMemo;
        private Label label2;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboStatus;
        
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView1;
        
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

        /// <summary>
        /// Holds the values loaded by the last PropertySet; IsDataChange compares the editors
        /// against them.
        /// </summary>
        private FendevioData fendevioData;
        private ViewItemCollection viewItems;

        /// <summary>
        /// Chooses between editing status and memo in the bottom panel and listing them as
        /// read-only rows in the Other group.
        /// </summary>
        private bool isStatusEditable = false;

        private string fileName;


        public UserControlDataProperty()
        {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			viewItems = new ViewItemCollection(this);
			fendevioData = new FendevioData();

			comboStatus.Items.Clear();
			// The combo lists each DataStatusType name, but its DropDown style still accepts typed
			// text, so the saved status is whatever text the combo holds.
			foreach( DataStatusType status in Enum.GetValues( typeof(DataStatusType) ) )
				comboStatus.Items.Add( status.ToString() );
		}

        private void UserControlDataProperty_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// このデータプロパティに表示するView項目
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ViewItemCollection ViewItems
        {
            get { return viewItems; }
            set { this.viewItems = value; }
        }

        /// <summary>
        /// ステータスの編集可能か
        /// </summary>
        public bool IsStatusEditable
        {
            get { return isStatusEditable; }
            set {
                isStatusEditable = value;
                // Hiding the panel here pairs with PropertySet, which adds status and memo rows
                // only when editing is off.
                panelOther.Visible = isStatusEditable;
            }
        }
		/// <summary>
		/// ステータスまたはメモが変更されたか
		/// </summary>
		[Browsable(false)]
		public bool IsDataChange
		{
			get { 
				bool ret = false;

				try {
					// When editing is off the result stays false. The memo is compared only if the
					// status is unchanged, and an exception from ItItem also leaves the result
					// false.
					if( isStatusEditable ) {
						ret = comboStatus.Text != fendevioData.ItItem("X_STATUS");
						if( !ret )
							ret = textEditMemo.Text != fendevioData.ItItem("X_MEMO");
					}
				} catch(Exception ) {
				}

				return ret;
			}
		}


		/// <summary>
		/// プロパティの表示ファイル名
		/// </summary>
		[Browsable(false)]
		public string FileName
		{
			get { return fileName; }
			set {
				try {
					// A null value is ignored, so the previous file name is kept.
					if( value == null )
						return;

					fileName = value;
				}
				catch( Exception ) {
					throw;
				}
			}
		}

        /// <summary>
        /// Returns the text with element fieldName_ set to newValue_, which is XML-escaped and has
        /// each "$" doubled because Regex.Replace reads "$" in a replacement as a substitution. For
        /// example, "a$1" becomes "a$$1" and lands in the file as "a$1". An empty element
        /// "&lt;X/&gt;" is replaced, an existing element has its contents replaced, and a missing
        /// one is inserted before "&lt;/IT&gt;".
        /// </summary>
        private string FieldWrite( string fieldName_, string newValue_, string sourceString_ )
		{
			string	wRet = sourceString_;
			string	setStr;

			string wString = "<" + fieldName_ + ">" + System.Security.SecurityElement.Escape(newValue_ ?? string.Empty).Replace("$", "$$") + "</" + fieldName_ + ">";


			try
			{
				//項目の存在チェック
				setStr = "<" + fieldName_;
				if( Regex.IsMatch(sourceString_,setStr) == true )
				{

					setStr = "<" + fieldName_ + "/>";
					if( Regex.IsMatch(sourceString_,setStr) == true )
					{
						//からの場合
						sourceString_ = Regex.Replace(sourceString_,setStr,wString );
					}
					else
					{
						//値のアップデート
						setStr = "<" + fieldName_ + ">(.|\n)*</" + fieldName_ + ">";
						// The "\n" alternative lets the match run across lines, because "." alone
						// stops at a newline.
						sourceString_ = Regex.Replace(sourceString_,setStr,wString ,RegexOptions.Multiline);
					}

				}
				else
				{
					//値がないので追加
					setStr ="</IT>";
					// Regex.Replace inserts the element before every "</IT>" match; if the text
					// has none, it is returned unchanged.
					wString += "\r\n</IT>";
					sourceString_ = Regex.Replace(sourceString_,setStr,wString);

				}

				wRet = sourceString_;
			}
			catch( Exception )
			{
			}

			// If any step throws, the caller gets the original text back.
			return wRet;

        }

        /// <summary>
        /// データ更新書き込み
        /// </summary>
		public void FileUpdate()
		{
			// Only writes when status editing is on.
			if( IsStatusEditable == false )
				return;

			try
			{
				string sourceString;

				//読み込み
				using (StreamReader sr = new StreamReader(fileName, Encoding.UTF8))
				{
					sourceString = sr.ReadToEnd();

					// The whole file is read as UTF-8 and both fields are rewritten in memory, and
					// the reader is closed before the writer reopens and overwrites the same path.
					sourceString = FieldWrite("X_STATUS", comboStatus.Text, sourceString);
					sourceString = FieldWrite("X_MEMO", textEditMemo.Text, sourceString);
				}

				//書き込み
				using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.UTF8))
				{
					sw.Write(sourceString);
				}
			}
			catch(Exception ex)
			{
				// Any failure, including an unset file name or an I/O error, is wrapped in a
				// LambdaException.
				throw new LambdaException("ステータス編集エラー", ex);
			}
		}



        /// <summary>
        /// Keys each row by its caption and places it in the group named by groupName_. Any
        /// exception is swallowed, so the caller sees no error.
        /// </summary>
        private void ListViewItemAdd( string mainText_, string subText_, string groupName_ )
        {
            try
            {
                Infragistics.Win.UltraWinListView.UltraListViewMainColumn mainColumn = new Infragistics.Win.UltraWinListView.UltraListViewMainColumn();
                mainColumn.Text = mainText_;

                Infragistics.Win.UltraWinListView.UltraListViewSubItem subItem = new Infragistics.Win.UltraWinListView.UltraListViewSubItem();
                subItem.Value = subText_;

                Infragistics.Win.UltraWinListView.UltraListViewSubItem[] subItems = new Infragistics.Win.UltraWinListView.UltraListViewSubItem[]
                {
                    subItem
                };

                Infragistics.Win.UltraWinListView.UltraListViewItem item = new Infragistics.Win.UltraWinListView.UltraListViewItem( mainColumn, subItems );
                item.Key = mainText_;
                item.Appearance.Image = false;
                ultraListView1.Items.Add( item );

                item.Group = ultraListView1.Groups[groupName_];
            }
            catch( Exception )
            {
            }
        }

        /// <summary>
        /// 現在のFileNameのプロパティをセットする
        /// </summary>
        public void PropertySet()
        {
            // Batches the repaint; the finally block always calls the matching EndUpdate.
            ultraListView1.BeginUpdate();
            ultraListView1.Items.Clear();

            try
            {
                FileInfo fileInfo = new FileInfo( fileName );
                // PropertyMode is switched on before SetFileInfo loads the file.
                fendevioData.PropertyMode = true;
                fendevioData.SetFileInfo(fileInfo);


                ListViewItemAdd( "版", Path.GetFileName( fendevioData.ItItem("X_Ban") ), "File" );
                ListViewItemAdd( "ファイル名", Path.GetFileName(fendevioData.ItItem("X_FileName")), "File" );
                ListViewItemAdd( "フォルダ名", Path.GetDirectoryName( fileName ), "File" );
                ListViewItemAdd( "最終更新日時", fendevioData.LastWriteTime, "File" );
                ListViewItemAdd( "作成日時", fendevioData.CreationTime, "File" );
                ListViewItemAdd( "最終アクセス日時", fendevioData.LastAccessTime, "File" );
                ListViewItemAdd( "ファイルサイズ", fendevioData.FileSize, "File" );


                ListViewItemAdd(LambdaMainProperty.NumberCaption, fendevioData.ItItem("X_Number"), "Contents");
                ListViewItemAdd(LambdaMainProperty.NameCaption, fendevioData.ItItem(LambdaMainProperty.NameField), "Contents");
                ListViewItemAdd(LambdaMainProperty.SinkokuKubunCaption, LambdaMainProperty.ShinkokuKubunString(fendevioData.ItItem("X_SHINKOKUKBNkubunCD")), "Contents");
				// Shows the version as X_Ban and X_Version joined by a full-width dash, for
				// example "2－5".
				ListViewItemAdd( "バージョン", fendevioData.ItItem("X_Ban") + "－" + fendevioData.ItItem("X_Version"), "Contents");

				ListViewItemAdd(LambdaMainProperty.JigyoNendoCaption, LambdaMainProperty.JigyoNendoFormatedString(fendevioData), "Contents");

                if (!IsStatusEditable) {
                    ListViewItemAdd("ステータス", fendevioData.ItItem("X_STATUS"), "Other");
				    ListViewItemAdd("メモ", fendevioData.ItItem("X_MEMO"), "Other");
                }


                // The editors are filled even when the panel is hidden, so IsDataChange and
                // FileUpdate have a baseline.
                comboStatus.Text = fendevioData.ItItem("X_STATUS");
                textEditMemo.Text = fendevioData.ItItem("X_MEMO");
				

                // ビューアイテム
                string fieldValue;
                foreach (ViewItemClass item in viewItems )
                {
                    // Each configured view item adds a Contents row whose value is decoded from
                    // its field name.
                    fieldValue = Utility.FieldFormatDecode(fendevioData, item.FieldName );

                    ListViewItemAdd(item.Caption, fieldValue, "Contents");
                }

                ultraListView1.SelectedItems.Clear();
                // Selects the first row; an empty list throws here and the exception is rethrown.
                ultraListView1.SelectedItems.Add(ultraListView1.Items[0]);

            }
            catch( Exception )
            {
                // Exceptions reach the caller unchanged, while finally still ends the update.
                throw;
            }
			finally {
				ultraListView1.EndUpdate();
			}
		}
	}
}
