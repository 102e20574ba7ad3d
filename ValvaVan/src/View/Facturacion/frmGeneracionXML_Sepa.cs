/*
 * Collects the creditor, debtor and direct-debit details for one order and stores them as three
 * records through their DAO objects. The constructor builds the controls, hides the
 * electronic-signature field, translates and styles the form, then Init creates the DTOs, DAOs and
 * combo lists, and Load_Creditor prefills the creditor panel. Choosing an order in
 * cbox_Dbtr_Request runs Load_Debitor, which fills the debtor panel. On the button click, Connect
 * copies every field into the DTOs and throws on bad input; only when it succeeds are the
 * creditor, debtor and sepa records inserted and the form closed.
 */
using ValvaVan.AppResources.Operations;
using Velvavan;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Objects;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.View.Facturacion
{
    public partial class frmGeneracionXML_Sepa : FormBase
    {
        /// <summary>
        /// Order id given to the constructor. When it is empty, the user picks an order from the
        /// list; otherwise the combo is locked to this id and the debtor is looked up with the
        /// second Select argument set to true.
        /// </summary>
        private string id_order_block;
        /// <summary>
        /// Template reader used only by cargarPlantilla to take colours and fonts from the XML
        /// layout files.
        /// </summary>
        private CXml obXml = new CXml();
        #region Miembros
        idx_adeudo_directo_sepaDTO sepa { get; set; }
        idx_adeudo_directo_acreedorDTO acreedor { get; set; }
        idx_adeudo_directo_deudorDTO deudor { get; set; }
        idx_adeudo_directo_sepaDAO mandato_xml { get; set; }
        idx_adeudo_directo_acreedorDAO acreedor_DAO { get; set; }
        idx_adeudo_directo_deudorDAO deudor_DAO { get; set; }
        ps_ordersDAO orders_DAO { get; set; }

        /// <summary>
        /// Copies the form into the acreedor, deudor and sepa DTOs. It can throw on missing
        /// NIF/BIC, on a non-numeric amount (decimal.Parse), or on an empty purpose combo
        /// (SelectedItem is null). The click handler catches all of these.
        /// </summary>
        private void Connect()
        {
            // Null when Load_Creditor found no stored creditor, so a new DTO is created here.
            if (acreedor == null) { acreedor = new idx_adeudo_directo_acreedorDTO(); }
            acreedor.Cdtr_Nm = txt_Cdtr_Nm.Text;
            acreedor.Cdtr_Ctry = txt_Cdtr_Ctry.Text;
            acreedor.Cdtr_AdrLine = txt_Cdtr_AdrLine.Text;
            acreedor.CdtrAcct_Id_IBAN = txt_CdtrAcct_Id_IBAN.Text;
            acreedor.CdtrAcct_Ccy = txt_CdtrAcct_Ccy.Text;
            acreedor.CdtrAgt_FinInstnId_BIC = txt_CdtrAgt_FinInstnId_BIC.Text;
            acreedor.Cod_Com = txt_Cod_Com_Cdtr.Text;
            acreedor.NIF_NIE = txt_NIF_NIE_Cdtr.Text;
            acreedor.ReqdColltnDt = dtp_ReqdColltnDt.Value;
            // A typed scheme id wins; if the box is empty, the id is built by AT_02 from the
            // creditor's country, Cod_Com and NIF_NIE.
            acreedor.CdtrSchmeId_Prvtld_Othr_Id = txt_CdtrSchmeId_Prvtld_Othr_Id.Text.Length > 0 ? txt_CdtrSchmeId_Prvtld_Othr_Id.Text : mandato_xml.AT_02(acreedor.Cdtr_Ctry, acreedor.Cod_Com, acreedor.NIF_NIE);

            if (deudor == null) { deudor = new idx_adeudo_directo_deudorDTO(); }
            deudor.Dbtr_Nm = txt_Dbtr_Nm.Text;
            deudor.Dbtr_Ctry = txt_Dbtr_Ctry.Text;
            deudor.Dbtr_AdrLine = txt_Dbtr_AdrLine.Text;
            deudor.DbtrAcct_Id_IBAN = txt_DbtrAcct_Id_IBAN.Text;
            deudor.DrctDbtTx_MndtRltdInf_ElctrncSgntr = txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Text;
            deudor.DbtrAgt_FinInstnId_BIC = txt_DbtrAgt_FinInstnId_BIC.Text;
            deudor.date = dtp_DrctDbtTx_MndtRltdInf_DtOfSgntr.Value;

            deudor.NIF_NIE = txt_NIF_NIE_Dbtr.Text;

            if (txt_NIF_NIE_Dbtr.Text.Length == 0 && 
                txt_DbtrAgt_FinInstnId_BIC.Text.Length == 0)
                throw new Exception("Missing NIF_NIE and BIC");

            // NIF/NIE is preferred as the debtor identifier, with the BIC as the fallback. For
            // example, an empty NIF and a BIC of "ABC" give Dbtr_Id_Othr = "ABC".
            deudor.Dbtr_Id_Othr = txt_NIF_NIE_Dbtr.Text.Length > 0 ? txt_NIF_NIE_Dbtr.Text : txt_DbtrAgt_FinInstnId_BIC.Text;

            // Locks whichever of the two fields was not used as the identifier. Load_Debitor
            // re-enables both when another order is chosen.
            if (txt_NIF_NIE_Dbtr.Text.Length == 0)
            {
                txt_NIF_NIE_Dbtr.Enabled = false;
            }
            else
            {
                txt_DbtrAgt_FinInstnId_BIC.Enabled = false;
            }

            // A new index is fetched on every call, so a retry after a failed attempt asks the DAO
            // again.
            sepa.Id = mandato_xml.get_new_index() ;
            sepa.CreationTime = dtp_SEPA_Creation_Date.Value;
            sepa.Monto_Importe_Adeudo = decimal.Parse(txt_Monto_Importe_Adeudo.Text);
            sepa.PmtTpInf_SeqTp = cbox_PmtTpInf_SeqTp.SelectedItem.ToString();
            sepa.PmtTpInf_CtgyPurp_Cd = cbox_PmtTpInf_CtgyPurp_Cd.SelectedItem.ToString();
            sepa.PmtTpInf_CtgyPurp_Prtry = txt_PmtTpInf_CtgyPurp_Prtry.Text;
            sepa.Acreedor_ID = acreedor.Id;
            // deudor.Id was set from get_new_index in Load_Debitor, which links the mandate to the
            // debtor row inserted in Save_Objects.
            sepa.Deudor_ID = deudor.Id;
            sepa.Block = false;
            // The expiry counts one month from today, not from the creation date picker.
            sepa.ExpirationDate = DateTime.Today.AddMonths(1);

        }

        /// <summary>
        /// Must run before Load_Creditor, which needs acreedor_DAO. The sequence-type combo only
        /// gets the "OOFF" entries and is then locked.
        /// </summary>
        private void Init()
        {
            acreedor = new idx_adeudo_directo_acreedorDTO();
            deudor = new idx_adeudo_directo_deudorDTO();
            mandato_xml = new idx_adeudo_directo_sepaDAO();
            sepa = new idx_adeudo_directo_sepaDTO(mandato_xml.Count());
            acreedor_DAO = new idx_adeudo_directo_acreedorDAO();
            deudor_DAO = new idx_adeudo_directo_deudorDAO();
            orders_DAO = new ps_ordersDAO();
            cbox_PmtTpInf_SeqTp.Items.AddRange(sepa.Type.ToList().Where(p => p.Equals("OOFF")).ToArray());
            cbox_PmtTpInf_SeqTp.SelectedIndex = 0;
            cbox_PmtTpInf_SeqTp.Enabled = false;
            cbox_PmtTpInf_CtgyPurp_Cd.Items.AddRange(sepa.Purpose.ToArray());
            
            // With a fixed order, setting SelectedIndex raises SelectedIndexChanged, so
            // Load_Debitor runs inside Init. deudor_DAO and sepa are assigned above for that
            // reason.
            if (id_order_block != string.Empty)
            {
                cbox_Dbtr_Request.Items.Clear();
                cbox_Dbtr_Request.Items.AddRange(new List<string>() { id_order_block }.ToArray());
                cbox_Dbtr_Request.SelectedIndex = 0;
                cbox_Dbtr_Request.Enabled = false; 
            }
            else
	        {
                cbox_Dbtr_Request.Items.AddRange(orders_DAO.select_id_order().ToArray()); 
	        }
            
        }

        #endregion

        /// <summary>
        /// The call order matters: the template styling follows translation, and Init must come
        /// before Load_Creditor.
        /// </summary>
        public frmGeneracionXML_Sepa(string IdOrderBlock = "")
        {
            id_order_block = IdOrderBlock;
            InitializeComponent();
            hide_controls();
            TranslateForm(this, TranslationType.BussinesUnclassified);
            cargarPlantilla();
            Init();
            Load_Creditor();
        }

        private void hide_controls()
        {
            txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Visible = false;
            lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Visible = false;
        }

        /// <summary>
        /// Re-enables both identifier fields, then loads the debtor for the chosen order and stores
        /// that order number in sepa.Order_ID. int.Parse needs the combo text to be an integer.
        /// </summary>
        private void Load_Debitor()
        {
            txt_NIF_NIE_Dbtr.Enabled = true;
            txt_DbtrAgt_FinInstnId_BIC.Enabled = true;

            if (id_order_block == string.Empty)
            {
                deudor = deudor_DAO.Select(cbox_Dbtr_Request.Text, false);
                sepa.Order_ID = int.Parse(cbox_Dbtr_Request.Text);
            }
            else
            {
                deudor = deudor_DAO.Select(id_order_block, true);
                sepa.Order_ID = int.Parse(id_order_block);
            }


            // The looked-up debtor gets a fresh index, so the row is inserted as a new record
            // rather than updating the existing one.
            deudor.Id = deudor_DAO.get_new_index();

            txt_Dbtr_Nm.Text = deudor.Dbtr_Nm.Length > 0 ? deudor.Dbtr_Nm : "";
            txt_Dbtr_Ctry.Text = deudor.Dbtr_Ctry.Length > 0 ? deudor.Dbtr_Ctry : "";
            txt_Dbtr_AdrLine.Text = deudor.Dbtr_AdrLine.Length > 0 ? deudor.Dbtr_AdrLine : "";
            txt_DbtrAcct_Id_IBAN.Text = deudor.DbtrAcct_Id_IBAN.Length > 0 ? deudor.DbtrAcct_Id_IBAN : "";
            txt_DbtrAgt_FinInstnId_BIC.Text = deudor.DbtrAgt_FinInstnId_BIC.Length > 0 ? deudor.DbtrAgt_FinInstnId_BIC : "";
            txt_NIF_NIE_Dbtr.Text = deudor.NIF_NIE.Length > 0 ? deudor.NIF_NIE : "";
            // If only the BIC is present, NIF is locked; if only the NIF is present, BIC is
            // locked; if both or neither are present, both stay editable.
            if (txt_NIF_NIE_Dbtr.Text.Length == 0 && txt_DbtrAgt_FinInstnId_BIC.Text.Length != 0)
            {
                txt_NIF_NIE_Dbtr.Enabled = false;
            }
            else
            {
                if (txt_NIF_NIE_Dbtr.Text.Length != 0 && txt_DbtrAgt_FinInstnId_BIC.Text.Length == 0)
                {
                    txt_DbtrAgt_FinInstnId_BIC.Enabled = false; 
                } 
            }
        }

        #region Cargar Plantilla xml
        /// <summary>
        /// Reads form, panel and button styling from the XML template. Any error is shown in a
        /// message box, and the form then keeps its designer styling.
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
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                ApplyLayoutDesign(this.Controls, "default185por360.xml", 0);



                obXml.getElemento("button");
                Generate_XML.BackColor = obXml.getColor("BackColor");
                Generate_XML.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold); ;
                Generate_XML.ForeColor = obXml.getColor("ForeColor");






                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        #endregion

        /// <summary>
        /// Save and Close only run when Connect succeeds. On an error the form stays open so the
        /// user can correct the fields.
        /// </summary>
        private void Generate_XML_Click(object sender, EventArgs e)
        {
            try
            {
                Connect();
            }
            catch (Exception er)
            {
                MessageBox.Show(PerformTranslate("Form_Not_Filled_Compleated_Or_Correctly", TranslationType.BussinesUnclassified) + "\nerror: " + er.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Save_Objects();
            Close();
        }

        /// <summary>
        /// Inserts the creditor and debtor before the mandate that refers to them by id.
        /// </summary>
        private void Save_Objects()
        {
            acreedor_DAO.Insert(acreedor);
            deudor_DAO.Insert(deudor);
            mandato_xml.Insert(sepa);
        }

        private void Cbox_Dbtr_Request_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_Debitor();
        }

        /// <summary>
        /// Prefills the creditor panel from the stored creditor. If none is found, acreedor is left
        /// null and the fields stay blank.
        /// </summary>
        void Load_Creditor()
        {
            try
            {
                acreedor = acreedor_DAO.Select();
                if (acreedor == null) { return; }
                txt_Cdtr_Nm.Text = acreedor.Cdtr_Nm;
                txt_Cdtr_Ctry.Text = acreedor.Cdtr_Ctry;
                txt_Cdtr_AdrLine.Text = acreedor.Cdtr_AdrLine;
                txt_CdtrAcct_Id_IBAN.Text = acreedor.CdtrAcct_Id_IBAN;
                txt_CdtrAcct_Ccy.Text = acreedor.CdtrAcct_Ccy;
                txt_CdtrAgt_FinInstnId_BIC.Text = acreedor.CdtrAgt_FinInstnId_BIC;
                txt_Cod_Com_Cdtr.Text = acreedor.Cod_Com;
                txt_NIF_NIE_Cdtr.Text = acreedor.NIF_NIE;
                // The collection date is always reset to today, whatever value is stored.
                dtp_ReqdColltnDt.Value = DateTime.Today;
                txt_CdtrSchmeId_Prvtld_Othr_Id.Text = acreedor.CdtrSchmeId_Prvtld_Othr_Id;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }
    }
}
