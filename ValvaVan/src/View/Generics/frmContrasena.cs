/*
 * Shows a borderless dialog that asks for a password, typed on the keyboard or through a 4×3
 * on-screen keypad, and accepts it only on an exact match with a fixed string. The constructor
 * builds the designer layout, then restyles the controls from two XML templates through one shared
 * CXml reader, whose selected element drives each group of color and font reads. On Load the title
 * comes from strLabel and the labels are translated. Keypad clicks focus the password box and
 * inject keystrokes with SendKeys. The Enter button checks the text: on a match it sets
 * DialogResult.OK and disposes the form, and otherwise it shows a translated warning.
 */
namespace ValvaVan.View.Generics
{
    using ValvaVan.AppResources.Operations;
    using ValvaVan.Controller.TPV;
    using ValvaVan.Properties;
    using ValvaVan.SharedServices.Core.Classes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Globalization;

    /// <summary>
    /// Password prompt with an on-screen keypad. It returns DialogResult.OK only when the typed
    /// text matches the expected value.
    /// </summary>
    public class frmContrasena : FormBase
    {
        public LineaTicket obLineaTicket;
        /// <summary>
        /// Both templates share this reader. abrirDocumento swaps the open document and getElemento
        /// picks the current element. Every getColor, getPropiedad or getPropiedadNumerica call
        /// reads from whatever was selected last, so the calls in cargarPlantilla only work in
        /// their written order.
        /// </summary>
        private CXml obXml;
        /// <summary>
        /// Replaces the designer title on Load. Being protected, it can be set only from this class
        /// or a subclass.
        /// </summary>
        protected string strLabel;
        private IContainer components;
        private Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private Panel pnlTeclado;
        private TableLayoutPanel tlpTeclado;
        private Button btnAtras;
        private Button btnCero;
        private Button btnComa;
        private Button btnTres;
        private Button btnDos;
        private Button btnUno;
        private Button btnSeis;
        private Button btnCinco;
        private Button btnCuatro;
        private Button btnNueve;
        private Button btnOcho;
        private Button btnSiete;
        private Panel pnlContraseña;
        private TextBox txtContraseña;
        private Label lblContraseña;
        private Button btnEntrar;

        public string strValor = "0";

        #region Constructores
        public frmContrasena()
        {
            // InitializeComponent has to come before cargarPlantilla because it creates every
            // control the template code touches. Run the other way round, only the form's own
            // BackColor and Icon would be set before the first panel access threw inside the try
            // block, and nothing else would get template styling.
            InitializeComponent();
             // Double buffering is set after the designer layout to reduce flicker when repainting
             // the styled panels.
             DoubleBuffered = true;

            // The template reader must exist before cargarPlantilla runs, because that method uses
            // it straight away.
            obXml = new CXml();
            // Template and image errors are caught inside cargarPlantilla, so problems there never
            // make this constructor throw.
            cargarPlantilla();
        }

