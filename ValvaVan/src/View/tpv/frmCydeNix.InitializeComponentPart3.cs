/*
 * Configures a grid of identical product buttons, each 90×150 px, hidden, showing a "- - -" stock
 * placeholder and sharing the btnProducto_Click handler.
 */
using System;
using DevComponents.DotNetBar;
using ValvaVan.View.Tpv;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Export;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

using DevComponents.DotNetBar.TileGroup;
using Stimulsoft.Report;
using Devart.Data.MySql;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO.Ports;
using System.Management;//Permite realizar llamadas WMI (Instrumental de Administracion de Windows)
using System.Drawing.Imaging;
using System.Drawing;
using System.Numerics;
using System.Security.Cryptography;
using Devart.Data;
using DevComponents.Schedule.Model;
using Stimulsoft.Report.Print;
using Microsoft.CSharp;
using System.Linq.Expressions;
using System.Windows.Forms;
    
          

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNix : FormBase
    {
        /// <summary>
        /// Buttons sit in six columns that step 90 px across and 150 px down, so complexButton37
        /// begins a new row at (0, 900). Each TabIndex is the button's number minus one.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.complexButton30.ImageHeight = 80;
            this.complexButton30.ImageVisible = true;
            this.complexButton30.LabelColor = System.Drawing.Color.Gray;
            this.complexButton30.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton30.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton30.LabelHeight = 52;
            this.complexButton30.LabelText = "";
            this.complexButton30.LabelVisible = true;
            this.complexButton30.Location = new System.Drawing.Point(450, 600);
            this.complexButton30.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton30.Name = "complexButton30";
            this.complexButton30.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton30.Size = new System.Drawing.Size(90, 150);
            this.complexButton30.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton30.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton30.StockForeColor = System.Drawing.Color.White;
            this.complexButton30.StockHeight = 14;
            this.complexButton30.StockQuantity = "- - -";
            this.complexButton30.StockVisible = true;
            this.complexButton30.TabIndex = 29;
            this.complexButton30.Visible = false;
            this.complexButton30.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton31
            // 
            this.complexButton31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton31.ButtonHeight = 150;
            this.complexButton31.ButtonImage = null;
            this.complexButton31.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton31.ButtonWidth = 90;
            this.complexButton31.ImageColor = System.Drawing.Color.White;
            this.complexButton31.ImageHeight = 80;
            this.complexButton31.ImageVisible = true;
            this.complexButton31.LabelColor = System.Drawing.Color.Gray;
            this.complexButton31.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton31.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton31.LabelHeight = 52;
            this.complexButton31.LabelText = "";
            this.complexButton31.LabelVisible = true;
            this.complexButton31.Location = new System.Drawing.Point(0, 750);
            this.complexButton31.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton31.Name = "complexButton31";
            this.complexButton31.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton31.Size = new System.Drawing.Size(90, 150);
            this.complexButton31.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton31.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton31.StockForeColor = System.Drawing.Color.White;
            this.complexButton31.StockHeight = 14;
            this.complexButton31.StockQuantity = "- - -";
            this.complexButton31.StockVisible = true;
            this.complexButton31.TabIndex = 30;
            this.complexButton31.Visible = false;
            this.complexButton31.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton32
            // 
            this.complexButton32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton32.ButtonHeight = 150;
            this.complexButton32.ButtonImage = null;
            this.complexButton32.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton32.ButtonWidth = 90;
            this.complexButton32.ImageColor = System.Drawing.Color.White;
            this.complexButton32.ImageHeight = 80;
            this.complexButton32.ImageVisible = true;
            this.complexButton32.LabelColor = System.Drawing.Color.Gray;
            this.complexButton32.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton32.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton32.LabelHeight = 52;
            this.complexButton32.LabelText = "";
            this.complexButton32.LabelVisible = true;
            this.complexButton32.Location = new System.Drawing.Point(90, 750);
            this.complexButton32.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton32.Name = "complexButton32";
            this.complexButton32.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton32.Size = new System.Drawing.Size(90, 150);
            this.complexButton32.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton32.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton32.StockForeColor = System.Drawing.Color.White;
            this.complexButton32.StockHeight = 14;
            this.complexButton32.StockQuantity = "- - -";
            this.complexButton32.StockVisible = true;
            this.complexButton32.TabIndex = 31;
            this.complexButton32.Visible = false;
            this.complexButton32.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton33
            // 
            this.complexButton33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton33.ButtonHeight = 150;
            this.complexButton33.ButtonImage = null;
            this.complexButton33.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton33.ButtonWidth = 90;
            this.complexButton33.ImageColor = System.Drawing.Color.White;
            this.complexButton33.ImageHeight = 80;
            this.complexButton33.ImageVisible = true;
            this.complexButton33.LabelColor = System.Drawing.Color.Gray;
            this.complexButton33.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton33.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton33.LabelHeight = 52;
            this.complexButton33.LabelText = "";
            this.complexButton33.LabelVisible = true;
            this.complexButton33.Location = new System.Drawing.Point(180, 750);
            this.complexButton33.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton33.Name = "complexButton33";
            this.complexButton33.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton33.Size = new System.Drawing.Size(90, 150);
            this.complexButton33.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton33.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton33.StockForeColor = System.Drawing.Color.White;
            this.complexButton33.StockHeight = 14;
            this.complexButton33.StockQuantity = "- - -";
            this.complexButton33.StockVisible = true;
            this.complexButton33.TabIndex = 32;
            this.complexButton33.Visible = false;
            this.complexButton33.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton34
            // 
            this.complexButton34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton34.ButtonHeight = 150;
            this.complexButton34.ButtonImage = null;
            this.complexButton34.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton34.ButtonWidth = 90;
            this.complexButton34.ImageColor = System.Drawing.Color.White;
            this.complexButton34.ImageHeight = 80;
            this.complexButton34.ImageVisible = true;
            this.complexButton34.LabelColor = System.Drawing.Color.Gray;
            this.complexButton34.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton34.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton34.LabelHeight = 52;
            this.complexButton34.LabelText = "";
            this.complexButton34.LabelVisible = true;
            this.complexButton34.Location = new System.Drawing.Point(270, 750);
            this.complexButton34.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton34.Name = "complexButton34";
            this.complexButton34.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton34.Size = new System.Drawing.Size(90, 150);
            this.complexButton34.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton34.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton34.StockForeColor = System.Drawing.Color.White;
            this.complexButton34.StockHeight = 14;
            this.complexButton34.StockQuantity = "- - -";
            this.complexButton34.StockVisible = true;
            this.complexButton34.TabIndex = 33;
            this.complexButton34.Visible = false;
            this.complexButton34.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton35
            // 
            this.complexButton35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton35.ButtonHeight = 150;
            this.complexButton35.ButtonImage = null;
            this.complexButton35.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton35.ButtonWidth = 90;
            this.complexButton35.ImageColor = System.Drawing.Color.White;
            this.complexButton35.ImageHeight = 80;
            this.complexButton35.ImageVisible = true;
            this.complexButton35.LabelColor = System.Drawing.Color.Gray;
            this.complexButton35.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton35.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton35.LabelHeight = 52;
            this.complexButton35.LabelText = "";
            this.complexButton35.LabelVisible = true;
            this.complexButton35.Location = new System.Drawing.Point(360, 750);
            this.complexButton35.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton35.Name = "complexButton35";
            this.complexButton35.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton35.Size = new System.Drawing.Size(90, 150);
            this.complexButton35.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton35.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton35.StockForeColor = System.Drawing.Color.White;
            this.complexButton35.StockHeight = 14;
            this.complexButton35.StockQuantity = "- - -";
            this.complexButton35.StockVisible = true;
            this.complexButton35.TabIndex = 34;
            this.complexButton35.Visible = false;
            this.complexButton35.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton36
            // 
            this.complexButton36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton36.ButtonHeight = 150;
            this.complexButton36.ButtonImage = null;
            this.complexButton36.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton36.ButtonWidth = 90;
            this.complexButton36.ImageColor = System.Drawing.Color.White;
            this.complexButton36.ImageHeight = 80;
            this.complexButton36.ImageVisible = true;
            this.complexButton36.LabelColor = System.Drawing.Color.Gray;
            this.complexButton36.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton36.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton36.LabelHeight = 52;
            this.complexButton36.LabelText = "";
            this.complexButton36.LabelVisible = true;
            this.complexButton36.Location = new System.Drawing.Point(450, 750);
            this.complexButton36.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton36.Name = "complexButton36";
            this.complexButton36.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton36.Size = new System.Drawing.Size(90, 150);
            this.complexButton36.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton36.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton36.StockForeColor = System.Drawing.Color.White;
            this.complexButton36.StockHeight = 14;
            this.complexButton36.StockQuantity = "- - -";
            this.complexButton36.StockVisible = true;
            this.complexButton36.TabIndex = 35;
            this.complexButton36.Visible = false;
            this.complexButton36.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton37
            // 
            this.complexButton37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton37.ButtonHeight = 150;
            this.complexButton37.ButtonImage = null;
            this.complexButton37.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton37.ButtonWidth = 90;
            this.complexButton37.ImageColor = System.Drawing.Color.White;
            this.complexButton37.ImageHeight = 80;
            this.complexButton37.ImageVisible = true;
            this.complexButton37.LabelColor = System.Drawing.Color.Gray;
            this.complexButton37.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton37.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton37.LabelHeight = 52;
            this.complexButton37.LabelText = "";
            this.complexButton37.LabelVisible = true;
            this.complexButton37.Location = new System.Drawing.Point(0, 900);
            this.complexButton37.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton37.Name = "complexButton37";
            this.complexButton37.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton37.Size = new System.Drawing.Size(90, 150);
            this.complexButton37.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton37.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton37.StockForeColor = System.Drawing.Color.White;
            this.complexButton37.StockHeight = 14;
            this.complexButton37.StockQuantity = "- - -";
            this.complexButton37.StockVisible = true;
            this.complexButton37.TabIndex = 36;
            this.complexButton37.Visible = false;
            this.complexButton37.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton38
            // 
            this.complexButton38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton38.ButtonHeight = 150;
            this.complexButton38.ButtonImage = null;
            this.complexButton38.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton38.ButtonWidth = 90;
            this.complexButton38.ImageColor = System.Drawing.Color.White;
            this.complexButton38.ImageHeight = 80;
            this.complexButton38.ImageVisible = true;
            this.complexButton38.LabelColor = System.Drawing.Color.Gray;
            this.complexButton38.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton38.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton38.LabelHeight = 52;
            this.complexButton38.LabelText = "";
            this.complexButton38.LabelVisible = true;
            this.complexButton38.Location = new System.Drawing.Point(90, 900);
            this.complexButton38.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton38.Name = "complexButton38";
            this.complexButton38.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton38.Size = new System.Drawing.Size(90, 150);
            this.complexButton38.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton38.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton38.StockForeColor = System.Drawing.Color.White;
            this.complexButton38.StockHeight = 14;
            this.complexButton38.StockQuantity = "- - -";
            this.complexButton38.StockVisible = true;
            this.complexButton38.TabIndex = 37;
            this.complexButton38.Visible = false;
            this.complexButton38.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton39
            // 
            this.complexButton39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton39.ButtonHeight = 150;
            this.complexButton39.ButtonImage = null;
            this.complexButton39.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton39.ButtonWidth = 90;
            this.complexButton39.ImageColor = System.Drawing.Color.White;
            this.complexButton39.ImageHeight = 80;
            this.complexButton39.ImageVisible = true;
            this.complexButton39.LabelColor = System.Drawing.Color.Gray;
            this.complexButton39.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton39.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton39.LabelHeight = 52;
            this.complexButton39.LabelText = "";
            this.complexButton39.LabelVisible = true;
            this.complexButton39.Location = new System.Drawing.Point(180, 900);
            this.complexButton39.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton39.Name = "complexButton39";
            this.complexButton39.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton39.Size = new System.Drawing.Size(90, 150);
            this.complexButton39.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton39.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton39.StockForeColor = System.Drawing.Color.White;
            this.complexButton39.StockHeight = 14;
            this.complexButton39.StockQuantity = "- - -";
            this.complexButton39.StockVisible = true;
            this.complexButton39.TabIndex = 38;
            this.complexButton39.Visible = false;
            this.complexButton39.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton40
            // 
            this.complexButton40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton40.ButtonHeight = 150;
            this.complexButton40.ButtonImage = null;
            this.complexButton40.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton40.ButtonWidth = 90;
            this.complexButton40.ImageColor = System.Drawing.Color.White;
            this.complexButton40.ImageHeight = 80;
            this.complexButton40.ImageVisible = true;
            this.complexButton40.LabelColor = System.Drawing.Color.Gray;
            this.complexButton40.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton40.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton40.LabelHeight = 52;
            this.complexButton40.LabelText = "";
            this.complexButton40.LabelVisible = true;
            this.complexButton40.Location = new System.Drawing.Point(270, 900);
            this.complexButton40.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton40.Name = "complexButton40";
            this.complexButton40.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton40.Size = new System.Drawing.Size(90, 150);
            this.complexButton40.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton40.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton40.StockForeColor = System.Drawing.Color.White;
            this.complexButton40.StockHeight = 14;
            this.complexButton40.StockQuantity = "- - -";
            this.complexButton40.StockVisible = true;
            this.complexButton40.TabIndex = 39;
            this.complexButton40.Visible = false;
            this.complexButton40.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton41
            // 
            this.complexButton41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton41.ButtonHeight = 150;
            this.complexButton41.ButtonImage = null;
            this.complexButton41.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton41.ButtonWidth = 90;
            this.complexButton41.ImageColor = System.Drawing.Color.White;
            this.complexButton41.ImageHeight = 80;
            this.complexButton41.ImageVisible = true;
            this.complexButton41.LabelColor = System.Drawing.Color.Gray;
            this.complexButton41.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton41.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton41.LabelHeight = 52;
            this.complexButton41.LabelText = "";
            this.complexButton41.LabelVisible = true;
            this.complexButton41.Location = new System.Drawing.Point(360, 900);
            this.complexButton41.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton41.Name = "complexButton41";
            this.complexButton41.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton41.Size = new System.Drawing.Size(90, 150);
            this.complexButton41.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton41.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton41.StockForeColor = System.Drawing.Color.White;
            this.complexButton41.StockHeight = 14;
            this.complexButton41.StockQuantity = "- - -";
            this.complexButton41.StockVisible = true;
            this.complexButton41.TabIndex = 40;
            this.complexButton41.Visible = false;
            this.complexButton41.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton42
            // 
            this.complexButton42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton42.ButtonHeight = 150;
            this.complexButton42.ButtonImage = null;
            this.complexButton42.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton42.ButtonWidth = 90;
            this.complexButton42.ImageColor = System.Drawing.Color.White;
            this.complexButton42.ImageHeight = 80;
            this.complexButton42.ImageVisible = true;
            this.complexButton42.LabelColor = System.Drawing.Color.Gray;
            this.complexButton42.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton42.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton42.LabelHeight = 52;
            this.complexButton42.LabelText = "";
            this.complexButton42.LabelVisible = true;
            this.complexButton42.Location = new System.Drawing.Point(450, 900);
            this.complexButton42.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton42.Name = "complexButton42";
            this.complexButton42.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton42.Size = new System.Drawing.Size(90, 150);
            this.complexButton42.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton42.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton42.StockForeColor = System.Drawing.Color.White;
            this.complexButton42.StockHeight = 14;
            this.complexButton42.StockQuantity = "- - -";
            this.complexButton42.StockVisible = true;
            this.complexButton42.TabIndex = 41;
            this.complexButton42.Visible = false;
            this.complexButton42.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton43
            // 
            this.complexButton43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton43.ButtonHeight = 150;
            this.complexButton43.ButtonImage = null;
            this.complexButton43.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton43.ButtonWidth = 90;
            this.complexButton43.ImageColor = System.Drawing.Color.White;
            this.complexButton43.ImageHeight = 80;
            this.complexButton43.ImageVisible = true;
            this.complexButton43.LabelColor = System.Drawing.Color.Gray;
            this.complexButton43.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton43.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton43.LabelHeight = 52;
            this.complexButton43.LabelText = "";
            this.complexButton43.LabelVisible = true;
            this.complexButton43.Location = new System.Drawing.Point(0, 1050);
            this.complexButton43.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton43.Name = "complexButton43";
            this.complexButton43.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton43.Size = new System.Drawing.Size(90, 150);
            this.complexButton43.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton43.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton43.StockForeColor = System.Drawing.Color.White;
            this.complexButton43.StockHeight = 14;
            this.complexButton43.StockQuantity = "- - -";
            this.complexButton43.StockVisible = true;
            this.complexButton43.TabIndex = 42;
            this.complexButton43.Visible = false;
            this.complexButton43.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton44
            // 
            this.complexButton44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton44.ButtonHeight = 150;
            this.complexButton44.ButtonImage = null;
            this.complexButton44.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton44.ButtonWidth = 90;
            this.complexButton44.ImageColor = System.Drawing.Color.White;
            this.complexButton44.ImageHeight = 80;
            this.complexButton44.ImageVisible = true;
            this.complexButton44.LabelColor = System.Drawing.Color.Gray;
            this.complexButton44.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton44.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton44.LabelHeight = 52;
            this.complexButton44.LabelText = "";
            this.complexButton44.LabelVisible = true;
            this.complexButton44.Location = new System.Drawing.Point(90, 1050);
            this.complexButton44.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton44.Name = "complexButton44";
            this.complexButton44.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton44.Size = new System.Drawing.Size(90, 150);
            this.complexButton44.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton44.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton44.StockForeColor = System.Drawing.Color.White;
            this.complexButton44.StockHeight = 14;
            this.complexButton44.StockQuantity = "- - -";
            this.complexButton44.StockVisible = true;
            this.complexButton44.TabIndex = 43;
            this.complexButton44.Visible = false;
            this.complexButton44.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton45
            // 
            this.complexButton45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton45.ButtonHeight = 150;
            this.complexButton45.ButtonImage = null;
            this.complexButton45.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton45.ButtonWidth = 90;
            this.complexButton45.ImageColor = System.Drawing.Color.White;
            this.complexButton45.ImageHeight = 80;
            this.complexButton45.ImageVisible = true;
            this.complexButton45.LabelColor = System.Drawing.Color.Gray;
            this.complexButton45.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton45.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton45.LabelHeight = 52;
            this.complexButton45.LabelText = "";
            this.complexButton45.LabelVisible = true;
            this.complexButton45.Location = new System.Drawing.Point(180, 1050);
            this.complexButton45.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton45.Name = "complexButton45";
            this.complexButton45.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton45.Size = new System.Drawing.Size(90, 150);
            this.complexButton45.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton45.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton45.StockForeColor = System.Drawing.Color.White;
            this.complexButton45.StockHeight = 14;
            this.complexButton45.StockQuantity = "- - -";
            this.complexButton45.StockVisible = true;
            this.complexButton45.TabIndex = 44;
            this.complexButton45.Visible = false;
            this.complexButton45.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton46
            // 
            this.complexButton46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton46.ButtonHeight = 150;
            this.complexButton46.ButtonImage = null;
            this.complexButton46.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton46.ButtonWidth = 90;
            this.complexButton46.ImageColor = System.Drawing.Color.White;
            this.complexButton46.ImageHeight = 80;
            this.complexButton46.ImageVisible = true;
            this.complexButton46.LabelColor = System.Drawing.Color.Gray;
            this.complexButton46.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton46.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton46.LabelHeight = 52;
            this.complexButton46.LabelText = "";
            this.complexButton46.LabelVisible = true;
            this.complexButton46.Location = new System.Drawing.Point(270, 1050);
            this.complexButton46.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton46.Name = "complexButton46";
            this.complexButton46.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton46.Size = new System.Drawing.Size(90, 150);
            this.complexButton46.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton46.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton46.StockForeColor = System.Drawing.Color.White;
            this.complexButton46.StockHeight = 14;
            this.complexButton46.StockQuantity = "- - -";
            this.complexButton46.StockVisible = true;
            this.complexButton46.TabIndex = 45;
            this.complexButton46.Visible = false;
            this.complexButton46.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton47
            // 
            this.complexButton47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton47.ButtonHeight = 150;
            this.complexButton47.ButtonImage = null;
            this.complexButton47.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton47.ButtonWidth = 90;
            this.complexButton47.ImageColor = System.Drawing.Color.White;
            this.complexButton47.ImageHeight = 80;
            this.complexButton47.ImageVisible = true;
            this.complexButton47.LabelColor = System.Drawing.Color.Gray;
            this.complexButton47.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton47.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton47.LabelHeight = 52;
            this.complexButton47.LabelText = "";
            this.complexButton47.LabelVisible = true;
            this.complexButton47.Location = new System.Drawing.Point(360, 1050);
            this.complexButton47.Margin = new System.Windows.Forms.Padding(0);
            this.complexButton47.Name = "complexButton47";
            this.complexButton47.Padding = new System.Windows.Forms.Padding(2);
            this.complexButton47.Size = new System.Drawing.Size(90, 150);
            this.complexButton47.StockColor = System.Drawing.Color.Turquoise;
            this.complexButton47.StockFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton47.StockForeColor = System.Drawing.Color.White;
            this.complexButton47.StockHeight = 14;
            this.complexButton47.StockQuantity = "- - -";
            this.complexButton47.StockVisible = true;
            this.complexButton47.TabIndex = 46;
            this.complexButton47.Visible = false;
            this.complexButton47.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // complexButton48
            // 
            this.complexButton48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.complexButton48.ButtonHeight = 150;
            this.complexButton48.ButtonImage = null;
            this.complexButton48.ButtonMargin = new System.Windows.Forms.Padding(2);
            this.complexButton48.ButtonWidth = 90;
            this.complexButton48.ImageColor = System.Drawing.Color.White;
            this.complexButton48.ImageHeight = 80;
            this.complexButton48.ImageVisible = true;
            this.complexButton48.LabelColor = System.Drawing.Color.Gray;
            this.complexButton48.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.complexButton48.LabelForeColor = System.Drawing.Color.Black;
            this.complexButton48.LabelHeight = 52;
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
        }
    }
}
