namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNix : FormBase {
        private void InitializeComponentPart6()
        {
            this.complexButton119.Size = new System.Drawing.Size(90, 150);
            this.complexButton119.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton119.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton119.StockForeColor = System.Drawing.Color.White;
            this.complexButton119.StockHeight = 14;
            this.complexButton119.StockQuantity = "- - -";
            this.complexButton119.StockVisible = true;
            this.complexButton119.TabIndex = 118;
            this.complexButton119.Visible = false;
            this.complexButton119.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton120
            // 
            this.complexButton120.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton120.ButtonHeight = 150;
            this.complexButton120.ButtonImage = null;
            this.complexButton120.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton120.ButtonWidth = 90;
            this.complexButton120.ImageColor = System.Drawing.Color.White;
            this.complexButton120.ImageHeight = 80;
            this.complexButton120.ImageVisible = true;
            this.complexButton120.LabelColor = System.Drawing.Color.Gray;
            this.complexButton120.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton120.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton120.LabelHeight = 52;
            this.complexButton120.LabelText = "";
            this.complexButton120.LabelVisible = true;
            this.complexButton120.Location = new System.Drawing.Point(450, 2850);
            this.complexButton120.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton120.Name = "complexButton120";
            this.complexButton120.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton120.Size = new System.Drawing.Size(90, 150);
            this.complexButton120.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton120.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton120.StockForeColor = System.Drawing.Color.White;
            this.complexButton120.StockHeight = 14;
            this.complexButton120.StockQuantity = "- - -";
            this.complexButton120.StockVisible = true;
            this.complexButton120.TabIndex = 119;
            this.complexButton120.Visible = false;
            this.complexButton120.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton121
            // 
            this.complexButton121.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton121.ButtonHeight = 150;
            this.complexButton121.ButtonImage = null;
            this.complexButton121.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton121.ButtonWidth = 90;
            this.complexButton121.ImageColor = System.Drawing.Color.White;
            this.complexButton121.ImageHeight = 80;
            this.complexButton121.ImageVisible = true;
            this.complexButton121.LabelColor = System.Drawing.Color.Gray;
            this.complexButton121.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton121.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton121.LabelHeight = 52;
            this.complexButton121.LabelText = "";
            this.complexButton121.LabelVisible = true;
            this.complexButton121.Location = new System.Drawing.Point(0, 3000);
            this.complexButton121.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton121.Name = "complexButton121";
            this.complexButton121.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton121.Size = new System.Drawing.Size(90, 150);
            this.complexButton121.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton121.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton121.StockForeColor = System.Drawing.Color.White;
            this.complexButton121.StockHeight = 14;
            this.complexButton121.StockQuantity = "- - -";
            this.complexButton121.StockVisible = true;
            this.complexButton121.TabIndex = 120;
            this.complexButton121.Visible = false;
            this.complexButton121.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton122
            // 
            this.complexButton122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton122.ButtonHeight = 150;
            this.complexButton122.ButtonImage = null;
            this.complexButton122.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton122.ButtonWidth = 90;
            this.complexButton122.ImageColor = System.Drawing.Color.White;
            this.complexButton122.ImageHeight = 80;
            this.complexButton122.ImageVisible = true;
            this.complexButton122.LabelColor = System.Drawing.Color.Gray;
            this.complexButton122.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton122.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton122.LabelHeight = 52;
            this.complexButton122.LabelText = "";
            this.complexButton122.LabelVisible = true;
            this.complexButton122.Location = new System.Drawing.Point(90, 3000);
            this.complexButton122.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton122.Name = "complexButton122";
            this.complexButton122.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton122.Size = new System.Drawing.Size(90, 150);
            this.complexButton122.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton122.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton122.StockForeColor = System.Drawing.Color.White;
            this.complexButton122.StockHeight = 14;
            this.complexButton122.StockQuantity = "- - -";
            this.complexButton122.StockVisible = true;
            this.complexButton122.TabIndex = 121;
            this.complexButton122.Visible = false;
            this.complexButton122.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton123
            // 
            this.complexButton123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton123.ButtonHeight = 150;
            this.complexButton123.ButtonImage = null;
            this.complexButton123.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton123.ButtonWidth = 90;
            this.complexButton123.ImageColor = System.Drawing.Color.White;
            this.complexButton123.ImageHeight = 80;
            this.complexButton123.ImageVisible = true;
            this.complexButton123.LabelColor = System.Drawing.Color.Gray;
            this.complexButton123.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton123.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton123.LabelHeight = 52;
            this.complexButton123.LabelText = "";
            this.complexButton123.LabelVisible = true;
            this.complexButton123.Location = new System.Drawing.Point(180, 3000);
            this.complexButton123.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton123.Name = "complexButton123";
            this.complexButton123.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton123.Size = new System.Drawing.Size(90, 150);
            this.complexButton123.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton123.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton123.StockForeColor = System.Drawing.Color.White;
            this.complexButton123.StockHeight = 14;
            this.complexButton123.StockQuantity = "- - -";
            this.complexButton123.StockVisible = true;
            this.complexButton123.TabIndex = 122;
            this.complexButton123.Visible = false;
            this.complexButton123.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton124
            // 
            this.complexButton124.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton124.ButtonHeight = 150;
            this.complexButton124.ButtonImage = null;
            this.complexButton124.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton124.ButtonWidth = 90;
            this.complexButton124.ImageColor = System.Drawing.Color.White;
            this.complexButton124.ImageHeight = 80;
            this.complexButton124.ImageVisible = true;
            this.complexButton124.LabelColor = System.Drawing.Color.Gray;
            this.complexButton124.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton124.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton124.LabelHeight = 52;
            this.complexButton124.LabelText = "";
            this.complexButton124.LabelVisible = true;
            this.complexButton124.Location = new System.Drawing.Point(270, 3000);
            this.complexButton124.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton124.Name = "complexButton124";
            this.complexButton124.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton124.Size = new System.Drawing.Size(90, 150);
            this.complexButton124.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton124.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton124.StockForeColor = System.Drawing.Color.White;
            this.complexButton124.StockHeight = 14;
            this.complexButton124.StockQuantity = "- - -";
            this.complexButton124.StockVisible = true;
            this.complexButton124.TabIndex = 123;
            this.complexButton124.Visible = false;
            this.complexButton124.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton125
            // 
            this.complexButton125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton125.ButtonHeight = 150;
            this.complexButton125.ButtonImage = null;
            this.complexButton125.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton125.ButtonWidth = 90;
            this.complexButton125.ImageColor = System.Drawing.Color.White;
            this.complexButton125.ImageHeight = 80;
            this.complexButton125.ImageVisible = true;
            this.complexButton125.LabelColor = System.Drawing.Color.Gray;
            this.complexButton125.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton125.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton125.LabelHeight = 52;
            this.complexButton125.LabelText = "";
            this.complexButton125.LabelVisible = true;
            this.complexButton125.Location = new System.Drawing.Point(360, 3000);
            this.complexButton125.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton125.Name = "complexButton125";
            this.complexButton125.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton125.Size = new System.Drawing.Size(90, 150);
            this.complexButton125.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton125.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton125.StockForeColor = System.Drawing.Color.White;
            this.complexButton125.StockHeight = 14;
            this.complexButton125.StockQuantity = "- - -";
            this.complexButton125.StockVisible = true;
            this.complexButton125.TabIndex = 124;
            this.complexButton125.Visible = false;
            this.complexButton125.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton126
            // 
            this.complexButton126.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton126.ButtonHeight = 150;
            this.complexButton126.ButtonImage = null;
            this.complexButton126.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton126.ButtonWidth = 90;
            this.complexButton126.ImageColor = System.Drawing.Color.White;
            this.complexButton126.ImageHeight = 80;
            this.complexButton126.ImageVisible = true;
            this.complexButton126.LabelColor = System.Drawing.Color.Gray;
            this.complexButton126.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton126.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton126.LabelHeight = 52;
            this.complexButton126.LabelText = "";
            this.complexButton126.LabelVisible = true;
            this.complexButton126.Location = new System.Drawing.Point(450, 3000);
            this.complexButton126.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton126.Name = "complexButton126";
            this.complexButton126.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton126.Size = new System.Drawing.Size(90, 150);
            this.complexButton126.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton126.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton126.StockForeColor = System.Drawing.Color.White;
            this.complexButton126.StockHeight = 14;
            this.complexButton126.StockQuantity = "- - -";
            this.complexButton126.StockVisible = true;
            this.complexButton126.TabIndex = 125;
            this.complexButton126.Visible = false;
            this.complexButton126.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton127
            // 
            this.complexButton127.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton127.ButtonHeight = 150;
            this.complexButton127.ButtonImage = null;
            this.complexButton127.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton127.ButtonWidth = 90;
            this.complexButton127.ImageColor = System.Drawing.Color.White;
            this.complexButton127.ImageHeight = 80;
            this.complexButton127.ImageVisible = true;
            this.complexButton127.LabelColor = System.Drawing.Color.Gray;
            this.complexButton127.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton127.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton127.LabelHeight = 52;
            this.complexButton127.LabelText = "";
            this.complexButton127.LabelVisible = true;
            this.complexButton127.Location = new System.Drawing.Point(0, 3150);
            this.complexButton127.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton127.Name = "complexButton127";
            this.complexButton127.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton127.Size = new System.Drawing.Size(90, 150);
            this.complexButton127.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton127.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton127.StockForeColor = System.Drawing.Color.White;
            this.complexButton127.StockHeight = 14;
            this.complexButton127.StockQuantity = "- - -";
            this.complexButton127.StockVisible = true;
            this.complexButton127.TabIndex = 126;
            this.complexButton127.Visible = false;
            this.complexButton127.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton128
            // 
            this.complexButton128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton128.ButtonHeight = 150;
            this.complexButton128.ButtonImage = null;
            this.complexButton128.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton128.ButtonWidth = 90;
            this.complexButton128.ImageColor = System.Drawing.Color.White;
            this.complexButton128.ImageHeight = 80;
            this.complexButton128.ImageVisible = true;
            this.complexButton128.LabelColor = System.Drawing.Color.Gray;
            this.complexButton128.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton128.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton128.LabelHeight = 52;
            this.complexButton128.LabelText = "";
            this.complexButton128.LabelVisible = true;
            this.complexButton128.Location = new System.Drawing.Point(90, 3150);
            this.complexButton128.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton128.Name = "complexButton128";
            this.complexButton128.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton128.Size = new System.Drawing.Size(90, 150);
            this.complexButton128.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton128.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton128.StockForeColor = System.Drawing.Color.White;
            this.complexButton128.StockHeight = 14;
            this.complexButton128.StockQuantity = "- - -";
            this.complexButton128.StockVisible = true;
            this.complexButton128.TabIndex = 127;
            this.complexButton128.Visible = false;
            this.complexButton128.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton129
            // 
            this.complexButton129.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton129.ButtonHeight = 150;
            this.complexButton129.ButtonImage = null;
            this.complexButton129.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton129.ButtonWidth = 90;
            this.complexButton129.ImageColor = System.Drawing.Color.White;
            this.complexButton129.ImageHeight = 80;
            this.complexButton129.ImageVisible = true;
            this.complexButton129.LabelColor = System.Drawing.Color.Gray;
            this.complexButton129.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton129.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton129.LabelHeight = 52;
            this.complexButton129.LabelText = "";
            this.complexButton129.LabelVisible = true;
            this.complexButton129.Location = new System.Drawing.Point(180, 3150);
            this.complexButton129.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton129.Name = "complexButton129";
            this.complexButton129.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton129.Size = new System.Drawing.Size(90, 150);
            this.complexButton129.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton129.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton129.StockForeColor = System.Drawing.Color.White;
            this.complexButton129.StockHeight = 14;
            this.complexButton129.StockQuantity = "- - -";
            this.complexButton129.StockVisible = true;
            this.complexButton129.TabIndex = 128;
            this.complexButton129.Visible = false;
            this.complexButton129.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton130
            // 
            this.complexButton130.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton130.ButtonHeight = 150;
            this.complexButton130.ButtonImage = null;
            this.complexButton130.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton130.ButtonWidth = 90;
            this.complexButton130.ImageColor = System.Drawing.Color.White;
            this.complexButton130.ImageHeight = 80;
            this.complexButton130.ImageVisible = true;
            this.complexButton130.LabelColor = System.Drawing.Color.Gray;
            this.complexButton130.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton130.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton130.LabelHeight = 52;
            this.complexButton130.LabelText = "";
            this.complexButton130.LabelVisible = true;
            this.complexButton130.Location = new System.Drawing.Point(270, 3150);
            this.complexButton130.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton130.Name = "complexButton130";
            this.complexButton130.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton130.Size = new System.Drawing.Size(90, 150);
            this.complexButton130.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton130.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton130.StockForeColor = System.Drawing.Color.White;
            this.complexButton130.StockHeight = 14;
            this.complexButton130.StockQuantity = "- - -";
            this.complexButton130.StockVisible = true;
            this.complexButton130.TabIndex = 129;
            this.complexButton130.Visible = false;
            this.complexButton130.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton131
            // 
            this.complexButton131.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton131.ButtonHeight = 150;
            this.complexButton131.ButtonImage = null;
            this.complexButton131.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton131.ButtonWidth = 90;
            this.complexButton131.ImageColor = System.Drawing.Color.White;
            this.complexButton131.ImageHeight = 80;
            this.complexButton131.ImageVisible = true;
            this.complexButton131.LabelColor = System.Drawing.Color.Gray;
            this.complexButton131.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton131.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton131.LabelHeight = 52;
            this.complexButton131.LabelText = "";
            this.complexButton131.LabelVisible = true;
            this.complexButton131.Location = new System.Drawing.Point(360, 3150);
            this.complexButton131.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton131.Name = "complexButton131";
            this.complexButton131.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton131.Size = new System.Drawing.Size(90, 150);
            this.complexButton131.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton131.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton131.StockForeColor = System.Drawing.Color.White;
            this.complexButton131.StockHeight = 14;
            this.complexButton131.StockQuantity = "- - -";
            this.complexButton131.StockVisible = true;
            this.complexButton131.TabIndex = 130;
            this.complexButton131.Visible = false;
            this.complexButton131.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton132
            // 
            this.complexButton132.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton132.ButtonHeight = 150;
            this.complexButton132.ButtonImage = null;
            this.complexButton132.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton132.ButtonWidth = 90;
            this.complexButton132.ImageColor = System.Drawing.Color.White;
            this.complexButton132.ImageHeight = 80;
            this.complexButton132.ImageVisible = true;
            this.complexButton132.LabelColor = System.Drawing.Color.Gray;
            this.complexButton132.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton132.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton132.LabelHeight = 52;
            this.complexButton132.LabelText = "";
            this.complexButton132.LabelVisible = true;
            this.complexButton132.Location = new System.Drawing.Point(450, 3150);
            this.complexButton132.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton132.Name = "complexButton132";
            this.complexButton132.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton132.Size = new System.Drawing.Size(90, 150);
            this.complexButton132.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton132.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton132.StockForeColor = System.Drawing.Color.White;
            this.complexButton132.StockHeight = 14;
            this.complexButton132.StockQuantity = "- - -";
            this.complexButton132.StockVisible = true;
            this.complexButton132.TabIndex = 131;
            this.complexButton132.Visible = false;
            this.complexButton132.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton133
            // 
            this.complexButton133.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton133.ButtonHeight = 150;
            this.complexButton133.ButtonImage = null;
            this.complexButton133.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton133.ButtonWidth = 90;
            this.complexButton133.ImageColor = System.Drawing.Color.White;
            this.complexButton133.ImageHeight = 80;
            this.complexButton133.ImageVisible = true;
            this.complexButton133.LabelColor = System.Drawing.Color.Gray;
            this.complexButton133.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton133.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton133.LabelHeight = 52;
            this.complexButton133.LabelText = "";
            this.complexButton133.LabelVisible = true;
            this.complexButton133.Location = new System.Drawing.Point(0, 3300);
            this.complexButton133.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton133.Name = "complexButton133";
            this.complexButton133.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton133.Size = new System.Drawing.Size(90, 150);
            this.complexButton133.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton133.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton133.StockForeColor = System.Drawing.Color.White;
            this.complexButton133.StockHeight = 14;
            this.complexButton133.StockQuantity = "- - -";
            this.complexButton133.StockVisible = true;
            this.complexButton133.TabIndex = 132;
            this.complexButton133.Visible = false;
            this.complexButton133.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton134
            // 
            this.complexButton134.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton134.ButtonHeight = 150;
            this.complexButton134.ButtonImage = null;
            this.complexButton134.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton134.ButtonWidth = 90;
            this.complexButton134.ImageColor = System.Drawing.Color.White;
            this.complexButton134.ImageHeight = 80;
            this.complexButton134.ImageVisible = true;
            this.complexButton134.LabelColor = System.Drawing.Color.Gray;
            this.complexButton134.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton134.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton134.LabelHeight = 52;
            this.complexButton134.LabelText = "";
            this.complexButton134.LabelVisible = true;
            this.complexButton134.Location = new System.Drawing.Point(90, 3300);
            this.complexButton134.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton134.Name = "complexButton134";
            this.complexButton134.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton134.Size = new System.Drawing.Size(90, 150);
            this.complexButton134.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton134.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton134.StockForeColor = System.Drawing.Color.White;
            this.complexButton134.StockHeight = 14;
            this.complexButton134.StockQuantity = "- - -";
            this.complexButton134.StockVisible = true;
            this.complexButton134.TabIndex = 133;
            this.complexButton134.Visible = false;
            this.complexButton134.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton135
            // 
            this.complexButton135.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton135.ButtonHeight = 150;
            this.complexButton135.ButtonImage = null;
            this.complexButton135.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton135.ButtonWidth = 90;
            this.complexButton135.ImageColor = System.Drawing.Color.White;
            this.complexButton135.ImageHeight = 80;
            this.complexButton135.ImageVisible = true;
            this.complexButton135.LabelColor = System.Drawing.Color.Gray;
            this.complexButton135.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton135.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton135.LabelHeight = 52;
            this.complexButton135.LabelText = "";
            this.complexButton135.LabelVisible = true;
            this.complexButton135.Location = new System.Drawing.Point(180, 3300);
            this.complexButton135.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton135.Name = "complexButton135";
            this.complexButton135.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton135.Size = new System.Drawing.Size(90, 150);
            this.complexButton135.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton135.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton135.StockForeColor = System.Drawing.Color.White;
            this.complexButton135.StockHeight = 14;
            this.complexButton135.StockQuantity = "- - -";
            this.complexButton135.StockVisible = true;
            this.complexButton135.TabIndex = 134;
            this.complexButton135.Visible = false;
            this.complexButton135.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton136
            // 
            this.complexButton136.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton136.ButtonHeight = 150;
            this.complexButton136.ButtonImage = null;
            this.complexButton136.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton136.ButtonWidth = 90;
            this.complexButton136.ImageColor = System.Drawing.Color.White;
            this.complexButton136.ImageHeight = 80;
            this.complexButton136.ImageVisible = true;
            this.complexButton136.LabelColor = System.Drawing.Color.Gray;
            this.complexButton136.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton136.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton136.LabelHeight = 52;
            this.complexButton136.LabelText = "";
            this.complexButton136.LabelVisible = true;
            this.complexButton136.Location = new System.Drawing.Point(270, 3300);
            this.complexButton136.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton136.Name = "complexButton136";
            this.complexButton136.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton136.Size = new System.Drawing.Size(90, 150);
            this.complexButton136.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton136.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton136.StockForeColor = System.Drawing.Color.White;
            this.complexButton136.StockHeight = 14;
            this.complexButton136.StockQuantity = "- - -";
            this.complexButton136.StockVisible = true;
            this.complexButton136.TabIndex = 135;
            this.complexButton136.Visible = false;
            this.complexButton136.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton137
            // 
            this.complexButton137.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton137.ButtonHeight = 150;
            this.complexButton137.ButtonImage = null;
            this.complexButton137.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton137.ButtonWidth = 90;
            this.complexButton137.ImageColor = System.Drawing.Color.White;
            this.complexButton137.ImageHeight = 80;
            this.complexButton137.ImageVisible = true;
            this.complexButton137.LabelColor = System.Drawing.Color.Gray;
            this.complexButton137.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton137.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton137.LabelHeight = 52;
            this.complexButton137.LabelText = "";
            this.complexButton137.LabelVisible = true;
            this.complexButton137.Location = new System.Drawing.Point(360, 3300);
            this.complexButton137.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton137.Name = "complexButton137";
            this.complexButton137.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton137.Size = new System.Drawing.Size(90, 150);
            this.complexButton137.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton137.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton137.StockForeColor = System.Drawing.Color.White;
            this.complexButton137.StockHeight = 14;
            this.complexButton137.StockQuantity = "- - -";
            this.complexButton137.StockVisible = true;
            this.complexButton137.TabIndex = 136;
            this.complexButton137.Visible = false;
            this.complexButton137.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton138
            // 
            this.complexButton138.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton138.ButtonHeight = 150;
            this.complexButton138.ButtonImage = null;
            this.complexButton138.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton138.ButtonWidth = 90;
            this.complexButton138.ImageColor = System.Drawing.Color.White;
            this.complexButton138.ImageHeight = 80;
            this.complexButton138.ImageVisible = true;
            this.complexButton138.LabelColor = System.Drawing.Color.Gray;
            this.complexButton138.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton138.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton138.LabelHeight = 52;
            this.complexButton138.LabelText = "";
            this.complexButton138.LabelVisible = true;
            this.complexButton138.Location = new System.Drawing.Point(450, 3300);
            this.complexButton138.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton138.Name = "complexButton138";
            this.complexButton138.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton138.Size = new System.Drawing.Size(90, 150);
            this.complexButton138.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton138.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton138.StockForeColor = System.Drawing.Color.White;
            this.complexButton138.StockHeight = 14;
            this.complexButton138.StockQuantity = "- - -";
            this.complexButton138.StockVisible = true;
            this.complexButton138.TabIndex = 137;
            this.complexButton138.Visible = false;
            this.complexButton138.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton139
            // 
            this.complexButton139.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton139.ButtonHeight = 150;
            this.complexButton139.ButtonImage = null;
            this.complexButton139.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton139.ButtonWidth = 90;
            this.complexButton139.ImageColor = System.Drawing.Color.White;
            this.complexButton139.ImageHeight = 80;
            this.complexButton139.ImageVisible = true;
            this.complexButton139.LabelColor = System.Drawing.Color.Gray;
            this.complexButton139.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton139.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton139.LabelHeight = 52;
            this.complexButton139.LabelText = "";
            this.complexButton139.LabelVisible = true;
            this.complexButton139.Location = new System.Drawing.Point(0, 3450);
            this.complexButton139.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton139.Name = "complexButton139";
            this.complexButton139.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton139.Size = new System.Drawing.Size(90, 150);
            this.complexButton139.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton139.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton139.StockForeColor = System.Drawing.Color.White;
            this.complexButton139.StockHeight = 14;
            this.complexButton139.StockQuantity = "- - -";
            this.complexButton139.StockVisible = true;
            this.complexButton139.TabIndex = 138;
            this.complexButton139.Visible = false;
            this.complexButton139.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton140
            // 
            this.complexButton140.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton140.ButtonHeight = 150;
            this.complexButton140.ButtonImage = null;
            this.complexButton140.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton140.ButtonWidth = 90;
            this.complexButton140.ImageColor = System.Drawing.Color.White;
            this.complexButton140.ImageHeight = 80;
            this.complexButton140.ImageVisible = true;
            this.complexButton140.LabelColor = System.Drawing.Color.Gray;
            this.complexButton140.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton140.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton140.LabelHeight = 52;
            this.complexButton140.LabelText = "";
            this.complexButton140.LabelVisible = true;
            this.complexButton140.Location = new System.Drawing.Point(90, 3450);
            this.complexButton140.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton140.Name = "complexButton140";
            this.complexButton140.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton140.Size = new System.Drawing.Size(90, 150);
            this.complexButton140.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton140.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton140.StockForeColor = System.Drawing.Color.White;
            this.complexButton140.StockHeight = 14;
            this.complexButton140.StockQuantity = "- - -";
            this.complexButton140.StockVisible = true;
            this.complexButton140.TabIndex = 139;
            this.complexButton140.Visible = false;
            this.complexButton140.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton141
            // 
            this.complexButton141.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton141.ButtonHeight = 150;
            this.complexButton141.ButtonImage = null;
            this.complexButton141.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton141.ButtonWidth = 90;
            this.complexButton141.ImageColor = System.Drawing.Color.White;
            this.complexButton141.ImageHeight = 80;
            this.complexButton141.ImageVisible = true;
            this.complexButton141.LabelColor = System.Drawing.Color.Gray;
            this.complexButton141.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton141.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton141.LabelHeight = 52;
            this.complexButton141.LabelText = "";
            this.complexButton141.LabelVisible = true;
            this.complexButton141.Location = new System.Drawing.Point(180, 3450);
            this.complexButton141.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton141.Name = "complexButton141";
            this.complexButton141.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton141.Size = new System.Drawing.Size(90, 150);
            this.complexButton141.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton141.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton141.StockForeColor = System.Drawing.Color.White;
            this.complexButton141.StockHeight = 14;
            this.complexButton141.StockQuantity = "- - -";
            this.complexButton141.StockVisible = true;
            this.complexButton141.TabIndex = 140;
            this.complexButton141.Visible = false;
            this.complexButton141.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton142
            // 
            this.complexButton142.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton142.ButtonHeight = 150;
            this.complexButton142.ButtonImage = null;
            this.complexButton142.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton142.ButtonWidth = 90;
            this.complexButton142.ImageColor = System.Drawing.Color.White;
            this.complexButton142.ImageHeight = 80;
            this.complexButton142.ImageVisible = true;
            this.complexButton142.LabelColor = System.Drawing.Color.Gray;
            this.complexButton142.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton142.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton142.LabelHeight = 52;
            this.complexButton142.LabelText = "";
            this.complexButton142.LabelVisible = true;
            this.complexButton142.Location = new System.Drawing.Point(270, 3450);
            this.complexButton142.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton142.Name = "complexButton142";
            this.complexButton142.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton142.Size = new System.Drawing.Size(90, 150);
            this.complexButton142.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton142.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton142.StockForeColor = System.Drawing.Color.White;
            this.complexButton142.StockHeight = 14;
            this.complexButton142.StockQuantity = "- - -";
            this.complexButton142.StockVisible = true;
            this.complexButton142.TabIndex = 141;
            this.complexButton142.Visible = false;
            this.complexButton142.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton143
            // 
            this.complexButton143.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton143.ButtonHeight = 150;
            this.complexButton143.ButtonImage = null;
            this.complexButton143.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton143.ButtonWidth = 90;
            this.complexButton143.ImageColor = System.Drawing.Color.White;
            this.complexButton143.ImageHeight = 80;
            this.complexButton143.ImageVisible = true;
            this.complexButton143.LabelColor = System.Drawing.Color.Gray;
            this.complexButton143.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton143.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton143.LabelHeight = 52;
            this.complexButton143.LabelText = "";
            this.complexButton143.LabelVisible = true;
            this.complexButton143.Location = new System.Drawing.Point(360, 3450);
            this.complexButton143.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton143.Name = "complexButton143";
            this.complexButton143.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton143.Size = new System.Drawing.Size(90, 150);
            this.complexButton143.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton143.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton143.StockForeColor = System.Drawing.Color.White;
            this.complexButton143.StockHeight = 14;
            this.complexButton143.StockQuantity = "- - -";
            this.complexButton143.StockVisible = true;
            this.complexButton143.TabIndex = 142;
            this.complexButton143.Visible = false;
            this.complexButton143.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton144
            // 
            this.complexButton144.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton144.ButtonHeight = 150;
            this.complexButton144.ButtonImage = null;
            this.complexButton144.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton144.ButtonWidth = 90;
            this.complexButton144.ImageColor = System.Drawing.Color.White;
            this.complexButton144.ImageHeight = 80;
            this.complexButton144.ImageVisible = true;
            this.complexButton144.LabelColor = System.Drawing.Color.Gray;
            this.complexButton144.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton144.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton144.LabelHeight = 52;
            this.complexButton144.LabelText = "";
            this.complexButton144.LabelVisible = true;
            this.complexButton144.Location = new System.Drawing.Point(450, 3450);
            this.complexButton144.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton144.Name = "complexButton144";
            this.complexButton144.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton144.Size = new System.Drawing.Size(90, 150);
            this.complexButton144.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton144.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton144.StockForeColor = System.Drawing.Color.White;
            this.complexButton144.StockHeight = 14;
            this.complexButton144.StockQuantity = "- - -";
            this.complexButton144.StockVisible = true;
            this.complexButton144.TabIndex = 143;
            this.complexButton144.Visible = false;
            this.complexButton144.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton145
            // 
            this.complexButton145.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton145.ButtonHeight = 150;
            this.complexButton145.ButtonImage = null;
            this.complexButton145.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton145.ButtonWidth = 90;
            this.complexButton145.ImageColor = System.Drawing.Color.White;
            this.complexButton145.ImageHeight = 80;
            this.complexButton145.ImageVisible = true;
            this.complexButton145.LabelColor = System.Drawing.Color.Gray;
            this.complexButton145.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton145.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton145.LabelHeight = 52;
            this.complexButton145.LabelText = "";
            this.complexButton145.LabelVisible = true;
            this.complexButton145.Location = new System.Drawing.Point(0, 3600);
            this.complexButton145.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton145.Name = "complexButton145";
            this.complexButton145.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton145.Size = new System.Drawing.Size(90, 150);
            this.complexButton145.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton145.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton145.StockForeColor = System.Drawing.Color.White;
            this.complexButton145.StockHeight = 14;
            this.complexButton145.StockQuantity = "- - -";
            this.complexButton145.StockVisible = true;
            this.complexButton145.TabIndex = 144;
            this.complexButton145.Visible = false;
            this.complexButton145.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton146
            // 
            this.complexButton146.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton146.ButtonHeight = 150;
            this.complexButton146.ButtonImage = null;
            this.complexButton146.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton146.ButtonWidth = 90;
            this.complexButton146.ImageColor = System.Drawing.Color.White;
            this.complexButton146.ImageHeight = 80;
            this.complexButton146.ImageVisible = true;
            this.complexButton146.LabelColor = System.Drawing.Color.Gray;
            this.complexButton146.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton146.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton146.LabelHeight = 52;
            this.complexButton146.LabelText = "";
            this.complexButton146.LabelVisible = true;
            this.complexButton146.Location = new System.Drawing.Point(90, 3600);
            this.complexButton146.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton146.Name = "complexButton146";
            this.complexButton146.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton146.Size = new System.Drawing.Size(90, 150);
            this.complexButton146.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton146.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton146.StockForeColor = System.Drawing.Color.White;
            this.complexButton146.StockHeight = 14;
            this.complexButton146.StockQuantity = "- - -";
            this.complexButton146.StockVisible = true;
            this.complexButton146.TabIndex = 145;
            this.complexButton146.Visible = false;
            this.complexButton146.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton147
            // 
            this.complexButton147.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton147.ButtonHeight = 150;
            this.complexButton147.ButtonImage = null;
            this.complexButton147.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton147.ButtonWidth = 90;
            this.complexButton147.ImageColor = System.Drawing.Color.White;
            this.complexButton147.ImageHeight = 80;
            this.complexButton147.ImageVisible = true;
            this.complexButton147.LabelColor = System.Drawing.Color.Gray;
            this.complexButton147.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton147.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton147.LabelHeight = 52;
            this.complexButton147.LabelText = "";
            this.complexButton147.LabelVisible = true;
            this.complexButton147.Location = new System.Drawing.Point(180, 3600);
            this.complexButton147.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton147.Name = "complexButton147";
            this.complexButton147.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton147.Size = new System.Drawing.Size(90, 150);
            this.complexButton147.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton147.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton147.StockForeColor = System.Drawing.Color.White;
            this.complexButton147.StockHeight = 14;
            this.complexButton147.StockQuantity = "- - -";
            this.complexButton147.StockVisible = true;
            this.complexButton147.TabIndex = 146;
            this.complexButton147.Visible = false;
            this.complexButton147.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton148
            // 
            this.complexButton148.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton148.ButtonHeight = 150;
            this.complexButton148.ButtonImage = null;
            this.complexButton148.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton148.ButtonWidth = 90;
            this.complexButton148.ImageColor = System.Drawing.Color.White;
            this.complexButton148.ImageHeight = 80;
            this.complexButton148.ImageVisible = true;
            this.complexButton148.LabelColor = System.Drawing.Color.Gray;
            this.complexButton148.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton148.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton148.LabelHeight = 52;
            this.complexButton148.LabelText = "";
            this.complexButton148.LabelVisible = true;
            this.complexButton148.Location = new System.Drawing.Point(270, 3600);
            this.complexButton148.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton148.Name = "complexButton148";
            this.complexButton148.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton148.Size = new System.Drawing.Size(90, 150);
            this.complexButton148.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton148.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton148.StockForeColor = System.Drawing.Color.White;
            this.complexButton148.StockHeight = 14;
            this.complexButton148.StockQuantity = "- - -";
            this.complexButton148.StockVisible = true;
            this.complexButton148.TabIndex = 147;
            this.complexButton148.Visible = false;
            this.complexButton148.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton149
            // 
            this.complexButton149.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton149.ButtonHeight = 150;
            this.complexButton149.ButtonImage = null;
            this.complexButton149.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton149.ButtonWidth = 90;
            this.complexButton149.ImageColor = System.Drawing.Color.White;
            this.complexButton149.ImageHeight = 80;
            this.complexButton149.ImageVisible = true;
            this.complexButton149.LabelColor = System.Drawing.Color.Gray;
            this.complexButton149.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton149.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton149.LabelHeight = 52;
            this.complexButton149.LabelText = "";
            this.complexButton149.LabelVisible = true;
            this.complexButton149.Location = new System.Drawing.Point(360, 3600);
            this.complexButton149.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton149.Name = "complexButton149";
            this.complexButton149.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton149.Size = new System.Drawing.Size(90, 150);
            this.complexButton149.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton149.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton149.StockForeColor = System.Drawing.Color.White;
            this.complexButton149.StockHeight = 14;
            this.complexButton149.StockQuantity = "- - -";
            this.complexButton149.StockVisible = true;
            this.complexButton149.TabIndex = 148;
            this.complexButton149.Visible = false;
            this.complexButton149.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton150
            // 
            this.complexButton150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton150.ButtonHeight = 150;
            this.complexButton150.ButtonImage = null;
            this.complexButton150.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton150.ButtonWidth = 90;
            this.complexButton150.ImageColor = System.Drawing.Color.White;
            this.complexButton150.ImageHeight = 80;
            this.complexButton150.ImageVisible = true;
            this.complexButton150.LabelColor = System.Drawing.Color.Gray;
            this.complexButton150.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton150.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton150.LabelHeight = 52;
            this.complexButton150.LabelText = "";
            this.complexButton150.LabelVisible = true;
            this.complexButton150.Location = new System.Drawing.Point(450, 3600);
            this.complexButton150.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton150.Name = "complexButton150";
            this.complexButton150.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton150.Size = new System.Drawing.Size(90, 150);
        }
    }
}
