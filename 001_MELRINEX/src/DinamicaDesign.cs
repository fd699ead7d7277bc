/*
 * Designer half of the Dinamica form. It lays out a black read-only display box with red text
 * inside a grey panel, a track bar from 0 to 5 that sets the polling interval, and two info boxes.
 * It also adds a timer, enabled at 500 ms and wired to Timer_Visualitzacio_Tick. Dispose releases
 * the components container, which owns that timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;

using System.Threading;

namespace MELRINEX
{
    public partial class Dinamica : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox_Display;
        private System.Windows.Forms.TrackBar trackBar_Mostres;
        private System.Windows.Forms.GroupBox groupBox_Mostres;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer_Visualitzacio;
        private System.Windows.Forms.TextBox textBoxFilename;
        private System.Windows.Forms.TextBox textBoxID;

       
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
            this.components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELRINEX.Dinamica));
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_Display = new System.Windows.Forms.TextBox();
            this.trackBar_Mostres = new System.Windows.Forms.TrackBar();
            this.groupBox_Mostres = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.timer_Visualitzacio = new System.Windows.Forms.Timer(this.components);
            this.textBoxFilename = new System.Windows.Forms.TextBox();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Mostres)).BeginInit();
            this.groupBox_Mostres.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.textBox_Display);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.textBox_Display.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.textBox_Display, "textBox_Display");
            this.textBox_Display.ForeColor = System.Drawing.Color.Red;
            this.textBox_Display.Name = "textBox_Display";
            this.textBox_Display.ReadOnly = true;
            this.textBox_Display.TabStop = false;
            this.trackBar_Mostres.LargeChange = 1;
            resources.ApplyResources(this.trackBar_Mostres, "trackBar_Mostres");
            this.trackBar_Mostres.Maximum = 5;
            this.trackBar_Mostres.Name = "trackBar_Mostres";
            this.groupBox_Mostres.Controls.Add(this.label3);
            this.groupBox_Mostres.Controls.Add(this.label2);
            this.groupBox_Mostres.Controls.Add(this.trackBar_Mostres);
            resources.ApplyResources(this.groupBox_Mostres, "groupBox_Mostres");
            this.groupBox_Mostres.Name = "groupBox_Mostres";
            this.groupBox_Mostres.TabStop = false;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.timer_Visualitzacio.Enabled = true;
            this.timer_Visualitzacio.Interval = 500;
            this.timer_Visualitzacio.Tick += new System.EventHandler(this.Timer_Visualitzacio_Tick);
            resources.ApplyResources(this.textBoxFilename, "textBoxFilename");
            this.textBoxFilename.Name = "textBoxFilename";
            resources.ApplyResources(this.textBoxID, "textBoxID");
            this.textBoxID.Name = "textBoxID";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxFilename);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.groupBox_Mostres);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Dinamica";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dinamica_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Mostres)).EndInit();
            this.groupBox_Mostres.ResumeLayout(false);
            this.groupBox_Mostres.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
