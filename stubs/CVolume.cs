// Stand-in for the master volume of Windows' default output device, which this machine lacks:
// a device that holds its level, 0 to 100, for the life of the process.
namespace 音量メモリ
{
	internal static class CVolume
	{
		private static int Level = 50;

		internal static int GetMasterVolumeLevel ()
		{
			return Level;
		}

		internal static int SetMasterVolume ( int NewLevel )
		{
			Level = Math.Max(0, Math.Min(100, NewLevel));
			return Level;
		}

		internal static int MasterVolumeUpDown ( int n )
		{
			return SetMasterVolume(Level + n);
		}
	}
}
