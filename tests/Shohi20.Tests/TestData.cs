using System.IO;
using Xunit;
using System.Text;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi20;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Shohi20.Tests
{
	/// <summary>Test helpers: a DataManager that has read the program's schema, as FormMain loads it.</summary>
	internal static class TestData
	{
		public static string NewTempDirectory()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			return dir;
		}

		public static DataManager NewDataManager()
		{
			DataManager dm = new DataManager();
			using (Stream stream = typeof(CalculateMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi20.Shohi2008.xsd"))
			using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
			{
				dm.T.ReadXmlSchema(reader);
			}
			dm.DBChangeEventEntry();
			return dm;
		}

		/// <summary>A DataManager with the program's calculation manager attached.</summary>
		public static DataManager NewCalculatingDataManager()
		{
			DataManager dm = NewDataManager();
			new CalculateMain(dm);
			return dm;
		}
	}
}
