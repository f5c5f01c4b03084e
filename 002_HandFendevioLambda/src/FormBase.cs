/*
 * Base form that creates a tooltip manager owned by its own container and turns on key preview.
 * When IsLocationMemory is true, which is the default, it restores and saves the window size
 * through the settings. Subclasses can set minimum sizes in BeforeLoadFormSetting, which runs just
 * before the saved size is applied.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// ダイアログの基本となる Form。メッセージ、ツールチップ、ウィンドウの大きさの記憶を受け持つ。
	/// </summary>
	public class FormBase : Form
	{
		private readonly IContainer baseComponents = new Container();

		/// <summary>派生フォームのデザイナが使うツールチップ</summary>
		protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManagerBase;

		public FormBase()
		{
			ultraToolTipManagerBase = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(baseComponents);
			IsLocationMemory = true;
			KeyPreview = true;
		}

		[Browsable(false)]
		public MessageManager MessageMan { get; set; }

		/// <summary>ウィンドウの大きさを設定に記憶するか</summary>
		public bool IsLocationMemory { get; set; }

		protected ConfigManager ConfigManager
		{
			// Each access fetches the shared ConfigManager from GetInstance.
			get { return ConfigManager.GetInstance(); }
		}

		/// <summary>記憶した大きさを戻す前に呼ばれる（最小サイズなどを決める）</summary>
		protected virtual void BeforeLoadFormSetting()
		{
		}

		protected void FormMinimumSizeChange(Size size_)
		{
			Utility.FormMinimumSizeChange(this, size_);
		}

		protected void FormSizeChange(Size size_)
		{
			Utility.FormSizeChange(this, size_);
		}

		protected override void OnLoad(EventArgs e)
		{
			if (!DesignMode)
			{
				// The hook runs before the stored size is loaded, so limits set there are already
				// in place when the size is applied.
				BeforeLoadFormSetting();
				if (IsLocationMemory) ConfigManager.Setting.LoadFormSetting(this, false);
			}
			base.OnLoad(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			if (!DesignMode && IsLocationMemory) ConfigManager.Setting.SaveFormSetting(this);
			base.OnFormClosed(e);
		}

		protected override void Dispose(bool disposing)
		{
			// The tooltip manager lives in baseComponents and is disposed here along with it.
			if (disposing) baseComponents.Dispose();
			base.Dispose(disposing);
		}
	}
}
