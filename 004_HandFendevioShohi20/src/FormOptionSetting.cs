/*
 * Consumption-tax settings window. Its own code only names the form, and everything else comes
 * from FormOptionSettingBase.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// 環境設定（消費税）
	/// </summary>
	public class FormOptionSetting : FormOptionSettingBase
	{
		public FormOptionSetting()
		{
			InitializeComponent();
		}

		#region "InitializeComponent"
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormOptionSetting
			// 
			this.Name = "FormOptionSetting";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
