/*
 * Modal form that looks up a product in a remote product-data service by EAN/UPC or by part number
 * plus manufacturer, shows the returned name, descriptions and picture for editing, and hands them
 * back to the caller. The constructor builds and styles the controls and pre-fills the search
 * boxes, and Load then binds the manufacturer list and restores the saved login and language. The
 * request button calls DownloadIcecatFile, writes the XML reply to disk, parses it and fills the
 * editors and image panels. The save button renders the full-size image to a JPEG, copies the
 * edited values into the public fields and closes with DialogResult.OK. Closing always persists
 * the login and language to user settings.
 */
using ValvaVan.SharedServices.Core;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Proveedores;

namespace ValvaVan.View.Catalogo
{
    public class frmModalImportarIcecat : FormBase
    {
        /// <summary>
        /// Template reader used only by cargarPlantilla to colour and style the form.
        /// </summary>
        private CXml obXml;
        private Boolean blUpdate;
        private CFabricantes obFabricantes;
        /// <summary>
        /// Kept from the constructor and also copied into txtEan; the search reads the text box, so
        /// later edits by the user win over this value.
        /// </summary>
        private string ean13;
        private string reference;

        /// <summary>
        /// Result fields for the caller; they are assigned only in btnGuardar_Click right before
        /// DialogResult.OK, so they stay null if the form is closed any other way.
        /// </summary>
        public string nombreProducto;
        public string descripcionCorta;
        public string descripcionLarga;
        public string uriFicheroImagenAAgregar;

        /// <summary>
        /// Never assigned by InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.GroupBox gbxPlantillasFactura;
        private System.Windows.Forms.Label lblUsuarioSMTP;
        private System.Windows.Forms.Panel pnlUsuarioSmtp;
        private System.Windows.Forms.Label lblDominio;
        private System.Windows.Forms.Panel pnlDominio;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblMailFrom;
        private System.Windows.Forms.Panel pnlMailDe;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbFabricante;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtIdProducto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtEan;
        private System.Windows.Forms.ComboBox cmbCodigos;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtNombreProducto;
        private System.Windows.Forms.Label lblNombreProducto;
        private System.Windows.Forms.Label lblDescripcionCorta;
        private System.Windows.Forms.Label lblDescripcion;
        private MSDN.Html.Editor.HtmlEditorControl htmDescripcion;
        private MSDN.Html.Editor.HtmlEditorControl htmDescripcionCorta;
        /// <summary>
        /// Visible 170×172 preview; the downloaded picture is stretched into it regardless of its
        /// real aspect ratio.
        /// </summary>
        private System.Windows.Forms.Panel pcbImagen;
        /// <summary>
        /// Hidden PictureBox used only to download the image from its URL and expose its natural
        /// size.
        /// </summary>
        private System.Windows.Forms.PictureBox pcbImagenReal;
        /// <summary>
        /// Hidden panel resized to the image's natural width and height, so rendering it to a
        /// bitmap yields the picture at full resolution rather than the preview size.
        /// </summary>
        private System.Windows.Forms.Panel pcbImagenRealSize;

        /// <summary>
        /// InitializeComponent must run first because cargarPlantilla and TranslateForm restyle and
        /// relabel the controls it creates. obFabricantes is only read in Load, which runs after
        /// the constructor, so creating it late is enough.
        /// </summary>
        public frmModalImportarIcecat(string ean13="", string reference="")
        {
            this.InitializeComponent();
            
            this.DoubleBuffered = true;
            this.obXml = new CXml();
            this.cargarPlantilla();
            TranslateForm(this,TranslationType.ModuleTranslation);
            this.generarAtributosYValores();

            this.obFabricantes = new CFabricantes();
            this.ean13 = ean13;
            this.reference = reference;

            txtEan.Text = ean13;
            txtIdProducto.Text = reference;
        }

