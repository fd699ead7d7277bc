/*
 * Designer half of the IP dialog: a label, the address text box and an OK button wired to
 * Button_OK_Click. With no control box, OK is the dialog's on-screen way to close.
 */
using System;
using System.Windows.Forms;

namespace MELRINEX
{
    public partial class IP : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Button Button_OK;

         private System.ComponentModel.IContainer components = null;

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
             System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELRINEX.IP));
             this.label1 = new System.Windows.Forms.Label();
             this.textBoxIP = new System.Windows.Forms.TextBox();
             this.Button_OK = new System.Windows.Forms.Button();
             this.SuspendLayout();
             resources.ApplyResources(this.label1, "label1");
             this.label1.Name = "label1";
             resources.ApplyResources(this.textBoxIP, "textBoxIP");
             this.textBoxIP.Name = "textBoxIP";
             resources.ApplyResources(this.Button_OK, "Button_OK");
             this.Button_OK.Name = "Button_OK";
             this.Button_OK.UseVisualStyleBackColor = true;
             this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
             resources.ApplyResources(this, "$this");
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.ControlBox = false;
             this.Controls.Add(this.Button_OK);
             this.Controls.Add(this.textBoxIP);
             this.Controls.Add(this.label1);
             this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
             this.Name = "IP";
             this.ResumeLayout(false);
             this.PerformLayout();

         }

     }
}
