/*
 * A borderless splash form shown while work is in progress, reached through one static instance
 * that Instance() recreates when it is missing or disposed. The constructor builds the controls,
 * then styles the panel and two picture boxes from an XML template, showing any loading error in a
 * message box instead of throwing. On load the form translates itself and starts a 200 ms timer
 * whose first tick only sets a flag kept in the timer's Tag; later ticks set full opacity and
 * repaint. ocultar() stops the timer and hides the form without disposing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core.Classes;
using System.Threading;
using ValvaVan.Controller.Generics;
using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;

namespace ValvaVan.View.Generics
{
    public class frmWaitingOld : FormBase
    {
        bool blMostrar = true;
        private CXml obXml;
        protected string strLabel;
        private IContainer components;
        private Panel pnlPrincipal;
        private PictureBox pbxLogoPeldaza;
        private System.Windows.Forms.Timer timer1;
        private PictureBox pbxCargando;

        public frmWaitingOld()
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            cargarPlantilla();
        }

        private static frmWaitingOld instancia;
        int waitingTime = 1000;
        System.Diagnostics.Stopwatch tiempo;
        System.Threading.Thread trhForm;

        /// <summary>
        /// Creates a new centered form only when none exists or the previous one was disposed;
        /// otherwise returns the same object.
        /// </summary>
        public static frmWaitingOld Instance()
        {
            if (instancia == null || instancia.IsDisposed)
            {
                instancia = new frmWaitingOld();
                {
                    instancia.StartPosition = FormStartPosition.CenterScreen;
                }
            }

            return instancia;
        }

        public void mostrar()
        {
            mostrarForm();
        }

        /// <summary>
        /// Shows the static instance, not necessarily this object, so Instance() must have run
        /// first for instancia to be set.
        /// </summary>
        private void mostrarForm()
        {
            instancia.Show();
        }

        /// <summary>
        /// Load fires only on the first Show of a form, so showing it again after this will not
        /// restart the stopped timer.
        /// </summary>
        public void ocultar()
        {
            timer1.Stop();
            Hide();
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/defaultLicenciaYConfiguracion.xml", "ventana");
                obXml.getElemento("frmLicenciaYConfiguracion");
                // The form's own back color is fixed here rather than read from the template.
                BackColor = ColorTranslator.FromHtml("#ec6726");
                obXml.getElemento("tbpGeneral");

                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //Formulario
                obXml.getElemento(pbxLogoPeldaza.Name);
                pbxLogoPeldaza.BackColor = obXml.getColor("BackColor");
                // Image.FromFile throws if the file is missing; the catch below then skips styling
                // pbxCargando.
                pbxLogoPeldaza.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //Pantalla cargando datos
                obXml.getElemento(pbxCargando.Name);
                pbxCargando.BackColor = obXml.getColor("BackColor");
                pbxCargando.Image = Image.FromFile(obXml.getPropiedad("Image"));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmRetiradaEfectivo_Load(object sender, EventArgs e)
        {
            Text = strLabel;
            TranslateForm(this, TranslationType.MODOZZXCAJA);
            // Tag false makes the first tick only arm the flag; with the 200 ms interval, opacity
            // reaches 1 on the second tick, about 400 ms after load.
            timer1.Tag = false;
            timer1.Start();
        }

        private void txtImporte_TextChanged(object sender, EventArgs e)
        {
            var txtCurrent = (TextBox)sender;
            int originalSelectionStart = txtCurrent.SelectionStart;
            // Replaces every '.' with the culture's decimal separator, so "1.5" becomes "1,5"
            // where the comma is used; the caret is restored because assigning Text moves it.
            txtCurrent.Text = txtCurrent.Text.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            txtCurrent.SelectionStart = originalSelectionStart;
        }

        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmWaiting_Shown(object sender, EventArgs e)
        {
            // Drops the TopMost set in InitializeComponent so other windows can cover the form
            // later, after one BringToFront.
            TopMost = false;
            BringToFront();

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(timer1.Tag))
            {
                this.Opacity = 1;
                Refresh();
            }
            else
            {
                timer1.Tag = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // The container owns timer1, so this also disposes the timer.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlPrincipal = new Panel();
            this.pbxCargando = new PictureBox();
            this.pbxLogoPeldaza = new PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlPrincipal.SuspendLayout();
            ((ISupportInitialize)(this.pbxCargando)).BeginInit();
            ((ISupportInitialize)(this.pbxLogoPeldaza)).BeginInit();
            this.SuspendLayout();
            // pnlPrincipal
            this.pnlPrincipal.BackColor = Color.White;
            this.pnlPrincipal.Controls.Add(this.pbxCargando);
            this.pnlPrincipal.Controls.Add(this.pbxLogoPeldaza);
            this.pnlPrincipal.Location = new Point(5, 5);
            this.pnlPrincipal.Margin = new Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new Size(526, 266);
            this.pnlPrincipal.TabIndex = 60;
            this.pnlPrincipal.Paint += new PaintEventHandler(this.pnlPrincipal_Paint);
            // pbxCargando
            this.pbxCargando.BackColor = Color.Transparent;
            this.pbxCargando.Location = new Point(221, 159);
            this.pbxCargando.Name = "pbxCargando";
            this.pbxCargando.Size = new Size(100, 100);
            this.pbxCargando.TabIndex = 4;
            this.pbxCargando.TabStop = false;
            // pbxLogoPeldaza
            this.pbxLogoPeldaza.Location = new Point(30, 24);
            this.pbxLogoPeldaza.Name = "pbxLogoPeldaza";
            this.pbxLogoPeldaza.Size = new Size(460, 134);
            this.pbxLogoPeldaza.TabIndex = 2;
            this.pbxLogoPeldaza.TabStop = false;
            // timer1
            this.timer1.Interval = 200;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // frmWaitingOld
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(536, 276);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = Properties.Resources.logo_form;
            this.Name = "frmWaiting";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new EventHandler(this.frmRetiradaEfectivo_Load);
            this.Shown += new EventHandler(this.frmWaiting_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxCargando)).EndInit();
            ((ISupportInitialize)(this.pbxLogoPeldaza)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
