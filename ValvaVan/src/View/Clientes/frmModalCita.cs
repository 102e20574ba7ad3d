using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.Controller.Generics;

namespace ValvaVan.View.Clientes
{
    /// <summary>Edits or deletes an agenda appointment (in_appointments) given its id.</summary>
    public partial class frmModalCita : FormBase
    {
        private CConsultasManuales obBD = new CConsultasManuales();
        private string ps_ = Settings.Default.strBDPrefix;
        private string strId;

        public frmModalCita(string id)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            strId = id;
        }

        private void frmModalCita_Load(object sender, EventArgs e)
        {
            DataTable dt = obBD.consultar("SELECT * FROM `" + ps_ + "in_appointments` WHERE `id` = :p0", strId);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            txtAsunto.Text = r["subject"].ToString();
            txtDescripcion.Text = r["description"].ToString();
            DateTime fecha;
            if (DateTime.TryParse(r["start_time"].ToString(), out fecha)) dtpInicio.Value = fecha;
            if (DateTime.TryParse(r["end_time"].ToString(), out fecha)) dtpFin.Value = fecha;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (dtpFin.Value < dtpInicio.Value)
            {
                MessageBox.Show(PerformTranslate("CLI_DATOS_INCORRECTOS"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string inicio = CTime.toMysqlDateTime(dtpInicio.Value), fin = CTime.toMysqlDateTime(dtpFin.Value);
            obBD.consultar("UPDATE `" + ps_ + "in_appointments` SET `subject` = :p0, `description` = :p1, `start_time` = :p2, `local_start_time` = :p2, `end_time` = :p3, `local_end_time` = :p3, "
                + "`utc_start_time` = :p4, `utc_end_time` = :p5 WHERE `id` = :p6",
                txtAsunto.Text, txtDescripcion.Text, inicio, fin, CTime.toMysqlDateTime(dtpInicio.Value.ToUniversalTime()), CTime.toMysqlDateTime(dtpFin.Value.ToUniversalTime()), strId);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "ValvaVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            obBD.consultar("DELETE FROM `" + ps_ + "in_appointments` WHERE `id` = :p0", strId);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
