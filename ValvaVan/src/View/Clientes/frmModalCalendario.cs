using System;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.View.Clientes
{
    /// <summary>A calendar to look up dates (two months, week numbers, the chosen day written out).</summary>
    public partial class frmModalCalendario : FormBase
    {
        public DateTime fechaSeleccionada = DateTime.Today;

        public frmModalCalendario(bool tpv)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            TopMost = tpv;
            mclCalendario_DateChanged(null, null);
        }

        private void mclCalendario_DateChanged(object sender, DateRangeEventArgs e)
        {
            fechaSeleccionada = mclCalendario.SelectionStart;
            lblFechaSeleccionada.Text = fechaSeleccionada.ToLongDateString();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
