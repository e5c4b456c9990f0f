/*
 * Shows the given level in a small window that sets DialogResult OK, closing itself, on its first
 * timer tick.
 */
using DllShare;
namespace 音量メモリ
{
	public partial class CLevelView : Form
	{
		private CMainForm	Form;
		public CLevelView ( CMainForm _Form, int Level )
		{
			InitializeComponent();
			Form = _Form;
			L_Level.Text = CFunction.ObjectToString(Level);
			CFunction.TimerReStart(T_Timer, 1000);
		}

		private void T_Timer_Tick ( object sender, EventArgs e )
		{
			T_Timer.Stop();
			this.DialogResult = DialogResult.OK;
		}
	}
}
