namespace ValvaVan.View.Tpv
{
    partial class frmCydeNixTableta
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.complexButton18.Name = "complexButton18";
            this.complexButton18.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton18.Size = new System.Drawing.Size(90, 150);
            this.complexButton18.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton18.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton18.StockForeColor = System.Drawing.Color.White;
            this.complexButton18.StockHeight = 14;
            this.complexButton18.StockQuantity = "- - -";
            this.complexButton18.StockVisible = true;
            this.complexButton18.TabIndex = 17;
            this.complexButton18.Visible = false;
            this.complexButton18.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton19
            // 
            this.complexButton19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton19.ButtonHeight = 150;
            this.complexButton19.ButtonImage = null;
            this.complexButton19.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton19.ButtonWidth = 90;
            this.complexButton19.ImageColor = System.Drawing.Color.White;
            this.complexButton19.ImageHeight = 80;
            this.complexButton19.ImageVisible = true;
            this.complexButton19.LabelColor = System.Drawing.Color.Gray;
            this.complexButton19.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton19.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton19.LabelHeight = 52;
            this.complexButton19.LabelText = "";
            this.complexButton19.LabelVisible = true;
            this.complexButton19.Location = new System.Drawing.Point(0, 450);
            this.complexButton19.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton19.Name = "complexButton19";
            this.complexButton19.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton19.Size = new System.Drawing.Size(90, 150);
            this.complexButton19.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton19.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton19.StockForeColor = System.Drawing.Color.White;
            this.complexButton19.StockHeight = 14;
            this.complexButton19.StockQuantity = "- - -";
            this.complexButton19.StockVisible = true;
            this.complexButton19.TabIndex = 18;
            this.complexButton19.Visible = false;
            this.complexButton19.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton20
            // 
            this.complexButton20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton20.ButtonHeight = 150;
            this.complexButton20.ButtonImage = null;
            this.complexButton20.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton20.ButtonWidth = 90;
            this.complexButton20.ImageColor = System.Drawing.Color.White;
            this.complexButton20.ImageHeight = 80;
            this.complexButton20.ImageVisible = true;
            this.complexButton20.LabelColor = System.Drawing.Color.Gray;
            this.complexButton20.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton20.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton20.LabelHeight = 52;
            this.complexButton20.LabelText = "";
            this.complexButton20.LabelVisible = true;
            this.complexButton20.Location = new System.Drawing.Point(90, 450);
            this.complexButton20.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton20.Name = "complexButton20";
            this.complexButton20.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton20.Size = new System.Drawing.Size(90, 150);
            this.complexButton20.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton20.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton20.StockForeColor = System.Drawing.Color.White;
            this.complexButton20.StockHeight = 14;
            this.complexButton20.StockQuantity = "- - -";
            this.complexButton20.StockVisible = true;
            this.complexButton20.TabIndex = 19;
            this.complexButton20.Visible = false;
            this.complexButton20.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton21
            // 
            this.complexButton21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton21.ButtonHeight = 150;
            this.complexButton21.ButtonImage = null;
            this.complexButton21.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton21.ButtonWidth = 90;
            this.complexButton21.ImageColor = System.Drawing.Color.White;
            this.complexButton21.ImageHeight = 80;
            this.complexButton21.ImageVisible = true;
            this.complexButton21.LabelColor = System.Drawing.Color.Gray;
            this.complexButton21.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton21.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton21.LabelHeight = 52;
            this.complexButton21.LabelText = "";
            this.complexButton21.LabelVisible = true;
            this.complexButton21.Location = new System.Drawing.Point(180, 450);
            this.complexButton21.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton21.Name = "complexButton21";
            this.complexButton21.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton21.Size = new System.Drawing.Size(90, 150);
            this.complexButton21.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton21.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton21.StockForeColor = System.Drawing.Color.White;
            this.complexButton21.StockHeight = 14;
            this.complexButton21.StockQuantity = "- - -";
            this.complexButton21.StockVisible = true;
            this.complexButton21.TabIndex = 20;
            this.complexButton21.Visible = false;
            this.complexButton21.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton22
            // 
            this.complexButton22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton22.ButtonHeight = 150;
            this.complexButton22.ButtonImage = null;
            this.complexButton22.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton22.ButtonWidth = 90;
            this.complexButton22.ImageColor = System.Drawing.Color.White;
            this.complexButton22.ImageHeight = 80;
            this.complexButton22.ImageVisible = true;
            this.complexButton22.LabelColor = System.Drawing.Color.Gray;
            this.complexButton22.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton22.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton22.LabelHeight = 52;
            this.complexButton22.LabelText = "";
            this.complexButton22.LabelVisible = true;
            this.complexButton22.Location = new System.Drawing.Point(270, 450);
            this.complexButton22.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton22.Name = "complexButton22";
            this.complexButton22.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton22.Size = new System.Drawing.Size(90, 150);
            this.complexButton22.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton22.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton22.StockForeColor = System.Drawing.Color.White;
            this.complexButton22.StockHeight = 14;
            this.complexButton22.StockQuantity = "- - -";
            this.complexButton22.StockVisible = true;
            this.complexButton22.TabIndex = 21;
            this.complexButton22.Visible = false;
            this.complexButton22.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton23
            // 
            this.complexButton23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton23.ButtonHeight = 150;
            this.complexButton23.ButtonImage = null;
            this.complexButton23.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton23.ButtonWidth = 90;
            this.complexButton23.ImageColor = System.Drawing.Color.White;
            this.complexButton23.ImageHeight = 80;
            this.complexButton23.ImageVisible = true;
            this.complexButton23.LabelColor = System.Drawing.Color.Gray;
            this.complexButton23.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton23.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton23.LabelHeight = 52;
            this.complexButton23.LabelText = "";
            this.complexButton23.LabelVisible = true;
            this.complexButton23.Location = new System.Drawing.Point(360, 450);
            this.complexButton23.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton23.Name = "complexButton23";
            this.complexButton23.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton23.Size = new System.Drawing.Size(90, 150);
            this.complexButton23.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton23.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton23.StockForeColor = System.Drawing.Color.White;
            this.complexButton23.StockHeight = 14;
            this.complexButton23.StockQuantity = "- - -";
            this.complexButton23.StockVisible = true;
            this.complexButton23.TabIndex = 22;
            this.complexButton23.Visible = false;
            this.complexButton23.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton24
            // 
            this.complexButton24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton24.ButtonHeight = 150;
            this.complexButton24.ButtonImage = null;
            this.complexButton24.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton24.ButtonWidth = 90;
            this.complexButton24.ImageColor = System.Drawing.Color.White;
            this.complexButton24.ImageHeight = 80;
            this.complexButton24.ImageVisible = true;
            this.complexButton24.LabelColor = System.Drawing.Color.Gray;
            this.complexButton24.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton24.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton24.LabelHeight = 52;
            this.complexButton24.LabelText = "";
            this.complexButton24.LabelVisible = true;
            this.complexButton24.Location = new System.Drawing.Point(450, 450);
            this.complexButton24.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton24.Name = "complexButton24";
            this.complexButton24.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton24.Size = new System.Drawing.Size(90, 150);
            this.complexButton24.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton24.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton24.StockForeColor = System.Drawing.Color.White;
            this.complexButton24.StockHeight = 14;
            this.complexButton24.StockQuantity = "- - -";
            this.complexButton24.StockVisible = true;
            this.complexButton24.TabIndex = 23;
            this.complexButton24.Visible = false;
            this.complexButton24.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton25
            // 
            this.complexButton25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton25.ButtonHeight = 150;
            this.complexButton25.ButtonImage = null;
            this.complexButton25.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton25.ButtonWidth = 90;
            this.complexButton25.ImageColor = System.Drawing.Color.White;
            this.complexButton25.ImageHeight = 80;
            this.complexButton25.ImageVisible = true;
            this.complexButton25.LabelColor = System.Drawing.Color.Gray;
            this.complexButton25.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton25.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton25.LabelHeight = 52;
            this.complexButton25.LabelText = "";
            this.complexButton25.LabelVisible = true;
            this.complexButton25.Location = new System.Drawing.Point(0, 600);
            this.complexButton25.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton25.Name = "complexButton25";
            this.complexButton25.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton25.Size = new System.Drawing.Size(90, 150);
            this.complexButton25.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton25.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton25.StockForeColor = System.Drawing.Color.White;
            this.complexButton25.StockHeight = 14;
            this.complexButton25.StockQuantity = "- - -";
            this.complexButton25.StockVisible = true;
            this.complexButton25.TabIndex = 24;
            this.complexButton25.Visible = false;
            this.complexButton25.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton26
            // 
            this.complexButton26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton26.ButtonHeight = 150;
            this.complexButton26.ButtonImage = null;
            this.complexButton26.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton26.ButtonWidth = 90;
            this.complexButton26.ImageColor = System.Drawing.Color.White;
            this.complexButton26.ImageHeight = 80;
            this.complexButton26.ImageVisible = true;
            this.complexButton26.LabelColor = System.Drawing.Color.Gray;
            this.complexButton26.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton26.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton26.LabelHeight = 52;
            this.complexButton26.LabelText = "";
            this.complexButton26.LabelVisible = true;
            this.complexButton26.Location = new System.Drawing.Point(90, 600);
            this.complexButton26.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton26.Name = "complexButton26";
            this.complexButton26.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton26.Size = new System.Drawing.Size(90, 150);
            this.complexButton26.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton26.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton26.StockForeColor = System.Drawing.Color.White;
            this.complexButton26.StockHeight = 14;
            this.complexButton26.StockQuantity = "- - -";
            this.complexButton26.StockVisible = true;
            this.complexButton26.TabIndex = 25;
            this.complexButton26.Visible = false;
            this.complexButton26.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton27
            // 
            this.complexButton27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton27.ButtonHeight = 150;
            this.complexButton27.ButtonImage = null;
            this.complexButton27.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton27.ButtonWidth = 90;
            this.complexButton27.ImageColor = System.Drawing.Color.White;
            this.complexButton27.ImageHeight = 80;
            this.complexButton27.ImageVisible = true;
            this.complexButton27.LabelColor = System.Drawing.Color.Gray;
            this.complexButton27.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton27.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton27.LabelHeight = 52;
            this.complexButton27.LabelText = "";
            this.complexButton27.LabelVisible = true;
            this.complexButton27.Location = new System.Drawing.Point(180, 600);
            this.complexButton27.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton27.Name = "complexButton27";
            this.complexButton27.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton27.Size = new System.Drawing.Size(90, 150);
            this.complexButton27.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton27.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton27.StockForeColor = System.Drawing.Color.White;
            this.complexButton27.StockHeight = 14;
            this.complexButton27.StockQuantity = "- - -";
            this.complexButton27.StockVisible = true;
            this.complexButton27.TabIndex = 26;
            this.complexButton27.Visible = false;
            this.complexButton27.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton28
            // 
            this.complexButton28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton28.ButtonHeight = 150;
            this.complexButton28.ButtonImage = null;
            this.complexButton28.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton28.ButtonWidth = 90;
            this.complexButton28.ImageColor = System.Drawing.Color.White;
            this.complexButton28.ImageHeight = 80;
            this.complexButton28.ImageVisible = true;
            this.complexButton28.LabelColor = System.Drawing.Color.Gray;
            this.complexButton28.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton28.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton28.LabelHeight = 52;
            this.complexButton28.LabelText = "";
            this.complexButton28.LabelVisible = true;
            this.complexButton28.Location = new System.Drawing.Point(270, 600);
            this.complexButton28.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton28.Name = "complexButton28";
            this.complexButton28.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton28.Size = new System.Drawing.Size(90, 150);
            this.complexButton28.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton28.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton28.StockForeColor = System.Drawing.Color.White;
            this.complexButton28.StockHeight = 14;
            this.complexButton28.StockQuantity = "- - -";
            this.complexButton28.StockVisible = true;
            this.complexButton28.TabIndex = 27;
            this.complexButton28.Visible = false;
            this.complexButton28.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton29
            // 
            this.complexButton29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton29.ButtonHeight = 150;
            this.complexButton29.ButtonImage = null;
            this.complexButton29.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton29.ButtonWidth = 90;
            this.complexButton29.ImageColor = System.Drawing.Color.White;
            this.complexButton29.ImageHeight = 80;
            this.complexButton29.ImageVisible = true;
            this.complexButton29.LabelColor = System.Drawing.Color.Gray;
            this.complexButton29.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton29.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton29.LabelHeight = 52;
            this.complexButton29.LabelText = "";
            this.complexButton29.LabelVisible = true;
            this.complexButton29.Location = new System.Drawing.Point(360, 600);
            this.complexButton29.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton29.Name = "complexButton29";
            this.complexButton29.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton29.Size = new System.Drawing.Size(90, 150);
            this.complexButton29.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton29.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton29.StockForeColor = System.Drawing.Color.White;
            this.complexButton29.StockHeight = 14;
            this.complexButton29.StockQuantity = "- - -";
            this.complexButton29.StockVisible = true;
            this.complexButton29.TabIndex = 28;
            this.complexButton29.Visible = false;
            this.complexButton29.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton30
            // 
            this.complexButton30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton30.ButtonHeight = 150;
            this.complexButton30.ButtonImage = null;
            this.complexButton30.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton30.ButtonWidth = 90;
            this.complexButton30.ImageColor = System.Drawing.Color.White;
            this.complexButton30.ImageHeight = 80;
            this.complexButton30.ImageVisible = true;
            this.complexButton30.LabelColor = System.Drawing.Color.Gray;
            this.complexButton30.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton30.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton30.LabelHeight = 52;
            this.complexButton30.LabelText = "";
            this.complexButton30.LabelVisible = true;
            this.complexButton30.Location = new System.Drawing.Point(450, 600);
            this.complexButton30.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton30.Name = "complexButton30";
            this.complexButton30.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton30.Size = new System.Drawing.Size(90, 150);
            this.complexButton30.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton30.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton30.StockForeColor = System.Drawing.Color.White;
            this.complexButton30.StockHeight = 14;
            this.complexButton30.StockQuantity = "- - -";
            this.complexButton30.StockVisible = true;
            this.complexButton30.TabIndex = 29;
            this.complexButton30.Visible = false;
            this.complexButton30.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton31
            // 
            this.complexButton31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton31.ButtonHeight = 150;
            this.complexButton31.ButtonImage = null;
            this.complexButton31.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton31.ButtonWidth = 90;
            this.complexButton31.ImageColor = System.Drawing.Color.White;
            this.complexButton31.ImageHeight = 80;
            this.complexButton31.ImageVisible = true;
            this.complexButton31.LabelColor = System.Drawing.Color.Gray;
            this.complexButton31.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton31.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton31.LabelHeight = 52;
            this.complexButton31.LabelText = "";
            this.complexButton31.LabelVisible = true;
            this.complexButton31.Location = new System.Drawing.Point(0, 750);
            this.complexButton31.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton31.Name = "complexButton31";
            this.complexButton31.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton31.Size = new System.Drawing.Size(90, 150);
            this.complexButton31.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton31.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton31.StockForeColor = System.Drawing.Color.White;
            this.complexButton31.StockHeight = 14;
            this.complexButton31.StockQuantity = "- - -";
            this.complexButton31.StockVisible = true;
            this.complexButton31.TabIndex = 30;
            this.complexButton31.Visible = false;
            this.complexButton31.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton32
            // 
            this.complexButton32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton32.ButtonHeight = 150;
            this.complexButton32.ButtonImage = null;
            this.complexButton32.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton32.ButtonWidth = 90;
            this.complexButton32.ImageColor = System.Drawing.Color.White;
            this.complexButton32.ImageHeight = 80;
            this.complexButton32.ImageVisible = true;
            this.complexButton32.LabelColor = System.Drawing.Color.Gray;
            this.complexButton32.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton32.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton32.LabelHeight = 52;
            this.complexButton32.LabelText = "";
            this.complexButton32.LabelVisible = true;
            this.complexButton32.Location = new System.Drawing.Point(90, 750);
            this.complexButton32.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton32.Name = "complexButton32";
            this.complexButton32.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton32.Size = new System.Drawing.Size(90, 150);
            this.complexButton32.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton32.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton32.StockForeColor = System.Drawing.Color.White;
            this.complexButton32.StockHeight = 14;
            this.complexButton32.StockQuantity = "- - -";
            this.complexButton32.StockVisible = true;
            this.complexButton32.TabIndex = 31;
            this.complexButton32.Visible = false;
            this.complexButton32.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton33
            // 
            this.complexButton33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton33.ButtonHeight = 150;
            this.complexButton33.ButtonImage = null;
            this.complexButton33.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton33.ButtonWidth = 90;
            this.complexButton33.ImageColor = System.Drawing.Color.White;
            this.complexButton33.ImageHeight = 80;
            this.complexButton33.ImageVisible = true;
            this.complexButton33.LabelColor = System.Drawing.Color.Gray;
            this.complexButton33.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton33.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton33.LabelHeight = 52;
            this.complexButton33.LabelText = "";
            this.complexButton33.LabelVisible = true;
            this.complexButton33.Location = new System.Drawing.Point(180, 750);
            this.complexButton33.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton33.Name = "complexButton33";
            this.complexButton33.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton33.Size = new System.Drawing.Size(90, 150);
            this.complexButton33.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton33.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton33.StockForeColor = System.Drawing.Color.White;
            this.complexButton33.StockHeight = 14;
            this.complexButton33.StockQuantity = "- - -";
            this.complexButton33.StockVisible = true;
            this.complexButton33.TabIndex = 32;
            this.complexButton33.Visible = false;
            this.complexButton33.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton34
            // 
            this.complexButton34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton34.ButtonHeight = 150;
            this.complexButton34.ButtonImage = null;
            this.complexButton34.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton34.ButtonWidth = 90;
            this.complexButton34.ImageColor = System.Drawing.Color.White;
            this.complexButton34.ImageHeight = 80;
            this.complexButton34.ImageVisible = true;
            this.complexButton34.LabelColor = System.Drawing.Color.Gray;
            this.complexButton34.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton34.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton34.LabelHeight = 52;
            this.complexButton34.LabelText = "";
            this.complexButton34.LabelVisible = true;
            this.complexButton34.Location = new System.Drawing.Point(270, 750);
            this.complexButton34.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton34.Name = "complexButton34";
            this.complexButton34.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton34.Size = new System.Drawing.Size(90, 150);
            this.complexButton34.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton34.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton34.StockForeColor = System.Drawing.Color.White;
            this.complexButton34.StockHeight = 14;
            this.complexButton34.StockQuantity = "- - -";
            this.complexButton34.StockVisible = true;
            this.complexButton34.TabIndex = 33;
            this.complexButton34.Visible = false;
            this.complexButton34.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton35
            // 
            this.complexButton35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton35.ButtonHeight = 150;
            this.complexButton35.ButtonImage = null;
            this.complexButton35.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton35.ButtonWidth = 90;
            this.complexButton35.ImageColor = System.Drawing.Color.White;
            this.complexButton35.ImageHeight = 80;
            this.complexButton35.ImageVisible = true;
            this.complexButton35.LabelColor = System.Drawing.Color.Gray;
            this.complexButton35.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton35.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton35.LabelHeight = 52;
            this.complexButton35.LabelText = "";
            this.complexButton35.LabelVisible = true;
            this.complexButton35.Location = new System.Drawing.Point(360, 750);
            this.complexButton35.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton35.Name = "complexButton35";
            this.complexButton35.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton35.Size = new System.Drawing.Size(90, 150);
            this.complexButton35.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton35.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton35.StockForeColor = System.Drawing.Color.White;
            this.complexButton35.StockHeight = 14;
            this.complexButton35.StockQuantity = "- - -";
            this.complexButton35.StockVisible = true;
            this.complexButton35.TabIndex = 34;
            this.complexButton35.Visible = false;
            this.complexButton35.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton36
            // 
            this.complexButton36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton36.ButtonHeight = 150;
            this.complexButton36.ButtonImage = null;
            this.complexButton36.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton36.ButtonWidth = 90;
            this.complexButton36.ImageColor = System.Drawing.Color.White;
            this.complexButton36.ImageHeight = 80;
            this.complexButton36.ImageVisible = true;
            this.complexButton36.LabelColor = System.Drawing.Color.Gray;
            this.complexButton36.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton36.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton36.LabelHeight = 52;
            this.complexButton36.LabelText = "";
            this.complexButton36.LabelVisible = true;
            this.complexButton36.Location = new System.Drawing.Point(450, 750);
            this.complexButton36.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton36.Name = "complexButton36";
            this.complexButton36.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton36.Size = new System.Drawing.Size(90, 150);
            this.complexButton36.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton36.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton36.StockForeColor = System.Drawing.Color.White;
            this.complexButton36.StockHeight = 14;
            this.complexButton36.StockQuantity = "- - -";
            this.complexButton36.StockVisible = true;
            this.complexButton36.TabIndex = 35;
            this.complexButton36.Visible = false;
            this.complexButton36.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton37
            // 
            this.complexButton37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton37.ButtonHeight = 150;
            this.complexButton37.ButtonImage = null;
            this.complexButton37.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton37.ButtonWidth = 90;
            this.complexButton37.ImageColor = System.Drawing.Color.White;
            this.complexButton37.ImageHeight = 80;
            this.complexButton37.ImageVisible = true;
            this.complexButton37.LabelColor = System.Drawing.Color.Gray;
            this.complexButton37.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton37.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton37.LabelHeight = 52;
            this.complexButton37.LabelText = "";
            this.complexButton37.LabelVisible = true;
            this.complexButton37.Location = new System.Drawing.Point(0, 900);
            this.complexButton37.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton37.Name = "complexButton37";
            this.complexButton37.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton37.Size = new System.Drawing.Size(90, 150);
            this.complexButton37.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton37.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton37.StockForeColor = System.Drawing.Color.White;
            this.complexButton37.StockHeight = 14;
            this.complexButton37.StockQuantity = "- - -";
            this.complexButton37.StockVisible = true;
            this.complexButton37.TabIndex = 36;
            this.complexButton37.Visible = false;
            this.complexButton37.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton38
            // 
            this.complexButton38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton38.ButtonHeight = 150;
            this.complexButton38.ButtonImage = null;
            this.complexButton38.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton38.ButtonWidth = 90;
            this.complexButton38.ImageColor = System.Drawing.Color.White;
            this.complexButton38.ImageHeight = 80;
            this.complexButton38.ImageVisible = true;
            this.complexButton38.LabelColor = System.Drawing.Color.Gray;
            this.complexButton38.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton38.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton38.LabelHeight = 52;
            this.complexButton38.LabelText = "";
            this.complexButton38.LabelVisible = true;
            this.complexButton38.Location = new System.Drawing.Point(90, 900);
            this.complexButton38.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton38.Name = "complexButton38";
            this.complexButton38.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton38.Size = new System.Drawing.Size(90, 150);
            this.complexButton38.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton38.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton38.StockForeColor = System.Drawing.Color.White;
            this.complexButton38.StockHeight = 14;
            this.complexButton38.StockQuantity = "- - -";
            this.complexButton38.StockVisible = true;
            this.complexButton38.TabIndex = 37;
            this.complexButton38.Visible = false;
            this.complexButton38.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton39
            // 
            this.complexButton39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton39.ButtonHeight = 150;
            this.complexButton39.ButtonImage = null;
            this.complexButton39.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton39.ButtonWidth = 90;
            this.complexButton39.ImageColor = System.Drawing.Color.White;
            this.complexButton39.ImageHeight = 80;
            this.complexButton39.ImageVisible = true;
            this.complexButton39.LabelColor = System.Drawing.Color.Gray;
            this.complexButton39.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton39.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton39.LabelHeight = 52;
            this.complexButton39.LabelText = "";
            this.complexButton39.LabelVisible = true;
            this.complexButton39.Location = new System.Drawing.Point(180, 900);
            this.complexButton39.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton39.Name = "complexButton39";
            this.complexButton39.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton39.Size = new System.Drawing.Size(90, 150);
            this.complexButton39.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton39.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton39.StockForeColor = System.Drawing.Color.White;
            this.complexButton39.StockHeight = 14;
            this.complexButton39.StockQuantity = "- - -";
            this.complexButton39.StockVisible = true;
            this.complexButton39.TabIndex = 38;
            this.complexButton39.Visible = false;
            this.complexButton39.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton40
            // 
            this.complexButton40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton40.ButtonHeight = 150;
            this.complexButton40.ButtonImage = null;
            this.complexButton40.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton40.ButtonWidth = 90;
            this.complexButton40.ImageColor = System.Drawing.Color.White;
            this.complexButton40.ImageHeight = 80;
            this.complexButton40.ImageVisible = true;
            this.complexButton40.LabelColor = System.Drawing.Color.Gray;
            this.complexButton40.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton40.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton40.LabelHeight = 52;
            this.complexButton40.LabelText = "";
            this.complexButton40.LabelVisible = true;
            this.complexButton40.Location = new System.Drawing.Point(270, 900);
            this.complexButton40.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton40.Name = "complexButton40";
            this.complexButton40.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton40.Size = new System.Drawing.Size(90, 150);
            this.complexButton40.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton40.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton40.StockForeColor = System.Drawing.Color.White;
            this.complexButton40.StockHeight = 14;
            this.complexButton40.StockQuantity = "- - -";
            this.complexButton40.StockVisible = true;
            this.complexButton40.TabIndex = 39;
            this.complexButton40.Visible = false;
            this.complexButton40.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton41
            // 
            this.complexButton41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton41.ButtonHeight = 150;
            this.complexButton41.ButtonImage = null;
            this.complexButton41.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton41.ButtonWidth = 90;
            this.complexButton41.ImageColor = System.Drawing.Color.White;
            this.complexButton41.ImageHeight = 80;
            this.complexButton41.ImageVisible = true;
            this.complexButton41.LabelColor = System.Drawing.Color.Gray;
            this.complexButton41.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton41.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton41.LabelHeight = 52;
            this.complexButton41.LabelText = "";
            this.complexButton41.LabelVisible = true;
            this.complexButton41.Location = new System.Drawing.Point(360, 900);
            this.complexButton41.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton41.Name = "complexButton41";
            this.complexButton41.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton41.Size = new System.Drawing.Size(90, 150);
            this.complexButton41.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton41.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton41.StockForeColor = System.Drawing.Color.White;
            this.complexButton41.StockHeight = 14;
            this.complexButton41.StockQuantity = "- - -";
            this.complexButton41.StockVisible = true;
            this.complexButton41.TabIndex = 40;
            this.complexButton41.Visible = false;
            this.complexButton41.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton42
            // 
            this.complexButton42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton42.ButtonHeight = 150;
            this.complexButton42.ButtonImage = null;
            this.complexButton42.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton42.ButtonWidth = 90;
            this.complexButton42.ImageColor = System.Drawing.Color.White;
            this.complexButton42.ImageHeight = 80;
            this.complexButton42.ImageVisible = true;
            this.complexButton42.LabelColor = System.Drawing.Color.Gray;
            this.complexButton42.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton42.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton42.LabelHeight = 52;
            this.complexButton42.LabelText = "";
            this.complexButton42.LabelVisible = true;
            this.complexButton42.Location = new System.Drawing.Point(450, 900);
            this.complexButton42.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton42.Name = "complexButton42";
            this.complexButton42.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton42.Size = new System.Drawing.Size(90, 150);
            this.complexButton42.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton42.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton42.StockForeColor = System.Drawing.Color.White;
            this.complexButton42.StockHeight = 14;
            this.complexButton42.StockQuantity = "- - -";
            this.complexButton42.StockVisible = true;
            this.complexButton42.TabIndex = 41;
            this.complexButton42.Visible = false;
            this.complexButton42.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton43
            // 
            this.complexButton43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton43.ButtonHeight = 150;
            this.complexButton43.ButtonImage = null;
            this.complexButton43.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton43.ButtonWidth = 90;
            this.complexButton43.ImageColor = System.Drawing.Color.White;
            this.complexButton43.ImageHeight = 80;
            this.complexButton43.ImageVisible = true;
            this.complexButton43.LabelColor = System.Drawing.Color.Gray;
            this.complexButton43.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton43.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton43.LabelHeight = 52;
            this.complexButton43.LabelText = "";
            this.complexButton43.LabelVisible = true;
            this.complexButton43.Location = new System.Drawing.Point(0, 1050);
            this.complexButton43.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton43.Name = "complexButton43";
            this.complexButton43.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton43.Size = new System.Drawing.Size(90, 150);
            this.complexButton43.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton43.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton43.StockForeColor = System.Drawing.Color.White;
            this.complexButton43.StockHeight = 14;
            this.complexButton43.StockQuantity = "- - -";
            this.complexButton43.StockVisible = true;
            this.complexButton43.TabIndex = 42;
            this.complexButton43.Visible = false;
            this.complexButton43.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton44
            // 
            this.complexButton44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton44.ButtonHeight = 150;
            this.complexButton44.ButtonImage = null;
            this.complexButton44.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton44.ButtonWidth = 90;
            this.complexButton44.ImageColor = System.Drawing.Color.White;
            this.complexButton44.ImageHeight = 80;
            this.complexButton44.ImageVisible = true;
            this.complexButton44.LabelColor = System.Drawing.Color.Gray;
            this.complexButton44.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton44.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton44.LabelHeight = 52;
            this.complexButton44.LabelText = "";
            this.complexButton44.LabelVisible = true;
            this.complexButton44.Location = new System.Drawing.Point(90, 1050);
            this.complexButton44.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton44.Name = "complexButton44";
            this.complexButton44.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton44.Size = new System.Drawing.Size(90, 150);
            this.complexButton44.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton44.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton44.StockForeColor = System.Drawing.Color.White;
            this.complexButton44.StockHeight = 14;
            this.complexButton44.StockQuantity = "- - -";
            this.complexButton44.StockVisible = true;
            this.complexButton44.TabIndex = 43;
            this.complexButton44.Visible = false;
            this.complexButton44.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton45
            // 
            this.complexButton45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton45.ButtonHeight = 150;
            this.complexButton45.ButtonImage = null;
            this.complexButton45.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton45.ButtonWidth = 90;
            this.complexButton45.ImageColor = System.Drawing.Color.White;
            this.complexButton45.ImageHeight = 80;
            this.complexButton45.ImageVisible = true;
            this.complexButton45.LabelColor = System.Drawing.Color.Gray;
            this.complexButton45.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton45.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton45.LabelHeight = 52;
            this.complexButton45.LabelText = "";
            this.complexButton45.LabelVisible = true;
            this.complexButton45.Location = new System.Drawing.Point(180, 1050);
            this.complexButton45.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton45.Name = "complexButton45";
            this.complexButton45.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton45.Size = new System.Drawing.Size(90, 150);
            this.complexButton45.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton45.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton45.StockForeColor = System.Drawing.Color.White;
            this.complexButton45.StockHeight = 14;
            this.complexButton45.StockQuantity = "- - -";
            this.complexButton45.StockVisible = true;
            this.complexButton45.TabIndex = 44;
            this.complexButton45.Visible = false;
            this.complexButton45.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton46
            // 
            this.complexButton46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton46.ButtonHeight = 150;
            this.complexButton46.ButtonImage = null;
            this.complexButton46.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton46.ButtonWidth = 90;
            this.complexButton46.ImageColor = System.Drawing.Color.White;
            this.complexButton46.ImageHeight = 80;
            this.complexButton46.ImageVisible = true;
            this.complexButton46.LabelColor = System.Drawing.Color.Gray;
            this.complexButton46.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton46.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton46.LabelHeight = 52;
            this.complexButton46.LabelText = "";
            this.complexButton46.LabelVisible = true;
            this.complexButton46.Location = new System.Drawing.Point(270, 1050);
            this.complexButton46.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton46.Name = "complexButton46";
            this.complexButton46.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton46.Size = new System.Drawing.Size(90, 150);
            this.complexButton46.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton46.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton46.StockForeColor = System.Drawing.Color.White;
            this.complexButton46.StockHeight = 14;
            this.complexButton46.StockQuantity = "- - -";
            this.complexButton46.StockVisible = true;
            this.complexButton46.TabIndex = 45;
            this.complexButton46.Visible = false;
            this.complexButton46.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton47
            // 
            this.complexButton47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton47.ButtonHeight = 150;
            this.complexButton47.ButtonImage = null;
            this.complexButton47.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton47.ButtonWidth = 90;
            this.complexButton47.ImageColor = System.Drawing.Color.White;
            this.complexButton47.ImageHeight = 80;
            this.complexButton47.ImageVisible = true;
            this.complexButton47.LabelColor = System.Drawing.Color.Gray;
            this.complexButton47.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton47.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton47.LabelHeight = 52;
            this.complexButton47.LabelText = "";
            this.complexButton47.LabelVisible = true;
            this.complexButton47.Location = new System.Drawing.Point(360, 1050);
            this.complexButton47.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton47.Name = "complexButton47";
            this.complexButton47.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton47.Size = new System.Drawing.Size(90, 150);
            this.complexButton47.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton47.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton47.StockForeColor = System.Drawing.Color.White;
            this.complexButton47.StockHeight = 14;
            this.complexButton47.StockQuantity = "- - -";
            this.complexButton47.StockVisible = true;
            this.complexButton47.TabIndex = 46;
            this.complexButton47.Visible = false;
            this.complexButton47.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton48
            // 
            this.complexButton48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton48.ButtonHeight = 150;
            this.complexButton48.ButtonImage = null;
            this.complexButton48.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton48.ButtonWidth = 90;
            this.complexButton48.ImageColor = System.Drawing.Color.White;
            this.complexButton48.ImageHeight = 80;
            this.complexButton48.ImageVisible = true;
            this.complexButton48.LabelColor = System.Drawing.Color.Gray;
            this.complexButton48.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton48.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton48.LabelHeight = 52;
        }

        #endregion
    }
}
