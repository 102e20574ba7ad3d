/*
 * Shows a DotNetBar Balloon alert with a bold 12-point caption and regular 9-point body text. The
 * alert appears at the bottom-right corner of the working area of the screen that holds the caller
 * form. It slides in from the bottom and closes itself after its timeout.
 */
using DevComponents.DotNetBar;
using ValvaVan.Controller.Pedidos;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.Controller.Generics
{
    public static class CPopupAlert
    {
        public static void mostrar(string titulo, string texto, Form caller)
        {
            Balloon popupNotify = new Balloon();
            popupNotify.Text = texto;
            popupNotify.Font = new Font("Arial", 9, FontStyle.Regular);
            popupNotify.CaptionFont = new Font("Arial", 12, FontStyle.Bold);
            popupNotify.CaptionText = titulo;
            Rectangle workingArea = Screen.GetWorkingArea(caller);
            // The balloon's Width and Height are read before it is shown, so its right and bottom
            // edges line up with the edges of the working area.
            popupNotify.Location = new Point(workingArea.Right - popupNotify.Width, workingArea.Bottom - popupNotify.Height);
            popupNotify.AutoClose = true;
            popupNotify.AutoCloseTimeOut = 15;
            popupNotify.AlertAnimation = eAlertAnimation.BottomToTop;
            popupNotify.Style = eBallonStyle.Office2007Alert;
            popupNotify.AlertAnimationDuration = 300;
            popupNotify.Show(false);
        }
    }
}
