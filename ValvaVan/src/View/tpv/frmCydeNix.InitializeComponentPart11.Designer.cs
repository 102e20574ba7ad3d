namespace ValvaVan.View.Tpv
{
    using System;
    using System.Windows.Forms;

    public partial class frmCydeNix: FormBase
    {
        void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCydeNix));
            this.btnSubirCategorias.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSubirCategorias.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSubirCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubirCategorias.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnSubirCategorias.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSubirCategorias.Location = new System.Drawing.Point(0, 0);
            this.btnSubirCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubirCategorias.Name = "btnSubirCategorias";
            this.btnSubirCategorias.Size = new System.Drawing.Size(68, 50);
            this.btnSubirCategorias.TabIndex = 12;
            this.btnSubirCategorias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSubirCategorias.UseVisualStyleBackColor = true;
            this.btnSubirCategorias.Click += new System.EventHandler(this.btnSubirCategorias_Click);
            // 
            // tlpControlProdutos
            // 
            this.tlpControlProdutos.ColumnCount = 1;
            this.tlpControlProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlProdutos.Controls.Add(this.btnSubirProductos, 0, 0);
            this.tlpControlProdutos.Controls.Add(this.btnBajarProductos, 0, 2);
            this.tlpControlProdutos.Controls.Add(this.tlpPaginadoProductos, 0, 1);
            this.tlpControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControlProdutos.Location = new System.Drawing.Point(562, 193);
            this.tlpControlProdutos.Margin = new System.Windows.Forms.Padding(0, 20, 0, 20);
            this.tlpControlProdutos.Name = "tlpControlProdutos";
            this.tlpControlProdutos.RowCount = 3;
            this.tlpControlProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControlProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControlProdutos.Size = new System.Drawing.Size(68, 479);
            this.tlpControlProdutos.TabIndex = 2;
            // 
            // btnSubirProductos
            // 
            this.btnSubirProductos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSubirProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubirProductos.FlatAppearance.BorderSize = 0;
            this.btnSubirProductos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSubirProductos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSubirProductos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSubirProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubirProductos.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnSubirProductos.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSubirProductos.Location = new System.Drawing.Point(0, 0);
            this.btnSubirProductos.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubirProductos.Name = "btnSubirProductos";
            this.btnSubirProductos.Size = new System.Drawing.Size(68, 50);
            this.btnSubirProductos.TabIndex = 14;
            this.btnSubirProductos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSubirProductos.UseVisualStyleBackColor = true;
            this.btnSubirProductos.Click += new System.EventHandler(this.btnSubirProductos_Click);
            // 
            // btnBajarProductos
            // 
            this.btnBajarProductos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBajarProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBajarProductos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnBajarProductos.FlatAppearance.BorderSize = 0;
            this.btnBajarProductos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnBajarProductos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBajarProductos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBajarProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBajarProductos.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnBajarProductos.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnBajarProductos.Location = new System.Drawing.Point(0, 429);
            this.btnBajarProductos.Margin = new System.Windows.Forms.Padding(0);
            this.btnBajarProductos.Name = "btnBajarProductos";
            this.btnBajarProductos.Size = new System.Drawing.Size(68, 50);
            this.btnBajarProductos.TabIndex = 15;
            this.btnBajarProductos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBajarProductos.UseVisualStyleBackColor = true;
            this.btnBajarProductos.Click += new System.EventHandler(this.btnBajarProductos_Click);
            // 
            // tlpPaginadoProductos
            // 
            this.tlpPaginadoProductos.ColumnCount = 1;
            this.tlpPaginadoProductos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPaginadoProductos.Controls.Add(this.lblPaginadoProductos, 0, 1);
            this.tlpPaginadoProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPaginadoProductos.Location = new System.Drawing.Point(0, 50);
            this.tlpPaginadoProductos.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPaginadoProductos.Name = "tlpPaginadoProductos";
            this.tlpPaginadoProductos.RowCount = 3;
            this.tlpPaginadoProductos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPaginadoProductos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpPaginadoProductos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPaginadoProductos.Size = new System.Drawing.Size(68, 379);
            this.tlpPaginadoProductos.TabIndex = 16;
            // 
            // lblPaginadoProductos
            // 
            this.lblPaginadoProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPaginadoProductos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.lblPaginadoProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPaginadoProductos.Location = new System.Drawing.Point(5, 177);
            this.lblPaginadoProductos.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblPaginadoProductos.Name = "lblPaginadoProductos";
            this.lblPaginadoProductos.Size = new System.Drawing.Size(58, 24);
            this.lblPaginadoProductos.TabIndex = 0;
            this.lblPaginadoProductos.TabStop = false;
            this.lblPaginadoProductos.Text = "1/1";
            this.lblPaginadoProductos.UseVisualStyleBackColor = true;
            // 
            // tlpTecladoYTicket
            // 
            this.tlpTecladoYTicket.ColumnCount = 1;
            this.tlpTecladoYTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTecladoYTicket.Controls.Add(this.tlpBotoneraTickets, 0, 0);
            this.tlpTecladoYTicket.Controls.Add(this.pnlIzquierdoFondo, 0, 1);
            this.tlpTecladoYTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTecladoYTicket.Location = new System.Drawing.Point(0, 0);
            this.tlpTecladoYTicket.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTecladoYTicket.Name = "tlpTecladoYTicket";
            this.tlpTecladoYTicket.RowCount = 2;
            this.tlpTecladoYTicket.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpTecladoYTicket.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTecladoYTicket.Size = new System.Drawing.Size(394, 733);
            this.tlpTecladoYTicket.TabIndex = 0;
            // 
            // tlpBotoneraTickets
            // 
            this.tlpBotoneraTickets.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpBotoneraTickets.ColumnCount = 7;
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpBotoneraTickets.Controls.Add(this.btnAparcarTicket, 1, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnNuevaLinea, 4, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnDescuento, 2, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnEditar, 5, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnBorrar, 3, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnCancelarTicket, 6, 0);
            this.tlpBotoneraTickets.Controls.Add(this.btnTicketsAparcados, 0, 0);
            this.tlpBotoneraTickets.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpBotoneraTickets.Location = new System.Drawing.Point(0, 1);
            this.tlpBotoneraTickets.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBotoneraTickets.Name = "tlpBotoneraTickets";
            this.tlpBotoneraTickets.RowCount = 1;
            this.tlpBotoneraTickets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tlpBotoneraTickets.Size = new System.Drawing.Size(394, 39);
            this.tlpBotoneraTickets.TabIndex = 1;
            // 
            // btnAparcarTicket
            // 
            this.btnAparcarTicket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAparcarTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAparcarTicket.FlatAppearance.BorderSize = 0;
            this.btnAparcarTicket.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAparcarTicket.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnAparcarTicket.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnAparcarTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAparcarTicket.Location = new System.Drawing.Point(42, 0);
            this.btnAparcarTicket.Margin = new System.Windows.Forms.Padding(0);
            this.btnAparcarTicket.Name = "btnAparcarTicket";
            this.btnAparcarTicket.Size = new System.Drawing.Size(58, 39);
            this.btnAparcarTicket.TabIndex = 6;
            this.btnAparcarTicket.UseVisualStyleBackColor = true;
            this.btnAparcarTicket.Click += new System.EventHandler(this.btnAparcarTicket_Click);
            // 
            // btnNuevaLinea
            // 
            this.btnNuevaLinea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNuevaLinea.FlatAppearance.BorderSize = 0;
            this.btnNuevaLinea.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnNuevaLinea.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnNuevaLinea.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnNuevaLinea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevaLinea.Location = new System.Drawing.Point(216, 0);
            this.btnNuevaLinea.Margin = new System.Windows.Forms.Padding(0);
            this.btnNuevaLinea.Name = "btnNuevaLinea";
            this.btnNuevaLinea.Size = new System.Drawing.Size(58, 39);
            this.btnNuevaLinea.TabIndex = 5;
            this.btnNuevaLinea.UseVisualStyleBackColor = true;
            this.btnNuevaLinea.Click += new System.EventHandler(this.btnNuevaLinea_Click);
            // 
            // btnDescuento
            // 
            this.btnDescuento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDescuento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDescuento.FlatAppearance.BorderSize = 0;
            this.btnDescuento.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDescuento.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnDescuento.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnDescuento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescuento.Location = new System.Drawing.Point(100, 0);
            this.btnDescuento.Margin = new System.Windows.Forms.Padding(0);
            this.btnDescuento.Name = "btnDescuento";
            this.btnDescuento.Size = new System.Drawing.Size(58, 39);
            this.btnDescuento.TabIndex = 4;
            this.btnDescuento.UseVisualStyleBackColor = true;
            this.btnDescuento.Click += new System.EventHandler(this.btnDescuento_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEditar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEditar.FlatAppearance.BorderSize = 0;
            this.btnEditar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnEditar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnEditar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnEditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditar.Location = new System.Drawing.Point(274, 0);
            this.btnEditar.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(58, 39);
            this.btnEditar.TabIndex = 3;
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnBorrar
            // 
            this.btnBorrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBorrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBorrar.FlatAppearance.BorderSize = 0;
            this.btnBorrar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnBorrar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrar.Location = new System.Drawing.Point(158, 0);
            this.btnBorrar.Margin = new System.Windows.Forms.Padding(0);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(58, 39);
            this.btnBorrar.TabIndex = 2;
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // btnCancelarTicket
            // 
            this.btnCancelarTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancelarTicket.FlatAppearance.BorderSize = 0;
            this.btnCancelarTicket.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCancelarTicket.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnCancelarTicket.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnCancelarTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelarTicket.Location = new System.Drawing.Point(332, 0);
            this.btnCancelarTicket.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelarTicket.Name = "btnCancelarTicket";
            this.btnCancelarTicket.Size = new System.Drawing.Size(62, 39);
            this.btnCancelarTicket.TabIndex = 8;
            this.btnCancelarTicket.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarTicket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarTicket.UseVisualStyleBackColor = true;
            this.btnCancelarTicket.Click += new System.EventHandler(this.btnCancelarTicket_Click);
            // 
            // btnTicketsAparcados
            // 
            this.btnTicketsAparcados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTicketsAparcados.FlatAppearance.BorderSize = 0;
            this.btnTicketsAparcados.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTicketsAparcados.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTicketsAparcados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTicketsAparcados.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTicketsAparcados.ForeColor = System.Drawing.Color.White;
            this.btnTicketsAparcados.Location = new System.Drawing.Point(0, 0);
            this.btnTicketsAparcados.Margin = new System.Windows.Forms.Padding(0);
            this.btnTicketsAparcados.Name = "btnTicketsAparcados";
            this.btnTicketsAparcados.Size = new System.Drawing.Size(42, 39);
            this.btnTicketsAparcados.TabIndex = 9;
            this.btnTicketsAparcados.Text = "99";
            this.btnTicketsAparcados.UseVisualStyleBackColor = true;
            this.btnTicketsAparcados.Click += new System.EventHandler(this.btnTicketsAparcados_Click);
            // 
            // pnlIzquierdoFondo
            // 
            this.pnlIzquierdoFondo.Controls.Add(this.pnlTicketsAparcados);
            this.pnlIzquierdoFondo.Controls.Add(this.pnlIzquierdo);
            this.pnlIzquierdoFondo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIzquierdoFondo.Location = new System.Drawing.Point(0, 40);
            this.pnlIzquierdoFondo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIzquierdoFondo.Name = "pnlIzquierdoFondo";
            this.pnlIzquierdoFondo.Padding = new System.Windows.Forms.Padding(10, 0, 2, 0);
            this.pnlIzquierdoFondo.Size = new System.Drawing.Size(394, 693);
            this.pnlIzquierdoFondo.TabIndex = 2;
            // 
            // pnlTicketsAparcados
            // 
            this.pnlTicketsAparcados.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(115)))), ((int)(((byte)(46)))));
            this.pnlTicketsAparcados.Controls.Add(this.tableLayoutPanel1);
            this.pnlTicketsAparcados.Location = new System.Drawing.Point(0, 0);
            this.pnlTicketsAparcados.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTicketsAparcados.Name = "pnlTicketsAparcados";
            this.pnlTicketsAparcados.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.pnlTicketsAparcados.Size = new System.Drawing.Size(10, 445);
            this.pnlTicketsAparcados.TabIndex = 0;
            this.pnlTicketsAparcados.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnBajarPaginaTicket, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSubirPaginaTicket, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flpTicketsAparcados, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(0, 445);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnBajarPaginaTicket
            // 
            this.btnBajarPaginaTicket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBajarPaginaTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBajarPaginaTicket.FlatAppearance.BorderSize = 0;
            this.btnBajarPaginaTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBajarPaginaTicket.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnBajarPaginaTicket.Image = ((System.Drawing.Image)(resources.GetObject("btnBajarPaginaTicket.Image")));
            this.btnBajarPaginaTicket.Location = new System.Drawing.Point(0, 417);
            this.btnBajarPaginaTicket.Margin = new System.Windows.Forms.Padding(0);
            this.btnBajarPaginaTicket.Name = "btnBajarPaginaTicket";
            this.btnBajarPaginaTicket.Size = new System.Drawing.Size(1, 28);
            this.btnBajarPaginaTicket.TabIndex = 13;
            this.btnBajarPaginaTicket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBajarPaginaTicket.UseVisualStyleBackColor = true;
            this.btnBajarPaginaTicket.Click += new System.EventHandler(this.btnBajarPaginaTicket_Click);
            // 
            // btnSubirPaginaTicket
            // 
            this.btnSubirPaginaTicket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubirPaginaTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubirPaginaTicket.FlatAppearance.BorderSize = 0;
            this.btnSubirPaginaTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubirPaginaTicket.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.btnSubirPaginaTicket.Image = ((System.Drawing.Image)(resources.GetObject("btnSubirPaginaTicket.Image")));
            this.btnSubirPaginaTicket.Location = new System.Drawing.Point(0, 0);
            this.btnSubirPaginaTicket.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubirPaginaTicket.Name = "btnSubirPaginaTicket";
            this.btnSubirPaginaTicket.Size = new System.Drawing.Size(1, 28);
            this.btnSubirPaginaTicket.TabIndex = 12;
            this.btnSubirPaginaTicket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSubirPaginaTicket.UseVisualStyleBackColor = true;
            this.btnSubirPaginaTicket.Click += new System.EventHandler(this.btnSubirPaginaTicket_Click);
            // 
            // flpTicketsAparcados
            // 
            this.flpTicketsAparcados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTicketsAparcados.Location = new System.Drawing.Point(0, 28);
            this.flpTicketsAparcados.Margin = new System.Windows.Forms.Padding(0);
            this.flpTicketsAparcados.Name = "flpTicketsAparcados";
            this.flpTicketsAparcados.Size = new System.Drawing.Size(1, 389);
            this.flpTicketsAparcados.TabIndex = 14;
            this.flpTicketsAparcados.Paint += new System.Windows.Forms.PaintEventHandler(this.flpTicketsAparcados_Paint);
            // 
            // pnlIzquierdo
            // 
            this.pnlIzquierdo.Controls.Add(this.tlpTicketTecladoResumenYOpciones);
            this.pnlIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIzquierdo.Location = new System.Drawing.Point(10, 0);
            this.pnlIzquierdo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIzquierdo.Name = "pnlIzquierdo";
            this.pnlIzquierdo.Size = new System.Drawing.Size(382, 693);
            this.pnlIzquierdo.TabIndex = 0;
            // 
            // tlpTicketTecladoResumenYOpciones
            // 
            this.tlpTicketTecladoResumenYOpciones.ColumnCount = 1;
            this.tlpTicketTecladoResumenYOpciones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTicketTecladoResumenYOpciones.Controls.Add(this.pnlTotales, 0, 3);
            this.tlpTicketTecladoResumenYOpciones.Controls.Add(this.tlpFuncionesTicket, 0, 2);
            this.tlpTicketTecladoResumenYOpciones.Controls.Add(this.tlpBuscadorYTeclado, 0, 4);
            this.tlpTicketTecladoResumenYOpciones.Controls.Add(this.dgvTicket, 0, 1);
            this.tlpTicketTecladoResumenYOpciones.Controls.Add(this.tlpSeleccionaCajero, 0, 0);
            this.tlpTicketTecladoResumenYOpciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTicketTecladoResumenYOpciones.Location = new System.Drawing.Point(0, 0);
            this.tlpTicketTecladoResumenYOpciones.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTicketTecladoResumenYOpciones.Name = "tlpTicketTecladoResumenYOpciones";
            this.tlpTicketTecladoResumenYOpciones.RowCount = 5;
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 358F));
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTicketTecladoResumenYOpciones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTicketTecladoResumenYOpciones.Size = new System.Drawing.Size(382, 693);
            this.tlpTicketTecladoResumenYOpciones.TabIndex = 0;
            // 
            // pnlTotales
            // 
            this.pnlTotales.Controls.Add(this.tlpTotales);
            this.pnlTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTotales.Location = new System.Drawing.Point(0, 275);
            this.pnlTotales.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTotales.Name = "pnlTotales";
            this.pnlTotales.Size = new System.Drawing.Size(382, 60);
            this.pnlTotales.TabIndex = 4;
            this.pnlTotales.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // tlpTotales
            // 
            this.tlpTotales.ColumnCount = 2;
            this.tlpTotales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 213F));
            this.tlpTotales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpTotales.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tlpTotales.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tlpTotales.Controls.Add(this.panel1, 0, 0);
            this.tlpTotales.Controls.Add(this.lblTotalTicketCantidad, 1, 1);
            this.tlpTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTotales.Location = new System.Drawing.Point(0, 0);
            this.tlpTotales.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTotales.Name = "tlpTotales";
            this.tlpTotales.RowCount = 2;
            this.tlpTotales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTotales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpTotales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTotales.Size = new System.Drawing.Size(382, 60);
            this.tlpTotales.TabIndex = 5;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel5.Controls.Add(this.lblTicketActualTexto, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblTotalTicket, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(213, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(170, 20);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // lblTicketActualTexto
            // 
            this.lblTicketActualTexto.AutoSize = true;
            this.lblTicketActualTexto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTicketActualTexto.Location = new System.Drawing.Point(0, 0);
            this.lblTicketActualTexto.Margin = new System.Windows.Forms.Padding(0);
            this.lblTicketActualTexto.Name = "lblTicketActualTexto";
            this.lblTicketActualTexto.Size = new System.Drawing.Size(102, 20);
            this.lblTicketActualTexto.TabIndex = 0;
            this.lblTicketActualTexto.Text = "TPV_TICKET_ACTUAL";
            this.lblTicketActualTexto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalTicket
            // 
            this.lblTotalTicket.AutoSize = true;
            this.lblTotalTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalTicket.Location = new System.Drawing.Point(102, 0);
            this.lblTotalTicket.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblTotalTicket.Name = "lblTotalTicket";
            this.lblTotalTicket.Size = new System.Drawing.Size(65, 20);
            this.lblTotalTicket.TabIndex = 1;
            this.lblTotalTicket.Text = "TPV_TICKET_TOTAL";
            this.lblTotalTicket.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel6.Controls.Add(this.lblTicketAnteriorCambioCantidad, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblTpvEntregadoTicketAnteriorCantidad, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblTotalTicketAnteriorCantidad, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblTpvEntregadoTicketAnterior, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblTotalTicketAnteriorTexto, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblTicketAnteriorCambio, 2, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(213, 40);
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // lblTicketAnteriorCambioCantidad
            // 
            this.lblTicketAnteriorCambioCantidad.AutoSize = true;
            this.lblTicketAnteriorCambioCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTicketAnteriorCambioCantidad.Location = new System.Drawing.Point(141, 20);
            this.lblTicketAnteriorCambioCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lblTicketAnteriorCambioCantidad.Name = "lblTicketAnteriorCambioCantidad";
            this.lblTicketAnteriorCambioCantidad.Size = new System.Drawing.Size(72, 20);
            this.lblTicketAnteriorCambioCantidad.TabIndex = 5;
            this.lblTicketAnteriorCambioCantidad.Text = "0.00 €";
            this.lblTicketAnteriorCambioCantidad.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTicketAnteriorCambioCantidad.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTpvEntregadoTicketAnteriorCantidad
            // 
            this.lblTpvEntregadoTicketAnteriorCantidad.AutoSize = true;
            this.lblTpvEntregadoTicketAnteriorCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTpvEntregadoTicketAnteriorCantidad.Location = new System.Drawing.Point(70, 20);
            this.lblTpvEntregadoTicketAnteriorCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lblTpvEntregadoTicketAnteriorCantidad.Name = "lblTpvEntregadoTicketAnteriorCantidad";
            this.lblTpvEntregadoTicketAnteriorCantidad.Size = new System.Drawing.Size(71, 20);
            this.lblTpvEntregadoTicketAnteriorCantidad.TabIndex = 4;
            this.lblTpvEntregadoTicketAnteriorCantidad.Text = "0.00 €";
            this.lblTpvEntregadoTicketAnteriorCantidad.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTpvEntregadoTicketAnteriorCantidad.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTotalTicketAnteriorCantidad
            // 
            this.lblTotalTicketAnteriorCantidad.AutoSize = true;
            this.lblTotalTicketAnteriorCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalTicketAnteriorCantidad.Location = new System.Drawing.Point(0, 20);
            this.lblTotalTicketAnteriorCantidad.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalTicketAnteriorCantidad.Name = "lblTotalTicketAnteriorCantidad";
            this.lblTotalTicketAnteriorCantidad.Size = new System.Drawing.Size(70, 20);
            this.lblTotalTicketAnteriorCantidad.TabIndex = 3;
            this.lblTotalTicketAnteriorCantidad.Text = "0.00 €";
            this.lblTotalTicketAnteriorCantidad.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalTicketAnteriorCantidad.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTpvEntregadoTicketAnterior
            // 
            this.lblTpvEntregadoTicketAnterior.AutoSize = true;
            this.lblTpvEntregadoTicketAnterior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTpvEntregadoTicketAnterior.Location = new System.Drawing.Point(70, 0);
            this.lblTpvEntregadoTicketAnterior.Margin = new System.Windows.Forms.Padding(0);
            this.lblTpvEntregadoTicketAnterior.Name = "lblTpvEntregadoTicketAnterior";
            this.lblTpvEntregadoTicketAnterior.Size = new System.Drawing.Size(71, 20);
            this.lblTpvEntregadoTicketAnterior.TabIndex = 2;
            this.lblTpvEntregadoTicketAnterior.Text = "TPV_TICKET_ANTERIOR_ENTREGADO_TEXTO";
            this.lblTpvEntregadoTicketAnterior.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTpvEntregadoTicketAnterior.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTotalTicketAnteriorTexto
            // 
            this.lblTotalTicketAnteriorTexto.AutoSize = true;
            this.lblTotalTicketAnteriorTexto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalTicketAnteriorTexto.Location = new System.Drawing.Point(0, 0);
            this.lblTotalTicketAnteriorTexto.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalTicketAnteriorTexto.Name = "lblTotalTicketAnteriorTexto";
            this.lblTotalTicketAnteriorTexto.Size = new System.Drawing.Size(70, 20);
            this.lblTotalTicketAnteriorTexto.TabIndex = 1;
            this.lblTotalTicketAnteriorTexto.Text = "TPV_TOTAL_TICKET_ANTERIOR_TEXTO";
            this.lblTotalTicketAnteriorTexto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalTicketAnteriorTexto.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTicketAnteriorCambio
            // 
            this.lblTicketAnteriorCambio.AutoSize = true;
            this.lblTicketAnteriorCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTicketAnteriorCambio.Location = new System.Drawing.Point(141, 0);
            this.lblTicketAnteriorCambio.Margin = new System.Windows.Forms.Padding(0);
            this.lblTicketAnteriorCambio.Name = "lblTicketAnteriorCambio";
            this.lblTicketAnteriorCambio.Size = new System.Drawing.Size(72, 20);
            this.lblTicketAnteriorCambio.TabIndex = 0;
            this.lblTicketAnteriorCambio.Text = "TPV_TICKET_ANTERIOR_CAMBIO";
            this.lblTicketAnteriorCambio.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTicketAnteriorCambio.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblReimprimir);
            this.panel1.Controls.Add(this.lblTextoTicketAnterior);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(213, 20);
            this.panel1.TabIndex = 4;
            // 
            // lblReimprimir
            // 
            this.lblReimprimir.AutoSize = true;
            this.lblReimprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblReimprimir.Location = new System.Drawing.Point(114, 0);
            this.lblReimprimir.Name = "lblReimprimir";
            this.lblReimprimir.Size = new System.Drawing.Size(99, 13);
            this.lblReimprimir.TabIndex = 4;
            this.lblReimprimir.Text = "TPV_REIMPRIMIR";
            this.lblReimprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblReimprimir.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTextoTicketAnterior
            // 
            this.lblTextoTicketAnterior.AutoSize = true;
            this.lblTextoTicketAnterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTextoTicketAnterior.Location = new System.Drawing.Point(0, 0);
            this.lblTextoTicketAnterior.Margin = new System.Windows.Forms.Padding(0);
            this.lblTextoTicketAnterior.Name = "lblTextoTicketAnterior";
            this.lblTextoTicketAnterior.Size = new System.Drawing.Size(176, 13);
            this.lblTextoTicketAnterior.TabIndex = 3;
            this.lblTextoTicketAnterior.Text = "TPV_TICKET_ANTERIOR_TEXTO";
            this.lblTextoTicketAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTextoTicketAnterior.Click += new System.EventHandler(this.pnlTotales_Click);
            // 
            // lblTotalTicketCantidad
            // 
            this.lblTotalTicketCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalTicketCantidad.Location = new System.Drawing.Point(213, 20);
            this.lblTotalTicketCantidad.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.lblTotalTicketCantidad.Name = "lblTotalTicketCantidad";
            this.lblTotalTicketCantidad.Size = new System.Drawing.Size(167, 37);
            this.lblTotalTicketCantidad.TabIndex = 3;
            this.lblTotalTicketCantidad.Text = "0.00 €";
            this.lblTotalTicketCantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalTicketCantidad.TextChanged += new System.EventHandler(this.lblTotalTicketCantidad_TextChanged);
            // 
            // tlpFuncionesTicket
            // 
            this.tlpFuncionesTicket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.tlpFuncionesTicket.ColumnCount = 6;
            this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpFuncionesTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFuncionesTicket.Controls.Add(this.btnDesplegar, 0, 0);
            this.tlpFuncionesTicket.Controls.Add(this.btnReplegar, 1, 0);
            this.tlpFuncionesTicket.Controls.Add(this.btnSubirLinea, 4, 0);
            this.tlpFuncionesTicket.Controls.Add(this.btnBajarLinea, 5, 0);
            this.tlpFuncionesTicket.Controls.Add(this.btnCanjearPuntos, 3, 0);
            this.tlpFuncionesTicket.Controls.Add(this.btnImprimeSinVenta, 2, 0);
            this.tlpFuncionesTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFuncionesTicket.Location = new System.Drawing.Point(0, 235);
            this.tlpFuncionesTicket.Margin = new System.Windows.Forms.Padding(0);
            this.tlpFuncionesTicket.Name = "tlpFuncionesTicket";
            this.tlpFuncionesTicket.RowCount = 1;
            this.tlpFuncionesTicket.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFuncionesTicket.Size = new System.Drawing.Size(382, 40);
            this.tlpFuncionesTicket.TabIndex = 5;
            // 
            // btnDesplegar
            // 
            this.btnDesplegar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDesplegar.FlatAppearance.BorderSize = 0;
            this.btnDesplegar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDesplegar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDesplegar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDesplegar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesplegar.Location = new System.Drawing.Point(0, 0);
            this.btnDesplegar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesplegar.Name = "btnDesplegar";
            this.btnDesplegar.Size = new System.Drawing.Size(62, 40);
            this.btnDesplegar.TabIndex = 0;
            this.btnDesplegar.UseVisualStyleBackColor = true;
            this.btnDesplegar.Click += new System.EventHandler(this.btnDespl_Click);
            // 
            // btnReplegar
            // 
            this.btnReplegar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReplegar.Enabled = false;
            this.btnReplegar.FlatAppearance.BorderSize = 0;
            this.btnReplegar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnReplegar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnReplegar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnReplegar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReplegar.Location = new System.Drawing.Point(62, 0);
            this.btnReplegar.Margin = new System.Windows.Forms.Padding(0);
            this.btnReplegar.Name = "btnReplegar";
            this.btnReplegar.Size = new System.Drawing.Size(62, 40);
            this.btnReplegar.TabIndex = 1;
            this.btnReplegar.UseVisualStyleBackColor = true;
            this.btnReplegar.Click += new System.EventHandler(this.btnRepleg_Click);
            // 
            // btnSubirLinea
            // 
            this.btnSubirLinea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubirLinea.FlatAppearance.BorderSize = 0;
            this.btnSubirLinea.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSubirLinea.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSubirLinea.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSubirLinea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubirLinea.Location = new System.Drawing.Point(256, 0);
            this.btnSubirLinea.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubirLinea.Name = "btnSubirLinea";
            this.btnSubirLinea.Size = new System.Drawing.Size(62, 40);
            this.btnSubirLinea.TabIndex = 2;
            this.btnSubirLinea.UseVisualStyleBackColor = true;
            this.btnSubirLinea.Click += new System.EventHandler(this.btnSubirLinea_Click);
            // 
            // btnBajarLinea
            // 
            this.btnBajarLinea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBajarLinea.FlatAppearance.BorderSize = 0;
            this.btnBajarLinea.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnBajarLinea.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBajarLinea.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBajarLinea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBajarLinea.Location = new System.Drawing.Point(318, 0);
            this.btnBajarLinea.Margin = new System.Windows.Forms.Padding(0);
            this.btnBajarLinea.Name = "btnBajarLinea";
            this.btnBajarLinea.Size = new System.Drawing.Size(64, 40);
            this.btnBajarLinea.TabIndex = 3;
            this.btnBajarLinea.UseVisualStyleBackColor = true;
            this.btnBajarLinea.Click += new System.EventHandler(this.btnBajarLinea_Click);
            // 
            // btnCanjearPuntos
            // 
            this.btnCanjearPuntos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCanjearPuntos.FlatAppearance.BorderSize = 0;
            this.btnCanjearPuntos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCanjearPuntos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCanjearPuntos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCanjearPuntos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCanjearPuntos.Location = new System.Drawing.Point(190, 0);
            this.btnCanjearPuntos.Margin = new System.Windows.Forms.Padding(0);
            this.btnCanjearPuntos.Name = "btnCanjearPuntos";
            this.btnCanjearPuntos.Size = new System.Drawing.Size(66, 40);
            this.btnCanjearPuntos.TabIndex = 5;
            this.btnCanjearPuntos.UseVisualStyleBackColor = true;
            this.btnCanjearPuntos.Click += new System.EventHandler(this.btnCanjearPuntos_Click);
            // 
            // btnImprimeSinVenta
            // 
            this.btnImprimeSinVenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnImprimeSinVenta.FlatAppearance.BorderSize = 0;
            this.btnImprimeSinVenta.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnImprimeSinVenta.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnImprimeSinVenta.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnImprimeSinVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimeSinVenta.Location = new System.Drawing.Point(124, 0);
            this.btnImprimeSinVenta.Margin = new System.Windows.Forms.Padding(0);
            this.btnImprimeSinVenta.Name = "btnImprimeSinVenta";
            this.btnImprimeSinVenta.Size = new System.Drawing.Size(66, 40);
            this.btnImprimeSinVenta.TabIndex = 4;
            this.btnImprimeSinVenta.UseVisualStyleBackColor = true;
            this.btnImprimeSinVenta.Click += new System.EventHandler(this.btnImprimeSinVenta_Click);
            // 
            // tlpBuscadorYTeclado
            // 
            this.tlpBuscadorYTeclado.ColumnCount = 1;
            this.tlpBuscadorYTeclado.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBuscadorYTeclado.Controls.Add(this.tlpTecladoNumericoYAuxiliar, 0, 1);
            this.tlpBuscadorYTeclado.Controls.Add(this.tlpBuscadorYEtiqueta, 0, 0);
            this.tlpBuscadorYTeclado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBuscadorYTeclado.Location = new System.Drawing.Point(0, 335);
            this.tlpBuscadorYTeclado.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBuscadorYTeclado.Name = "tlpBuscadorYTeclado";
            this.tlpBuscadorYTeclado.RowCount = 2;
            this.tlpBuscadorYTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tlpBuscadorYTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBuscadorYTeclado.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBuscadorYTeclado.Size = new System.Drawing.Size(382, 358);
            this.tlpBuscadorYTeclado.TabIndex = 6;
            // 
            // tlpTecladoNumericoYAuxiliar
            // 
            this.tlpTecladoNumericoYAuxiliar.ColumnCount = 2;
            this.tlpTecladoNumericoYAuxiliar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTecladoNumericoYAuxiliar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 122F));
            this.tlpTecladoNumericoYAuxiliar.Controls.Add(this.tlpTecladoNumerico, 0, 0);
            this.tlpTecladoNumericoYAuxiliar.Controls.Add(this.tlpTecladoAuxiliar, 1, 0);
            this.tlpTecladoNumericoYAuxiliar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTecladoNumericoYAuxiliar.Location = new System.Drawing.Point(0, 58);
            this.tlpTecladoNumericoYAuxiliar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.tlpTecladoNumericoYAuxiliar.Name = "tlpTecladoNumericoYAuxiliar";
            this.tlpTecladoNumericoYAuxiliar.RowCount = 1;
            this.tlpTecladoNumericoYAuxiliar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTecladoNumericoYAuxiliar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tlpTecladoNumericoYAuxiliar.Size = new System.Drawing.Size(382, 280);
            this.tlpTecladoNumericoYAuxiliar.TabIndex = 0;
            // 
            // tlpTecladoNumerico
            // 
            this.tlpTecladoNumerico.ColumnCount = 4;
            this.tlpTecladoNumerico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTecladoNumerico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTecladoNumerico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTecladoNumerico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTecladoNumerico.Controls.Add(this.btnEnter, 2, 3);
            this.tlpTecladoNumerico.Controls.Add(this.btnTres, 2, 2);
            this.tlpTecladoNumerico.Controls.Add(this.btnDos, 1, 2);
            this.tlpTecladoNumerico.Controls.Add(this.btnUno, 0, 2);
            this.tlpTecladoNumerico.Controls.Add(this.btnSeis, 2, 1);
            this.tlpTecladoNumerico.Controls.Add(this.btnCinco, 1, 1);
            this.tlpTecladoNumerico.Controls.Add(this.btnCuatro, 0, 1);
            this.tlpTecladoNumerico.Controls.Add(this.btnNueve, 2, 0);
            this.tlpTecladoNumerico.Controls.Add(this.btnSiete, 0, 0);
            this.tlpTecladoNumerico.Controls.Add(this.btnComa, 0, 3);
            this.tlpTecladoNumerico.Controls.Add(this.btnOcho, 1, 0);
            this.tlpTecladoNumerico.Controls.Add(this.btnQty, 0, 4);
            this.tlpTecladoNumerico.Controls.Add(this.btnPrc, 2, 4);
            this.tlpTecladoNumerico.Controls.Add(this.btnAsterisco, 3, 2);
            this.tlpTecladoNumerico.Controls.Add(this.btnMultiplicar, 3, 1);
            this.tlpTecladoNumerico.Controls.Add(this.btnAtras, 3, 0);
            this.tlpTecladoNumerico.Controls.Add(this.btnCero, 1, 3);
            this.tlpTecladoNumerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTecladoNumerico.Location = new System.Drawing.Point(0, 0);
            this.tlpTecladoNumerico.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTecladoNumerico.Name = "tlpTecladoNumerico";
            this.tlpTecladoNumerico.RowCount = 5;
            this.tlpTecladoNumerico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTecladoNumerico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTecladoNumerico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTecladoNumerico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTecladoNumerico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpTecladoNumerico.Size = new System.Drawing.Size(260, 280);
            this.tlpTecladoNumerico.TabIndex = 0;
            // 
            // btnEnter
            // 
            this.tlpTecladoNumerico.SetColumnSpan(this.btnEnter, 2);
            this.btnEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEnter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnEnter.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnEnter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnEnter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnter.Font = new System.Drawing.Font("Arial Black", 16F);
            this.btnEnter.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEnter.Location = new System.Drawing.Point(130, 171);
            this.btnEnter.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(130, 57);
            this.btnEnter.TabIndex = 9;
            this.btnEnter.Text = "COM_INTRO";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnTres
            // 
            this.btnTres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTres.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnTres.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnTres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnTres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnTres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTres.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnTres.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTres.Location = new System.Drawing.Point(130, 114);
            this.btnTres.Margin = new System.Windows.Forms.Padding(0);
            this.btnTres.Name = "btnTres";
            this.btnTres.Size = new System.Drawing.Size(65, 57);
            this.btnTres.TabIndex = 8;
            this.btnTres.Text = "3";
            this.btnTres.UseVisualStyleBackColor = true;
            this.btnTres.Click += new System.EventHandler(this.btnTres_Click);
            // 
            // btnDos
            // 
            this.btnDos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnDos.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnDos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnDos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnDos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDos.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnDos.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDos.Location = new System.Drawing.Point(65, 114);
            this.btnDos.Margin = new System.Windows.Forms.Padding(0);
            this.btnDos.Name = "btnDos";
            this.btnDos.Size = new System.Drawing.Size(65, 57);
            this.btnDos.TabIndex = 8;
            this.btnDos.Text = "2";
            this.btnDos.UseVisualStyleBackColor = true;
            this.btnDos.Click += new System.EventHandler(this.btnDos_Click);
            // 
            // btnUno
            // 
            this.btnUno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUno.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnUno.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnUno.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnUno.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnUno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUno.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnUno.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUno.Location = new System.Drawing.Point(0, 114);
            this.btnUno.Margin = new System.Windows.Forms.Padding(0);
            this.btnUno.Name = "btnUno";
            this.btnUno.Size = new System.Drawing.Size(65, 57);
            this.btnUno.TabIndex = 8;
            this.btnUno.Text = "1";
            this.btnUno.UseVisualStyleBackColor = true;
            this.btnUno.Click += new System.EventHandler(this.btnUno_Click);
            // 
            // btnSeis
            // 
            this.btnSeis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSeis.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSeis.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSeis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnSeis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnSeis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeis.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnSeis.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSeis.Location = new System.Drawing.Point(130, 57);
            this.btnSeis.Margin = new System.Windows.Forms.Padding(0);
            this.btnSeis.Name = "btnSeis";
            this.btnSeis.Size = new System.Drawing.Size(65, 57);
            this.btnSeis.TabIndex = 7;
            this.btnSeis.Text = "6";
            this.btnSeis.UseVisualStyleBackColor = true;
            this.btnSeis.Click += new System.EventHandler(this.btnSeis_Click);
            // 
            // btnCinco
            // 
            this.btnCinco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCinco.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCinco.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCinco.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnCinco.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnCinco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCinco.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnCinco.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCinco.Location = new System.Drawing.Point(65, 57);
            this.btnCinco.Margin = new System.Windows.Forms.Padding(0);
            this.btnCinco.Name = "btnCinco";
            this.btnCinco.Size = new System.Drawing.Size(65, 57);
            this.btnCinco.TabIndex = 7;
            this.btnCinco.Text = "5";
            this.btnCinco.UseVisualStyleBackColor = true;
            this.btnCinco.Click += new System.EventHandler(this.btnCinco_Click);
            // 
            // btnCuatro
            // 
            this.btnCuatro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCuatro.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCuatro.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnCuatro.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnCuatro.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnCuatro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCuatro.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnCuatro.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCuatro.Location = new System.Drawing.Point(0, 57);
            this.btnCuatro.Margin = new System.Windows.Forms.Padding(0);
            this.btnCuatro.Name = "btnCuatro";
            this.btnCuatro.Size = new System.Drawing.Size(65, 57);
            this.btnCuatro.TabIndex = 7;
            this.btnCuatro.Text = "4";
            this.btnCuatro.UseVisualStyleBackColor = true;
            this.btnCuatro.Click += new System.EventHandler(this.btnCuatro_Click);
            // 
            // btnNueve
            // 
            this.btnNueve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNueve.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnNueve.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnNueve.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnNueve.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnNueve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNueve.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnNueve.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNueve.Location = new System.Drawing.Point(130, 0);
            this.btnNueve.Margin = new System.Windows.Forms.Padding(0);
            this.btnNueve.Name = "btnNueve";
            this.btnNueve.Size = new System.Drawing.Size(65, 57);
            this.btnNueve.TabIndex = 7;
            this.btnNueve.Text = "9";
            this.btnNueve.UseVisualStyleBackColor = true;
            this.btnNueve.Click += new System.EventHandler(this.btnNueve_Click);
            // 
            // btnSiete
            // 
            this.btnSiete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSiete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSiete.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSiete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnSiete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnSiete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSiete.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnSiete.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSiete.Location = new System.Drawing.Point(0, 0);
            this.btnSiete.Margin = new System.Windows.Forms.Padding(0);
            this.btnSiete.Name = "btnSiete";
            this.btnSiete.Size = new System.Drawing.Size(65, 57);
            this.btnSiete.TabIndex = 7;
            this.btnSiete.Text = "7";
            this.btnSiete.UseVisualStyleBackColor = true;
            this.btnSiete.Click += new System.EventHandler(this.btnSiete_Click);
            // 
            // btnComa
            // 
            this.btnComa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnComa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnComa.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnComa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnComa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnComa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComa.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnComa.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnComa.Location = new System.Drawing.Point(0, 171);
            this.btnComa.Margin = new System.Windows.Forms.Padding(0);
            this.btnComa.Name = "btnComa";
            this.btnComa.Size = new System.Drawing.Size(65, 57);
            this.btnComa.TabIndex = 7;
            this.btnComa.Text = ",/.";
            this.btnComa.UseVisualStyleBackColor = true;
            this.btnComa.Click += new System.EventHandler(this.btnComa_Click);
            // 
            // btnOcho
            // 
            this.btnOcho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOcho.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnOcho.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnOcho.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnOcho.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btnOcho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOcho.Font = new System.Drawing.Font("Arial Black", 22F, System.Drawing.FontStyle.Bold);
            this.btnOcho.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOcho.Location = new System.Drawing.Point(65, 0);
            this.btnOcho.Margin = new System.Windows.Forms.Padding(0);
            this.btnOcho.Name = "btnOcho";
            this.btnOcho.Size = new System.Drawing.Size(65, 57);
            this.btnOcho.TabIndex = 6;
            this.btnOcho.Text = "8";
            this.btnOcho.UseVisualStyleBackColor = true;
            this.btnOcho.Click += new System.EventHandler(this.btnOcho_Click);
            // 
            // btnQty
            // 
            this.tlpTecladoNumerico.SetColumnSpan(this.btnQty, 2);
            this.btnQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQty.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnQty.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnQty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
        }
    }
}
