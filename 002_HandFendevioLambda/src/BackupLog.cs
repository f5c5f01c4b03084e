/*
 * Keeps a capped history of backup log rows in an XML file. Read merges the file's rows into the
 * held BackupDB. Write calls Read first, trims the rows so the total fits maxCount, appends the
 * incoming rows and rewrites the whole file. The held database lives across calls and is exposed
 * through LogDB.
 */
using System;
using System.Xml;
using System.IO;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// バックアップログクラス
    /// </summary>
    public class BackupLog
    {
        #region privateメンバ変数

        /// <summary>
        /// ログ最大件数		
        /// </summary>
        int maxCount;

        /// <summary>
        /// 前回ログデータベース
        /// </summary>
        private BackupDB oldLogDB;

        #endregion

        #region publicプロパティ
        public BackupDB LogDB
        {
            get { return oldLogDB; }
        }
        #endregion
        
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackupLog(int maxCount_)
        {
            oldLogDB = new BackupDB();
            maxCount = maxCount_;
        }

        #endregion

        #region publicメソッド

        /// <summary>
        /// 読込
        /// </summary>
        /// <param name="fileName_"></param>
        public void Read(string fileName_)
        {
            if (!File.Exists(fileName_))
            {
                // A missing file is not an error: the held log stays as it is, which is the
                // first-run case for Write.
                return;
            }
            XmlReaderSettings readerSetting = new XmlReaderSettings();
            readerSetting.IgnoreWhitespace = true;
            XmlReader eventReader = XmlReader.Create(fileName_, readerSetting);
            try
            {
                while (eventReader.Read())
                {
                    // Only the element named like the dataset goes to ReadXml, which reads that
                    // subtree; IgnoreSchema leaves the typed BackupDB tables to decide what loads.
                    if (eventReader.NodeType == XmlNodeType.Element && eventReader.LocalName.Equals(oldLogDB.DataSetName))
                    {
                        oldLogDB.LOGLST.BeginLoadData();
                        oldLogDB.ReadXml(eventReader, XmlReadMode.IgnoreSchema);
                        oldLogDB.LOGLST.EndLoadData();
                    }
                }
            }
            catch { }
            finally { eventReader.Close(); }
        }

        /// <summary>
        /// 書込
        /// </summary>
        /// <param name="FileName_"></param>
        public void Write(BackupDB newDB_, string fileName_)
        {
            Read(fileName_);

            int removeCount = 0;

            if (newDB_.LOGLST.Count > maxCount)	//one log is oberflow
            {
                // If the incoming rows alone exceed the cap, the excess is cut from the front of
                // newDB_ and the old log is dropped; cap 100 with 120 new rows deletes index 0
                // twenty times.
                removeCount = newDB_.LOGLST.Count - maxCount;
                for (int i = 0; i < removeCount; i++)
                {
                    newDB_.LOGLST[0].Delete();
                }
                oldLogDB.LOGLST.Clear(); //delete all old log
            }
            else if (oldLogDB.LOGLST.Count + newDB_.LOGLST.Count > maxCount)
            {
                // Otherwise the overflow is cut from the old log: cap 100, 95 old and 10 new gives
                // removeCount 5.
                removeCount = oldLogDB.LOGLST.Count + newDB_.LOGLST.Count - maxCount;
                for (int i = 0; i < removeCount; i++)
                {
                    oldLogDB.LOGLST[0].Delete();
                }
            }

            foreach (BackupDB.LOGLSTRow row in newDB_.LOGLST.Rows)
            {
                BackupDB.LOGLSTRow newRow = oldLogDB.LOGLST.NewLOGLSTRow();
                // Each row is copied by value into a new row of the held table, because a row can
                // belong to only one table.
                newRow.ItemArray = row.ItemArray;
                oldLogDB.LOGLST.AddLOGLSTRow(newRow);
            }

            XmlWriterSettings writerSetting = new XmlWriterSettings();
            writerSetting.Indent = true;
            writerSetting.IndentChars = "\t";

            {
                XmlWriter eventWriter = XmlWriter.Create(fileName_, writerSetting);
                try
                {
                    // true marks the declaration standalone; the file is overwritten with the full
                    // merged log.
                    eventWriter.WriteStartDocument(true);
                    oldLogDB.WriteXml(eventWriter, XmlWriteMode.IgnoreSchema);
                    eventWriter.WriteEndDocument();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    eventWriter.Close();
                }
            }
        }
        #endregion
    }
}
