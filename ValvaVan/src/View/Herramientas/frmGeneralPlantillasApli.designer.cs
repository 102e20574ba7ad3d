using System;
using System.Windows.Forms;

namespace ValvaVan.View.Herramientas
{
    partial class frmGeneralPlantillasApli
    {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralPlantillasApli));
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.btnEditarPlantilla = new System.Windows.Forms.ToolStripLabel();
            this.btnCrearPlantilla = new System.Windows.Forms.ToolStripLabel();
            this.btnRecargar = new System.Windows.Forms.ToolStripLabel();
            this.btnEliminarPlantilla = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.lstPlantillas = new System.Windows.Forms.ListBox();
            this.webPlantilla = new System.Windows.Forms.WebBrowser();
            this.tspMenu.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            this.tlpPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEditarPlantilla,
            this.btnCrearPlantilla,
            this.btnRecargar,
            this.btnEliminarPlantilla});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(1003, 26);
            this.tspMenu.TabIndex = 14;
            this.tspMenu.Text = "toolStrip1";
            // 
            // btnEditarPlantilla
            // 
            this.btnEditarPlantilla.Image = ((System.Drawing.Image)(resources.GetObject("btnEditarPlantilla.Image")));
            this.btnEditarPlantilla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditarPlantilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditarPlantilla.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnEditarPlantilla.Name = "btnEditarPlantilla";
            this.btnEditarPlantilla.Size = new System.Drawing.Size(153, 16);
            this.btnEditarPlantilla.Text = "HER_EDITAR_PLANTILLA";
            this.btnEditarPlantilla.Click += new System.EventHandler(this.btnEditarPlantilla_Click);
            this.btnEditarPlantilla.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnEditarPlantilla.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnCrearPlantilla
            // 
            this.btnCrearPlantilla.Image = ((System.Drawing.Image)(resources.GetObject("btnCrearPlantilla.Image")));
            this.btnCrearPlantilla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCrearPlantilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCrearPlantilla.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnCrearPlantilla.Name = "btnCrearPlantilla";
            this.btnCrearPlantilla.Size = new System.Drawing.Size(151, 16);
            this.btnCrearPlantilla.Text = "HER_CREAR_PLANTILLA";
            this.btnCrearPlantilla.Click += new System.EventHandler(this.btnDuplicarPlantilla_Click);
            this.btnCrearPlantilla.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnCrearPlantilla.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnRecargar
            // 
            this.btnRecargar.Image = ((System.Drawing.Image)(resources.GetObject("btnRecargar.Image")));
            this.btnRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnRecargar.Name = "btnRecargar";
            this.btnRecargar.Size = new System.Drawing.Size(109, 16);
            this.btnRecargar.Text = "HER_RECARGAR";
            this.btnRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.btnRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnEliminarPlantilla
            // 
            this.btnEliminarPlantilla.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminarPlantilla.Image")));
            this.btnEliminarPlantilla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminarPlantilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEliminarPlantilla.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnEliminarPlantilla.Name = "btnEliminarPlantilla";
            this.btnEliminarPlantilla.Size = new System.Drawing.Size(168, 16);
            this.btnEliminarPlantilla.Text = "HER_ELIMINAR_PLANTILLA";
            this.btnEliminarPlantilla.Click += new System.EventHandler(this.btnEliminarPlantilla_Click);
            this.btnEliminarPlantilla.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnEliminarPlantilla.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(1003, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.tlpPrincipal);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1003, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77F));
            this.tlpPrincipal.Controls.Add(this.lstPlantillas, 0, 0);
            this.tlpPrincipal.Controls.Add(this.webPlantilla, 1, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 52);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 1;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1003, 489);
            this.tlpPrincipal.TabIndex = 17;
            // 
            // lstPlantillas
            // 
            this.lstPlantillas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstPlantillas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstPlantillas.FormattingEnabled = true;
            this.lstPlantillas.Location = new System.Drawing.Point(3, 3);
            this.lstPlantillas.Name = "lstPlantillas";
            this.lstPlantillas.Size = new System.Drawing.Size(224, 483);
            this.lstPlantillas.TabIndex = 15;
            this.lstPlantillas.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstPlantillas_DrawItem);
            this.lstPlantillas.SelectedIndexChanged += new System.EventHandler(this.lstPlantillas_SelectedIndexChanged);
            // 
            // webPlantilla
            // 
            this.webPlantilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webPlantilla.Location = new System.Drawing.Point(233, 3);
            this.webPlantilla.MinimumSize = new System.Drawing.Size(20, 20);
            this.webPlantilla.Name = "webPlantilla";
            this.webPlantilla.Size = new System.Drawing.Size(767, 483);
            this.webPlantilla.TabIndex = 16;
            this.webPlantilla.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // frmGeneralPlantillasApli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1023, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralPlantillasApli";
            this.Text = "HER_PLANTILLAS";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralFacturas_Resize);
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tlpPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private ToolStrip tspMenu;
        private ToolStripLabel btnEditarPlantilla;
        private ToolStripLabel btnCrearPlantilla;
        private ToolStripLabel btnRecargar;
        private ToolStripLabel btnEliminarPlantilla;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrincipal;
        private TableLayoutPanel tlpPrincipal;
        private ListBox lstPlantillas;
        private WebBrowser webPlantilla;
    }
}
