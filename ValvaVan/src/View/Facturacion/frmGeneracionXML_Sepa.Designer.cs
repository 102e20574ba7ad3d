using System;
using Velvavan;

namespace ValvaVan.View.Facturacion
{
    partial class frmGeneracionXML_Sepa
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.Generate_XML = new System.Windows.Forms.Button();
            this.panelDeudor = new System.Windows.Forms.Panel();
            this.cbox_Dbtr_Request = new System.Windows.Forms.ComboBox();
            this.lbl_Dbtr = new System.Windows.Forms.Label();
            this.txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr = new System.Windows.Forms.TextBox();
            this.dtp_DrctDbtTx_MndtRltdInf_DtOfSgntr = new System.Windows.Forms.DateTimePicker();
            this.txt_Dbtr_AdrLine = new System.Windows.Forms.TextBox();
            this.txt_DbtrAcct_Id_IBAN = new System.Windows.Forms.TextBox();
            this.txt_NIF_NIE_Dbtr = new System.Windows.Forms.TextBox();
            this.lbl_Dbtr_Nm = new System.Windows.Forms.Label();
            this.lbl_NIF_NIE_Dbtr = new System.Windows.Forms.Label();
            this.txt_Dbtr_Nm = new System.Windows.Forms.TextBox();
            this.lbl_Dbtr_Ctry = new System.Windows.Forms.Label();
            this.txt_Dbtr_Ctry = new System.Windows.Forms.TextBox();
            this.lbl_Dbtr_AdrLine = new System.Windows.Forms.Label();
            this.lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr = new System.Windows.Forms.Label();
            this.lbl_DbtrAcct_Id_IBAN = new System.Windows.Forms.Label();
            this.txt_DbtrAgt_FinInstnId_BIC = new System.Windows.Forms.TextBox();
            this.lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr = new System.Windows.Forms.Label();
            this.lbl_DbtrAgt_FinInstnId_BIC = new System.Windows.Forms.Label();
            this.panelAcreedor = new System.Windows.Forms.Panel();
            this.lbl_Creditor = new System.Windows.Forms.Label();
            this.dtp_ReqdColltnDt = new System.Windows.Forms.DateTimePicker();
            this.txt_NIF_NIE_Cdtr = new System.Windows.Forms.TextBox();
            this.lbl_NIF_NIE_Cdtr = new System.Windows.Forms.Label();
            this.txt_Cod_Com_Cdtr = new System.Windows.Forms.TextBox();
            this.lbl_Cod_Com_Cdtr = new System.Windows.Forms.Label();
            this.lbl_ReqdColltnDt = new System.Windows.Forms.Label();
            this.txt_CdtrSchmeId_Prvtld_Othr_Id = new System.Windows.Forms.TextBox();
            this.lbl_CdtrSchmeId_Prvtld_Othr_Id = new System.Windows.Forms.Label();
            this.txt_CdtrAgt_FinInstnId_BIC = new System.Windows.Forms.TextBox();
            this.lbl_CdtrAgt_FinInstnId_BIC = new System.Windows.Forms.Label();
            this.txt_CdtrAcct_Ccy = new System.Windows.Forms.TextBox();
            this.lbl_CdtrAcct_Ccy = new System.Windows.Forms.Label();
            this.txt_CdtrAcct_Id_IBAN = new System.Windows.Forms.TextBox();
            this.lbl_CdtrAcct_Id_IBAN = new System.Windows.Forms.Label();
            this.txt_Cdtr_AdrLine = new System.Windows.Forms.TextBox();
            this.lbl_Cdtr_AdrLine = new System.Windows.Forms.Label();
            this.txt_Cdtr_Ctry = new System.Windows.Forms.TextBox();
            this.lbl_Cdtr_Ctry = new System.Windows.Forms.Label();
            this.txt_Cdtr_Nm = new System.Windows.Forms.TextBox();
            this.lbl_Cdtr_Nm = new System.Windows.Forms.Label();
            this.panelMandato = new System.Windows.Forms.Panel();
            this.lbl_SEPA = new System.Windows.Forms.Label();
            this.txt_PmtTpInf_CtgyPurp_Prtry = new System.Windows.Forms.TextBox();
            this.lbl_PmtTpInf_CtgyPurp_Prtry = new System.Windows.Forms.Label();
            this.cbox_PmtTpInf_SeqTp = new System.Windows.Forms.ComboBox();
            this.cbox_PmtTpInf_CtgyPurp_Cd = new System.Windows.Forms.ComboBox();
            this.txt_Monto_Importe_Adeudo = new System.Windows.Forms.TextBox();
            this.dtp_SEPA_Creation_Date = new System.Windows.Forms.DateTimePicker();
            this.lbl_SEPA_Creation_Date = new System.Windows.Forms.Label();
            this.lbl_Monto_Importe_Adeudo = new System.Windows.Forms.Label();
            this.lbl_PmtTpInf_SeqTp = new System.Windows.Forms.Label();
            this.lbl_PmtTpInf_CtgyPurp_Cd = new System.Windows.Forms.Label();
            this.QWERTY = new Velvavan.MetroBar();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.lblIdPedido = new System.Windows.Forms.Label();
            this.pnlPrincipal.SuspendLayout();
            this.panelDeudor.SuspendLayout();
            this.panelAcreedor.SuspendLayout();
            this.panelMandato.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.Generate_XML);
            this.pnlPrincipal.Controls.Add(this.panelDeudor);
            this.pnlPrincipal.Controls.Add(this.panelAcreedor);
            this.pnlPrincipal.Controls.Add(this.panelMandato);
            this.pnlPrincipal.Controls.Add(this.QWERTY);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(753, 552);
            this.pnlPrincipal.TabIndex = 62;
            // 
            // Generate_XML
            // 
            this.Generate_XML.Location = new System.Drawing.Point(629, 509);
            this.Generate_XML.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.Generate_XML.Name = "Generate_XML";
            this.Generate_XML.Size = new System.Drawing.Size(111, 27);
            this.Generate_XML.TabIndex = 64;
            this.Generate_XML.Text = "CLI_Generar_XML";
            this.Generate_XML.UseVisualStyleBackColor = true;
            this.Generate_XML.Click += new System.EventHandler(this.Generate_XML_Click);
            // 
            // panelDeudor
            // 
            this.panelDeudor.Controls.Add(this.cbox_Dbtr_Request);
            this.panelDeudor.Controls.Add(this.lblIdPedido);
            this.panelDeudor.Controls.Add(this.lbl_Dbtr);
            this.panelDeudor.Controls.Add(this.txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr);
            this.panelDeudor.Controls.Add(this.dtp_DrctDbtTx_MndtRltdInf_DtOfSgntr);
            this.panelDeudor.Controls.Add(this.txt_Dbtr_AdrLine);
            this.panelDeudor.Controls.Add(this.txt_DbtrAcct_Id_IBAN);
            this.panelDeudor.Controls.Add(this.txt_NIF_NIE_Dbtr);
            this.panelDeudor.Controls.Add(this.lbl_Dbtr_Nm);
            this.panelDeudor.Controls.Add(this.lbl_NIF_NIE_Dbtr);
            this.panelDeudor.Controls.Add(this.txt_Dbtr_Nm);
            this.panelDeudor.Controls.Add(this.lbl_Dbtr_Ctry);
            this.panelDeudor.Controls.Add(this.txt_Dbtr_Ctry);
            this.panelDeudor.Controls.Add(this.lbl_Dbtr_AdrLine);
            this.panelDeudor.Controls.Add(this.lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr);
            this.panelDeudor.Controls.Add(this.lbl_DbtrAcct_Id_IBAN);
            this.panelDeudor.Controls.Add(this.txt_DbtrAgt_FinInstnId_BIC);
            this.panelDeudor.Controls.Add(this.lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr);
            this.panelDeudor.Controls.Add(this.lbl_DbtrAgt_FinInstnId_BIC);
            this.panelDeudor.Location = new System.Drawing.Point(390, 160);
            this.panelDeudor.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.panelDeudor.Name = "panelDeudor";
            this.panelDeudor.Size = new System.Drawing.Size(350, 333);
            this.panelDeudor.TabIndex = 63;
            // 
            // cbox_Dbtr_Request
            // 
            this.cbox_Dbtr_Request.FormattingEnabled = true;
            this.cbox_Dbtr_Request.Location = new System.Drawing.Point(136, 35);
            this.cbox_Dbtr_Request.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cbox_Dbtr_Request.Name = "cbox_Dbtr_Request";
            this.cbox_Dbtr_Request.Size = new System.Drawing.Size(137, 21);
            this.cbox_Dbtr_Request.TabIndex = 54;
            this.cbox_Dbtr_Request.SelectedIndexChanged += new System.EventHandler(this.Cbox_Dbtr_Request_SelectedIndexChanged);
            // 
            // lbl_Dbtr
            // 
            this.lbl_Dbtr.AutoSize = true;
            this.lbl_Dbtr.Location = new System.Drawing.Point(13, 8);
            this.lbl_Dbtr.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_Dbtr.Name = "lbl_Dbtr";
            this.lbl_Dbtr.Size = new System.Drawing.Size(49, 13);
            this.lbl_Dbtr.TabIndex = 22;
            this.lbl_Dbtr.Text = "CLI_Dbtr";
            // 
            // txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr
            // 
            this.txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Location = new System.Drawing.Point(135, 179);
            this.txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Name = "txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr";
            this.txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Size = new System.Drawing.Size(137, 20);
            this.txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr.TabIndex = 29;
            // 
            // dtp_DrctDbtTx_MndtRltdInf_DtOfSgntr
            // 
            this.dtp_DrctDbtTx_MndtRltdInf_DtOfSgntr.Location = new System.Drawing.Point(135, 237);
            this.dtp_DrctDbtTx_MndtRltdInf_DtOfSgntr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dtp_DrctDbtTx_MndtRltdInf_DtOfSgntr.Name = "dtp_DrctDbtTx_MndtRltdInf_DtOfSgntr";
            this.dtp_DrctDbtTx_MndtRltdInf_DtOfSgntr.Size = new System.Drawing.Size(137, 20);
            this.dtp_DrctDbtTx_MndtRltdInf_DtOfSgntr.TabIndex = 21;
            // 
            // txt_Dbtr_AdrLine
            // 
            this.txt_Dbtr_AdrLine.Location = new System.Drawing.Point(135, 120);
            this.txt_Dbtr_AdrLine.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_Dbtr_AdrLine.Name = "txt_Dbtr_AdrLine";
            this.txt_Dbtr_AdrLine.Size = new System.Drawing.Size(137, 20);
            this.txt_Dbtr_AdrLine.TabIndex = 25;
            // 
            // txt_DbtrAcct_Id_IBAN
            // 
            this.txt_DbtrAcct_Id_IBAN.Location = new System.Drawing.Point(135, 151);
            this.txt_DbtrAcct_Id_IBAN.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_DbtrAcct_Id_IBAN.Name = "txt_DbtrAcct_Id_IBAN";
            this.txt_DbtrAcct_Id_IBAN.Size = new System.Drawing.Size(137, 20);
            this.txt_DbtrAcct_Id_IBAN.TabIndex = 27;
            // 
            // txt_NIF_NIE_Dbtr
            // 
            this.txt_NIF_NIE_Dbtr.Location = new System.Drawing.Point(135, 298);
            this.txt_NIF_NIE_Dbtr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_NIF_NIE_Dbtr.Name = "txt_NIF_NIE_Dbtr";
            this.txt_NIF_NIE_Dbtr.Size = new System.Drawing.Size(137, 20);
            this.txt_NIF_NIE_Dbtr.TabIndex = 39;
            // 
            // lbl_Dbtr_Nm
            // 
            this.lbl_Dbtr_Nm.AutoSize = true;
            this.lbl_Dbtr_Nm.Location = new System.Drawing.Point(13, 68);
            this.lbl_Dbtr_Nm.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_Dbtr_Nm.Name = "lbl_Dbtr_Nm";
            this.lbl_Dbtr_Nm.Size = new System.Drawing.Size(71, 13);
            this.lbl_Dbtr_Nm.TabIndex = 20;
            this.lbl_Dbtr_Nm.Text = "CLI_Dbtr_Nm";
            // 
            // lbl_NIF_NIE_Dbtr
            // 
            this.lbl_NIF_NIE_Dbtr.AutoSize = true;
            this.lbl_NIF_NIE_Dbtr.Location = new System.Drawing.Point(13, 302);
            this.lbl_NIF_NIE_Dbtr.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_NIF_NIE_Dbtr.Name = "lbl_NIF_NIE_Dbtr";
            this.lbl_NIF_NIE_Dbtr.Size = new System.Drawing.Size(96, 13);
            this.lbl_NIF_NIE_Dbtr.TabIndex = 38;
            this.lbl_NIF_NIE_Dbtr.Text = "CLI_NIF_NIE_Dbtr";
            // 
            // txt_Dbtr_Nm
            // 
            this.txt_Dbtr_Nm.Location = new System.Drawing.Point(135, 65);
            this.txt_Dbtr_Nm.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_Dbtr_Nm.Name = "txt_Dbtr_Nm";
            this.txt_Dbtr_Nm.Size = new System.Drawing.Size(137, 20);
            this.txt_Dbtr_Nm.TabIndex = 21;
            // 
            // lbl_Dbtr_Ctry
            // 
            this.lbl_Dbtr_Ctry.AutoSize = true;
            this.lbl_Dbtr_Ctry.Location = new System.Drawing.Point(13, 94);
            this.lbl_Dbtr_Ctry.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_Dbtr_Ctry.Name = "lbl_Dbtr_Ctry";
            this.lbl_Dbtr_Ctry.Size = new System.Drawing.Size(73, 13);
            this.lbl_Dbtr_Ctry.TabIndex = 22;
            this.lbl_Dbtr_Ctry.Text = "CLI_Dbtr_Ctry";
            // 
            // txt_Dbtr_Ctry
            // 
            this.txt_Dbtr_Ctry.Location = new System.Drawing.Point(135, 91);
            this.txt_Dbtr_Ctry.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_Dbtr_Ctry.Name = "txt_Dbtr_Ctry";
            this.txt_Dbtr_Ctry.Size = new System.Drawing.Size(137, 20);
            this.txt_Dbtr_Ctry.TabIndex = 23;
            // 
            // lbl_Dbtr_AdrLine
            // 
            this.lbl_Dbtr_AdrLine.AutoSize = true;
            this.lbl_Dbtr_AdrLine.Location = new System.Drawing.Point(13, 124);
            this.lbl_Dbtr_AdrLine.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_Dbtr_AdrLine.Name = "lbl_Dbtr_AdrLine";
            this.lbl_Dbtr_AdrLine.Size = new System.Drawing.Size(91, 13);
            this.lbl_Dbtr_AdrLine.TabIndex = 24;
            this.lbl_Dbtr_AdrLine.Text = "CLI_Dbtr_AdrLine";
            // 
            // lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr
            // 
            this.lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr.AutoSize = true;
            this.lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr.Location = new System.Drawing.Point(13, 240);
            this.lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr.Name = "lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr";
            this.lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr.Size = new System.Drawing.Size(192, 13);
            this.lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr.TabIndex = 34;
            this.lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr.Text = "CLI_DrctDbtTx_MndtRltdInf_DtOfSgntr";
            // 
            // lbl_DbtrAcct_Id_IBAN
            // 
            this.lbl_DbtrAcct_Id_IBAN.AutoSize = true;
            this.lbl_DbtrAcct_Id_IBAN.Location = new System.Drawing.Point(13, 153);
            this.lbl_DbtrAcct_Id_IBAN.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_DbtrAcct_Id_IBAN.Name = "lbl_DbtrAcct_Id_IBAN";
            this.lbl_DbtrAcct_Id_IBAN.Size = new System.Drawing.Size(117, 13);
            this.lbl_DbtrAcct_Id_IBAN.TabIndex = 26;
            this.lbl_DbtrAcct_Id_IBAN.Text = "CLI_DbtrAcct_Id_IBAN";
            // 
            // txt_DbtrAgt_FinInstnId_BIC
            // 
            this.txt_DbtrAgt_FinInstnId_BIC.Location = new System.Drawing.Point(135, 209);
            this.txt_DbtrAgt_FinInstnId_BIC.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_DbtrAgt_FinInstnId_BIC.Name = "txt_DbtrAgt_FinInstnId_BIC";
            this.txt_DbtrAgt_FinInstnId_BIC.Size = new System.Drawing.Size(137, 20);
            this.txt_DbtrAgt_FinInstnId_BIC.TabIndex = 31;
            // 
            // lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr
            // 
            this.lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr.AutoSize = true;
            this.lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Location = new System.Drawing.Point(13, 183);
            this.lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Name = "lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr";
            this.lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Size = new System.Drawing.Size(203, 13);
            this.lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr.TabIndex = 28;
            this.lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr.Text = "CLI_DrctDbtTx_MndtRltdInf_ElctrncSgntr";
            // 
            // lbl_DbtrAgt_FinInstnId_BIC
            // 
            this.lbl_DbtrAgt_FinInstnId_BIC.AutoSize = true;
            this.lbl_DbtrAgt_FinInstnId_BIC.Location = new System.Drawing.Point(13, 212);
            this.lbl_DbtrAgt_FinInstnId_BIC.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_DbtrAgt_FinInstnId_BIC.Name = "lbl_DbtrAgt_FinInstnId_BIC";
            this.lbl_DbtrAgt_FinInstnId_BIC.Size = new System.Drawing.Size(140, 13);
            this.lbl_DbtrAgt_FinInstnId_BIC.TabIndex = 30;
            this.lbl_DbtrAgt_FinInstnId_BIC.Text = "CLI_DbtrAgt_FinInstnId_BIC";
            // 
            // panelAcreedor
            // 
            this.panelAcreedor.Controls.Add(this.lbl_Creditor);
            this.panelAcreedor.Controls.Add(this.dtp_ReqdColltnDt);
            this.panelAcreedor.Controls.Add(this.txt_NIF_NIE_Cdtr);
            this.panelAcreedor.Controls.Add(this.lbl_NIF_NIE_Cdtr);
            this.panelAcreedor.Controls.Add(this.txt_Cod_Com_Cdtr);
            this.panelAcreedor.Controls.Add(this.lbl_Cod_Com_Cdtr);
            this.panelAcreedor.Controls.Add(this.lbl_ReqdColltnDt);
            this.panelAcreedor.Controls.Add(this.txt_CdtrSchmeId_Prvtld_Othr_Id);
            this.panelAcreedor.Controls.Add(this.lbl_CdtrSchmeId_Prvtld_Othr_Id);
            this.panelAcreedor.Controls.Add(this.txt_CdtrAgt_FinInstnId_BIC);
            this.panelAcreedor.Controls.Add(this.lbl_CdtrAgt_FinInstnId_BIC);
            this.panelAcreedor.Controls.Add(this.txt_CdtrAcct_Ccy);
            this.panelAcreedor.Controls.Add(this.lbl_CdtrAcct_Ccy);
            this.panelAcreedor.Controls.Add(this.txt_CdtrAcct_Id_IBAN);
            this.panelAcreedor.Controls.Add(this.lbl_CdtrAcct_Id_IBAN);
            this.panelAcreedor.Controls.Add(this.txt_Cdtr_AdrLine);
            this.panelAcreedor.Controls.Add(this.lbl_Cdtr_AdrLine);
            this.panelAcreedor.Controls.Add(this.txt_Cdtr_Ctry);
            this.panelAcreedor.Controls.Add(this.lbl_Cdtr_Ctry);
            this.panelAcreedor.Controls.Add(this.txt_Cdtr_Nm);
            this.panelAcreedor.Controls.Add(this.lbl_Cdtr_Nm);
            this.panelAcreedor.Location = new System.Drawing.Point(18, 160);
            this.panelAcreedor.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.panelAcreedor.Name = "panelAcreedor";
            this.panelAcreedor.Size = new System.Drawing.Size(357, 333);
            this.panelAcreedor.TabIndex = 62;
            // 
            // lbl_Creditor
            // 
            this.lbl_Creditor.AutoSize = true;
            this.lbl_Creditor.Location = new System.Drawing.Point(11, 8);
            this.lbl_Creditor.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_Creditor.Name = "lbl_Creditor";
            this.lbl_Creditor.Size = new System.Drawing.Size(48, 13);
            this.lbl_Creditor.TabIndex = 21;
            this.lbl_Creditor.Text = "CLI_Cdtr";
            // 
            // dtp_ReqdColltnDt
            // 
            this.dtp_ReqdColltnDt.Location = new System.Drawing.Point(148, 237);
            this.dtp_ReqdColltnDt.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dtp_ReqdColltnDt.Name = "dtp_ReqdColltnDt";
            this.dtp_ReqdColltnDt.Size = new System.Drawing.Size(137, 20);
            this.dtp_ReqdColltnDt.TabIndex = 20;
            // 
            // txt_NIF_NIE_Cdtr
            // 
            this.txt_NIF_NIE_Cdtr.Location = new System.Drawing.Point(148, 298);
            this.txt_NIF_NIE_Cdtr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_NIF_NIE_Cdtr.Name = "txt_NIF_NIE_Cdtr";
            this.txt_NIF_NIE_Cdtr.Size = new System.Drawing.Size(137, 20);
            this.txt_NIF_NIE_Cdtr.TabIndex = 19;
            // 
            // lbl_NIF_NIE_Cdtr
            // 
            this.lbl_NIF_NIE_Cdtr.AutoSize = true;
            this.lbl_NIF_NIE_Cdtr.Location = new System.Drawing.Point(8, 298);
            this.lbl_NIF_NIE_Cdtr.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_NIF_NIE_Cdtr.Name = "lbl_NIF_NIE_Cdtr";
            this.lbl_NIF_NIE_Cdtr.Size = new System.Drawing.Size(95, 13);
            this.lbl_NIF_NIE_Cdtr.TabIndex = 18;
            this.lbl_NIF_NIE_Cdtr.Text = "CLI_NIF_NIE_Cdtr";
            // 
            // txt_Cod_Com_Cdtr
            // 
            this.txt_Cod_Com_Cdtr.Location = new System.Drawing.Point(148, 266);
            this.txt_Cod_Com_Cdtr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_Cod_Com_Cdtr.Name = "txt_Cod_Com_Cdtr";
            this.txt_Cod_Com_Cdtr.Size = new System.Drawing.Size(137, 20);
            this.txt_Cod_Com_Cdtr.TabIndex = 17;
            // 
            // lbl_Cod_Com_Cdtr
            // 
            this.lbl_Cod_Com_Cdtr.AutoSize = true;
            this.lbl_Cod_Com_Cdtr.Location = new System.Drawing.Point(8, 266);
            this.lbl_Cod_Com_Cdtr.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_Cod_Com_Cdtr.Name = "lbl_Cod_Com_Cdtr";
            this.lbl_Cod_Com_Cdtr.Size = new System.Drawing.Size(100, 13);
            this.lbl_Cod_Com_Cdtr.TabIndex = 16;
            this.lbl_Cod_Com_Cdtr.Text = "CLI_Cod_Com_Cdtr";
            // 
            // lbl_ReqdColltnDt
            // 
            this.lbl_ReqdColltnDt.AutoSize = true;
            this.lbl_ReqdColltnDt.Location = new System.Drawing.Point(8, 237);
            this.lbl_ReqdColltnDt.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_ReqdColltnDt.Name = "lbl_ReqdColltnDt";
            this.lbl_ReqdColltnDt.Size = new System.Drawing.Size(92, 13);
            this.lbl_ReqdColltnDt.TabIndex = 14;
            this.lbl_ReqdColltnDt.Text = "CLI_ReqdColltnDt";
            // 
            // txt_CdtrSchmeId_Prvtld_Othr_Id
            // 
            this.txt_CdtrSchmeId_Prvtld_Othr_Id.Location = new System.Drawing.Point(148, 207);
            this.txt_CdtrSchmeId_Prvtld_Othr_Id.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_CdtrSchmeId_Prvtld_Othr_Id.Name = "txt_CdtrSchmeId_Prvtld_Othr_Id";
            this.txt_CdtrSchmeId_Prvtld_Othr_Id.Size = new System.Drawing.Size(137, 20);
            this.txt_CdtrSchmeId_Prvtld_Othr_Id.TabIndex = 13;
            // 
            // lbl_CdtrSchmeId_Prvtld_Othr_Id
            // 
            this.lbl_CdtrSchmeId_Prvtld_Othr_Id.AutoSize = true;
            this.lbl_CdtrSchmeId_Prvtld_Othr_Id.Location = new System.Drawing.Point(8, 207);
            this.lbl_CdtrSchmeId_Prvtld_Othr_Id.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_CdtrSchmeId_Prvtld_Othr_Id.Name = "lbl_CdtrSchmeId_Prvtld_Othr_Id";
            this.lbl_CdtrSchmeId_Prvtld_Othr_Id.Size = new System.Drawing.Size(164, 13);
            this.lbl_CdtrSchmeId_Prvtld_Othr_Id.TabIndex = 12;
            this.lbl_CdtrSchmeId_Prvtld_Othr_Id.Text = "CLI_CdtrSchmeId_Prvtld_Othr_Id";
            // 
            // txt_CdtrAgt_FinInstnId_BIC
            // 
            this.txt_CdtrAgt_FinInstnId_BIC.Location = new System.Drawing.Point(148, 179);
            this.txt_CdtrAgt_FinInstnId_BIC.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_CdtrAgt_FinInstnId_BIC.Name = "txt_CdtrAgt_FinInstnId_BIC";
            this.txt_CdtrAgt_FinInstnId_BIC.Size = new System.Drawing.Size(137, 20);
            this.txt_CdtrAgt_FinInstnId_BIC.TabIndex = 11;
            // 
            // lbl_CdtrAgt_FinInstnId_BIC
            // 
            this.lbl_CdtrAgt_FinInstnId_BIC.AutoSize = true;
            this.lbl_CdtrAgt_FinInstnId_BIC.Location = new System.Drawing.Point(8, 179);
            this.lbl_CdtrAgt_FinInstnId_BIC.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_CdtrAgt_FinInstnId_BIC.Name = "lbl_CdtrAgt_FinInstnId_BIC";
            this.lbl_CdtrAgt_FinInstnId_BIC.Size = new System.Drawing.Size(139, 13);
            this.lbl_CdtrAgt_FinInstnId_BIC.TabIndex = 10;
            this.lbl_CdtrAgt_FinInstnId_BIC.Text = "CLI_CdtrAgt_FinInstnId_BIC";
            // 
            // txt_CdtrAcct_Ccy
            // 
            this.txt_CdtrAcct_Ccy.Location = new System.Drawing.Point(148, 149);
            this.txt_CdtrAcct_Ccy.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_CdtrAcct_Ccy.Name = "txt_CdtrAcct_Ccy";
            this.txt_CdtrAcct_Ccy.Size = new System.Drawing.Size(137, 20);
            this.txt_CdtrAcct_Ccy.TabIndex = 9;
            // 
            // lbl_CdtrAcct_Ccy
            // 
            this.lbl_CdtrAcct_Ccy.AutoSize = true;
            this.lbl_CdtrAcct_Ccy.Location = new System.Drawing.Point(8, 149);
            this.lbl_CdtrAcct_Ccy.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_CdtrAcct_Ccy.Name = "lbl_CdtrAcct_Ccy";
            this.lbl_CdtrAcct_Ccy.Size = new System.Drawing.Size(94, 13);
            this.lbl_CdtrAcct_Ccy.TabIndex = 8;
            this.lbl_CdtrAcct_Ccy.Text = "CLI_CdtrAcct_Ccy";
            // 
            // txt_CdtrAcct_Id_IBAN
            // 
            this.txt_CdtrAcct_Id_IBAN.Location = new System.Drawing.Point(148, 121);
            this.txt_CdtrAcct_Id_IBAN.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_CdtrAcct_Id_IBAN.Name = "txt_CdtrAcct_Id_IBAN";
            this.txt_CdtrAcct_Id_IBAN.Size = new System.Drawing.Size(137, 20);
            this.txt_CdtrAcct_Id_IBAN.TabIndex = 7;
            // 
            // lbl_CdtrAcct_Id_IBAN
            // 
            this.lbl_CdtrAcct_Id_IBAN.AutoSize = true;
            this.lbl_CdtrAcct_Id_IBAN.Location = new System.Drawing.Point(8, 121);
            this.lbl_CdtrAcct_Id_IBAN.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_CdtrAcct_Id_IBAN.Name = "lbl_CdtrAcct_Id_IBAN";
            this.lbl_CdtrAcct_Id_IBAN.Size = new System.Drawing.Size(116, 13);
            this.lbl_CdtrAcct_Id_IBAN.TabIndex = 6;
            this.lbl_CdtrAcct_Id_IBAN.Text = "CLI_CdtrAcct_Id_IBAN";
            // 
            // txt_Cdtr_AdrLine
            // 
            this.txt_Cdtr_AdrLine.Location = new System.Drawing.Point(148, 90);
            this.txt_Cdtr_AdrLine.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_Cdtr_AdrLine.Name = "txt_Cdtr_AdrLine";
            this.txt_Cdtr_AdrLine.Size = new System.Drawing.Size(137, 20);
            this.txt_Cdtr_AdrLine.TabIndex = 5;
            // 
            // lbl_Cdtr_AdrLine
            // 
            this.lbl_Cdtr_AdrLine.AutoSize = true;
            this.lbl_Cdtr_AdrLine.Location = new System.Drawing.Point(8, 90);
            this.lbl_Cdtr_AdrLine.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_Cdtr_AdrLine.Name = "lbl_Cdtr_AdrLine";
            this.lbl_Cdtr_AdrLine.Size = new System.Drawing.Size(90, 13);
            this.lbl_Cdtr_AdrLine.TabIndex = 4;
            this.lbl_Cdtr_AdrLine.Text = "CLI_Cdtr_AdrLine";
            // 
            // txt_Cdtr_Ctry
            // 
            this.txt_Cdtr_Ctry.Location = new System.Drawing.Point(148, 61);
            this.txt_Cdtr_Ctry.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_Cdtr_Ctry.Name = "txt_Cdtr_Ctry";
            this.txt_Cdtr_Ctry.Size = new System.Drawing.Size(137, 20);
            this.txt_Cdtr_Ctry.TabIndex = 3;
            // 
            // lbl_Cdtr_Ctry
            // 
            this.lbl_Cdtr_Ctry.AutoSize = true;
            this.lbl_Cdtr_Ctry.Location = new System.Drawing.Point(8, 61);
            this.lbl_Cdtr_Ctry.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_Cdtr_Ctry.Name = "lbl_Cdtr_Ctry";
            this.lbl_Cdtr_Ctry.Size = new System.Drawing.Size(72, 13);
            this.lbl_Cdtr_Ctry.TabIndex = 2;
            this.lbl_Cdtr_Ctry.Text = "CLI_Cdtr_Ctry";
            // 
            // txt_Cdtr_Nm
            // 
            this.txt_Cdtr_Nm.Location = new System.Drawing.Point(148, 35);
            this.txt_Cdtr_Nm.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_Cdtr_Nm.Name = "txt_Cdtr_Nm";
            this.txt_Cdtr_Nm.Size = new System.Drawing.Size(137, 20);
            this.txt_Cdtr_Nm.TabIndex = 1;
            // 
            // lbl_Cdtr_Nm
            // 
            this.lbl_Cdtr_Nm.AutoSize = true;
            this.lbl_Cdtr_Nm.Location = new System.Drawing.Point(8, 35);
            this.lbl_Cdtr_Nm.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_Cdtr_Nm.Name = "lbl_Cdtr_Nm";
            this.lbl_Cdtr_Nm.Size = new System.Drawing.Size(70, 13);
            this.lbl_Cdtr_Nm.TabIndex = 0;
            this.lbl_Cdtr_Nm.Text = "CLI_Cdtr_Nm";
            // 
            // panelMandato
            // 
            this.panelMandato.Controls.Add(this.lbl_SEPA);
            this.panelMandato.Controls.Add(this.txt_PmtTpInf_CtgyPurp_Prtry);
            this.panelMandato.Controls.Add(this.lbl_PmtTpInf_CtgyPurp_Prtry);
            this.panelMandato.Controls.Add(this.cbox_PmtTpInf_SeqTp);
            this.panelMandato.Controls.Add(this.cbox_PmtTpInf_CtgyPurp_Cd);
            this.panelMandato.Controls.Add(this.txt_Monto_Importe_Adeudo);
            this.panelMandato.Controls.Add(this.dtp_SEPA_Creation_Date);
            this.panelMandato.Controls.Add(this.lbl_SEPA_Creation_Date);
            this.panelMandato.Controls.Add(this.lbl_Monto_Importe_Adeudo);
            this.panelMandato.Controls.Add(this.lbl_PmtTpInf_SeqTp);
            this.panelMandato.Controls.Add(this.lbl_PmtTpInf_CtgyPurp_Cd);
            this.panelMandato.Location = new System.Drawing.Point(18, 45);
            this.panelMandato.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.panelMandato.Name = "panelMandato";
            this.panelMandato.Size = new System.Drawing.Size(722, 103);
            this.panelMandato.TabIndex = 61;
            // 
            // lbl_SEPA
            // 
            this.lbl_SEPA.AutoSize = true;
            this.lbl_SEPA.Location = new System.Drawing.Point(13, 16);
            this.lbl_SEPA.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_SEPA.Name = "lbl_SEPA";
            this.lbl_SEPA.Size = new System.Drawing.Size(57, 13);
            this.lbl_SEPA.TabIndex = 53;
            this.lbl_SEPA.Text = "CLI_SEPA";
            // 
            // txt_PmtTpInf_CtgyPurp_Prtry
            // 
            this.txt_PmtTpInf_CtgyPurp_Prtry.Location = new System.Drawing.Point(508, 73);
            this.txt_PmtTpInf_CtgyPurp_Prtry.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_PmtTpInf_CtgyPurp_Prtry.Name = "txt_PmtTpInf_CtgyPurp_Prtry";
            this.txt_PmtTpInf_CtgyPurp_Prtry.Size = new System.Drawing.Size(137, 20);
            this.txt_PmtTpInf_CtgyPurp_Prtry.TabIndex = 52;
            // 
            // lbl_PmtTpInf_CtgyPurp_Prtry
            // 
            this.lbl_PmtTpInf_CtgyPurp_Prtry.AutoSize = true;
            this.lbl_PmtTpInf_CtgyPurp_Prtry.Location = new System.Drawing.Point(385, 73);
            this.lbl_PmtTpInf_CtgyPurp_Prtry.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_PmtTpInf_CtgyPurp_Prtry.Name = "lbl_PmtTpInf_CtgyPurp_Prtry";
            this.lbl_PmtTpInf_CtgyPurp_Prtry.Size = new System.Drawing.Size(148, 13);
            this.lbl_PmtTpInf_CtgyPurp_Prtry.TabIndex = 51;
            this.lbl_PmtTpInf_CtgyPurp_Prtry.Text = "CLI_PmtTpInf_CtgyPurp_Prtry";
            // 
            // cbox_PmtTpInf_SeqTp
            // 
            this.cbox_PmtTpInf_SeqTp.FormattingEnabled = true;
            this.cbox_PmtTpInf_SeqTp.Location = new System.Drawing.Point(508, 17);
            this.cbox_PmtTpInf_SeqTp.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cbox_PmtTpInf_SeqTp.Name = "cbox_PmtTpInf_SeqTp";
            this.cbox_PmtTpInf_SeqTp.Size = new System.Drawing.Size(137, 21);
            this.cbox_PmtTpInf_SeqTp.TabIndex = 50;
            // 
            // cbox_PmtTpInf_CtgyPurp_Cd
            // 
            this.cbox_PmtTpInf_CtgyPurp_Cd.FormattingEnabled = true;
            this.cbox_PmtTpInf_CtgyPurp_Cd.Location = new System.Drawing.Point(508, 45);
            this.cbox_PmtTpInf_CtgyPurp_Cd.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cbox_PmtTpInf_CtgyPurp_Cd.Name = "cbox_PmtTpInf_CtgyPurp_Cd";
            this.cbox_PmtTpInf_CtgyPurp_Cd.Size = new System.Drawing.Size(137, 21);
            this.cbox_PmtTpInf_CtgyPurp_Cd.TabIndex = 49;
            // 
            // txt_Monto_Importe_Adeudo
            // 
            this.txt_Monto_Importe_Adeudo.Location = new System.Drawing.Point(148, 71);
            this.txt_Monto_Importe_Adeudo.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_Monto_Importe_Adeudo.Name = "txt_Monto_Importe_Adeudo";
            this.txt_Monto_Importe_Adeudo.Size = new System.Drawing.Size(137, 20);
            this.txt_Monto_Importe_Adeudo.TabIndex = 43;
            // 
            // dtp_SEPA_Creation_Date
            // 
            this.dtp_SEPA_Creation_Date.Location = new System.Drawing.Point(148, 44);
            this.dtp_SEPA_Creation_Date.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.dtp_SEPA_Creation_Date.Name = "dtp_SEPA_Creation_Date";
            this.dtp_SEPA_Creation_Date.Size = new System.Drawing.Size(137, 20);
            this.dtp_SEPA_Creation_Date.TabIndex = 21;
            // 
            // lbl_SEPA_Creation_Date
            // 
            this.lbl_SEPA_Creation_Date.AutoSize = true;
            this.lbl_SEPA_Creation_Date.Location = new System.Drawing.Point(11, 45);
            this.lbl_SEPA_Creation_Date.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_SEPA_Creation_Date.Name = "lbl_SEPA_Creation_Date";
            this.lbl_SEPA_Creation_Date.Size = new System.Drawing.Size(131, 13);
            this.lbl_SEPA_Creation_Date.TabIndex = 40;
            this.lbl_SEPA_Creation_Date.Text = "CLI_SEPA_Creation_Date";
            // 
            // lbl_Monto_Importe_Adeudo
            // 
            this.lbl_Monto_Importe_Adeudo.AutoSize = true;
            this.lbl_Monto_Importe_Adeudo.Location = new System.Drawing.Point(11, 71);
            this.lbl_Monto_Importe_Adeudo.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_Monto_Importe_Adeudo.Name = "lbl_Monto_Importe_Adeudo";
            this.lbl_Monto_Importe_Adeudo.Size = new System.Drawing.Size(143, 13);
            this.lbl_Monto_Importe_Adeudo.TabIndex = 42;
            this.lbl_Monto_Importe_Adeudo.Text = "CLI_Monto_Importe_Adeudo";
            // 
            // lbl_PmtTpInf_SeqTp
            // 
            this.lbl_PmtTpInf_SeqTp.AutoSize = true;
            this.lbl_PmtTpInf_SeqTp.Location = new System.Drawing.Point(385, 17);
            this.lbl_PmtTpInf_SeqTp.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_PmtTpInf_SeqTp.Name = "lbl_PmtTpInf_SeqTp";
            this.lbl_PmtTpInf_SeqTp.Size = new System.Drawing.Size(110, 13);
            this.lbl_PmtTpInf_SeqTp.TabIndex = 44;
            this.lbl_PmtTpInf_SeqTp.Text = "CLI_PmtTpInf_SeqTp";
            // 
            // lbl_PmtTpInf_CtgyPurp_Cd
            // 
            this.lbl_PmtTpInf_CtgyPurp_Cd.AutoSize = true;
            this.lbl_PmtTpInf_CtgyPurp_Cd.Location = new System.Drawing.Point(385, 47);
            this.lbl_PmtTpInf_CtgyPurp_Cd.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbl_PmtTpInf_CtgyPurp_Cd.Name = "lbl_PmtTpInf_CtgyPurp_Cd";
            this.lbl_PmtTpInf_CtgyPurp_Cd.Size = new System.Drawing.Size(140, 13);
            this.lbl_PmtTpInf_CtgyPurp_Cd.TabIndex = 46;
            this.lbl_PmtTpInf_CtgyPurp_Cd.Text = "CLI_PmtTpInf_CtgyPurp_Cd";
            // 
            // QWERTY
            // 
            this.QWERTY.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.QWERTY.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.QWERTY.Dock = System.Windows.Forms.DockStyle.Top;
            this.QWERTY.Draggable = true;
            this.QWERTY.Location = new System.Drawing.Point(0, 0);
            this.QWERTY.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.QWERTY.MaximizeVisible = false;
            this.QWERTY.MinimizeVisible = false;
            this.QWERTY.Name = "QWERTY";
            this.QWERTY.Size = new System.Drawing.Size(753, 24);
            this.QWERTY.TabIndex = 60;
            // 
            // lblIdPedido
            // 
            this.lblIdPedido.AutoSize = true;
            this.lblIdPedido.Location = new System.Drawing.Point(13, 43);
            this.lblIdPedido.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblIdPedido.Name = "lblIdPedido";
            this.lblIdPedido.Size = new System.Drawing.Size(70, 13);
            this.lblIdPedido.TabIndex = 22;
            this.lblIdPedido.Text = "CLI_PEDIDO";
            // 
            // frmGeneracionXML_Sepa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(763, 562);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::ValvaVan.Properties.Resources.logo_form;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "frmGeneracionXML_Sepa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CIL_Generate_XML_SEPA";
            this.pnlPrincipal.ResumeLayout(false);
            this.panelDeudor.ResumeLayout(false);
            this.panelDeudor.PerformLayout();
            this.panelAcreedor.ResumeLayout(false);
            this.panelAcreedor.PerformLayout();
            this.panelMandato.ResumeLayout(false);
            this.panelMandato.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        private MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrincipal;
        private MetroBar QWERTY;
        private System.Windows.Forms.Button Generate_XML;
        private System.Windows.Forms.Panel panelDeudor;
        private System.Windows.Forms.Panel panelAcreedor;
        private System.Windows.Forms.Panel panelMandato;
        private System.Windows.Forms.Label lbl_Cdtr_Nm;
        private System.Windows.Forms.TextBox txt_Cdtr_Nm;
        private System.Windows.Forms.TextBox txt_NIF_NIE_Dbtr;
        private System.Windows.Forms.Label lbl_Dbtr_Nm;
        private System.Windows.Forms.Label lbl_NIF_NIE_Dbtr;
        private System.Windows.Forms.TextBox txt_Dbtr_Nm;
        private System.Windows.Forms.Label lbl_Dbtr_Ctry;
        private System.Windows.Forms.TextBox txt_Dbtr_Ctry;
        private System.Windows.Forms.Label lbl_Dbtr_AdrLine;
        private System.Windows.Forms.Label lbl_DrctDbtTx_MndtRltdInf_DtOfSgntr;
        private System.Windows.Forms.TextBox txt_Dbtr_AdrLine;
        private System.Windows.Forms.Label lbl_DbtrAcct_Id_IBAN;
        private System.Windows.Forms.TextBox txt_DbtrAcct_Id_IBAN;
        private System.Windows.Forms.TextBox txt_DbtrAgt_FinInstnId_BIC;
        private System.Windows.Forms.Label lbl_DrctDbtTx_MndtRltdInf_ElctrncSgntr;
        private System.Windows.Forms.Label lbl_DbtrAgt_FinInstnId_BIC;
        private System.Windows.Forms.TextBox txt_DrctDbtTx_MndtRltdInf_ElctrncSgntr;
        private System.Windows.Forms.TextBox txt_NIF_NIE_Cdtr;
        private System.Windows.Forms.Label lbl_NIF_NIE_Cdtr;
        private System.Windows.Forms.TextBox txt_Cod_Com_Cdtr;
        private System.Windows.Forms.Label lbl_Cod_Com_Cdtr;
        private System.Windows.Forms.Label lbl_ReqdColltnDt;
        private System.Windows.Forms.TextBox txt_CdtrSchmeId_Prvtld_Othr_Id;
        private System.Windows.Forms.Label lbl_CdtrSchmeId_Prvtld_Othr_Id;
        private System.Windows.Forms.TextBox txt_CdtrAgt_FinInstnId_BIC;
        private System.Windows.Forms.Label lbl_CdtrAgt_FinInstnId_BIC;
        private System.Windows.Forms.TextBox txt_CdtrAcct_Ccy;
        private System.Windows.Forms.Label lbl_CdtrAcct_Ccy;
        private System.Windows.Forms.TextBox txt_CdtrAcct_Id_IBAN;
        private System.Windows.Forms.Label lbl_CdtrAcct_Id_IBAN;
        private System.Windows.Forms.TextBox txt_Cdtr_AdrLine;
        private System.Windows.Forms.Label lbl_Cdtr_AdrLine;
        private System.Windows.Forms.TextBox txt_Cdtr_Ctry;
        private System.Windows.Forms.Label lbl_Cdtr_Ctry;
        private System.Windows.Forms.Label lbl_SEPA_Creation_Date;
        private System.Windows.Forms.Label lbl_Monto_Importe_Adeudo;
        private System.Windows.Forms.TextBox txt_Monto_Importe_Adeudo;
        private System.Windows.Forms.Label lbl_PmtTpInf_SeqTp;
        private System.Windows.Forms.Label lbl_PmtTpInf_CtgyPurp_Cd;
        private System.Windows.Forms.DateTimePicker dtp_ReqdColltnDt;
        private System.Windows.Forms.DateTimePicker dtp_DrctDbtTx_MndtRltdInf_DtOfSgntr;
        private System.Windows.Forms.DateTimePicker dtp_SEPA_Creation_Date;
        private System.Windows.Forms.ComboBox cbox_PmtTpInf_CtgyPurp_Cd;
        private System.Windows.Forms.ComboBox cbox_PmtTpInf_SeqTp;
        private System.Windows.Forms.TextBox txt_PmtTpInf_CtgyPurp_Prtry;
        private System.Windows.Forms.Label lbl_PmtTpInf_CtgyPurp_Prtry;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Label lbl_Dbtr;
        private System.Windows.Forms.Label lbl_Creditor;
        private System.Windows.Forms.Label lbl_SEPA;
        private System.Windows.Forms.ComboBox cbox_Dbtr_Request;
        private System.Windows.Forms.ToolTip tt;
        private System.Windows.Forms.Label lblIdPedido;

    }
}
