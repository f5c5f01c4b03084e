/*
 * Base for settings stored as UTF-8 XML through XmlSerializer. FileName is left out of the XML and
 * combined with Application.StartupPath; Path.Combine keeps it unchanged when it is already
 * absolute. Load swaps in a newly deserialized object instead of filling the current one, so
 * callers pass their own variable by ref.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// XML ファイルに保存する設定クラスの基底。FileName が相対パスならプログラムのフォルダからの位置。
	/// </summary>
	public class SerializableClass
	{
		private string fileName = "";

		/// <summary>保存先のファイル名</summary>
		[XmlIgnore]
		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}

		private string FilePath
		{
			get { return Path.Combine(Application.StartupPath, fileName); }
		}

		/// <summary>
		/// ファイルを読み、読んだ設定を target_ に入れる。ファイルがないか読めないときは target_ をそのままにする。
		/// </summary>
		public void Load<T>(ref T target_) where T : SerializableClass
		{
			try
			{
				using (StreamReader reader = new StreamReader(FilePath, Encoding.UTF8))
				{
					T loaded = (T)new XmlSerializer(typeof(T)).Deserialize(reader);
					// FileName is not in the XML, so it is copied to the loaded object. This keeps
					// later Save calls writing to the same file.
					loaded.FileName = fileName;
					target_ = loaded;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>ファイルに書く。書けないときは例外。</summary>
		public void Save<T>() where T : SerializableClass
		{
			using (StreamWriter writer = new StreamWriter(FilePath, false, Encoding.UTF8))
			{
				new XmlSerializer(typeof(T)).Serialize(writer, this);
			}
		}
	}
}
