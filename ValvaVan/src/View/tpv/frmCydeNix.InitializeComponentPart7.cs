/*
 * Places buttons in six 90-pixel columns, rows 150 pixels apart, sharing btnProducto_Click.
 */
namespace ValvaVan.View.Tpv
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmCydeNix : FormBase
    {
        /// <summary>
        /// Each TabIndex is its button's number minus one.
        /// </summary>
        private void InitializeComponentPart7()
        {
            complexButton150.StockColor = System.Drawing.Color.Turquoise;
            complexButton150.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            complexButton150.StockForeColor = System.Drawing.Color.White;
            complexButton150.StockHeight = 14;
            complexButton150.StockQuantity = "- - -";
            complexButton150.StockVisible = true;
            complexButton150.TabIndex = 149;
            complexButton150.Visible = false;
            complexButton150.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton151
            // 
            this.complexButton151.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton151.ButtonHeight = 150;
            this.complexButton151.ButtonImage = null;
            this.complexButton151.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton151.ButtonWidth = 90;
            this.complexButton151.ImageColor = System.Drawing.Color.White;
            this.complexButton151.ImageHeight = 80;
            this.complexButton151.ImageVisible = true;
            this.complexButton151.LabelColor = System.Drawing.Color.Gray;
            this.complexButton151.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton151.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton151.LabelHeight = 52;
            this.complexButton151.LabelText = "";
            this.complexButton151.LabelVisible = true;
            this.complexButton151.Location = new System.Drawing.Point(0, 3750);
            this.complexButton151.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton151.Name = "complexButton151";
            this.complexButton151.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton151.Size = new System.Drawing.Size(90, 150);
            this.complexButton151.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton151.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton151.StockForeColor = System.Drawing.Color.White;
            this.complexButton151.StockHeight = 14;
            this.complexButton151.StockQuantity = "- - -";
            this.complexButton151.StockVisible = true;
            this.complexButton151.TabIndex = 150;
            this.complexButton151.Visible = false;
            this.complexButton151.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton152
            // 
            this.complexButton152.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton152.ButtonHeight = 150;
            this.complexButton152.ButtonImage = null;
            this.complexButton152.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton152.ButtonWidth = 90;
            this.complexButton152.ImageColor = System.Drawing.Color.White;
            this.complexButton152.ImageHeight = 80;
            this.complexButton152.ImageVisible = true;
            this.complexButton152.LabelColor = System.Drawing.Color.Gray;
            this.complexButton152.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton152.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton152.LabelHeight = 52;
            this.complexButton152.LabelText = "";
            this.complexButton152.LabelVisible = true;
            this.complexButton152.Location = new System.Drawing.Point(90, 3750);
            this.complexButton152.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton152.Name = "complexButton152";
            this.complexButton152.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton152.Size = new System.Drawing.Size(90, 150);
            this.complexButton152.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton152.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton152.StockForeColor = System.Drawing.Color.White;
            this.complexButton152.StockHeight = 14;
            this.complexButton152.StockQuantity = "- - -";
            this.complexButton152.StockVisible = true;
            this.complexButton152.TabIndex = 151;
            this.complexButton152.Visible = false;
            this.complexButton152.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton153
            // 
            this.complexButton153.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton153.ButtonHeight = 150;
            this.complexButton153.ButtonImage = null;
            this.complexButton153.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton153.ButtonWidth = 90;
            this.complexButton153.ImageColor = System.Drawing.Color.White;
            this.complexButton153.ImageHeight = 80;
            this.complexButton153.ImageVisible = true;
            this.complexButton153.LabelColor = System.Drawing.Color.Gray;
            this.complexButton153.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton153.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton153.LabelHeight = 52;
            this.complexButton153.LabelText = "";
            this.complexButton153.LabelVisible = true;
            this.complexButton153.Location = new System.Drawing.Point(180, 3750);
            this.complexButton153.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton153.Name = "complexButton153";
            this.complexButton153.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton153.Size = new System.Drawing.Size(90, 150);
            this.complexButton153.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton153.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton153.StockForeColor = System.Drawing.Color.White;
            this.complexButton153.StockHeight = 14;
            this.complexButton153.StockQuantity = "- - -";
            this.complexButton153.StockVisible = true;
            this.complexButton153.TabIndex = 152;
            this.complexButton153.Visible = false;
            this.complexButton153.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton154
            // 
            this.complexButton154.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton154.ButtonHeight = 150;
            this.complexButton154.ButtonImage = null;
            this.complexButton154.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton154.ButtonWidth = 90;
            this.complexButton154.ImageColor = System.Drawing.Color.White;
            this.complexButton154.ImageHeight = 80;
            this.complexButton154.ImageVisible = true;
            this.complexButton154.LabelColor = System.Drawing.Color.Gray;
            this.complexButton154.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton154.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton154.LabelHeight = 52;
            this.complexButton154.LabelText = "";
            this.complexButton154.LabelVisible = true;
            this.complexButton154.Location = new System.Drawing.Point(270, 3750);
            this.complexButton154.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton154.Name = "complexButton154";
            this.complexButton154.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton154.Size = new System.Drawing.Size(90, 150);
            this.complexButton154.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton154.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton154.StockForeColor = System.Drawing.Color.White;
            this.complexButton154.StockHeight = 14;
            this.complexButton154.StockQuantity = "- - -";
            this.complexButton154.StockVisible = true;
            this.complexButton154.TabIndex = 153;
            this.complexButton154.Visible = false;
            this.complexButton154.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton155
            // 
            this.complexButton155.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton155.ButtonHeight = 150;
            this.complexButton155.ButtonImage = null;
            this.complexButton155.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton155.ButtonWidth = 90;
            this.complexButton155.ImageColor = System.Drawing.Color.White;
            this.complexButton155.ImageHeight = 80;
            this.complexButton155.ImageVisible = true;
            this.complexButton155.LabelColor = System.Drawing.Color.Gray;
            this.complexButton155.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton155.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton155.LabelHeight = 52;
            this.complexButton155.LabelText = "";
            this.complexButton155.LabelVisible = true;
            this.complexButton155.Location = new System.Drawing.Point(360, 3750);
            this.complexButton155.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton155.Name = "complexButton155";
            this.complexButton155.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton155.Size = new System.Drawing.Size(90, 150);
            this.complexButton155.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton155.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton155.StockForeColor = System.Drawing.Color.White;
            this.complexButton155.StockHeight = 14;
            this.complexButton155.StockQuantity = "- - -";
            this.complexButton155.StockVisible = true;
            this.complexButton155.TabIndex = 154;
            this.complexButton155.Visible = false;
            this.complexButton155.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton156
            // 
            this.complexButton156.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton156.ButtonHeight = 150;
            this.complexButton156.ButtonImage = null;
            this.complexButton156.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton156.ButtonWidth = 90;
            this.complexButton156.ImageColor = System.Drawing.Color.White;
            this.complexButton156.ImageHeight = 80;
            this.complexButton156.ImageVisible = true;
            this.complexButton156.LabelColor = System.Drawing.Color.Gray;
            this.complexButton156.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton156.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton156.LabelHeight = 52;
            this.complexButton156.LabelText = "";
            this.complexButton156.LabelVisible = true;
            this.complexButton156.Location = new System.Drawing.Point(450, 3750);
            this.complexButton156.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton156.Name = "complexButton156";
            this.complexButton156.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton156.Size = new System.Drawing.Size(90, 150);
            this.complexButton156.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton156.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton156.StockForeColor = System.Drawing.Color.White;
            this.complexButton156.StockHeight = 14;
            this.complexButton156.StockQuantity = "- - -";
            this.complexButton156.StockVisible = true;
            this.complexButton156.TabIndex = 155;
            this.complexButton156.Visible = false;
            this.complexButton156.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton157
            // 
            this.complexButton157.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton157.ButtonHeight = 150;
            this.complexButton157.ButtonImage = null;
            this.complexButton157.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton157.ButtonWidth = 90;
            this.complexButton157.ImageColor = System.Drawing.Color.White;
            this.complexButton157.ImageHeight = 80;
            this.complexButton157.ImageVisible = true;
            this.complexButton157.LabelColor = System.Drawing.Color.Gray;
            this.complexButton157.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton157.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton157.LabelHeight = 52;
            this.complexButton157.LabelText = "";
            this.complexButton157.LabelVisible = true;
            this.complexButton157.Location = new System.Drawing.Point(0, 3900);
            this.complexButton157.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton157.Name = "complexButton157";
            this.complexButton157.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton157.Size = new System.Drawing.Size(90, 150);
            this.complexButton157.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton157.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton157.StockForeColor = System.Drawing.Color.White;
            this.complexButton157.StockHeight = 14;
            this.complexButton157.StockQuantity = "- - -";
            this.complexButton157.StockVisible = true;
            this.complexButton157.TabIndex = 156;
            this.complexButton157.Visible = false;
            this.complexButton157.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton158
            // 
            this.complexButton158.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton158.ButtonHeight = 150;
            this.complexButton158.ButtonImage = null;
            this.complexButton158.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton158.ButtonWidth = 90;
            this.complexButton158.ImageColor = System.Drawing.Color.White;
            this.complexButton158.ImageHeight = 80;
            this.complexButton158.ImageVisible = true;
            this.complexButton158.LabelColor = System.Drawing.Color.Gray;
            this.complexButton158.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton158.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton158.LabelHeight = 52;
            this.complexButton158.LabelText = "";
            this.complexButton158.LabelVisible = true;
            this.complexButton158.Location = new System.Drawing.Point(90, 3900);
            this.complexButton158.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton158.Name = "complexButton158";
            this.complexButton158.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton158.Size = new System.Drawing.Size(90, 150);
            this.complexButton158.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton158.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton158.StockForeColor = System.Drawing.Color.White;
            this.complexButton158.StockHeight = 14;
            this.complexButton158.StockQuantity = "- - -";
            this.complexButton158.StockVisible = true;
            this.complexButton158.TabIndex = 157;
            this.complexButton158.Visible = false;
            this.complexButton158.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton159
            // 
            this.complexButton159.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton159.ButtonHeight = 150;
            this.complexButton159.ButtonImage = null;
            this.complexButton159.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton159.ButtonWidth = 90;
            this.complexButton159.ImageColor = System.Drawing.Color.White;
            this.complexButton159.ImageHeight = 80;
            this.complexButton159.ImageVisible = true;
            this.complexButton159.LabelColor = System.Drawing.Color.Gray;
            this.complexButton159.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton159.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton159.LabelHeight = 52;
            this.complexButton159.LabelText = "";
            this.complexButton159.LabelVisible = true;
            this.complexButton159.Location = new System.Drawing.Point(180, 3900);
            this.complexButton159.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton159.Name = "complexButton159";
            this.complexButton159.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton159.Size = new System.Drawing.Size(90, 150);
            this.complexButton159.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton159.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton159.StockForeColor = System.Drawing.Color.White;
            this.complexButton159.StockHeight = 14;
            this.complexButton159.StockQuantity = "- - -";
            this.complexButton159.StockVisible = true;
            this.complexButton159.TabIndex = 158;
            this.complexButton159.Visible = false;
            this.complexButton159.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton160
            // 
            this.complexButton160.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton160.ButtonHeight = 150;
            this.complexButton160.ButtonImage = null;
            this.complexButton160.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton160.ButtonWidth = 90;
            this.complexButton160.ImageColor = System.Drawing.Color.White;
            this.complexButton160.ImageHeight = 80;
            this.complexButton160.ImageVisible = true;
            this.complexButton160.LabelColor = System.Drawing.Color.Gray;
            this.complexButton160.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton160.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton160.LabelHeight = 52;
            this.complexButton160.LabelText = "";
            this.complexButton160.LabelVisible = true;
            this.complexButton160.Location = new System.Drawing.Point(270, 3900);
            this.complexButton160.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton160.Name = "complexButton160";
            this.complexButton160.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton160.Size = new System.Drawing.Size(90, 150);
            this.complexButton160.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton160.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton160.StockForeColor = System.Drawing.Color.White;
            this.complexButton160.StockHeight = 14;
            this.complexButton160.StockQuantity = "- - -";
            this.complexButton160.StockVisible = true;
            this.complexButton160.TabIndex = 159;
            this.complexButton160.Visible = false;
            this.complexButton160.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton161
            // 
            this.complexButton161.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton161.ButtonHeight = 150;
            this.complexButton161.ButtonImage = null;
            this.complexButton161.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton161.ButtonWidth = 90;
            this.complexButton161.ImageColor = System.Drawing.Color.White;
            this.complexButton161.ImageHeight = 80;
            this.complexButton161.ImageVisible = true;
            this.complexButton161.LabelColor = System.Drawing.Color.Gray;
            this.complexButton161.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton161.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton161.LabelHeight = 52;
            this.complexButton161.LabelText = "";
            this.complexButton161.LabelVisible = true;
            this.complexButton161.Location = new System.Drawing.Point(360, 3900);
            this.complexButton161.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton161.Name = "complexButton161";
            this.complexButton161.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton161.Size = new System.Drawing.Size(90, 150);
            this.complexButton161.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton161.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton161.StockForeColor = System.Drawing.Color.White;
            this.complexButton161.StockHeight = 14;
            this.complexButton161.StockQuantity = "- - -";
            this.complexButton161.StockVisible = true;
            this.complexButton161.TabIndex = 160;
            this.complexButton161.Visible = false;
            this.complexButton161.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton162
            // 
            this.complexButton162.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton162.ButtonHeight = 150;
            this.complexButton162.ButtonImage = null;
            this.complexButton162.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton162.ButtonWidth = 90;
            this.complexButton162.ImageColor = System.Drawing.Color.White;
            this.complexButton162.ImageHeight = 80;
            this.complexButton162.ImageVisible = true;
            this.complexButton162.LabelColor = System.Drawing.Color.Gray;
            this.complexButton162.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton162.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton162.LabelHeight = 52;
            this.complexButton162.LabelText = "";
            this.complexButton162.LabelVisible = true;
            this.complexButton162.Location = new System.Drawing.Point(450, 3900);
            this.complexButton162.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton162.Name = "complexButton162";
            this.complexButton162.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton162.Size = new System.Drawing.Size(90, 150);
            this.complexButton162.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton162.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton162.StockForeColor = System.Drawing.Color.White;
            this.complexButton162.StockHeight = 14;
            this.complexButton162.StockQuantity = "- - -";
            this.complexButton162.StockVisible = true;
            this.complexButton162.TabIndex = 161;
            this.complexButton162.Visible = false;
            this.complexButton162.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton163
            // 
            this.complexButton163.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton163.ButtonHeight = 150;
            this.complexButton163.ButtonImage = null;
            this.complexButton163.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton163.ButtonWidth = 90;
            this.complexButton163.ImageColor = System.Drawing.Color.White;
            this.complexButton163.ImageHeight = 80;
            this.complexButton163.ImageVisible = true;
            this.complexButton163.LabelColor = System.Drawing.Color.Gray;
            this.complexButton163.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton163.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton163.LabelHeight = 52;
            this.complexButton163.LabelText = "";
            this.complexButton163.LabelVisible = true;
            this.complexButton163.Location = new System.Drawing.Point(0, 4050);
            this.complexButton163.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton163.Name = "complexButton163";
            this.complexButton163.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton163.Size = new System.Drawing.Size(90, 150);
            this.complexButton163.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton163.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton163.StockForeColor = System.Drawing.Color.White;
            this.complexButton163.StockHeight = 14;
            this.complexButton163.StockQuantity = "- - -";
            this.complexButton163.StockVisible = true;
            this.complexButton163.TabIndex = 162;
            this.complexButton163.Visible = false;
            this.complexButton163.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton164
            // 
            this.complexButton164.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton164.ButtonHeight = 150;
            this.complexButton164.ButtonImage = null;
            this.complexButton164.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton164.ButtonWidth = 90;
            this.complexButton164.ImageColor = System.Drawing.Color.White;
            this.complexButton164.ImageHeight = 80;
            this.complexButton164.ImageVisible = true;
            this.complexButton164.LabelColor = System.Drawing.Color.Gray;
            this.complexButton164.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton164.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton164.LabelHeight = 52;
            this.complexButton164.LabelText = "";
            this.complexButton164.LabelVisible = true;
            this.complexButton164.Location = new System.Drawing.Point(90, 4050);
            this.complexButton164.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton164.Name = "complexButton164";
            this.complexButton164.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton164.Size = new System.Drawing.Size(90, 150);
            this.complexButton164.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton164.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton164.StockForeColor = System.Drawing.Color.White;
            this.complexButton164.StockHeight = 14;
            this.complexButton164.StockQuantity = "- - -";
            this.complexButton164.StockVisible = true;
            this.complexButton164.TabIndex = 163;
            this.complexButton164.Visible = false;
            this.complexButton164.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton165
            // 
            this.complexButton165.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton165.ButtonHeight = 150;
            this.complexButton165.ButtonImage = null;
            this.complexButton165.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton165.ButtonWidth = 90;
            this.complexButton165.ImageColor = System.Drawing.Color.White;
            this.complexButton165.ImageHeight = 80;
            this.complexButton165.ImageVisible = true;
            this.complexButton165.LabelColor = System.Drawing.Color.Gray;
            this.complexButton165.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton165.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton165.LabelHeight = 52;
            this.complexButton165.LabelText = "";
            this.complexButton165.LabelVisible = true;
            this.complexButton165.Location = new System.Drawing.Point(180, 4050);
            this.complexButton165.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton165.Name = "complexButton165";
            this.complexButton165.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton165.Size = new System.Drawing.Size(90, 150);
            this.complexButton165.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton165.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton165.StockForeColor = System.Drawing.Color.White;
            this.complexButton165.StockHeight = 14;
            this.complexButton165.StockQuantity = "- - -";
            this.complexButton165.StockVisible = true;
            this.complexButton165.TabIndex = 164;
            this.complexButton165.Visible = false;
            this.complexButton165.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton166
            // 
            this.complexButton166.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton166.ButtonHeight = 150;
            this.complexButton166.ButtonImage = null;
            this.complexButton166.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton166.ButtonWidth = 90;
            this.complexButton166.ImageColor = System.Drawing.Color.White;
            this.complexButton166.ImageHeight = 80;
            this.complexButton166.ImageVisible = true;
            this.complexButton166.LabelColor = System.Drawing.Color.Gray;
            this.complexButton166.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton166.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton166.LabelHeight = 52;
            this.complexButton166.LabelText = "";
            this.complexButton166.LabelVisible = true;
            this.complexButton166.Location = new System.Drawing.Point(270, 4050);
            this.complexButton166.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton166.Name = "complexButton166";
            this.complexButton166.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton166.Size = new System.Drawing.Size(90, 150);
            this.complexButton166.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton166.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton166.StockForeColor = System.Drawing.Color.White;
            this.complexButton166.StockHeight = 14;
            this.complexButton166.StockQuantity = "- - -";
            this.complexButton166.StockVisible = true;
            this.complexButton166.TabIndex = 165;
            this.complexButton166.Visible = false;
            this.complexButton166.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton167
            // 
            this.complexButton167.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton167.ButtonHeight = 150;
            this.complexButton167.ButtonImage = null;
            this.complexButton167.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton167.ButtonWidth = 90;
            this.complexButton167.ImageColor = System.Drawing.Color.White;
            this.complexButton167.ImageHeight = 80;
            this.complexButton167.ImageVisible = true;
            this.complexButton167.LabelColor = System.Drawing.Color.Gray;
            this.complexButton167.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton167.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton167.LabelHeight = 52;
            this.complexButton167.LabelText = "";
            this.complexButton167.LabelVisible = true;
            this.complexButton167.Location = new System.Drawing.Point(360, 4050);
            this.complexButton167.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton167.Name = "complexButton167";
            this.complexButton167.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton167.Size = new System.Drawing.Size(90, 150);
            this.complexButton167.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton167.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton167.StockForeColor = System.Drawing.Color.White;
            this.complexButton167.StockHeight = 14;
            this.complexButton167.StockQuantity = "- - -";
            this.complexButton167.StockVisible = true;
            this.complexButton167.TabIndex = 166;
            this.complexButton167.Visible = false;
            this.complexButton167.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton168
            // 
            this.complexButton168.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton168.ButtonHeight = 150;
            this.complexButton168.ButtonImage = null;
            this.complexButton168.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton168.ButtonWidth = 90;
            this.complexButton168.ImageColor = System.Drawing.Color.White;
            this.complexButton168.ImageHeight = 80;
            this.complexButton168.ImageVisible = true;
            this.complexButton168.LabelColor = System.Drawing.Color.Gray;
            this.complexButton168.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton168.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton168.LabelHeight = 52;
            this.complexButton168.LabelText = "";
            this.complexButton168.LabelVisible = true;
            this.complexButton168.Location = new System.Drawing.Point(450, 4050);
            this.complexButton168.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton168.Name = "complexButton168";
            this.complexButton168.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton168.Size = new System.Drawing.Size(90, 150);
            this.complexButton168.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton168.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton168.StockForeColor = System.Drawing.Color.White;
            this.complexButton168.StockHeight = 14;
            this.complexButton168.StockQuantity = "- - -";
            this.complexButton168.StockVisible = true;
            this.complexButton168.TabIndex = 167;
            this.complexButton168.Visible = false;
            this.complexButton168.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton169
            // 
            this.complexButton169.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton169.ButtonHeight = 150;
            this.complexButton169.ButtonImage = null;
            this.complexButton169.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton169.ButtonWidth = 90;
            this.complexButton169.ImageColor = System.Drawing.Color.White;
            this.complexButton169.ImageHeight = 80;
            this.complexButton169.ImageVisible = true;
            this.complexButton169.LabelColor = System.Drawing.Color.Gray;
            this.complexButton169.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton169.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton169.LabelHeight = 52;
            this.complexButton169.LabelText = "";
            this.complexButton169.LabelVisible = true;
            this.complexButton169.Location = new System.Drawing.Point(0, 4200);
            this.complexButton169.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton169.Name = "complexButton169";
            this.complexButton169.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton169.Size = new System.Drawing.Size(90, 150);
            this.complexButton169.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton169.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton169.StockForeColor = System.Drawing.Color.White;
            this.complexButton169.StockHeight = 14;
            this.complexButton169.StockQuantity = "- - -";
            this.complexButton169.StockVisible = true;
            this.complexButton169.TabIndex = 168;
            this.complexButton169.Visible = false;
            this.complexButton169.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton170
            // 
            this.complexButton170.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton170.ButtonHeight = 150;
            this.complexButton170.ButtonImage = null;
            this.complexButton170.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton170.ButtonWidth = 90;
            this.complexButton170.ImageColor = System.Drawing.Color.White;
            this.complexButton170.ImageHeight = 80;
            this.complexButton170.ImageVisible = true;
            this.complexButton170.LabelColor = System.Drawing.Color.Gray;
            this.complexButton170.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton170.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton170.LabelHeight = 52;
            this.complexButton170.LabelText = "";
            this.complexButton170.LabelVisible = true;
            this.complexButton170.Location = new System.Drawing.Point(90, 4200);
            this.complexButton170.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton170.Name = "complexButton170";
            this.complexButton170.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton170.Size = new System.Drawing.Size(90, 150);
            this.complexButton170.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton170.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton170.StockForeColor = System.Drawing.Color.White;
            this.complexButton170.StockHeight = 14;
            this.complexButton170.StockQuantity = "- - -";
            this.complexButton170.StockVisible = true;
            this.complexButton170.TabIndex = 169;
            this.complexButton170.Visible = false;
            this.complexButton170.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton171
            // 
            this.complexButton171.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton171.ButtonHeight = 150;
            this.complexButton171.ButtonImage = null;
            this.complexButton171.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton171.ButtonWidth = 90;
            this.complexButton171.ImageColor = System.Drawing.Color.White;
            this.complexButton171.ImageHeight = 80;
            this.complexButton171.ImageVisible = true;
            this.complexButton171.LabelColor = System.Drawing.Color.Gray;
            this.complexButton171.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton171.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton171.LabelHeight = 52;
            this.complexButton171.LabelText = "";
            this.complexButton171.LabelVisible = true;
            this.complexButton171.Location = new System.Drawing.Point(180, 4200);
            this.complexButton171.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton171.Name = "complexButton171";
            this.complexButton171.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton171.Size = new System.Drawing.Size(90, 150);
            this.complexButton171.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton171.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton171.StockForeColor = System.Drawing.Color.White;
            this.complexButton171.StockHeight = 14;
            this.complexButton171.StockQuantity = "- - -";
            this.complexButton171.StockVisible = true;
            this.complexButton171.TabIndex = 170;
            this.complexButton171.Visible = false;
            this.complexButton171.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton172
            // 
            this.complexButton172.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton172.ButtonHeight = 150;
            this.complexButton172.ButtonImage = null;
            this.complexButton172.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton172.ButtonWidth = 90;
            this.complexButton172.ImageColor = System.Drawing.Color.White;
            this.complexButton172.ImageHeight = 80;
            this.complexButton172.ImageVisible = true;
            this.complexButton172.LabelColor = System.Drawing.Color.Gray;
            this.complexButton172.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton172.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton172.LabelHeight = 52;
            this.complexButton172.LabelText = "";
            this.complexButton172.LabelVisible = true;
            this.complexButton172.Location = new System.Drawing.Point(270, 4200);
            this.complexButton172.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton172.Name = "complexButton172";
            this.complexButton172.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton172.Size = new System.Drawing.Size(90, 150);
            this.complexButton172.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton172.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton172.StockForeColor = System.Drawing.Color.White;
            this.complexButton172.StockHeight = 14;
            this.complexButton172.StockQuantity = "- - -";
            this.complexButton172.StockVisible = true;
            this.complexButton172.TabIndex = 171;
            this.complexButton172.Visible = false;
            this.complexButton172.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton173
            // 
            this.complexButton173.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton173.ButtonHeight = 150;
            this.complexButton173.ButtonImage = null;
            this.complexButton173.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton173.ButtonWidth = 90;
            this.complexButton173.ImageColor = System.Drawing.Color.White;
            this.complexButton173.ImageHeight = 80;
            this.complexButton173.ImageVisible = true;
            this.complexButton173.LabelColor = System.Drawing.Color.Gray;
            this.complexButton173.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton173.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton173.LabelHeight = 52;
            this.complexButton173.LabelText = "";
            this.complexButton173.LabelVisible = true;
            this.complexButton173.Location = new System.Drawing.Point(360, 4200);
            this.complexButton173.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton173.Name = "complexButton173";
            this.complexButton173.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton173.Size = new System.Drawing.Size(90, 150);
            this.complexButton173.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton173.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton173.StockForeColor = System.Drawing.Color.White;
            this.complexButton173.StockHeight = 14;
            this.complexButton173.StockQuantity = "- - -";
            this.complexButton173.StockVisible = true;
            this.complexButton173.TabIndex = 172;
            this.complexButton173.Visible = false;
            this.complexButton173.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton174
            // 
            this.complexButton174.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton174.ButtonHeight = 150;
            this.complexButton174.ButtonImage = null;
            this.complexButton174.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton174.ButtonWidth = 90;
            this.complexButton174.ImageColor = System.Drawing.Color.White;
            this.complexButton174.ImageHeight = 80;
            this.complexButton174.ImageVisible = true;
            this.complexButton174.LabelColor = System.Drawing.Color.Gray;
            this.complexButton174.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton174.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton174.LabelHeight = 52;
            this.complexButton174.LabelText = "";
            this.complexButton174.LabelVisible = true;
            this.complexButton174.Location = new System.Drawing.Point(450, 4200);
            this.complexButton174.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton174.Name = "complexButton174";
            this.complexButton174.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton174.Size = new System.Drawing.Size(90, 150);
            this.complexButton174.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton174.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton174.StockForeColor = System.Drawing.Color.White;
            this.complexButton174.StockHeight = 14;
            this.complexButton174.StockQuantity = "- - -";
            this.complexButton174.StockVisible = true;
            this.complexButton174.TabIndex = 173;
            this.complexButton174.Visible = false;
            this.complexButton174.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton175
            // 
            this.complexButton175.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton175.ButtonHeight = 150;
            this.complexButton175.ButtonImage = null;
            this.complexButton175.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton175.ButtonWidth = 90;
            this.complexButton175.ImageColor = System.Drawing.Color.White;
            this.complexButton175.ImageHeight = 80;
            this.complexButton175.ImageVisible = true;
            this.complexButton175.LabelColor = System.Drawing.Color.Gray;
            this.complexButton175.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton175.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton175.LabelHeight = 52;
            this.complexButton175.LabelText = "";
            this.complexButton175.LabelVisible = true;
            this.complexButton175.Location = new System.Drawing.Point(0, 4350);
            this.complexButton175.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton175.Name = "complexButton175";
            this.complexButton175.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton175.Size = new System.Drawing.Size(90, 150);
            this.complexButton175.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton175.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton175.StockForeColor = System.Drawing.Color.White;
            this.complexButton175.StockHeight = 14;
            this.complexButton175.StockQuantity = "- - -";
            this.complexButton175.StockVisible = true;
            this.complexButton175.TabIndex = 174;
            this.complexButton175.Visible = false;
            this.complexButton175.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton176
            // 
            this.complexButton176.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton176.ButtonHeight = 150;
            this.complexButton176.ButtonImage = null;
            this.complexButton176.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton176.ButtonWidth = 90;
            this.complexButton176.ImageColor = System.Drawing.Color.White;
            this.complexButton176.ImageHeight = 80;
            this.complexButton176.ImageVisible = true;
            this.complexButton176.LabelColor = System.Drawing.Color.Gray;
            this.complexButton176.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton176.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton176.LabelHeight = 52;
            this.complexButton176.LabelText = "";
            this.complexButton176.LabelVisible = true;
            this.complexButton176.Location = new System.Drawing.Point(90, 4350);
            this.complexButton176.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton176.Name = "complexButton176";
            this.complexButton176.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton176.Size = new System.Drawing.Size(90, 150);
            this.complexButton176.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton176.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton176.StockForeColor = System.Drawing.Color.White;
            this.complexButton176.StockHeight = 14;
            this.complexButton176.StockQuantity = "- - -";
            this.complexButton176.StockVisible = true;
            this.complexButton176.TabIndex = 175;
            this.complexButton176.Visible = false;
            this.complexButton176.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton177
            // 
            this.complexButton177.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton177.ButtonHeight = 150;
            this.complexButton177.ButtonImage = null;
            this.complexButton177.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton177.ButtonWidth = 90;
            this.complexButton177.ImageColor = System.Drawing.Color.White;
            this.complexButton177.ImageHeight = 80;
            this.complexButton177.ImageVisible = true;
            this.complexButton177.LabelColor = System.Drawing.Color.Gray;
            this.complexButton177.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton177.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton177.LabelHeight = 52;
            this.complexButton177.LabelText = "";
            this.complexButton177.LabelVisible = true;
            this.complexButton177.Location = new System.Drawing.Point(180, 4350);
            this.complexButton177.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton177.Name = "complexButton177";
            this.complexButton177.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton177.Size = new System.Drawing.Size(90, 150);
            this.complexButton177.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton177.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton177.StockForeColor = System.Drawing.Color.White;
            this.complexButton177.StockHeight = 14;
            this.complexButton177.StockQuantity = "- - -";
            this.complexButton177.StockVisible = true;
            this.complexButton177.TabIndex = 176;
            this.complexButton177.Visible = false;
            this.complexButton177.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton178
            // 
            this.complexButton178.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton178.ButtonHeight = 150;
            this.complexButton178.ButtonImage = null;
            this.complexButton178.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton178.ButtonWidth = 90;
            this.complexButton178.ImageColor = System.Drawing.Color.White;
            this.complexButton178.ImageHeight = 80;
            this.complexButton178.ImageVisible = true;
            this.complexButton178.LabelColor = System.Drawing.Color.Gray;
            this.complexButton178.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton178.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton178.LabelHeight = 52;
            this.complexButton178.LabelText = "";
            this.complexButton178.LabelVisible = true;
            this.complexButton178.Location = new System.Drawing.Point(270, 4350);
            this.complexButton178.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton178.Name = "complexButton178";
            this.complexButton178.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton178.Size = new System.Drawing.Size(90, 150);
            this.complexButton178.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton178.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton178.StockForeColor = System.Drawing.Color.White;
            this.complexButton178.StockHeight = 14;
            this.complexButton178.StockQuantity = "- - -";
            this.complexButton178.StockVisible = true;
            this.complexButton178.TabIndex = 177;
            this.complexButton178.Visible = false;
            this.complexButton178.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton179
            // 
            this.complexButton179.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton179.ButtonHeight = 150;
            this.complexButton179.ButtonImage = null;
            this.complexButton179.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton179.ButtonWidth = 90;
            this.complexButton179.ImageColor = System.Drawing.Color.White;
            this.complexButton179.ImageHeight = 80;
            this.complexButton179.ImageVisible = true;
            this.complexButton179.LabelColor = System.Drawing.Color.Gray;
            this.complexButton179.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton179.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton179.LabelHeight = 52;
            this.complexButton179.LabelText = "";
            this.complexButton179.LabelVisible = true;
            this.complexButton179.Location = new System.Drawing.Point(360, 4350);
            this.complexButton179.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton179.Name = "complexButton179";
            this.complexButton179.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton179.Size = new System.Drawing.Size(90, 150);
            this.complexButton179.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton179.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton179.StockForeColor = System.Drawing.Color.White;
            this.complexButton179.StockHeight = 14;
            this.complexButton179.StockQuantity = "- - -";
            this.complexButton179.StockVisible = true;
            this.complexButton179.TabIndex = 178;
            this.complexButton179.Visible = false;
            this.complexButton179.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton180
            // 
            this.complexButton180.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton180.ButtonHeight = 150;
            this.complexButton180.ButtonImage = null;
            this.complexButton180.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton180.ButtonWidth = 90;
            this.complexButton180.ImageColor = System.Drawing.Color.White;
            this.complexButton180.ImageHeight = 80;
            this.complexButton180.ImageVisible = true;
            this.complexButton180.LabelColor = System.Drawing.Color.Gray;
            this.complexButton180.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton180.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton180.LabelHeight = 52;
            this.complexButton180.LabelText = "";
            this.complexButton180.LabelVisible = true;
            this.complexButton180.Location = new System.Drawing.Point(450, 4350);
            this.complexButton180.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton180.Name = "complexButton180";
            this.complexButton180.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton180.Size = new System.Drawing.Size(90, 150);
            this.complexButton180.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton180.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton180.StockForeColor = System.Drawing.Color.White;
            this.complexButton180.StockHeight = 14;
            this.complexButton180.StockQuantity = "- - -";
            this.complexButton180.StockVisible = true;
            this.complexButton180.TabIndex = 179;
            this.complexButton180.Visible = false;
            this.complexButton180.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton181
            // 
            this.complexButton181.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton181.ButtonHeight = 150;
            this.complexButton181.ButtonImage = null;
            this.complexButton181.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton181.ButtonWidth = 90;
            this.complexButton181.ImageColor = System.Drawing.Color.White;
            this.complexButton181.ImageHeight = 80;
            this.complexButton181.ImageVisible = true;
            this.complexButton181.LabelColor = System.Drawing.Color.Gray;
            this.complexButton181.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton181.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton181.LabelHeight = 52;
            this.complexButton181.LabelText = "";
            this.complexButton181.LabelVisible = true;
            this.complexButton181.Location = new System.Drawing.Point(0, 4500);
            this.complexButton181.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton181.Name = "complexButton181";
            this.complexButton181.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton181.Size = new System.Drawing.Size(90, 150);
            this.complexButton181.StockColor = System.Drawing.Color.Turquoise;
        }
    }
}
