namespace ValvaVan.View.Tpv
{
    partial class frmCydeNix
    {
        private void InitializeComponentPart2()
        {
            this.flpListaProductos.Controls.Add(this.complexButton195);
            this.flpListaProductos.Controls.Add(this.complexButton196);
            this.flpListaProductos.Controls.Add(this.complexButton197);
            this.flpListaProductos.Controls.Add(this.complexButton198);
            this.flpListaProductos.Controls.Add(this.complexButton199);
            this.flpListaProductos.Controls.Add(this.complexButton200);
            this.flpListaProductos.Controls.Add(this.complexButton201);
            this.flpListaProductos.Controls.Add(this.complexButton202);
            this.flpListaProductos.Controls.Add(this.complexButton203);
            this.flpListaProductos.Controls.Add(this.complexButton204);
            this.flpListaProductos.Controls.Add(this.complexButton205);
            this.flpListaProductos.Controls.Add(this.complexButton206);
            this.flpListaProductos.Controls.Add(this.complexButton207);
            this.flpListaProductos.Controls.Add(this.complexButton208);
            this.flpListaProductos.Controls.Add(this.complexButton209);
            this.flpListaProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpListaProductos.Location = new System.Drawing.Point(0, 35);
            this.flpListaProductos.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flpListaProductos.Name = "flpListaProductos";
            this.flpListaProductos.Size = new System.Drawing.Size(548, 464);
            this.flpListaProductos.TabIndex = 4;
            // 
            // complexButton1
            // 
            this.complexButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton1.ButtonHeight = 150;
            this.complexButton1.ButtonImage = null;
            this.complexButton1.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton1.ButtonWidth = 90;
            this.complexButton1.ImageColor = System.Drawing.Color.White;
            this.complexButton1.ImageHeight = 80;
            this.complexButton1.ImageVisible = true;
            this.complexButton1.LabelColor = System.Drawing.Color.Gray;
            this.complexButton1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton1.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton1.LabelHeight = 52;
            this.complexButton1.LabelText = "";
            this.complexButton1.LabelVisible = true;
            this.complexButton1.Location = new System.Drawing.Point(0, 0);
            this.complexButton1.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton1.Name = "complexButton1";
            this.complexButton1.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton1.Size = new System.Drawing.Size(90, 150);
            this.complexButton1.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton1.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton1.StockForeColor = System.Drawing.Color.White;
            this.complexButton1.StockHeight = 14;
            this.complexButton1.StockQuantity = "- - -";
            this.complexButton1.StockVisible = true;
            this.complexButton1.TabIndex = 0;
            this.complexButton1.Visible = false;
            this.complexButton1.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton2
            // 
            this.complexButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton2.ButtonHeight = 150;
            this.complexButton2.ButtonImage = null;
            this.complexButton2.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton2.ButtonWidth = 90;
            this.complexButton2.ImageColor = System.Drawing.Color.White;
            this.complexButton2.ImageHeight = 80;
            this.complexButton2.ImageVisible = true;
            this.complexButton2.LabelColor = System.Drawing.Color.Gray;
            this.complexButton2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton2.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton2.LabelHeight = 52;
            this.complexButton2.LabelText = "";
            this.complexButton2.LabelVisible = true;
            this.complexButton2.Location = new System.Drawing.Point(90, 0);
            this.complexButton2.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton2.Name = "complexButton2";
            this.complexButton2.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton2.Size = new System.Drawing.Size(90, 150);
            this.complexButton2.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton2.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton2.StockForeColor = System.Drawing.Color.White;
            this.complexButton2.StockHeight = 14;
            this.complexButton2.StockQuantity = "- - -";
            this.complexButton2.StockVisible = true;
            this.complexButton2.TabIndex = 1;
            this.complexButton2.Visible = false;
            this.complexButton2.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton3
            // 
            this.complexButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton3.ButtonHeight = 150;
            this.complexButton3.ButtonImage = null;
            this.complexButton3.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton3.ButtonWidth = 90;
            this.complexButton3.ImageColor = System.Drawing.Color.White;
            this.complexButton3.ImageHeight = 80;
            this.complexButton3.ImageVisible = true;
            this.complexButton3.LabelColor = System.Drawing.Color.Gray;
            this.complexButton3.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton3.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton3.LabelHeight = 52;
            this.complexButton3.LabelText = "";
            this.complexButton3.LabelVisible = true;
            this.complexButton3.Location = new System.Drawing.Point(180, 0);
            this.complexButton3.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton3.Name = "complexButton3";
            this.complexButton3.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton3.Size = new System.Drawing.Size(90, 150);
            this.complexButton3.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton3.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton3.StockForeColor = System.Drawing.Color.White;
            this.complexButton3.StockHeight = 14;
            this.complexButton3.StockQuantity = "- - -";
            this.complexButton3.StockVisible = true;
            this.complexButton3.TabIndex = 2;
            this.complexButton3.Visible = false;
            this.complexButton3.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton4
            // 
            this.complexButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton4.ButtonHeight = 150;
            this.complexButton4.ButtonImage = null;
            this.complexButton4.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton4.ButtonWidth = 90;
            this.complexButton4.ImageColor = System.Drawing.Color.White;
            this.complexButton4.ImageHeight = 80;
            this.complexButton4.ImageVisible = true;
            this.complexButton4.LabelColor = System.Drawing.Color.Gray;
            this.complexButton4.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton4.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton4.LabelHeight = 52;
            this.complexButton4.LabelText = "";
            this.complexButton4.LabelVisible = true;
            this.complexButton4.Location = new System.Drawing.Point(270, 0);
            this.complexButton4.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton4.Name = "complexButton4";
            this.complexButton4.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton4.Size = new System.Drawing.Size(90, 150);
            this.complexButton4.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton4.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton4.StockForeColor = System.Drawing.Color.White;
            this.complexButton4.StockHeight = 14;
            this.complexButton4.StockQuantity = "- - -";
            this.complexButton4.StockVisible = true;
            this.complexButton4.TabIndex = 3;
            this.complexButton4.Visible = false;
            this.complexButton4.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton5
            // 
            this.complexButton5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton5.ButtonHeight = 150;
            this.complexButton5.ButtonImage = null;
            this.complexButton5.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton5.ButtonWidth = 90;
            this.complexButton5.ImageColor = System.Drawing.Color.White;
            this.complexButton5.ImageHeight = 80;
            this.complexButton5.ImageVisible = true;
            this.complexButton5.LabelColor = System.Drawing.Color.Gray;
            this.complexButton5.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton5.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton5.LabelHeight = 52;
            this.complexButton5.LabelText = "";
            this.complexButton5.LabelVisible = true;
            this.complexButton5.Location = new System.Drawing.Point(360, 0);
            this.complexButton5.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton5.Name = "complexButton5";
            this.complexButton5.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton5.Size = new System.Drawing.Size(90, 150);
            this.complexButton5.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton5.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton5.StockForeColor = System.Drawing.Color.White;
            this.complexButton5.StockHeight = 14;
            this.complexButton5.StockQuantity = "- - -";
            this.complexButton5.StockVisible = true;
            this.complexButton5.TabIndex = 4;
            this.complexButton5.Visible = false;
            this.complexButton5.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton6
            // 
            this.complexButton6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton6.ButtonHeight = 150;
            this.complexButton6.ButtonImage = null;
            this.complexButton6.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton6.ButtonWidth = 90;
            this.complexButton6.ImageColor = System.Drawing.Color.White;
            this.complexButton6.ImageHeight = 80;
            this.complexButton6.ImageVisible = true;
            this.complexButton6.LabelColor = System.Drawing.Color.Gray;
            this.complexButton6.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton6.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton6.LabelHeight = 52;
            this.complexButton6.LabelText = "";
            this.complexButton6.LabelVisible = true;
            this.complexButton6.Location = new System.Drawing.Point(450, 0);
            this.complexButton6.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton6.Name = "complexButton6";
            this.complexButton6.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton6.Size = new System.Drawing.Size(90, 150);
            this.complexButton6.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton6.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton6.StockForeColor = System.Drawing.Color.White;
            this.complexButton6.StockHeight = 14;
            this.complexButton6.StockQuantity = "- - -";
            this.complexButton6.StockVisible = true;
            this.complexButton6.TabIndex = 5;
            this.complexButton6.Visible = false;
            this.complexButton6.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton7
            // 
            this.complexButton7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton7.ButtonHeight = 150;
            this.complexButton7.ButtonImage = null;
            this.complexButton7.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton7.ButtonWidth = 90;
            this.complexButton7.ImageColor = System.Drawing.Color.White;
            this.complexButton7.ImageHeight = 80;
            this.complexButton7.ImageVisible = true;
            this.complexButton7.LabelColor = System.Drawing.Color.Gray;
            this.complexButton7.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton7.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton7.LabelHeight = 52;
            this.complexButton7.LabelText = "";
            this.complexButton7.LabelVisible = true;
            this.complexButton7.Location = new System.Drawing.Point(0, 150);
            this.complexButton7.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton7.Name = "complexButton7";
            this.complexButton7.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton7.Size = new System.Drawing.Size(90, 150);
            this.complexButton7.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton7.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton7.StockForeColor = System.Drawing.Color.White;
            this.complexButton7.StockHeight = 14;
            this.complexButton7.StockQuantity = "- - -";
            this.complexButton7.StockVisible = true;
            this.complexButton7.TabIndex = 6;
            this.complexButton7.Visible = false;
            this.complexButton7.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton8
            // 
            this.complexButton8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton8.ButtonHeight = 150;
            this.complexButton8.ButtonImage = null;
            this.complexButton8.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton8.ButtonWidth = 90;
            this.complexButton8.ImageColor = System.Drawing.Color.White;
            this.complexButton8.ImageHeight = 80;
            this.complexButton8.ImageVisible = true;
            this.complexButton8.LabelColor = System.Drawing.Color.Gray;
            this.complexButton8.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton8.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton8.LabelHeight = 52;
            this.complexButton8.LabelText = "";
            this.complexButton8.LabelVisible = true;
            this.complexButton8.Location = new System.Drawing.Point(90, 150);
            this.complexButton8.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton8.Name = "complexButton8";
            this.complexButton8.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton8.Size = new System.Drawing.Size(90, 150);
            this.complexButton8.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton8.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton8.StockForeColor = System.Drawing.Color.White;
            this.complexButton8.StockHeight = 14;
            this.complexButton8.StockQuantity = "- - -";
            this.complexButton8.StockVisible = true;
            this.complexButton8.TabIndex = 7;
            this.complexButton8.Visible = false;
            this.complexButton8.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton9
            // 
            this.complexButton9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton9.ButtonHeight = 150;
            this.complexButton9.ButtonImage = null;
            this.complexButton9.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton9.ButtonWidth = 90;
            this.complexButton9.ImageColor = System.Drawing.Color.White;
            this.complexButton9.ImageHeight = 80;
            this.complexButton9.ImageVisible = true;
            this.complexButton9.LabelColor = System.Drawing.Color.Gray;
            this.complexButton9.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton9.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton9.LabelHeight = 52;
            this.complexButton9.LabelText = "";
            this.complexButton9.LabelVisible = true;
            this.complexButton9.Location = new System.Drawing.Point(180, 150);
            this.complexButton9.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton9.Name = "complexButton9";
            this.complexButton9.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton9.Size = new System.Drawing.Size(90, 150);
            this.complexButton9.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton9.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton9.StockForeColor = System.Drawing.Color.White;
            this.complexButton9.StockHeight = 14;
            this.complexButton9.StockQuantity = "- - -";
            this.complexButton9.StockVisible = true;
            this.complexButton9.TabIndex = 8;
            this.complexButton9.Visible = false;
            this.complexButton9.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton10
            // 
            this.complexButton10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton10.ButtonHeight = 150;
            this.complexButton10.ButtonImage = null;
            this.complexButton10.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton10.ButtonWidth = 90;
            this.complexButton10.ImageColor = System.Drawing.Color.White;
            this.complexButton10.ImageHeight = 80;
            this.complexButton10.ImageVisible = true;
            this.complexButton10.LabelColor = System.Drawing.Color.Gray;
            this.complexButton10.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton10.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton10.LabelHeight = 52;
            this.complexButton10.LabelText = "";
            this.complexButton10.LabelVisible = true;
            this.complexButton10.Location = new System.Drawing.Point(270, 150);
            this.complexButton10.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton10.Name = "complexButton10";
            this.complexButton10.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton10.Size = new System.Drawing.Size(90, 150);
            this.complexButton10.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton10.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton10.StockForeColor = System.Drawing.Color.White;
            this.complexButton10.StockHeight = 14;
            this.complexButton10.StockQuantity = "- - -";
            this.complexButton10.StockVisible = true;
            this.complexButton10.TabIndex = 9;
            this.complexButton10.Visible = false;
            this.complexButton10.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton11
            // 
            this.complexButton11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton11.ButtonHeight = 150;
            this.complexButton11.ButtonImage = null;
            this.complexButton11.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton11.ButtonWidth = 90;
            this.complexButton11.ImageColor = System.Drawing.Color.White;
            this.complexButton11.ImageHeight = 80;
            this.complexButton11.ImageVisible = true;
            this.complexButton11.LabelColor = System.Drawing.Color.Gray;
            this.complexButton11.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton11.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton11.LabelHeight = 52;
            this.complexButton11.LabelText = "";
            this.complexButton11.LabelVisible = true;
            this.complexButton11.Location = new System.Drawing.Point(360, 150);
            this.complexButton11.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton11.Name = "complexButton11";
            this.complexButton11.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton11.Size = new System.Drawing.Size(90, 150);
            this.complexButton11.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton11.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton11.StockForeColor = System.Drawing.Color.White;
            this.complexButton11.StockHeight = 14;
            this.complexButton11.StockQuantity = "- - -";
            this.complexButton11.StockVisible = true;
            this.complexButton11.TabIndex = 10;
            this.complexButton11.Visible = false;
            this.complexButton11.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton12
            // 
            this.complexButton12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton12.ButtonHeight = 150;
            this.complexButton12.ButtonImage = null;
            this.complexButton12.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton12.ButtonWidth = 90;
            this.complexButton12.ImageColor = System.Drawing.Color.White;
            this.complexButton12.ImageHeight = 80;
            this.complexButton12.ImageVisible = true;
            this.complexButton12.LabelColor = System.Drawing.Color.Gray;
            this.complexButton12.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton12.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton12.LabelHeight = 52;
            this.complexButton12.LabelText = "";
            this.complexButton12.LabelVisible = true;
            this.complexButton12.Location = new System.Drawing.Point(450, 150);
            this.complexButton12.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton12.Name = "complexButton12";
            this.complexButton12.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton12.Size = new System.Drawing.Size(90, 150);
            this.complexButton12.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton12.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton12.StockForeColor = System.Drawing.Color.White;
            this.complexButton12.StockHeight = 14;
            this.complexButton12.StockQuantity = "- - -";
            this.complexButton12.StockVisible = true;
            this.complexButton12.TabIndex = 11;
            this.complexButton12.Visible = false;
            this.complexButton12.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton13
            // 
            this.complexButton13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton13.ButtonHeight = 150;
            this.complexButton13.ButtonImage = null;
            this.complexButton13.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton13.ButtonWidth = 90;
            this.complexButton13.ImageColor = System.Drawing.Color.White;
            this.complexButton13.ImageHeight = 80;
            this.complexButton13.ImageVisible = true;
            this.complexButton13.LabelColor = System.Drawing.Color.Gray;
            this.complexButton13.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton13.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton13.LabelHeight = 52;
            this.complexButton13.LabelText = "";
            this.complexButton13.LabelVisible = true;
            this.complexButton13.Location = new System.Drawing.Point(0, 300);
            this.complexButton13.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton13.Name = "complexButton13";
            this.complexButton13.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton13.Size = new System.Drawing.Size(90, 150);
            this.complexButton13.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton13.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton13.StockForeColor = System.Drawing.Color.White;
            this.complexButton13.StockHeight = 14;
            this.complexButton13.StockQuantity = "- - -";
            this.complexButton13.StockVisible = true;
            this.complexButton13.TabIndex = 12;
            this.complexButton13.Visible = false;
            this.complexButton13.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton14
            // 
            this.complexButton14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton14.ButtonHeight = 150;
            this.complexButton14.ButtonImage = null;
            this.complexButton14.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton14.ButtonWidth = 90;
            this.complexButton14.ImageColor = System.Drawing.Color.White;
            this.complexButton14.ImageHeight = 80;
            this.complexButton14.ImageVisible = true;
            this.complexButton14.LabelColor = System.Drawing.Color.Gray;
            this.complexButton14.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton14.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton14.LabelHeight = 52;
            this.complexButton14.LabelText = "";
            this.complexButton14.LabelVisible = true;
            this.complexButton14.Location = new System.Drawing.Point(90, 300);
            this.complexButton14.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton14.Name = "complexButton14";
            this.complexButton14.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton14.Size = new System.Drawing.Size(90, 150);
            this.complexButton14.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton14.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton14.StockForeColor = System.Drawing.Color.White;
            this.complexButton14.StockHeight = 14;
            this.complexButton14.StockQuantity = "- - -";
            this.complexButton14.StockVisible = true;
            this.complexButton14.TabIndex = 13;
            this.complexButton14.Visible = false;
            this.complexButton14.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton15
            // 
            this.complexButton15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton15.ButtonHeight = 150;
            this.complexButton15.ButtonImage = null;
            this.complexButton15.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton15.ButtonWidth = 90;
            this.complexButton15.ImageColor = System.Drawing.Color.White;
            this.complexButton15.ImageHeight = 80;
            this.complexButton15.ImageVisible = true;
            this.complexButton15.LabelColor = System.Drawing.Color.Gray;
            this.complexButton15.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton15.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton15.LabelHeight = 52;
            this.complexButton15.LabelText = "";
            this.complexButton15.LabelVisible = true;
            this.complexButton15.Location = new System.Drawing.Point(180, 300);
            this.complexButton15.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton15.Name = "complexButton15";
            this.complexButton15.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton15.Size = new System.Drawing.Size(90, 150);
            this.complexButton15.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton15.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton15.StockForeColor = System.Drawing.Color.White;
            this.complexButton15.StockHeight = 14;
            this.complexButton15.StockQuantity = "- - -";
            this.complexButton15.StockVisible = true;
            this.complexButton15.TabIndex = 14;
            this.complexButton15.Visible = false;
            this.complexButton15.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton16
            // 
            this.complexButton16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton16.ButtonHeight = 150;
            this.complexButton16.ButtonImage = null;
            this.complexButton16.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton16.ButtonWidth = 90;
            this.complexButton16.ImageColor = System.Drawing.Color.White;
            this.complexButton16.ImageHeight = 80;
            this.complexButton16.ImageVisible = true;
            this.complexButton16.LabelColor = System.Drawing.Color.Gray;
            this.complexButton16.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton16.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton16.LabelHeight = 52;
            this.complexButton16.LabelText = "";
            this.complexButton16.LabelVisible = true;
            this.complexButton16.Location = new System.Drawing.Point(270, 300);
            this.complexButton16.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton16.Name = "complexButton16";
            this.complexButton16.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton16.Size = new System.Drawing.Size(90, 150);
            this.complexButton16.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton16.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton16.StockForeColor = System.Drawing.Color.White;
            this.complexButton16.StockHeight = 14;
            this.complexButton16.StockQuantity = "- - -";
            this.complexButton16.StockVisible = true;
            this.complexButton16.TabIndex = 15;
            this.complexButton16.Visible = false;
            this.complexButton16.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton17
            // 
            this.complexButton17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton17.ButtonHeight = 150;
            this.complexButton17.ButtonImage = null;
            this.complexButton17.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton17.ButtonWidth = 90;
            this.complexButton17.ImageColor = System.Drawing.Color.White;
            this.complexButton17.ImageHeight = 80;
            this.complexButton17.ImageVisible = true;
            this.complexButton17.LabelColor = System.Drawing.Color.Gray;
            this.complexButton17.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton17.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton17.LabelHeight = 52;
            this.complexButton17.LabelText = "";
            this.complexButton17.LabelVisible = true;
            this.complexButton17.Location = new System.Drawing.Point(360, 300);
            this.complexButton17.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton17.Name = "complexButton17";
            this.complexButton17.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton17.Size = new System.Drawing.Size(90, 150);
            this.complexButton17.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton17.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton17.StockForeColor = System.Drawing.Color.White;
            this.complexButton17.StockHeight = 14;
            this.complexButton17.StockQuantity = "- - -";
            this.complexButton17.StockVisible = true;
            this.complexButton17.TabIndex = 16;
            this.complexButton17.Visible = false;
            this.complexButton17.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton18
            // 
            this.complexButton18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton18.ButtonHeight = 150;
            this.complexButton18.ButtonImage = null;
            this.complexButton18.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton18.ButtonWidth = 90;
            this.complexButton18.ImageColor = System.Drawing.Color.White;
            this.complexButton18.ImageHeight = 80;
            this.complexButton18.ImageVisible = true;
            this.complexButton18.LabelColor = System.Drawing.Color.Gray;
            this.complexButton18.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton18.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton18.LabelHeight = 52;
            this.complexButton18.LabelText = "";
            this.complexButton18.LabelVisible = true;
            this.complexButton18.Location = new System.Drawing.Point(450, 300);
            this.complexButton18.Margin = new System.Windows.Forms.Padding(0);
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
        }
    }
}
