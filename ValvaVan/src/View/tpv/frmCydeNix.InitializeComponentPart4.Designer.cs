using DevComponents.DotNetBar.Controls;

namespace ValvaVan.View.Tpv
{
    partial class frmCydeNix
    {
        private void InitializeComponentPart4()
        {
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
            this.complexButton78.LabelColor = System.Drawing.Color.Gray;
            this.complexButton78.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton78.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton78.LabelHeight = 52;
            this.complexButton78.LabelText = "";
            this.complexButton78.LabelVisible = true;
            this.complexButton78.Location = new System.Drawing.Point(450, 1800);
            this.complexButton78.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton78.Name = "complexButton78";
            this.complexButton78.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton78.Size = new System.Drawing.Size(90, 150);
            this.complexButton78.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton78.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton78.StockForeColor = System.Drawing.Color.White;
            this.complexButton78.StockHeight = 14;
            this.complexButton78.StockQuantity = "- - -";
            this.complexButton78.StockVisible = true;
            this.complexButton78.TabIndex = 77;
            this.complexButton78.Visible = false;
            this.complexButton78.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton79
            // 
            this.complexButton79.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton79.ButtonHeight = 150;
            this.complexButton79.ButtonImage = null;
            this.complexButton79.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton79.ButtonWidth = 90;
            this.complexButton79.ImageColor = System.Drawing.Color.White;
            this.complexButton79.ImageHeight = 80;
            this.complexButton79.ImageVisible = true;
            this.complexButton79.LabelColor = System.Drawing.Color.Gray;
            this.complexButton79.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton79.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton79.LabelHeight = 52;
            this.complexButton79.LabelText = "";
            this.complexButton79.LabelVisible = true;
            this.complexButton79.Location = new System.Drawing.Point(0, 1950);
            this.complexButton79.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton79.Name = "complexButton79";
            this.complexButton79.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton79.Size = new System.Drawing.Size(90, 150);
            this.complexButton79.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton79.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton79.StockForeColor = System.Drawing.Color.White;
            this.complexButton79.StockHeight = 14;
            this.complexButton79.StockQuantity = "- - -";
            this.complexButton79.StockVisible = true;
            this.complexButton79.TabIndex = 78;
            this.complexButton79.Visible = false;
            this.complexButton79.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton80
            // 
            this.complexButton80.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton80.ButtonHeight = 150;
            this.complexButton80.ButtonImage = null;
            this.complexButton80.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton80.ButtonWidth = 90;
            this.complexButton80.ImageColor = System.Drawing.Color.White;
            this.complexButton80.ImageHeight = 80;
            this.complexButton80.ImageVisible = true;
            this.complexButton80.LabelColor = System.Drawing.Color.Gray;
            this.complexButton80.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton80.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton80.LabelHeight = 52;
            this.complexButton80.LabelText = "";
            this.complexButton80.LabelVisible = true;
            this.complexButton80.Location = new System.Drawing.Point(90, 1950);
            this.complexButton80.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton80.Name = "complexButton80";
            this.complexButton80.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton80.Size = new System.Drawing.Size(90, 150);
            this.complexButton80.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton80.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton80.StockForeColor = System.Drawing.Color.White;
            this.complexButton80.StockHeight = 14;
            this.complexButton80.StockQuantity = "- - -";
            this.complexButton80.StockVisible = true;
            this.complexButton80.TabIndex = 79;
            this.complexButton80.Visible = false;
            this.complexButton80.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton81
            // 
            this.complexButton81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton81.ButtonHeight = 150;
            this.complexButton81.ButtonImage = null;
            this.complexButton81.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton81.ButtonWidth = 90;
            this.complexButton81.ImageColor = System.Drawing.Color.White;
            this.complexButton81.ImageHeight = 80;
            this.complexButton81.ImageVisible = true;
            this.complexButton81.LabelColor = System.Drawing.Color.Gray;
            this.complexButton81.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton81.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton81.LabelHeight = 52;
            this.complexButton81.LabelText = "";
            this.complexButton81.LabelVisible = true;
            this.complexButton81.Location = new System.Drawing.Point(180, 1950);
            this.complexButton81.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton81.Name = "complexButton81";
            this.complexButton81.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton81.Size = new System.Drawing.Size(90, 150);
            this.complexButton81.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton81.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton81.StockForeColor = System.Drawing.Color.White;
            this.complexButton81.StockHeight = 14;
            this.complexButton81.StockQuantity = "- - -";
            this.complexButton81.StockVisible = true;
            this.complexButton81.TabIndex = 80;
            this.complexButton81.Visible = false;
            this.complexButton81.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton82
            // 
            this.complexButton82.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton82.ButtonHeight = 150;
            this.complexButton82.ButtonImage = null;
            this.complexButton82.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton82.ButtonWidth = 90;
            this.complexButton82.ImageColor = System.Drawing.Color.White;
            this.complexButton82.ImageHeight = 80;
            this.complexButton82.ImageVisible = true;
            this.complexButton82.LabelColor = System.Drawing.Color.Gray;
            this.complexButton82.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton82.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton82.LabelHeight = 52;
            this.complexButton82.LabelText = "";
            this.complexButton82.LabelVisible = true;
            this.complexButton82.Location = new System.Drawing.Point(270, 1950);
            this.complexButton82.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton82.Name = "complexButton82";
            this.complexButton82.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton82.Size = new System.Drawing.Size(90, 150);
            this.complexButton82.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton82.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton82.StockForeColor = System.Drawing.Color.White;
            this.complexButton82.StockHeight = 14;
            this.complexButton82.StockQuantity = "- - -";
            this.complexButton82.StockVisible = true;
            this.complexButton82.TabIndex = 81;
            this.complexButton82.Visible = false;
            this.complexButton82.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton83
            // 
            this.complexButton83.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton83.ButtonHeight = 150;
            this.complexButton83.ButtonImage = null;
            this.complexButton83.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton83.ButtonWidth = 90;
            this.complexButton83.ImageColor = System.Drawing.Color.White;
            this.complexButton83.ImageHeight = 80;
            this.complexButton83.ImageVisible = true;
            this.complexButton83.LabelColor = System.Drawing.Color.Gray;
            this.complexButton83.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton83.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton83.LabelHeight = 52;
            this.complexButton83.LabelText = "";
            this.complexButton83.LabelVisible = true;
            this.complexButton83.Location = new System.Drawing.Point(360, 1950);
            this.complexButton83.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton83.Name = "complexButton83";
            this.complexButton83.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton83.Size = new System.Drawing.Size(90, 150);
            this.complexButton83.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton83.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton83.StockForeColor = System.Drawing.Color.White;
            this.complexButton83.StockHeight = 14;
            this.complexButton83.StockQuantity = "- - -";
            this.complexButton83.StockVisible = true;
            this.complexButton83.TabIndex = 82;
            this.complexButton83.Visible = false;
            this.complexButton83.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton84
            // 
            this.complexButton84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton84.ButtonHeight = 150;
            this.complexButton84.ButtonImage = null;
            this.complexButton84.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton84.ButtonWidth = 90;
            this.complexButton84.ImageColor = System.Drawing.Color.White;
            this.complexButton84.ImageHeight = 80;
            this.complexButton84.ImageVisible = true;
            this.complexButton84.LabelColor = System.Drawing.Color.Gray;
            this.complexButton84.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton84.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton84.LabelHeight = 52;
            this.complexButton84.LabelText = "";
            this.complexButton84.LabelVisible = true;
            this.complexButton84.Location = new System.Drawing.Point(450, 1950);
            this.complexButton84.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton84.Name = "complexButton84";
            this.complexButton84.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton84.Size = new System.Drawing.Size(90, 150);
            this.complexButton84.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton84.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton84.StockForeColor = System.Drawing.Color.White;
            this.complexButton84.StockHeight = 14;
            this.complexButton84.StockQuantity = "- - -";
            this.complexButton84.StockVisible = true;
            this.complexButton84.TabIndex = 83;
            this.complexButton84.Visible = false;
            this.complexButton84.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton85
            // 
            this.complexButton85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton85.ButtonHeight = 150;
            this.complexButton85.ButtonImage = null;
            this.complexButton85.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton85.ButtonWidth = 90;
            this.complexButton85.ImageColor = System.Drawing.Color.White;
            this.complexButton85.ImageHeight = 80;
            this.complexButton85.ImageVisible = true;
            this.complexButton85.LabelColor = System.Drawing.Color.Gray;
            this.complexButton85.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton85.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton85.LabelHeight = 52;
            this.complexButton85.LabelText = "";
            this.complexButton85.LabelVisible = true;
            this.complexButton85.Location = new System.Drawing.Point(0, 2100);
            this.complexButton85.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton85.Name = "complexButton85";
            this.complexButton85.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton85.Size = new System.Drawing.Size(90, 150);
            this.complexButton85.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton85.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton85.StockForeColor = System.Drawing.Color.White;
            this.complexButton85.StockHeight = 14;
            this.complexButton85.StockQuantity = "- - -";
            this.complexButton85.StockVisible = true;
            this.complexButton85.TabIndex = 84;
            this.complexButton85.Visible = false;
            this.complexButton85.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton86
            // 
            this.complexButton86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton86.ButtonHeight = 150;
            this.complexButton86.ButtonImage = null;
            this.complexButton86.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton86.ButtonWidth = 90;
            this.complexButton86.ImageColor = System.Drawing.Color.White;
            this.complexButton86.ImageHeight = 80;
            this.complexButton86.ImageVisible = true;
            this.complexButton86.LabelColor = System.Drawing.Color.Gray;
            this.complexButton86.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton86.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton86.LabelHeight = 52;
            this.complexButton86.LabelText = "";
            this.complexButton86.LabelVisible = true;
            this.complexButton86.Location = new System.Drawing.Point(90, 2100);
            this.complexButton86.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton86.Name = "complexButton86";
            this.complexButton86.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton86.Size = new System.Drawing.Size(90, 150);
            this.complexButton86.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton86.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton86.StockForeColor = System.Drawing.Color.White;
            this.complexButton86.StockHeight = 14;
            this.complexButton86.StockQuantity = "- - -";
            this.complexButton86.StockVisible = true;
            this.complexButton86.TabIndex = 85;
            this.complexButton86.Visible = false;
            this.complexButton86.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton87
            // 
            this.complexButton87.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton87.ButtonHeight = 150;
            this.complexButton87.ButtonImage = null;
            this.complexButton87.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton87.ButtonWidth = 90;
            this.complexButton87.ImageColor = System.Drawing.Color.White;
            this.complexButton87.ImageHeight = 80;
            this.complexButton87.ImageVisible = true;
            this.complexButton87.LabelColor = System.Drawing.Color.Gray;
            this.complexButton87.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton87.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton87.LabelHeight = 52;
            this.complexButton87.LabelText = "";
            this.complexButton87.LabelVisible = true;
            this.complexButton87.Location = new System.Drawing.Point(180, 2100);
            this.complexButton87.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton87.Name = "complexButton87";
            this.complexButton87.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton87.Size = new System.Drawing.Size(90, 150);
            this.complexButton87.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton87.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton87.StockForeColor = System.Drawing.Color.White;
            this.complexButton87.StockHeight = 14;
            this.complexButton87.StockQuantity = "- - -";
            this.complexButton87.StockVisible = true;
            this.complexButton87.TabIndex = 86;
            this.complexButton87.Visible = false;
            this.complexButton87.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton88
            // 
            this.complexButton88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton88.ButtonHeight = 150;
            this.complexButton88.ButtonImage = null;
            this.complexButton88.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton88.ButtonWidth = 90;
            this.complexButton88.ImageColor = System.Drawing.Color.White;
            this.complexButton88.ImageHeight = 80;
            this.complexButton88.ImageVisible = true;
            this.complexButton88.LabelColor = System.Drawing.Color.Gray;
            this.complexButton88.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton88.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton88.LabelHeight = 52;
            this.complexButton88.LabelText = "";
            this.complexButton88.LabelVisible = true;
            this.complexButton88.Location = new System.Drawing.Point(270, 2100);
            this.complexButton88.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton88.Name = "complexButton88";
            this.complexButton88.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton88.Size = new System.Drawing.Size(90, 150);
            this.complexButton88.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton88.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton88.StockForeColor = System.Drawing.Color.White;
            this.complexButton88.StockHeight = 14;
            this.complexButton88.StockQuantity = "- - -";
            this.complexButton88.StockVisible = true;
            this.complexButton88.TabIndex = 87;
            this.complexButton88.Visible = false;
            this.complexButton88.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton89
            // 
            this.complexButton89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton89.ButtonHeight = 150;
            this.complexButton89.ButtonImage = null;
            this.complexButton89.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton89.ButtonWidth = 90;
            this.complexButton89.ImageColor = System.Drawing.Color.White;
            this.complexButton89.ImageHeight = 80;
            this.complexButton89.ImageVisible = true;
            this.complexButton89.LabelColor = System.Drawing.Color.Gray;
            this.complexButton89.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton89.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton89.LabelHeight = 52;
            this.complexButton89.LabelText = "";
            this.complexButton89.LabelVisible = true;
            this.complexButton89.Location = new System.Drawing.Point(360, 2100);
            this.complexButton89.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton89.Name = "complexButton89";
            this.complexButton89.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton89.Size = new System.Drawing.Size(90, 150);
            this.complexButton89.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton89.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton89.StockForeColor = System.Drawing.Color.White;
            this.complexButton89.StockHeight = 14;
            this.complexButton89.StockQuantity = "- - -";
            this.complexButton89.StockVisible = true;
            this.complexButton89.TabIndex = 88;
            this.complexButton89.Visible = false;
        }
    }
}
