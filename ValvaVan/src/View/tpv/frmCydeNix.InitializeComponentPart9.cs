/*
 * Continues the form's designer layout by adding category image buttons to flpCategorias and
 * giving each the same gray look and a click handler, btnCategoria_Click.
 */
using MSDN.Html.Editor;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using DevComponents.DotNetBar;
using Stimulsoft.Report;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNix : FormBase
    {
        /// <summary>
        /// Location steps 90 across and 104 down, six per row, though the flow panel places
        /// children in the order they were added.
        /// </summary>
        private void InitializeComponentPart9()
        {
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
        }
    }
}
