/*
 * Fills a DataManager from Genka data and lists the Genka data folders under a directory. Load
 * reads table names and per-table mappings from the Genka resource set, builds one DataTable per
 * name through BDEReader, and adds each one to dataManager_.T. GetMetaList reads GENKAWIN.BDT from
 * each matching subfolder and returns one dictionary for each folder that was read successfully.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;
using System.Resources;

namespace Hand.Fendevio.Lambda.Legacy
{
    public class GenkaStorage : IStorage
    {
        //Genka.BDT読み込みダミー

        /// <summary>
        /// データをファイルから読み込む
        /// </summary>
        public void Load(DataManager dataManager_, string path_)
        {
            //各テーブルを読み込んでサクサクっといれていきます
            //読み込むために特別な一貫性を持たせています
            //テーブル・ファイル名をResourceマネージャから取得する
            //この段階で既に名称はテーブル名になっている
            //NAME_TABLESは ',' 区切りでテーブルの羅列
            //各テーブルのマッピングを取得しDataTableへ変換する
            ResourceManager _ResourceManager = new ResourceManager("Hand.Fendevio.Lambda.Properties.Resources.Genka", GetType().Assembly);
            // Each comma-separated name becomes the DataTable name and the prefix of its mapping
            // resource; for example, the name A reads the resource A_MAPPING.
            string[] _Names = _ResourceManager.GetString("NAME_TABLES").Split(',');

            string _Mapping = "";
            DataTable _Table;
            //読み込み
            foreach (string _String in _Names)
            {
                _Mapping = _ResourceManager.GetString(_String + "_MAPPING");
                // An ArgumentNullException is wrapped in a LambdaException and stops the whole
                // load. An InvalidOperationException skips only this table, so the table is never
                // added and the loop moves to the next name. Any other exception propagates
                // unchanged.
                try
                {
                    _Table = new DataTable(_String);
                    BDEReader.Read(_Table, path_, _Mapping, "");
                    dataManager_.T.Tables.Add(_Table);
                }
                catch (ArgumentNullException _Exception)
                {
                    throw new LambdaException(_Exception.Message, _Exception);
                }
                //逃げないとだめです
                catch (System.InvalidOperationException)
                {
                }
                catch (Exception)
                {
                    //聞いてまへんええええ
                    throw;
                }
            }


        }

        /// <summary>
        /// データをファイルに保存する
        /// </summary>
        public void Save(DataManager dataManager_, string tempFileName_)
        {
            //絶対にしてはいけないファイル。
            throw new LambdaException("The method or operation is not implemented.");
        }

        /// <summary>
        /// 取得アイテムリストをファイルからVBアイテム型に取得するグリモワール.
        /// </summary>
        /// <param name="dataDir_">フォルダを開こうとしているパス.</param>
        /// <returns>ファイルをオープンすることで取得できた要素群を配列にしてウ詠唱.</returns>
        public Dictionary<string, string>[] GetMetaList(string dataDir_)
        {
            string[] _Directoryies;
            try
            {
                // Only top-level subfolders whose names match "L???????G" are read. A missing
                // dataDir_ becomes a LambdaException.
                _Directoryies = Directory.GetDirectories(dataDir_, "L???????G", System.IO.SearchOption.TopDirectoryOnly);
            }
            catch (System.IO.DirectoryNotFoundException _Exception)
            {
                throw new LambdaException(_Exception.Message, _Exception);
            }
            // The array starts with one slot per folder. _Count advances only after a folder is
            // read successfully, and each failed folder shrinks the array by one. For example,
            // with 3 folders where the second has no GENKAWIN.BDT, the first fills [0], the second
            // fails and the length drops to 2, and the third overwrites [1], so 2 entries are
            // returned.
            Dictionary<string, string>[] _Dictionaries = new Dictionary<string, string>[_Directoryies.Length];

            int _Count = 0;
            foreach (string _String in _Directoryies)
            {
                _Dictionaries[_Count] = new Dictionary<string, string>();
                try
                {
                    foreach (string _StringLine in File.ReadAllLines(_String + "\\GENKAWIN.BDT", Encoding.GetEncoding("Shift_JIS")))
                    {
                        // The text before the first '=' is the key. Only the text between the
                        // first and second '=' is stored, so a value that contains '=' is cut off
                        // at that point.
                        string _ItemName = _StringLine.Split('=')[0];
                        //ItemNameをキーに、どのアイテムにValueを配置するか決めています。
                        switch (_ItemName)
                        {
                            case "G0001":
                                // A G000x line without '=' makes Split('=')[1] throw, and a key
                                // that appears twice makes Add throw. Either exception is caught
                                // below, and the folder is dropped.
                                _Dictionaries[_Count].Add("X_Number", _StringLine.Split('=')[1]);
                                break;
                            case "G0002":
                                _Dictionaries[_Count].Add(LambdaMainProperty.NameField, _StringLine.Split('=')[1]);
                                break;
                            case "G0003":
                                _Dictionaries[_Count].Add("X_SHINKOKUKBNkubunCD", _StringLine.Split('=')[1]);
                                break;
                            case "G0004":
                                _Dictionaries[_Count].Add("X_JIGYONENDO", _StringLine.Split('=')[1]);
                                break;
                        }
                    }

                    // FileName and FullPathName both receive the folder path, and X_Ban is always
                    // the fixed value "三".
                    _Dictionaries[_Count].Add("FileName", _String);
                    _Dictionaries[_Count].Add("FullPathName", _String);
                    _Dictionaries[_Count].Add("X_Ban", "三");

                    _Count++;
                }
                catch (FileNotFoundException)
                {
                    //FileがなかったディレクトリはList削除しなくてはね？ヌ
                    Array.Resize<Dictionary<string, string>>(ref _Dictionaries, _Dictionaries.Length - 1);
                }
                catch (Exception)
                {
                    //捕捉してみたが・・・
                    Array.Resize<Dictionary<string, string>>(ref _Dictionaries, _Dictionaries.Length - 1);
                    continue;
                }
            }
            //この控えめさがタマランチ。
            return _Dictionaries;
        }

        /// <summary>
        /// オートセーブ
        /// </summary>
        public void AutoSave(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// リカバリーデータがないかどうか調べる
        /// </summary>
        /// <returns>リカバリーデータの元にしたファイル名</returns>
        public string RecoveryData(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// プロセス終了
        /// </summary>
        public void CloseProcess(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
