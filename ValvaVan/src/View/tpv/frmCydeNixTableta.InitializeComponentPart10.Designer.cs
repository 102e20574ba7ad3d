namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNixTableta
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart10()
        {
            // 
            // imageButton17
            // 
            this.imageButton17.ImageHeight = 50;
            this.imageButton17.ImageVisible = true;
            this.imageButton17.LabelColor = System.Drawing.Color.Gray;
            this.imageButton17.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton17.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton17.LabelHeight = 50;
            this.imageButton17.LabelText = "Categoría de prueba";
            this.imageButton17.LabelVisible = true;
            this.imageButton17.Location = new System.Drawing.Point(90, 312);
            this.imageButton17.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton17.Name = "imageButton17";
            this.imageButton17.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton17.Size = new System.Drawing.Size(90, 104);
            this.imageButton17.TabIndex = 143;
            this.imageButton17.Visible = false;
            this.imageButton17.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton18
            // 
            this.imageButton18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton18.ButtonHeight = 105;
            this.imageButton18.ButtonImage = null;
            this.imageButton18.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton18.ButtonWidth = 90;
            this.imageButton18.ImageColor = System.Drawing.Color.White;
            this.imageButton18.ImageHeight = 50;
            this.imageButton18.ImageVisible = true;
            this.imageButton18.LabelColor = System.Drawing.Color.Gray;
            this.imageButton18.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton18.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton18.LabelHeight = 50;
            this.imageButton18.LabelText = "Categoría de prueba";
            this.imageButton18.LabelVisible = true;
            this.imageButton18.Location = new System.Drawing.Point(180, 312);
            this.imageButton18.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton18.Name = "imageButton18";
            this.imageButton18.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton18.Size = new System.Drawing.Size(90, 104);
            this.imageButton18.TabIndex = 144;
            this.imageButton18.Visible = false;
            this.imageButton18.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton19
            // 
            this.imageButton19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton19.ButtonHeight = 105;
            this.imageButton19.ButtonImage = null;
            this.imageButton19.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton19.ButtonWidth = 90;
            this.imageButton19.ImageColor = System.Drawing.Color.White;
            this.imageButton19.ImageHeight = 50;
            this.imageButton19.ImageVisible = true;
            this.imageButton19.LabelColor = System.Drawing.Color.Gray;
            this.imageButton19.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton19.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton19.LabelHeight = 50;
            this.imageButton19.LabelText = "Categoría de prueba";
            this.imageButton19.LabelVisible = true;
            this.imageButton19.Location = new System.Drawing.Point(270, 312);
            this.imageButton19.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton19.Name = "imageButton19";
            this.imageButton19.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton19.Size = new System.Drawing.Size(90, 104);
            this.imageButton19.TabIndex = 145;
            this.imageButton19.Visible = false;
            this.imageButton19.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton20
            // 
            this.imageButton20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton20.ButtonHeight = 105;
            this.imageButton20.ButtonImage = null;
            this.imageButton20.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton20.ButtonWidth = 90;
            this.imageButton20.ImageColor = System.Drawing.Color.White;
            this.imageButton20.ImageHeight = 50;
            this.imageButton20.ImageVisible = true;
            this.imageButton20.LabelColor = System.Drawing.Color.Gray;
            this.imageButton20.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton20.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton20.LabelHeight = 50;
            this.imageButton20.LabelText = "Categoría de prueba";
            this.imageButton20.LabelVisible = true;
            this.imageButton20.Location = new System.Drawing.Point(360, 312);
            this.imageButton20.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton20.Name = "imageButton20";
            this.imageButton20.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton20.Size = new System.Drawing.Size(90, 104);
            this.imageButton20.TabIndex = 146;
            this.imageButton20.Visible = false;
            this.imageButton20.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton21
            // 
            this.imageButton21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton21.ButtonHeight = 105;
            this.imageButton21.ButtonImage = null;
            this.imageButton21.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton21.ButtonWidth = 90;
            this.imageButton21.ImageColor = System.Drawing.Color.White;
            this.imageButton21.ImageHeight = 50;
            this.imageButton21.ImageVisible = true;
            this.imageButton21.LabelColor = System.Drawing.Color.Gray;
            this.imageButton21.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton21.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton21.LabelHeight = 50;
            this.imageButton21.LabelText = "Categoría de prueba";
            this.imageButton21.LabelVisible = true;
            this.imageButton21.Location = new System.Drawing.Point(450, 312);
            this.imageButton21.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton21.Name = "imageButton21";
            this.imageButton21.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton21.Size = new System.Drawing.Size(90, 104);
            this.imageButton21.TabIndex = 147;
            this.imageButton21.Visible = false;
            this.imageButton21.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton22
            // 
            this.imageButton22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton22.ButtonHeight = 105;
            this.imageButton22.ButtonImage = null;
            this.imageButton22.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton22.ButtonWidth = 90;
            this.imageButton22.ImageColor = System.Drawing.Color.White;
            this.imageButton22.ImageHeight = 50;
            this.imageButton22.ImageVisible = true;
            this.imageButton22.LabelColor = System.Drawing.Color.Gray;
            this.imageButton22.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton22.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton22.LabelHeight = 50;
            this.imageButton22.LabelText = "Categoría de prueba";
            this.imageButton22.LabelVisible = true;
            this.imageButton22.Location = new System.Drawing.Point(0, 416);
            this.imageButton22.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton22.Name = "imageButton22";
            this.imageButton22.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton22.Size = new System.Drawing.Size(90, 104);
            this.imageButton22.TabIndex = 148;
            this.imageButton22.Visible = false;
            this.imageButton22.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton23
            // 
            this.imageButton23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton23.ButtonHeight = 105;
            this.imageButton23.ButtonImage = null;
            this.imageButton23.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton23.ButtonWidth = 90;
            this.imageButton23.ImageColor = System.Drawing.Color.White;
            this.imageButton23.ImageHeight = 50;
            this.imageButton23.ImageVisible = true;
            this.imageButton23.LabelColor = System.Drawing.Color.Gray;
            this.imageButton23.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton23.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton23.LabelHeight = 50;
            this.imageButton23.LabelText = "Categoría de prueba";
            this.imageButton23.LabelVisible = true;
            this.imageButton23.Location = new System.Drawing.Point(90, 416);
            this.imageButton23.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton23.Name = "imageButton23";
            this.imageButton23.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton23.Size = new System.Drawing.Size(90, 104);
            this.imageButton23.TabIndex = 149;
            this.imageButton23.Visible = false;
            this.imageButton23.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton24
            // 
            this.imageButton24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton24.ButtonHeight = 105;
            this.imageButton24.ButtonImage = null;
            this.imageButton24.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton24.ButtonWidth = 90;
            this.imageButton24.ImageColor = System.Drawing.Color.White;
            this.imageButton24.ImageHeight = 50;
            this.imageButton24.ImageVisible = true;
            this.imageButton24.LabelColor = System.Drawing.Color.Gray;
            this.imageButton24.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton24.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton24.LabelHeight = 50;
            this.imageButton24.LabelText = "Categoría de prueba";
            this.imageButton24.LabelVisible = true;
            this.imageButton24.Location = new System.Drawing.Point(180, 416);
            this.imageButton24.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton24.Name = "imageButton24";
            this.imageButton24.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton24.Size = new System.Drawing.Size(90, 104);
            this.imageButton24.TabIndex = 150;
            this.imageButton24.Visible = false;
            this.imageButton24.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton25
            // 
            this.imageButton25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton25.ButtonHeight = 105;
            this.imageButton25.ButtonImage = null;
            this.imageButton25.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton25.ButtonWidth = 90;
            this.imageButton25.ImageColor = System.Drawing.Color.White;
            this.imageButton25.ImageHeight = 50;
            this.imageButton25.ImageVisible = true;
            this.imageButton25.LabelColor = System.Drawing.Color.Gray;
            this.imageButton25.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton25.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton25.LabelHeight = 50;
            this.imageButton25.LabelText = "Categoría de prueba";
            this.imageButton25.LabelVisible = true;
            this.imageButton25.Location = new System.Drawing.Point(270, 416);
            this.imageButton25.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton25.Name = "imageButton25";
            this.imageButton25.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton25.Size = new System.Drawing.Size(90, 104);
            this.imageButton25.TabIndex = 151;
            this.imageButton25.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton26
            // 
            this.imageButton26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton26.ButtonHeight = 105;
            this.imageButton26.ButtonImage = null;
            this.imageButton26.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton26.ButtonWidth = 90;
            this.imageButton26.ImageColor = System.Drawing.Color.White;
            this.imageButton26.ImageHeight = 50;
            this.imageButton26.ImageVisible = true;
            this.imageButton26.LabelColor = System.Drawing.Color.Gray;
            this.imageButton26.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton26.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton26.LabelHeight = 50;
            this.imageButton26.LabelText = "Categoría de prueba";
            this.imageButton26.LabelVisible = true;
            this.imageButton26.Location = new System.Drawing.Point(360, 416);
            this.imageButton26.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton26.Name = "imageButton26";
            this.imageButton26.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton26.Size = new System.Drawing.Size(90, 104);
            this.imageButton26.TabIndex = 152;
            this.imageButton26.Visible = false;
            this.imageButton26.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton27
            // 
            this.imageButton27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton27.ButtonHeight = 105;
            this.imageButton27.ButtonImage = null;
            this.imageButton27.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton27.ButtonWidth = 90;
            this.imageButton27.ImageColor = System.Drawing.Color.White;
            this.imageButton27.ImageHeight = 50;
            this.imageButton27.ImageVisible = true;
            this.imageButton27.LabelColor = System.Drawing.Color.Gray;
            this.imageButton27.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton27.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton27.LabelHeight = 50;
            this.imageButton27.LabelText = "Categoría de prueba";
            this.imageButton27.LabelVisible = true;
            this.imageButton27.Location = new System.Drawing.Point(450, 416);
            this.imageButton27.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton27.Name = "imageButton27";
            this.imageButton27.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton27.Size = new System.Drawing.Size(90, 104);
            this.imageButton27.TabIndex = 153;
            this.imageButton27.Visible = false;
            this.imageButton27.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton31
            // 
            this.imageButton31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton31.ButtonHeight = 105;
            this.imageButton31.ButtonImage = null;
            this.imageButton31.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton31.ButtonWidth = 90;
            this.imageButton31.ImageColor = System.Drawing.Color.White;
            this.imageButton31.ImageHeight = 50;
            this.imageButton31.ImageVisible = true;
            this.imageButton31.LabelColor = System.Drawing.Color.Gray;
            this.imageButton31.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton31.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton31.LabelHeight = 50;
            this.imageButton31.LabelText = "Categoría de prueba";
            this.imageButton31.LabelVisible = true;
            this.imageButton31.Location = new System.Drawing.Point(0, 520);
            this.imageButton31.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton31.Name = "imageButton31";
            this.imageButton31.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton31.Size = new System.Drawing.Size(90, 104);
            this.imageButton31.TabIndex = 154;
            this.imageButton31.Visible = false;
            this.imageButton31.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton32
            // 
            this.imageButton32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton32.ButtonHeight = 105;
            this.imageButton32.ButtonImage = null;
            this.imageButton32.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton32.ButtonWidth = 90;
            this.imageButton32.ImageColor = System.Drawing.Color.White;
            this.imageButton32.ImageHeight = 50;
            this.imageButton32.ImageVisible = true;
            this.imageButton32.LabelColor = System.Drawing.Color.Gray;
            this.imageButton32.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton32.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton32.LabelHeight = 50;
            this.imageButton32.LabelText = "Categoría de prueba";
            this.imageButton32.LabelVisible = true;
            this.imageButton32.Location = new System.Drawing.Point(90, 520);
            this.imageButton32.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton32.Name = "imageButton32";
            this.imageButton32.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton32.Size = new System.Drawing.Size(90, 104);
            this.imageButton32.TabIndex = 155;
            this.imageButton32.Visible = false;
            this.imageButton32.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton33
            // 
            this.imageButton33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton33.ButtonHeight = 105;
            this.imageButton33.ButtonImage = null;
            this.imageButton33.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton33.ButtonWidth = 90;
            this.imageButton33.ImageColor = System.Drawing.Color.White;
            this.imageButton33.ImageHeight = 50;
            this.imageButton33.ImageVisible = true;
            this.imageButton33.LabelColor = System.Drawing.Color.Gray;
            this.imageButton33.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton33.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton33.LabelHeight = 50;
            this.imageButton33.LabelText = "Categoría de prueba";
            this.imageButton33.LabelVisible = true;
            this.imageButton33.Location = new System.Drawing.Point(180, 520);
            this.imageButton33.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton33.Name = "imageButton33";
            this.imageButton33.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton33.Size = new System.Drawing.Size(90, 104);
            this.imageButton33.TabIndex = 156;
            this.imageButton33.Visible = false;
            this.imageButton33.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton34
            // 
            this.imageButton34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton34.ButtonHeight = 105;
            this.imageButton34.ButtonImage = null;
            this.imageButton34.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton34.ButtonWidth = 90;
            this.imageButton34.ImageColor = System.Drawing.Color.White;
            this.imageButton34.ImageHeight = 50;
            this.imageButton34.ImageVisible = true;
            this.imageButton34.LabelColor = System.Drawing.Color.Gray;
            this.imageButton34.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton34.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton34.LabelHeight = 50;
            this.imageButton34.LabelText = "Categoría de prueba";
            this.imageButton34.LabelVisible = true;
            this.imageButton34.Location = new System.Drawing.Point(270, 520);
            this.imageButton34.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton34.Name = "imageButton34";
            this.imageButton34.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton34.Size = new System.Drawing.Size(90, 104);
            this.imageButton34.TabIndex = 157;
            this.imageButton34.Visible = false;
            this.imageButton34.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton35
            // 
            this.imageButton35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton35.ButtonHeight = 105;
            this.imageButton35.ButtonImage = null;
            this.imageButton35.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton35.ButtonWidth = 90;
            this.imageButton35.ImageColor = System.Drawing.Color.White;
            this.imageButton35.ImageHeight = 50;
            this.imageButton35.ImageVisible = true;
            this.imageButton35.LabelColor = System.Drawing.Color.Gray;
            this.imageButton35.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton35.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton35.LabelHeight = 50;
            this.imageButton35.LabelText = "Categoría de prueba";
            this.imageButton35.LabelVisible = true;
            this.imageButton35.Location = new System.Drawing.Point(360, 520);
            this.imageButton35.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton35.Name = "imageButton35";
            this.imageButton35.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton35.Size = new System.Drawing.Size(90, 104);
            this.imageButton35.TabIndex = 158;
            this.imageButton35.Visible = false;
            this.imageButton35.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton36
            // 
            this.imageButton36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton36.ButtonHeight = 105;
            this.imageButton36.ButtonImage = null;
            this.imageButton36.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton36.ButtonWidth = 90;
            this.imageButton36.ImageColor = System.Drawing.Color.White;
            this.imageButton36.ImageHeight = 50;
            this.imageButton36.ImageVisible = true;
            this.imageButton36.LabelColor = System.Drawing.Color.Gray;
            this.imageButton36.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton36.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton36.LabelHeight = 50;
            this.imageButton36.LabelText = "Categoría de prueba";
            this.imageButton36.LabelVisible = true;
            this.imageButton36.Location = new System.Drawing.Point(450, 520);
            this.imageButton36.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton36.Name = "imageButton36";
            this.imageButton36.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton36.Size = new System.Drawing.Size(90, 104);
            this.imageButton36.TabIndex = 159;
            this.imageButton36.Visible = false;
            this.imageButton36.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton37
            // 
            this.imageButton37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton37.ButtonHeight = 105;
            this.imageButton37.ButtonImage = null;
            this.imageButton37.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton37.ButtonWidth = 90;
            this.imageButton37.ImageColor = System.Drawing.Color.White;
            this.imageButton37.ImageHeight = 50;
            this.imageButton37.ImageVisible = true;
            this.imageButton37.LabelColor = System.Drawing.Color.Gray;
            this.imageButton37.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton37.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton37.LabelHeight = 50;
            this.imageButton37.LabelText = "Categoría de prueba";
            this.imageButton37.LabelVisible = true;
            this.imageButton37.Location = new System.Drawing.Point(0, 624);
            this.imageButton37.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton37.Name = "imageButton37";
            this.imageButton37.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton37.Size = new System.Drawing.Size(90, 104);
            this.imageButton37.TabIndex = 160;
            this.imageButton37.Visible = false;
            this.imageButton37.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton38
            // 
            this.imageButton38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton38.ButtonHeight = 105;
            this.imageButton38.ButtonImage = null;
            this.imageButton38.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton38.ButtonWidth = 90;
            this.imageButton38.ImageColor = System.Drawing.Color.White;
            this.imageButton38.ImageHeight = 50;
            this.imageButton38.ImageVisible = true;
            this.imageButton38.LabelColor = System.Drawing.Color.Gray;
            this.imageButton38.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton38.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton38.LabelHeight = 50;
            this.imageButton38.LabelText = "Categoría de prueba";
            this.imageButton38.LabelVisible = true;
            this.imageButton38.Location = new System.Drawing.Point(90, 624);
            this.imageButton38.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton38.Name = "imageButton38";
            this.imageButton38.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton38.Size = new System.Drawing.Size(90, 104);
            this.imageButton38.TabIndex = 161;
            this.imageButton38.Visible = false;
            this.imageButton38.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton39
            // 
            this.imageButton39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton39.ButtonHeight = 105;
            this.imageButton39.ButtonImage = null;
            this.imageButton39.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton39.ButtonWidth = 90;
            this.imageButton39.ImageColor = System.Drawing.Color.White;
            this.imageButton39.ImageHeight = 50;
            this.imageButton39.ImageVisible = true;
            this.imageButton39.LabelColor = System.Drawing.Color.Gray;
            this.imageButton39.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton39.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton39.LabelHeight = 50;
            this.imageButton39.LabelText = "Categoría de prueba";
            this.imageButton39.LabelVisible = true;
            this.imageButton39.Location = new System.Drawing.Point(180, 624);
            this.imageButton39.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton39.Name = "imageButton39";
            this.imageButton39.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton39.Size = new System.Drawing.Size(90, 104);
            this.imageButton39.TabIndex = 162;
            this.imageButton39.Visible = false;
            this.imageButton39.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton40
            // 
            this.imageButton40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton40.ButtonHeight = 105;
            this.imageButton40.ButtonImage = null;
            this.imageButton40.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton40.ButtonWidth = 90;
            this.imageButton40.ImageColor = System.Drawing.Color.White;
            this.imageButton40.ImageHeight = 50;
            this.imageButton40.ImageVisible = true;
            this.imageButton40.LabelColor = System.Drawing.Color.Gray;
            this.imageButton40.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton40.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton40.LabelHeight = 50;
            this.imageButton40.LabelText = "Categoría de prueba";
            this.imageButton40.LabelVisible = true;
            this.imageButton40.Location = new System.Drawing.Point(270, 624);
            this.imageButton40.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton40.Name = "imageButton40";
            this.imageButton40.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton40.Size = new System.Drawing.Size(90, 104);
            this.imageButton40.TabIndex = 163;
            this.imageButton40.Visible = false;
            this.imageButton40.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton41
            // 
            this.imageButton41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton41.ButtonHeight = 105;
            this.imageButton41.ButtonImage = null;
            this.imageButton41.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton41.ButtonWidth = 90;
            this.imageButton41.ImageColor = System.Drawing.Color.White;
            this.imageButton41.ImageHeight = 50;
            this.imageButton41.ImageVisible = true;
            this.imageButton41.LabelColor = System.Drawing.Color.Gray;
            this.imageButton41.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton41.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton41.LabelHeight = 50;
            this.imageButton41.LabelText = "Categoría de prueba";
            this.imageButton41.LabelVisible = true;
            this.imageButton41.Location = new System.Drawing.Point(360, 624);
            this.imageButton41.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton41.Name = "imageButton41";
            this.imageButton41.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton41.Size = new System.Drawing.Size(90, 104);
            this.imageButton41.TabIndex = 164;
            this.imageButton41.Visible = false;
            this.imageButton41.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton42
            // 
            this.imageButton42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton42.ButtonHeight = 105;
            this.imageButton42.ButtonImage = null;
            this.imageButton42.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton42.ButtonWidth = 90;
            this.imageButton42.ImageColor = System.Drawing.Color.White;
            this.imageButton42.ImageHeight = 50;
            this.imageButton42.ImageVisible = true;
            this.imageButton42.LabelColor = System.Drawing.Color.Gray;
            this.imageButton42.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton42.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton42.LabelHeight = 50;
            this.imageButton42.LabelText = "Categoría de prueba";
            this.imageButton42.LabelVisible = true;
            this.imageButton42.Location = new System.Drawing.Point(450, 624);
            this.imageButton42.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton42.Name = "imageButton42";
            this.imageButton42.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton42.Size = new System.Drawing.Size(90, 104);
            this.imageButton42.TabIndex = 165;
            this.imageButton42.Visible = false;
            this.imageButton42.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton43
            // 
            this.imageButton43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton43.ButtonHeight = 105;
            this.imageButton43.ButtonImage = null;
            this.imageButton43.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton43.ButtonWidth = 90;
            this.imageButton43.ImageColor = System.Drawing.Color.White;
            this.imageButton43.ImageHeight = 50;
            this.imageButton43.ImageVisible = true;
            this.imageButton43.LabelColor = System.Drawing.Color.Gray;
            this.imageButton43.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton43.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton43.LabelHeight = 50;
            this.imageButton43.LabelText = "Categoría de prueba";
            this.imageButton43.LabelVisible = true;
            this.imageButton43.Location = new System.Drawing.Point(0, 728);
            this.imageButton43.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton43.Name = "imageButton43";
            this.imageButton43.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton43.Size = new System.Drawing.Size(90, 104);
            this.imageButton43.TabIndex = 166;
            this.imageButton43.Visible = false;
            this.imageButton43.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton44
            // 
            this.imageButton44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton44.ButtonHeight = 105;
            this.imageButton44.ButtonImage = null;
            this.imageButton44.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton44.ButtonWidth = 90;
            this.imageButton44.ImageColor = System.Drawing.Color.White;
            this.imageButton44.ImageHeight = 50;
            this.imageButton44.ImageVisible = true;
            this.imageButton44.LabelColor = System.Drawing.Color.Gray;
            this.imageButton44.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton44.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton44.LabelHeight = 50;
            this.imageButton44.LabelText = "Categoría de prueba";
            this.imageButton44.LabelVisible = true;
            this.imageButton44.Location = new System.Drawing.Point(90, 728);
            this.imageButton44.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton44.Name = "imageButton44";
            this.imageButton44.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton44.Size = new System.Drawing.Size(90, 104);
            this.imageButton44.TabIndex = 167;
            this.imageButton44.Visible = false;
            this.imageButton44.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton45
            // 
            this.imageButton45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton45.ButtonHeight = 105;
            this.imageButton45.ButtonImage = null;
            this.imageButton45.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton45.ButtonWidth = 90;
            this.imageButton45.ImageColor = System.Drawing.Color.White;
            this.imageButton45.ImageHeight = 50;
            this.imageButton45.ImageVisible = true;
            this.imageButton45.LabelColor = System.Drawing.Color.Gray;
            this.imageButton45.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton45.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton45.LabelHeight = 50;
            this.imageButton45.LabelText = "Categoría de prueba";
            this.imageButton45.LabelVisible = true;
            this.imageButton45.Location = new System.Drawing.Point(180, 728);
            this.imageButton45.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton45.Name = "imageButton45";
            this.imageButton45.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton45.Size = new System.Drawing.Size(90, 104);
            this.imageButton45.TabIndex = 168;
            this.imageButton45.Visible = false;
            this.imageButton45.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton46
            // 
            this.imageButton46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton46.ButtonHeight = 105;
            this.imageButton46.ButtonImage = null;
            this.imageButton46.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton46.ButtonWidth = 90;
            this.imageButton46.ImageColor = System.Drawing.Color.White;
            this.imageButton46.ImageHeight = 50;
            this.imageButton46.ImageVisible = true;
            this.imageButton46.LabelColor = System.Drawing.Color.Gray;
            this.imageButton46.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton46.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton46.LabelHeight = 50;
            this.imageButton46.LabelText = "Categoría de prueba";
            this.imageButton46.LabelVisible = true;
            this.imageButton46.Location = new System.Drawing.Point(270, 728);
            this.imageButton46.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton46.Name = "imageButton46";
            this.imageButton46.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton46.Size = new System.Drawing.Size(90, 104);
            this.imageButton46.TabIndex = 169;
            this.imageButton46.Visible = false;
            this.imageButton46.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton47
            // 
            this.imageButton47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton47.ButtonHeight = 105;
            this.imageButton47.ButtonImage = null;
            this.imageButton47.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton47.ButtonWidth = 90;
            this.imageButton47.ImageColor = System.Drawing.Color.White;
            this.imageButton47.ImageHeight = 50;
            this.imageButton47.ImageVisible = true;
            this.imageButton47.LabelColor = System.Drawing.Color.Gray;
            this.imageButton47.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton47.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton47.LabelHeight = 50;
            this.imageButton47.LabelText = "Categoría de prueba";
            this.imageButton47.LabelVisible = true;
            this.imageButton47.Location = new System.Drawing.Point(360, 728);
            this.imageButton47.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton47.Name = "imageButton47";
            this.imageButton47.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton47.Size = new System.Drawing.Size(90, 104);
            this.imageButton47.TabIndex = 170;
            this.imageButton47.Visible = false;
            this.imageButton47.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton48
            // 
            this.imageButton48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton48.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton48.ButtonHeight = 105;
            this.imageButton48.ButtonImage = null;
            this.imageButton48.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton48.ButtonWidth = 90;
            this.imageButton48.ImageColor = System.Drawing.Color.White;
            this.imageButton48.ImageHeight = 50;
            this.imageButton48.ImageVisible = true;
            this.imageButton48.LabelColor = System.Drawing.Color.Gray;
            this.imageButton48.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton48.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton48.LabelHeight = 50;
            this.imageButton48.LabelText = "Categoría de prueba";
            this.imageButton48.LabelVisible = true;
            this.imageButton48.Location = new System.Drawing.Point(450, 728);
            this.imageButton48.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton48.Name = "imageButton48";
            this.imageButton48.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton48.Size = new System.Drawing.Size(90, 104);
            this.imageButton48.TabIndex = 171;
            this.imageButton48.Visible = false;
            this.imageButton48.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton49
            // 
            this.imageButton49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton49.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton49.ButtonHeight = 105;
            this.imageButton49.ButtonImage = null;
            this.imageButton49.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton49.ButtonWidth = 90;
            this.imageButton49.ImageColor = System.Drawing.Color.White;
            this.imageButton49.ImageHeight = 50;
            this.imageButton49.ImageVisible = true;
            this.imageButton49.LabelColor = System.Drawing.Color.Gray;
            this.imageButton49.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton49.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton49.LabelHeight = 50;
            this.imageButton49.LabelText = "Categoría de prueba";
            this.imageButton49.LabelVisible = true;
            this.imageButton49.Location = new System.Drawing.Point(0, 832);
            this.imageButton49.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton49.Name = "imageButton49";
            this.imageButton49.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton49.Size = new System.Drawing.Size(90, 104);
            this.imageButton49.TabIndex = 172;
            this.imageButton49.Visible = false;
            this.imageButton49.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton50
            // 
            this.imageButton50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton50.ButtonHeight = 105;
            this.imageButton50.ButtonImage = null;
            this.imageButton50.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton50.ButtonWidth = 90;
            this.imageButton50.ImageColor = System.Drawing.Color.White;
            this.imageButton50.ImageHeight = 50;
            this.imageButton50.ImageVisible = true;
            this.imageButton50.LabelColor = System.Drawing.Color.Gray;
            this.imageButton50.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton50.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton50.LabelHeight = 50;
            this.imageButton50.LabelText = "Categoría de prueba";
            this.imageButton50.LabelVisible = true;
            this.imageButton50.Location = new System.Drawing.Point(90, 832);
            this.imageButton50.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton50.Name = "imageButton50";
            this.imageButton50.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton50.Size = new System.Drawing.Size(90, 104);
            this.imageButton50.TabIndex = 173;
            this.imageButton50.Visible = false;
            this.imageButton50.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton51
            // 
            this.imageButton51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton51.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton51.ButtonHeight = 105;
            this.imageButton51.ButtonImage = null;
            this.imageButton51.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton51.ButtonWidth = 90;
            this.imageButton51.ImageColor = System.Drawing.Color.White;
            this.imageButton51.ImageHeight = 50;
            this.imageButton51.ImageVisible = true;
            this.imageButton51.LabelColor = System.Drawing.Color.Gray;
            this.imageButton51.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton51.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton51.LabelHeight = 50;
            this.imageButton51.LabelText = "Categoría de prueba";
            this.imageButton51.LabelVisible = true;
            this.imageButton51.Location = new System.Drawing.Point(180, 832);
            this.imageButton51.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton51.Name = "imageButton51";
            this.imageButton51.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton51.Size = new System.Drawing.Size(90, 104);
            this.imageButton51.TabIndex = 174;
            this.imageButton51.Visible = false;
            this.imageButton51.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton52
            // 
            this.imageButton52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton52.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton52.ButtonHeight = 105;
            this.imageButton52.ButtonImage = null;
            this.imageButton52.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton52.ButtonWidth = 90;
            this.imageButton52.ImageColor = System.Drawing.Color.White;
            this.imageButton52.ImageHeight = 50;
            this.imageButton52.ImageVisible = true;
            this.imageButton52.LabelColor = System.Drawing.Color.Gray;
            this.imageButton52.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton52.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton52.LabelHeight = 50;
            this.imageButton52.LabelText = "Categoría de prueba";
            this.imageButton52.LabelVisible = true;
            this.imageButton52.Location = new System.Drawing.Point(270, 832);
            this.imageButton52.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton52.Name = "imageButton52";
            this.imageButton52.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton52.Size = new System.Drawing.Size(90, 104);
            this.imageButton52.TabIndex = 175;
            this.imageButton52.Visible = false;
            this.imageButton52.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton53
            // 
            this.imageButton53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton53.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton53.ButtonHeight = 105;
            this.imageButton53.ButtonImage = null;
            this.imageButton53.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton53.ButtonWidth = 90;
            this.imageButton53.ImageColor = System.Drawing.Color.White;
            this.imageButton53.ImageHeight = 50;
            this.imageButton53.ImageVisible = true;
            this.imageButton53.LabelColor = System.Drawing.Color.Gray;
            this.imageButton53.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton53.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton53.LabelHeight = 50;
            this.imageButton53.LabelText = "Categoría de prueba";
            this.imageButton53.LabelVisible = true;
            this.imageButton53.Location = new System.Drawing.Point(360, 832);
            this.imageButton53.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton53.Name = "imageButton53";
            this.imageButton53.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton53.Size = new System.Drawing.Size(90, 104);
            this.imageButton53.TabIndex = 176;
            this.imageButton53.Visible = false;
            this.imageButton53.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton54
            // 
            this.imageButton54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton54.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton54.ButtonHeight = 105;
            this.imageButton54.ButtonImage = null;
            this.imageButton54.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton54.ButtonWidth = 90;
            this.imageButton54.ImageColor = System.Drawing.Color.White;
            this.imageButton54.ImageHeight = 50;
            this.imageButton54.ImageVisible = true;
            this.imageButton54.LabelColor = System.Drawing.Color.Gray;
            this.imageButton54.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton54.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton54.LabelHeight = 50;
            this.imageButton54.LabelText = "Categoría de prueba";
            this.imageButton54.LabelVisible = true;
            this.imageButton54.Location = new System.Drawing.Point(450, 832);
            this.imageButton54.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton54.Name = "imageButton54";
            this.imageButton54.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton54.Size = new System.Drawing.Size(90, 104);
            this.imageButton54.TabIndex = 177;
            this.imageButton54.Visible = false;
            this.imageButton54.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton55
            // 
            this.imageButton55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton55.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton55.ButtonHeight = 105;
            this.imageButton55.ButtonImage = null;
            this.imageButton55.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton55.ButtonWidth = 90;
            this.imageButton55.ImageColor = System.Drawing.Color.White;
            this.imageButton55.ImageHeight = 50;
            this.imageButton55.ImageVisible = true;
            this.imageButton55.LabelColor = System.Drawing.Color.Gray;
            this.imageButton55.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton55.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton55.LabelHeight = 50;
            this.imageButton55.LabelText = "Categoría de prueba";
            this.imageButton55.LabelVisible = true;
            this.imageButton55.Location = new System.Drawing.Point(0, 936);
            this.imageButton55.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton55.Name = "imageButton55";
            this.imageButton55.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton55.Size = new System.Drawing.Size(90, 104);
            this.imageButton55.TabIndex = 178;
            this.imageButton55.Visible = false;
            this.imageButton55.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton56
            // 
            this.imageButton56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton56.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton56.ButtonHeight = 105;
        }

        #endregion
    }
}
