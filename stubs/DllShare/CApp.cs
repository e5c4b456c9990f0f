// Stand-in for the maker's DllShare.CApp: where the program keeps this user's data.
using System.IO;
namespace DllShare
{
	public static class CApp
	{
		// Under Mono: ~/.config/<product name> (XDG_CONFIG_HOME where set), made when missing
		public static string GetUserAppDataPath ()
		{
			string Path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName);
			Directory.CreateDirectory(Path);
			return Path;
		}
	}
}
