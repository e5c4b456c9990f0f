/*
 * Holds settings as public fields with defaults: a window position, four volume presets, an
 * initial volume level and on/off flags.
 */
using System.Drawing;
namespace 音量メモリ
{
	public class CAppData
	{
		public Point FormLocation = new Point(-1, -1);
		/// <summary>
		/// Unlike the other three presets, this one has no initializer, so it starts at zero.
		/// </summary>
		public int Volume1;
		public int Volume2 = 25;
		public int Volume3 = 50;
		public int Volume4 = 100;
		public bool UpDownKey;
		public bool SlideBar;
		public bool AutoRunReq;
		public bool InitVolumeReq;
		public int InitVolumeLevel = 50;
		public bool ExitButtonOff;
		public bool ExitReq;
		public bool MinReq;
	}
}
