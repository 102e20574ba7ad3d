/*
 * Shows tray balloon alerts for a fixed list of alert sources, one at a time. MostrarAlertas asks
 * each source to refresh its count and, if the source's show flag is set, puts its message in the
 * balloon. It then pumps Windows messages with Application.DoEvents until the close handler or a
 * timeout ends the wait. The loop and the BalloonTipClosed handler share AlertaActual and
 * blSiguiente, so the handler acts on the source the loop set last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValvaVan.Properties;
using System.Diagnostics;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Alertas
{
    class CAlertas
    {
        private List<IAlertas> lstAlertas;
        private NotifyIcon obNotifyIcon;
        private IAlertas AlertaActual;
        /// <summary>
        /// Cleared before each balloon is shown and set again by the close handler or the timeout;
        /// it is volatile so the wait loop reads it fresh on each pass.
        /// </summary>
        private volatile Boolean blSiguiente = true;

        public CAlertas()
        {
            lstAlertas = new List<IAlertas>();
            lstAlertas.Add(new CAlertasOrdenesTrasvases());
            lstAlertas.Add(new CAlertasPedidos());

            obNotifyIcon = new NotifyIcon();
            obNotifyIcon.Icon = Resources.logo_form;
            obNotifyIcon.Text = "ValvaVan";
            obNotifyIcon.Visible = true;

            obNotifyIcon.BalloonTipClosed += new EventHandler(obNotifyIcon_BalloonTipClosed);
        }

        public void MostrarAlertas()
        {
            foreach (IAlertas alerta in lstAlertas)
            {
                AlertaActual = alerta;
                alerta.actualizarCantidad();
                
                if (alerta.blMostrar)
                {
                    blSiguiente = false;
                    obNotifyIcon.BalloonTipTitle = "ValvaVan";
                    obNotifyIcon.BalloonTipText = alerta.getMensaje();
                    obNotifyIcon.ShowBalloonTip(10);

                    Stopwatch sw = Stopwatch.StartNew();
                    while (!blSiguiente)
                    {
                        Application.DoEvents();
                        // Integer division delays the timeout until 16000 ms: at 15999 ms the test
                        // is 15 > 15 and fails, and at 16000 ms it is 16 > 15 and ends the wait.
                        if (sw.ElapsedMilliseconds / 1000 > 15)
                        {
                            blSiguiente = true;                            
                        }
                    }
                }
            }
        }

        void obNotifyIcon_BalloonTipClosed(object sender, EventArgs e)
        {
            if (AlertaActual != null)
            {
                blSiguiente = true;
                // In the shown sources, clearing the flag keeps this source silent until its count
                // changes again.
                AlertaActual.blMostrar = false;
            }
        }
    }
}
