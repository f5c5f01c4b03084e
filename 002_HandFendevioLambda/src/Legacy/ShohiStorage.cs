/*
 * Reads the older data format, where each record is one folder. Load takes the declaration
 * category from the key file into item 4, reads the numbered items through DataClassReader, and
 * reads the detail table through BDEReader. GetMetaList scans the data folder for matching
 * subfolders and builds one dictionary per folder from its key file. Save and AutoSave throw
 * NotSupportedException, and RecoveryData reports no file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Hand.Fendevio.Lambda.Legacy
{
	/// <summary>
	/// 平成16年改訂版のデータを読む（データ繰越Old）。データ１件がフォルダ１つ（名前は S???????S）で、
	///   SYOZEIWIN.BDT  Shift_JIS の key=value の行: S0001 管理番号、S0002 納税者名、S0004 申告区分（1～4）
	///   SYOZEI001.DAT  項目（DataClassReader の形式、ヘッダ 36 バイト）
	///   H060001.DB     明細 H060001 の行（Paradox の表、フィールド名は列名 C1～C36 のまま。無ければ明細なし）
	/// 項目は番号のまま DataManager[番号] に入れる（申告区分は 4 番）。新しい項目名へは製品の変換（BatchMove）が移す。
	/// 旧版のデータには書かない。
	/// </summary>
	public class ShohiStorage : IStorage
	{
		private const string KeyFileName = "SYOZEIWIN.BDT";

		public void Load(DataManager dataManager_, string path_)
		{
			try
			{
				foreach (string line in File.ReadAllLines(Path.Combine(path_, KeyFileName), Encoding.GetEncoding("Shift_JIS")))
				{
					// Only S0004 is taken here; the number and name keys are used by GetMetaList.
					// "S0004=3" stores "3".
					if (line.StartsWith("S0004="))
					{
						// Six is the length of the "S0004=" prefix.
						dataManager_[4].S = line.Substring(6);
					}
				}
			}
			catch (FileNotFoundException ex)
			{
				throw new LambdaException(ex.Message, ex);
			}

			DataClassReader.Read(dataManager_, Path.Combine(path_, "SYOZEI001.DAT"), 36L);

			try
			{
				// Appends to the existing H060001 table with no mapping and no filter; the
				// InvalidOperationException for a missing or unreadable table file is caught
				// below.
				BDEReader.Read(dataManager_.T.Tables["H060001"], path_, null, "");
			}
			catch (InvalidOperationException)
			{
				// 表のファイルが無い: 明細なし
			}
		}

		public void Save(DataManager dataManager_, string tempFileName_)
		{
			throw new NotSupportedException("旧版のデータには保存しません");
		}

		/// <summary>フォルダの中の旧版のデータ（S???????S のフォルダで SYOZEIWIN.BDT の有るもの）の一覧情報</summary>
		public Dictionary<string, string>[] GetMetaList(string dataDir_)
		{
			string[] paths;
			try
			{
				// Lists only direct subfolders whose names fit the pattern; a missing data folder
				// becomes a LambdaException.
				paths = Directory.GetDirectories(dataDir_, "S???????S", SearchOption.TopDirectoryOnly);
			}
			catch (DirectoryNotFoundException ex)
			{
				throw new LambdaException(ex.Message, ex);
			}
			List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
			foreach (string directory in paths)
			{
				string keyFile = Path.Combine(directory, KeyFileName);
				if (!File.Exists(keyFile)) continue;
				Dictionary<string, string> meta = new Dictionary<string, string>();
				foreach (string line in File.ReadAllLines(keyFile, Encoding.GetEncoding("Shift_JIS")))
				{
					int index = line.IndexOf('=');
					// Lines without '=' are skipped; the value is everything after the first '=',
					// so it may itself contain '='.
					if (index < 0) continue;
					string value = line.Substring(index + 1);
					switch (line.Substring(0, index))
					{
						case "S0001": meta["X_Number"] = value; break;
						case "S0002": meta[LambdaMainProperty.NameField] = value; break;
						case "S0004": meta["X_SHINKOKUKBNkubunCD"] = value; break;
					}
				}
				// FileName and FullPathName both hold the folder path, which is what Load expects
				// as path_.
				meta["FileName"] = directory;
				meta["FullPathName"] = directory;
				// X_Ban carries a fixed edition marker for these entries.
				meta["X_Ban"] = "16";
				list.Add(meta);
			}
			return list.ToArray();
		}

		public void AutoSave(DataManager dataManager_)
		{
			throw new NotSupportedException("旧版のデータには保存しません");
		}

		public string RecoveryData(DataManager dataManager_)
		{
			// This format has no recovery file, so the result is always "".
			return "";
		}

		public void CloseProcess(DataManager dataManager_)
		{
		}
	}
}
