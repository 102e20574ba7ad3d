/*
 * Minimal FormBase dialog holding only a white panel and its MetroBar.
 */
using System.Windows.Forms;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    public partial class frmbase : FormBase
    {
        public frmbase()
        {
            InitializeComponent();
        }
    }
}
