namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNixTableta
    {
        private void InitializeComponentPart4()
        {
            this.complexButton48.LabelText = "";
            this.complexButton48.LabelVisible = true;
            this.complexButton48.Location = new System.Drawing.Point(450, 1050);
            this.complexButton48.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton48.Name = "complexButton48";
            this.complexButton48.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton48.Size = new System.Drawing.Size(90, 150);
            this.complexButton48.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton48.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton48.StockForeColor = System.Drawing.Color.White;
            this.complexButton48.StockHeight = 14;
            this.complexButton48.StockQuantity = "- - -";
            this.complexButton48.StockVisible = true;
            this.complexButton48.TabIndex = 47;
            this.complexButton48.Visible = false;
            this.complexButton48.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton49
            // 
            this.complexButton49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton49.ButtonHeight = 150;
            this.complexButton49.ButtonImage = null;
            this.complexButton49.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton49.ButtonWidth = 90;
            this.complexButton49.ImageColor = System.Drawing.Color.White;
            this.complexButton49.ImageHeight = 80;
            this.complexButton49.ImageVisible = true;
            this.complexButton49.LabelColor = System.Drawing.Color.Gray;
            this.complexButton49.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton49.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton49.LabelHeight = 52;
            this.complexButton49.LabelText = "";
            this.complexButton49.LabelVisible = true;
            this.complexButton49.Location = new System.Drawing.Point(0, 1200);
            this.complexButton49.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton49.Name = "complexButton49";
            this.complexButton49.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton49.Size = new System.Drawing.Size(90, 150);
            this.complexButton49.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton49.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton49.StockForeColor = System.Drawing.Color.White;
            this.complexButton49.StockHeight = 14;
            this.complexButton49.StockQuantity = "- - -";
            this.complexButton49.StockVisible = true;
            this.complexButton49.TabIndex = 48;
            this.complexButton49.Visible = false;
            this.complexButton49.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton50
            // 
            this.complexButton50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton50.ButtonHeight = 150;
            this.complexButton50.ButtonImage = null;
            this.complexButton50.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton50.ButtonWidth = 90;
            this.complexButton50.ImageColor = System.Drawing.Color.White;
            this.complexButton50.ImageHeight = 80;
            this.complexButton50.ImageVisible = true;
            this.complexButton50.LabelColor = System.Drawing.Color.Gray;
            this.complexButton50.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton50.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton50.LabelHeight = 52;
            this.complexButton50.LabelText = "";
            this.complexButton50.LabelVisible = true;
            this.complexButton50.Location = new System.Drawing.Point(90, 1200);
            this.complexButton50.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton50.Name = "complexButton50";
            this.complexButton50.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton50.Size = new System.Drawing.Size(90, 150);
            this.complexButton50.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton50.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton50.StockForeColor = System.Drawing.Color.White;
            this.complexButton50.StockHeight = 14;
            this.complexButton50.StockQuantity = "- - -";
            this.complexButton50.StockVisible = true;
            this.complexButton50.TabIndex = 49;
            this.complexButton50.Visible = false;
            this.complexButton50.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton51
            // 
            this.complexButton51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton51.ButtonHeight = 150;
            this.complexButton51.ButtonImage = null;
            this.complexButton51.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton51.ButtonWidth = 90;
            this.complexButton51.ImageColor = System.Drawing.Color.White;
            this.complexButton51.ImageHeight = 80;
            this.complexButton51.ImageVisible = true;
            this.complexButton51.LabelColor = System.Drawing.Color.Gray;
            this.complexButton51.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton51.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton51.LabelHeight = 52;
            this.complexButton51.LabelText = "";
            this.complexButton51.LabelVisible = true;
            this.complexButton51.Location = new System.Drawing.Point(180, 1200);
            this.complexButton51.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton51.Name = "complexButton51";
            this.complexButton51.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton51.Size = new System.Drawing.Size(90, 150);
            this.complexButton51.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton51.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton51.StockForeColor = System.Drawing.Color.White;
            this.complexButton51.StockHeight = 14;
            this.complexButton51.StockQuantity = "- - -";
            this.complexButton51.StockVisible = true;
            this.complexButton51.TabIndex = 50;
            this.complexButton51.Visible = false;
            this.complexButton51.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton52
            // 
            this.complexButton52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton52.ButtonHeight = 150;
            this.complexButton52.ButtonImage = null;
            this.complexButton52.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton52.ButtonWidth = 90;
            this.complexButton52.ImageColor = System.Drawing.Color.White;
            this.complexButton52.ImageHeight = 80;
            this.complexButton52.ImageVisible = true;
            this.complexButton52.LabelColor = System.Drawing.Color.Gray;
            this.complexButton52.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton52.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton52.LabelHeight = 52;
            this.complexButton52.LabelText = "";
            this.complexButton52.LabelVisible = true;
            this.complexButton52.Location = new System.Drawing.Point(270, 1200);
            this.complexButton52.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton52.Name = "complexButton52";
            this.complexButton52.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton52.Size = new System.Drawing.Size(90, 150);
            this.complexButton52.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton52.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton52.StockForeColor = System.Drawing.Color.White;
            this.complexButton52.StockHeight = 14;
            this.complexButton52.StockQuantity = "- - -";
            this.complexButton52.StockVisible = true;
            this.complexButton52.TabIndex = 51;
            this.complexButton52.Visible = false;
            this.complexButton52.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton53
            // 
            this.complexButton53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton53.ButtonHeight = 150;
            this.complexButton53.ButtonImage = null;
            this.complexButton53.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton53.ButtonWidth = 90;
            this.complexButton53.ImageColor = System.Drawing.Color.White;
            this.complexButton53.ImageHeight = 80;
            this.complexButton53.ImageVisible = true;
            this.complexButton53.LabelColor = System.Drawing.Color.Gray;
            this.complexButton53.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton53.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton53.LabelHeight = 52;
            this.complexButton53.LabelText = "";
            this.complexButton53.LabelVisible = true;
            this.complexButton53.Location = new System.Drawing.Point(360, 1200);
            this.complexButton53.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton53.Name = "complexButton53";
            this.complexButton53.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton53.Size = new System.Drawing.Size(90, 150);
            this.complexButton53.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton53.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton53.StockForeColor = System.Drawing.Color.White;
            this.complexButton53.StockHeight = 14;
            this.complexButton53.StockQuantity = "- - -";
            this.complexButton53.StockVisible = true;
            this.complexButton53.TabIndex = 52;
            this.complexButton53.Visible = false;
            this.complexButton53.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton54
            // 
            this.complexButton54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton54.ButtonHeight = 150;
            this.complexButton54.ButtonImage = null;
            this.complexButton54.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton54.ButtonWidth = 90;
            this.complexButton54.ImageColor = System.Drawing.Color.White;
            this.complexButton54.ImageHeight = 80;
            this.complexButton54.ImageVisible = true;
            this.complexButton54.LabelColor = System.Drawing.Color.Gray;
            this.complexButton54.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton54.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton54.LabelHeight = 52;
            this.complexButton54.LabelText = "";
            this.complexButton54.LabelVisible = true;
            this.complexButton54.Location = new System.Drawing.Point(450, 1200);
            this.complexButton54.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton54.Name = "complexButton54";
            this.complexButton54.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton54.Size = new System.Drawing.Size(90, 150);
            this.complexButton54.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton54.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton54.StockForeColor = System.Drawing.Color.White;
            this.complexButton54.StockHeight = 14;
            this.complexButton54.StockQuantity = "- - -";
            this.complexButton54.StockVisible = true;
            this.complexButton54.TabIndex = 53;
            this.complexButton54.Visible = false;
            this.complexButton54.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton55
            // 
            this.complexButton55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton55.ButtonHeight = 150;
            this.complexButton55.ButtonImage = null;
            this.complexButton55.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton55.ButtonWidth = 90;
            this.complexButton55.ImageColor = System.Drawing.Color.White;
            this.complexButton55.ImageHeight = 80;
            this.complexButton55.ImageVisible = true;
            this.complexButton55.LabelColor = System.Drawing.Color.Gray;
            this.complexButton55.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton55.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton55.LabelHeight = 52;
            this.complexButton55.LabelText = "";
            this.complexButton55.LabelVisible = true;
            this.complexButton55.Location = new System.Drawing.Point(0, 1350);
            this.complexButton55.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton55.Name = "complexButton55";
            this.complexButton55.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton55.Size = new System.Drawing.Size(90, 150);
            this.complexButton55.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton55.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton55.StockForeColor = System.Drawing.Color.White;
            this.complexButton55.StockHeight = 14;
            this.complexButton55.StockQuantity = "- - -";
            this.complexButton55.StockVisible = true;
            this.complexButton55.TabIndex = 54;
            this.complexButton55.Visible = false;
            this.complexButton55.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton56
            // 
            this.complexButton56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton56.ButtonHeight = 150;
            this.complexButton56.ButtonImage = null;
            this.complexButton56.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton56.ButtonWidth = 90;
            this.complexButton56.ImageColor = System.Drawing.Color.White;
            this.complexButton56.ImageHeight = 80;
            this.complexButton56.ImageVisible = true;
            this.complexButton56.LabelColor = System.Drawing.Color.Gray;
            this.complexButton56.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton56.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton56.LabelHeight = 52;
            this.complexButton56.LabelText = "";
            this.complexButton56.LabelVisible = true;
            this.complexButton56.Location = new System.Drawing.Point(90, 1350);
            this.complexButton56.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton56.Name = "complexButton56";
            this.complexButton56.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton56.Size = new System.Drawing.Size(90, 150);
            this.complexButton56.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton56.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton56.StockForeColor = System.Drawing.Color.White;
            this.complexButton56.StockHeight = 14;
            this.complexButton56.StockQuantity = "- - -";
            this.complexButton56.StockVisible = true;
            this.complexButton56.TabIndex = 55;
            this.complexButton56.Visible = false;
            this.complexButton56.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton57
            // 
            this.complexButton57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton57.ButtonHeight = 150;
            this.complexButton57.ButtonImage = null;
            this.complexButton57.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton57.ButtonWidth = 90;
            this.complexButton57.ImageColor = System.Drawing.Color.White;
            this.complexButton57.ImageHeight = 80;
            this.complexButton57.ImageVisible = true;
            this.complexButton57.LabelColor = System.Drawing.Color.Gray;
            this.complexButton57.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton57.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton57.LabelHeight = 52;
            this.complexButton57.LabelText = "";
            this.complexButton57.LabelVisible = true;
            this.complexButton57.Location = new System.Drawing.Point(180, 1350);
            this.complexButton57.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton57.Name = "complexButton57";
            this.complexButton57.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton57.Size = new System.Drawing.Size(90, 150);
            this.complexButton57.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton57.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton57.StockForeColor = System.Drawing.Color.White;
            this.complexButton57.StockHeight = 14;
            this.complexButton57.StockQuantity = "- - -";
            this.complexButton57.StockVisible = true;
            this.complexButton57.TabIndex = 56;
            this.complexButton57.Visible = false;
            this.complexButton57.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton58
            // 
            this.complexButton58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton58.ButtonHeight = 150;
            this.complexButton58.ButtonImage = null;
            this.complexButton58.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton58.ButtonWidth = 90;
            this.complexButton58.ImageColor = System.Drawing.Color.White;
            this.complexButton58.ImageHeight = 80;
            this.complexButton58.ImageVisible = true;
            this.complexButton58.LabelColor = System.Drawing.Color.Gray;
            this.complexButton58.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton58.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton58.LabelHeight = 52;
            this.complexButton58.LabelText = "";
            this.complexButton58.LabelVisible = true;
            this.complexButton58.Location = new System.Drawing.Point(270, 1350);
            this.complexButton58.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton58.Name = "complexButton58";
            this.complexButton58.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton58.Size = new System.Drawing.Size(90, 150);
            this.complexButton58.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton58.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton58.StockForeColor = System.Drawing.Color.White;
            this.complexButton58.StockHeight = 14;
            this.complexButton58.StockQuantity = "- - -";
            this.complexButton58.StockVisible = true;
            this.complexButton58.TabIndex = 57;
            this.complexButton58.Visible = false;
            this.complexButton58.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton59
            // 
            this.complexButton59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton59.ButtonHeight = 150;
            this.complexButton59.ButtonImage = null;
            this.complexButton59.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton59.ButtonWidth = 90;
            this.complexButton59.ImageColor = System.Drawing.Color.White;
            this.complexButton59.ImageHeight = 80;
            this.complexButton59.ImageVisible = true;
            this.complexButton59.LabelColor = System.Drawing.Color.Gray;
            this.complexButton59.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton59.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton59.LabelHeight = 52;
            this.complexButton59.LabelText = "";
            this.complexButton59.LabelVisible = true;
            this.complexButton59.Location = new System.Drawing.Point(360, 1350);
            this.complexButton59.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton59.Name = "complexButton59";
            this.complexButton59.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton59.Size = new System.Drawing.Size(90, 150);
            this.complexButton59.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton59.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton59.StockForeColor = System.Drawing.Color.White;
            this.complexButton59.StockHeight = 14;
            this.complexButton59.StockQuantity = "- - -";
            this.complexButton59.StockVisible = true;
            this.complexButton59.TabIndex = 58;
            this.complexButton59.Visible = false;
            this.complexButton59.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton60
            // 
            this.complexButton60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton60.ButtonHeight = 150;
            this.complexButton60.ButtonImage = null;
            this.complexButton60.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton60.ButtonWidth = 90;
            this.complexButton60.ImageColor = System.Drawing.Color.White;
            this.complexButton60.ImageHeight = 80;
            this.complexButton60.ImageVisible = true;
            this.complexButton60.LabelColor = System.Drawing.Color.Gray;
            this.complexButton60.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton60.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton60.LabelHeight = 52;
            this.complexButton60.LabelText = "";
            this.complexButton60.LabelVisible = true;
            this.complexButton60.Location = new System.Drawing.Point(450, 1350);
            this.complexButton60.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton60.Name = "complexButton60";
            this.complexButton60.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton60.Size = new System.Drawing.Size(90, 150);
            this.complexButton60.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton60.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton60.StockForeColor = System.Drawing.Color.White;
            this.complexButton60.StockHeight = 14;
            this.complexButton60.StockQuantity = "- - -";
            this.complexButton60.StockVisible = true;
            this.complexButton60.TabIndex = 59;
            this.complexButton60.Visible = false;
            this.complexButton60.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton61
            // 
            this.complexButton61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton61.ButtonHeight = 150;
            this.complexButton61.ButtonImage = null;
            this.complexButton61.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton61.ButtonWidth = 90;
            this.complexButton61.ImageColor = System.Drawing.Color.White;
            this.complexButton61.ImageHeight = 80;
            this.complexButton61.ImageVisible = true;
            this.complexButton61.LabelColor = System.Drawing.Color.Gray;
            this.complexButton61.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton61.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton61.LabelHeight = 52;
            this.complexButton61.LabelText = "";
            this.complexButton61.LabelVisible = true;
            this.complexButton61.Location = new System.Drawing.Point(0, 1500);
            this.complexButton61.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton61.Name = "complexButton61";
            this.complexButton61.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton61.Size = new System.Drawing.Size(90, 150);
            this.complexButton61.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton61.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton61.StockForeColor = System.Drawing.Color.White;
            this.complexButton61.StockHeight = 14;
            this.complexButton61.StockQuantity = "- - -";
            this.complexButton61.StockVisible = true;
            this.complexButton61.TabIndex = 60;
            this.complexButton61.Visible = false;
            this.complexButton61.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton62
            // 
            this.complexButton62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton62.ButtonHeight = 150;
            this.complexButton62.ButtonImage = null;
            this.complexButton62.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton62.ButtonWidth = 90;
            this.complexButton62.ImageColor = System.Drawing.Color.White;
            this.complexButton62.ImageHeight = 80;
            this.complexButton62.ImageVisible = true;
            this.complexButton62.LabelColor = System.Drawing.Color.Gray;
            this.complexButton62.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton62.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton62.LabelHeight = 52;
            this.complexButton62.LabelText = "";
            this.complexButton62.LabelVisible = true;
            this.complexButton62.Location = new System.Drawing.Point(90, 1500);
            this.complexButton62.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton62.Name = "complexButton62";
            this.complexButton62.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton62.Size = new System.Drawing.Size(90, 150);
            this.complexButton62.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton62.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton62.StockForeColor = System.Drawing.Color.White;
            this.complexButton62.StockHeight = 14;
            this.complexButton62.StockQuantity = "- - -";
            this.complexButton62.StockVisible = true;
            this.complexButton62.TabIndex = 61;
            this.complexButton62.Visible = false;
            this.complexButton62.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton63
            // 
            this.complexButton63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton63.ButtonHeight = 150;
            this.complexButton63.ButtonImage = null;
            this.complexButton63.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton63.ButtonWidth = 90;
            this.complexButton63.ImageColor = System.Drawing.Color.White;
            this.complexButton63.ImageHeight = 80;
            this.complexButton63.ImageVisible = true;
            this.complexButton63.LabelColor = System.Drawing.Color.Gray;
            this.complexButton63.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton63.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton63.LabelHeight = 52;
            this.complexButton63.LabelText = "";
            this.complexButton63.LabelVisible = true;
            this.complexButton63.Location = new System.Drawing.Point(180, 1500);
            this.complexButton63.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton63.Name = "complexButton63";
            this.complexButton63.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton63.Size = new System.Drawing.Size(90, 150);
            this.complexButton63.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton63.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton63.StockForeColor = System.Drawing.Color.White;
            this.complexButton63.StockHeight = 14;
            this.complexButton63.StockQuantity = "- - -";
            this.complexButton63.StockVisible = true;
            this.complexButton63.TabIndex = 62;
            this.complexButton63.Visible = false;
            this.complexButton63.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton64
            // 
            this.complexButton64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton64.ButtonHeight = 150;
            this.complexButton64.ButtonImage = null;
            this.complexButton64.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton64.ButtonWidth = 90;
            this.complexButton64.ImageColor = System.Drawing.Color.White;
            this.complexButton64.ImageHeight = 80;
            this.complexButton64.ImageVisible = true;
            this.complexButton64.LabelColor = System.Drawing.Color.Gray;
            this.complexButton64.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton64.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton64.LabelHeight = 52;
            this.complexButton64.LabelText = "";
            this.complexButton64.LabelVisible = true;
            this.complexButton64.Location = new System.Drawing.Point(270, 1500);
            this.complexButton64.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton64.Name = "complexButton64";
            this.complexButton64.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton64.Size = new System.Drawing.Size(90, 150);
            this.complexButton64.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton64.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton64.StockForeColor = System.Drawing.Color.White;
            this.complexButton64.StockHeight = 14;
            this.complexButton64.StockQuantity = "- - -";
            this.complexButton64.StockVisible = true;
            this.complexButton64.TabIndex = 63;
            this.complexButton64.Visible = false;
            this.complexButton64.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton65
            // 
            this.complexButton65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton65.ButtonHeight = 150;
            this.complexButton65.ButtonImage = null;
            this.complexButton65.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton65.ButtonWidth = 90;
            this.complexButton65.ImageColor = System.Drawing.Color.White;
            this.complexButton65.ImageHeight = 80;
            this.complexButton65.ImageVisible = true;
            this.complexButton65.LabelColor = System.Drawing.Color.Gray;
            this.complexButton65.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton65.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton65.LabelHeight = 52;
            this.complexButton65.LabelText = "";
            this.complexButton65.LabelVisible = true;
            this.complexButton65.Location = new System.Drawing.Point(360, 1500);
            this.complexButton65.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton65.Name = "complexButton65";
            this.complexButton65.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton65.Size = new System.Drawing.Size(90, 150);
            this.complexButton65.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton65.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton65.StockForeColor = System.Drawing.Color.White;
            this.complexButton65.StockHeight = 14;
            this.complexButton65.StockQuantity = "- - -";
            this.complexButton65.StockVisible = true;
            this.complexButton65.TabIndex = 64;
            this.complexButton65.Visible = false;
            this.complexButton65.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton66
            // 
            this.complexButton66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton66.ButtonHeight = 150;
            this.complexButton66.ButtonImage = null;
            this.complexButton66.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton66.ButtonWidth = 90;
            this.complexButton66.ImageColor = System.Drawing.Color.White;
            this.complexButton66.ImageHeight = 80;
            this.complexButton66.ImageVisible = true;
            this.complexButton66.LabelColor = System.Drawing.Color.Gray;
            this.complexButton66.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton66.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton66.LabelHeight = 52;
            this.complexButton66.LabelText = "";
            this.complexButton66.LabelVisible = true;
            this.complexButton66.Location = new System.Drawing.Point(450, 1500);
            this.complexButton66.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton66.Name = "complexButton66";
            this.complexButton66.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton66.Size = new System.Drawing.Size(90, 150);
            this.complexButton66.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton66.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton66.StockForeColor = System.Drawing.Color.White;
            this.complexButton66.StockHeight = 14;
            this.complexButton66.StockQuantity = "- - -";
            this.complexButton66.StockVisible = true;
            this.complexButton66.TabIndex = 65;
            this.complexButton66.Visible = false;
            this.complexButton66.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton67
            // 
            this.complexButton67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton67.ButtonHeight = 150;
            this.complexButton67.ButtonImage = null;
            this.complexButton67.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton67.ButtonWidth = 90;
            this.complexButton67.ImageColor = System.Drawing.Color.White;
            this.complexButton67.ImageHeight = 80;
            this.complexButton67.ImageVisible = true;
            this.complexButton67.LabelColor = System.Drawing.Color.Gray;
            this.complexButton67.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton67.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton67.LabelHeight = 52;
            this.complexButton67.LabelText = "";
            this.complexButton67.LabelVisible = true;
            this.complexButton67.Location = new System.Drawing.Point(0, 1650);
            this.complexButton67.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton67.Name = "complexButton67";
            this.complexButton67.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton67.Size = new System.Drawing.Size(90, 150);
            this.complexButton67.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton67.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton67.StockForeColor = System.Drawing.Color.White;
            this.complexButton67.StockHeight = 14;
            this.complexButton67.StockQuantity = "- - -";
            this.complexButton67.StockVisible = true;
            this.complexButton67.TabIndex = 66;
            this.complexButton67.Visible = false;
            this.complexButton67.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton68
            // 
            this.complexButton68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton68.ButtonHeight = 150;
            this.complexButton68.ButtonImage = null;
            this.complexButton68.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton68.ButtonWidth = 90;
            this.complexButton68.ImageColor = System.Drawing.Color.White;
            this.complexButton68.ImageHeight = 80;
            this.complexButton68.ImageVisible = true;
            this.complexButton68.LabelColor = System.Drawing.Color.Gray;
            this.complexButton68.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton68.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton68.LabelHeight = 52;
            this.complexButton68.LabelText = "";
            this.complexButton68.LabelVisible = true;
            this.complexButton68.Location = new System.Drawing.Point(90, 1650);
            this.complexButton68.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton68.Name = "complexButton68";
            this.complexButton68.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton68.Size = new System.Drawing.Size(90, 150);
            this.complexButton68.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton68.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton68.StockForeColor = System.Drawing.Color.White;
            this.complexButton68.StockHeight = 14;
            this.complexButton68.StockQuantity = "- - -";
            this.complexButton68.StockVisible = true;
            this.complexButton68.TabIndex = 67;
            this.complexButton68.Visible = false;
            this.complexButton68.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton69
            // 
            this.complexButton69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton69.ButtonHeight = 150;
            this.complexButton69.ButtonImage = null;
            this.complexButton69.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton69.ButtonWidth = 90;
            this.complexButton69.ImageColor = System.Drawing.Color.White;
            this.complexButton69.ImageHeight = 80;
            this.complexButton69.ImageVisible = true;
            this.complexButton69.LabelColor = System.Drawing.Color.Gray;
            this.complexButton69.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton69.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton69.LabelHeight = 52;
            this.complexButton69.LabelText = "";
            this.complexButton69.LabelVisible = true;
            this.complexButton69.Location = new System.Drawing.Point(180, 1650);
            this.complexButton69.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton69.Name = "complexButton69";
            this.complexButton69.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton69.Size = new System.Drawing.Size(90, 150);
            this.complexButton69.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton69.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton69.StockForeColor = System.Drawing.Color.White;
            this.complexButton69.StockHeight = 14;
            this.complexButton69.StockQuantity = "- - -";
            this.complexButton69.StockVisible = true;
            this.complexButton69.TabIndex = 68;
            this.complexButton69.Visible = false;
            this.complexButton69.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton70
            // 
            this.complexButton70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton70.ButtonHeight = 150;
            this.complexButton70.ButtonImage = null;
            this.complexButton70.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton70.ButtonWidth = 90;
            this.complexButton70.ImageColor = System.Drawing.Color.White;
            this.complexButton70.ImageHeight = 80;
            this.complexButton70.ImageVisible = true;
            this.complexButton70.LabelColor = System.Drawing.Color.Gray;
            this.complexButton70.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton70.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton70.LabelHeight = 52;
            this.complexButton70.LabelText = "";
            this.complexButton70.LabelVisible = true;
            this.complexButton70.Location = new System.Drawing.Point(270, 1650);
            this.complexButton70.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton70.Name = "complexButton70";
            this.complexButton70.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton70.Size = new System.Drawing.Size(90, 150);
            this.complexButton70.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton70.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton70.StockForeColor = System.Drawing.Color.White;
            this.complexButton70.StockHeight = 14;
            this.complexButton70.StockQuantity = "- - -";
            this.complexButton70.StockVisible = true;
            this.complexButton70.TabIndex = 69;
            this.complexButton70.Visible = false;
            this.complexButton70.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton71
            // 
            this.complexButton71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton71.ButtonHeight = 150;
            this.complexButton71.ButtonImage = null;
            this.complexButton71.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton71.ButtonWidth = 90;
            this.complexButton71.ImageColor = System.Drawing.Color.White;
            this.complexButton71.ImageHeight = 80;
            this.complexButton71.ImageVisible = true;
            this.complexButton71.LabelColor = System.Drawing.Color.Gray;
            this.complexButton71.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton71.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton71.LabelHeight = 52;
            this.complexButton71.LabelText = "";
            this.complexButton71.LabelVisible = true;
            this.complexButton71.Location = new System.Drawing.Point(360, 1650);
            this.complexButton71.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton71.Name = "complexButton71";
            this.complexButton71.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton71.Size = new System.Drawing.Size(90, 150);
            this.complexButton71.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton71.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton71.StockForeColor = System.Drawing.Color.White;
            this.complexButton71.StockHeight = 14;
            this.complexButton71.StockQuantity = "- - -";
            this.complexButton71.StockVisible = true;
            this.complexButton71.TabIndex = 70;
            this.complexButton71.Visible = false;
            this.complexButton71.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton72
            // 
            this.complexButton72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton72.ButtonHeight = 150;
            this.complexButton72.ButtonImage = null;
            this.complexButton72.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton72.ButtonWidth = 90;
            this.complexButton72.ImageColor = System.Drawing.Color.White;
            this.complexButton72.ImageHeight = 80;
            this.complexButton72.ImageVisible = true;
            this.complexButton72.LabelColor = System.Drawing.Color.Gray;
            this.complexButton72.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton72.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton72.LabelHeight = 52;
            this.complexButton72.LabelText = "";
            this.complexButton72.LabelVisible = true;
            this.complexButton72.Location = new System.Drawing.Point(450, 1650);
            this.complexButton72.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton72.Name = "complexButton72";
            this.complexButton72.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton72.Size = new System.Drawing.Size(90, 150);
            this.complexButton72.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton72.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton72.StockForeColor = System.Drawing.Color.White;
            this.complexButton72.StockHeight = 14;
            this.complexButton72.StockQuantity = "- - -";
            this.complexButton72.StockVisible = true;
            this.complexButton72.TabIndex = 71;
            this.complexButton72.Visible = false;
            this.complexButton72.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton73
            // 
            this.complexButton73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton73.ButtonHeight = 150;
            this.complexButton73.ButtonImage = null;
            this.complexButton73.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton73.ButtonWidth = 90;
            this.complexButton73.ImageColor = System.Drawing.Color.White;
            this.complexButton73.ImageHeight = 80;
            this.complexButton73.ImageVisible = true;
            this.complexButton73.LabelColor = System.Drawing.Color.Gray;
            this.complexButton73.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton73.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton73.LabelHeight = 52;
            this.complexButton73.LabelText = "";
            this.complexButton73.LabelVisible = true;
            this.complexButton73.Location = new System.Drawing.Point(0, 1800);
            this.complexButton73.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton73.Name = "complexButton73";
            this.complexButton73.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton73.Size = new System.Drawing.Size(90, 150);
            this.complexButton73.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton73.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton73.StockForeColor = System.Drawing.Color.White;
            this.complexButton73.StockHeight = 14;
            this.complexButton73.StockQuantity = "- - -";
            this.complexButton73.StockVisible = true;
            this.complexButton73.TabIndex = 72;
            this.complexButton73.Visible = false;
            this.complexButton73.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton74
            // 
            this.complexButton74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton74.ButtonHeight = 150;
            this.complexButton74.ButtonImage = null;
            this.complexButton74.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton74.ButtonWidth = 90;
            this.complexButton74.ImageColor = System.Drawing.Color.White;
            this.complexButton74.ImageHeight = 80;
            this.complexButton74.ImageVisible = true;
            this.complexButton74.LabelColor = System.Drawing.Color.Gray;
            this.complexButton74.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton74.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton74.LabelHeight = 52;
            this.complexButton74.LabelText = "";
            this.complexButton74.LabelVisible = true;
            this.complexButton74.Location = new System.Drawing.Point(90, 1800);
            this.complexButton74.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton74.Name = "complexButton74";
            this.complexButton74.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton74.Size = new System.Drawing.Size(90, 150);
            this.complexButton74.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton74.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton74.StockForeColor = System.Drawing.Color.White;
            this.complexButton74.StockHeight = 14;
            this.complexButton74.StockQuantity = "- - -";
            this.complexButton74.StockVisible = true;
            this.complexButton74.TabIndex = 73;
            this.complexButton74.Visible = false;
            this.complexButton74.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton75
            // 
            this.complexButton75.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton75.ButtonHeight = 150;
            this.complexButton75.ButtonImage = null;
            this.complexButton75.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton75.ButtonWidth = 90;
            this.complexButton75.ImageColor = System.Drawing.Color.White;
            this.complexButton75.ImageHeight = 80;
            this.complexButton75.ImageVisible = true;
            this.complexButton75.LabelColor = System.Drawing.Color.Gray;
            this.complexButton75.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton75.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton75.LabelHeight = 52;
            this.complexButton75.LabelText = "";
            this.complexButton75.LabelVisible = true;
            this.complexButton75.Location = new System.Drawing.Point(180, 1800);
            this.complexButton75.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton75.Name = "complexButton75";
            this.complexButton75.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton75.Size = new System.Drawing.Size(90, 150);
            this.complexButton75.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton75.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton75.StockForeColor = System.Drawing.Color.White;
            this.complexButton75.StockHeight = 14;
            this.complexButton75.StockQuantity = "- - -";
            this.complexButton75.StockVisible = true;
            this.complexButton75.TabIndex = 74;
            this.complexButton75.Visible = false;
            this.complexButton75.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton76
            // 
            this.complexButton76.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton76.ButtonHeight = 150;
            this.complexButton76.ButtonImage = null;
            this.complexButton76.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton76.ButtonWidth = 90;
            this.complexButton76.ImageColor = System.Drawing.Color.White;
            this.complexButton76.ImageHeight = 80;
            this.complexButton76.ImageVisible = true;
            this.complexButton76.LabelColor = System.Drawing.Color.Gray;
            this.complexButton76.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton76.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton76.LabelHeight = 52;
            this.complexButton76.LabelText = "";
            this.complexButton76.LabelVisible = true;
            this.complexButton76.Location = new System.Drawing.Point(270, 1800);
            this.complexButton76.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton76.Name = "complexButton76";
            this.complexButton76.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton76.Size = new System.Drawing.Size(90, 150);
            this.complexButton76.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton76.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton76.StockForeColor = System.Drawing.Color.White;
            this.complexButton76.StockHeight = 14;
            this.complexButton76.StockQuantity = "- - -";
            this.complexButton76.StockVisible = true;
            this.complexButton76.TabIndex = 75;
            this.complexButton76.Visible = false;
            this.complexButton76.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton77
            // 
            this.complexButton77.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton77.ButtonHeight = 150;
            this.complexButton77.ButtonImage = null;
            this.complexButton77.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton77.ButtonWidth = 90;
            this.complexButton77.ImageColor = System.Drawing.Color.White;
            this.complexButton77.ImageHeight = 80;
            this.complexButton77.ImageVisible = true;
            this.complexButton77.LabelColor = System.Drawing.Color.Gray;
            this.complexButton77.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton77.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton77.LabelHeight = 52;
            this.complexButton77.LabelText = "";
            this.complexButton77.LabelVisible = true;
            this.complexButton77.Location = new System.Drawing.Point(360, 1800);
            this.complexButton77.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton77.Name = "complexButton77";
            this.complexButton77.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton77.Size = new System.Drawing.Size(90, 150);
            this.complexButton77.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton77.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton77.StockForeColor = System.Drawing.Color.White;
            this.complexButton77.StockHeight = 14;
            this.complexButton77.StockQuantity = "- - -";
            this.complexButton77.StockVisible = true;
            this.complexButton77.TabIndex = 76;
            this.complexButton77.Visible = false;
            this.complexButton77.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton78
            // 
            this.complexButton78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton78.ButtonHeight = 150;
            this.complexButton78.ButtonImage = null;
            this.complexButton78.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton78.ButtonWidth = 90;
            this.complexButton78.ImageColor = System.Drawing.Color.White;
            this.complexButton78.ImageHeight = 80;
            this.complexButton78.ImageVisible = true;
        }
    }
}
