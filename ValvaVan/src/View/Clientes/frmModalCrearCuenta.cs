/*
 * A modal form for creating or editing a customer's bank account, split into IBAN prefix, bank,
 * office, check digits and account number fields. Each field's change handler strips spaces and
 * calls ValidateIBAN, which joins the parts, runs the mod-97 check, shows a check or cross image
 * and fills the read-only full-IBAN box. The one-argument constructor starts an empty account for
 * a customer, the two-argument one loads an existing account into the fields. btnGuardar_Click
 * copies the fields into the shared CCuentaBancaria DTO and, if the IBAN validates, updates or
 * inserts it and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Devart.Data.MySql;
using System.Runtime.InteropServices;
using ValvaVan.Controller.Localizacion;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.SharedServices.Core.Classes;
using System.Text;

namespace ValvaVan.View.Clientes
{
    public partial class frmModalCrearCuenta : FormBase
    {
        /// <summary>
        /// Native call used after the form is shown to bring its window to the front.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// Set only by the editing constructor; chooses actualizar over guardar on save and keeps
        /// Id_customer from being overwritten.
        /// </summary>
        private bool blUpdate;
        /// <summary>
        /// Assigned only by the create constructor, so it stays null while editing.
        /// </summary>
        private string strCliente;
        private CCountry obCountry = new CCountry();
        private CCuentaBancaria obCuentaBancaria = new CCuentaBancaria();
        private CXml obXml = new CXml();

        /// <summary>
        /// Creating: the country list is loaded first so that selecting the configured language's
        /// code can match an iso_code value and fire cmbPais_SelectedIndexChanged.
        /// </summary>
        public frmModalCrearCuenta(string strIdCliente)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.strCliente = strIdCliente;
            cargarPlantilla();
            TranslateForm(this, TranslationType.COMPONENT);
            cargaPaises();
            cmbPais.SelectedValue = Properties.Settings.Default.strLanguaje;
        }

        /// <summary>
        /// Editing: each Text assignment below fires its change handler and reruns ValidateIBAN, so
        /// the check mark reflects the full account only once the last part is set.
        /// </summary>
        public frmModalCrearCuenta(string strIdCuenta, string strIdCliente)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this, TranslationType.COMPONENT);
            this.blUpdate = true;
            cargaPaises();
            obCuentaBancaria.cargarIdToDTO(strIdCuenta);
            txtIban.Text = obCuentaBancaria.obInBankAccountDTO.Iban_country_code + obCuentaBancaria.obInBankAccountDTO.Iban_check_digit;
            // Selecting the country rewrites the first two characters of txtIban with the selected
            // code and revalidates.
            cmbPais.SelectedValue = obCuentaBancaria.obInBankAccountDTO.Iban_country_code;
            txtIdBanco.Text = obCuentaBancaria.obInBankAccountDTO.Bank_id;
            txtOficina.Text = obCuentaBancaria.obInBankAccountDTO.Office_id;
            txtDc.Text = obCuentaBancaria.obInBankAccountDTO.Check_digit;
            txtNumeroCuenta.Text = obCuentaBancaria.obInBankAccountDTO.Account_number;
            // Assigned after the account-number handler has run, so the stored IBAN replaces
            // whatever that validation wrote.
            txtIbanCompleto.Text = obCuentaBancaria.obInBankAccountDTO.Iban;
            txtBic.Text = obCuentaBancaria.obInBankAccountDTO.Bic;
            txtDenominacion.Text = obCuentaBancaria.obInBankAccountDTO.Account_denomination;
            txtBanco.Text = obCuentaBancaria.obInBankAccountDTO.Bank_name;
        }

        /// <summary>
        /// Returns false, with the cross image and an empty full-IBAN box, for a failed checksum, a
        /// first character that is not an uppercase letter or digit, or any exception (for example,
        /// fewer than four characters or a symbol int.Parse cannot read).
        /// </summary>
        public bool ValidateIBAN()
        {
            try
            {
                string IBANCode = txtIban.Text;
                string bankCode = txtIdBanco.Text;
                string officeCode = txtOficina.Text;
                string accountCode = txtDc.Text;
                string accountNumber = txtNumeroCuenta.Text;

                string NewIBAN = IBANCode + bankCode + officeCode + accountCode + accountNumber;

                if (Regex.IsMatch(NewIBAN, "^[A-Z0-9]"))
                {
                    NewIBAN = NewIBAN.Replace(" ", string.Empty);
                    // Moves the first four characters to the end, e.g. "ES91" + "2100..." becomes
                    // "2100...ES91".
                    string val = NewIBAN.Substring(4, NewIBAN.Length - 4) + NewIBAN.Substring(0, 4);
                    int offset = 55;
                    StringBuilder val2 = new StringBuilder();
                    foreach (char colChr in val)
                    {
                        // Letters become their character code minus 55, so 'A' gives 10 and 'E'
                        // gives 14; digits are kept as their own value.
                        int result = char.IsLetter(colChr) ? colChr - offset : int.Parse(colChr.ToString());
                        val2.Append(result);
                    }
                    string colStr = val2.ToString();
                    // Computes the remainder modulo 97 one digit at a time so the number never
                    // exceeds 979; for "1234" the running values are 1, 12, 26 (123 % 97) and 70
                    // (264 % 97).
                    int colNum = int.Parse(colStr.Substring(0, 1));
                    for (int i = 1; i < colStr.Length; i++)
                    {
                        int colInt = int.Parse(colStr.Substring(i, 1));
                        colNum *= 10;
                        colNum += colInt;
                        colNum %= 97;
                    }
                    // A remainder of 1 is the pass condition; only then is the space-free joined
                    // string shown as the full IBAN.
                    if (colNum == 1)
                    {
                        imgCuenta.Image = Properties.Resources.check_24;
                        txtIbanCompleto.Text = NewIBAN;
                        return true;
                    }
                    else
                    {
                        imgCuenta.Image = Properties.Resources.cross_24;                        
                        txtIbanCompleto.Text = "";
                        return false;
                    }
                }
                else
                {
                    imgCuenta.Image = Properties.Resources.cross_24;
                    txtIbanCompleto.Text = "";
                    return false;
                }
            }
            catch
            {
                imgCuenta.Image = Properties.Resources.cross_24;
                txtIbanCompleto.Text = "";
                return false;
            }
        }                

        /// <summary>
        /// Walks the controls recursively up to depth 4 (i from 0), setting back colour, bold font
        /// and fore colour from the layout service for controls whose exact type is one of the
        /// listed ones; subclasses do not match and controls named "Cerrar" are skipped.
        /// </summary>
        protected async void ApplyLayoutDesign(Control.ControlCollection controlList, string strXMLFile, int i = 0)
        {
            ValvaVan.SharedServices.Desktop.Services.SetLayoutService layoutService = new SharedServices.Desktop.Services.SetLayoutService(strXMLFile);
            foreach (Control c in controlList)
            {
                string controlType = c.GetType().Name.ToString().ToLower();
                if (c.GetType() == typeof(Label) || c.GetType() == typeof(Button) || c.GetType() == typeof(CheckBox) || c.GetType() == typeof(RadioButton) || c.GetType() == typeof(TextBox) || c.GetType() == typeof(ComboBox) || c.GetType() == typeof(TreeView))
                {
                    if (c.Name != "Cerrar")
                    {
                        c.BackColor = System.Drawing.ColorTranslator.FromHtml(await layoutService.setBackColor(controlType + "/" + "BackColor"));
                        c.Font = new System.Drawing.Font(await layoutService.setFont(controlType + "/" + "Font"), await layoutService.setFontSize(controlType + "/" + "FontSize"), FontStyle.Bold);
                        c.ForeColor = System.Drawing.ColorTranslator.FromHtml(await layoutService.setForeColor(controlType + "/" + "ForeColor"));
                    }
                }
                if (c.Controls.Count > 0 && i < 4)
                {
                    // Not awaited, so nested controls are styled concurrently with the rest of
                    // this loop.
                    ApplyLayoutDesign(c.Controls, strXMLFile, i + 1);
                }
            }
        }

        /// <summary>
        /// Any exception, including a txtIban shorter than four characters making Substring throw,
        /// ends in the same warning as a failed check.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!blUpdate)
                {
                    obCuentaBancaria.obInBankAccountDTO.Id_customer = strCliente;
                }
                // Splits the prefix box into country code (first two characters) and IBAN check
                // digits (next two).
                obCuentaBancaria.obInBankAccountDTO.Iban_country_code = txtIban.Text.Substring(0, 2);
                obCuentaBancaria.obInBankAccountDTO.Iban_check_digit = txtIban.Text.Substring(2, 2);
                obCuentaBancaria.obInBankAccountDTO.Bank_id = txtIdBanco.Text;
                obCuentaBancaria.obInBankAccountDTO.Check_digit = txtDc.Text;
                obCuentaBancaria.obInBankAccountDTO.Account_number = txtNumeroCuenta.Text;
                // Taken from the read-only box, which the change handlers keep filled through
                // ValidateIBAN.
                obCuentaBancaria.obInBankAccountDTO.Iban = txtIbanCompleto.Text;
                obCuentaBancaria.obInBankAccountDTO.Office_id = txtOficina.Text;
                obCuentaBancaria.obInBankAccountDTO.Bic = txtBic.Text;
                obCuentaBancaria.obInBankAccountDTO.Account_denomination = txtDenominacion.Text;
                obCuentaBancaria.obInBankAccountDTO.Bank_name = txtBanco.Text;
                // The DTO is already filled at this point, but nothing is saved unless validation
                // passes.
                if (ValidateIBAN())
                {
                    if (blUpdate)
                    {
                        obCuentaBancaria.actualizar();
                    }
                    else
                    {
                        obCuentaBancaria.guardar();
                    }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(PerformTranslate("COM_EL_NÚMERO_DE_CUENTA_ES_INCORRECTO", TranslationType.COMPONENT), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                MessageBox.Show(PerformTranslate("COM_EL_NÚMERO_DE_CUENTA_ES_INCORRECTO", TranslationType.COMPONENT), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sorts countries by name, binds them with iso_code as the value used by txtIban and the
        /// constructors.
        /// </summary>
        private void cargaPaises()
        {
            DataView obDataView = obCountry.cargarResumen(true).DefaultView;
            obDataView.Sort = "name ASC";
            this.cmbPais.DataSource = obDataView.ToTable();
            this.cmbPais.DisplayMember = "name";
            this.cmbPais.ValueMember = "iso_code";
            // If this changes the text, txtIban_TextChanged refills the box with the selected
            // country code.
            txtIban.Text = "";
        }

        /// <summary>
        /// Each getElemento call selects the XML section that the following getColor and
        /// getPropiedad calls read from, so the order of these steps matters.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;
                                      
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                // Not awaited; its per-control styling can land after the button settings below.
                ApplyLayoutDesign(this.Controls, "default185por360.xml");

                obXml.getElemento("panelTextBox");
                pnlDenominacion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlBanco.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlBic.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlIbanCompleto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNumeroCuenta.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPais.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");
                pnlIban.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlIdBanco.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlIdOficina.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDc.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                this.btnGuardar.BackColor = obXml.getColor("BackColor");
                this.btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Keeps the digits after the first two characters and replaces the country part, e.g.
        /// "ES91" with "FR" selected becomes "FR91"; with two or fewer characters the box becomes
        /// just the code.
        /// </summary>
        private void cmbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtIban.Text.Length > 2)
            {
                string numerosIBAN = txtIban.Text.Substring(2, txtIban.Text.Length - 2);
                txtIban.Text = cmbPais.SelectedValue.ToString() + numerosIBAN;
                ValidateIBAN();
            }
            else
            {
                txtIban.Text = cmbPais.SelectedValue.ToString();
                ValidateIBAN();
            }
        }

        /// <summary>
        /// The designer opens the form TopMost; turning that off here leaves it at the front
        /// without pinning it above other windows.
        /// </summary>
        private void frmModalCrearCuenta_Shown(object sender, EventArgs e)
        {
            this.TopMost = false;
            SetForegroundWindow(this.Handle);
        }

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Assigning Text fires this handler again, but the second pass finds no spaces and changes
        /// nothing; the caret is put back because the assignment moves it.
        /// </summary>
        private void txtDc_TextChanged(object sender, EventArgs e)
        {
            int originalSelectionStart = txtDc.SelectionStart;
            txtDc.Text = txtDc.Text.Replace(" ", string.Empty);
            ValidateIBAN();
            txtDc.SelectionStart = originalSelectionStart;
        }

        /// <summary>
        /// With fewer than two characters the box is reset to the selected country code and the
        /// caret goes to the end, so the country prefix cannot be deleted; with no selection
        /// nothing happens.
        /// </summary>
        private void txtIban_TextChanged(object sender, EventArgs e)
        {
            if (txtIban.Text.Length < 2)
            {
                if (cmbPais.SelectedValue != null)
                {
                    txtIban.Text = cmbPais.SelectedValue.ToString();
                    txtIban.SelectionStart = txtIban.Text.Length;
                    ValidateIBAN();
                }
            }
            else
            {
                // Same space stripping and caret restore as the other part fields.
                int originalSelectionStart = txtIban.SelectionStart;
                txtIban.Text = txtIban.Text.Replace(" ", string.Empty);
                ValidateIBAN();
                txtIban.SelectionStart = originalSelectionStart;
            }
        }

        /// <summary>
        /// Bank part: same strip, revalidate, restore-caret pattern as txtDc_TextChanged.
        /// </summary>
        private void txtIdBanco_TextChanged(object sender, EventArgs e)
        {
            int originalSelectionStart = txtIdBanco.SelectionStart;
            txtIdBanco.Text = txtIdBanco.Text.Replace(" ", string.Empty);
            ValidateIBAN();
            txtIdBanco.SelectionStart = originalSelectionStart;
        }

        /// <summary>
        /// Account number part: same strip, revalidate, restore-caret pattern.
        /// </summary>
        private void txtNumeroCuenta_TextChanged(object sender, EventArgs e)
        {
            int originalSelectionStart = txtNumeroCuenta.SelectionStart;
            txtNumeroCuenta.Text = txtNumeroCuenta.Text.Replace(" ", string.Empty);
            ValidateIBAN();
            txtNumeroCuenta.SelectionStart = originalSelectionStart;
        }

        /// <summary>
        /// Office part: same strip, revalidate, restore-caret pattern.
        /// </summary>
        private void txtOficina_TextChanged(object sender, EventArgs e)
        {
            int originalSelectionStart = txtOficina.SelectionStart;
            txtOficina.Text = txtOficina.Text.Replace(" ", string.Empty);
            ValidateIBAN();
            txtOficina.SelectionStart = originalSelectionStart;
        }
    }
}
