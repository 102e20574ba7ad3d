/*
 * Shows a breakdown of payments by payment method. The constructor groups the incoming rows by
 * "payment_method", sums each group's "amount" and binds the totals to the read-only grid. Before
 * that, the form is styled from an XML template and then translated. The resize handler keeps the
 * main panel placed as cargarPlantilla first sets it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using ValvaVan.SharedServices.Core.Classes;
using System.Data;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalDesglosePagos : FormBase
    {
        CXml obXml;
        public frmModalDesglosePagos(System.Data.DataTable tabla)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.All);

            // Each amount is turned to text and parsed as a decimal, so an empty or non-numeric
            // amount throws here. For example, rows (Cash, 10), (Card, 5) and (Cash, 2.5) give
            // Cash 12.5 and Card 5.
            IEnumerable<dynamic> groupByCategoria =
                from tab
                in tabla.AsEnumerable()
                group tab by tab["payment_method"] into groupDt 
                select new { paymentMethod = groupDt.Key, Cantidad = groupDt.Sum(r => decimal.Parse(r["amount"].ToString()) )};

            // The column names match the grid columns' DataPropertyName values, which is how the
            // grid finds each cell's value. The decimal total is stored as text in the string
            // column.
            DataTable dt = new DataTable();
            dt.Columns.Add("payment_method", typeof(string));
            dt.Columns.Add("amount", typeof(string));

            foreach (var item in groupByCategoria)
            {
                DataRow row = dt.NewRow();
                row["payment_method"] = item.paymentMethod;
                row["amount"] = item.Cantidad;
                dt.Rows.Add(row);
            }

            spgFormasPago.PrimaryGrid.DataSource = dt;

            this.Refresh();
        }

        private void cargarPlantilla()
        {
            try
            {
                // If any step fails, a message box shows the error, and the steps already done
                // stay applied.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");            
                BackColor = obXml.getColor("BackColor");
                Icon = ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                // Making the panel 6 pixels smaller and offsetting it by 3 leaves a 3-pixel border
                // where the form's back color shows.
                this.pnlPrincipal.Width = this.Width - 6;
                this.pnlPrincipal.Height = this.Height - 6;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;
                
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
            
}
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Repeats the same inset on every resize so the border stays even.
        /// </summary>
        private void frmGeneralValores_Resize(object sender, EventArgs e)
        {
            this.pnlPrincipal.Width = this.Width - 6;
            this.pnlPrincipal.Height = this.Height - 6;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }
    }
}