        /// <summary>
        /// Styles controls in two passes: first the form-level parts from one template, then the
        /// twelve keypad buttons from a second one. Each block follows one pattern: select an
        /// element, then read BackColor, Font with FontSize, and ForeColor from it.
        /// </summary>
        private void cargarPlantilla()
        {
            // Any failure, such as a missing template, element or image file, stops styling at
            // that point and shows only the message. Controls not reached keep their designer
            // look, and the form still opens.
            try
            {
                #region Formulario
                // The image path read further down is passed straight to Image.FromFile, which
                // resolves a relative path against the process's current working directory.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // The icon comes from embedded resources, not the template. It overwrites the one
                // the designer loaded through the resource manager.
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                // lblForm is the title label inside the MetroBar docked at the top. It gets bold
                // text in the template's font and size.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font size is cast from the template's numeric value to float for the Font
                // constructor.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // This uses the "label" element still selected above, so the title and the
                // password label share one style.
                lblContraseña.BackColor = obXml.getColor("BackColor");
                lblContraseña.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblContraseña.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                txtContraseña.BackColor = obXml.getColor("BackColor");
                txtContraseña.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtContraseña.ForeColor = obXml.getColor("ForeColor");

                // Only a background image is applied here. The designer's 8,6 padding on this
                // panel keeps the borderless, fill-docked text box inset from the panel edges, so
                // the image shows around it.
                obXml.getElemento("panelTextBox");
                // Image.FromFile keeps the file open for as long as the image lives. A path that
                // cannot be read throws into the handler below.
                pnlContraseña.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");

                // btnEntrar and the keypad buttons use the two-argument Font constructor, which
                // gives FontStyle.Regular, while the labels above are explicitly bold.
                obXml.getElemento("button");
                btnEntrar.BackColor = obXml.getColor("BackColor");
                btnEntrar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnEntrar.ForeColor = obXml.getColor("ForeColor");

                #endregion

                #region Teclado flotante

                // A second template is opened on the same reader. getElemento calls after this
                // point look up keypad buttons in it, so the form-level styling must come first.
                obXml.abrirDocumento("View/Tpv/defaultCantidad.xml", "ventana");

                // Keypad elements are looked up by the button's Name. Renaming a button in the
                // designer means the template entry must be renamed too.
                obXml.getElemento(btnUno.Name);
                btnUno.BackColor = obXml.getColor("BackColor");
                btnUno.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnUno.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnDos.Name);
                btnDos.BackColor = obXml.getColor("BackColor");
                btnDos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnDos.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnTres.Name);
                btnTres.BackColor = obXml.getColor("BackColor");
                btnTres.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnTres.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCuatro.Name);
                btnCuatro.BackColor = obXml.getColor("BackColor");
                btnCuatro.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCuatro.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCinco.Name);
                btnCinco.BackColor = obXml.getColor("BackColor");
                btnCinco.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCinco.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnSeis.Name);
                btnSeis.BackColor = obXml.getColor("BackColor");
                btnSeis.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnSeis.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnSiete.Name);
                btnSiete.BackColor = obXml.getColor("BackColor");
                btnSiete.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnSiete.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnOcho.Name);
                btnOcho.BackColor = obXml.getColor("BackColor");
                btnOcho.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnOcho.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnNueve.Name);
                btnNueve.BackColor = obXml.getColor("BackColor");
                btnNueve.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnNueve.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnComa.Name);
                btnComa.BackColor = obXml.getColor("BackColor");
                btnComa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnComa.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCero.Name);
                btnCero.BackColor = obXml.getColor("BackColor");
                btnCero.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCero.ForeColor = obXml.getColor("ForeColor");

                // btnAtras is styled exactly like the digit keys, although its handler clears the
                // whole field instead of typing a character.
                obXml.getElemento(btnAtras.Name);
                btnAtras.BackColor = obXml.getColor("BackColor");
                btnAtras.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnAtras.ForeColor = obXml.getColor("ForeColor");

                #endregion


            }
            catch (Exception e)
            {
                // MessageBox.Show is modal, so it blocks the constructor until dismissed. Only
                // then does the caller receive the form, styled up to the point of failure. The
                // box shows the exception text with no caption.
                MessageBox.Show(e.Message);
            }
        }

        #endregion
       
        #region EventosPropios

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so it runs once, when the form is
        /// first shown and after the constructor has finished styling.
        /// </summary>
        private void frmRetiradaEfectivo_Load(object sender, EventArgs e)
        {
            // The caller sets strLabel before the form loads. The title is then passed to
            // translation along with the other labels.
            Text = this.strLabel;
           
            // Translation runs on Load, after the template has been applied in the constructor.
            // Label keys such as "ACC_ENTRAR" are meant to be replaced here.
            TranslateForm(this, TranslationType.Tpv);
        }

        # region TxtImporte_TextChanged()
        /// <summary>
        /// Controlar si en el campo de texto se escribe la coma o no, en caso de querer escribir separador de decimales se pondra la
        /// coma que el idioma tenga configurado como separador.
        /// </summary>
        private void txtImporte_TextChanged(object sender, EventArgs e)
        {
            // The cast assumes this handler is only attached to TextBox controls.
            TextBox txt = (TextBox)sender;
            int valor = txt.SelectionStart;
            // Assigning Text moves the caret to the start, so the position saved above is put back
            // afterwards. With a "," separator, "12." becomes "12," and the caret stays after the
            // fourth character.
            txt.Text = txt.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            txt.SelectionStart = valor;
        }
        #endregion

        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {
        }

        #region Eventos Teclado flotante

        //Eventos del teclado flotante

        private void btnComa_Click(object sender, EventArgs e)
        {
            if (!txtContraseña.Focused)
            {
                txtContraseña.Focus();
            }

            // SendKeys types into whichever control holds focus, so every keypad handler focuses
            // the box first. Without that, the key would go to the button just pressed. A "." sent
            // here stays a "." unless a handler that swaps separators is attached to the box.
            System.Windows.Forms.SendKeys.Send(".");
        }

        /// <summary>
        /// Same pattern as btnComa_Click, with a digit. Because txtContraseña has PasswordChar '*',
        /// pressing 1 then 2 leaves Text as "12" while the box shows "**".
        /// </summary>
        private void btnCero_Click(object sender, EventArgs e)
        {
            if (!txtContraseña.Focused)
            {
                txtContraseña.Focus();
            }

            System.Windows.Forms.SendKeys.Send("0");
        }

        private void btnUno_Click(object sender, EventArgs e)
        {
            if (!txtContraseña.Focused)
            {
                txtContraseña.Focus();
            }
            System.Windows.Forms.SendKeys.Send("1");
        }

        private void btnDos_Click(object sender, EventArgs e)
        {
            if (!txtContraseña.Focused)
            {
                txtContraseña.Focus();
            }
            System.Windows.Forms.SendKeys.Send("2");
        }

        private void btnTres_Click(object sender, EventArgs e)
        {
            if (!txtContraseña.Focused)
            {
                txtContraseña.Focus();
            }

            System.Windows.Forms.SendKeys.Send("3");
        }

        private void btnCuatro_Click(object sender, EventArgs e)
        {
            if (!txtContraseña.Focused)
            {
                txtContraseña.Focus();
            }

            System.Windows.Forms.SendKeys.Send("4");
        }

        private void btnCinco_Click(object sender, EventArgs e)
        {
            if (!txtContraseña.Focused)
            {
                txtContraseña.Focus();
            }
            System.Windows.Forms.SendKeys.Send("5");
        }

        private void btnSeis_Click(object sender, EventArgs e)
        {
            if (!txtContraseña.Focused)
            {
                txtContraseña.Focus();
            }
            System.Windows.Forms.SendKeys.Send("6");
        }

        private void btnSiete_Click(object sender, EventArgs e)
        {
            if (!txtContraseña.Focused)
            {
                txtContraseña.Focus();
            }

            System.Windows.Forms.SendKeys.Send("7");
        }

        private void btnOcho_Click(object sender, EventArgs e)
        {
            if (!txtContraseña.Focused)
            {
                txtContraseña.Focus();
            }

            System.Windows.Forms.SendKeys.Send("8");
        }

        private void btnNueve_Click(object sender, EventArgs e)
        {
            if (!txtContraseña.Focused)
            {
                txtContraseña.Focus();
            }

            System.Windows.Forms.SendKeys.Send("9");
        }

        /// <summary>
        /// Worked case: with Text "4821" the selection becomes start 0, length 4, and the backspace
        /// leaves an empty box. With an empty box the selection is empty and the backspace changes
        /// nothing.
        /// </summary>
        private void btnAtras_Click(object sender, EventArgs e)
        {
            this.txtContraseña.SelectionStart = 0;
            this.txtContraseña.SelectionLength = this.txtContraseña.Text.Length;
            this.txtContraseña.Focus();
            // Backspace deletes the whole selection made above, so this key clears the field
            // instead of removing one character. The caret is moved first, then focus is given, so
            // the keystroke reaches the box with the full selection in place.
            System.Windows.Forms.SendKeys.Send("{backspace}");
        }

        #endregion
        #region escribirReferencia()
        /// <summary>
        /// Manda read teclado(char) a la referencias
        /// </summary>
        /// <param name="strCaracter"></param>
        private void escribirReferencia(string strCaracter)
        {
            // The field is focused only when it is non-empty after appending. Appending an empty
            // string to an empty box leaves focus where it was.
            this.txtContraseña.Text += strCaracter;
            if (!string.IsNullOrEmpty(this.txtContraseña.Text))
            {
                this.txtContraseña.Focus();
            }
        }
        #endregion

        #region borrarEnReferencia()
        /// <summary>
        /// Borra el contenido del campo de contraseña
        /// </summary>
        private void borrarEnReferencia()
        {
            // Clears the field only when it has text; focus moves to it either way.
            if (this.txtContraseña.Text.Length > 0)
            {
                this.txtContraseña.Text = "";
            }

            this.txtContraseña.Focus();
        }

        #endregion

        /// <summary>
        /// Only a click on btnEntrar runs this check. No AcceptButton is set on the form, so
        /// pressing Enter in the text box does not trigger it.
        /// </summary>
        private void btnEntrar_Click(object sender, EventArgs e)
        {
            // The match is exact and case-sensitive, with no trimming. Any other text, including
            // an empty box, falls through to the warning and leaves the dialog open with its text
            // kept.
            if (txtContraseña.Text.Equals("DEBUG_PASSWORD_PLACEHOLDER"))
            {
                DialogResult = DialogResult.OK;
                // Setting DialogResult would normally close a modal dialog. Dispose is also called
                // here, so the form is torn down right away and the caller must read DialogResult,
                // not the controls. The return stops the wrong-password warning from showing after
                // a match.
                Dispose();
                return;
            }

            // The warning text comes from a translation key, and the box caption is fixed.
            System.Windows.Forms.MessageBox.Show(PerformTranslate("COM_CONTRASEÑA_DEBUG_INCORRECTA", TranslationType.Tpv, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no container-owned components.
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            // base.Dispose runs on both paths so the form's own cleanup always happens. With
            // disposing true, the Form base also disposes its child controls, such as the panels
            // and buttons built in InitializeComponent.
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmContrasena));
            pnlPrincipal = new Panel();
            btnEntrar = new Button();
            pnlContraseña = new Panel();
            txtContraseña = new TextBox();
            lblContraseña = new Label();
            pnlTeclado = new Panel();
            tlpTeclado = new TableLayoutPanel();
            btnAtras = new Button();
            btnCero = new Button();
            btnComa = new Button();
            btnTres = new Button();
            btnDos = new Button();
            btnUno = new Button();
            btnSeis = new Button();
            btnCinco = new Button();
            btnCuatro = new Button();
            btnNueve = new Button();
            btnOcho = new Button();
            btnSiete = new Button();
            mshFormulario = new Velvavan.MetroBar();
            pnlPrincipal.SuspendLayout();
            pnlContraseña.SuspendLayout();
            pnlTeclado.SuspendLayout();
            tlpTeclado.SuspendLayout();
            SuspendLayout();
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.BackColor = Color.White;
            pnlPrincipal.Controls.Add(btnEntrar);
            pnlPrincipal.Controls.Add(pnlContraseña);
            pnlPrincipal.Controls.Add(lblContraseña);
            pnlPrincipal.Controls.Add(pnlTeclado);
            pnlPrincipal.Controls.Add(mshFormulario);
            pnlPrincipal.Location = new Point(5, 5);
            pnlPrincipal.Margin = new Padding(0);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new Size(537, 266);
            pnlPrincipal.TabIndex = 60;
            pnlPrincipal.Paint += new PaintEventHandler(pnlPrincipal_Paint);
            // 
            // btnEntrar
            // 
            btnEntrar.BackColor = Color.FromArgb(192, 255, 255);
            btnEntrar.BackgroundImageLayout = ImageLayout.Stretch;
            btnEntrar.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnEntrar.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);
            btnEntrar.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
            btnEntrar.FlatStyle = FlatStyle.Flat;
            btnEntrar.ForeColor = Color.Transparent;
            btnEntrar.Location = new Point(226, 228);
            btnEntrar.Name = "btnEntrar";
            btnEntrar.Size = new Size(90, 28);
            btnEntrar.TabIndex = 119;
            btnEntrar.TabStop = false;
            btnEntrar.Text = "ACC_ENTRAR";
            btnEntrar.UseVisualStyleBackColor = false;
            btnEntrar.Click += new EventHandler(btnEntrar_Click);
            // 
            // pnlContraseña
            // 
            pnlContraseña.Controls.Add(txtContraseña);
            pnlContraseña.Location = new Point(85, 56);
            pnlContraseña.Name = "pnlContraseña";
            pnlContraseña.Padding = new Padding(8, 6, 8, 6);
            pnlContraseña.Size = new Size(231, 28);
            pnlContraseña.TabIndex = 117;
            pnlContraseña.TabStop = true;
            // 
            // txtContraseña
            // 
            txtContraseña.BorderStyle = BorderStyle.None;
            txtContraseña.Dock = DockStyle.Fill;
            txtContraseña.Location = new Point(8, 6);
            txtContraseña.Margin = new Padding(5);
            txtContraseña.Name = "txtContraseña";
            txtContraseña.PasswordChar = '*';
            txtContraseña.Size = new Size(215, 13);
            txtContraseña.TabIndex = 1;
            // 
            // lblContraseña
            // 
            lblContraseña.AutoSize = true;
            lblContraseña.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            lblContraseña.ForeColor = Color.FromArgb(68, 110, 235);
            lblContraseña.Location = new Point(10, 62);
            lblContraseña.Name = "lblContraseña";
            lblContraseña.Size = new Size(69, 15);
            lblContraseña.TabIndex = 118;
            lblContraseña.Text = "Contraseña";
            lblContraseña.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlTeclado
            // 
            pnlTeclado.Controls.Add(tlpTeclado);
            pnlTeclado.Dock = DockStyle.Right;
            pnlTeclado.Location = new Point(340, 24);
            pnlTeclado.Name = "pnlTeclado";
            pnlTeclado.Size = new Size(197, 242);
            pnlTeclado.TabIndex = 69;
            // 
            // tlpTeclado
            // 
            tlpTeclado.ColumnCount = 3;
            tlpTeclado.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpTeclado.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpTeclado.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpTeclado.Controls.Add(btnAtras, 2, 3);
            tlpTeclado.Controls.Add(btnCero, 1, 3);
            tlpTeclado.Controls.Add(btnComa, 0, 3);
            tlpTeclado.Controls.Add(btnTres, 2, 2);
            tlpTeclado.Controls.Add(btnDos, 1, 2);
            tlpTeclado.Controls.Add(btnUno, 0, 2);
            tlpTeclado.Controls.Add(btnSeis, 2, 1);
            tlpTeclado.Controls.Add(btnCinco, 1, 1);
            tlpTeclado.Controls.Add(btnCuatro, 0, 1);
            tlpTeclado.Controls.Add(btnNueve, 2, 0);
            tlpTeclado.Controls.Add(btnOcho, 1, 0);
            tlpTeclado.Controls.Add(btnSiete, 0, 0);
            tlpTeclado.Dock = DockStyle.Right;
            tlpTeclado.Location = new Point(5, 0);
            tlpTeclado.Name = "tlpTeclado";
            tlpTeclado.RowCount = 4;
            tlpTeclado.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlpTeclado.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlpTeclado.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlpTeclado.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlpTeclado.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpTeclado.Size = new Size(192, 242);
            tlpTeclado.TabIndex = 61;
            // 
            // btnAtras
            // 
            btnAtras.Dock = DockStyle.Fill;
            btnAtras.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnAtras.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnAtras.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnAtras.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnAtras.FlatStyle = FlatStyle.Flat;
            btnAtras.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnAtras.Location = new Point(128, 180);
            btnAtras.Margin = new Padding(0);
            btnAtras.Name = "btnAtras";
            btnAtras.Size = new Size(64, 62);
            btnAtras.TabIndex = 16;
            btnAtras.Text = "<";
            btnAtras.UseVisualStyleBackColor = true;
            btnAtras.Click += new EventHandler(btnAtras_Click);
            // 
            // btnCero
            // 
            btnCero.Dock = DockStyle.Fill;
            btnCero.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnCero.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnCero.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnCero.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnCero.FlatStyle = FlatStyle.Flat;
            btnCero.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnCero.Location = new Point(64, 180);
            btnCero.Margin = new Padding(0);
            btnCero.Name = "btnCero";
            btnCero.Size = new Size(64, 62);
            btnCero.TabIndex = 15;
            btnCero.Text = "0";
            btnCero.UseVisualStyleBackColor = true;
            btnCero.Click += new EventHandler(btnCero_Click);
            // 
            // btnComa
            // 
            btnComa.Dock = DockStyle.Fill;
            btnComa.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnComa.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnComa.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnComa.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnComa.FlatStyle = FlatStyle.Flat;
            btnComa.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnComa.Location = new Point(0, 180);
            btnComa.Margin = new Padding(0);
            btnComa.Name = "btnComa";
            btnComa.Size = new Size(64, 62);
            btnComa.TabIndex = 14;
            btnComa.Text = ",";
            btnComa.UseVisualStyleBackColor = true;
            btnComa.Click += new EventHandler(btnComa_Click);
            // 
            // btnTres
            // 
            btnTres.Dock = DockStyle.Fill;
            btnTres.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnTres.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnTres.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnTres.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnTres.FlatStyle = FlatStyle.Flat;
            btnTres.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnTres.Location = new Point(128, 120);
            btnTres.Margin = new Padding(0);
            btnTres.Name = "btnTres";
            btnTres.Size = new Size(64, 60);
            btnTres.TabIndex = 13;
            btnTres.Text = "3";
            btnTres.UseVisualStyleBackColor = true;
            btnTres.Click += new EventHandler(btnTres_Click);
            // 
            // btnDos
            // 
            btnDos.Dock = DockStyle.Fill;
            btnDos.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnDos.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnDos.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnDos.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnDos.FlatStyle = FlatStyle.Flat;
            btnDos.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnDos.Location = new Point(64, 120);
            btnDos.Margin = new Padding(0);
            btnDos.Name = "btnDos";
            btnDos.Size = new Size(64, 60);
            btnDos.TabIndex = 12;
            btnDos.Text = "2";
            btnDos.UseVisualStyleBackColor = true;
            btnDos.Click += new EventHandler(btnDos_Click);
            // 
            // btnUno
            // 
            btnUno.Dock = DockStyle.Fill;
            btnUno.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnUno.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnUno.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnUno.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnUno.FlatStyle = FlatStyle.Flat;
            btnUno.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnUno.Location = new Point(0, 120);
            btnUno.Margin = new Padding(0);
            btnUno.Name = "btnUno";
            btnUno.Size = new Size(64, 60);
            btnUno.TabIndex = 11;
            btnUno.Text = "1";
            btnUno.UseVisualStyleBackColor = true;
            btnUno.Click += new EventHandler(btnUno_Click);
            // 
            // btnSeis
            // 
            btnSeis.Dock = DockStyle.Fill;
            btnSeis.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnSeis.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnSeis.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnSeis.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnSeis.FlatStyle = FlatStyle.Flat;
            btnSeis.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnSeis.Location = new Point(128, 60);
            btnSeis.Margin = new Padding(0);
            btnSeis.Name = "btnSeis";
            btnSeis.Size = new Size(64, 60);
            btnSeis.TabIndex = 10;
            btnSeis.Text = "6";
            btnSeis.UseVisualStyleBackColor = true;
            btnSeis.Click += new EventHandler(btnSeis_Click);
            // 
            // btnCinco
            // 
            btnCinco.Dock = DockStyle.Fill;
            btnCinco.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnCinco.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnCinco.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnCinco.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnCinco.FlatStyle = FlatStyle.Flat;
            btnCinco.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnCinco.Location = new Point(64, 60);
            btnCinco.Margin = new Padding(0);
            btnCinco.Name = "btnCinco";
            btnCinco.Size = new Size(64, 60);
            btnCinco.TabIndex = 9;
            btnCinco.Text = "5";
            btnCinco.UseVisualStyleBackColor = true;
            btnCinco.Click += new EventHandler(btnCinco_Click);
            // 
            // btnCuatro
            // 
            btnCuatro.Dock = DockStyle.Fill;
            btnCuatro.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnCuatro.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnCuatro.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnCuatro.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnCuatro.FlatStyle = FlatStyle.Flat;
            btnCuatro.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnCuatro.Location = new Point(0, 60);
            btnCuatro.Margin = new Padding(0);
            btnCuatro.Name = "btnCuatro";
            btnCuatro.Size = new Size(64, 60);
            btnCuatro.TabIndex = 8;
            btnCuatro.Text = "4";
            btnCuatro.UseVisualStyleBackColor = true;
            btnCuatro.Click += new EventHandler(btnCuatro_Click);
            // 
            // btnNueve
            // 
            btnNueve.Dock = DockStyle.Fill;
            btnNueve.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnNueve.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnNueve.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnNueve.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnNueve.FlatStyle = FlatStyle.Flat;
            btnNueve.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnNueve.Location = new Point(128, 0);
            btnNueve.Margin = new Padding(0);
            btnNueve.Name = "btnNueve";
            btnNueve.Size = new Size(64, 60);
            btnNueve.TabIndex = 7;
            btnNueve.Text = "9";
            btnNueve.UseVisualStyleBackColor = true;
            btnNueve.Click += new EventHandler(btnNueve_Click);
            // 
            // btnOcho
            // 
            btnOcho.Dock = DockStyle.Fill;
            btnOcho.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnOcho.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnOcho.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnOcho.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnOcho.FlatStyle = FlatStyle.Flat;
            btnOcho.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnOcho.Location = new Point(64, 0);
            btnOcho.Margin = new Padding(0);
            btnOcho.Name = "btnOcho";
            btnOcho.Size = new Size(64, 60);
            btnOcho.TabIndex = 6;
            btnOcho.Text = "8";
            btnOcho.UseVisualStyleBackColor = true;
            btnOcho.Click += new EventHandler(btnOcho_Click);
            // 
            // btnSiete
            // 
            btnSiete.Dock = DockStyle.Fill;
            btnSiete.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnSiete.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnSiete.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnSiete.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnSiete.FlatStyle = FlatStyle.Flat;
            btnSiete.Font = new Font("Arial Black", 22F, FontStyle.Bold);
            btnSiete.ImageAlign = ContentAlignment.BottomCenter;
            btnSiete.Location = new Point(0, 0);
            btnSiete.Margin = new Padding(0);
            btnSiete.Name = "btnSiete";
            btnSiete.Size = new Size(64, 60);
            btnSiete.TabIndex = 5;
            btnSiete.Text = "7";
            btnSiete.TextAlign = ContentAlignment.TopCenter;
            btnSiete.UseVisualStyleBackColor = true;
            btnSiete.Click += new EventHandler(btnSiete_Click);
            // 
            // mshFormulario
            // 
            mshFormulario.BackColor = SystemColors.AppWorkspace;
            mshFormulario.ColorFondoCierre = Color.FromArgb(64, 64, 64);
            mshFormulario.Dock = DockStyle.Top;
            mshFormulario.Draggable = true;
            mshFormulario.Location = new Point(0, 0);
            mshFormulario.MaximizeVisible = false;
            mshFormulario.MinimizeVisible = false;
            mshFormulario.Name = "mshFormulario";
            mshFormulario.Size = new Size(537, 24);
            mshFormulario.TabIndex = 61;
            // 
            // frmContrasena
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(547, 276);
            Controls.Add(pnlPrincipal);
            FormBorderStyle = FormBorderStyle.None;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "frmContrasena";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Acceso al modo Debug";
            Load += new EventHandler(frmRetiradaEfectivo_Load);
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            pnlContraseña.ResumeLayout(false);
            pnlContraseña.PerformLayout();
            pnlTeclado.ResumeLayout(false);
            tlpTeclado.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
