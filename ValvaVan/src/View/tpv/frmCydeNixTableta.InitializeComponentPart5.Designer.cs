namespace ValvaVan.View.Tpv
{
    partial class frmCydeNixTableta
    {
        private void InitializeComponentPart5()
        {
            // 
            // complexButton78
            // 
            complexButton78.LabelColor = System.Drawing.Color.Gray;
            complexButton78.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton78.LabelForeColor = System.Drawing.Color.Black;
            complexButton78.LabelHeight = 52;
            complexButton78.LabelText = "";
            complexButton78.LabelVisible = true;
            complexButton78.Location = new System.Drawing.Point(450, 1800);
            complexButton78.Margin = new System.Windows.Forms.Padding(0);
            complexButton78.Name = "complexButton78";
            complexButton78.Padding = new System.Windows.Forms.Padding(2);
            complexButton78.Size = new System.Drawing.Size(90, 150);
            complexButton78.StockColor = System.Drawing.Color.Turquoise;
            complexButton78.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton78.StockForeColor = System.Drawing.Color.White;
            complexButton78.StockHeight = 14;
            complexButton78.StockQuantity = "- - -";
            complexButton78.StockVisible = true;
            complexButton78.TabIndex = 77;
            complexButton78.Visible = false;
            complexButton78.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton79
            // 
            complexButton79.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton79.ButtonHeight = 150;
            complexButton79.ButtonImage = null;
            complexButton79.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton79.ButtonWidth = 90;
            complexButton79.ImageColor = System.Drawing.Color.White;
            complexButton79.ImageHeight = 80;
            complexButton79.ImageVisible = true;
            complexButton79.LabelColor = System.Drawing.Color.Gray;
            complexButton79.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton79.LabelForeColor = System.Drawing.Color.Black;
            complexButton79.LabelHeight = 52;
            complexButton79.LabelText = "";
            complexButton79.LabelVisible = true;
            complexButton79.Location = new System.Drawing.Point(0, 1950);
            complexButton79.Margin = new System.Windows.Forms.Padding(0);
            complexButton79.Name = "complexButton79";
            complexButton79.Padding = new System.Windows.Forms.Padding(2);
            complexButton79.Size = new System.Drawing.Size(90, 150);
            complexButton79.StockColor = System.Drawing.Color.Turquoise;
            complexButton79.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton79.StockForeColor = System.Drawing.Color.White;
            complexButton79.StockHeight = 14;
            complexButton79.StockQuantity = "- - -";
            complexButton79.StockVisible = true;
            complexButton79.TabIndex = 78;
            complexButton79.Visible = false;
            complexButton79.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton80
            // 
            complexButton80.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton80.ButtonHeight = 150;
            complexButton80.ButtonImage = null;
            complexButton80.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton80.ButtonWidth = 90;
            complexButton80.ImageColor = System.Drawing.Color.White;
            complexButton80.ImageHeight = 80;
            complexButton80.ImageVisible = true;
            complexButton80.LabelColor = System.Drawing.Color.Gray;
            complexButton80.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton80.LabelForeColor = System.Drawing.Color.Black;
            complexButton80.LabelHeight = 52;
            complexButton80.LabelText = "";
            complexButton80.LabelVisible = true;
            complexButton80.Location = new System.Drawing.Point(90, 1950);
            complexButton80.Margin = new System.Windows.Forms.Padding(0);
            complexButton80.Name = "complexButton80";
            complexButton80.Padding = new System.Windows.Forms.Padding(2);
            complexButton80.Size = new System.Drawing.Size(90, 150);
            complexButton80.StockColor = System.Drawing.Color.Turquoise;
            complexButton80.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton80.StockForeColor = System.Drawing.Color.White;
            complexButton80.StockHeight = 14;
            complexButton80.StockQuantity = "- - -";
            complexButton80.StockVisible = true;
            complexButton80.TabIndex = 79;
            complexButton80.Visible = false;
            complexButton80.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton81
            // 
            complexButton81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton81.ButtonHeight = 150;
            complexButton81.ButtonImage = null;
            complexButton81.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton81.ButtonWidth = 90;
            complexButton81.ImageColor = System.Drawing.Color.White;
            complexButton81.ImageHeight = 80;
            complexButton81.ImageVisible = true;
            complexButton81.LabelColor = System.Drawing.Color.Gray;
            complexButton81.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton81.LabelForeColor = System.Drawing.Color.Black;
            complexButton81.LabelHeight = 52;
            complexButton81.LabelText = "";
            complexButton81.LabelVisible = true;
            complexButton81.Location = new System.Drawing.Point(180, 1950);
            complexButton81.Margin = new System.Windows.Forms.Padding(0);
            complexButton81.Name = "complexButton81";
            complexButton81.Padding = new System.Windows.Forms.Padding(2);
            complexButton81.Size = new System.Drawing.Size(90, 150);
            complexButton81.StockColor = System.Drawing.Color.Turquoise;
            complexButton81.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton81.StockForeColor = System.Drawing.Color.White;
            complexButton81.StockHeight = 14;
            complexButton81.StockQuantity = "- - -";
            complexButton81.StockVisible = true;
            complexButton81.TabIndex = 80;
            complexButton81.Visible = false;
            complexButton81.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton82
            // 
            complexButton82.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton82.ButtonHeight = 150;
            complexButton82.ButtonImage = null;
            complexButton82.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton82.ButtonWidth = 90;
            complexButton82.ImageColor = System.Drawing.Color.White;
            complexButton82.ImageHeight = 80;
            complexButton82.ImageVisible = true;
            complexButton82.LabelColor = System.Drawing.Color.Gray;
            complexButton82.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton82.LabelForeColor = System.Drawing.Color.Black;
            complexButton82.LabelHeight = 52;
            complexButton82.LabelText = "";
            complexButton82.LabelVisible = true;
            complexButton82.Location = new System.Drawing.Point(270, 1950);
            complexButton82.Margin = new System.Windows.Forms.Padding(0);
            complexButton82.Name = "complexButton82";
            complexButton82.Padding = new System.Windows.Forms.Padding(2);
            complexButton82.Size = new System.Drawing.Size(90, 150);
            complexButton82.StockColor = System.Drawing.Color.Turquoise;
            complexButton82.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton82.StockForeColor = System.Drawing.Color.White;
            complexButton82.StockHeight = 14;
            complexButton82.StockQuantity = "- - -";
            complexButton82.StockVisible = true;
            complexButton82.TabIndex = 81;
            complexButton82.Visible = false;
            complexButton82.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton83
            // 
            complexButton83.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton83.ButtonHeight = 150;
            complexButton83.ButtonImage = null;
            complexButton83.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton83.ButtonWidth = 90;
            complexButton83.ImageColor = System.Drawing.Color.White;
            complexButton83.ImageHeight = 80;
            complexButton83.ImageVisible = true;
            complexButton83.LabelColor = System.Drawing.Color.Gray;
            complexButton83.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton83.LabelForeColor = System.Drawing.Color.Black;
            complexButton83.LabelHeight = 52;
            complexButton83.LabelText = "";
            complexButton83.LabelVisible = true;
            complexButton83.Location = new System.Drawing.Point(360, 1950);
            complexButton83.Margin = new System.Windows.Forms.Padding(0);
            complexButton83.Name = "complexButton83";
            complexButton83.Padding = new System.Windows.Forms.Padding(2);
            complexButton83.Size = new System.Drawing.Size(90, 150);
            complexButton83.StockColor = System.Drawing.Color.Turquoise;
            complexButton83.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton83.StockForeColor = System.Drawing.Color.White;
            complexButton83.StockHeight = 14;
            complexButton83.StockQuantity = "- - -";
            complexButton83.StockVisible = true;
            complexButton83.TabIndex = 82;
            complexButton83.Visible = false;
            complexButton83.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton84
            // 
            complexButton84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton84.ButtonHeight = 150;
            complexButton84.ButtonImage = null;
            complexButton84.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton84.ButtonWidth = 90;
            complexButton84.ImageColor = System.Drawing.Color.White;
            complexButton84.ImageHeight = 80;
            complexButton84.ImageVisible = true;
            complexButton84.LabelColor = System.Drawing.Color.Gray;
            complexButton84.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton84.LabelForeColor = System.Drawing.Color.Black;
            complexButton84.LabelHeight = 52;
            complexButton84.LabelText = "";
            complexButton84.LabelVisible = true;
            complexButton84.Location = new System.Drawing.Point(450, 1950);
            complexButton84.Margin = new System.Windows.Forms.Padding(0);
            complexButton84.Name = "complexButton84";
            complexButton84.Padding = new System.Windows.Forms.Padding(2);
            complexButton84.Size = new System.Drawing.Size(90, 150);
            complexButton84.StockColor = System.Drawing.Color.Turquoise;
            complexButton84.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton84.StockForeColor = System.Drawing.Color.White;
            complexButton84.StockHeight = 14;
            complexButton84.StockQuantity = "- - -";
            complexButton84.StockVisible = true;
            complexButton84.TabIndex = 83;
            complexButton84.Visible = false;
            complexButton84.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton85
            // 
            complexButton85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton85.ButtonHeight = 150;
            complexButton85.ButtonImage = null;
            complexButton85.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton85.ButtonWidth = 90;
            complexButton85.ImageColor = System.Drawing.Color.White;
            complexButton85.ImageHeight = 80;
            complexButton85.ImageVisible = true;
            complexButton85.LabelColor = System.Drawing.Color.Gray;
            complexButton85.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton85.LabelForeColor = System.Drawing.Color.Black;
            complexButton85.LabelHeight = 52;
            complexButton85.LabelText = "";
            complexButton85.LabelVisible = true;
            complexButton85.Location = new System.Drawing.Point(0, 2100);
            complexButton85.Margin = new System.Windows.Forms.Padding(0);
            complexButton85.Name = "complexButton85";
            complexButton85.Padding = new System.Windows.Forms.Padding(2);
            complexButton85.Size = new System.Drawing.Size(90, 150);
            complexButton85.StockColor = System.Drawing.Color.Turquoise;
            complexButton85.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton85.StockForeColor = System.Drawing.Color.White;
            complexButton85.StockHeight = 14;
            complexButton85.StockQuantity = "- - -";
            complexButton85.StockVisible = true;
            complexButton85.TabIndex = 84;
            complexButton85.Visible = false;
            complexButton85.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton86
            // 
            complexButton86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton86.ButtonHeight = 150;
            complexButton86.ButtonImage = null;
            complexButton86.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton86.ButtonWidth = 90;
            complexButton86.ImageColor = System.Drawing.Color.White;
            complexButton86.ImageHeight = 80;
            complexButton86.ImageVisible = true;
            complexButton86.LabelColor = System.Drawing.Color.Gray;
            complexButton86.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton86.LabelForeColor = System.Drawing.Color.Black;
            complexButton86.LabelHeight = 52;
            complexButton86.LabelText = "";
            complexButton86.LabelVisible = true;
            complexButton86.Location = new System.Drawing.Point(90, 2100);
            complexButton86.Margin = new System.Windows.Forms.Padding(0);
            complexButton86.Name = "complexButton86";
            complexButton86.Padding = new System.Windows.Forms.Padding(2);
            complexButton86.Size = new System.Drawing.Size(90, 150);
            complexButton86.StockColor = System.Drawing.Color.Turquoise;
            complexButton86.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton86.StockForeColor = System.Drawing.Color.White;
            complexButton86.StockHeight = 14;
            complexButton86.StockQuantity = "- - -";
            complexButton86.StockVisible = true;
            complexButton86.TabIndex = 85;
            complexButton86.Visible = false;
            complexButton86.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton87
            // 
            complexButton87.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton87.ButtonHeight = 150;
            complexButton87.ButtonImage = null;
            complexButton87.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton87.ButtonWidth = 90;
            complexButton87.ImageColor = System.Drawing.Color.White;
            complexButton87.ImageHeight = 80;
            complexButton87.ImageVisible = true;
            complexButton87.LabelColor = System.Drawing.Color.Gray;
            complexButton87.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton87.LabelForeColor = System.Drawing.Color.Black;
            complexButton87.LabelHeight = 52;
            complexButton87.LabelText = "";
            complexButton87.LabelVisible = true;
            complexButton87.Location = new System.Drawing.Point(180, 2100);
            complexButton87.Margin = new System.Windows.Forms.Padding(0);
            complexButton87.Name = "complexButton87";
            complexButton87.Padding = new System.Windows.Forms.Padding(2);
            complexButton87.Size = new System.Drawing.Size(90, 150);
            complexButton87.StockColor = System.Drawing.Color.Turquoise;
            complexButton87.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton87.StockForeColor = System.Drawing.Color.White;
            complexButton87.StockHeight = 14;
            complexButton87.StockQuantity = "- - -";
            complexButton87.StockVisible = true;
            complexButton87.TabIndex = 86;
            complexButton87.Visible = false;
            complexButton87.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton88
            // 
            complexButton88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton88.ButtonHeight = 150;
            complexButton88.ButtonImage = null;
            complexButton88.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton88.ButtonWidth = 90;
            complexButton88.ImageColor = System.Drawing.Color.White;
            complexButton88.ImageHeight = 80;
            complexButton88.ImageVisible = true;
            complexButton88.LabelColor = System.Drawing.Color.Gray;
            complexButton88.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton88.LabelForeColor = System.Drawing.Color.Black;
            complexButton88.LabelHeight = 52;
            complexButton88.LabelText = "";
            complexButton88.LabelVisible = true;
            complexButton88.Location = new System.Drawing.Point(270, 2100);
            complexButton88.Margin = new System.Windows.Forms.Padding(0);
            complexButton88.Name = "complexButton88";
            complexButton88.Padding = new System.Windows.Forms.Padding(2);
            complexButton88.Size = new System.Drawing.Size(90, 150);
            complexButton88.StockColor = System.Drawing.Color.Turquoise;
            complexButton88.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton88.StockForeColor = System.Drawing.Color.White;
            complexButton88.StockHeight = 14;
            complexButton88.StockQuantity = "- - -";
            complexButton88.StockVisible = true;
            complexButton88.TabIndex = 87;
            complexButton88.Visible = false;
            complexButton88.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton89
            // 
            complexButton89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton89.ButtonHeight = 150;
            complexButton89.ButtonImage = null;
            complexButton89.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton89.ButtonWidth = 90;
            complexButton89.ImageColor = System.Drawing.Color.White;
            complexButton89.ImageHeight = 80;
            complexButton89.ImageVisible = true;
            complexButton89.LabelColor = System.Drawing.Color.Gray;
            complexButton89.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton89.LabelForeColor = System.Drawing.Color.Black;
            complexButton89.LabelHeight = 52;
            complexButton89.LabelText = "";
            complexButton89.LabelVisible = true;
            complexButton89.Location = new System.Drawing.Point(360, 2100);
            complexButton89.Margin = new System.Windows.Forms.Padding(0);
            complexButton89.Name = "complexButton89";
            complexButton89.Padding = new System.Windows.Forms.Padding(2);
            complexButton89.Size = new System.Drawing.Size(90, 150);
            complexButton89.StockColor = System.Drawing.Color.Turquoise;
            complexButton89.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton89.StockForeColor = System.Drawing.Color.White;
            complexButton89.StockHeight = 14;
            complexButton89.StockQuantity = "- - -";
            complexButton89.StockVisible = true;
            complexButton89.TabIndex = 88;
            complexButton89.Visible = false;
            complexButton89.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton90
            // 
            complexButton90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton90.ButtonHeight = 150;
            complexButton90.ButtonImage = null;
            complexButton90.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton90.ButtonWidth = 90;
            complexButton90.ImageColor = System.Drawing.Color.White;
            complexButton90.ImageHeight = 80;
            complexButton90.ImageVisible = true;
            complexButton90.LabelColor = System.Drawing.Color.Gray;
            complexButton90.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton90.LabelForeColor = System.Drawing.Color.Black;
            complexButton90.LabelHeight = 52;
            complexButton90.LabelText = "";
            complexButton90.LabelVisible = true;
            complexButton90.Location = new System.Drawing.Point(450, 2100);
            complexButton90.Margin = new System.Windows.Forms.Padding(0);
            complexButton90.Name = "complexButton90";
            complexButton90.Padding = new System.Windows.Forms.Padding(2);
            complexButton90.Size = new System.Drawing.Size(90, 150);
            complexButton90.StockColor = System.Drawing.Color.Turquoise;
            complexButton90.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton90.StockForeColor = System.Drawing.Color.White;
            complexButton90.StockHeight = 14;
            complexButton90.StockQuantity = "- - -";
            complexButton90.StockVisible = true;
            complexButton90.TabIndex = 89;
            complexButton90.Visible = false;
            complexButton90.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton91
            // 
            complexButton91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton91.ButtonHeight = 150;
            complexButton91.ButtonImage = null;
            complexButton91.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton91.ButtonWidth = 90;
            complexButton91.ImageColor = System.Drawing.Color.White;
            complexButton91.ImageHeight = 80;
            complexButton91.ImageVisible = true;
            complexButton91.LabelColor = System.Drawing.Color.Gray;
            complexButton91.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton91.LabelForeColor = System.Drawing.Color.Black;
            complexButton91.LabelHeight = 52;
            complexButton91.LabelText = "";
            complexButton91.LabelVisible = true;
            complexButton91.Location = new System.Drawing.Point(0, 2250);
            complexButton91.Margin = new System.Windows.Forms.Padding(0);
            complexButton91.Name = "complexButton91";
            complexButton91.Padding = new System.Windows.Forms.Padding(2);
            complexButton91.Size = new System.Drawing.Size(90, 150);
            complexButton91.StockColor = System.Drawing.Color.Turquoise;
            complexButton91.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton91.StockForeColor = System.Drawing.Color.White;
            complexButton91.StockHeight = 14;
            complexButton91.StockQuantity = "- - -";
            complexButton91.StockVisible = true;
            complexButton91.TabIndex = 90;
            complexButton91.Visible = false;
            complexButton91.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton92
            // 
            complexButton92.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton92.ButtonHeight = 150;
            complexButton92.ButtonImage = null;
            complexButton92.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton92.ButtonWidth = 90;
            complexButton92.ImageColor = System.Drawing.Color.White;
            complexButton92.ImageHeight = 80;
            complexButton92.ImageVisible = true;
            complexButton92.LabelColor = System.Drawing.Color.Gray;
            complexButton92.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton92.LabelForeColor = System.Drawing.Color.Black;
            complexButton92.LabelHeight = 52;
            complexButton92.LabelText = "";
            complexButton92.LabelVisible = true;
            complexButton92.Location = new System.Drawing.Point(90, 2250);
            complexButton92.Margin = new System.Windows.Forms.Padding(0);
            complexButton92.Name = "complexButton92";
            complexButton92.Padding = new System.Windows.Forms.Padding(2);
            complexButton92.Size = new System.Drawing.Size(90, 150);
            complexButton92.StockColor = System.Drawing.Color.Turquoise;
            complexButton92.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton92.StockForeColor = System.Drawing.Color.White;
            complexButton92.StockHeight = 14;
            complexButton92.StockQuantity = "- - -";
            complexButton92.StockVisible = true;
            complexButton92.TabIndex = 91;
            complexButton92.Visible = false;
            complexButton92.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton93
            // 
            complexButton93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton93.ButtonHeight = 150;
            complexButton93.ButtonImage = null;
            complexButton93.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton93.ButtonWidth = 90;
            complexButton93.ImageColor = System.Drawing.Color.White;
            complexButton93.ImageHeight = 80;
            complexButton93.ImageVisible = true;
            complexButton93.LabelColor = System.Drawing.Color.Gray;
            complexButton93.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton93.LabelForeColor = System.Drawing.Color.Black;
            complexButton93.LabelHeight = 52;
            complexButton93.LabelText = "";
            complexButton93.LabelVisible = true;
            complexButton93.Location = new System.Drawing.Point(180, 2250);
            complexButton93.Margin = new System.Windows.Forms.Padding(0);
            complexButton93.Name = "complexButton93";
            complexButton93.Padding = new System.Windows.Forms.Padding(2);
            complexButton93.Size = new System.Drawing.Size(90, 150);
            complexButton93.StockColor = System.Drawing.Color.Turquoise;
            complexButton93.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton93.StockForeColor = System.Drawing.Color.White;
            complexButton93.StockHeight = 14;
            complexButton93.StockQuantity = "- - -";
            complexButton93.StockVisible = true;
            complexButton93.TabIndex = 92;
            complexButton93.Visible = false;
            complexButton93.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton94
            // 
            complexButton94.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton94.ButtonHeight = 150;
            complexButton94.ButtonImage = null;
            complexButton94.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton94.ButtonWidth = 90;
            complexButton94.ImageColor = System.Drawing.Color.White;
            complexButton94.ImageHeight = 80;
            complexButton94.ImageVisible = true;
            complexButton94.LabelColor = System.Drawing.Color.Gray;
            complexButton94.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton94.LabelForeColor = System.Drawing.Color.Black;
            complexButton94.LabelHeight = 52;
            complexButton94.LabelText = "";
            complexButton94.LabelVisible = true;
            complexButton94.Location = new System.Drawing.Point(270, 2250);
            complexButton94.Margin = new System.Windows.Forms.Padding(0);
            complexButton94.Name = "complexButton94";
            complexButton94.Padding = new System.Windows.Forms.Padding(2);
            complexButton94.Size = new System.Drawing.Size(90, 150);
            complexButton94.StockColor = System.Drawing.Color.Turquoise;
            complexButton94.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton94.StockForeColor = System.Drawing.Color.White;
            complexButton94.StockHeight = 14;
            complexButton94.StockQuantity = "- - -";
            complexButton94.StockVisible = true;
            complexButton94.TabIndex = 93;
            complexButton94.Visible = false;
            complexButton94.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton95
            // 
            complexButton95.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton95.ButtonHeight = 150;
            complexButton95.ButtonImage = null;
            complexButton95.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton95.ButtonWidth = 90;
            complexButton95.ImageColor = System.Drawing.Color.White;
            complexButton95.ImageHeight = 80;
            complexButton95.ImageVisible = true;
            complexButton95.LabelColor = System.Drawing.Color.Gray;
            complexButton95.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton95.LabelForeColor = System.Drawing.Color.Black;
            complexButton95.LabelHeight = 52;
            complexButton95.LabelText = "";
            complexButton95.LabelVisible = true;
            complexButton95.Location = new System.Drawing.Point(360, 2250);
            complexButton95.Margin = new System.Windows.Forms.Padding(0);
            complexButton95.Name = "complexButton95";
            complexButton95.Padding = new System.Windows.Forms.Padding(2);
            complexButton95.Size = new System.Drawing.Size(90, 150);
            complexButton95.StockColor = System.Drawing.Color.Turquoise;
            complexButton95.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton95.StockForeColor = System.Drawing.Color.White;
            complexButton95.StockHeight = 14;
            complexButton95.StockQuantity = "- - -";
            complexButton95.StockVisible = true;
            complexButton95.TabIndex = 94;
            complexButton95.Visible = false;
            complexButton95.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton96
            // 
            complexButton96.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton96.ButtonHeight = 150;
            complexButton96.ButtonImage = null;
            complexButton96.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton96.ButtonWidth = 90;
            complexButton96.ImageColor = System.Drawing.Color.White;
            complexButton96.ImageHeight = 80;
            complexButton96.ImageVisible = true;
            complexButton96.LabelColor = System.Drawing.Color.Gray;
            complexButton96.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton96.LabelForeColor = System.Drawing.Color.Black;
            complexButton96.LabelHeight = 52;
            complexButton96.LabelText = "";
            complexButton96.LabelVisible = true;
            complexButton96.Location = new System.Drawing.Point(450, 2250);
            complexButton96.Margin = new System.Windows.Forms.Padding(0);
            complexButton96.Name = "complexButton96";
            complexButton96.Padding = new System.Windows.Forms.Padding(2);
            complexButton96.Size = new System.Drawing.Size(90, 150);
            complexButton96.StockColor = System.Drawing.Color.Turquoise;
            complexButton96.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton96.StockForeColor = System.Drawing.Color.White;
            complexButton96.StockHeight = 14;
            complexButton96.StockQuantity = "- - -";
            complexButton96.StockVisible = true;
            complexButton96.TabIndex = 95;
            complexButton96.Visible = false;
            complexButton96.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton97
            // 
            complexButton97.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton97.ButtonHeight = 150;
            complexButton97.ButtonImage = null;
            complexButton97.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton97.ButtonWidth = 90;
            complexButton97.ImageColor = System.Drawing.Color.White;
            complexButton97.ImageHeight = 80;
            complexButton97.ImageVisible = true;
            complexButton97.LabelColor = System.Drawing.Color.Gray;
            complexButton97.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton97.LabelForeColor = System.Drawing.Color.Black;
            complexButton97.LabelHeight = 52;
            complexButton97.LabelText = "";
            complexButton97.LabelVisible = true;
            complexButton97.Location = new System.Drawing.Point(0, 2400);
            complexButton97.Margin = new System.Windows.Forms.Padding(0);
            complexButton97.Name = "complexButton97";
            complexButton97.Padding = new System.Windows.Forms.Padding(2);
            complexButton97.Size = new System.Drawing.Size(90, 150);
            complexButton97.StockColor = System.Drawing.Color.Turquoise;
            complexButton97.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton97.StockForeColor = System.Drawing.Color.White;
            complexButton97.StockHeight = 14;
            complexButton97.StockQuantity = "- - -";
            complexButton97.StockVisible = true;
            complexButton97.TabIndex = 96;
            complexButton97.Visible = false;
            complexButton97.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton98
            // 
            complexButton98.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton98.ButtonHeight = 150;
            complexButton98.ButtonImage = null;
            complexButton98.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton98.ButtonWidth = 90;
            complexButton98.ImageColor = System.Drawing.Color.White;
            complexButton98.ImageHeight = 80;
            complexButton98.ImageVisible = true;
            complexButton98.LabelColor = System.Drawing.Color.Gray;
            complexButton98.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton98.LabelForeColor = System.Drawing.Color.Black;
            complexButton98.LabelHeight = 52;
            complexButton98.LabelText = "";
            complexButton98.LabelVisible = true;
            complexButton98.Location = new System.Drawing.Point(90, 2400);
            complexButton98.Margin = new System.Windows.Forms.Padding(0);
            complexButton98.Name = "complexButton98";
            complexButton98.Padding = new System.Windows.Forms.Padding(2);
            complexButton98.Size = new System.Drawing.Size(90, 150);
            complexButton98.StockColor = System.Drawing.Color.Turquoise;
            complexButton98.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton98.StockForeColor = System.Drawing.Color.White;
            complexButton98.StockHeight = 14;
            complexButton98.StockQuantity = "- - -";
            complexButton98.StockVisible = true;
            complexButton98.TabIndex = 97;
            complexButton98.Visible = false;
            complexButton98.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton99
            // 
            complexButton99.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton99.ButtonHeight = 150;
            complexButton99.ButtonImage = null;
            complexButton99.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton99.ButtonWidth = 90;
            complexButton99.ImageColor = System.Drawing.Color.White;
            complexButton99.ImageHeight = 80;
            complexButton99.ImageVisible = true;
            complexButton99.LabelColor = System.Drawing.Color.Gray;
            complexButton99.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton99.LabelForeColor = System.Drawing.Color.Black;
            complexButton99.LabelHeight = 52;
            complexButton99.LabelText = "";
            complexButton99.LabelVisible = true;
            complexButton99.Location = new System.Drawing.Point(180, 2400);
            complexButton99.Margin = new System.Windows.Forms.Padding(0);
            complexButton99.Name = "complexButton99";
            complexButton99.Padding = new System.Windows.Forms.Padding(2);
            complexButton99.Size = new System.Drawing.Size(90, 150);
            complexButton99.StockColor = System.Drawing.Color.Turquoise;
            complexButton99.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton99.StockForeColor = System.Drawing.Color.White;
            complexButton99.StockHeight = 14;
            complexButton99.StockQuantity = "- - -";
            complexButton99.StockVisible = true;
            complexButton99.TabIndex = 98;
            complexButton99.Visible = false;
            complexButton99.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton100
            // 
            complexButton100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton100.ButtonHeight = 150;
            complexButton100.ButtonImage = null;
            complexButton100.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton100.ButtonWidth = 90;
            complexButton100.ImageColor = System.Drawing.Color.White;
            complexButton100.ImageHeight = 80;
            complexButton100.ImageVisible = true;
            complexButton100.LabelColor = System.Drawing.Color.Gray;
            complexButton100.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton100.LabelForeColor = System.Drawing.Color.Black;
            complexButton100.LabelHeight = 52;
            complexButton100.LabelText = "";
            complexButton100.LabelVisible = true;
            complexButton100.Location = new System.Drawing.Point(270, 2400);
            complexButton100.Margin = new System.Windows.Forms.Padding(0);
            complexButton100.Name = "complexButton100";
            complexButton100.Padding = new System.Windows.Forms.Padding(2);
            complexButton100.Size = new System.Drawing.Size(90, 150);
            complexButton100.StockColor = System.Drawing.Color.Turquoise;
            complexButton100.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton100.StockForeColor = System.Drawing.Color.White;
            complexButton100.StockHeight = 14;
            complexButton100.StockQuantity = "- - -";
            complexButton100.StockVisible = true;
            complexButton100.TabIndex = 99;
            complexButton100.Visible = false;
            complexButton100.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton101
            // 
            complexButton101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton101.ButtonHeight = 150;
            complexButton101.ButtonImage = null;
            complexButton101.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton101.ButtonWidth = 90;
            complexButton101.ImageColor = System.Drawing.Color.White;
            complexButton101.ImageHeight = 80;
            complexButton101.ImageVisible = true;
            complexButton101.LabelColor = System.Drawing.Color.Gray;
            complexButton101.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton101.LabelForeColor = System.Drawing.Color.Black;
            complexButton101.LabelHeight = 52;
            complexButton101.LabelText = "";
            complexButton101.LabelVisible = true;
            complexButton101.Location = new System.Drawing.Point(360, 2400);
            complexButton101.Margin = new System.Windows.Forms.Padding(0);
            complexButton101.Name = "complexButton101";
            complexButton101.Padding = new System.Windows.Forms.Padding(2);
            complexButton101.Size = new System.Drawing.Size(90, 150);
            complexButton101.StockColor = System.Drawing.Color.Turquoise;
            complexButton101.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton101.StockForeColor = System.Drawing.Color.White;
            complexButton101.StockHeight = 14;
            complexButton101.StockQuantity = "- - -";
            complexButton101.StockVisible = true;
            complexButton101.TabIndex = 100;
            complexButton101.Visible = false;
            complexButton101.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton102
            // 
            complexButton102.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton102.ButtonHeight = 150;
            complexButton102.ButtonImage = null;
            complexButton102.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton102.ButtonWidth = 90;
            complexButton102.ImageColor = System.Drawing.Color.White;
            complexButton102.ImageHeight = 80;
            complexButton102.ImageVisible = true;
            complexButton102.LabelColor = System.Drawing.Color.Gray;
            complexButton102.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton102.LabelForeColor = System.Drawing.Color.Black;
            complexButton102.LabelHeight = 52;
            complexButton102.LabelText = "";
            complexButton102.LabelVisible = true;
            complexButton102.Location = new System.Drawing.Point(450, 2400);
            complexButton102.Margin = new System.Windows.Forms.Padding(0);
            complexButton102.Name = "complexButton102";
            complexButton102.Padding = new System.Windows.Forms.Padding(2);
            complexButton102.Size = new System.Drawing.Size(90, 150);
            complexButton102.StockColor = System.Drawing.Color.Turquoise;
            complexButton102.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton102.StockForeColor = System.Drawing.Color.White;
            complexButton102.StockHeight = 14;
            complexButton102.StockQuantity = "- - -";
            complexButton102.StockVisible = true;
            complexButton102.TabIndex = 101;
            complexButton102.Visible = false;
            complexButton102.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton103
            // 
            complexButton103.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton103.ButtonHeight = 150;
            complexButton103.ButtonImage = null;
            complexButton103.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton103.ButtonWidth = 90;
            complexButton103.ImageColor = System.Drawing.Color.White;
            complexButton103.ImageHeight = 80;
            complexButton103.ImageVisible = true;
            complexButton103.LabelColor = System.Drawing.Color.Gray;
            complexButton103.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton103.LabelForeColor = System.Drawing.Color.Black;
            complexButton103.LabelHeight = 52;
            complexButton103.LabelText = "";
            complexButton103.LabelVisible = true;
            complexButton103.Location = new System.Drawing.Point(0, 2550);
            complexButton103.Margin = new System.Windows.Forms.Padding(0);
            complexButton103.Name = "complexButton103";
            complexButton103.Padding = new System.Windows.Forms.Padding(2);
            complexButton103.Size = new System.Drawing.Size(90, 150);
            complexButton103.StockColor = System.Drawing.Color.Turquoise;
            complexButton103.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton103.StockForeColor = System.Drawing.Color.White;
            complexButton103.StockHeight = 14;
            complexButton103.StockQuantity = "- - -";
            complexButton103.StockVisible = true;
            complexButton103.TabIndex = 102;
            complexButton103.Visible = false;
            complexButton103.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton104
            // 
            complexButton104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton104.ButtonHeight = 150;
            complexButton104.ButtonImage = null;
            complexButton104.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton104.ButtonWidth = 90;
            complexButton104.ImageColor = System.Drawing.Color.White;
            complexButton104.ImageHeight = 80;
            complexButton104.ImageVisible = true;
            complexButton104.LabelColor = System.Drawing.Color.Gray;
            complexButton104.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton104.LabelForeColor = System.Drawing.Color.Black;
            complexButton104.LabelHeight = 52;
            complexButton104.LabelText = "";
            complexButton104.LabelVisible = true;
            complexButton104.Location = new System.Drawing.Point(90, 2550);
            complexButton104.Margin = new System.Windows.Forms.Padding(0);
            complexButton104.Name = "complexButton104";
            complexButton104.Padding = new System.Windows.Forms.Padding(2);
            complexButton104.Size = new System.Drawing.Size(90, 150);
            complexButton104.StockColor = System.Drawing.Color.Turquoise;
            complexButton104.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton104.StockForeColor = System.Drawing.Color.White;
            complexButton104.StockHeight = 14;
            complexButton104.StockQuantity = "- - -";
            complexButton104.StockVisible = true;
            complexButton104.TabIndex = 103;
            complexButton104.Visible = false;
            complexButton104.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton105
            // 
            complexButton105.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton105.ButtonHeight = 150;
            complexButton105.ButtonImage = null;
            complexButton105.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton105.ButtonWidth = 90;
            complexButton105.ImageColor = System.Drawing.Color.White;
            complexButton105.ImageHeight = 80;
            complexButton105.ImageVisible = true;
            complexButton105.LabelColor = System.Drawing.Color.Gray;
            complexButton105.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton105.LabelForeColor = System.Drawing.Color.Black;
            complexButton105.LabelHeight = 52;
            complexButton105.LabelText = "";
            complexButton105.LabelVisible = true;
            complexButton105.Location = new System.Drawing.Point(180, 2550);
            complexButton105.Margin = new System.Windows.Forms.Padding(0);
            complexButton105.Name = "complexButton105";
            complexButton105.Padding = new System.Windows.Forms.Padding(2);
            complexButton105.Size = new System.Drawing.Size(90, 150);
            complexButton105.StockColor = System.Drawing.Color.Turquoise;
            complexButton105.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton105.StockForeColor = System.Drawing.Color.White;
            complexButton105.StockHeight = 14;
            complexButton105.StockQuantity = "- - -";
            complexButton105.StockVisible = true;
            complexButton105.TabIndex = 104;
            complexButton105.Visible = false;
            complexButton105.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton106
            // 
            complexButton106.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton106.ButtonHeight = 150;
            complexButton106.ButtonImage = null;
            complexButton106.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton106.ButtonWidth = 90;
            complexButton106.ImageColor = System.Drawing.Color.White;
            complexButton106.ImageHeight = 80;
            complexButton106.ImageVisible = true;
            complexButton106.LabelColor = System.Drawing.Color.Gray;
            complexButton106.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton106.LabelForeColor = System.Drawing.Color.Black;
            complexButton106.LabelHeight = 52;
            complexButton106.LabelText = "";
            complexButton106.LabelVisible = true;
            complexButton106.Location = new System.Drawing.Point(270, 2550);
            complexButton106.Margin = new System.Windows.Forms.Padding(0);
            complexButton106.Name = "complexButton106";
            complexButton106.Padding = new System.Windows.Forms.Padding(2);
            complexButton106.Size = new System.Drawing.Size(90, 150);
            complexButton106.StockColor = System.Drawing.Color.Turquoise;
            complexButton106.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton106.StockForeColor = System.Drawing.Color.White;
            complexButton106.StockHeight = 14;
            complexButton106.StockQuantity = "- - -";
            complexButton106.StockVisible = true;
            complexButton106.TabIndex = 105;
            complexButton106.Visible = false;
            complexButton106.Click += new System.EventHandler(btnProducto_Click);
            // 
            // complexButton107
            // 
            complexButton107.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            complexButton107.ButtonHeight = 150;
            complexButton107.ButtonImage = null;
            complexButton107.ButtonMargin = new System.Windows.Forms.Padding(2);
            complexButton107.ButtonWidth = 90;
            complexButton107.ImageColor = System.Drawing.Color.White;
            complexButton107.ImageHeight = 80;
            complexButton107.ImageVisible = true;
            complexButton107.LabelColor = System.Drawing.Color.Gray;
            complexButton107.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton107.LabelForeColor = System.Drawing.Color.Black;
            complexButton107.LabelHeight = 52;
            complexButton107.LabelText = "";
            complexButton107.LabelVisible = true;
            complexButton107.Location = new System.Drawing.Point(360, 2550);
            complexButton107.Margin = new System.Windows.Forms.Padding(0);
            complexButton107.Name = "complexButton107";
            complexButton107.Padding = new System.Windows.Forms.Padding(2);
            complexButton107.Size = new System.Drawing.Size(90, 150);
            complexButton107.StockColor = System.Drawing.Color.Turquoise;
            complexButton107.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton107.StockForeColor = System.Drawing.Color.White;
            complexButton107.StockHeight = 14;
            complexButton107.StockQuantity = "- - -";
            complexButton107.StockVisible = true;
            complexButton107.TabIndex = 106;
            complexButton107.Visible = false;
        }
    }
}
