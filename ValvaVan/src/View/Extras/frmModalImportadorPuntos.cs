using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Devart.Data.MySql;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Extras
{
    /// <summary>
    /// Imports loyalty points from a text file with the customer key (id, e-mail or card EAN13) in
    /// the first column and the points in the second; they are added to, or replace, the points in
    /// tpv_loyalty_customer. Lines whose customer is not found are skipped and counted.
    /// </summary>
    public partial class frmModalImportadorPuntos : FormBase
    {
        private CXml obXml = new CXml();
        private string ps_ = Settings.Default.strBDPrefix;

        public frmModalImportadorPuntos()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this, TranslationType.Extras);
            cmbClave.SelectedIndex = 0;
        }

        private void btnSeleccionarFichero_Click(object sender, EventArgs e)
        {
            if (ofdFichero.ShowDialog(this) == DialogResult.OK) txtFichero.Text = ofdFichero.FileName;
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFichero.Text) || txtSeparador.Text.Length == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            string[] lineas = File.ReadAllLines(txtFichero.Text, Encoding.GetEncoding("iso-8859-1"));
            string[] buscar = { "SELECT id_customer FROM " + ps_ + "customer WHERE id_customer = :p0;", "SELECT id_customer FROM " + ps_ + "customer WHERE email = :p0;",
                "SELECT id_customer FROM " + ps_ + "tpv_loyalty_customer WHERE ean13 = :p0;" };
            int intImportados = 0, intOmitidos = 0;
            for (int i = chkIgnorarPrimera.Checked ? 1 : 0; i < lineas.Length; i++)
            {
                string[] campos = lineas[i].Split(txtSeparador.Text[0]);
                decimal puntos;
                if (campos.Length < 2 || !decimal.TryParse(campos[1].Trim().Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out puntos))
                {
                    if (lineas[i].Trim().Length > 0) intOmitidos++;
                    continue;
                }
                DataTable cliente = consultar(buscar[cmbClave.SelectedIndex], campos[0].Trim());
                if (cliente.Rows.Count == 0) { intOmitidos++; continue; }
                consultar("INSERT INTO " + ps_ + "tpv_loyalty_customer (id_customer, points) VALUES (:p0, :p1) ON DUPLICATE KEY UPDATE points = "
                    + (rdSumar.Checked ? "points + :p1;" : ":p1;"), cliente.Rows[0][0], puntos);
                intImportados++;
            }
            lblResultado.Text = intImportados + " / " + (intImportados + intOmitidos);
        }

        private DataTable consultar(string strSql, params object[] valores)
        {
            Tools.AbrirConexion();
            DataTable dt = new DataTable();
            using (MySqlCommand com = new MySqlCommand(strSql, Accesobd.conexion))
            using (MySqlDataAdapter da = new MySqlDataAdapter())
            {
                for (int i = 0; i < valores.Length; i++) com.Parameters.AddWithValue("p" + i, valores[i] ?? "");
                da.SelectCommand = com;
                da.Fill(dt);
            }
            return dt;
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
