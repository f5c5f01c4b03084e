/*
 * Runs three long operations from the main form: printing, converting the selected grid rows one
 * by one, and saving. Each one is driven by a modal progress dialog. For conversion and saving,
 * the dialog's Shown handler hands an anonymous delegate to StartThrerad, and that delegate calls
 * the shared _dataManager. The delegate reports its outcome back only by setting the dialog's
 * DialogResult or its Threadexception. It also writes to flags and counters captured from the
 * calling method, which the caller reads once the dialog has closed. Printing runs in a fixed
 * order: DataSet, a first Print(true), an optional confirmation and printer choice, a second
 * Print, then Clear.
 */
using System;
using System.Drawing.Printing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Shared;
using Hand.BeltaRio;

namespace Hand.Fendevio.Lambda
{
  /// <summary>
  /// メインフォームクラス
  /// 各フォームから継承して使用してください。
  /// </summary>
  public partial class FormMainBase : Form
  {
    #region 印刷機能のサンプル
    /// <summary>
    /// 印刷する
    /// </summary>
    /// <param name="printer_">印刷処理</param>
    /// <param name="printDocument_">印刷ドキュメント</param>
    protected DialogResult PrintFendevio(LambdaPrint printer_, PrintDocument printDocument_)
    {
      // ret is replaced straight away by the result of the first Print(true) call.
      DialogResult ret = DialogResult.OK;

      //印刷用データ作成
      printer_.DataSet();

      //印刷
      try
      {
        // The process only moves on to the confirmation prompt when this call returns OK and
        // FormList is not empty.
        ret = printer_.Print(true);
      }
      catch (LambdaException exp)
      {
        // The error dialog's result is returned at once, so the Clear call at the end is not
        // reached on this path.
        MessageForm dialog = new MessageForm(LambdaMain.GetLanguage(ID.S0871), exp);
        ret = dialog.ShowDialog(this);
        return ret;
      }

      // conf becomes true only when the user presses OK in the question box, which uses the same
      // text for its message and its caption.
      bool conf = false;
      try
      {
        if (ret == DialogResult.OK && printer_.FormList.Count > 0)
        {
          if (MessageBox.Show(LambdaMain.GetLanguage(ID.S2873), LambdaMain.GetLanguage(ID.S2873), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
          {
            conf = true;
          }
        }
      }
      catch
      {
        // If the confirmation step fails in any way, the printer's prepared data is cleared before
        // the original exception is thrown again.
        printer_.Clear();
        throw;
      }

      // ret is reset here, so declining the prompt, having no forms, or a non-OK first print all
      // end with OK. For example, Print(true) returns Cancel, conf stays false, and the method
      // returns OK.
      ret = DialogResult.OK;
      if (conf)
      {
        //プリンタ選択
        if (printDocument_.PrinterSettings.IsValid == false)
        {
          // The printer dialog appears only when the current PrinterSettings are not valid; a
          // valid printer is used without asking.
          PrintDialog pdg = new PrintDialog();

          pdg.UseEXDialog = true;
          if (pdg.ShowDialog() == DialogResult.OK)
          {
            // Only the printer name is copied from the dialog; any other settings chosen there are
            // not applied to printDocument_.
            printDocument_.PrinterSettings.PrinterName = pdg.PrinterSettings.PrinterName;
          }
          else
          {
            // Cancelling the printer choice skips the second print, but Clear still runs.
            ret = DialogResult.Cancel;
          }
        }

        //印刷指定し印刷実施
        if (ret == DialogResult.OK)
        {
          try
          {
            // The Print call without an argument runs only after the user has confirmed and a
            // valid printer is set.
            ret = printer_.Print();
          }
          catch (LambdaException exp)
          {
            MessageForm dialog = new MessageForm(LambdaMain.GetLanguage(ID.S0871), exp);
            ret = dialog.ShowDialog(this);
            return ret;
          }
        }
      }
      printer_.Clear();

      return ret;
    }
    #endregion

    #region 変換機能のサンプル
    /// <summary>
    /// 変換を実施する。
    /// </summary>
    /// <param name="selectedRow">対象一覧から選択されている行</param>
    /// <param name="kurikoshiForm_">データ取得元フォーム</param>
    /// <param name="convertProc_">変換プロシージャ</param>
    /// <param name="ProcessCaption_">処理キャプション</param>
    /// <returns>正常終了かどうか</returns>
    protected bool DoConvert(UltraGridRow[] selectedRow, FormOpenBase kurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_)
    {
      // _ret keeps the result of the most recent Convert call that finished, so the method returns
      // the last row's result rather than a combined one. With three rows giving true, true, false
      // it returns false, and with no rows it returns false.
      bool ret = false;
      bool _ret = false;

      //対象行数
      int _selectCount = selectedRow.Length;
      //処理済み行数
      int _count = 0;

      // Rows are handled strictly one after another, because the loop waits until each row's modal
      // dialog has closed.
      foreach (UltraGridRow _selectRow in selectedRow)
      {
        //ファイル情報を取り出す
        string _fileName = _selectRow.Cells[LambdaMain.LambdaFileField].Value.S();

        //ダイヤログの設定
        using (DialogProgress2 _dialog = new DialogProgress2())
        {
          _dialog.Text = ProcessCaption_;
          _dialog.SetCopySize("");

          //キャンセルされたデータがあるかフラグ
          bool _cancelFlag = false;

          //データ移行を別スレッドで起動し
          //画面更新時等の通知を受け取るための
          //デリゲートを作成
          //デリゲートを作成
          Hand.BeltaRio.EventHandlerEx taskExecuteCallback = delegate(object e)
          {
            // __finish becomes true once Convert has returned, so a ThreadAbortException that
            // arrives after that counts as success (OK) rather than as a cancel.
            bool __finish = false;
            try
            {
              // The row's data is loaded through kurikoshiForm_ on the worker; here it only
              // supplies the number and name shown in the dialog.
              FendevioData MData = kurikoshiForm_.GetFendevioData(_fileName);

              string dialogText =
                ProcessCaption_ + "中・・・" + Environment.NewLine +
                "　ファイル名：" + _fileName + Environment.NewLine +
                "　" + LambdaMainProperty.NumberCaption + "：" + MData.ItItem("X_Number") + Environment.NewLine +
                "　" + LambdaMainProperty.NameCaption + "：" + MData.ItItem(LambdaMainProperty.NameField);

              _dialog.SetFileName(dialogText);

              //スレッド開始前に管理値等の設定・更新
              _count++;

              // The counter reads like "2/5" for the second of five rows, and its value carries
              // over between rows because _count is captured from the method.
              _dialog.SetCopyCount(_count + "/" + _selectCount + "ファイル中");
              _dialog.SetPosition(0);

              // The dialog is passed in so that Convert can report progress through it.
              _ret = _dataManager.Convert(convertProc_, _fileName, _dialog);

              __finish = true;

              _dialog.SetPosition(100);
              // Overall progress is an integer percentage; for example, 2 of 3 rows gives 200 / 3
              // = 66.
              _dialog.SetPosition2((_count * 100) / _selectCount);
              _dialog.DialogResult = DialogResult.OK;
            }
            catch (LambdaCancelException)
            {
              // A cancel raised inside Convert closes the dialog with OK rather than Cancel, so
              // the caller skips the file deletion and throws LambdaCancelException after the
              // dialog closes.
              _cancelFlag = true;
              _dialog.SetPosition2((_count * 100) / _selectCount);
              _dialog.DialogResult = DialogResult.OK;
            } 
            catch (LambdaException exp)
            {
              // A LambdaException that wraps a thread abort is handled as a user cancel; any other
              // LambdaException is handed to the dialog through Threadexception.
              if (exp.InnerException is ThreadAbortException)
              {
                _dialog.DialogResult = DialogResult.Cancel;
              }
              else
              {
                _dialog.Threadexception = exp;
              }
            }
            catch (ThreadAbortException)
            {
              if (__finish)
              {
                _dialog.DialogResult = DialogResult.OK;
              }
              else
              {
                _dialog.DialogResult = DialogResult.Cancel;
              }
            }
            catch (Exception exp)
            {
              // Any other exception is wrapped in a LambdaException with an empty message, so the
              // dialog only ever receives LambdaException.
              LambdaException ex = new LambdaException("", exp);
              _dialog.Threadexception = ex;
            }
            finally
            {
              // Temporary files are deleted whatever the outcome, including success, cancel and
              // abort.
              _dataManager.TemporaryFileDelete();
            }
          };
          //例外が発生した時のイベント処理を登録
          _dialog.Exception += delegate(object sender, ThreadExceptionEventArgs e)
          {

          };

          //ダイアログ表示時、データ移行を開始する
          _dialog.Shown += delegate(object sender, EventArgs e)
          {
            //作成した引数無しデリゲートを渡して、スレッドを起動する
            _dialog.StartThrerad(taskExecuteCallback);
          };

          // The worker is started by the Shown handler above, so it begins only after this call
          // has displayed the dialog; the result it returns decides whether the loop stops.
          DialogResult result = MessageForm.ShowExpDialog(this, _dialog);

          //処理が中断された場合は、最終ファイルを削除
          if (result == DialogResult.Cancel)
          {
            // On Cancel, the converted output file for the current row is deleted if it exists and
            // the remaining rows are skipped; output from earlier rows is kept.
            string _convertFileName = LambdaMain.GetConvertFileName(_fileName);
            if (File.Exists(_convertFileName))
            {
              _dataManager.FileDelete(_convertFileName);
            }
            break;
          }

          //キャンセルされたデータがあった場合は、
          //キャンセル例外で関数を終了します
          if (_cancelFlag)
          {
            // Throwing here ends the method before the remaining rows and without a bool result;
            // the using block still disposes the current dialog.
            throw new LambdaCancelException();
          }
        }
      }

      ret = _ret;
      return ret;
    }
    #endregion

    #region フォルダ変換機能のサンプル
    /// <summary>
    /// 変換を実施する。
    /// </summary>
    /// <param name="selectedRow">対象一覧から選択されている行</param>
    /// <param name="convertProc_">変換プロシージャ</param>
    /// <param name="ProcessCaption_">処理キャプション</param>
    /// <returns>正常終了かどうか</returns>
    protected bool DoConvert(UltraGridRow[] selectedRow, DataManager.ConvertProc convertProc_, string ProcessCaption_, bool _folderProccess)
    {
      // Works like the file-based overload, but the folder name, number and name come straight
      // from the grid cells, no data is loaded through a form, and cancelling deletes nothing.
      bool ret = false;
      bool _ret = false;
      string _number = "";
      string _name = "";

      //対象行数
      int _selectCount = selectedRow.Length;
      //処理済み行数
      int _count = 0;

      foreach (UltraGridRow _selectRow in selectedRow)
      {
        //フォルダ情報を取り出す
        string _fileName = _selectRow.Cells[ID.LAMBDAFILENAME_FIELD].Value.S();
        // Number and name are read on the UI thread before the dialog opens; the delegate captures
        // the variables, which are overwritten for each row.
        _number = _selectRow.Cells["X_NumberCaption"].Value.S();
        _name = _selectRow.Cells["X_NameCaption"].Value.S();

        //ダイヤログの設定
        using (DialogProgress2 _dialog = new DialogProgress2())
        {
          _dialog.Text = ProcessCaption_;
          _dialog.SetCopySize("");

          //キャンセルされたデータがあるかフラグ
          bool _cancelFlag = false;

          //データ移行を別スレッドで起動し
          //画面更新時等の通知を受け取るための
          //デリゲートを作成
          //デリゲートを作成
          Hand.BeltaRio.EventHandlerEx taskExecuteCallback = delegate(object e)
          {
            bool __finish = false;
            try
            {
              string dialogText =
                ProcessCaption_ + "中・・・" + Environment.NewLine +
                "　フォルダ名：" + _fileName + Environment.NewLine +
                "　" + LambdaMainProperty.NumberCaption + "：" + _number + Environment.NewLine +
                "　" + LambdaMainProperty.NameCaption + "：" + _name;

              _dialog.SetFileName(dialogText);

              //スレッド開始前に管理値等の設定・更新
              _count++;

              _dialog.SetCopyCount(_count + "/" + _selectCount + "ファイル中");
              _dialog.SetPosition(0);

              // The folder name is passed to Convert just as a file name is in the other overload.
              _ret = _dataManager.Convert(convertProc_, _fileName, _dialog);

              __finish = true;

              _dialog.SetPosition(100);
              _dialog.SetPosition2((_count * 100) / _selectCount);
              _dialog.DialogResult = DialogResult.OK;
            }
            catch (LambdaCancelException)
            {
              _cancelFlag = true;
              _dialog.SetPosition2((_count * 100) / _selectCount);
              _dialog.DialogResult = DialogResult.OK;
            } 
            catch (LambdaException exp)
            {
              if (exp.InnerException is ThreadAbortException)
              {
                _dialog.DialogResult = DialogResult.Cancel;
              }
              else
              {
                _dialog.Threadexception = exp;
              }
            }
            catch (ThreadAbortException)
            {
              if (__finish)
              {
                _dialog.DialogResult = DialogResult.OK;
              }
              else
              {
                _dialog.DialogResult = DialogResult.Cancel;
              }
            }
            catch (Exception exp)
            {
              LambdaException ex = new LambdaException("", exp);
              _dialog.Threadexception = ex;
            }
            finally
            {
              _dataManager.TemporaryFileDelete();
            }
          };
          //例外が発生した時のイベント処理を登録
          _dialog.Exception += delegate(object sender, ThreadExceptionEventArgs e)
          {

          };

          //ダイアログ表示時、データ移行を開始する
          _dialog.Shown += delegate(object sender, EventArgs e)
          {
            //作成した引数無しデリゲートを渡して、スレッドを起動する
            _dialog.StartThrerad(taskExecuteCallback);
          };

          DialogResult result = MessageForm.ShowExpDialog(this, _dialog);

          //処理が中断された場合は、以降の処理を中止
          if (result == DialogResult.Cancel)
          {
            // Unlike the file-based overload, a cancel only stops the loop and leaves any output
            // in place.
            break;
          }

          //キャンセルされたデータがあった場合は、
          //キャンセル例外で関数を終了します
          if (_cancelFlag)
          {
            throw new LambdaCancelException();
          }
        }
      }

      ret = _ret;
      return ret;
    }
    #endregion

    #region データ保存機能のサンプル
    /// <summary>
    /// データを保存する
    /// </summary>
    /// <returns>戻り値（OK: true NG: false）</returns>
    public virtual bool Save()
    {
      // _result is what the caller receives, and _saveFinish controls the menu refresh; both stay
      // false if the save throws or is aborted.
      bool ret = false;
      bool _result = false;
      bool _saveFinish = false;

      using (DialogProgress1 _dialog = new DialogProgress1())
      {
        //ダイヤログの設定
        _dialog.Text = "保存";
        _dialog.SetCopySize("");

        //データ移行を別スレッドで起動し
        //画面更新時等の通知を受け取るための
        //デリゲートを作成    
        //作成した引数をもたないCallBack用デリゲート
        Hand.BeltaRio.EventHandlerEx taskExecuteCallback = delegate(object e)
        {
          try
          {
            // The header shows the number and name currently held by _dataManager.
            string dialogText =
              "データ保存中・・・" + Environment.NewLine +
              "　" + LambdaMainProperty.NumberCaption + "：" + _dataManager["X_Number"].S + Environment.NewLine +
              "　" + LambdaMainProperty.NameCaption + "：" + _dataManager[LambdaMainProperty.NameField].S;

            _dialog.SetFileName(dialogText);
            _dialog.SetCopySize("");

            // A false result from Save still closes the dialog with OK; only _result and
            // _saveFinish show the failure.
            _result = _dataManager.Save(_dialog);
            _saveFinish = _result;

            _dialog.SetPosition(100);
            _dialog.DialogResult = DialogResult.OK;
          }
          catch (LambdaException exp)
          {
            if (exp.InnerException is ThreadAbortException)
            {
              _dialog.DialogResult = DialogResult.Cancel;
            }
            else
            {
              // Unlike in DoConvert, errors here also set DialogResult to OK explicitly after the
              // exception has been handed to the dialog.
              _dialog.Threadexception = exp;
              _dialog.DialogResult = DialogResult.OK;
            }
          }
          catch (ThreadAbortException)
          {
            // An abort closes the dialog with Cancel and leaves _result false.
            _dialog.DialogResult = DialogResult.Cancel;
          }
          catch (Exception exp)
          {
            LambdaException ex = new LambdaException("", exp);
            _dialog.Threadexception = ex;
            _dialog.DialogResult = DialogResult.OK;
          }
          finally
          {
            _dataManager.TemporaryFileDelete();
          }
        };

        //ダイアログ表示時、データ移行を開始する
        _dialog.Shown += delegate(object sender, EventArgs e)
        {
          //作成した引数無しデリゲートを渡して、スレッドを起動する
          _dialog.StartThrerad(taskExecuteCallback);
        };

        //ダイヤログの表示
        MessageForm.ShowExpDialog(this, _dialog);
      }
      // The menu controls are refreshed only after a successful save, once the dialog has been
      // disposed and control is back on the UI thread.
      if (_saveFinish)
      {
        lambdaMenu.RefControlOperation();
      }

      ret = _result;
      return ret;
    }
    #endregion
  }
}