        /// <summary>
        /// Standard designer disposal; child controls are released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Control texts are translation keys that TranslateForm replaces. The
        /// gbxPlantillasFactura group holds the user name, password and language controls despite
        /// its control names. The order of cmbCodigos items must stay in step with the switch in
        /// DownloadIcecatFile, which maps by index.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalImportarIcecat));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pcbImagenRealSize = new System.Windows.Forms.Panel();
            this.pcbImagen = new System.Windows.Forms.Panel();
            this.pcbImagenReal = new System.Windows.Forms.PictureBox();
            this.lblDescripcionCorta = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.htmDescripcion = new MSDN.Html.Editor.HtmlEditorControl();
            this.htmDescripcionCorta = new MSDN.Html.Editor.HtmlEditorControl();
            this.txtNombreProducto = new System.Windows.Forms.TextBox();
            this.lblNombreProducto = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbFabricante = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtIdProducto = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtEan = new System.Windows.Forms.TextBox();
            this.gbxPlantillasFactura = new System.Windows.Forms.GroupBox();
            this.lblUsuarioSMTP = new System.Windows.Forms.Label();
            this.pnlUsuarioSmtp = new System.Windows.Forms.Panel();
            this.cmbCodigos = new System.Windows.Forms.ComboBox();
            this.lblDominio = new System.Windows.Forms.Label();
            this.pnlDominio = new System.Windows.Forms.Panel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblMailFrom = new System.Windows.Forms.Label();
            this.pnlMailDe = new System.Windows.Forms.Panel();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenReal)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gbxPlantillasFactura.SuspendLayout();
            this.pnlUsuarioSmtp.SuspendLayout();
            this.pnlDominio.SuspendLayout();
            this.pnlMailDe.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(737, 579);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(154, 30);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "CAT_TRASLADAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.DarkGray;
            this.pnlPrincipal.Controls.Add(this.pcbImagenRealSize);
            this.pnlPrincipal.Controls.Add(this.pcbImagen);
            this.pnlPrincipal.Controls.Add(this.pcbImagenReal);
            this.pnlPrincipal.Controls.Add(this.lblDescripcionCorta);
            this.pnlPrincipal.Controls.Add(this.lblDescripcion);
            this.pnlPrincipal.Controls.Add(this.htmDescripcion);
            this.pnlPrincipal.Controls.Add(this.htmDescripcionCorta);
            this.pnlPrincipal.Controls.Add(this.txtNombreProducto);
            this.pnlPrincipal.Controls.Add(this.lblNombreProducto);
            this.pnlPrincipal.Controls.Add(this.button1);
            this.pnlPrincipal.Controls.Add(this.groupBox1);
            this.pnlPrincipal.Controls.Add(this.gbxPlantillasFactura);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(898, 616);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // pcbImagenRealSize
            // 
            this.pcbImagenRealSize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbImagenRealSize.Location = new System.Drawing.Point(737, 112);
            this.pcbImagenRealSize.Name = "pcbImagenRealSize";
            this.pcbImagenRealSize.Size = new System.Drawing.Size(91, 76);
            this.pcbImagenRealSize.TabIndex = 96;
            this.pcbImagenRealSize.Visible = false;
            // 
            // pcbImagen
            // 
            this.pcbImagen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbImagen.Location = new System.Drawing.Point(557, 51);
            this.pcbImagen.Name = "pcbImagen";
            this.pcbImagen.Size = new System.Drawing.Size(170, 172);
            this.pcbImagen.TabIndex = 95;
            // 
            // pcbImagenReal
            // 
            this.pcbImagenReal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbImagenReal.Location = new System.Drawing.Point(737, 52);
            this.pcbImagenReal.Name = "pcbImagenReal";
            this.pcbImagenReal.Size = new System.Drawing.Size(57, 53);
            this.pcbImagenReal.TabIndex = 94;
            this.pcbImagenReal.TabStop = false;
            this.pcbImagenReal.Visible = false;
            // 
            // lblDescripcionCorta
            // 
            this.lblDescripcionCorta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcionCorta.Location = new System.Drawing.Point(454, 268);
            this.lblDescripcionCorta.Name = "lblDescripcionCorta";
            this.lblDescripcionCorta.Size = new System.Drawing.Size(397, 17);
            this.lblDescripcionCorta.TabIndex = 92;
            this.lblDescripcionCorta.Text = "CAT_DESCRIPCION";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion.Location = new System.Drawing.Point(20, 268);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(377, 19);
            this.lblDescripcion.TabIndex = 91;
            this.lblDescripcion.Text = "CAT_DESCRIPCION_CORTA";
            // 
            // htmDescripcion
            // 
            this.htmDescripcion.HeadContent = null;
            this.htmDescripcion.InnerText = null;
            this.htmDescripcion.Location = new System.Drawing.Point(457, 290);
            this.htmDescripcion.Name = "htmDescripcion";
            this.htmDescripcion.Size = new System.Drawing.Size(423, 255);
            this.htmDescripcion.TabIndex = 90;
            // 
            // htmDescripcionCorta
            // 
            this.htmDescripcionCorta.HeadContent = null;
            this.htmDescripcionCorta.InnerText = null;
            this.htmDescripcionCorta.Location = new System.Drawing.Point(23, 290);
            this.htmDescripcionCorta.Name = "htmDescripcionCorta";
            this.htmDescripcionCorta.Size = new System.Drawing.Size(414, 255);
            this.htmDescripcionCorta.TabIndex = 89;
            // 
            // txtNombreProducto
            // 
            this.txtNombreProducto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreProducto.Location = new System.Drawing.Point(200, 231);
            this.txtNombreProducto.Margin = new System.Windows.Forms.Padding(5);
            this.txtNombreProducto.Name = "txtNombreProducto";
            this.txtNombreProducto.Size = new System.Drawing.Size(678, 20);
            this.txtNombreProducto.TabIndex = 87;
            // 
            // lblNombreProducto
            // 
            this.lblNombreProducto.AutoSize = true;
            this.lblNombreProducto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreProducto.Location = new System.Drawing.Point(20, 238);
            this.lblNombreProducto.Name = "lblNombreProducto";
            this.lblNombreProducto.Size = new System.Drawing.Size(159, 13);
            this.lblNombreProducto.TabIndex = 88;
            this.lblNombreProducto.Text = "CAT_NOMBRE_PRODUCTO";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(737, 194);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(141, 30);
            this.button1.TabIndex = 86;
            this.button1.Text = "CAT_SOLICITAR";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(293, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 179);
            this.groupBox1.TabIndex = 85;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CAT_CAMPOS_DE_BUSQUEDA";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 83;
            this.label1.Text = "CAT_FABRICANTE";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbFabricante);
            this.panel1.Location = new System.Drawing.Point(12, 126);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel1.Size = new System.Drawing.Size(231, 28);
            this.panel1.TabIndex = 82;
            // 
            // cmbFabricante
            // 
            this.cmbFabricante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFabricante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFabricante.FormattingEnabled = true;
            this.cmbFabricante.IntegralHeight = false;
            this.cmbFabricante.ItemHeight = 13;
            this.cmbFabricante.Location = new System.Drawing.Point(8, 6);
            this.cmbFabricante.Name = "cmbFabricante";
            this.cmbFabricante.Size = new System.Drawing.Size(215, 21);
            this.cmbFabricante.TabIndex = 96;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 81;
            this.label2.Text = "CAT_PART_NUMBER";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtIdProducto);
            this.panel2.Location = new System.Drawing.Point(12, 79);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel2.Size = new System.Drawing.Size(231, 28);
            this.panel2.TabIndex = 80;
            // 
            // txtIdProducto
            // 
            this.txtIdProducto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIdProducto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIdProducto.Location = new System.Drawing.Point(8, 6);
            this.txtIdProducto.Margin = new System.Windows.Forms.Padding(5);
            this.txtIdProducto.Multiline = true;
            this.txtIdProducto.Name = "txtIdProducto";
            this.txtIdProducto.Size = new System.Drawing.Size(215, 16);
            this.txtIdProducto.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 79;
            this.label3.Text = "CAT_UPC_EAN13";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtEan);
            this.panel3.Location = new System.Drawing.Point(12, 32);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panel3.Size = new System.Drawing.Size(231, 28);
            this.panel3.TabIndex = 78;
            // 
            // txtEan
            // 
            this.txtEan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEan.Location = new System.Drawing.Point(8, 6);
            this.txtEan.Margin = new System.Windows.Forms.Padding(5);
            this.txtEan.Multiline = true;
            this.txtEan.Name = "txtEan";
            this.txtEan.Size = new System.Drawing.Size(215, 16);
            this.txtEan.TabIndex = 7;
            // 
            // gbxPlantillasFactura
            // 
            this.gbxPlantillasFactura.Controls.Add(this.lblUsuarioSMTP);
            this.gbxPlantillasFactura.Controls.Add(this.pnlUsuarioSmtp);
            this.gbxPlantillasFactura.Controls.Add(this.lblDominio);
            this.gbxPlantillasFactura.Controls.Add(this.pnlDominio);
            this.gbxPlantillasFactura.Controls.Add(this.lblMailFrom);
            this.gbxPlantillasFactura.Controls.Add(this.pnlMailDe);
            this.gbxPlantillasFactura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxPlantillasFactura.Location = new System.Drawing.Point(16, 45);
            this.gbxPlantillasFactura.Name = "gbxPlantillasFactura";
            this.gbxPlantillasFactura.Size = new System.Drawing.Size(259, 179);
            this.gbxPlantillasFactura.TabIndex = 84;
            this.gbxPlantillasFactura.TabStop = false;
            this.gbxPlantillasFactura.Text = "CAT_CONFIGURACION_ICECAT";
            // 
            // lblUsuarioSMTP
            // 
            this.lblUsuarioSMTP.AutoSize = true;
            this.lblUsuarioSMTP.Location = new System.Drawing.Point(14, 110);
            this.lblUsuarioSMTP.Name = "lblUsuarioSMTP";
            this.lblUsuarioSMTP.Size = new System.Drawing.Size(90, 13);
            this.lblUsuarioSMTP.TabIndex = 83;
            this.lblUsuarioSMTP.Text = "CAT_LENGUAJE";
            // 
            // pnlUsuarioSmtp
            // 
            this.pnlUsuarioSmtp.Controls.Add(this.cmbCodigos);
            this.pnlUsuarioSmtp.Location = new System.Drawing.Point(12, 126);
            this.pnlUsuarioSmtp.Name = "pnlUsuarioSmtp";
            this.pnlUsuarioSmtp.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlUsuarioSmtp.Size = new System.Drawing.Size(231, 28);
            this.pnlUsuarioSmtp.TabIndex = 82;
            // 
            // cmbCodigos
            // 
            this.cmbCodigos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCodigos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodigos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCodigos.FormattingEnabled = true;
            this.cmbCodigos.IntegralHeight = false;
            this.cmbCodigos.ItemHeight = 13;
            this.cmbCodigos.Items.AddRange(new object[] {
            "INT – Versión internacional ",
            "EN – Inglés",
            "US – Inglés americano",
            "NL – Neozelandés",
            "FR – Francés",
            "DE – Alemán",
            "IT – Italiano",
            "ES – Español",
            "DK – Danés",
            "RU – Ruso",
            "PT – Portugués",
            "ZH – Chino simplificado",
            "SE – Sueco",
            "PL – Polaco",
            "CZ – Checo",
            "HU – Húngaro",
            "FI – Finlandés",
            "NO – Noruego",
            "TR – Turco",
            "BG – Belga",
            "KA – Georgiano",
            "RO – Rumano",
            "SR – Serbio",
            "JA – Japonés",
            "UK – Ucraniano",
            "CA – Catalán",
            "HR – Croata",
            "AR – Árabe",
            "VI – Vietnamita",
            "HE - Hebreo",
            "ZH_TW – Chino tradicional",
            "BR – Portugués brasileño",
            "KO – Koreano",
            "EN_SG – Inglés",
            "EN_IN – Inglés indio",
            "LT – Lituano",
            "LV – Letvio",
            "DE_CH – Alemán"});
            this.cmbCodigos.Location = new System.Drawing.Point(8, 6);
            this.cmbCodigos.Name = "cmbCodigos";
            this.cmbCodigos.Size = new System.Drawing.Size(215, 21);
            this.cmbCodigos.TabIndex = 96;
            // 
            // lblDominio
            // 
            this.lblDominio.AutoSize = true;
            this.lblDominio.Location = new System.Drawing.Point(14, 63);
            this.lblDominio.Name = "lblDominio";
            this.lblDominio.Size = new System.Drawing.Size(97, 13);
            this.lblDominio.TabIndex = 81;
            this.lblDominio.Text = "CAT_PASSWORD";
            // 
            // pnlDominio
            // 
            this.pnlDominio.Controls.Add(this.txtPassword);
            this.pnlDominio.Location = new System.Drawing.Point(12, 79);
            this.pnlDominio.Name = "pnlDominio";
            this.pnlDominio.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlDominio.Size = new System.Drawing.Size(231, 28);
            this.pnlDominio.TabIndex = 80;
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassword.Location = new System.Drawing.Point(8, 6);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(5);
            this.txtPassword.Multiline = false;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(215, 16);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lblMailFrom
            // 
            this.lblMailFrom.AutoSize = true;
            this.lblMailFrom.Location = new System.Drawing.Point(14, 16);
            this.lblMailFrom.Name = "lblMailFrom";
            this.lblMailFrom.Size = new System.Drawing.Size(136, 13);
            this.lblMailFrom.TabIndex = 79;
            this.lblMailFrom.Text = "CAT_NOMBRE_USUARIO";
            // 
            // pnlMailDe
            // 
            this.pnlMailDe.Controls.Add(this.txtUsuario);
            this.pnlMailDe.Location = new System.Drawing.Point(12, 32);
            this.pnlMailDe.Name = "pnlMailDe";
            this.pnlMailDe.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlMailDe.Size = new System.Drawing.Size(231, 28);
            this.pnlMailDe.TabIndex = 78;
            // 
            // txtUsuario
            // 
            this.txtUsuario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUsuario.Location = new System.Drawing.Point(8, 6);
            this.txtUsuario.Margin = new System.Windows.Forms.Padding(5);
            this.txtUsuario.Multiline = true;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(215, 16);
            this.txtUsuario.TabIndex = 7;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(898, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalImportarIcecat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(908, 626);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalImportarIcecat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAT_IMPORTACION_ICECAT";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmModalImportarIcecat_FormClosed);
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenReal)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbxPlantillasFactura.ResumeLayout(false);
            this.gbxPlantillasFactura.PerformLayout();
            this.pnlUsuarioSmtp.ResumeLayout(false);
            this.pnlDominio.ResumeLayout(false);
            this.pnlDominio.PerformLayout();
            this.pnlMailDe.ResumeLayout(false);
            this.pnlMailDe.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Relies on button1_Click having sized pcbImagenRealSize to the image; without a request
        /// the panel keeps its designer size of 91×76 and has no background, and that is what gets
        /// saved.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Bitmap bmp = new Bitmap(this.pcbImagenRealSize.Width, pcbImagenRealSize.Height);
            this.pcbImagenRealSize.DrawToBitmap(bmp, new Rectangle(0, 0, this.pcbImagenRealSize.Width, pcbImagenRealSize.Height));
            // The file goes to a valvavan folder at the root of the drive holding the current
            // directory and is overwritten on every save; Bitmap.Save throws if that folder is
            // missing, and nothing here catches it.
            bmp.Save(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "\\valvavan\\icecat_image_file.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);

            this.nombreProducto = this.txtNombreProducto.Text;
            this.descripcionCorta = this.htmDescripcionCorta.InnerHtml;
            this.descripcionLarga = this.htmDescripcion.InnerHtml;
            // Same path as the saved JPEG, so the caller can pick up the file just written.
            this.uriFicheroImagenAAgregar = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "\\valvavan\\icecat_image_file.jpg";

            // Setting DialogResult tells a ShowDialog caller to read the public fields.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void generarAtributosYValores()
        {

        }

        private void cargarPlantilla()
        {
            try
            {
                // Path is relative to the current directory. Any failure in this block shows its
                // message and skips the remaining styling, but the form still opens.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
                // Each getColor read follows the getElemento call for the element it styles, so
                // reordering these pairs would apply colours to the wrong controls.
                this.obXml.getElemento("formulario");
                //Establecemos el color de Fondo del Formulario
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;
                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                // Font family and size come from the template, while bold is always forced.
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), (FontStyle.Bold));
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento("textbox");
                this.obXml.getElemento("panelTextBox");
                this.obXml.getElemento("panelNumerico");
                this.obXml.getElemento("button");
                this.ApplyLayoutDesign(this.Controls, "default185por360.xml", 2);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// DataSource is set before ValueMember/DisplayMember; DisplayMember "name" is also what
        /// cmbFabricante.Text returns when the request is built.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            this.cmbFabricante.DataSource = this.obFabricantes.cargar();
            this.cmbFabricante.ValueMember = "id_manufacturer";
            this.cmbFabricante.DisplayMember = "name";

            this.txtUsuario.Text = Properties.Settings.Default.strNombreUsuarioIcecat;
            this.txtPassword.Text = Properties.Settings.Default.strPasswordUsuarioIcecat;
            // The saved index must be -1 or a valid item index (0–37); any other value makes
            // SelectedIndex throw ArgumentOutOfRangeException.
            this.cmbCodigos.SelectedIndex = Properties.Settings.Default.intIndiceLenguajeIcecat;
        }

        private void generarCombinaciones()
        {

        }

        private void btnGestionAtributos_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any failure, including a network error, a missing XML node (null reference) or an image
        /// that cannot load, lands in the catch and is shown with the full exception text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string xml = DownloadIcecatFile();

                // The reply is written to xml-icecat.xml in the same valvavan folder and then
                // reloaded from there, overwriting any earlier reply.
                StreamWriter sw = new StreamWriter(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "\\valvavan\\xml-icecat.xml", false, Encoding.UTF8);
                sw.WriteLine(xml);
                sw.Close();

                System.Xml.XmlDocument objDocumentoIcecat = new System.Xml.XmlDocument();
                objDocumentoIcecat.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "\\valvavan\\xml-icecat.xml");

                System.Xml.XmlNode node = objDocumentoIcecat.SelectSingleNode("/ICECAT-interface/Product");
                // A Code attribute of "-1" marks a service-side error; its ErrorMessage text is
                // appended to the translated prefix and nothing on the form is changed.
                if (node.Attributes.GetNamedItem("Code").Value == "-1")
                {
                    MessageBox.Show(
                        this.PerformTranslate("COM_ERROR_ICECAT", TranslationType.ModuleTranslation, 0) + node.Attributes.GetNamedItem("ErrorMessage").Value, 
                        "ValvaVan", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error
                     );

                    return;
                }
                
                node = objDocumentoIcecat.SelectSingleNode("/ICECAT-interface/Product/ProductDescription");
                string strProductDescription = node.Attributes.GetNamedItem("LongDesc").Value;

                node = objDocumentoIcecat.SelectSingleNode("/ICECAT-interface/Product/SummaryDescription");
                // OuterXml keeps the SummaryDescription element's own tags, so the
                // short-description editor receives the whole element, not just its text.
                string strSumarryDescription = node.OuterXml;

                node = objDocumentoIcecat.SelectSingleNode("/ICECAT-interface/Product");
                string strTitle = node.Attributes.GetNamedItem("Title").Value;

                this.htmDescripcion.InnerHtml = strProductDescription;
                this.htmDescripcionCorta.InnerHtml = strSumarryDescription;
                this.txtNombreProducto.Text = strTitle;
                
                node = objDocumentoIcecat.SelectSingleNode("/ICECAT-interface/Product");
                string strHighPic = node.Attributes.GetNamedItem("HighPic").Value;

                // PictureBox.Load fetches the HighPic URL synchronously, so the UI blocks until
                // the picture arrives.
                this.pcbImagenReal.Load(strHighPic);
                pcbImagen.BackgroundImage = pcbImagenReal.Image;

                this.pcbImagenRealSize.Height = pcbImagenReal.Image.Height;
                this.pcbImagenRealSize.Width = pcbImagenReal.Image.Width;
                this.pcbImagenRealSize.BackgroundImage = pcbImagenReal.Image;
            }
            catch (Exception ex)
            {
                MessageBox.Show("La conexión con el servidor ICECAT ha producido un error" + Environment.NewLine + Environment.NewLine + "Error: " + ex.ToString(), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds a query string with ';' separators. Example: part number "ABC", empty EAN,
        /// manufacturer "HP", language index 7 gives
        /// prod_id=ABC;vendor=HP;lang=es;output=productxml. When an EAN is present, vendor is left
        /// out, and both prod_id and ean_upc can appear together.
        /// </summary>
        public string DownloadIcecatFile()
        {
            string RequestUrl = "https://data.Icecat.biz/xml_s3/xml_server3.cgi?";

            if (this.txtIdProducto.Text != "")
            {
                RequestUrl += "prod_id=" + this.txtIdProducto.Text + ";";
            }

            if (this.txtEan.Text != "")
            {
                RequestUrl += "ean_upc=" + this.txtEan.Text + ";";
            }

            // The manufacturer is sent only when no EAN is given, and then it is sent even if it
            // is empty.
            if (this.txtEan.Text == "")
            {
                RequestUrl += "vendor=" + this.cmbFabricante.Text + ";";
            }

            string strLang = ""; 

            // Maps the combo index to the service language code in the same order as the
            // cmbCodigos items. Index -1 (nothing selected) or any index above 37 falls to default
            // and requests "es".
            switch (this.cmbCodigos.SelectedIndex)
            {
                case 0:
                    strLang = "int";
                    break;
                case 1:
                    strLang = "en";
                    break;
                case 2:
                    strLang = "us";
                    break;
                case 3:
                    strLang = "nl";
                    break;
                case 4:
                    strLang = "fr";
                    break;
                case 5:
                    strLang = "de";
                    break;
                case 6:
                    strLang = "it";
                    break;
                case 7:
                    strLang = "es";
                    break;
                case 8:
                    strLang = "dk";
                    break;
                case 9:
                    strLang = "ru";
                    break;
                case 10:
                    strLang = "pt";
                    break;
                case 11:
                    strLang = "zh";
                    break;
                case 12:
                    strLang = "se";
                    break;
                case 13:
                    strLang = "pl";
                    break;
                case 14:
                    strLang = "cz";
                    break;
                case 15:
                    strLang = "hu";
                    break;
                case 16:
                    strLang = "fi";
                    break;
                case 17:
                    strLang = "no";
                    break;
                case 18:
                    strLang = "tr";
                    break;
                case 19:
                    strLang = "bg";
                    break;
                case 20:
                    strLang = "ka";
                    break;
                case 21:
                    strLang = "ro";
                    break;
                case 22:
                    strLang = "sr";
                    break;
                case 23:
                    strLang = "ja";
                    break;
                case 24:
                    strLang = "uk";
                    break;
                case 25:
                    strLang = "ca";
                    break;
                case 26:
                    strLang = "hr";
                    break;
                case 27:
                    strLang = "ar";
                    break;
                case 28:
                    strLang = "vi";
                    break;
                case 29:
                    strLang = "he";
                    break;
                case 30:
                    strLang = "zh_tw";
                    break;
                case 31:
                    strLang = "br";
                    break;
                case 32:
                    strLang = "ko";
                    break;
                case 33:
                    strLang = "en_sg";
                    break;
                case 34:
                    strLang = "en_in";
                    break;
                case 35:
                    strLang = "lt";
                    break;
                case 36:
                    strLang = "lv";
                    break;
                case 37:
                    strLang = "de_ch";
                    break;
                default:
                    strLang = "es";
                    break;
            }

            RequestUrl += "lang=" + strLang + ";output=productxml";

            string strUsuario = this.txtUsuario.Text;
            string strPassword = this.txtPassword.Text;

            WebClient wc = new WebClient();
            var cache = new CredentialCache();
            // Basic credentials are registered for the exact request URL, so WebClient sends them
            // only for that address.
            cache.Add(new Uri(RequestUrl), "Basic", new NetworkCredential(strUsuario, strPassword));
            wc.Credentials = cache;
            wc.Encoding = Encoding.UTF8;

            string strXml;
            // DownloadString throws on HTTP or network failure; the caller's catch reports it.
            strXml = wc.DownloadString(RequestUrl);

            return strXml;
        }

        /// <summary>
        /// Runs however the form closes, including cancel, so the last typed user name, password
        /// and language always overwrite the saved ones that Load restores next time.
        /// </summary>
        private void frmModalImportarIcecat_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.strNombreUsuarioIcecat = this.txtUsuario.Text;
            Properties.Settings.Default.strPasswordUsuarioIcecat = txtPassword.Text;
            Properties.Settings.Default.intIndiceLenguajeIcecat = this.cmbCodigos.SelectedIndex;
            Properties.Settings.Default.Save();
        }
    }
}
