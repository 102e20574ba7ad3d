namespace ValvaVan.View.Informes
{
    partial class frmModalICloseMail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalICloseMail));
            this.fbdSeleccionarCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlEmpleados = new System.Windows.Forms.Panel();
            this.dgvEmploye = new System.Windows.Forms.DataGridView();
            this.Enviar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.id_tpv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bo_show_screencast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_profile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_lang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.passwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.last_passwd_gen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stats_date_from = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stats_date_to = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stats_compare_from = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stats_compare_to = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stats_compare_option = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.preselect_date_range = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bo_color = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bo_theme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bo_css = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.default_tab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bo_width = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bo_menu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.active = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_last_order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_last_customer_message = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_last_customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.last_connection_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnVistaPrevia = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlEmpleados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmploye)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.pnlPrincipal.Controls.Add(this.pnlEmpleados);
            this.pnlPrincipal.Controls.Add(this.pnlBotones);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(6, 6);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(570, 281);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // pnlEmpleados
            // 
            this.pnlEmpleados.Controls.Add(this.dgvEmploye);
            this.pnlEmpleados.Location = new System.Drawing.Point(0, 30);
            this.pnlEmpleados.Name = "pnlEmpleados";
            this.pnlEmpleados.Size = new System.Drawing.Size(570, 206);
            this.pnlEmpleados.TabIndex = 89;
            // 
            // dgvEmploye
            // 
            this.dgvEmploye.AllowUserToAddRows = false;
            this.dgvEmploye.AllowUserToDeleteRows = false;
            this.dgvEmploye.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmploye.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Enviar,
            this.id_tpv,
            this.id_employee,
            this.bo_show_screencast,
            this.lastname,
            this.firstname,
            this.email,
            this.id_profile,
            this.id_lang,
            this.passwd,
            this.last_passwd_gen,
            this.stats_date_from,
            this.stats_date_to,
            this.stats_compare_from,
            this.stats_compare_to,
            this.stats_compare_option,
            this.preselect_date_range,
            this.bo_color,
            this.bo_theme,
            this.bo_css,
            this.default_tab,
            this.bo_width,
            this.bo_menu,
            this.active,
            this.optin,
            this.id_last_order,
            this.id_last_customer_message,
            this.id_last_customer,
            this.last_connection_date});
            this.dgvEmploye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmploye.Location = new System.Drawing.Point(0, 0);
            this.dgvEmploye.Name = "dgvEmploye";
            this.dgvEmploye.Size = new System.Drawing.Size(570, 206);
            this.dgvEmploye.TabIndex = 0;
            // 
            // Enviar
            // 
            this.Enviar.DataPropertyName = "enviar";
            this.Enviar.HeaderText = "Enviar";
            this.Enviar.Name = "Enviar";
            this.Enviar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Enviar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // id_tpv
            // 
            this.id_tpv.DataPropertyName = "id_tpv";
            this.id_tpv.HeaderText = "id_tpv";
            this.id_tpv.Name = "id_tpv";
            this.id_tpv.Visible = false;
            // 
            // id_employee
            // 
            this.id_employee.DataPropertyName = "id_employee";
            this.id_employee.HeaderText = "id_employee";
            this.id_employee.Name = "id_employee";
            this.id_employee.Visible = false;
            // 
            // bo_show_screencast
            // 
            this.bo_show_screencast.DataPropertyName = "bo_show_screencast";
            this.bo_show_screencast.HeaderText = "bo_show_screencast";
            this.bo_show_screencast.Name = "bo_show_screencast";
            this.bo_show_screencast.Visible = false;
            // 
            // lastname
            // 
            this.lastname.DataPropertyName = "lastname";
            this.lastname.HeaderText = "Apellido";
            this.lastname.Name = "lastname";
            this.lastname.ReadOnly = true;
            // 
            // firstname
            // 
            this.firstname.DataPropertyName = "firstname";
            this.firstname.HeaderText = "Nombre";
            this.firstname.Name = "firstname";
            this.firstname.ReadOnly = true;
            // 
            // email
            // 
            this.email.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.email.DataPropertyName = "email";
            this.email.FillWeight = 200F;
            this.email.HeaderText = "Correo";
            this.email.Name = "email";
            this.email.ReadOnly = true;
            // 
            // id_profile
            // 
            this.id_profile.DataPropertyName = "id_profile";
            this.id_profile.HeaderText = "id_profile";
            this.id_profile.Name = "id_profile";
            this.id_profile.Visible = false;
            // 
            // id_lang
            // 
            this.id_lang.DataPropertyName = "id_lang";
            this.id_lang.HeaderText = "id_lang";
            this.id_lang.Name = "id_lang";
            this.id_lang.Visible = false;
            // 
            // passwd
            // 
            this.passwd.DataPropertyName = "passwd";
            this.passwd.HeaderText = "passwd";
            this.passwd.Name = "passwd";
            this.passwd.Visible = false;
            // 
            // last_passwd_gen
            // 
            this.last_passwd_gen.DataPropertyName = "last_passwd_gen";
            this.last_passwd_gen.HeaderText = "last_passwd_gen";
            this.last_passwd_gen.Name = "last_passwd_gen";
            this.last_passwd_gen.Visible = false;
            // 
            // stats_date_from
            // 
            this.stats_date_from.DataPropertyName = "stats_date_from";
            this.stats_date_from.HeaderText = "stats_date_from";
            this.stats_date_from.Name = "stats_date_from";
            this.stats_date_from.Visible = false;
            // 
            // stats_date_to
            // 
            this.stats_date_to.DataPropertyName = "stats_date_to";
            this.stats_date_to.HeaderText = "stats_date_to";
            this.stats_date_to.Name = "stats_date_to";
            this.stats_date_to.Visible = false;
            // 
            // stats_compare_from
            // 
            this.stats_compare_from.DataPropertyName = "stats_compare_from";
            this.stats_compare_from.HeaderText = "stats_compare_from";
            this.stats_compare_from.Name = "stats_compare_from";
            this.stats_compare_from.Visible = false;
            // 
            // stats_compare_to
            // 
            this.stats_compare_to.DataPropertyName = "stats_compare_to";
            this.stats_compare_to.HeaderText = "stats_compare_to";
            this.stats_compare_to.Name = "stats_compare_to";
            this.stats_compare_to.Visible = false;
            // 
            // stats_compare_option
            // 
            this.stats_compare_option.DataPropertyName = "stats_compare_option";
            this.stats_compare_option.HeaderText = "stats_compare_option";
            this.stats_compare_option.Name = "stats_compare_option";
            this.stats_compare_option.Visible = false;
            // 
            // preselect_date_range
            // 
            this.preselect_date_range.DataPropertyName = "preselect_date_range";
            this.preselect_date_range.HeaderText = "preselect_date_range";
            this.preselect_date_range.Name = "preselect_date_range";
            this.preselect_date_range.Visible = false;
            // 
            // bo_color
            // 
            this.bo_color.DataPropertyName = "bo_color";
            this.bo_color.HeaderText = "bo_color";
            this.bo_color.Name = "bo_color";
            this.bo_color.Visible = false;
            // 
            // bo_theme
            // 
            this.bo_theme.DataPropertyName = "bo_theme";
            this.bo_theme.HeaderText = "bo_theme";
            this.bo_theme.Name = "bo_theme";
            this.bo_theme.Visible = false;
            // 
            // bo_css
            // 
            this.bo_css.DataPropertyName = "bo_css";
            this.bo_css.HeaderText = "bo_css";
            this.bo_css.Name = "bo_css";
            this.bo_css.Visible = false;
            // 
            // default_tab
            // 
            this.default_tab.DataPropertyName = "default_tab";
            this.default_tab.HeaderText = "default_tab";
            this.default_tab.Name = "default_tab";
            this.default_tab.Visible = false;
            // 
            // bo_width
            // 
            this.bo_width.DataPropertyName = "bo_width";
            this.bo_width.HeaderText = "bo_width";
            this.bo_width.Name = "bo_width";
            this.bo_width.Visible = false;
            // 
            // bo_menu
            // 
            this.bo_menu.DataPropertyName = "bo_menu";
            this.bo_menu.HeaderText = "bo_menu";
            this.bo_menu.Name = "bo_menu";
            this.bo_menu.Visible = false;
            // 
            // active
            // 
            this.active.DataPropertyName = "active";
            this.active.HeaderText = "active";
            this.active.Name = "active";
            this.active.Visible = false;
            // 
            // optin
            // 
            this.optin.DataPropertyName = "optin";
            this.optin.HeaderText = "optin";
            this.optin.Name = "optin";
            this.optin.Visible = false;
            // 
            // id_last_order
            // 
            this.id_last_order.DataPropertyName = "id_last_order";
            this.id_last_order.HeaderText = "id_last_order";
            this.id_last_order.Name = "id_last_order";
            this.id_last_order.Visible = false;
            // 
            // id_last_customer_message
            // 
            this.id_last_customer_message.DataPropertyName = "id_last_customer_message";
            this.id_last_customer_message.HeaderText = "id_last_customer_message";
            this.id_last_customer_message.Name = "id_last_customer_message";
            this.id_last_customer_message.Visible = false;
            // 
            // id_last_customer
            // 
            this.id_last_customer.DataPropertyName = "id_last_customer";
            this.id_last_customer.HeaderText = "id_last_customer";
            this.id_last_customer.Name = "id_last_customer";
            this.id_last_customer.Visible = false;
            // 
            // last_connection_date
            // 
            this.last_connection_date.DataPropertyName = "last_connection_date";
            this.last_connection_date.HeaderText = "last_connection_date";
            this.last_connection_date.Name = "last_connection_date";
            this.last_connection_date.Visible = false;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.Chocolate;
            this.pnlBotones.Controls.Add(this.btnVistaPrevia);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 242);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(570, 39);
            this.pnlBotones.TabIndex = 88;
            // 
            // btnVistaPrevia
            // 
            this.btnVistaPrevia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnVistaPrevia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVistaPrevia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaPrevia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnVistaPrevia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVistaPrevia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaPrevia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnVistaPrevia.Location = new System.Drawing.Point(456, 4);
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.Size = new System.Drawing.Size(107, 32);
            this.btnVistaPrevia.TabIndex = 89;
            this.btnVistaPrevia.Text = "TPV_OPC_GUARDAR";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Click += new System.EventHandler(this.btnGuardar_Click);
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
            this.mshFormulario.Size = new System.Drawing.Size(570, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalICloseMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(581, 293);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalICloseMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COM_INFORMES_VENTAS";
            this.Load += new System.EventHandler(this.frmModalICloseMail_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlEmpleados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmploye)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.FolderBrowserDialog fbdSeleccionarCarpeta;
        private System.Windows.Forms.DataGridView dgvEmploye;
        private System.Windows.Forms.Panel pnlEmpleados;
        private System.Windows.Forms.Panel pnlBotones;
        private System.Windows.Forms.Button btnVistaPrevia;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Enviar;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_tpv;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_employee;
        private System.Windows.Forms.DataGridViewTextBoxColumn bo_show_screencast;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastname;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstname;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_profile;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_lang;
        private System.Windows.Forms.DataGridViewTextBoxColumn passwd;
        private System.Windows.Forms.DataGridViewTextBoxColumn last_passwd_gen;
        private System.Windows.Forms.DataGridViewTextBoxColumn stats_date_from;
        private System.Windows.Forms.DataGridViewTextBoxColumn stats_date_to;
        private System.Windows.Forms.DataGridViewTextBoxColumn stats_compare_from;
        private System.Windows.Forms.DataGridViewTextBoxColumn stats_compare_to;
        private System.Windows.Forms.DataGridViewTextBoxColumn stats_compare_option;
        private System.Windows.Forms.DataGridViewTextBoxColumn preselect_date_range;
        private System.Windows.Forms.DataGridViewTextBoxColumn bo_color;
        private System.Windows.Forms.DataGridViewTextBoxColumn bo_theme;
        private System.Windows.Forms.DataGridViewTextBoxColumn bo_css;
        private System.Windows.Forms.DataGridViewTextBoxColumn default_tab;
        private System.Windows.Forms.DataGridViewTextBoxColumn bo_width;
        private System.Windows.Forms.DataGridViewTextBoxColumn bo_menu;
        private System.Windows.Forms.DataGridViewTextBoxColumn active;
        private System.Windows.Forms.DataGridViewTextBoxColumn optin;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_last_order;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_last_customer_message;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_last_customer;
        private System.Windows.Forms.DataGridViewTextBoxColumn last_connection_date;
    }
}
