/*
 * Reads the child elements of the first item-table element in an XML data file into a
 * name-to-value dictionary. In PropertyMode it also reads the file's times and size for display.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データファイルを開かずに、その項目（IT 要素の子）を読む。
	/// </summary>
	public class FendevioData
	{
		private readonly Dictionary<string, string> itItems = new Dictionary<string, string>();

		/// <summary>項目名と値</summary>
		public Dictionary<string, string> ItItems
		{
			get { return itItems; }
		}

		/// <summary>プロパティ表示用にファイルの日時と大きさも読むか</summary>
		public bool PropertyMode { get; set; }

		public string LastWriteTime { get; private set; }
		public string CreationTime { get; private set; }
		public string LastAccessTime { get; private set; }
		public string FileSize { get; private set; }

		/// <summary>項目の値。無ければ ""</summary>
		public string ItItem(string fieldName_)
		{
			string value;
			return itItems.TryGetValue(fieldName_, out value) ? value : "";
		}

		/// <summary>ファイルの IT 要素を読む</summary>
		public void SetFileInfo(FileInfo fileInfo_)
		{
			// Clearing first keeps a reused instance from mixing items from two files.
			itItems.Clear();
			// FileShare.ReadWrite lets the file be read while another handle has it open for
			// writing.
			using (FileStream stream = new FileStream(fileInfo_.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings { IgnoreWhitespace = true }))
			{
				if (reader.ReadToFollowing(DataManager.ItemTableName) && !reader.IsEmptyElement)
				{
					// Read moves from the table element to its first child.
					// ReadElementContentAsString consumes each child and moves to the next node,
					// so the loop ends at the table's end tag.
					reader.Read();
					while (reader.NodeType == XmlNodeType.Element)
					{
						string name = reader.LocalName;
						// If a name appears twice, the later value wins. A child that has its own
						// child elements makes ReadElementContentAsString throw.
						itItems[name] = reader.ReadElementContentAsString();
					}
				}
			}
			if (PropertyMode)
			{
				fileInfo_.Refresh();
				LastWriteTime = fileInfo_.LastWriteTime.ToString();
				CreationTime = fileInfo_.CreationTime.ToString();
				LastAccessTime = fileInfo_.LastAccessTime.ToString();
				// For example, a length of 1234567 shows as "1,234,567 バイト". Without PropertyMode
				// these properties keep their earlier values.
				FileSize = fileInfo_.Length.ToString("#,0") + " バイト";
			}
		}
	}
}
