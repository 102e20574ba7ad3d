using System;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.View.Pedidos
{
    /// <summary>Asks why tracked lots are written off; the reason is returned in manipulacion.</summary>
    public partial class frmTrackingMotivoMerma : FormBase
    {
        public string manipulacion = "";

        public frmTrackingMotivoMerma()
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            foreach (string motivo in new[] { "HER_MERMA_CADUCADO", "HER_MERMA_ROTURA", "HER_MERMA_DEFECTUOSO", "HER_MERMA_ROBO" })
                cmbMotivo.Items.Add(PerformTranslate(motivo));
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            manipulacion = (cmbMotivo.Text.Trim() + (txtObservaciones.Text.Trim() != "" ? ": " + txtObservaciones.Text.Trim() : "")).Trim();
            if (manipulacion == "") return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
