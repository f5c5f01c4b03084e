/*
 * Reads a data folder into a DataManager and lists such folders with their meta values. Load takes
 * the steps in a fixed order: first the HOTEIWIN.BDT text file, then HOTEI001.DAT through
 * DataClassReader, then the binary HOTEI002.DAT, and last each table named in the Hotei resources.
 * A missing HOTEIWIN.BDT or HOTEI002.DAT stops the load with a LambdaException, while a table that
 * cannot be read is skipped. GetMetaList reads only HOTEIWIN.BDT from each matching folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Resources;
using System.Data;
using System.Data.Odbc;

namespace Hand.Fendevio.Lambda.Legacy
{

	public class HoteiStorage : IStorage
	{

		#region IStorage メンバ
		/// <summary> ファイルを読み込み、結果の DataManager を設定するアクションです。 </summary>
		public void Load(DataManager dataManager_, string path_)
		{
			DataItem dataItem;
			try
			{
				// Each line is split at '=', and only the key N0004 is used; its value becomes the
				// S of item 2301, and all other keys are ignored.
				foreach (string item in File.ReadAllLines(path_ + "\\HOTEIWIN.BDT", Encoding.GetEncoding("Shift_JIS")))
				{
					switch (item.Split('=')[0])
					{
						case "N0004":
							dataItem = dataManager_[2301]; // @190750
							dataItem.S = item.Split('=')[1];
							break;
						default:
							break;
					}
				}
			}
			catch (FileNotFoundException fe)
			{
				// Wrapping the missing-file error as LambdaException also keeps the binary files
				// from being read.
				throw new LambdaException(fe.Message, fe);
			}
			catch (Exception)
			{
				throw;
			}

			try
			{
				// 番号 0001, 0004-
				DataClassReader.Read(dataManager_, path_ + "\\HOTEI001.DAT", 36L);
			}
			catch
			{
				throw;
			}

			//////////////////////////////////////////////////////////////

			try
			{
				// After the 36-byte header come an Int32 count of numeric records and those
				// records, then an Int32 count of string records and those records; BinaryReader
				// reads each Int32 little-endian.
				BinaryReader brd = new BinaryReader(File.Open(path_ + "\\HOTEI002.DAT", FileMode.Open));
				Encoding enc = Encoding.GetEncoding("Shift_JIS");
				// 独自ヘッダの36バイトを読みとばす
				brd.BaseStream.Position = 36;

				try
				{
					int count = brd.ReadInt32();
					for (int i = 0; i < count; i++)
					{
						// At the end of the stream the loop ends early instead of throwing, so a
						// file shorter than its count is accepted; a record cut off partway still
						// raises EndOfStreamException.
						if (brd.BaseStream.Position >= brd.BaseStream.Length)
						{
							break;
						}
						// A numeric record is an Int32 item number, a Boolean overwrite flag and 8
						// value bytes.
						dataItem = dataManager_[brd.ReadInt32()];

						//上書きフラグ
						dataItem.A = brd.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;
						decimal num = new decimal();
						byte[] bts = brd.ReadBytes(8);
						// The bytes are stored low byte first, so reversing them and multiplying
						// by 256 per byte builds an unsigned value: 40 E2 01 00 00 00 00 00
						// becomes 0x01E240 = 123456.
						Array.Reverse(bts);
						foreach (byte b in bts)
						{
							num *= 256;
							num += b;
						}
						// The value has four implied decimal places, so 123456 becomes 12.3456.
						dataItem.C = num / 10000;
					}
					count = brd.ReadInt32();
					for (int i = 0; i < count; i++)
					{
						if (brd.BaseStream.Position >= brd.BaseStream.Length)
						{
							break;
						}
						// A string record is an Int32 item number, a Boolean overwrite flag, an
						// Int32 byte length and that many Shift_JIS bytes.
						dataItem = dataManager_[brd.ReadInt32()];
						int len;

						// 上書きフラグ
						dataItem.A = brd.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;
						// 値
						len = brd.ReadInt32();
						// A zero length leaves the item's S unchanged.
						if (len != 0)
						{
							dataItem.S = enc.GetString(brd.ReadBytes(len));
						}
					}
				}
				catch (EndOfStreamException e)
				{
					throw new LambdaException(e.Message, e);
				}
				finally
				{
					// The reader is closed whether the records finished or threw.
					brd.Close();
				}
			}
			catch (FileNotFoundException fe) // 必須なので
			{
				throw new LambdaException(fe.Message, fe);
			}

            // テーブルの読み込み@160830
            // テーブル名をもつファイルが無い場合はスルーする
            ResourceManager rm = new ResourceManager("Hand.Fendevio.Lambda.Properties.Resources.Hotei", this.GetType().Assembly);
            {
                // NAME_TABLES is a comma-separated list; each name is read into its own DataTable
                // and appended to the DataManager's T.
                string[] tableNames = rm.GetString("NAME_TABLES").Split(',');
                foreach (string tableName in tableNames)
                {
                    try
                    {
                       var table = new DataTable(tableName);
                       BDEReader.ReadSchema(table, path_);
                       table.Columns[0].AutoIncrement = true;
                       BDEReader.Read(table, path_, null, "");
                       dataManager_.T.Tables.Add(table);
                    }
                    catch (ArgumentNullException e)
                    {
                        throw new LambdaException(e.Message, e);
                    }
                    catch (InvalidOperationException)
                    {
                        // A table whose read raises InvalidOperationException or OdbcException is
                        // skipped and not added, whereas an ArgumentNullException stops the whole
                        // load.
                        continue;
                    }
                    catch (OdbcException)
                    {
                        continue;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
		}

		/// <summary> 指定したパスに、ファイルを出力するアクションです。 </summary>
		/// <param name="dataManager_">出力対象のDataManagerです。</param>
		/// <param name="tempFileName_">出力先のファイルパスです。</param>
		public void Save(DataManager dataManager_, string tempFileName_)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary> 指定したフォルダを対象に、メタ情報のリストを返すアクションです。 </summary>
		/// <param name="dataDir_">検索対象フォルダです。</param>
		/// <returns> メタ情報のリストです。 </returns>
		public Dictionary<string, string>[] GetMetaList(string dataDir_)
		{
			string[] paths;
			try
			{
				// Only folders directly under dataDir_ whose names fit the pattern are examined.
				paths = Directory.GetDirectories(dataDir_, "N???????N", SearchOption.TopDirectoryOnly);
			}
			catch (DirectoryNotFoundException excep)
			{
				throw new LambdaException(excep.Message, excep);
			}
			// The array is sized for every matching folder and shrunk by one for each folder
			// without HOTEIWIN.BDT or whose file cannot be read, so only filled entries remain once the loop ends.
			Dictionary<string, string>[] metalist = new Dictionary<string, string>[paths.Length];
			int metalist_count = 0;

			foreach (string directory in paths)
			{
				// メタ情報をストアする配列を作る
				metalist[metalist_count] = new Dictionary<string, string>();
				// Any other failure also drops the entry at this index, which the next folder
				// overwrites.
				try // UTF (8) で通らなかった、文字コードを追加した
				{
					foreach (string line in File.ReadAllLines(directory + "\\HOTEIWIN.BDT", Encoding.GetEncoding("Shift_JIS")))
					{
						switch (line.Split('=')[0])
						{
							case "N0001":
								// Three keys are mapped to meta names; a repeated key makes Add
								// throw, and the catch below then drops the folder.
								metalist[metalist_count].Add("X_Number", line.Split('=')[1]);
								break;
							case "N0002":
								metalist[metalist_count].Add(LambdaMainProperty.NameField, line.Split('=')[1]);
								break;
							case "N0004":
								metalist[metalist_count].Add("X_SHINKOKUKBNkubunCD", line.Split('=')[1]);
								break;
							default:
								break;
						}
					}
					// Both names hold the folder path itself, and X_Ban is always 19.
					metalist[metalist_count].Add("FileName", directory);		// メタ指定の動作と同じことにする
					metalist[metalist_count].Add("FullPathName", directory);	// メタ指定の動作と同じことにする
					metalist[metalist_count].Add("X_Ban", "19");
					// The count advances only after the whole file has been read, so a partly
					// filled dictionary is never kept.
					metalist_count++;
				}
				catch (FileNotFoundException) //メタが見つからなかったものを除去するため
				{
					//スキップして次へ行こう
					Array.Resize(ref metalist, metalist.Length - 1);
				}
				catch (Exception)
				{
					Array.Resize(ref metalist, metalist.Length - 1);
				}
			}


			// With three matching folders where the second lacks HOTEIWIN.BDT, the array shrinks
			// to 2, the third folder's data overwrites index 1, and two entries are returned.
			return metalist;
		}
		public void AutoSave(DataManager dataManager_)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public string RecoveryData(DataManager dataManager_)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public void CloseProcess(DataManager dataManager_)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion
	}
}
