/*
 * A borderless black form shown at 70% opacity with double buffering. Its load handler is empty,
 * so all its behaviour comes from FormBase.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Velvavan;

namespace ValvaVan.View
{
    public class frmBlack : FormBase
    {
        private System.ComponentModel.IContainer components;

        public frmBlack()
            :
            base()
        {
            // Runs after FormBase's InitializeComponent, so its name, text, colour and border
            // replace the base values.
            InitializeComponent();
            this.DoubleBuffered = true;
        }


        private void frmBlack_Load(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmBlack";
            this.Opacity = 0.7D;
            this.Text = "frmBlack";
            this.Load += new System.EventHandler(this.frmBlack_Load);
            this.ResumeLayout(false);
        }
    }
}
