/*
 * Stores a DataManager as XML. Load merges a file into the DataSet with schema inference, and Save
 * writes a copy without the menu tables. AutoSave and RecoveryData use DataManager.TempFilePath as
 * the recovery copy, and CloseProcess deletes it on normal exit. GetMetaList builds one dictionary
 * per data file in a folder from its item values plus file name and path.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// このプログラムのデータファイル（UTF-8 の XML: IT 要素に項目、続いて明細表）
	/// </summary>
	public class LambdaStorage : IStorage
	{
		public void Load(DataManager dataManager_, string path_)
		{
			// FileShare.ReadWrite lets the file be read while another handle has it open for
			// writing.
			using (FileStream stream = new FileStream(path_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				dataManager_.T.ReadXml(stream, XmlReadMode.InferSchema);
			}
		}

		public void Save(DataManager dataManager_, string tempFileName_)
		{
			// Works on a copy, so removing the menu tables and filling empty strings do not touch
			// the live DataSet.
			DataSet data = dataManager_.T.Copy();
			foreach (string name in new string[] { "MainMenu", "MainMenuBK" })
			{
				if (data.Tables.Contains(name)) data.Tables.Remove(name);
			}
			DataTable items = data.Tables[DataManager.ItemTableName];
			if (items != null && items.Rows.Count > 0 && !dataManager_.IsCompress)
			{
				// 圧縮しないときは値の無い項目も空の要素として書く
				foreach (DataColumn column in items.Columns)
				{
					// Only string columns of the first row are filled; WriteXml leaves out null
					// columns, while "" produces an empty element.
					if (items.Rows[0].IsNull(column) && column.DataType == typeof(string)) items.Rows[0][column] = "";
				}
			}
			// Creates the target folder first, so writing to a new temporary path does not fail on
			// a missing directory.
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(tempFileName_)));
			data.WriteXml(tempFileName_, XmlWriteMode.IgnoreSchema);
		}

		public Dictionary<string, string>[] GetMetaList(string dataDir_)
		{
			List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
			foreach (string file in Directory.GetFiles(dataDir_, "*" + LambdaMainProperty.Extention))
			{
				FendevioData data = new FendevioData();
				try
				{
					// Files that SetFileInfo cannot read are skipped, so one bad file does not
					// fail the whole list.
					data.SetFileInfo(new FileInfo(file));
				}
				catch (System.Exception)
				{
					continue;
				}
				// Copies the item values, so adding FileName and FullPathName does not change the
				// data object's dictionary.
				Dictionary<string, string> meta = new Dictionary<string, string>(data.ItItems);
				meta["FileName"] = Path.GetFileName(file);
				meta["FullPathName"] = file;
				list.Add(meta);
			}
			return list.ToArray();
		}

		public void AutoSave(DataManager dataManager_)
		{
			Save(dataManager_, dataManager_.TempFilePath);
		}

		public string RecoveryData(DataManager dataManager_)
		{
			return File.Exists(dataManager_.TempFilePath) ? dataManager_.TempFilePath : "";
		}

		public void CloseProcess(DataManager dataManager_)
		{
			if (File.Exists(dataManager_.TempFilePath)) File.Delete(dataManager_.TempFilePath);
		}
	}
}
