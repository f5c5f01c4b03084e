namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// プログラムの設定（シングルトン）。設定はプログラムのフォルダの Config.setting に保存する。
	/// ProductType と Ban（製品と版）は FormMain が Load の後で設定するので、ファイル名には使わない。
	/// </summary>
	public class ConfigManager
	{
		/// <summary>設定ファイル名</summary>
		public const string SETTING_FILENAME = "Config.setting";

		private static ConfigManager configManager = new ConfigManager();
		private ConfigSetting setting;
		private ProductType productType = ProductType.SHOHIZEI;
		private string ban = "";

		private ConfigManager()
		{
			setting = new ConfigSetting();
			setting.FileName = SETTING_FILENAME;
		}

		public static ConfigManager GetInstance()
		{
			return configManager;
		}

		/// <summary>設定</summary>
		public ConfigSetting Setting
		{
			get { return setting; }
		}

		/// <summary>製品の種類</summary>
		public ProductType ProductType { get => productType; set => productType = value; }

		/// <summary>版（"20" など）</summary>
		public string Ban { get => ban; set => ban = value; }

		/// <summary>
		/// 設定ファイルを読む。ファイルがなければ既定の設定のまま。フォルダが空なら既定のフォルダにする。
		/// </summary>
		public void Load()
		{
			setting.Load(ref setting);
			if (setting.WorkDirectory == "")
			{
				setting.WorkDirectoryReset();
			}
			if (setting.OldFendevioDataDirectory == "")
			{
				setting.OldFendevioDataDirectoryReset();
			}
		}

		/// <summary>設定ファイルに書く</summary>
		public void Save()
		{
			setting.Save<ConfigSetting>();
		}

		/// <summary>設定を既定に戻す（ファイルは Save まで変えない）</summary>
		public void SettingReset()
		{
			string fileName = setting.FileName;
			setting = new ConfigSetting();
			setting.FileName = fileName;
		}
	}
}
