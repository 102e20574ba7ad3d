namespace ValvaVan.View.Tpv
{
    partial class frmCydeNix 
    {
        #region Código generado por el Diseñador de componentes

        private void InitializeComponentPart8()
        {
            // 
            // complexButton181
            // 
            this.complexButton181.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton181.StockForeColor = System.Drawing.Color.White;
            this.complexButton181.StockHeight = 14;
            this.complexButton181.StockQuantity = "- - -";
            this.complexButton181.StockVisible = true;
            this.complexButton181.TabIndex = 180;
            this.complexButton181.Visible = false;
            this.complexButton181.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton182
            // 
            this.complexButton182.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton182.ButtonHeight = 150;
            this.complexButton182.ButtonImage = null;
            this.complexButton182.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton182.ButtonWidth = 90;
            this.complexButton182.ImageColor = System.Drawing.Color.White;
            this.complexButton182.ImageHeight = 80;
            this.complexButton182.ImageVisible = true;
            this.complexButton182.LabelColor = System.Drawing.Color.Gray;
            this.complexButton182.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton182.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton182.LabelHeight = 52;
            this.complexButton182.LabelText = "";
            this.complexButton182.LabelVisible = true;
            this.complexButton182.Location = new System.Drawing.Point(90, 4500);
            this.complexButton182.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton182.Name = "complexButton182";
            this.complexButton182.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton182.Size = new System.Drawing.Size(90, 150);
            this.complexButton182.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton182.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton182.StockForeColor = System.Drawing.Color.White;
            this.complexButton182.StockHeight = 14;
            this.complexButton182.StockQuantity = "- - -";
            this.complexButton182.StockVisible = true;
            this.complexButton182.TabIndex = 181;
            this.complexButton182.Visible = false;
            this.complexButton182.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton183
            // 
            this.complexButton183.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton183.ButtonHeight = 150;
            this.complexButton183.ButtonImage = null;
            this.complexButton183.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton183.ButtonWidth = 90;
            this.complexButton183.ImageColor = System.Drawing.Color.White;
            this.complexButton183.ImageHeight = 80;
            this.complexButton183.ImageVisible = true;
            this.complexButton183.LabelColor = System.Drawing.Color.Gray;
            this.complexButton183.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton183.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton183.LabelHeight = 52;
            this.complexButton183.LabelText = "";
            this.complexButton183.LabelVisible = true;
            this.complexButton183.Location = new System.Drawing.Point(180, 4500);
            this.complexButton183.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton183.Name = "complexButton183";
            this.complexButton183.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton183.Size = new System.Drawing.Size(90, 150);
            this.complexButton183.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton183.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton183.StockForeColor = System.Drawing.Color.White;
            this.complexButton183.StockHeight = 14;
            this.complexButton183.StockQuantity = "- - -";
            this.complexButton183.StockVisible = true;
            this.complexButton183.TabIndex = 182;
            this.complexButton183.Visible = false;
            this.complexButton183.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton184
            // 
            this.complexButton184.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton184.ButtonHeight = 150;
            this.complexButton184.ButtonImage = null;
            this.complexButton184.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton184.ButtonWidth = 90;
            this.complexButton184.ImageColor = System.Drawing.Color.White;
            this.complexButton184.ImageHeight = 80;
            this.complexButton184.ImageVisible = true;
            this.complexButton184.LabelColor = System.Drawing.Color.Gray;
            this.complexButton184.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton184.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton184.LabelHeight = 52;
            this.complexButton184.LabelText = "";
            this.complexButton184.LabelVisible = true;
            this.complexButton184.Location = new System.Drawing.Point(270, 4500);
            this.complexButton184.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton184.Name = "complexButton184";
            this.complexButton184.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton184.Size = new System.Drawing.Size(90, 150);
            this.complexButton184.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton184.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton184.StockForeColor = System.Drawing.Color.White;
            this.complexButton184.StockHeight = 14;
            this.complexButton184.StockQuantity = "- - -";
            this.complexButton184.StockVisible = true;
            this.complexButton184.TabIndex = 183;
            this.complexButton184.Visible = false;
            this.complexButton184.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton185
            // 
            this.complexButton185.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton185.ButtonHeight = 150;
            this.complexButton185.ButtonImage = null;
            this.complexButton185.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton185.ButtonWidth = 90;
            this.complexButton185.ImageColor = System.Drawing.Color.White;
            this.complexButton185.ImageHeight = 80;
            this.complexButton185.ImageVisible = true;
            this.complexButton185.LabelColor = System.Drawing.Color.Gray;
            this.complexButton185.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton185.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton185.LabelHeight = 52;
            this.complexButton185.LabelText = "";
            this.complexButton185.LabelVisible = true;
            this.complexButton185.Location = new System.Drawing.Point(360, 4500);
            this.complexButton185.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton185.Name = "complexButton185";
            this.complexButton185.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton185.Size = new System.Drawing.Size(90, 150);
            this.complexButton185.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton185.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton185.StockForeColor = System.Drawing.Color.White;
            this.complexButton185.StockHeight = 14;
            this.complexButton185.StockQuantity = "- - -";
            this.complexButton185.StockVisible = true;
            this.complexButton185.TabIndex = 184;
            this.complexButton185.Visible = false;
            this.complexButton185.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton186
            // 
            this.complexButton186.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton186.ButtonHeight = 150;
            this.complexButton186.ButtonImage = null;
            this.complexButton186.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton186.ButtonWidth = 90;
            this.complexButton186.ImageColor = System.Drawing.Color.White;
            this.complexButton186.ImageHeight = 80;
            this.complexButton186.ImageVisible = true;
            this.complexButton186.LabelColor = System.Drawing.Color.Gray;
            this.complexButton186.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton186.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton186.LabelHeight = 52;
            this.complexButton186.LabelText = "";
            this.complexButton186.LabelVisible = true;
            this.complexButton186.Location = new System.Drawing.Point(450, 4500);
            this.complexButton186.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton186.Name = "complexButton186";
            this.complexButton186.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton186.Size = new System.Drawing.Size(90, 150);
            this.complexButton186.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton186.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton186.StockForeColor = System.Drawing.Color.White;
            this.complexButton186.StockHeight = 14;
            this.complexButton186.StockQuantity = "- - -";
            this.complexButton186.StockVisible = true;
            this.complexButton186.TabIndex = 185;
            this.complexButton186.Visible = false;
            this.complexButton186.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton187
            // 
            this.complexButton187.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton187.ButtonHeight = 150;
            this.complexButton187.ButtonImage = null;
            this.complexButton187.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton187.ButtonWidth = 90;
            this.complexButton187.ImageColor = System.Drawing.Color.White;
            this.complexButton187.ImageHeight = 80;
            this.complexButton187.ImageVisible = true;
            this.complexButton187.LabelColor = System.Drawing.Color.Gray;
            this.complexButton187.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton187.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton187.LabelHeight = 52;
            this.complexButton187.LabelText = "";
            this.complexButton187.LabelVisible = true;
            this.complexButton187.Location = new System.Drawing.Point(0, 4650);
            this.complexButton187.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton187.Name = "complexButton187";
            this.complexButton187.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton187.Size = new System.Drawing.Size(90, 150);
            this.complexButton187.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton187.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton187.StockForeColor = System.Drawing.Color.White;
            this.complexButton187.StockHeight = 14;
            this.complexButton187.StockQuantity = "- - -";
            this.complexButton187.StockVisible = true;
            this.complexButton187.TabIndex = 186;
            this.complexButton187.Visible = false;
            this.complexButton187.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton188
            // 
            this.complexButton188.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton188.ButtonHeight = 150;
            this.complexButton188.ButtonImage = null;
            this.complexButton188.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton188.ButtonWidth = 90;
            this.complexButton188.ImageColor = System.Drawing.Color.White;
            this.complexButton188.ImageHeight = 80;
            this.complexButton188.ImageVisible = true;
            this.complexButton188.LabelColor = System.Drawing.Color.Gray;
            this.complexButton188.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton188.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton188.LabelHeight = 52;
            this.complexButton188.LabelText = "";
            this.complexButton188.LabelVisible = true;
            this.complexButton188.Location = new System.Drawing.Point(90, 4650);
            this.complexButton188.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton188.Name = "complexButton188";
            this.complexButton188.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton188.Size = new System.Drawing.Size(90, 150);
            this.complexButton188.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton188.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton188.StockForeColor = System.Drawing.Color.White;
            this.complexButton188.StockHeight = 14;
            this.complexButton188.StockQuantity = "- - -";
            this.complexButton188.StockVisible = true;
            this.complexButton188.TabIndex = 187;
            this.complexButton188.Visible = false;
            this.complexButton188.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton189
            // 
            this.complexButton189.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton189.ButtonHeight = 150;
            this.complexButton189.ButtonImage = null;
            this.complexButton189.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton189.ButtonWidth = 90;
            this.complexButton189.ImageColor = System.Drawing.Color.White;
            this.complexButton189.ImageHeight = 80;
            this.complexButton189.ImageVisible = true;
            this.complexButton189.LabelColor = System.Drawing.Color.Gray;
            this.complexButton189.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton189.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton189.LabelHeight = 52;
            this.complexButton189.LabelText = "";
            this.complexButton189.LabelVisible = true;
            this.complexButton189.Location = new System.Drawing.Point(180, 4650);
            this.complexButton189.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton189.Name = "complexButton189";
            this.complexButton189.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton189.Size = new System.Drawing.Size(90, 150);
            this.complexButton189.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton189.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton189.StockForeColor = System.Drawing.Color.White;
            this.complexButton189.StockHeight = 14;
            this.complexButton189.StockQuantity = "- - -";
            this.complexButton189.StockVisible = true;
            this.complexButton189.TabIndex = 188;
            this.complexButton189.Visible = false;
            this.complexButton189.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton190
            // 
            this.complexButton190.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton190.ButtonHeight = 150;
            this.complexButton190.ButtonImage = null;
            this.complexButton190.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton190.ButtonWidth = 90;
            this.complexButton190.ImageColor = System.Drawing.Color.White;
            this.complexButton190.ImageHeight = 80;
            this.complexButton190.ImageVisible = true;
            this.complexButton190.LabelColor = System.Drawing.Color.Gray;
            this.complexButton190.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton190.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton190.LabelHeight = 52;
            this.complexButton190.LabelText = "";
            this.complexButton190.LabelVisible = true;
            this.complexButton190.Location = new System.Drawing.Point(270, 4650);
            this.complexButton190.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton190.Name = "complexButton190";
            this.complexButton190.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton190.Size = new System.Drawing.Size(90, 150);
            this.complexButton190.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton190.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton190.StockForeColor = System.Drawing.Color.White;
            this.complexButton190.StockHeight = 14;
            this.complexButton190.StockQuantity = "- - -";
            this.complexButton190.StockVisible = true;
            this.complexButton190.TabIndex = 189;
            this.complexButton190.Visible = false;
            this.complexButton190.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton191
            // 
            this.complexButton191.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton191.ButtonHeight = 150;
            this.complexButton191.ButtonImage = null;
            this.complexButton191.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton191.ButtonWidth = 90;
            this.complexButton191.ImageColor = System.Drawing.Color.White;
            this.complexButton191.ImageHeight = 80;
            this.complexButton191.ImageVisible = true;
            this.complexButton191.LabelColor = System.Drawing.Color.Gray;
            this.complexButton191.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton191.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton191.LabelHeight = 52;
            this.complexButton191.LabelText = "";
            this.complexButton191.LabelVisible = true;
            this.complexButton191.Location = new System.Drawing.Point(360, 4650);
            this.complexButton191.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton191.Name = "complexButton191";
            this.complexButton191.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton191.Size = new System.Drawing.Size(90, 150);
            this.complexButton191.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton191.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton191.StockForeColor = System.Drawing.Color.White;
            this.complexButton191.StockHeight = 14;
            this.complexButton191.StockQuantity = "- - -";
            this.complexButton191.StockVisible = true;
            this.complexButton191.TabIndex = 190;
            this.complexButton191.Visible = false;
            this.complexButton191.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton192
            // 
            this.complexButton192.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton192.ButtonHeight = 150;
            this.complexButton192.ButtonImage = null;
            this.complexButton192.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton192.ButtonWidth = 90;
            this.complexButton192.ImageColor = System.Drawing.Color.White;
            this.complexButton192.ImageHeight = 80;
            this.complexButton192.ImageVisible = true;
            this.complexButton192.LabelColor = System.Drawing.Color.Gray;
            this.complexButton192.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton192.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton192.LabelHeight = 52;
            this.complexButton192.LabelText = "";
            this.complexButton192.LabelVisible = true;
            this.complexButton192.Location = new System.Drawing.Point(450, 4650);
            this.complexButton192.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton192.Name = "complexButton192";
            this.complexButton192.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton192.Size = new System.Drawing.Size(90, 150);
            this.complexButton192.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton192.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton192.StockForeColor = System.Drawing.Color.White;
            this.complexButton192.StockHeight = 14;
            this.complexButton192.StockQuantity = "- - -";
            this.complexButton192.StockVisible = true;
            this.complexButton192.TabIndex = 191;
            this.complexButton192.Visible = false;
            this.complexButton192.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton193
            // 
            this.complexButton193.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton193.ButtonHeight = 150;
            this.complexButton193.ButtonImage = null;
            this.complexButton193.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton193.ButtonWidth = 90;
            this.complexButton193.ImageColor = System.Drawing.Color.White;
            this.complexButton193.ImageHeight = 80;
            this.complexButton193.ImageVisible = true;
            this.complexButton193.LabelColor = System.Drawing.Color.Gray;
            this.complexButton193.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton193.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton193.LabelHeight = 52;
            this.complexButton193.LabelText = "";
            this.complexButton193.LabelVisible = true;
            this.complexButton193.Location = new System.Drawing.Point(0, 4800);
            this.complexButton193.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton193.Name = "complexButton193";
            this.complexButton193.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton193.Size = new System.Drawing.Size(90, 150);
            this.complexButton193.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton193.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton193.StockForeColor = System.Drawing.Color.White;
            this.complexButton193.StockHeight = 14;
            this.complexButton193.StockQuantity = "- - -";
            this.complexButton193.StockVisible = true;
            this.complexButton193.TabIndex = 192;
            this.complexButton193.Visible = false;
            this.complexButton193.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton194
            // 
            this.complexButton194.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton194.ButtonHeight = 150;
            this.complexButton194.ButtonImage = null;
            this.complexButton194.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton194.ButtonWidth = 90;
            this.complexButton194.ImageColor = System.Drawing.Color.White;
            this.complexButton194.ImageHeight = 80;
            this.complexButton194.ImageVisible = true;
            this.complexButton194.LabelColor = System.Drawing.Color.Gray;
            this.complexButton194.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton194.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton194.LabelHeight = 52;
            this.complexButton194.LabelText = "";
            this.complexButton194.LabelVisible = true;
            this.complexButton194.Location = new System.Drawing.Point(90, 4800);
            this.complexButton194.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton194.Name = "complexButton194";
            this.complexButton194.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton194.Size = new System.Drawing.Size(90, 150);
            this.complexButton194.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton194.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton194.StockForeColor = System.Drawing.Color.White;
            this.complexButton194.StockHeight = 14;
            this.complexButton194.StockQuantity = "- - -";
            this.complexButton194.StockVisible = true;
            this.complexButton194.TabIndex = 193;
            this.complexButton194.Visible = false;
            this.complexButton194.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton195
            // 
            this.complexButton195.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton195.ButtonHeight = 150;
            this.complexButton195.ButtonImage = null;
            this.complexButton195.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton195.ButtonWidth = 90;
            this.complexButton195.ImageColor = System.Drawing.Color.White;
            this.complexButton195.ImageHeight = 80;
            this.complexButton195.ImageVisible = true;
            this.complexButton195.LabelColor = System.Drawing.Color.Gray;
            this.complexButton195.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton195.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton195.LabelHeight = 52;
            this.complexButton195.LabelText = "";
            this.complexButton195.LabelVisible = true;
            this.complexButton195.Location = new System.Drawing.Point(180, 4800);
            this.complexButton195.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton195.Name = "complexButton195";
            this.complexButton195.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton195.Size = new System.Drawing.Size(90, 150);
            this.complexButton195.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton195.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton195.StockForeColor = System.Drawing.Color.White;
            this.complexButton195.StockHeight = 14;
            this.complexButton195.StockQuantity = "- - -";
            this.complexButton195.StockVisible = true;
            this.complexButton195.TabIndex = 194;
            this.complexButton195.Visible = false;
            this.complexButton195.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton196
            // 
            this.complexButton196.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton196.ButtonHeight = 150;
            this.complexButton196.ButtonImage = null;
            this.complexButton196.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton196.ButtonWidth = 90;
            this.complexButton196.ImageColor = System.Drawing.Color.White;
            this.complexButton196.ImageHeight = 80;
            this.complexButton196.ImageVisible = true;
            this.complexButton196.LabelColor = System.Drawing.Color.Gray;
            this.complexButton196.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton196.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton196.LabelHeight = 52;
            this.complexButton196.LabelText = "";
            this.complexButton196.LabelVisible = true;
            this.complexButton196.Location = new System.Drawing.Point(270, 4800);
            this.complexButton196.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton196.Name = "complexButton196";
            this.complexButton196.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton196.Size = new System.Drawing.Size(90, 150);
            this.complexButton196.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton196.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton196.StockForeColor = System.Drawing.Color.White;
            this.complexButton196.StockHeight = 14;
            this.complexButton196.StockQuantity = "- - -";
            this.complexButton196.StockVisible = true;
            this.complexButton196.TabIndex = 195;
            this.complexButton196.Visible = false;
            this.complexButton196.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton197
            // 
            this.complexButton197.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton197.ButtonHeight = 150;
            this.complexButton197.ButtonImage = null;
            this.complexButton197.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton197.ButtonWidth = 90;
            this.complexButton197.ImageColor = System.Drawing.Color.White;
            this.complexButton197.ImageHeight = 80;
            this.complexButton197.ImageVisible = true;
            this.complexButton197.LabelColor = System.Drawing.Color.Gray;
            this.complexButton197.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton197.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton197.LabelHeight = 52;
            this.complexButton197.LabelText = "";
            this.complexButton197.LabelVisible = true;
            this.complexButton197.Location = new System.Drawing.Point(360, 4800);
            this.complexButton197.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton197.Name = "complexButton197";
            this.complexButton197.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton197.Size = new System.Drawing.Size(90, 150);
            this.complexButton197.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton197.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton197.StockForeColor = System.Drawing.Color.White;
            this.complexButton197.StockHeight = 14;
            this.complexButton197.StockQuantity = "- - -";
            this.complexButton197.StockVisible = true;
            this.complexButton197.TabIndex = 196;
            this.complexButton197.Visible = false;
            this.complexButton197.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton198
            // 
            this.complexButton198.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton198.ButtonHeight = 150;
            this.complexButton198.ButtonImage = null;
            this.complexButton198.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton198.ButtonWidth = 90;
            this.complexButton198.ImageColor = System.Drawing.Color.White;
            this.complexButton198.ImageHeight = 80;
            this.complexButton198.ImageVisible = true;
            this.complexButton198.LabelColor = System.Drawing.Color.Gray;
            this.complexButton198.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton198.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton198.LabelHeight = 52;
            this.complexButton198.LabelText = "";
            this.complexButton198.LabelVisible = true;
            this.complexButton198.Location = new System.Drawing.Point(450, 4800);
            this.complexButton198.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton198.Name = "complexButton198";
            this.complexButton198.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton198.Size = new System.Drawing.Size(90, 150);
            this.complexButton198.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton198.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton198.StockForeColor = System.Drawing.Color.White;
            this.complexButton198.StockHeight = 14;
            this.complexButton198.StockQuantity = "- - -";
            this.complexButton198.StockVisible = true;
            this.complexButton198.TabIndex = 197;
            this.complexButton198.Visible = false;
            this.complexButton198.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton199
            // 
            this.complexButton199.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton199.ButtonHeight = 150;
            this.complexButton199.ButtonImage = null;
            this.complexButton199.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton199.ButtonWidth = 90;
            this.complexButton199.ImageColor = System.Drawing.Color.White;
            this.complexButton199.ImageHeight = 80;
            this.complexButton199.ImageVisible = true;
            this.complexButton199.LabelColor = System.Drawing.Color.Gray;
            this.complexButton199.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton199.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton199.LabelHeight = 52;
            this.complexButton199.LabelText = "";
            this.complexButton199.LabelVisible = true;
            this.complexButton199.Location = new System.Drawing.Point(0, 4950);
            this.complexButton199.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton199.Name = "complexButton199";
            this.complexButton199.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton199.Size = new System.Drawing.Size(90, 150);
            this.complexButton199.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton199.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton199.StockForeColor = System.Drawing.Color.White;
            this.complexButton199.StockHeight = 14;
            this.complexButton199.StockQuantity = "- - -";
            this.complexButton199.StockVisible = true;
            this.complexButton199.TabIndex = 198;
            this.complexButton199.Visible = false;
            this.complexButton199.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton200
            // 
            this.complexButton200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton200.ButtonHeight = 150;
            this.complexButton200.ButtonImage = null;
            this.complexButton200.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton200.ButtonWidth = 90;
            this.complexButton200.ImageColor = System.Drawing.Color.White;
            this.complexButton200.ImageHeight = 80;
            this.complexButton200.ImageVisible = true;
            this.complexButton200.LabelColor = System.Drawing.Color.Gray;
            this.complexButton200.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton200.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton200.LabelHeight = 52;
            this.complexButton200.LabelText = "";
            this.complexButton200.LabelVisible = true;
            this.complexButton200.Location = new System.Drawing.Point(90, 4950);
            this.complexButton200.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton200.Name = "complexButton200";
            this.complexButton200.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton200.Size = new System.Drawing.Size(90, 150);
            this.complexButton200.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton200.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton200.StockForeColor = System.Drawing.Color.White;
            this.complexButton200.StockHeight = 14;
            this.complexButton200.StockQuantity = "- - -";
            this.complexButton200.StockVisible = true;
            this.complexButton200.TabIndex = 199;
            this.complexButton200.Visible = false;
            this.complexButton200.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton201
            // 
            this.complexButton201.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton201.ButtonHeight = 150;
            this.complexButton201.ButtonImage = null;
            this.complexButton201.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton201.ButtonWidth = 90;
            this.complexButton201.ImageColor = System.Drawing.Color.White;
            this.complexButton201.ImageHeight = 80;
            this.complexButton201.ImageVisible = true;
            this.complexButton201.LabelColor = System.Drawing.Color.Gray;
            this.complexButton201.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton201.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton201.LabelHeight = 52;
            this.complexButton201.LabelText = "";
            this.complexButton201.LabelVisible = true;
            this.complexButton201.Location = new System.Drawing.Point(180, 4950);
            this.complexButton201.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton201.Name = "complexButton201";
            this.complexButton201.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton201.Size = new System.Drawing.Size(90, 150);
            this.complexButton201.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton201.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton201.StockForeColor = System.Drawing.Color.White;
            this.complexButton201.StockHeight = 14;
            this.complexButton201.StockQuantity = "- - -";
            this.complexButton201.StockVisible = true;
            this.complexButton201.TabIndex = 200;
            this.complexButton201.Visible = false;
            this.complexButton201.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton202
            // 
            this.complexButton202.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton202.ButtonHeight = 150;
            this.complexButton202.ButtonImage = null;
            this.complexButton202.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton202.ButtonWidth = 90;
            this.complexButton202.ImageColor = System.Drawing.Color.White;
            this.complexButton202.ImageHeight = 80;
            this.complexButton202.ImageVisible = true;
            this.complexButton202.LabelColor = System.Drawing.Color.Gray;
            this.complexButton202.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton202.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton202.LabelHeight = 52;
            this.complexButton202.LabelText = "";
            this.complexButton202.LabelVisible = true;
            this.complexButton202.Location = new System.Drawing.Point(270, 4950);
            this.complexButton202.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton202.Name = "complexButton202";
            this.complexButton202.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton202.Size = new System.Drawing.Size(90, 150);
            this.complexButton202.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton202.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton202.StockForeColor = System.Drawing.Color.White;
            this.complexButton202.StockHeight = 14;
            this.complexButton202.StockQuantity = "- - -";
            this.complexButton202.StockVisible = true;
            this.complexButton202.TabIndex = 201;
            this.complexButton202.Visible = false;
            this.complexButton202.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton203
            // 
            this.complexButton203.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton203.ButtonHeight = 150;
            this.complexButton203.ButtonImage = null;
            this.complexButton203.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton203.ButtonWidth = 90;
            this.complexButton203.ImageColor = System.Drawing.Color.White;
            this.complexButton203.ImageHeight = 80;
            this.complexButton203.ImageVisible = true;
            this.complexButton203.LabelColor = System.Drawing.Color.Gray;
            this.complexButton203.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton203.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton203.LabelHeight = 52;
            this.complexButton203.LabelText = "";
            this.complexButton203.LabelVisible = true;
            this.complexButton203.Location = new System.Drawing.Point(360, 4950);
            this.complexButton203.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton203.Name = "complexButton203";
            this.complexButton203.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton203.Size = new System.Drawing.Size(90, 150);
            this.complexButton203.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton203.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton203.StockForeColor = System.Drawing.Color.White;
            this.complexButton203.StockHeight = 14;
            this.complexButton203.StockQuantity = "- - -";
            this.complexButton203.StockVisible = true;
            this.complexButton203.TabIndex = 202;
            this.complexButton203.Visible = false;
            this.complexButton203.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton204
            // 
            this.complexButton204.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton204.ButtonHeight = 150;
            this.complexButton204.ButtonImage = null;
            this.complexButton204.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton204.ButtonWidth = 90;
            this.complexButton204.ImageColor = System.Drawing.Color.White;
            this.complexButton204.ImageHeight = 80;
            this.complexButton204.ImageVisible = true;
            this.complexButton204.LabelColor = System.Drawing.Color.Gray;
            this.complexButton204.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton204.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton204.LabelHeight = 52;
            this.complexButton204.LabelText = "";
            this.complexButton204.LabelVisible = true;
            this.complexButton204.Location = new System.Drawing.Point(450, 4950);
            this.complexButton204.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton204.Name = "complexButton204";
            this.complexButton204.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton204.Size = new System.Drawing.Size(90, 150);
            this.complexButton204.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton204.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton204.StockForeColor = System.Drawing.Color.White;
            this.complexButton204.StockHeight = 14;
            this.complexButton204.StockQuantity = "- - -";
            this.complexButton204.StockVisible = true;
            this.complexButton204.TabIndex = 203;
            this.complexButton204.Visible = false;
            this.complexButton204.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton205
            // 
            this.complexButton205.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton205.ButtonHeight = 150;
            this.complexButton205.ButtonImage = null;
            this.complexButton205.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton205.ButtonWidth = 90;
            this.complexButton205.ImageColor = System.Drawing.Color.White;
            this.complexButton205.ImageHeight = 80;
            this.complexButton205.ImageVisible = true;
            this.complexButton205.LabelColor = System.Drawing.Color.Gray;
            this.complexButton205.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton205.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton205.LabelHeight = 52;
            this.complexButton205.LabelText = "";
            this.complexButton205.LabelVisible = true;
            this.complexButton205.Location = new System.Drawing.Point(0, 5100);
            this.complexButton205.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton205.Name = "complexButton205";
            this.complexButton205.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton205.Size = new System.Drawing.Size(90, 150);
            this.complexButton205.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton205.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton205.StockForeColor = System.Drawing.Color.White;
            this.complexButton205.StockHeight = 14;
            this.complexButton205.StockQuantity = "- - -";
            this.complexButton205.StockVisible = true;
            this.complexButton205.TabIndex = 204;
            this.complexButton205.Visible = false;
            this.complexButton205.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton206
            // 
            this.complexButton206.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton206.ButtonHeight = 150;
            this.complexButton206.ButtonImage = null;
            this.complexButton206.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton206.ButtonWidth = 90;
            this.complexButton206.ImageColor = System.Drawing.Color.White;
            this.complexButton206.ImageHeight = 80;
            this.complexButton206.ImageVisible = true;
            this.complexButton206.LabelColor = System.Drawing.Color.Gray;
            this.complexButton206.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton206.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton206.LabelHeight = 52;
            this.complexButton206.LabelText = "";
            this.complexButton206.LabelVisible = true;
            this.complexButton206.Location = new System.Drawing.Point(90, 5100);
            this.complexButton206.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton206.Name = "complexButton206";
            this.complexButton206.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton206.Size = new System.Drawing.Size(90, 150);
            this.complexButton206.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton206.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton206.StockForeColor = System.Drawing.Color.White;
            this.complexButton206.StockHeight = 14;
            this.complexButton206.StockQuantity = "- - -";
            this.complexButton206.StockVisible = true;
            this.complexButton206.TabIndex = 205;
            this.complexButton206.Visible = false;
            this.complexButton206.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton207
            // 
            this.complexButton207.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton207.ButtonHeight = 150;
            this.complexButton207.ButtonImage = null;
            this.complexButton207.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton207.ButtonWidth = 90;
            this.complexButton207.ImageColor = System.Drawing.Color.White;
            this.complexButton207.ImageHeight = 80;
            this.complexButton207.ImageVisible = true;
            this.complexButton207.LabelColor = System.Drawing.Color.Gray;
            this.complexButton207.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton207.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton207.LabelHeight = 52;
            this.complexButton207.LabelText = "";
            this.complexButton207.LabelVisible = true;
            this.complexButton207.Location = new System.Drawing.Point(180, 5100);
            this.complexButton207.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton207.Name = "complexButton207";
            this.complexButton207.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton207.Size = new System.Drawing.Size(90, 150);
            this.complexButton207.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton207.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton207.StockForeColor = System.Drawing.Color.White;
            this.complexButton207.StockHeight = 14;
            this.complexButton207.StockQuantity = "- - -";
            this.complexButton207.StockVisible = true;
            this.complexButton207.TabIndex = 206;
            this.complexButton207.Visible = false;
            this.complexButton207.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton208
            // 
            this.complexButton208.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton208.ButtonHeight = 150;
            this.complexButton208.ButtonImage = null;
            this.complexButton208.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton208.ButtonWidth = 90;
            this.complexButton208.ImageColor = System.Drawing.Color.White;
            this.complexButton208.ImageHeight = 80;
            this.complexButton208.ImageVisible = true;
            this.complexButton208.LabelColor = System.Drawing.Color.Gray;
            this.complexButton208.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton208.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton208.LabelHeight = 52;
            this.complexButton208.LabelText = "";
            this.complexButton208.LabelVisible = true;
            this.complexButton208.Location = new System.Drawing.Point(270, 5100);
            this.complexButton208.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton208.Name = "complexButton208";
            this.complexButton208.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton208.Size = new System.Drawing.Size(90, 150);
            this.complexButton208.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton208.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton208.StockForeColor = System.Drawing.Color.White;
            this.complexButton208.StockHeight = 14;
            this.complexButton208.StockQuantity = "- - -";
            this.complexButton208.StockVisible = true;
            this.complexButton208.TabIndex = 207;
            this.complexButton208.Visible = false;
            this.complexButton208.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton209
            // 
            this.complexButton209.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton209.ButtonHeight = 150;
            this.complexButton209.ButtonImage = null;
            this.complexButton209.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton209.ButtonWidth = 90;
            this.complexButton209.ImageColor = System.Drawing.Color.White;
            this.complexButton209.ImageHeight = 80;
            this.complexButton209.ImageVisible = true;
            this.complexButton209.LabelColor = System.Drawing.Color.Gray;
            this.complexButton209.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton209.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton209.LabelHeight = 52;
            this.complexButton209.LabelText = "";
            this.complexButton209.LabelVisible = true;
            this.complexButton209.Location = new System.Drawing.Point(360, 5100);
            this.complexButton209.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton209.Name = "complexButton209";
            this.complexButton209.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton209.Size = new System.Drawing.Size(90, 150);
            this.complexButton209.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton209.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton209.StockForeColor = System.Drawing.Color.White;
            this.complexButton209.StockHeight = 14;
            this.complexButton209.StockQuantity = "- - -";
            this.complexButton209.StockVisible = true;
            this.complexButton209.TabIndex = 208;
            this.complexButton209.Visible = false;
            this.complexButton209.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // pnlDatos
            // 
            this.pnlDatos.Controls.Add(this.btnMostrarAgotados);
            this.pnlDatos.Controls.Add(this.btnOcultarStock);
            this.pnlDatos.Controls.Add(this.lblProductos);
            this.pnlDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDatos.Location = new System.Drawing.Point(0, 0);
            this.pnlDatos.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDatos.Name = "pnlDatos";
            this.pnlDatos.Size = new System.Drawing.Size(548, 25);
            this.pnlDatos.TabIndex = 5;
            // 
            // btnMostrarAgotados
            // 
            this.btnMostrarAgotados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMostrarAgotados.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnMostrarAgotados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMostrarAgotados.Location = new System.Drawing.Point(290, 0);
            this.btnMostrarAgotados.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnMostrarAgotados.Name = "btnMostrarAgotados";
            this.btnMostrarAgotados.Size = new System.Drawing.Size(143, 25);
            this.btnMostrarAgotados.TabIndex = 7;
            this.btnMostrarAgotados.Text = "MOSTRAR AGOTADOS";
            this.btnMostrarAgotados.UseVisualStyleBackColor = true;
            this.btnMostrarAgotados.Click += new System.EventHandler(this.btnMostrarAgotados_Click);
            // 
            // btnOcultarStock
            // 
            this.btnOcultarStock.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOcultarStock.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnOcultarStock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOcultarStock.Location = new System.Drawing.Point(147, 0);
            this.btnOcultarStock.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOcultarStock.Name = "btnOcultarStock";
            this.btnOcultarStock.Size = new System.Drawing.Size(143, 25);
            this.btnOcultarStock.TabIndex = 6;
            this.btnOcultarStock.Text = "OCULTAR STOCK";
            this.btnOcultarStock.UseVisualStyleBackColor = true;
            this.btnOcultarStock.Click += new System.EventHandler(this.btnOcultarStock_Click);
            // 
            // lblProductos
            // 
            this.lblProductos.AutoSize = true;
            this.lblProductos.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblProductos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductos.Location = new System.Drawing.Point(0, 0);
            this.lblProductos.Margin = new System.Windows.Forms.Padding(0, 10, 9, 0);
            this.lblProductos.Name = "lblProductos";
            this.lblProductos.Padding = new System.Windows.Forms.Padding(0, 3, 9, 0);
            this.lblProductos.Size = new System.Drawing.Size(147, 17);
            this.lblProductos.TabIndex = 4;
            this.lblProductos.Text = "TPV_LISTA_PRODUCTOS";
            this.lblProductos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCategorias
            // 
            this.pnlCategorias.Controls.Add(this.tlpCategorias);
            this.pnlCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCategorias.Location = new System.Drawing.Point(0, 0);
            this.pnlCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCategorias.Name = "pnlCategorias";
            this.pnlCategorias.Padding = new System.Windows.Forms.Padding(14, 15, 0, 17);
            this.pnlCategorias.Size = new System.Drawing.Size(562, 172);
            this.pnlCategorias.TabIndex = 3;
            // 
            // tlpCategorias
            // 
            this.tlpCategorias.ColumnCount = 1;
            this.tlpCategorias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCategorias.Controls.Add(this.flpCategorias, 0, 1);
            this.tlpCategorias.Controls.Add(this.pnlNavegaciónCategorias, 0, 0);
            this.tlpCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCategorias.Location = new System.Drawing.Point(14, 15);
            this.tlpCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.tlpCategorias.Name = "tlpCategorias";
            this.tlpCategorias.RowCount = 2;
            this.tlpCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tlpCategorias.Size = new System.Drawing.Size(548, 140);
            this.tlpCategorias.TabIndex = 2;
            // 
            // flpCategorias
            // 
            this.flpCategorias.Controls.Add(this.imageButton28);
            this.flpCategorias.Controls.Add(this.imageButton29);
            this.flpCategorias.Controls.Add(this.imageButton30);
            this.flpCategorias.Controls.Add(this.imageButton1);
            this.flpCategorias.Controls.Add(this.imageButton2);
            this.flpCategorias.Controls.Add(this.imageButton3);
            this.flpCategorias.Controls.Add(this.imageButton4);
            this.flpCategorias.Controls.Add(this.imageButton5);
            this.flpCategorias.Controls.Add(this.imageButton6);
            this.flpCategorias.Controls.Add(this.imageButton7);
            this.flpCategorias.Controls.Add(this.imageButton8);
            this.flpCategorias.Controls.Add(this.imageButton9);
            this.flpCategorias.Controls.Add(this.imageButton10);
            this.flpCategorias.Controls.Add(this.imageButton11);
            this.flpCategorias.Controls.Add(this.imageButton12);
            this.flpCategorias.Controls.Add(this.imageButton13);
            this.flpCategorias.Controls.Add(this.imageButton14);
        }

        #endregion
    }
}
