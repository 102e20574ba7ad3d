namespace ValvaVan.View.Tpv {
    public partial class frmCydeNix : FormBase {

        #region "Seguimos cargar componentes"
        private void InitializeComponentPart10()
        {
            // 
            // imageButton34
            // 
            ((System.Windows.Forms.Control)imageButton34).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton34).Name = "imageButton34";
            ((System.Windows.Forms.Control)imageButton34).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton34).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton34).TabIndex = 157;
            ((System.Windows.Forms.Control)imageButton34).Visible = false;
            ((System.Windows.Forms.Control)imageButton34).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton35
            // 
            ((System.Windows.Forms.Control)imageButton35).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton35).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton35.ButtonHeight = 105;
            imageButton35.ButtonImage = null;
            imageButton35.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton35.ButtonWidth = 90;
            imageButton35.ImageColor = System.Drawing.Color.White;
            imageButton35.ImageHeight = 50;
            imageButton35.ImageVisible = true;
            imageButton35.LabelColor = System.Drawing.Color.Gray;
            imageButton35.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton35.LabelForeColor = System.Drawing.Color.Black;
            imageButton35.LabelHeight = 50;
            imageButton35.LabelText = "Categoría de prueba";
            imageButton35.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton35).Location = new System.Drawing.Point(360, 520);
            ((System.Windows.Forms.Control)imageButton35).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton35).Name = "imageButton35";
            ((System.Windows.Forms.Control)imageButton35).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton35).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton35).TabIndex = 158;
            ((System.Windows.Forms.Control)imageButton35).Visible = false;
            ((System.Windows.Forms.Control)imageButton35).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton36
            // 
            ((System.Windows.Forms.Control)imageButton36).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton36).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton36.ButtonHeight = 105;
            imageButton36.ButtonImage = null;
            imageButton36.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton36.ButtonWidth = 90;
            imageButton36.ImageColor = System.Drawing.Color.White;
            imageButton36.ImageHeight = 50;
            imageButton36.ImageVisible = true;
            imageButton36.LabelColor = System.Drawing.Color.Gray;
            imageButton36.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton36.LabelForeColor = System.Drawing.Color.Black;
            imageButton36.LabelHeight = 50;
            imageButton36.LabelText = "Categoría de prueba";
            imageButton36.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton36).Location = new System.Drawing.Point(450, 520);
            ((System.Windows.Forms.Control)imageButton36).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton36).Name = "imageButton36";
            ((System.Windows.Forms.Control)imageButton36).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton36).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton36).TabIndex = 159;
            ((System.Windows.Forms.Control)imageButton36).Visible = false;
            ((System.Windows.Forms.Control)imageButton36).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton37
            // 
            ((System.Windows.Forms.Control)imageButton37).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton37).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton37.ButtonHeight = 105;
            imageButton37.ButtonImage = null;
            imageButton37.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton37.ButtonWidth = 90;
            imageButton37.ImageColor = System.Drawing.Color.White;
            imageButton37.ImageHeight = 50;
            imageButton37.ImageVisible = true;
            imageButton37.LabelColor = System.Drawing.Color.Gray;
            imageButton37.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton37.LabelForeColor = System.Drawing.Color.Black;
            imageButton37.LabelHeight = 50;
            imageButton37.LabelText = "Categoría de prueba";
            imageButton37.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton37).Location = new System.Drawing.Point(0, 624);
            ((System.Windows.Forms.Control)imageButton37).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton37).Name = "imageButton37";
            ((System.Windows.Forms.Control)imageButton37).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton37).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton37).TabIndex = 160;
            ((System.Windows.Forms.Control)imageButton37).Visible = false;
            ((System.Windows.Forms.Control)imageButton37).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton38
            // 
            ((System.Windows.Forms.Control)imageButton38).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton38).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton38.ButtonHeight = 105;
            imageButton38.ButtonImage = null;
            imageButton38.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton38.ButtonWidth = 90;
            imageButton38.ImageColor = System.Drawing.Color.White;
            imageButton38.ImageHeight = 50;
            imageButton38.ImageVisible = true;
            imageButton38.LabelColor = System.Drawing.Color.Gray;
            imageButton38.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton38.LabelForeColor = System.Drawing.Color.Black;
            imageButton38.LabelHeight = 50;
            imageButton38.LabelText = "Categoría de prueba";
            imageButton38.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton38).Location = new System.Drawing.Point(90, 624);
            ((System.Windows.Forms.Control)imageButton38).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton38).Name = "imageButton38";
            ((System.Windows.Forms.Control)imageButton38).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton38).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton38).TabIndex = 161;
            ((System.Windows.Forms.Control)imageButton38).Visible = false;
            ((System.Windows.Forms.Control)imageButton38).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton39
            // 
            ((System.Windows.Forms.Control)imageButton39).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton39).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton39.ButtonHeight = 105;
            imageButton39.ButtonImage = null;
            imageButton39.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton39.ButtonWidth = 90;
            imageButton39.ImageColor = System.Drawing.Color.White;
            imageButton39.ImageHeight = 50;
            imageButton39.ImageVisible = true;
            imageButton39.LabelColor = System.Drawing.Color.Gray;
            imageButton39.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton39.LabelForeColor = System.Drawing.Color.Black;
            imageButton39.LabelHeight = 50;
            imageButton39.LabelText = "Categoría de prueba";
            imageButton39.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton39).Location = new System.Drawing.Point(180, 624);
            ((System.Windows.Forms.Control)imageButton39).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton39).Name = "imageButton39";
            ((System.Windows.Forms.Control)imageButton39).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton39).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton39).TabIndex = 162;
            ((System.Windows.Forms.Control)imageButton39).Visible = false;
            ((System.Windows.Forms.Control)imageButton39).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton40
            // 
            ((System.Windows.Forms.Control)imageButton40).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton40).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton40.ButtonHeight = 105;
            imageButton40.ButtonImage = null;
            imageButton40.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton40.ButtonWidth = 90;
            imageButton40.ImageColor = System.Drawing.Color.White;
            imageButton40.ImageHeight = 50;
            imageButton40.ImageVisible = true;
            imageButton40.LabelColor = System.Drawing.Color.Gray;
            imageButton40.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton40.LabelForeColor = System.Drawing.Color.Black;
            imageButton40.LabelHeight = 50;
            imageButton40.LabelText = "Categoría de prueba";
            imageButton40.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton40).Location = new System.Drawing.Point(270, 624);
            ((System.Windows.Forms.Control)imageButton40).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton40).Name = "imageButton40";
            ((System.Windows.Forms.Control)imageButton40).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton40).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton40).TabIndex = 163;
            ((System.Windows.Forms.Control)imageButton40).Visible = false;
            ((System.Windows.Forms.Control)imageButton40).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton41
            // 
            ((System.Windows.Forms.Control)imageButton41).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton41).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton41.ButtonHeight = 105;
            imageButton41.ButtonImage = null;
            imageButton41.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton41.ButtonWidth = 90;
            imageButton41.ImageColor = System.Drawing.Color.White;
            imageButton41.ImageHeight = 50;
            imageButton41.ImageVisible = true;
            imageButton41.LabelColor = System.Drawing.Color.Gray;
            imageButton41.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton41.LabelForeColor = System.Drawing.Color.Black;
            imageButton41.LabelHeight = 50;
            imageButton41.LabelText = "Categoría de prueba";
            imageButton41.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton41).Location = new System.Drawing.Point(360, 624);
            ((System.Windows.Forms.Control)imageButton41).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton41).Name = "imageButton41";
            ((System.Windows.Forms.Control)imageButton41).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton41).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton41).TabIndex = 164;
            ((System.Windows.Forms.Control)imageButton41).Visible = false;
            ((System.Windows.Forms.Control)imageButton41).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton42
            // 
            ((System.Windows.Forms.Control)imageButton42).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton42).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton42.ButtonHeight = 105;
            imageButton42.ButtonImage = null;
            imageButton42.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton42.ButtonWidth = 90;
            imageButton42.ImageColor = System.Drawing.Color.White;
            imageButton42.ImageHeight = 50;
            imageButton42.ImageVisible = true;
            imageButton42.LabelColor = System.Drawing.Color.Gray;
            imageButton42.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton42.LabelForeColor = System.Drawing.Color.Black;
            imageButton42.LabelHeight = 50;
            imageButton42.LabelText = "Categoría de prueba";
            imageButton42.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton42).Location = new System.Drawing.Point(450, 624);
            ((System.Windows.Forms.Control)imageButton42).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton42).Name = "imageButton42";
            ((System.Windows.Forms.Control)imageButton42).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton42).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton42).TabIndex = 165;
            ((System.Windows.Forms.Control)imageButton42).Visible = false;
            ((System.Windows.Forms.Control)imageButton42).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton43
            // 
            ((System.Windows.Forms.Control)imageButton43).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton43).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton43.ButtonHeight = 105;
            imageButton43.ButtonImage = null;
            imageButton43.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton43.ButtonWidth = 90;
            imageButton43.ImageColor = System.Drawing.Color.White;
            imageButton43.ImageHeight = 50;
            imageButton43.ImageVisible = true;
            imageButton43.LabelColor = System.Drawing.Color.Gray;
            imageButton43.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton43.LabelForeColor = System.Drawing.Color.Black;
            imageButton43.LabelHeight = 50;
            imageButton43.LabelText = "Categoría de prueba";
            imageButton43.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton43).Location = new System.Drawing.Point(0, 728);
            ((System.Windows.Forms.Control)imageButton43).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton43).Name = "imageButton43";
            ((System.Windows.Forms.Control)imageButton43).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton43).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton43).TabIndex = 166;
            ((System.Windows.Forms.Control)imageButton43).Visible = false;
            ((System.Windows.Forms.Control)imageButton43).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton44
            // 
            ((System.Windows.Forms.Control)imageButton44).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton44).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton44.ButtonHeight = 105;
            imageButton44.ButtonImage = null;
            imageButton44.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton44.ButtonWidth = 90;
            imageButton44.ImageColor = System.Drawing.Color.White;
            imageButton44.ImageHeight = 50;
            imageButton44.ImageVisible = true;
            imageButton44.LabelColor = System.Drawing.Color.Gray;
            imageButton44.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton44.LabelForeColor = System.Drawing.Color.Black;
            imageButton44.LabelHeight = 50;
            imageButton44.LabelText = "Categoría de prueba";
            imageButton44.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton44).Location = new System.Drawing.Point(90, 728);
            ((System.Windows.Forms.Control)imageButton44).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton44).Name = "imageButton44";
            ((System.Windows.Forms.Control)imageButton44).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton44).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton44).TabIndex = 167;
            ((System.Windows.Forms.Control)imageButton44).Visible = false;
            ((System.Windows.Forms.Control)imageButton44).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton45
            // 
            ((System.Windows.Forms.Control)imageButton45).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton45).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton45.ButtonHeight = 105;
            imageButton45.ButtonImage = null;
            imageButton45.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton45.ButtonWidth = 90;
            imageButton45.ImageColor = System.Drawing.Color.White;
            imageButton45.ImageHeight = 50;
            imageButton45.ImageVisible = true;
            imageButton45.LabelColor = System.Drawing.Color.Gray;
            imageButton45.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton45.LabelForeColor = System.Drawing.Color.Black;
            imageButton45.LabelHeight = 50;
            imageButton45.LabelText = "Categoría de prueba";
            imageButton45.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton45).Location = new System.Drawing.Point(180, 728);
            ((System.Windows.Forms.Control)imageButton45).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton45).Name = "imageButton45";
            ((System.Windows.Forms.Control)imageButton45).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton45).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton45).TabIndex = 168;
            ((System.Windows.Forms.Control)imageButton45).Visible = false;
            ((System.Windows.Forms.Control)imageButton45).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton46
            // 
            ((System.Windows.Forms.Control)imageButton46).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton46).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton46.ButtonHeight = 105;
            imageButton46.ButtonImage = null;
            imageButton46.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton46.ButtonWidth = 90;
            imageButton46.ImageColor = System.Drawing.Color.White;
            imageButton46.ImageHeight = 50;
            imageButton46.ImageVisible = true;
            imageButton46.LabelColor = System.Drawing.Color.Gray;
            imageButton46.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton46.LabelForeColor = System.Drawing.Color.Black;
            imageButton46.LabelHeight = 50;
            imageButton46.LabelText = "Categoría de prueba";
            imageButton46.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton46).Location = new System.Drawing.Point(270, 728);
            ((System.Windows.Forms.Control)imageButton46).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton46).Name = "imageButton46";
            ((System.Windows.Forms.Control)imageButton46).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton46).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton46).TabIndex = 169;
            ((System.Windows.Forms.Control)imageButton46).Visible = false;
            ((System.Windows.Forms.Control)imageButton46).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton47
            // 
            ((System.Windows.Forms.Control)imageButton47).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton47).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton47.ButtonHeight = 105;
            imageButton47.ButtonImage = null;
            imageButton47.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton47.ButtonWidth = 90;
            imageButton47.ImageColor = System.Drawing.Color.White;
            imageButton47.ImageHeight = 50;
            imageButton47.ImageVisible = true;
            imageButton47.LabelColor = System.Drawing.Color.Gray;
            imageButton47.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton47.LabelForeColor = System.Drawing.Color.Black;
            imageButton47.LabelHeight = 50;
            imageButton47.LabelText = "Categoría de prueba";
            imageButton47.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton47).Location = new System.Drawing.Point(360, 728);
            ((System.Windows.Forms.Control)imageButton47).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton47).Name = "imageButton47";
            ((System.Windows.Forms.Control)imageButton47).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton47).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton47).TabIndex = 170;
            ((System.Windows.Forms.Control)imageButton47).Visible = false;
            ((System.Windows.Forms.Control)imageButton47).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton48
            // 
            ((System.Windows.Forms.Control)imageButton48).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton48).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton48.ButtonHeight = 105;
            imageButton48.ButtonImage = null;
            imageButton48.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton48.ButtonWidth = 90;
            imageButton48.ImageColor = System.Drawing.Color.White;
            imageButton48.ImageHeight = 50;
            imageButton48.ImageVisible = true;
            imageButton48.LabelColor = System.Drawing.Color.Gray;
            imageButton48.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton48.LabelForeColor = System.Drawing.Color.Black;
            imageButton48.LabelHeight = 50;
            imageButton48.LabelText = "Categoría de prueba";
            imageButton48.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton48).Location = new System.Drawing.Point(450, 728);
            ((System.Windows.Forms.Control)imageButton48).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton48).Name = "imageButton48";
            ((System.Windows.Forms.Control)imageButton48).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton48).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton48).TabIndex = 171;
            ((System.Windows.Forms.Control)imageButton48).Visible = false;
            ((System.Windows.Forms.Control)imageButton48).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton49
            // 
            ((System.Windows.Forms.Control)imageButton49).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton49).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton49.ButtonHeight = 105;
            imageButton49.ButtonImage = null;
            imageButton49.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton49.ButtonWidth = 90;
            imageButton49.ImageColor = System.Drawing.Color.White;
            imageButton49.ImageHeight = 50;
            imageButton49.ImageVisible = true;
            imageButton49.LabelColor = System.Drawing.Color.Gray;
            imageButton49.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton49.LabelForeColor = System.Drawing.Color.Black;
            imageButton49.LabelHeight = 50;
            imageButton49.LabelText = "Categoría de prueba";
            imageButton49.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton49).Location = new System.Drawing.Point(0, 832);
            ((System.Windows.Forms.Control)imageButton49).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton49).Name = "imageButton49";
            ((System.Windows.Forms.Control)imageButton49).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton49).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton49).TabIndex = 172;
            ((System.Windows.Forms.Control)imageButton49).Visible = false;
            ((System.Windows.Forms.Control)imageButton49).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton50
            // 
            ((System.Windows.Forms.Control)imageButton50).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton50).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton50.ButtonHeight = 105;
            imageButton50.ButtonImage = null;
            imageButton50.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton50.ButtonWidth = 90;
            imageButton50.ImageColor = System.Drawing.Color.White;
            imageButton50.ImageHeight = 50;
            imageButton50.ImageVisible = true;
            imageButton50.LabelColor = System.Drawing.Color.Gray;
            imageButton50.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton50.LabelForeColor = System.Drawing.Color.Black;
            imageButton50.LabelHeight = 50;
            imageButton50.LabelText = "Categoría de prueba";
            imageButton50.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton50).Location = new System.Drawing.Point(90, 832);
            ((System.Windows.Forms.Control)imageButton50).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton50).Name = "imageButton50";
            ((System.Windows.Forms.Control)imageButton50).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton50).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton50).TabIndex = 173;
            ((System.Windows.Forms.Control)imageButton50).Visible = false;
            ((System.Windows.Forms.Control)imageButton50).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton51
            // 
            ((System.Windows.Forms.Control)imageButton51).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton51).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton51.ButtonHeight = 105;
            imageButton51.ButtonImage = null;
            imageButton51.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton51.ButtonWidth = 90;
            imageButton51.ImageColor = System.Drawing.Color.White;
            imageButton51.ImageHeight = 50;
            imageButton51.ImageVisible = true;
            imageButton51.LabelColor = System.Drawing.Color.Gray;
            imageButton51.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton51.LabelForeColor = System.Drawing.Color.Black;
            imageButton51.LabelHeight = 50;
            imageButton51.LabelText = "Categoría de prueba";
            imageButton51.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton51).Location = new System.Drawing.Point(180, 832);
            ((System.Windows.Forms.Control)imageButton51).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton51).Name = "imageButton51";
            ((System.Windows.Forms.Control)imageButton51).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton51).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton51).TabIndex = 174;
            ((System.Windows.Forms.Control)imageButton51).Visible = false;
            ((System.Windows.Forms.Control)imageButton51).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton52
            // 
            ((System.Windows.Forms.Control)imageButton52).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton52).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton52.ButtonHeight = 105;
            imageButton52.ButtonImage = null;
            imageButton52.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton52.ButtonWidth = 90;
            imageButton52.ImageColor = System.Drawing.Color.White;
            imageButton52.ImageHeight = 50;
            imageButton52.ImageVisible = true;
            imageButton52.LabelColor = System.Drawing.Color.Gray;
            imageButton52.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton52.LabelForeColor = System.Drawing.Color.Black;
            imageButton52.LabelHeight = 50;
            imageButton52.LabelText = "Categoría de prueba";
            imageButton52.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton52).Location = new System.Drawing.Point(270, 832);
            ((System.Windows.Forms.Control)imageButton52).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton52).Name = "imageButton52";
            ((System.Windows.Forms.Control)imageButton52).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton52).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton52).TabIndex = 175;
            ((System.Windows.Forms.Control)imageButton52).Visible = false;
            ((System.Windows.Forms.Control)imageButton52).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton53
            // 
            ((System.Windows.Forms.Control)imageButton53).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton53).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton53.ButtonHeight = 105;
            imageButton53.ButtonImage = null;
            imageButton53.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton53.ButtonWidth = 90;
            imageButton53.ImageColor = System.Drawing.Color.White;
            imageButton53.ImageHeight = 50;
            imageButton53.ImageVisible = true;
            imageButton53.LabelColor = System.Drawing.Color.Gray;
            imageButton53.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton53.LabelForeColor = System.Drawing.Color.Black;
            imageButton53.LabelHeight = 50;
            imageButton53.LabelText = "Categoría de prueba";
            imageButton53.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton53).Location = new System.Drawing.Point(360, 832);
            ((System.Windows.Forms.Control)imageButton53).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton53).Name = "imageButton53";
            ((System.Windows.Forms.Control)imageButton53).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton53).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton53).TabIndex = 176;
            ((System.Windows.Forms.Control)imageButton53).Visible = false;
            ((System.Windows.Forms.Control)imageButton53).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton54
            // 
            ((System.Windows.Forms.Control)imageButton54).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton54).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton54.ButtonHeight = 105;
            imageButton54.ButtonImage = null;
            imageButton54.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton54.ButtonWidth = 90;
            imageButton54.ImageColor = System.Drawing.Color.White;
            imageButton54.ImageHeight = 50;
            imageButton54.ImageVisible = true;
            imageButton54.LabelColor = System.Drawing.Color.Gray;
            imageButton54.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton54.LabelForeColor = System.Drawing.Color.Black;
            imageButton54.LabelHeight = 50;
            imageButton54.LabelText = "Categoría de prueba";
            imageButton54.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton54).Location = new System.Drawing.Point(450, 832);
            ((System.Windows.Forms.Control)imageButton54).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton54).Name = "imageButton54";
            ((System.Windows.Forms.Control)imageButton54).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton54).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton54).TabIndex = 177;
            ((System.Windows.Forms.Control)imageButton54).Visible = false;
            ((System.Windows.Forms.Control)imageButton54).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton55
            // 
            ((System.Windows.Forms.Control)imageButton55).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton55).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton55.ButtonHeight = 105;
            imageButton55.ButtonImage = null;
            imageButton55.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton55.ButtonWidth = 90;
            imageButton55.ImageColor = System.Drawing.Color.White;
            imageButton55.ImageHeight = 50;
            imageButton55.ImageVisible = true;
            imageButton55.LabelColor = System.Drawing.Color.Gray;
            imageButton55.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton55.LabelForeColor = System.Drawing.Color.Black;
            imageButton55.LabelHeight = 50;
            imageButton55.LabelText = "Categoría de prueba";
            imageButton55.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton55).Location = new System.Drawing.Point(0, 936);
            ((System.Windows.Forms.Control)imageButton55).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton55).Name = "imageButton55";
            ((System.Windows.Forms.Control)imageButton55).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton55).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton55).TabIndex = 178;
            ((System.Windows.Forms.Control)imageButton55).Visible = false;
            ((System.Windows.Forms.Control)imageButton55).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton56
            // 
            ((System.Windows.Forms.Control)imageButton56).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton56).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton56.ButtonHeight = 105;
            imageButton56.ButtonImage = null;
            imageButton56.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton56.ButtonWidth = 90;
            imageButton56.ImageColor = System.Drawing.Color.White;
            imageButton56.ImageHeight = 50;
            imageButton56.ImageVisible = true;
            imageButton56.LabelColor = System.Drawing.Color.Gray;
            imageButton56.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton56.LabelForeColor = System.Drawing.Color.Black;
            imageButton56.LabelHeight = 50;
            imageButton56.LabelText = "Categoría de prueba";
            imageButton56.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton56).Location = new System.Drawing.Point(90, 936);
            ((System.Windows.Forms.Control)imageButton56).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton56).Name = "imageButton56";
            ((System.Windows.Forms.Control)imageButton56).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton56).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton56).TabIndex = 179;
            ((System.Windows.Forms.Control)imageButton56).Visible = false;
            ((System.Windows.Forms.Control)imageButton56).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton57
            // 
            ((System.Windows.Forms.Control)imageButton57).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton57).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton57.ButtonHeight = 105;
            imageButton57.ButtonImage = null;
            imageButton57.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton57.ButtonWidth = 90;
            imageButton57.ImageColor = System.Drawing.Color.White;
            imageButton57.ImageHeight = 50;
            imageButton57.ImageVisible = true;
            imageButton57.LabelColor = System.Drawing.Color.Gray;
            imageButton57.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton57.LabelForeColor = System.Drawing.Color.Black;
            imageButton57.LabelHeight = 50;
            imageButton57.LabelText = "Categoría de prueba";
            imageButton57.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton57).Location = new System.Drawing.Point(180, 936);
            ((System.Windows.Forms.Control)imageButton57).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton57).Name = "imageButton57";
            ((System.Windows.Forms.Control)imageButton57).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton57).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton57).TabIndex = 180;
            ((System.Windows.Forms.Control)imageButton57).Visible = false;
            ((System.Windows.Forms.Control)imageButton57).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton58
            // 
            ((System.Windows.Forms.Control)imageButton58).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton58).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton58.ButtonHeight = 105;
            imageButton58.ButtonImage = null;
            imageButton58.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton58.ButtonWidth = 90;
            imageButton58.ImageColor = System.Drawing.Color.White;
            imageButton58.ImageHeight = 50;
            imageButton58.ImageVisible = true;
            imageButton58.LabelColor = System.Drawing.Color.Gray;
            imageButton58.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton58.LabelForeColor = System.Drawing.Color.Black;
            imageButton58.LabelHeight = 50;
            imageButton58.LabelText = "Categoría de prueba";
            imageButton58.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton58).Location = new System.Drawing.Point(270, 936);
            ((System.Windows.Forms.Control)imageButton58).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton58).Name = "imageButton58";
            ((System.Windows.Forms.Control)imageButton58).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton58).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton58).TabIndex = 181;
            ((System.Windows.Forms.Control)imageButton58).Visible = false;
            ((System.Windows.Forms.Control)imageButton58).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton59
            // 
            ((System.Windows.Forms.Control)imageButton59).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton59).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton59.ButtonHeight = 105;
            imageButton59.ButtonImage = null;
            imageButton59.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton59.ButtonWidth = 90;
            imageButton59.ImageColor = System.Drawing.Color.White;
            imageButton59.ImageHeight = 50;
            imageButton59.ImageVisible = true;
            imageButton59.LabelColor = System.Drawing.Color.Gray;
            imageButton59.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton59.LabelForeColor = System.Drawing.Color.Black;
            imageButton59.LabelHeight = 50;
            imageButton59.LabelText = "Categoría de prueba";
            imageButton59.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton59).Location = new System.Drawing.Point(360, 936);
            ((System.Windows.Forms.Control)imageButton59).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton59).Name = "imageButton59";
            ((System.Windows.Forms.Control)imageButton59).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton59).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton59).TabIndex = 182;
            ((System.Windows.Forms.Control)imageButton59).Visible = false;
            ((System.Windows.Forms.Control)imageButton59).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton60
            // 
            ((System.Windows.Forms.Control)imageButton60).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton60).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton60.ButtonHeight = 105;
            imageButton60.ButtonImage = null;
            imageButton60.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton60.ButtonWidth = 90;
            imageButton60.ImageColor = System.Drawing.Color.White;
            imageButton60.ImageHeight = 50;
            imageButton60.ImageVisible = true;
            imageButton60.LabelColor = System.Drawing.Color.Gray;
            imageButton60.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton60.LabelForeColor = System.Drawing.Color.Black;
            imageButton60.LabelHeight = 50;
            imageButton60.LabelText = "Categoría de prueba";
            imageButton60.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton60).Location = new System.Drawing.Point(450, 936);
            ((System.Windows.Forms.Control)imageButton60).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton60).Name = "imageButton60";
            ((System.Windows.Forms.Control)imageButton60).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton60).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton60).TabIndex = 183;
            ((System.Windows.Forms.Control)imageButton60).Visible = false;
            ((System.Windows.Forms.Control)imageButton60).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton61
            // 
            ((System.Windows.Forms.Control)imageButton61).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton61).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton61.ButtonHeight = 105;
            imageButton61.ButtonImage = null;
            imageButton61.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton61.ButtonWidth = 90;
            imageButton61.ImageColor = System.Drawing.Color.White;
            imageButton61.ImageHeight = 50;
            imageButton61.ImageVisible = true;
            imageButton61.LabelColor = System.Drawing.Color.Gray;
            imageButton61.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton61.LabelForeColor = System.Drawing.Color.Black;
            imageButton61.LabelHeight = 50;
            imageButton61.LabelText = "Categoría de prueba";
            imageButton61.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton61).Location = new System.Drawing.Point(0, 1040);
            ((System.Windows.Forms.Control)imageButton61).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton61).Name = "imageButton61";
            ((System.Windows.Forms.Control)imageButton61).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton61).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton61).TabIndex = 184;
            ((System.Windows.Forms.Control)imageButton61).Visible = false;
            ((System.Windows.Forms.Control)imageButton61).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton62
            // 
            ((System.Windows.Forms.Control)imageButton62).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton62).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton62.ButtonHeight = 105;
            imageButton62.ButtonImage = null;
            imageButton62.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton62.ButtonWidth = 90;
            imageButton62.ImageColor = System.Drawing.Color.White;
            imageButton62.ImageHeight = 50;
            imageButton62.ImageVisible = true;
            imageButton62.LabelColor = System.Drawing.Color.Gray;
            imageButton62.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton62.LabelForeColor = System.Drawing.Color.Black;
            imageButton62.LabelHeight = 50;
            imageButton62.LabelText = "Categoría de prueba";
            imageButton62.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton62).Location = new System.Drawing.Point(90, 1040);
            ((System.Windows.Forms.Control)imageButton62).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton62).Name = "imageButton62";
            ((System.Windows.Forms.Control)imageButton62).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton62).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton62).TabIndex = 185;
            ((System.Windows.Forms.Control)imageButton62).Visible = false;
            ((System.Windows.Forms.Control)imageButton62).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton63
            // 
            ((System.Windows.Forms.Control)imageButton63).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton63).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton63.ButtonHeight = 105;
            imageButton63.ButtonImage = null;
            imageButton63.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton63.ButtonWidth = 90;
            imageButton63.ImageColor = System.Drawing.Color.White;
            imageButton63.ImageHeight = 50;
            imageButton63.ImageVisible = true;
            imageButton63.LabelColor = System.Drawing.Color.Gray;
            imageButton63.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton63.LabelForeColor = System.Drawing.Color.Black;
            imageButton63.LabelHeight = 50;
            imageButton63.LabelText = "Categoría de prueba";
            imageButton63.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton63).Location = new System.Drawing.Point(180, 1040);
            ((System.Windows.Forms.Control)imageButton63).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton63).Name = "imageButton63";
            ((System.Windows.Forms.Control)imageButton63).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton63).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton63).TabIndex = 186;
            ((System.Windows.Forms.Control)imageButton63).Visible = false;
            ((System.Windows.Forms.Control)imageButton63).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // imageButton64
            // 
            ((System.Windows.Forms.Control)imageButton64).BackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            ((System.Windows.Forms.Control)imageButton64).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imageButton64.ButtonHeight = 105;
            imageButton64.ButtonImage = null;
            imageButton64.ButtonMargin = new System.Windows.Forms.Padding(2);
            imageButton64.ButtonWidth = 90;
            imageButton64.ImageColor = System.Drawing.Color.White;
            imageButton64.ImageHeight = 50;
            imageButton64.ImageVisible = true;
            imageButton64.LabelColor = System.Drawing.Color.Gray;
            imageButton64.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            imageButton64.LabelForeColor = System.Drawing.Color.Black;
            imageButton64.LabelHeight = 50;
            imageButton64.LabelText = "Categoría de prueba";
            imageButton64.LabelVisible = true;
            ((System.Windows.Forms.Control)imageButton64).Location = new System.Drawing.Point(270, 1040);
            ((System.Windows.Forms.Control)imageButton64).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)imageButton64).Name = "imageButton64";
            ((System.Windows.Forms.Control)imageButton64).Padding = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)imageButton64).Size = new System.Drawing.Size(90, 104);
            ((System.Windows.Forms.Control)imageButton64).TabIndex = 187;
            ((System.Windows.Forms.Control)imageButton64).Visible = false;
            ((System.Windows.Forms.Control)imageButton64).Click += new System.EventHandler(btnCategoria_Click);

            // 
            // pnlNavegaciónCategorias
            // 
            pnlNavegaciónCategorias.Controls.Add(this.btnCategoriaDos);
            pnlNavegaciónCategorias.Controls.Add(this.btnCategoriaUno);
            pnlNavegaciónCategorias.Controls.Add(this.btnInicio);
            pnlNavegaciónCategorias.Controls.Add(this.btnSubir);
            pnlNavegaciónCategorias.Controls.Add(this.lblCategorias);
            pnlNavegaciónCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlNavegaciónCategorias.Location = new System.Drawing.Point(0, 0);
            pnlNavegaciónCategorias.Margin = new System.Windows.Forms.Padding(0);
            pnlNavegaciónCategorias.Name = "pnlNavegaciónCategorias";
            pnlNavegaciónCategorias.Size = new System.Drawing.Size(548, 23);
            pnlNavegaciónCategorias.TabIndex = 4;
            // 
            // btnCategoriaDos
            // 
            this.btnCategoriaDos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCategoriaDos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCategoriaDos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoriaDos.Location = new System.Drawing.Point(321, 0);
            this.btnCategoriaDos.Name = "btnCategoriaDos";
            this.btnCategoriaDos.Size = new System.Drawing.Size(32, 23);
            this.btnCategoriaDos.TabIndex = 7;
            this.btnCategoriaDos.Text = "2";
            this.btnCategoriaDos.UseVisualStyleBackColor = true;
            this.btnCategoriaDos.Click += new System.EventHandler(this.btnCategoriaDos_Click);
            // 
            // btnCategoriaUno
            // 
            this.btnCategoriaUno.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCategoriaUno.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCategoriaUno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoriaUno.Location = new System.Drawing.Point(294, 0);
            this.btnCategoriaUno.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnCategoriaUno.Name = "btnCategoriaUno";
            this.btnCategoriaUno.Size = new System.Drawing.Size(27, 23);
            this.btnCategoriaUno.TabIndex = 6;
            this.btnCategoriaUno.Text = "1";
            this.btnCategoriaUno.UseVisualStyleBackColor = true;
            this.btnCategoriaUno.Click += new System.EventHandler(this.btnCategoriaUno_Click);
            // 
            // btnInicio
            // 
            this.btnInicio.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInicio.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnInicio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInicio.Location = new System.Drawing.Point(224, 0);
            this.btnInicio.Name = "btnInicio";
            this.btnInicio.Size = new System.Drawing.Size(70, 23);
            this.btnInicio.TabIndex = 1;
            this.btnInicio.Text = "TPV_INICIO";
            this.btnInicio.UseVisualStyleBackColor = true;
            this.btnInicio.Click += new System.EventHandler(this.btnInicio_Click);
            // 
            // btnSubir
            // 
            this.btnSubir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSubir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSubir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubir.Location = new System.Drawing.Point(150, 0);
            this.btnSubir.Name = "btnSubir";
            this.btnSubir.Size = new System.Drawing.Size(74, 23);
            this.btnSubir.TabIndex = 5;
            this.btnSubir.Text = "TPV_SUBIR";
            this.btnSubir.UseVisualStyleBackColor = true;
            this.btnSubir.Click += new System.EventHandler(this.btnSubir_Click);
            // 
            // lblCategorias
            // 
            this.lblCategorias.AutoSize = true;
            this.lblCategorias.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCategorias.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategorias.Location = new System.Drawing.Point(0, 0);
            this.lblCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.lblCategorias.Name = "lblCategorias";
            this.lblCategorias.Padding = new System.Windows.Forms.Padding(0, 3, 9, 0);
            this.lblCategorias.Size = new System.Drawing.Size(150, 17);
            this.lblCategorias.TabIndex = 4;
            this.lblCategorias.Text = "TPV_LISTA_CATEGORIAS";
            this.lblCategorias.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlLineaGris
            // 
            pnlLineaGris.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.tlpProductosYCategorias.SetColumnSpan(pnlLineaGris, 2);
            pnlLineaGris.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlLineaGris.Location = new System.Drawing.Point(8, 172);
            pnlLineaGris.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            pnlLineaGris.Name = "pnlLineaGris";
            pnlLineaGris.Size = new System.Drawing.Size(614, 1);
            pnlLineaGris.TabIndex = 0;
            // 
            // tlpControlCategorias
            // 
            this.tlpControlCategorias.ColumnCount = 1;
            this.tlpControlCategorias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlCategorias.Controls.Add(this.tlpPaginadoCategorias, 0, 1);
            this.tlpControlCategorias.Controls.Add(this.btnBajarCategorias, 0, 2);
            this.tlpControlCategorias.Controls.Add(this.btnSubirCategorias, 0, 0);
            this.tlpControlCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControlCategorias.Location = new System.Drawing.Point(562, 20);
            this.tlpControlCategorias.Margin = new System.Windows.Forms.Padding(0, 20, 0, 10);
            this.tlpControlCategorias.Name = "tlpControlCategorias";
            this.tlpControlCategorias.RowCount = 3;
            this.tlpControlCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControlCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControlCategorias.Size = new System.Drawing.Size(68, 142);
            this.tlpControlCategorias.TabIndex = 1;
            // 
            // tlpPaginadoCategorias
            // 
            this.tlpPaginadoCategorias.ColumnCount = 1;
            this.tlpPaginadoCategorias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPaginadoCategorias.Controls.Add(this.lblPaginadoCategorias, 0, 1);
            this.tlpPaginadoCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPaginadoCategorias.Location = new System.Drawing.Point(0, 50);
            this.tlpPaginadoCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPaginadoCategorias.Name = "tlpPaginadoCategorias";
            this.tlpPaginadoCategorias.RowCount = 3;
            this.tlpPaginadoCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPaginadoCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpPaginadoCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPaginadoCategorias.Size = new System.Drawing.Size(68, 42);
            this.tlpPaginadoCategorias.TabIndex = 17;
            // 
            // lblPaginadoCategorias
            // 
            this.lblPaginadoCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPaginadoCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.lblPaginadoCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPaginadoCategorias.Location = new System.Drawing.Point(5, 9);
            this.lblPaginadoCategorias.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblPaginadoCategorias.Name = "lblPaginadoCategorias";
            this.lblPaginadoCategorias.Size = new System.Drawing.Size(58, 24);
            this.lblPaginadoCategorias.TabIndex = 1;
            this.lblPaginadoCategorias.TabStop = false;
            this.lblPaginadoCategorias.Text = "1/1";
            this.lblPaginadoCategorias.UseVisualStyleBackColor = true;
            // 
            // btnBajarCategorias
            // 
            this.btnBajarCategorias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBajarCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBajarCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnBajarCategorias.FlatAppearance.BorderSize = 0;
            this.btnBajarCategorias.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnBajarCategorias.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBajarCategorias.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBajarCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBajarCategorias.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnBajarCategorias.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnBajarCategorias.Location = new System.Drawing.Point(0, 92);
            this.btnBajarCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.btnBajarCategorias.Name = "btnBajarCategorias";
            this.btnBajarCategorias.Size = new System.Drawing.Size(68, 50);
            this.btnBajarCategorias.TabIndex = 13;
            this.btnBajarCategorias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBajarCategorias.UseVisualStyleBackColor = true;
            this.btnBajarCategorias.Click += new System.EventHandler(this.btnBajarCategorias_Click);
            // 
            // btnSubirCategorias
            // 
            this.btnSubirCategorias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubirCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubirCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSubirCategorias.FlatAppearance.BorderSize = 0;
            this.btnSubirCategorias.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
        }
        #endregion

    }
}
