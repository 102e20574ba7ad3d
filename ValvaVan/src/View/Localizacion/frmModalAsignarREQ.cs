/*
 * Shows a small modal dialog for editing one row of the surchage_eq table for a single tax. The
 * constructor resolves the tax rule id for the given tax, looks up any existing row keyed by rule
 * and tax, and fills the rate box and active switch from it. The Guardar handler checks the rate,
 * then runs an UPDATE or an INSERT depending on whether that lookup found a row, logs the
 * statement, and closes with DialogResult.OK. Colours, fonts and an image come from an XML
 * template, applied before the form is translated.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Properties;
using ValvaVan.Model.DAO;
using ValvaVan.SharedServices.Core.Classes;
using DevComponents.DotNetBar.Controls;

namespace ValvaVan.View.Localizacion
{
    public class frmModalAsignarREQ : FormBase
    {
        /// <summary>
        /// Template reader; it must exist before cargarPlantilla runs, so the constructor creates
        /// it first.
        /// </summary>
        CXml obXml;
        ps_idx_logDAO obIdxLogDao = new ps_idx_logDAO();
        CReglasImpuestos obReglasImpuestos;

        ps_productDAO consulta;

        /// <summary>
        /// Together with idTax, this is the key of the row being edited; both are fixed in the
        /// constructor and reused when saving.
        /// </summary>
        string idTaxRule = "";
        string idTax = "";

        /// <summary>
        /// True when the constructor's lookup returned a row; it decides between UPDATE and INSERT
        /// on save.
        /// </summary>
        bool blUpdate;

        private System.ComponentModel.IContainer components;

        public frmModalAsignarREQ(string strIdTax)
        {
            InitializeComponent();
            DoubleBuffered = true;   
            obXml = new CXml();
            obReglasImpuestos = new CReglasImpuestos();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Localizacion);

            idTax = strIdTax;
            // The rule id is derived from the tax id, so the row key depends entirely on the
            // argument passed in.
            idTaxRule = obReglasImpuestos.SeleccionaImpuestoPais(idTax);
            
            consulta = new ps_productDAO();
            DataTable dtRequery = consulta.ejecutarMainSQL("select * FROM " + Settings.Default.strBDPrefix + "surchage_eq WHERE id_tax_rule = '" + Escapar(idTaxRule) + "' AND id_tax = '" + Escapar(idTax) + "'");

            // Only the first matching row is read; any further rows are ignored.
            if (dtRequery.Rows.Count != 0)
            {
                blUpdate = true;
                txtRate.Text = dtRequery.Rows[0]["rate"].ToString();

                // Any stored value other than the string "1" (for example "0", or "" from a
                // DBNull) leaves the switch off.
                if (dtRequery.Rows[0]["active"].ToString() == "1")
                {
                    swcActivo.Value = true;
                }
                else
                {
                    swcActivo.Value = false;
                }
            }
            else
            {
                blUpdate = false;
            }

        }

        /// <summary>
        /// A null value becomes an empty string; otherwise MySqlHelper.EscapeString escapes the
        /// value so it can sit inside a quoted MySQL string literal.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The converted value is discarded; the call only checks the text, since any
                // exception it raises lands in the outer catch.
                Tools.ConvertToDecimal(txtRate.Text, false);
                try
                {
                    // Mirrors the constructor's reading: on is stored as "1" and off as "0".
                    string status = "";
                    if (swcActivo.Value == true)
                    {
                        status = "1";
                    }
                    else
                    {
                        status = "0";
                    }

                    if (blUpdate == true)
                    {
                        // Commas become dots, so an entry such as "21,5" is stored as "21.5".
                        string Query = "Update `" + Properties.Settings.Default.strBDPrefix + "surchage_eq` set `rate`= '" + Escapar(txtRate.Text.Replace(",", ".")) + "',`active`= '" + status + "'  WHERE `id_tax_rule`= '" + Escapar(idTaxRule) + "' AND `id_tax`= '" + Escapar(idTax) + "'";
                        consulta.ejecutarMainSQL(Query);
                        // The exact statement text is logged under the current employee id.
                        obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", Query, "frmModalAsignarREQ btnGuardar_Click");
                    }
                    else
                    {
                        string Query = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "surchage_eq` (`id_tax_rule`,`id_tax`,`rate`,`active`) VALUES('" + Escapar(idTaxRule) + "','" + Escapar(idTax) + "','" + Escapar(txtRate.Text.Replace(",", ".")) + "','" + status + "')";
                        consulta.ejecutarMainSQL(Query);
                        obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", Query, "frmModalAsignarREQ btnGuardar_Click");
                    }
                    // This keeps the unconverted text, so "21,5" is stored here with its comma.
                    obReglasImpuestos.obTaxDTO.Rate = txtRate.Text;
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Errors from the database or the log call land here; the dialog stays open
                    // and no DialogResult is set.
                    MessageBox.Show(ex.Message);
                }
            }
            catch
            {
                // Reached when the rate check fails, before any SQL is run.
                MessageBox.Show("Se han detectado caracteres inválidos", "Valvavan", MessageBoxButtons.OK);
                return;
            }
            
        }

        /// <summary>
        /// Each getElemento call picks a template section, and the colour and font reads after it
        /// are applied to the matching controls, so moving a line can change which section it reads
        /// from.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");


                obXml.getElemento("label");
                lblActivo.BackColor = obXml.getColor("BackColor");
                lblActivo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblActivo.ForeColor = obXml.getColor("ForeColor");

                lblISO.BackColor = obXml.getColor("BackColor");
                lblISO.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblISO.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                txtRate.BackColor = obXml.getColor("BackColor");
                txtRate.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtRate.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelNumerico");
                // Image.FromFile throws if the path is missing; the catch below then skips the
                // button styling that follows.
                pnlRate.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");


            }
            catch (Exception ex)
            {
                // A failure stops styling partway, and the remaining controls keep their designer
                // defaults.
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        /// <summary>
        /// Builds the fixed layout; txtRate is docked inside pnlRate, so its size follows that
        /// panel and its padding.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalAsignarREQ));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.swcActivo = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblActivo = new System.Windows.Forms.Label();
            this.pnlRate = new System.Windows.Forms.Panel();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblISO = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlRate.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(196, 146);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.swcActivo);
            this.pnlPrincipal.Controls.Add(this.lblActivo);
            this.pnlPrincipal.Controls.Add(this.pnlRate);
            this.pnlPrincipal.Controls.Add(this.lblISO);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(272, 178);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // swcActivo
            // 
            this.swcActivo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.swcActivo.Location = new System.Drawing.Point(105, 100);
            this.swcActivo.Name = "swcActivo";
            this.swcActivo.Size = new System.Drawing.Size(66, 22);
            this.swcActivo.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.swcActivo.TabIndex = 76;
            this.swcActivo.ValueFalse = "False";
            this.swcActivo.ValueObject = "False";
            this.swcActivo.ValueTrue = "True";
            // 
            // lblActivo
            // 
            this.lblActivo.AutoSize = true;
            this.lblActivo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblActivo.Location = new System.Drawing.Point(38, 101);
            this.lblActivo.Name = "lblActivo";
            this.lblActivo.Size = new System.Drawing.Size(53, 15);
            this.lblActivo.TabIndex = 75;
            this.lblActivo.Text = "¿Activo?";
            this.lblActivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlRate
            // 
            this.pnlRate.Controls.Add(this.txtRate);
            this.pnlRate.Location = new System.Drawing.Point(105, 51);
            this.pnlRate.Name = "pnlRate";
            this.pnlRate.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlRate.Size = new System.Drawing.Size(81, 28);
            this.pnlRate.TabIndex = 66;
            // 
            // txtRate
            // 
            this.txtRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRate.Location = new System.Drawing.Point(8, 6);
            this.txtRate.Margin = new System.Windows.Forms.Padding(5);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(65, 13);
            this.txtRate.TabIndex = 7;
            // 
            // lblISO
            // 
            this.lblISO.AutoSize = true;
            this.lblISO.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblISO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblISO.Location = new System.Drawing.Point(38, 57);
            this.lblISO.Name = "lblISO";
            this.lblISO.Size = new System.Drawing.Size(49, 15);
            this.lblISO.TabIndex = 65;
            this.lblISO.Text = "Tasa (%)";
            this.lblISO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(272, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalAsignarREQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(281, 186);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalAsignarREQ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recargo de equivalencia";
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlRate.ResumeLayout(false);
            this.pnlRate.PerformLayout();
            this.ResumeLayout(false);

        }

        private Button btnGuardar;
        private Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private Panel pnlRate;
        private TextBox txtRate;
        private Label lblISO;
        private SwitchButton swcActivo;
        private Label lblActivo;
    }
}
