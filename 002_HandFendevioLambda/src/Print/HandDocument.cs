/*
 * Prints a job made of several DrawClass objects kept in DrawClassList, numbering their pages as
 * one run that starts at 1. OnBeginPrint adds up their page counts and narrows the run to the
 * printer's chosen page range. It also gives each class its paper rectangles and starting page,
 * and picks the class that holds the first page. OnPrintPage then draws one bit of the static
 * targetflags mask per sheet, and moves through pages and classes until the mask, the classes and
 * EndPageNo are all used up. OnQueryPageSettings keeps the orientation in step with the current
 * class, and OnEndPrint stores the sheet count for previews.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Drawing.Design;
	using System;
    using System.Collections;


    using System.Data;
    using System.Data.OleDb;

    using Convert = System.Convert;

	/// <summary>
	/// HandDocument の概要の説明です。
	/// </summary>
	[ToolboxBitmap( "HandDocument.bmp" )]
	public class HandDocument : PrintDocument
	{
        //--------------------------------------------------
		// プロパティ
		//--------------------------------------------------

        /// <summary>
        /// 現在の印刷ページ
        /// </summary>
        public int CurrentPageNo
        {
            set{ this.currentPageNo = value;}
            get{ return this.currentPageNo;}
        }
        /// <summary>
        /// Page number across the whole job, counting from 1 through all draw classes in list
        /// order. OnBeginPrint sets it to the first page to print, and OnPrintPage advances it only
        /// after every target of a page is drawn.
        /// </summary>
        private int currentPageNo;

        /// <summary>
        /// 用紙サイズ
        /// </summary>
        public Rectangle PaperRect
        {
            set{ this.paperRect = value;}
            get{ return this.paperRect;}
        }
        /// <summary>
        /// Portrait paper rectangle from the caller; OnBeginPrint copies it to each draw class,
        /// swapping width and height for landscape classes.
        /// </summary>
        private Rectangle paperRect;

        /// <summary>
        /// 印刷可能領域
        /// </summary>
        public Rectangle PrintableRect
        {
            set{ this.printableRect = value;}
            get{ return this.printableRect;}
        }
        /// <summary>
        /// Printable area handed to each draw class the same way as paperRect, with width and
        /// height swapped for landscape classes.
        /// </summary>
        private Rectangle printableRect;

        /// <summary>
        /// 描画クラスのリスト
        /// </summary>
        public ArrayList DrawClassList{ get{ return this._drawClasslist;} }
        /// <summary>
        /// Index into _drawClasslist of the class now printing. OnBeginPrint points it at the class
        /// that holds the first page, and OnPrintPage increments it when that class has no more
        /// pages.
        /// </summary>
        private int drawClassIndex;
        private ArrayList _drawClasslist;

        /// <summary>
        /// Casts the list entry at drawClassIndex, so an empty list throws
        /// ArgumentOutOfRangeException here; at least one DrawClass must be added before printing.
        /// </summary>
        private DrawClass CurrentDrawClass
        {
            get{ return (DrawClass)this._drawClasslist[this.drawClassIndex]; }
        }

        /// <summary>
        /// 見本かどうか
        /// </summary>
        public bool IsMihon
        {
            set{ this.isMihon = value;}
            get{ return this.isMihon;}
        }
        

        public PrintMode PrintMode
        {
            get { return this.pmPrintMode; }
            set { this.pmPrintMode = value; }
        }
        private PrintMode pmPrintMode = PrintMode.白紙;

        /// <summary>
        /// 最大ページ番号
        /// </summary>
        public int MaxPageNo { set{ this.maxPageNo = value;} get{ return this.maxPageNo;} }
        /// <summary>
        /// Sum of every draw class's MaxPageNo after OnBeginPrint; for previews OnEndPrint replaces
        /// it with the number of targets actually drawn.
        /// </summary>
        private int maxPageNo;

	    /// <summary>
	    /// 印刷終了ページ番号
	    /// </summary>
        public int EndPageNo { set{ this.endPageNo = value;} get{ return this.endPageNo;} }
        /// <summary>
        /// Last job page to print; it equals MaxPageNo unless the printer settings chose SomePages
        /// or CurrentPage.
        /// </summary>
        private int endPageNo;

        /// <summary>
        /// 印刷処理が中断したかどうか
        /// </summary>
        public bool IsAbort { get { return this.CurrentPageNo < this.EndPageNo; } }

	    /// <summary>
	    /// Counts Draw calls (one per target drawn) across the whole run; OnBeginPrint resets it
	    /// and OnEndPrint copies it to MaxPageNo for previews.
	    /// </summary>
	    private int PageCount;

        /// <summary>
        /// When set, OnQueryPageSettings sets Cancel on the next page-settings query, so no further
        /// page is printed.
        /// </summary>
        public bool IsCancel{ get{return this.isCancel;} set{ this.isCancel = value;}}
        private bool isCancel;

        private bool isMihon = false;

        /// <summary>
        /// Optional progress dialog; when set, its Caption gets each page's document name and its
        /// Value rises by one per finished job page.
        /// </summary>
        public HandPrintingDialog PrintingDlg;

        /// <summary>
        /// ページ継続イベント
        /// </summary>
        public event System.EventHandler MorePage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {morePageHandler += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {morePageHandler -= value;}
        }
        private System.EventHandler morePageHandler;

        /// <summary>
        /// Bit mask of Targets values still to draw for the current job page; it is static, so
        /// every HandDocument instance shares it.
        /// </summary>
        private static int targetflags;



		//--------------------------------------------------
		// コンストラクタ・デストラクタ
		//--------------------------------------------------
		/// <summary>
		/// 初期化時処理
		/// </summary>
		public HandDocument ()
		{
            // 描画クラスクラスのリストを作成する
            this._drawClasslist = new ArrayList();
            this.drawClassIndex = 0;
		}

		//--------------------------------------------------
		// イベントメソッド宣言
		//--------------------------------------------------
		/// <summary>
		/// 印刷開始処理
		/// </summary>
		/// <param name="e"></param>
		protected override void OnBeginPrint(PrintEventArgs e)
		{
			// Mono leaves PrintAction at PrintToFile: set it from the controller as .NET does (its field has another name).
			typeof(PrintEventArgs).GetField("action", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.SetValue(e,
				this.PrintController.IsPreview ? PrintAction.PrintToPreview : this.PrinterSettings.PrintToFile ? PrintAction.PrintToFile : PrintAction.PrintToPrinter);
			// The base call raises the BeginPrint event after PrintAction has been set, so
			// handlers see the corrected action.
			base.OnBeginPrint (e);

            // Page numbering restarts at 1 on each run, and MaxPageNo is rebuilt from the current
            // classes, so list changes between runs are picked up.
            this.CurrentPageNo = 1;
            this.MaxPageNo = 0;

            foreach(DrawClass drawClass in this.DrawClassList)
            {
                this.MaxPageNo += drawClass.MaxPageNo;
            }
            this.EndPageNo = this.MaxPageNo;


            //--------------------------------------------------
			// 印刷の範囲が指定されていたら
			//--------------------------------------------------
			if (e.PrintAction == PrintAction.PrintToPrinter)
			{
                // Only real printer output uses the dialog's page range; previews and file output
                // always run from page 1 to MaxPageNo.
                PrintRange pr = this.PrinterSettings.PrintRange;

				switch(pr)
				{
					case PrintRange.SomePages:
                        this.CurrentPageNo = this.PrinterSettings.FromPage;
                        this.EndPageNo = this.PrinterSettings.ToPage;
						break;
					// For CurrentPage the run is the single page FromPage, so EndPageNo equals
					// CurrentPageNo.
					case PrintRange.CurrentPage:
                        this.CurrentPageNo = this.PrinterSettings.FromPage;
                        this.EndPageNo = this.PrinterSettings.FromPage;
						break;
					default:
						break;
				}
			}


            // drawClassIndex stays 0 if CurrentPageNo falls inside no class's range, for instance
            // when FromPage is beyond MaxPageNo.
            this.PageCount = 0;
            this.drawClassIndex = 0;


            //--------------------------------------------------
            // 描画クラスリストの対象印刷を行うページ番号を設定する
            //--------------------------------------------------
            int beginPageNo;
            int classIndex;
            int totalPageNo;

            totalPageNo = 0;
            classIndex = 0;

            foreach(DrawClass drawClass in this.DrawClassList)
            {
                //--------------------------------------------------
                // 印刷アクション、印刷設定を取得する
                //--------------------------------------------------
                drawClass.PrintAction = e.PrintAction;
                // Each class gets a new PrinterConfig built from PrintMode on every run, so a
                // changed PrintMode takes effect at the next print.
                drawClass.Config = new PrinterConfig( this.PrintMode );
 
                // Landscape classes get the portrait rectangles with width and height swapped
                // while X and Y stay, e.g. 827x1169 becomes 1169x827.
                if( drawClass.IsLandscape )
                {
                    // 横向きの場合
                    drawClass.PaperRect = new Rectangle(
                        this.PaperRect.X, this.PaperRect.Y, this.PaperRect.Height, this.PaperRect.Width );

                    drawClass.PrintableRect = new Rectangle(
                        this.PrintableRect.X, this.PrintableRect.Y, this.PrintableRect.Height, this.PrintableRect.Width );
                }
                else
                {
                    // 縦向きの場合
                    drawClass.PaperRect = this.PaperRect;
                    drawClass.PrintableRect = this.PrintableRect;
                }


                
                // Each class covers job pages beginPageNo+1 through totalPageNo; with classes of 3
                // and 2 pages the ranges are 1–3 and 4–5.
                beginPageNo = totalPageNo;
                totalPageNo += drawClass.MaxPageNo;

                // Example: FromPage 4 misses the first class (4 > 3) and falls in the second (3 <
                // 4 ≤ 5), giving CurPageNo 4−3 = 1 and drawClassIndex 1. Classes that do not hold
                // the first page start at their own page 1.
                if( (beginPageNo < this.CurrentPageNo) && (this.CurrentPageNo <= totalPageNo) )
                {
                    // 現在ページが印刷範囲に含まれている場合
                    drawClass.CurPageNo = this.CurrentPageNo - beginPageNo;
                    this.drawClassIndex = classIndex;
                }
                else
                {
                    // 印刷範囲に含まれない場合
                    drawClass.CurPageNo = 1;
                }

                classIndex++;
            }



            // Loads the mask with all targets of the first class so that OnPrintPage begins with
            // its lowest target bit.
            HandDocument.targetflags = this.CurrentDrawClass.TargetFlags;
        }

        
        /// <summary>
        /// Each call emits one sheet. It draws the lowest Targets bit still set in targetflags and
        /// clears it, then decides from the mask, the class's OnMorePage and the class list whether
        /// another sheet follows. The finally block moves to the next job page once the mask is
        /// empty.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            try
            {
                //--------------------------------------------------
                // 印刷ダイアログの印刷終了ページ名称を更新する
                //--------------------------------------------------
                if (this.PrintingDlg != null)
                {
                    // The caption follows the current class, so it changes when printing moves
                    // from one class to the next.
                    this.PrintingDlg.Caption = this.CurrentDrawClass.DocumentName;
                }



                // Sets drawing units to millimetres before any draw class draws: device units scaled by the
                // world transform, since libgdiplus places text by the world transform only (fonts are in world units).
                bool toPrinter = this.CurrentDrawClass.PrintAction == PrintAction.PrintToPrinter;
                e.Graphics.PageUnit = toPrinter ? GraphicsUnit.Point : GraphicsUnit.Pixel;
                e.Graphics.ResetTransform();
                // Printer output uses points at 72/25.4 ≈ 2.835 per unit, so 10 units give 28.35
                // points, which is 10 mm. Preview uses pixels at the device DPI, e.g. 96/25.4 ≈
                // 3.78 pixels per unit.
                e.Graphics.ScaleTransform((toPrinter ? 72f : e.Graphics.DpiX) / 25.4f, (toPrinter ? 72f : e.Graphics.DpiY) / 25.4f);


                //--------------------------------------------------
                // 印刷対象フラグが１なら印刷
                //--------------------------------------------------
                foreach(int y in Enum.GetValues(typeof(Targets)))
                {
                    // Enum.GetValues returns the Targets values in ascending order, so the lowest
                    // set bit is handled first; the break after clearing it limits each call to
                    // one bit.
                    if( (HandDocument.targetflags & y) != 0 )
                    {
                        // 対象ページの場合
                        if( (this.CurrentDrawClass.Target.Target & y) != 0 )
                        {
                            // Colour is used only when the form is a colour form and the bit is
                            // the Targets value 1; every other target draws without colour.
                            this.CurrentDrawClass.IsColor = this.CurrentDrawClass.IsColorForm && y.Equals(1);

                            // プリンタに印刷する場合で色印刷に対応していないなら白黒処理
                            if( this.CurrentDrawClass.PrintAction.Equals(PrintAction.PrintToPrinter) )
                            {
                                if( ! this.PrinterSettings.SupportsColor )
                                {
                                    this.CurrentDrawClass.IsColor = false;
                                }
                            }

                            // 対象ページを印刷
                            this.CurrentDrawClass.Draw( e.Graphics, y );

                            // PageCount rises only when the class's Target includes the bit; a bit
                            // that is in the mask but not in the class's Target is cleared without
                            // a Draw call.
                            this.PageCount ++;
                        }

                        // 対象フラグを削除
                        HandDocument.targetflags &= ~y;
                    
                        break;
                    }
                }



                //--------------------------------------------------
                // 印刷継続中
                //--------------------------------------------------
                if( ! HandDocument.targetflags.Equals(0) )
                {
                    // 対象ページ数が残っている場合
                    e.HasMorePages = true;
                }
                else
                {
                    // 対象ページが残っていない場合
                    if( CurrentDrawClass.OnMorePage() )
                    {
                        // まだ続きがある場合
                        e.HasMorePages = true;
                    }
                    else if( ++this.drawClassIndex < this.DrawClassList.Count )
                    {
                        // 次の用紙があるなら
                        e.HasMorePages = true;
                    }
                    else
                    {
                        // Reached only when the mask is empty, the class reports no further page
                        // and the incremented drawClassIndex has passed the last class; the index
                        // is left one past the end.
                        e.HasMorePages = false;
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // The finally block also runs after a failing draw. It finishes the job page only
                // once the mask is empty: it advances the progress bar, reloads the mask from the
                // class now current (after the index increment this may be the next class) and
                // steps CurrentPageNo.
                if( HandDocument.targetflags.Equals(0) )
                {
                    // すべての対象ページの印刷が終了している場合

                    // ProgressBarを進める
                    if (this.PrintingDlg != null)
                    {
                        this.PrintingDlg.Value += 1;
                    }

                    if (e.HasMorePages)
                    {
                        // 印刷ページ継続の場合
                        HandDocument.targetflags = this.CurrentDrawClass.TargetFlags;
                        
                        this.CurrentPageNo++;

                        // Stopping here ends a SomePages or CurrentPage run after ToPage and
                        // leaves CurrentPageNo at EndPageNo+1, which IsAbort reads as not aborted.
                        if( this.CurrentPageNo > this.EndPageNo )
                        {
                            // 印刷終了ページまでに印刷終了した場合
                            e.HasMorePages = false;
                        }
                    }
                }
            }
        }

        
        /// <summary>
        /// 印刷終了時の処理
        /// </summary>
		/// <param name="e"></param>
		protected override void OnEndPrint(PrintEventArgs e)
		{
			// For previews the drawn count replaces the page total, since PageCount counts each
			// drawn target and can differ from the sum of class pages when a page has several
			// targets or skips some.
			if (e.PrintAction == PrintAction.PrintToPreview)
			{
                // 印刷プレビューの場合、印刷ダイアログで使用する印刷ページ数を変更する。
                this.MaxPageNo = this.PageCount;
			}
            base.OnEndPrint(e);
        }


        /// <summary>
        /// Invokes the MorePage handlers, which must be subscribed because the delegate is called
        /// without a null check. It then reports whether the current class's CurPageNo is still
        /// below its MaxPageNo.
        /// </summary>
        private bool OnMorePage(object sender, System.EventArgs e)
        {
            this.morePageHandler(sender, e);

            return (CurrentDrawClass.CurPageNo < CurrentDrawClass.MaxPageNo);
        }


        //--------------------------------------------------
        // プリンタ情報変更時に呼ばれるイベントメソッド
        //--------------------------------------------------
        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e) 
        {
            // Returning before the base call means QueryPageSettings handlers are not raised for a
            // cancelled page.
            if (this.IsCancel)	
            {
                e.Cancel = true;
                return;
            }
			
            base.OnQueryPageSettings( e );

            // Base handlers run first and the orientation is then forced to the current class's,
            // so a handler cannot leave a page in another orientation; the current class is the
            // one chosen after the previous page's index increment.
            if( ! e.PageSettings.Landscape.Equals(this.CurrentDrawClass.IsLandscape) )
            {
                e.PageSettings.Landscape = this.CurrentDrawClass.IsLandscape;
            }
        }



        /// <summary>
        ///	| ドキュメント情報を取得する
        ///	*--------------------------------------------------------------------------*/
        private Rectangle GetPaperRect( bool isLandscape_ )
        {
            // Changes DefaultPageSettings itself, so the orientation and paper size chosen here
            // stay in effect for later pages and runs.
            if( this.DefaultPageSettings.Landscape != isLandscape_ )
            {
                this.DefaultPageSettings.Landscape = isLandscape_;
            }

            if( this.DefaultPageSettings.PaperSize.Kind != this.CurrentDrawClass.PaperKind )
            {
                // Takes the first printer paper size whose Kind matches the current class; if none
                // matches, the existing paper size is kept and its dimensions are returned.
                foreach( PaperSize p in this.PrinterSettings.PaperSizes )
                {
                    if( p.Kind == this.CurrentDrawClass.PaperKind )
                    {
                        this.DefaultPageSettings.PaperSize = p;
                        break;
                    }
                }
            }

            // PaperSize is in hundredths of an inch; landscape swaps the dimensions, so A4 at
            // 827x1169 is returned as 1169x827.
            if( ! isLandscape_ )
            {
                return new Rectangle(
                         0
                        ,0
                        ,this.DefaultPageSettings.PaperSize.Width
                        ,this.DefaultPageSettings.PaperSize.Height );
            }
            else
            {
                return new Rectangle(
                        0
                        ,0
                        ,this.DefaultPageSettings.PaperSize.Height
                        ,this.DefaultPageSettings.PaperSize.Width );
            }
        }



        /// <summary>
        ///	| 印刷可能領域の取得（単位：１インチを１００分割）
        ///	*--------------------------------------------------------------------------*/
        private Rectangle GetPrintableRect( Rectangle paperRect_, bool isLandscape_ )
        {
            // Casting truncates each PrintableArea value toward zero, e.g. 16.7 becomes 16, and
            // the result stays in hundredths of an inch.
            RectangleF rp = this.DefaultPageSettings.PrintableArea;

            return new Rectangle( 
                (int)rp.X
                ,(int)this.DefaultPageSettings.PrintableArea.Y
                ,(int)this.DefaultPageSettings.PrintableArea.Width
                ,(int)this.DefaultPageSettings.PrintableArea.Height );
        }

        
        /// <summary>
        ///	| 印刷可能領域の取得（単位：１インチを１００分割）
        ///	※.NET1.0で取得がバグっていたやつ。
        ///	*--------------------------------------------------------------------------*/
        private static Rectangle MarginBounds(System.Drawing.Printing.PrinterSettings ps_, Rectangle pagebounds_, bool isLandscape)
		{
			//-----
			// プリンタ名が指定されてなければ例外を発生
			//-----
			if (ps_.PrinterName == null ||  ps_.PrinterName == "")
			{
				// Throws before any device query when the printer name is null or empty.
				throw new System.ArgumentNullException("PrinterName");
			}

			using(GetDeviceCapsWrapper wrapper = new GetDeviceCapsWrapper())
			{
				//-----
				// DefaultPageSettingsのマージンを取得する
				//-----
				int MarginTop    = 100;
				// Each margin defaults to 100, one inch in hundredths, and keeps that value if
				// wrapper.Init fails for the named printer.
				int MarginLeft   = 100;
				int MarginRight  = 100;
				int MarginBottom = 100;

				//-----
				// 指定のプリンタのDCハンドルを取得する
				//-----
				if (wrapper.Init(ps_.PrinterName))
				{
					//-----
					// 解像度を取得する(dpi->1インチあたりのドット数)
					//-----
					int iResolutionx = wrapper.GetData( GetDeviceCapsWrapper.CommandIndex.LOGPIXELSX );
					int iResolutiony = wrapper.GetData( GetDeviceCapsWrapper.CommandIndex.LOGPIXELSY );

					//-----
					// 余白を取得する
					//-----
					MarginLeft = (int)( (float)wrapper.GetData(
                        GetDeviceCapsWrapper.CommandIndex.PHYSICALOFFSETX) / (float)iResolutionx * 100.0 );
					// As with MarginLeft, device dots become hundredths of an inch by dividing by
					// the resolution: an offset of 75 dots at 600 dpi gives 75/600*100 = 12.5,
					// truncated to 12.
					MarginTop = (int)( (float)wrapper.GetData(
                        GetDeviceCapsWrapper.CommandIndex.PHYSICALOFFSETY) / (float)iResolutiony * 100.0 );

					//-----
					// 物理サイズを取得する
					//-----
					int iPhysicalWidth  = (int)( (float)wrapper.GetData(
                        GetDeviceCapsWrapper.CommandIndex.PHYSICALWIDTH) / (float)iResolutionx * 100.0 );
					int iPhysicalHeight = (int)( (float)wrapper.GetData(
                        GetDeviceCapsWrapper.CommandIndex.PHYSICALHEIGHT) / (float)iResolutiony * 100.0 );
					int iHorzRes        = (int)( (float)wrapper.GetData(
                        GetDeviceCapsWrapper.CommandIndex.HORZRES) / (float)iResolutionx * 100.0 );
					int iVertRes        = (int)( (float)wrapper.GetData(
                        GetDeviceCapsWrapper.CommandIndex.VERTRES) / (float)iResolutiony * 100.0 );
					
					//-----
					// 余白を算出する
					//-----
					MarginRight  = iPhysicalWidth  - iHorzRes - MarginLeft;
					// Right and bottom margins are what remains of the physical size after the
					// printable extent and the opposite margin: physical width 850, HORZRES 800
					// and left 25 give a right margin of 25.
					MarginBottom = iPhysicalHeight - iVertRes - MarginTop;
				}

				//-----
				// opt.用紙が横ならマージンを入れ換える
				//-----
				if (isLandscape == true)
				{
					// For landscape, the top and bottom margins run along the page's width and the
					// left and right margins along its height, so the offsets and subtractions
					// swap.
					return new System.Drawing.Rectangle(
						MarginTop,
						MarginLeft,
						pagebounds_.Width - MarginTop - MarginBottom,
						pagebounds_.Height - MarginLeft - MarginRight);
				}
				else
				{
					return new System.Drawing.Rectangle(
						MarginLeft,
						MarginTop,
						pagebounds_.Width - MarginLeft - MarginRight,
						pagebounds_.Height - MarginTop - MarginBottom);
				}
			}
		}

	}
}
