using System.Collections.Generic;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データの読み書きの方式（このプログラムの XML、旧版のデータ …）
	/// </summary>
	public interface IStorage
	{
		/// <summary>ファイル（またはフォルダ）を DataManager に読み込む</summary>
		void Load(DataManager dataManager_, string path_);

		/// <summary>DataManager を指定のファイルに書く</summary>
		void Save(DataManager dataManager_, string tempFileName_);

		/// <summary>フォルダ内のデータの一覧情報（X_Number、名称、申告区分、FileName、FullPathName、X_Ban …）</summary>
		Dictionary<string, string>[] GetMetaList(string dataDir_);

		/// <summary>回復用の写しを書く</summary>
		void AutoSave(DataManager dataManager_);

		/// <summary>前回正しく終了しなかったときの回復用ファイル。無ければ ""</summary>
		string RecoveryData(DataManager dataManager_);

		/// <summary>正しく終了するときの後始末</summary>
		void CloseProcess(DataManager dataManager_);
	}
}
