namespace ValvaVan.View.Herramientas
{
    partial class frmEditarPlantilla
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
            this.htmlEditor = new MSDN.Html.Editor.HtmlEditorControl();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // htmlEditor
            // 
            this.htmlEditor.HeadContent = null;
            this.htmlEditor.InnerText = null;
            this.htmlEditor.Location = new System.Drawing.Point(98, 2);
            this.htmlEditor.Name = "htmlEditor";
            this.htmlEditor.Size = new System.Drawing.Size(800, 508);
            this.htmlEditor.TabIndex = 0;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(12, 12);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(75, 23);
            this.btnGuardar.TabIndex = 1;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmEditarPlantilla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 516);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.htmlEditor);
            this.Name = "frmEditarPlantilla";
            this.Text = "frmEditarPlantilla";
            this.ResumeLayout(false);

        }
        #endregion
        private MSDN.Html.Editor.HtmlEditorControl htmlEditor;
        private System.Windows.Forms.Button btnGuardar;
    }
}
