using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNixTableta : ValvaVan.View.FormBase
    {
        private void InitializeComponentPart9()
        {
            this.complexButton200.Location = new System.Drawing.Point(90, 4950);
            this.complexButton200.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton200.Name = "complexButton200";
            this.complexButton200.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton200.Size = new System.Drawing.Size(90, 150);
            this.complexButton200.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton200.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton200.StockForeColor = System.Drawing.Color.White;
            this.complexButton200.StockHeight = 14;
            this.complexButton200.StockQuantity = "- - -";
            this.complexButton200.StockVisible = true;
            this.complexButton200.TabIndex = 199;
            this.complexButton200.Visible = false;
            this.complexButton200.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton201
            // 
            this.complexButton201.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton201.ButtonHeight = 150;
            this.complexButton201.ButtonImage = null;
            this.complexButton201.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton201.ButtonWidth = 90;
            this.complexButton201.ImageColor = System.Drawing.Color.White;
            this.complexButton201.ImageHeight = 80;
            this.complexButton201.ImageVisible = true;
            this.complexButton201.LabelColor = System.Drawing.Color.Gray;
            this.complexButton201.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton201.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton201.LabelHeight = 52;
            this.complexButton201.LabelText = "";
            this.complexButton201.LabelVisible = true;
            this.complexButton201.Location = new System.Drawing.Point(180, 4950);
            this.complexButton201.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton201.Name = "complexButton201";
            this.complexButton201.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton201.Size = new System.Drawing.Size(90, 150);
            this.complexButton201.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton201.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton201.StockForeColor = System.Drawing.Color.White;
            this.complexButton201.StockHeight = 14;
            this.complexButton201.StockQuantity = "- - -";
            this.complexButton201.StockVisible = true;
            this.complexButton201.TabIndex = 200;
            this.complexButton201.Visible = false;
            this.complexButton201.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton202
            // 
            this.complexButton202.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton202.ButtonHeight = 150;
            this.complexButton202.ButtonImage = null;
            this.complexButton202.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton202.ButtonWidth = 90;
            this.complexButton202.ImageColor = System.Drawing.Color.White;
            this.complexButton202.ImageHeight = 80;
            this.complexButton202.ImageVisible = true;
            this.complexButton202.LabelColor = System.Drawing.Color.Gray;
            this.complexButton202.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton202.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton202.LabelHeight = 52;
            this.complexButton202.LabelText = "";
            this.complexButton202.LabelVisible = true;
            this.complexButton202.Location = new System.Drawing.Point(270, 4950);
            this.complexButton202.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton202.Name = "complexButton202";
            this.complexButton202.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton202.Size = new System.Drawing.Size(90, 150);
            this.complexButton202.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton202.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton202.StockForeColor = System.Drawing.Color.White;
            this.complexButton202.StockHeight = 14;
            this.complexButton202.StockQuantity = "- - -";
            this.complexButton202.StockVisible = true;
            this.complexButton202.TabIndex = 201;
            this.complexButton202.Visible = false;
            this.complexButton202.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton203
            // 
            this.complexButton203.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton203.ButtonHeight = 150;
            this.complexButton203.ButtonImage = null;
            this.complexButton203.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton203.ButtonWidth = 90;
            this.complexButton203.ImageColor = System.Drawing.Color.White;
            this.complexButton203.ImageHeight = 80;
            this.complexButton203.ImageVisible = true;
            this.complexButton203.LabelColor = System.Drawing.Color.Gray;
            this.complexButton203.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton203.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton203.LabelHeight = 52;
            this.complexButton203.LabelText = "";
            this.complexButton203.LabelVisible = true;
            this.complexButton203.Location = new System.Drawing.Point(360, 4950);
            this.complexButton203.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton203.Name = "complexButton203";
            this.complexButton203.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton203.Size = new System.Drawing.Size(90, 150);
            this.complexButton203.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton203.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton203.StockForeColor = System.Drawing.Color.White;
            this.complexButton203.StockHeight = 14;
            this.complexButton203.StockQuantity = "- - -";
            this.complexButton203.StockVisible = true;
            this.complexButton203.TabIndex = 202;
            this.complexButton203.Visible = false;
            this.complexButton203.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton204
            // 
            this.complexButton204.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton204.ButtonHeight = 150;
            this.complexButton204.ButtonImage = null;
            this.complexButton204.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton204.ButtonWidth = 90;
            this.complexButton204.ImageColor = System.Drawing.Color.White;
            this.complexButton204.ImageHeight = 80;
            this.complexButton204.ImageVisible = true;
            this.complexButton204.LabelColor = System.Drawing.Color.Gray;
            this.complexButton204.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton204.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton204.LabelHeight = 52;
            this.complexButton204.LabelText = "";
            this.complexButton204.LabelVisible = true;
            this.complexButton204.Location = new System.Drawing.Point(450, 4950);
            this.complexButton204.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton204.Name = "complexButton204";
            this.complexButton204.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton204.Size = new System.Drawing.Size(90, 150);
            this.complexButton204.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton204.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton204.StockForeColor = System.Drawing.Color.White;
            this.complexButton204.StockHeight = 14;
            this.complexButton204.StockQuantity = "- - -";
            this.complexButton204.StockVisible = true;
            this.complexButton204.TabIndex = 203;
            this.complexButton204.Visible = false;
            this.complexButton204.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton205
            // 
            this.complexButton205.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton205.ButtonHeight = 150;
            this.complexButton205.ButtonImage = null;
            this.complexButton205.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton205.ButtonWidth = 90;
            this.complexButton205.ImageColor = System.Drawing.Color.White;
            this.complexButton205.ImageHeight = 80;
            this.complexButton205.ImageVisible = true;
            this.complexButton205.LabelColor = System.Drawing.Color.Gray;
            this.complexButton205.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton205.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton205.LabelHeight = 52;
            this.complexButton205.LabelText = "";
            this.complexButton205.LabelVisible = true;
            this.complexButton205.Location = new System.Drawing.Point(0, 5100);
            this.complexButton205.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton205.Name = "complexButton205";
            this.complexButton205.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton205.Size = new System.Drawing.Size(90, 150);
            this.complexButton205.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton205.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton205.StockForeColor = System.Drawing.Color.White;
            this.complexButton205.StockHeight = 14;
            this.complexButton205.StockQuantity = "- - -";
            this.complexButton205.StockVisible = true;
            this.complexButton205.TabIndex = 204;
            this.complexButton205.Visible = false;
            this.complexButton205.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton206
            // 
            this.complexButton206.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton206.ButtonHeight = 150;
            this.complexButton206.ButtonImage = null;
            this.complexButton206.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton206.ButtonWidth = 90;
            this.complexButton206.ImageColor = System.Drawing.Color.White;
            this.complexButton206.ImageHeight = 80;
            this.complexButton206.ImageVisible = true;
            this.complexButton206.LabelColor = System.Drawing.Color.Gray;
            this.complexButton206.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton206.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton206.LabelHeight = 52;
            this.complexButton206.LabelText = "";
            this.complexButton206.LabelVisible = true;
            this.complexButton206.Location = new System.Drawing.Point(90, 5100);
            this.complexButton206.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton206.Name = "complexButton206";
            this.complexButton206.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton206.Size = new System.Drawing.Size(90, 150);
            this.complexButton206.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton206.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton206.StockForeColor = System.Drawing.Color.White;
            this.complexButton206.StockHeight = 14;
            this.complexButton206.StockQuantity = "- - -";
            this.complexButton206.StockVisible = true;
            this.complexButton206.TabIndex = 205;
            this.complexButton206.Visible = false;
            this.complexButton206.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton207
            // 
            this.complexButton207.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton207.ButtonHeight = 150;
            this.complexButton207.ButtonImage = null;
            this.complexButton207.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton207.ButtonWidth = 90;
            this.complexButton207.ImageColor = System.Drawing.Color.White;
            this.complexButton207.ImageHeight = 80;
            this.complexButton207.ImageVisible = true;
            this.complexButton207.LabelColor = System.Drawing.Color.Gray;
            this.complexButton207.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton207.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton207.LabelHeight = 52;
            this.complexButton207.LabelText = "";
            this.complexButton207.LabelVisible = true;
            this.complexButton207.Location = new System.Drawing.Point(180, 5100);
            this.complexButton207.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton207.Name = "complexButton207";
            this.complexButton207.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton207.Size = new System.Drawing.Size(90, 150);
            this.complexButton207.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton207.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton207.StockForeColor = System.Drawing.Color.White;
            this.complexButton207.StockHeight = 14;
            this.complexButton207.StockQuantity = "- - -";
            this.complexButton207.StockVisible = true;
            this.complexButton207.TabIndex = 206;
            this.complexButton207.Visible = false;
            this.complexButton207.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton208
            // 
            this.complexButton208.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton208.ButtonHeight = 150;
            this.complexButton208.ButtonImage = null;
            this.complexButton208.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton208.ButtonWidth = 90;
            this.complexButton208.ImageColor = System.Drawing.Color.White;
            this.complexButton208.ImageHeight = 80;
            this.complexButton208.ImageVisible = true;
            this.complexButton208.LabelColor = System.Drawing.Color.Gray;
            this.complexButton208.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton208.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton208.LabelHeight = 52;
            this.complexButton208.LabelText = "";
            this.complexButton208.LabelVisible = true;
            this.complexButton208.Location = new System.Drawing.Point(270, 5100);
            this.complexButton208.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton208.Name = "complexButton208";
            this.complexButton208.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton208.Size = new System.Drawing.Size(90, 150);
            this.complexButton208.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton208.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton208.StockForeColor = System.Drawing.Color.White;
            this.complexButton208.StockHeight = 14;
            this.complexButton208.StockQuantity = "- - -";
            this.complexButton208.StockVisible = true;
            this.complexButton208.TabIndex = 207;
            this.complexButton208.Visible = false;
            this.complexButton208.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton209
            // 
            this.complexButton209.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton209.ButtonHeight = 150;
            this.complexButton209.ButtonImage = null;
            this.complexButton209.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton209.ButtonWidth = 90;
            this.complexButton209.ImageColor = System.Drawing.Color.White;
            this.complexButton209.ImageHeight = 80;
            this.complexButton209.ImageVisible = true;
            this.complexButton209.LabelColor = System.Drawing.Color.Gray;
            this.complexButton209.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton209.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton209.LabelHeight = 52;
            this.complexButton209.LabelText = "";
            this.complexButton209.LabelVisible = true;
            this.complexButton209.Location = new System.Drawing.Point(360, 5100);
            this.complexButton209.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton209.Name = "complexButton209";
            this.complexButton209.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton209.Size = new System.Drawing.Size(90, 150);
            this.complexButton209.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton209.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton209.StockForeColor = System.Drawing.Color.White;
            this.complexButton209.StockHeight = 14;
            this.complexButton209.StockQuantity = "- - -";
            this.complexButton209.StockVisible = true;
            this.complexButton209.TabIndex = 208;
            this.complexButton209.Visible = false;
            this.complexButton209.Click += new System.EventHandler(this.btnProducto_Click);
            this.pnlDatos.Controls.Add(this.btnMostrarAgotados);
            this.pnlDatos.Controls.Add(this.btnOcultarStock);
            this.pnlDatos.Controls.Add(this.lblProductos);
            this.pnlDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDatos.Location = new System.Drawing.Point(0, 0);
            this.pnlDatos.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDatos.Name = "pnlDatos";
            this.pnlDatos.Size = new System.Drawing.Size(548, 25);
            this.pnlDatos.TabIndex = 5;
            // 
            // btnMostrarAgotados
            // 
            this.btnMostrarAgotados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMostrarAgotados.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnMostrarAgotados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMostrarAgotados.Location = new System.Drawing.Point(290, 0);
            this.btnMostrarAgotados.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnMostrarAgotados.Name = "btnMostrarAgotados";
            this.btnMostrarAgotados.Size = new System.Drawing.Size(143, 25);
            this.btnMostrarAgotados.TabIndex = 7;
            this.btnMostrarAgotados.Text = "MOSTRAR AGOTADOS";
            this.btnMostrarAgotados.UseVisualStyleBackColor = true;
            this.btnMostrarAgotados.Click += new System.EventHandler(this.btnMostrarAgotados_Click);
            // 
            // btnOcultarStock
            // 
            this.btnOcultarStock.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOcultarStock.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnOcultarStock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOcultarStock.Location = new System.Drawing.Point(147, 0);
            this.btnOcultarStock.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOcultarStock.Name = "btnOcultarStock";
            this.btnOcultarStock.Size = new System.Drawing.Size(143, 25);
            this.btnOcultarStock.TabIndex = 6;
            this.btnOcultarStock.Text = "OCULTAR STOCK";
            this.btnOcultarStock.UseVisualStyleBackColor = true;
            this.btnOcultarStock.Click += new System.EventHandler(this.btnOcultarStock_Click);
            // 
            // lblProductos
            // 
            this.lblProductos.AutoSize = true;
            this.lblProductos.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblProductos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductos.Location = new System.Drawing.Point(0, 0);
            this.lblProductos.Margin = new System.Windows.Forms.Padding(0, 10, 9, 0);
            this.lblProductos.Name = "lblProductos";
            this.lblProductos.Padding = new System.Windows.Forms.Padding(0, 3, 9, 0);
            this.lblProductos.Size = new System.Drawing.Size(147, 17);
            this.lblProductos.TabIndex = 4;
            this.lblProductos.Text = "TPV_LISTA_PRODUCTOS";
            this.lblProductos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCategorias
            // 
            this.pnlCategorias.Controls.Add(this.tlpCategorias);
            this.pnlCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCategorias.Location = new System.Drawing.Point(0, 0);
            this.pnlCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCategorias.Name = "pnlCategorias";
            this.pnlCategorias.Padding = new System.Windows.Forms.Padding(14, 15, 0, 17);
            this.pnlCategorias.Size = new System.Drawing.Size(562, 172);
            this.pnlCategorias.TabIndex = 3;
            // 
            // tlpCategorias
            // 
            this.tlpCategorias.ColumnCount = 1;
            this.tlpCategorias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCategorias.Controls.Add(this.flpCategorias, 0, 1);
            this.tlpCategorias.Controls.Add(this.pnlNavegaciónCategorias, 0, 0);
            this.tlpCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCategorias.Location = new System.Drawing.Point(14, 15);
            this.tlpCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.tlpCategorias.Name = "tlpCategorias";
            this.tlpCategorias.RowCount = 2;
            this.tlpCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCategorias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tlpCategorias.Size = new System.Drawing.Size(548, 140);
            this.tlpCategorias.TabIndex = 2;
            // 
            // flpCategorias
            // 
            this.flpCategorias.Controls.Add(this.imageButton28);
            this.flpCategorias.Controls.Add(this.imageButton29);
            this.flpCategorias.Controls.Add(this.imageButton30);
            this.flpCategorias.Controls.Add(this.imageButton1);
            this.flpCategorias.Controls.Add(this.imageButton2);
            this.flpCategorias.Controls.Add(this.imageButton3);
            this.flpCategorias.Controls.Add(this.imageButton4);
            this.flpCategorias.Controls.Add(this.imageButton5);
            this.flpCategorias.Controls.Add(this.imageButton6);
            this.flpCategorias.Controls.Add(this.imageButton7);
            this.flpCategorias.Controls.Add(this.imageButton8);
            this.flpCategorias.Controls.Add(this.imageButton9);
            this.flpCategorias.Controls.Add(this.imageButton10);
            this.flpCategorias.Controls.Add(this.imageButton11);
            this.flpCategorias.Controls.Add(this.imageButton12);
            this.flpCategorias.Controls.Add(this.imageButton13);
            this.flpCategorias.Controls.Add(this.imageButton14);
            this.flpCategorias.Controls.Add(this.imageButton15);
            this.flpCategorias.Controls.Add(this.imageButton16);
            this.flpCategorias.Controls.Add(this.imageButton17);
            this.flpCategorias.Controls.Add(this.imageButton18);
            this.flpCategorias.Controls.Add(this.imageButton19);
            this.flpCategorias.Controls.Add(this.imageButton20);
            this.flpCategorias.Controls.Add(this.imageButton21);
            this.flpCategorias.Controls.Add(this.imageButton22);
            this.flpCategorias.Controls.Add(this.imageButton23);
            this.flpCategorias.Controls.Add(this.imageButton24);
            this.flpCategorias.Controls.Add(this.imageButton25);
            this.flpCategorias.Controls.Add(this.imageButton26);
            this.flpCategorias.Controls.Add(this.imageButton27);
            this.flpCategorias.Controls.Add(this.imageButton31);
            this.flpCategorias.Controls.Add(this.imageButton32);
            this.flpCategorias.Controls.Add(this.imageButton33);
            this.flpCategorias.Controls.Add(this.imageButton34);
            this.flpCategorias.Controls.Add(this.imageButton35);
            this.flpCategorias.Controls.Add(this.imageButton36);
            this.flpCategorias.Controls.Add(this.imageButton37);
            this.flpCategorias.Controls.Add(this.imageButton38);
            this.flpCategorias.Controls.Add(this.imageButton39);
            this.flpCategorias.Controls.Add(this.imageButton40);
            this.flpCategorias.Controls.Add(this.imageButton41);
            this.flpCategorias.Controls.Add(this.imageButton42);
            this.flpCategorias.Controls.Add(this.imageButton43);
            this.flpCategorias.Controls.Add(this.imageButton44);
            this.flpCategorias.Controls.Add(this.imageButton45);
            this.flpCategorias.Controls.Add(this.imageButton46);
            this.flpCategorias.Controls.Add(this.imageButton47);
            this.flpCategorias.Controls.Add(this.imageButton48);
            this.flpCategorias.Controls.Add(this.imageButton49);
            this.flpCategorias.Controls.Add(this.imageButton50);
            this.flpCategorias.Controls.Add(this.imageButton51);
            this.flpCategorias.Controls.Add(this.imageButton52);
            this.flpCategorias.Controls.Add(this.imageButton53);
            this.flpCategorias.Controls.Add(this.imageButton54);
            this.flpCategorias.Controls.Add(this.imageButton55);
            this.flpCategorias.Controls.Add(this.imageButton56);
            this.flpCategorias.Controls.Add(this.imageButton57);
            this.flpCategorias.Controls.Add(this.imageButton58);
            this.flpCategorias.Controls.Add(this.imageButton59);
            this.flpCategorias.Controls.Add(this.imageButton60);
            this.flpCategorias.Controls.Add(this.imageButton61);
            this.flpCategorias.Controls.Add(this.imageButton62);
            this.flpCategorias.Controls.Add(this.imageButton63);
            this.flpCategorias.Controls.Add(this.imageButton64);
            this.flpCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCategorias.Location = new System.Drawing.Point(0, 32);
            this.flpCategorias.Margin = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.flpCategorias.Name = "flpCategorias";
            this.flpCategorias.Size = new System.Drawing.Size(548, 108);
            this.flpCategorias.TabIndex = 3;
            // 
            // imageButton28
            // 
            this.imageButton28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton28.ButtonHeight = 105;
            this.imageButton28.ButtonImage = null;
            this.imageButton28.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton28.ButtonWidth = 90;
            this.imageButton28.ImageColor = System.Drawing.Color.White;
            this.imageButton28.ImageHeight = 50;
            this.imageButton28.ImageVisible = true;
            this.imageButton28.LabelColor = System.Drawing.Color.Gray;
            this.imageButton28.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton28.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton28.LabelHeight = 50;
            this.imageButton28.LabelText = "Categoría de prueba";
            this.imageButton28.LabelVisible = true;
            this.imageButton28.Location = new System.Drawing.Point(0, 0);
            this.imageButton28.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton28.Name = "imageButton28";
            this.imageButton28.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton28.Size = new System.Drawing.Size(90, 104);
            this.imageButton28.TabIndex = 124;
            this.imageButton28.Visible = false;
            this.imageButton28.Load += new System.EventHandler(this.imageButton28_Load);
            this.imageButton28.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton29
            // 
            this.imageButton29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton29.ButtonHeight = 105;
            this.imageButton29.ButtonImage = null;
            this.imageButton29.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton29.ButtonWidth = 90;
            this.imageButton29.ImageColor = System.Drawing.Color.White;
            this.imageButton29.ImageHeight = 50;
            this.imageButton29.ImageVisible = true;
            this.imageButton29.LabelColor = System.Drawing.Color.Gray;
            this.imageButton29.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton29.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton29.LabelHeight = 50;
            this.imageButton29.LabelText = "Categoría de prueba";
            this.imageButton29.LabelVisible = true;
            this.imageButton29.Location = new System.Drawing.Point(90, 0);
            this.imageButton29.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton29.Name = "imageButton29";
            this.imageButton29.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton29.Size = new System.Drawing.Size(90, 104);
            this.imageButton29.TabIndex = 125;
            this.imageButton29.Visible = false;
            this.imageButton29.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton30
            // 
            this.imageButton30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton30.ButtonHeight = 105;
            this.imageButton30.ButtonImage = null;
            this.imageButton30.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton30.ButtonWidth = 90;
            this.imageButton30.ImageColor = System.Drawing.Color.White;
            this.imageButton30.ImageHeight = 50;
            this.imageButton30.ImageVisible = true;
            this.imageButton30.LabelColor = System.Drawing.Color.Gray;
            this.imageButton30.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton30.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton30.LabelHeight = 50;
            this.imageButton30.LabelText = "Categoría de prueba";
            this.imageButton30.LabelVisible = true;
            this.imageButton30.Location = new System.Drawing.Point(180, 0);
            this.imageButton30.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton30.Name = "imageButton30";
            this.imageButton30.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton30.Size = new System.Drawing.Size(90, 104);
            this.imageButton30.TabIndex = 126;
            this.imageButton30.Visible = false;
            this.imageButton30.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton1
            // 
            this.imageButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton1.ButtonHeight = 105;
            this.imageButton1.ButtonImage = null;
            this.imageButton1.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton1.ButtonWidth = 90;
            this.imageButton1.ImageColor = System.Drawing.Color.White;
            this.imageButton1.ImageHeight = 50;
            this.imageButton1.ImageVisible = true;
            this.imageButton1.LabelColor = System.Drawing.Color.Gray;
            this.imageButton1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton1.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton1.LabelHeight = 50;
            this.imageButton1.LabelText = "Categoría de prueba";
            this.imageButton1.LabelVisible = true;
            this.imageButton1.Location = new System.Drawing.Point(270, 0);
            this.imageButton1.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton1.Size = new System.Drawing.Size(90, 104);
            this.imageButton1.TabIndex = 127;
            this.imageButton1.Visible = false;
            this.imageButton1.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton2
            // 
            this.imageButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton2.ButtonHeight = 105;
            this.imageButton2.ButtonImage = null;
            this.imageButton2.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton2.ButtonWidth = 90;
            this.imageButton2.ImageColor = System.Drawing.Color.White;
            this.imageButton2.ImageHeight = 50;
            this.imageButton2.ImageVisible = true;
            this.imageButton2.LabelColor = System.Drawing.Color.Gray;
            this.imageButton2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton2.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton2.LabelHeight = 50;
            this.imageButton2.LabelText = "Categoría de prueba";
            this.imageButton2.LabelVisible = true;
            this.imageButton2.Location = new System.Drawing.Point(360, 0);
            this.imageButton2.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton2.Name = "imageButton2";
            this.imageButton2.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton2.Size = new System.Drawing.Size(90, 104);
            this.imageButton2.TabIndex = 128;
            this.imageButton2.Visible = false;
            this.imageButton2.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton3
            // 
            this.imageButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton3.ButtonHeight = 105;
            this.imageButton3.ButtonImage = null;
            this.imageButton3.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton3.ButtonWidth = 90;
            this.imageButton3.ImageColor = System.Drawing.Color.White;
            this.imageButton3.ImageHeight = 50;
            this.imageButton3.ImageVisible = true;
            this.imageButton3.LabelColor = System.Drawing.Color.Gray;
            this.imageButton3.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton3.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton3.LabelHeight = 50;
            this.imageButton3.LabelText = "Categoría de prueba";
            this.imageButton3.LabelVisible = true;
            this.imageButton3.Location = new System.Drawing.Point(450, 0);
            this.imageButton3.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton3.Name = "imageButton3";
            this.imageButton3.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton3.Size = new System.Drawing.Size(90, 104);
            this.imageButton3.TabIndex = 129;
            this.imageButton3.Visible = false;
            this.imageButton3.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton4
            // 
            this.imageButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton4.ButtonHeight = 105;
            this.imageButton4.ButtonImage = null;
            this.imageButton4.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton4.ButtonWidth = 90;
            this.imageButton4.ImageColor = System.Drawing.Color.White;
            this.imageButton4.ImageHeight = 50;
            this.imageButton4.ImageVisible = true;
            this.imageButton4.LabelColor = System.Drawing.Color.Gray;
            this.imageButton4.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton4.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton4.LabelHeight = 50;
            this.imageButton4.LabelText = "Categoría de prueba";
            this.imageButton4.LabelVisible = true;
            this.imageButton4.Location = new System.Drawing.Point(0, 104);
            this.imageButton4.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton4.Name = "imageButton4";
            this.imageButton4.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton4.Size = new System.Drawing.Size(90, 104);
            this.imageButton4.TabIndex = 130;
            this.imageButton4.Visible = false;
            this.imageButton4.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton5
            // 
            this.imageButton5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton5.ButtonHeight = 105;
            this.imageButton5.ButtonImage = null;
            this.imageButton5.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton5.ButtonWidth = 90;
            this.imageButton5.ImageColor = System.Drawing.Color.White;
            this.imageButton5.ImageHeight = 50;
            this.imageButton5.ImageVisible = true;
            this.imageButton5.LabelColor = System.Drawing.Color.Gray;
            this.imageButton5.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton5.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton5.LabelHeight = 50;
            this.imageButton5.LabelText = "Categoría de prueba";
            this.imageButton5.LabelVisible = true;
            this.imageButton5.Location = new System.Drawing.Point(90, 104);
            this.imageButton5.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton5.Name = "imageButton5";
            this.imageButton5.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton5.Size = new System.Drawing.Size(90, 104);
            this.imageButton5.TabIndex = 131;
            this.imageButton5.Visible = false;
            this.imageButton5.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton6
            // 
            this.imageButton6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton6.ButtonHeight = 105;
            this.imageButton6.ButtonImage = null;
            this.imageButton6.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton6.ButtonWidth = 90;
            this.imageButton6.ImageColor = System.Drawing.Color.White;
            this.imageButton6.ImageHeight = 50;
            this.imageButton6.ImageVisible = true;
            this.imageButton6.LabelColor = System.Drawing.Color.Gray;
            this.imageButton6.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton6.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton6.LabelHeight = 50;
            this.imageButton6.LabelText = "Categoría de prueba";
            this.imageButton6.LabelVisible = true;
            this.imageButton6.Location = new System.Drawing.Point(180, 104);
            this.imageButton6.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton6.Name = "imageButton6";
            this.imageButton6.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton6.Size = new System.Drawing.Size(90, 104);
            this.imageButton6.TabIndex = 132;
            this.imageButton6.Visible = false;
            this.imageButton6.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton7
            // 
            this.imageButton7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton7.ButtonHeight = 105;
            this.imageButton7.ButtonImage = null;
            this.imageButton7.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton7.ButtonWidth = 90;
            this.imageButton7.ImageColor = System.Drawing.Color.White;
            this.imageButton7.ImageHeight = 50;
            this.imageButton7.ImageVisible = true;
            this.imageButton7.LabelColor = System.Drawing.Color.Gray;
            this.imageButton7.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton7.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton7.LabelHeight = 50;
            this.imageButton7.LabelText = "Categoría de prueba";
            this.imageButton7.LabelVisible = true;
            this.imageButton7.Location = new System.Drawing.Point(270, 104);
            this.imageButton7.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton7.Name = "imageButton7";
            this.imageButton7.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton7.Size = new System.Drawing.Size(90, 104);
            this.imageButton7.TabIndex = 133;
            this.imageButton7.Visible = false;
            this.imageButton7.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton8
            // 
            this.imageButton8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton8.ButtonHeight = 105;
            this.imageButton8.ButtonImage = null;
            this.imageButton8.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton8.ButtonWidth = 90;
            this.imageButton8.ImageColor = System.Drawing.Color.White;
            this.imageButton8.ImageHeight = 50;
            this.imageButton8.ImageVisible = true;
            this.imageButton8.LabelColor = System.Drawing.Color.Gray;
            this.imageButton8.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton8.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton8.LabelHeight = 50;
            this.imageButton8.LabelText = "Categoría de prueba";
            this.imageButton8.LabelVisible = true;
            this.imageButton8.Location = new System.Drawing.Point(360, 104);
            this.imageButton8.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton8.Name = "imageButton8";
            this.imageButton8.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton8.Size = new System.Drawing.Size(90, 104);
            this.imageButton8.TabIndex = 134;
            this.imageButton8.Visible = false;
            this.imageButton8.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton9
            // 
            this.imageButton9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton9.ButtonHeight = 105;
            this.imageButton9.ButtonImage = null;
            this.imageButton9.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton9.ButtonWidth = 90;
            this.imageButton9.ImageColor = System.Drawing.Color.White;
            this.imageButton9.ImageHeight = 50;
            this.imageButton9.ImageVisible = true;
            this.imageButton9.LabelColor = System.Drawing.Color.Gray;
            this.imageButton9.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton9.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton9.LabelHeight = 50;
            this.imageButton9.LabelText = "Categoría de prueba";
            this.imageButton9.LabelVisible = true;
            this.imageButton9.Location = new System.Drawing.Point(450, 104);
            this.imageButton9.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton9.Name = "imageButton9";
            this.imageButton9.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton9.Size = new System.Drawing.Size(90, 104);
            this.imageButton9.TabIndex = 135;
            this.imageButton9.Visible = false;
            this.imageButton9.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton10
            // 
            this.imageButton10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton10.ButtonHeight = 105;
            this.imageButton10.ButtonImage = null;
            this.imageButton10.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton10.ButtonWidth = 90;
            this.imageButton10.ImageColor = System.Drawing.Color.White;
            this.imageButton10.ImageHeight = 50;
            this.imageButton10.ImageVisible = true;
            this.imageButton10.LabelColor = System.Drawing.Color.Gray;
            this.imageButton10.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton10.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton10.LabelHeight = 50;
            this.imageButton10.LabelText = "Categoría de prueba";
            this.imageButton10.LabelVisible = true;
            this.imageButton10.Location = new System.Drawing.Point(0, 208);
            this.imageButton10.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton10.Name = "imageButton10";
            this.imageButton10.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton10.Size = new System.Drawing.Size(90, 104);
            this.imageButton10.TabIndex = 136;
            this.imageButton10.Visible = false;
            this.imageButton10.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton11
            // 
            this.imageButton11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton11.ButtonHeight = 105;
            this.imageButton11.ButtonImage = null;
            this.imageButton11.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton11.ButtonWidth = 90;
            this.imageButton11.ImageColor = System.Drawing.Color.White;
            this.imageButton11.ImageHeight = 50;
            this.imageButton11.ImageVisible = true;
            this.imageButton11.LabelColor = System.Drawing.Color.Gray;
            this.imageButton11.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton11.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton11.LabelHeight = 50;
            this.imageButton11.LabelText = "Categoría de prueba";
            this.imageButton11.LabelVisible = true;
            this.imageButton11.Location = new System.Drawing.Point(90, 208);
            this.imageButton11.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton11.Name = "imageButton11";
            this.imageButton11.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton11.Size = new System.Drawing.Size(90, 104);
            this.imageButton11.TabIndex = 137;
            this.imageButton11.Visible = false;
            this.imageButton11.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton12
            // 
            this.imageButton12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton12.ButtonHeight = 105;
            this.imageButton12.ButtonImage = null;
            this.imageButton12.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton12.ButtonWidth = 90;
            this.imageButton12.ImageColor = System.Drawing.Color.White;
            this.imageButton12.ImageHeight = 50;
            this.imageButton12.ImageVisible = true;
            this.imageButton12.LabelColor = System.Drawing.Color.Gray;
            this.imageButton12.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton12.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton12.LabelHeight = 50;
            this.imageButton12.LabelText = "Categoría de prueba";
            this.imageButton12.LabelVisible = true;
            this.imageButton12.Location = new System.Drawing.Point(180, 208);
            this.imageButton12.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton12.Name = "imageButton12";
            this.imageButton12.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton12.Size = new System.Drawing.Size(90, 104);
            this.imageButton12.TabIndex = 138;
            this.imageButton12.Visible = false;
            this.imageButton12.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton13
            // 
            this.imageButton13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton13.ButtonHeight = 105;
            this.imageButton13.ButtonImage = null;
            this.imageButton13.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton13.ButtonWidth = 90;
            this.imageButton13.ImageColor = System.Drawing.Color.White;
            this.imageButton13.ImageHeight = 50;
            this.imageButton13.ImageVisible = true;
            this.imageButton13.LabelColor = System.Drawing.Color.Gray;
            this.imageButton13.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton13.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton13.LabelHeight = 50;
            this.imageButton13.LabelText = "Categoría de prueba";
            this.imageButton13.LabelVisible = true;
            this.imageButton13.Location = new System.Drawing.Point(270, 208);
            this.imageButton13.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton13.Name = "imageButton13";
            this.imageButton13.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton13.Size = new System.Drawing.Size(90, 104);
            this.imageButton13.TabIndex = 139;
            this.imageButton13.Visible = false;
            this.imageButton13.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton14
            // 
            this.imageButton14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton14.ButtonHeight = 105;
            this.imageButton14.ButtonImage = null;
            this.imageButton14.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton14.ButtonWidth = 90;
            this.imageButton14.ImageColor = System.Drawing.Color.White;
            this.imageButton14.ImageHeight = 50;
            this.imageButton14.ImageVisible = true;
            this.imageButton14.LabelColor = System.Drawing.Color.Gray;
            this.imageButton14.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton14.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton14.LabelHeight = 50;
            this.imageButton14.LabelText = "Categoría de prueba";
            this.imageButton14.LabelVisible = true;
            this.imageButton14.Location = new System.Drawing.Point(360, 208);
            this.imageButton14.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton14.Name = "imageButton14";
            this.imageButton14.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton14.Size = new System.Drawing.Size(90, 104);
            this.imageButton14.TabIndex = 140;
            this.imageButton14.Visible = false;
            this.imageButton14.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton15
            // 
            this.imageButton15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton15.ButtonHeight = 105;
            this.imageButton15.ButtonImage = null;
            this.imageButton15.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton15.ButtonWidth = 90;
            this.imageButton15.ImageColor = System.Drawing.Color.White;
            this.imageButton15.ImageHeight = 50;
            this.imageButton15.ImageVisible = true;
            this.imageButton15.LabelColor = System.Drawing.Color.Gray;
            this.imageButton15.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton15.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton15.LabelHeight = 50;
            this.imageButton15.LabelText = "Categoría de prueba";
            this.imageButton15.LabelVisible = true;
            this.imageButton15.Location = new System.Drawing.Point(450, 208);
            this.imageButton15.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton15.Name = "imageButton15";
            this.imageButton15.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton15.Size = new System.Drawing.Size(90, 104);
            this.imageButton15.TabIndex = 141;
            this.imageButton15.Visible = false;
            this.imageButton15.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton16
            // 
            this.imageButton16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton16.ButtonHeight = 105;
            this.imageButton16.ButtonImage = null;
            this.imageButton16.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton16.ButtonWidth = 90;
            this.imageButton16.ImageColor = System.Drawing.Color.White;
            this.imageButton16.ImageHeight = 50;
            this.imageButton16.ImageVisible = true;
            this.imageButton16.LabelColor = System.Drawing.Color.Gray;
            this.imageButton16.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageButton16.LabelForeColor = System.Drawing.Color.Black;
            this.imageButton16.LabelHeight = 50;
            this.imageButton16.LabelText = "Categoría de prueba";
            this.imageButton16.LabelVisible = true;
            this.imageButton16.Location = new System.Drawing.Point(0, 312);
            this.imageButton16.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton16.Name = "imageButton16";
            this.imageButton16.Padding = new System.Windows.Forms.Padding(2);
            this.imageButton16.Size = new System.Drawing.Size(90, 104);
            this.imageButton16.TabIndex = 142;
            this.imageButton16.Visible = false;
            this.imageButton16.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // imageButton17
            // 
            this.imageButton17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.imageButton17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageButton17.ButtonHeight = 105;
            this.imageButton17.ButtonImage = null;
            this.imageButton17.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.imageButton17.ButtonWidth = 90;
            this.imageButton17.ImageColor = System.Drawing.Color.White;
        }
    }
}
