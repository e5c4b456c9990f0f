// Stand-in for the maker's DllShare.CShareData: what the program hands to the maker's dialogs.
// The maker's web pages and update server can't be reached from here: their addresses are stand-ins.
using System.IO;
namespace DllShare
{
	public class CShareData
	{
		public string ProductName = "";
		public string ProductVersion = "";

		public static string SupportWebAddress = "https://example.com/support";
		public static string ManualWebAddress = "https://example.com/manual";
		public static string ErrorReportAddress = "mailto:support@example.com";
		// The update server: a file or http address whose text is the newest version number
		public static string NewestVersionAddress = new Uri(Path.Combine(Path.GetDirectoryName(typeof(CShareData).Assembly.Location), "NewestVersion.txt")).AbsoluteUri;
	}
}
