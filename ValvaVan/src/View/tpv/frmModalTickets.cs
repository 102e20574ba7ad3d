/*
 * Modal picker that lists saved tickets and returns the name of the one selected. The constructor
 * styles the form from an XML template, Load adds one row per node from the ticket store, and
 * selecting a row stores its node name in strNombreTicket, sets DialogResult to OK and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalTickets : FormBase
    {
        #region .HandlesImport.
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        #endregion .HandlesImport.
        CTicketsXml obTicketsXml;
        private CXml obXml;
        /// <summary>
        /// Set only by the selection handler, so callers read it after an OK result.
        /// </summary>
        public string strNombreTicket;
        public frmModalTickets()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.obTicketsXml = new CTicketsXml();
            this.obXml = new CXml();
            this.cargarPlantilla();
            // Only this header is translated; the other two headers are blank.
            this.dgcNombre.HeaderText = PerformTranslate(dgcNombre.HeaderText);
        }
        private void frmModalTickets_Load(object sender, EventArgs e)
        {
            foreach(System.Xml.XmlNode node in obTicketsXml.cargarTickets())
            {
                try
                {
                    // Cells follow the designer's column order: node name, empleado attribute,
                    // date attribute.
                    dgvTickets.Rows.Add(new object[] { node.Name, node.Attributes["empleado"].Value, node.Attributes["date"].Value });
                }
                catch (Exception)
                {
                    // A node lacking either attribute still gets a row, with both extra cells
                    // blank, so it can be picked.
                    dgvTickets.Rows.Add(new object[] { node.Name, "", "" });
                }
            }
        }
        private void cargarPlantilla()
        {
            try
            {
                // The getElemento calls must stay before their reads; on an exception the message
                // is shown and remaining controls keep designer styling.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvTickets_SelectionChanged(object sender, EventArgs e)
        {
            if(dgvTickets.SelectedRows.Count>0)
            {
                // Only the first selected row is read.
                strNombreTicket =  dgvTickets.SelectedRows[0].Cells[0].Value.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();

            }
        }

        private void frmModalTickets_Shown(object sender, EventArgs e)
        {
            // Drops TopMost once shown and brings the form to the front.
            TopMost = false;
            SetForegroundWindow(this.Handle);
        }
    }
}
