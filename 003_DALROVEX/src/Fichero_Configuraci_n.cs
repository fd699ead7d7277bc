/*
 * Creates the form's maximized layout: a split container with the read-only RichTextBox in one
 * panel and two buttons in the other, wiring the Click, PrintPage, Shown and FormClosing handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace DALROVEX
{
    public partial class Fichero_Configuración : Form
    {

        private System.ComponentModel.IContainer components = null;

        private SplitContainer splitContainer1;
        private RichTextBox RTB;
        private Button button1;
        private PrintDocument printDocument1;
        private Button Guardar;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fichero_Configuración));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.RTB = new System.Windows.Forms.RichTextBox();
            this.Guardar = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.RTB);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.MediumBlue;
            this.splitContainer1.Panel2.Controls.Add(this.Guardar);
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            // 
            // RTB
            // 
            resources.ApplyResources(this.RTB, "RTB");
            this.RTB.BackColor = System.Drawing.Color.White;
            this.RTB.Name = "RTB";
            this.RTB.ReadOnly = true;
            // 
            // Guardar
            // 
            resources.ApplyResources(this.Guardar, "Guardar");
            this.Guardar.BackColor = System.Drawing.SystemColors.Control;
            this.Guardar.Name = "Guardar";
            this.Guardar.UseVisualStyleBackColor = false;
            this.Guardar.Click += new System.EventHandler(this.Guardar_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // Fichero_Configuración
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Fichero_Configuración";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fichero_Configuración_FormClosing);
            this.Shown += new System.EventHandler(this.Fichero_Configuración_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
