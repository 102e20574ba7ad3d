namespace ValvaVan.View.Clientes
{
    partial class frmShowCustomersView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lstCustomersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.idcustomerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idshopgroupDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idshopDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idgenderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iddefaultgroupDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idlangDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idriskDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.siretDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.apeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.passwdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastpasswdgenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthdayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newsletterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ipregistrationnewsletterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newsletterdateaddDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optinDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.websiteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outstandingallowamountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showpublicpricesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxpaymentdaysDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.securekeyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.activeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isguestDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deletedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateaddDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateupdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerViewModelSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCustomersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerViewModelSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idcustomerDataGridViewTextBoxColumn,
            this.idshopgroupDataGridViewTextBoxColumn,
            this.idshopDataGridViewTextBoxColumn,
            this.idgenderDataGridViewTextBoxColumn,
            this.iddefaultgroupDataGridViewTextBoxColumn,
            this.idlangDataGridViewTextBoxColumn,
            this.idriskDataGridViewTextBoxColumn,
            this.companyDataGridViewTextBoxColumn,
            this.siretDataGridViewTextBoxColumn,
            this.apeDataGridViewTextBoxColumn,
            this.firstnameDataGridViewTextBoxColumn,
            this.lastnameDataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn,
            this.passwdDataGridViewTextBoxColumn,
            this.lastpasswdgenDataGridViewTextBoxColumn,
            this.birthdayDataGridViewTextBoxColumn,
            this.newsletterDataGridViewTextBoxColumn,
            this.ipregistrationnewsletterDataGridViewTextBoxColumn,
            this.newsletterdateaddDataGridViewTextBoxColumn,
            this.optinDataGridViewTextBoxColumn,
            this.websiteDataGridViewTextBoxColumn,
            this.outstandingallowamountDataGridViewTextBoxColumn,
            this.showpublicpricesDataGridViewTextBoxColumn,
            this.maxpaymentdaysDataGridViewTextBoxColumn,
            this.securekeyDataGridViewTextBoxColumn,
            this.noteDataGridViewTextBoxColumn,
            this.activeDataGridViewTextBoxColumn,
            this.isguestDataGridViewTextBoxColumn,
            this.deletedDataGridViewTextBoxColumn,
            this.dateaddDataGridViewTextBoxColumn,
            this.dateupdDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.lstCustomersBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(13, 13);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(620, 388);
            this.dataGridView1.TabIndex = 0;
            // 
            // lstCustomersBindingSource
            // 
            this.lstCustomersBindingSource.DataSource = this.customerViewModelSource;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(558, 407);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "CRUD";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // idcustomerDataGridViewTextBoxColumn
            // 
            this.idcustomerDataGridViewTextBoxColumn.DataPropertyName = "Id_customer";
            this.idcustomerDataGridViewTextBoxColumn.HeaderText = "Id_customer";
            this.idcustomerDataGridViewTextBoxColumn.Name = "idcustomerDataGridViewTextBoxColumn";
            // 
            // idshopgroupDataGridViewTextBoxColumn
            // 
            this.idshopgroupDataGridViewTextBoxColumn.DataPropertyName = "Id_shop_group";
            this.idshopgroupDataGridViewTextBoxColumn.HeaderText = "Id_shop_group";
            this.idshopgroupDataGridViewTextBoxColumn.Name = "idshopgroupDataGridViewTextBoxColumn";
            // 
            // idshopDataGridViewTextBoxColumn
            // 
            this.idshopDataGridViewTextBoxColumn.DataPropertyName = "Id_shop";
            this.idshopDataGridViewTextBoxColumn.HeaderText = "Id_shop";
            this.idshopDataGridViewTextBoxColumn.Name = "idshopDataGridViewTextBoxColumn";
            // 
            // idgenderDataGridViewTextBoxColumn
            // 
            this.idgenderDataGridViewTextBoxColumn.DataPropertyName = "Id_gender";
            this.idgenderDataGridViewTextBoxColumn.HeaderText = "Id_gender";
            this.idgenderDataGridViewTextBoxColumn.Name = "idgenderDataGridViewTextBoxColumn";
            // 
            // iddefaultgroupDataGridViewTextBoxColumn
            // 
            this.iddefaultgroupDataGridViewTextBoxColumn.DataPropertyName = "Id_default_group";
            this.iddefaultgroupDataGridViewTextBoxColumn.HeaderText = "Id_default_group";
            this.iddefaultgroupDataGridViewTextBoxColumn.Name = "iddefaultgroupDataGridViewTextBoxColumn";
            // 
            // idlangDataGridViewTextBoxColumn
            // 
            this.idlangDataGridViewTextBoxColumn.DataPropertyName = "Id_lang";
            this.idlangDataGridViewTextBoxColumn.HeaderText = "Id_lang";
            this.idlangDataGridViewTextBoxColumn.Name = "idlangDataGridViewTextBoxColumn";
            // 
            // idriskDataGridViewTextBoxColumn
            // 
            this.idriskDataGridViewTextBoxColumn.DataPropertyName = "Id_risk";
            this.idriskDataGridViewTextBoxColumn.HeaderText = "Id_risk";
            this.idriskDataGridViewTextBoxColumn.Name = "idriskDataGridViewTextBoxColumn";
            // 
            // companyDataGridViewTextBoxColumn
            // 
            this.companyDataGridViewTextBoxColumn.DataPropertyName = "Company";
            this.companyDataGridViewTextBoxColumn.HeaderText = "Company";
            this.companyDataGridViewTextBoxColumn.Name = "companyDataGridViewTextBoxColumn";
            // 
            // siretDataGridViewTextBoxColumn
            // 
            this.siretDataGridViewTextBoxColumn.DataPropertyName = "Siret";
            this.siretDataGridViewTextBoxColumn.HeaderText = "Siret";
            this.siretDataGridViewTextBoxColumn.Name = "siretDataGridViewTextBoxColumn";
            // 
            // apeDataGridViewTextBoxColumn
            // 
            this.apeDataGridViewTextBoxColumn.DataPropertyName = "Ape";
            this.apeDataGridViewTextBoxColumn.HeaderText = "Ape";
            this.apeDataGridViewTextBoxColumn.Name = "apeDataGridViewTextBoxColumn";
            // 
            // firstnameDataGridViewTextBoxColumn
            // 
            this.firstnameDataGridViewTextBoxColumn.DataPropertyName = "Firstname";
            this.firstnameDataGridViewTextBoxColumn.HeaderText = "Firstname";
            this.firstnameDataGridViewTextBoxColumn.Name = "firstnameDataGridViewTextBoxColumn";
            // 
            // lastnameDataGridViewTextBoxColumn
            // 
            this.lastnameDataGridViewTextBoxColumn.DataPropertyName = "Lastname";
            this.lastnameDataGridViewTextBoxColumn.HeaderText = "Lastname";
            this.lastnameDataGridViewTextBoxColumn.Name = "lastnameDataGridViewTextBoxColumn";
            // 
            // emailDataGridViewTextBoxColumn
            // 
            this.emailDataGridViewTextBoxColumn.DataPropertyName = "Email";
            this.emailDataGridViewTextBoxColumn.HeaderText = "Email";
            this.emailDataGridViewTextBoxColumn.Name = "emailDataGridViewTextBoxColumn";
            // 
            // passwdDataGridViewTextBoxColumn
            // 
            this.passwdDataGridViewTextBoxColumn.DataPropertyName = "Passwd";
            this.passwdDataGridViewTextBoxColumn.HeaderText = "Passwd";
            this.passwdDataGridViewTextBoxColumn.Name = "passwdDataGridViewTextBoxColumn";
            // 
            // lastpasswdgenDataGridViewTextBoxColumn
            // 
            this.lastpasswdgenDataGridViewTextBoxColumn.DataPropertyName = "Last_passwd_gen";
            this.lastpasswdgenDataGridViewTextBoxColumn.HeaderText = "Last_passwd_gen";
            this.lastpasswdgenDataGridViewTextBoxColumn.Name = "lastpasswdgenDataGridViewTextBoxColumn";
            // 
            // birthdayDataGridViewTextBoxColumn
            // 
            this.birthdayDataGridViewTextBoxColumn.DataPropertyName = "Birthday";
            this.birthdayDataGridViewTextBoxColumn.HeaderText = "Birthday";
            this.birthdayDataGridViewTextBoxColumn.Name = "birthdayDataGridViewTextBoxColumn";
            // 
            // newsletterDataGridViewTextBoxColumn
            // 
            this.newsletterDataGridViewTextBoxColumn.DataPropertyName = "Newsletter";
            this.newsletterDataGridViewTextBoxColumn.HeaderText = "Newsletter";
            this.newsletterDataGridViewTextBoxColumn.Name = "newsletterDataGridViewTextBoxColumn";
            // 
            // ipregistrationnewsletterDataGridViewTextBoxColumn
            // 
            this.ipregistrationnewsletterDataGridViewTextBoxColumn.DataPropertyName = "Ip_registration_newsletter";
            this.ipregistrationnewsletterDataGridViewTextBoxColumn.HeaderText = "Ip_registration_newsletter";
            this.ipregistrationnewsletterDataGridViewTextBoxColumn.Name = "ipregistrationnewsletterDataGridViewTextBoxColumn";
            // 
            // newsletterdateaddDataGridViewTextBoxColumn
            // 
            this.newsletterdateaddDataGridViewTextBoxColumn.DataPropertyName = "Newsletter_date_add";
            this.newsletterdateaddDataGridViewTextBoxColumn.HeaderText = "Newsletter_date_add";
            this.newsletterdateaddDataGridViewTextBoxColumn.Name = "newsletterdateaddDataGridViewTextBoxColumn";
            // 
            // optinDataGridViewTextBoxColumn
            // 
            this.optinDataGridViewTextBoxColumn.DataPropertyName = "Optin";
            this.optinDataGridViewTextBoxColumn.HeaderText = "Optin";
            this.optinDataGridViewTextBoxColumn.Name = "optinDataGridViewTextBoxColumn";
            // 
            // websiteDataGridViewTextBoxColumn
            // 
            this.websiteDataGridViewTextBoxColumn.DataPropertyName = "Website";
            this.websiteDataGridViewTextBoxColumn.HeaderText = "Website";
            this.websiteDataGridViewTextBoxColumn.Name = "websiteDataGridViewTextBoxColumn";
            // 
            // outstandingallowamountDataGridViewTextBoxColumn
            // 
            this.outstandingallowamountDataGridViewTextBoxColumn.DataPropertyName = "Outstanding_allow_amount";
            this.outstandingallowamountDataGridViewTextBoxColumn.HeaderText = "Outstanding_allow_amount";
            this.outstandingallowamountDataGridViewTextBoxColumn.Name = "outstandingallowamountDataGridViewTextBoxColumn";
            // 
            // showpublicpricesDataGridViewTextBoxColumn
            // 
            this.showpublicpricesDataGridViewTextBoxColumn.DataPropertyName = "Show_public_prices";
            this.showpublicpricesDataGridViewTextBoxColumn.HeaderText = "Show_public_prices";
            this.showpublicpricesDataGridViewTextBoxColumn.Name = "showpublicpricesDataGridViewTextBoxColumn";
            // 
            // maxpaymentdaysDataGridViewTextBoxColumn
            // 
            this.maxpaymentdaysDataGridViewTextBoxColumn.DataPropertyName = "Max_payment_days";
            this.maxpaymentdaysDataGridViewTextBoxColumn.HeaderText = "Max_payment_days";
            this.maxpaymentdaysDataGridViewTextBoxColumn.Name = "maxpaymentdaysDataGridViewTextBoxColumn";
            // 
            // securekeyDataGridViewTextBoxColumn
            // 
            this.securekeyDataGridViewTextBoxColumn.DataPropertyName = "Secure_key";
            this.securekeyDataGridViewTextBoxColumn.HeaderText = "Secure_key";
            this.securekeyDataGridViewTextBoxColumn.Name = "securekeyDataGridViewTextBoxColumn";
            // 
            // noteDataGridViewTextBoxColumn
            // 
            this.noteDataGridViewTextBoxColumn.DataPropertyName = "Note";
            this.noteDataGridViewTextBoxColumn.HeaderText = "Note";
            this.noteDataGridViewTextBoxColumn.Name = "noteDataGridViewTextBoxColumn";
            // 
            // activeDataGridViewTextBoxColumn
            // 
            this.activeDataGridViewTextBoxColumn.DataPropertyName = "Active";
            this.activeDataGridViewTextBoxColumn.HeaderText = "Active";
            this.activeDataGridViewTextBoxColumn.Name = "activeDataGridViewTextBoxColumn";
            // 
            // isguestDataGridViewTextBoxColumn
            // 
            this.isguestDataGridViewTextBoxColumn.DataPropertyName = "Is_guest";
            this.isguestDataGridViewTextBoxColumn.HeaderText = "Is_guest";
            this.isguestDataGridViewTextBoxColumn.Name = "isguestDataGridViewTextBoxColumn";
            // 
            // deletedDataGridViewTextBoxColumn
            // 
            this.deletedDataGridViewTextBoxColumn.DataPropertyName = "Deleted";
            this.deletedDataGridViewTextBoxColumn.HeaderText = "Deleted";
            this.deletedDataGridViewTextBoxColumn.Name = "deletedDataGridViewTextBoxColumn";
            // 
            // dateaddDataGridViewTextBoxColumn
            // 
            this.dateaddDataGridViewTextBoxColumn.DataPropertyName = "Date_add";
            this.dateaddDataGridViewTextBoxColumn.HeaderText = "Date_add";
            this.dateaddDataGridViewTextBoxColumn.Name = "dateaddDataGridViewTextBoxColumn";
            // 
            // dateupdDataGridViewTextBoxColumn
            // 
            this.dateupdDataGridViewTextBoxColumn.DataPropertyName = "Date_upd";
            this.dateupdDataGridViewTextBoxColumn.HeaderText = "Date_upd";
            this.dateupdDataGridViewTextBoxColumn.Name = "dateupdDataGridViewTextBoxColumn";
            // 
            // customerViewModelSource
            // 
            this.customerViewModelSource.DataMember = "LstCustomers";
            this.customerViewModelSource.DataSource = typeof(ValvaVan.Core.ViewModel.CustomerViewModel);
            // 
            // frmShowCustomersView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 471);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "frmShowCustomersView";
            this.Text = "frmShowCustomersView";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCustomersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerViewModelSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource customerViewModelSource;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idcustomerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idshopgroupDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idshopDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idgenderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iddefaultgroupDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idlangDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idriskDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn siretDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn apeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn passwdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastpasswdgenDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthdayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn newsletterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ipregistrationnewsletterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn newsletterdateaddDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn optinDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn websiteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn outstandingallowamountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn showpublicpricesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxpaymentdaysDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn securekeyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn activeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn isguestDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deletedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateaddDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateupdDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource lstCustomersBindingSource;
        private System.Windows.Forms.Button button1;
    }
}
