namespace ValvaVan.View.Herramientas
{
    partial class frmListaPlantillas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstPlantillas = new System.Windows.Forms.ListBox();
            this.webPlantilla = new System.Windows.Forms.WebBrowser();
            this.btnEditar = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnDuplicar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstPlantillas
            // 
            this.lstPlantillas.FormattingEnabled = true;
            this.lstPlantillas.Location = new System.Drawing.Point(8, 61);
            this.lstPlantillas.Name = "lstPlantillas";
            this.lstPlantillas.Size = new System.Drawing.Size(159, 446);
            this.lstPlantillas.TabIndex = 1;
            this.lstPlantillas.SelectedIndexChanged += new System.EventHandler(this.lstPlantillas_SelectedIndexChanged);
            // 
            // webPlantilla
            // 
            this.webPlantilla.Location = new System.Drawing.Point(173, 61);
            this.webPlantilla.MinimumSize = new System.Drawing.Size(20, 20);
            this.webPlantilla.Name = "webPlantilla";
            this.webPlantilla.Size = new System.Drawing.Size(826, 446);
            this.webPlantilla.TabIndex = 2;
            this.webPlantilla.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // btnEditar
            // 
            this.btnEditar.Location = new System.Drawing.Point(12, 12);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(75, 23);
            this.btnEditar.TabIndex = 3;
            this.btnEditar.Text = "Editar";
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(93, 12);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(75, 23);
            this.btnEliminar.TabIndex = 4;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Location = new System.Drawing.Point(174, 12);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(75, 23);
            this.btnDuplicar.TabIndex = 5;
            this.btnDuplicar.Text = "Duplicar";
            this.btnDuplicar.UseVisualStyleBackColor = true;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // frmListaPlantillas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 516);
            this.Controls.Add(this.btnDuplicar);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnEditar);
            this.Controls.Add(this.webPlantilla);
            this.Controls.Add(this.lstPlantillas);
            this.Name = "frmListaPlantillas";
            this.Text = "PRINCIPAL_PLANTILLAS";
            this.Load += new System.EventHandler(this.frmListaPlantillas_Load);
            this.Shown += new System.EventHandler(this.frmListaPlantillas_Shown);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.ListBox lstPlantillas;
        private System.Windows.Forms.WebBrowser webPlantilla;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnDuplicar;
    }
}
