// Stand-in for the maker's DllShare.CFunction: small helpers.
using System.Diagnostics;
namespace DllShare
{
	public static class CFunction
	{
		public static string ObjectToString ( object Value )
		{
			return Convert.ToString(Value);
		}

		public static void TimerReStart ( Timer Timer, int Interval )
		{
			Timer.Stop();
			Timer.Interval = Interval;
			Timer.Start();
		}

		// Opens the address with the desktop's default handler, xdg-open: Mono's shell execute finds none here
		public static void ProcessStart ( string Address )
		{
			Process.Start("xdg-open", "\"" + Address + "\"");
		}
	}
}
