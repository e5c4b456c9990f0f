/*
 * Shows a settings dialog over a shared CAppData object: Load copies its values into the controls,
 * and FormClosing copies them back on every close. The auto-run checkbox adds or removes a value
 * named after the product under the current user's Run registry key, pointing at the executable.
 * The Init flag keeps the checkbox handlers idle while Load fills the controls. The minimize and
 * exit checkboxes switch each other off, so at most one of them stays checked.
 */
namespace 音量メモリ
{
    using Microsoft.Win32;

    public partial class CSetDlg : Form
    {
        private readonly CAppData Data;
        /// <summary>
        /// Stays false until Load finishes, so the programmatic assignments in Load neither edit
        /// the registry nor toggle other boxes.
        /// </summary>
        private bool Init = false;
     
        public CSetDlg(CAppData _Data)
        {
            this.Data = _Data;
            InitializeComponent();
        }

        private void CSetDlg_Load(object sender, EventArgs e)
        {
            // The stored values must lie in the controls' default 0–100 range, or setting Value
            // throws.
            this.NUD_Memory1.Value = Data.Volume1;
            this.NUD_Memory2.Value = Data.Volume2;
            this.NUD_Memory3.Value = Data.Volume3;
            this.NUD_Memory4.Value = Data.Volume4;
            this.CB_UpDownKey.Checked = Data.UpDownKey;
            this.CB_SlideBar.Checked = Data.SlideBar;
            // Read from the registry rather than from Data.AutoRunReq, so the box shows what
            // Windows will actually run.
            this.CB_AutoRunReq.Checked = IsStartupEnabled();
            this.CB_InitVolumeReq.Checked = Data.InitVolumeReq;
            this.NUD_InitVolumeLevel.Value = Data.InitVolumeLevel;
            this.CB_ExitButtonOff.Checked = Data.ExitButtonOff;
            this.CB_ExitReq.Checked = Data.ExitReq;
            this.CB_MinReq.Checked = Data.MinReq;
            Init = true;
        }

        private void CSetDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            Data.Volume1 = (int)this.NUD_Memory1.Value;
            Data.Volume2 = (int)this.NUD_Memory2.Value;
            Data.Volume3 = (int)this.NUD_Memory3.Value;
            Data.Volume4 = (int)this.NUD_Memory4.Value;
            Data.UpDownKey = this.CB_UpDownKey.Checked;
            Data.SlideBar = this.CB_SlideBar.Checked;
            // The registry was already changed when the box was toggled; this only records the
            // choice in Data.
            Data.AutoRunReq = this.CB_AutoRunReq.Checked;
            Data.InitVolumeReq = this.CB_InitVolumeReq.Checked;
            Data.InitVolumeLevel = (int)this.NUD_InitVolumeLevel.Value;
            Data.ExitButtonOff = this.CB_ExitButtonOff.Checked;
            Data.ExitReq = this.CB_ExitReq.Checked;
            Data.MinReq = this.CB_MinReq.Checked;
        }

        private void CB_AutoRunReq_CheckedChanged(object sender, EventArgs e)
        {
            if (Init)
            {
                if (CB_AutoRunReq.Checked)
                {
                    // Checking MinReq also fires its handler, which clears ExitReq.
                    this.CB_ExitButtonOff.Checked = true;
                    this.CB_MinReq.Checked = true;
                }
                else
                {
                    this.CB_ExitButtonOff.Checked = false;
                    // Checking ExitReq also fires its handler, which clears MinReq.
                    this.CB_ExitReq.Checked = true;
                }

                const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
                using (RegistryKey? rk = Registry.CurrentUser.OpenSubKey(RunKeyPath, true))
                {
                    // If the key cannot be opened or there is no product name, nothing is written,
                    // but the box keeps its new state.
                    if (rk is not null && Application.ProductName is not null)
                    {
                        if (CB_AutoRunReq.Checked)
                        {
                            rk.SetValue(Application.ProductName, Application.ExecutablePath);
                        }
                        else
                        {
                            // Passing false means a missing value is ignored instead of throwing.
                            rk.DeleteValue(Application.ProductName, false);
                        }
                        rk.Close();
                    }
                }
            }
        }

        private void CB_InitVolumeReq_CheckedChanged(object sender, EventArgs e)
        {
            if (Init)
            {
            }
        }

        private void CB_MinReq_CheckedChanged(object sender, EventArgs e)
        {
            if (Init)
            {
                if (CB_MinReq.Checked)
                {
                    this.CB_ExitReq.Checked = false;
                }
            }
        }

        private void CB_ExitReq_CheckedChanged(object sender, EventArgs e)
        {
            if (Init)
            {
                if (CB_ExitReq.Checked)
                {
                    this.CB_MinReq.Checked = false;
                }
            }
        }

        private static bool IsStartupEnabled()
        {
            const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
            using RegistryKey? rk = Registry.CurrentUser.OpenSubKey(RunKeyPath);
            // Returns true whenever a value with the product name exists, whatever path it holds.
            return rk is not null && rk.GetValue(Application.ProductName) is not null;
        }
    }
}
