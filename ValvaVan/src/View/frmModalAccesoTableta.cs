using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ValvaVan.Properties;
using ValvaVan.View.Tpv;

namespace ValvaVan.View
{
    /// <summary>
    /// Tablet sign-in: frmModalAcceso with large controls and a button for the on-screen keyboard.
    /// </summary>
    public partial class frmModalAccesoTableta : frmModalAcceso
    {
        public frmModalAccesoTableta(bool cierraPrograma)
        {
            InitializeComponent();
            iniciar(cierraPrograma);
        }

        private void btnTeclado_Click(object sender, EventArgs e)
        {
            // Same two ways as the TPV tablet screen: the Win+Ctrl+O shortcut or TabTip.
            try
            {
                if (Settings.Default.blAlternativeKeyboard)
                {
                    Keyboard.KeyDown(Keys.LWin);
                    Keyboard.KeyDown(Keys.ControlKey);
                    Keyboard.KeyDown(Keys.O);
                    Keyboard.KeyUp(Keys.LWin);
                    Keyboard.KeyUp(Keys.ControlKey);
                    Keyboard.KeyUp(Keys.O);
                }
                else
                {
                    foreach (Process p in Process.GetProcessesByName("TabTip"))
                        p.Kill();
                    Process.Start(Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
                }
            }
            catch (Exception)
            {
            }
            if (txtCorreo.Text == "")
                txtCorreo.Focus();
            else
                txtContrasena.Focus();
        }
    }
}
