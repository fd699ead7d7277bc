using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;

namespace MICRAE100
{
    partial class Setpoints
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setpoints));
            this.tabControl_setpoints = new System.Windows.Forms.TabControl();
            this.tabPage_SP1 = new System.Windows.Forms.TabPage();
            this.maskedTextBoxSP1 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP1 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_RETHISSP1 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_HISTSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP1OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP1ON = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage_SP2 = new System.Windows.Forms.TabPage();
            this.maskedTextBoxSP2 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP2 = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_RETHISSP2 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_HISTSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP2 = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP2 = new System.Windows.Forms.RadioButton();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP2OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP2ON = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage_SP3 = new System.Windows.Forms.TabPage();
            this.maskedTextBoxSP3 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP3 = new System.Windows.Forms.RadioButton();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_RETHISSP3 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_HISTSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP3 = new System.Windows.Forms.RadioButton();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP3 = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP3OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP3ON = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage_SP4 = new System.Windows.Forms.TabPage();
            this.maskedTextBoxSP4 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP4 = new System.Windows.Forms.RadioButton();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_RETHISSP4 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_HISTSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP4 = new System.Windows.Forms.RadioButton();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP4 = new System.Windows.Forms.RadioButton();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP4OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP4ON = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.button_Envia_Setpoints = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button_Guarda_setp = new System.Windows.Forms.Button();
            this.tabControl_setpoints.SuspendLayout();
            this.tabPage_SP1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_SP2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPage_SP3.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabPage_SP4.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_setpoints
            // 
            this.tabControl_setpoints.AccessibleDescription = null;
            this.tabControl_setpoints.AccessibleName = null;
            resources.ApplyResources(this.tabControl_setpoints, "tabControl_setpoints");
            this.tabControl_setpoints.BackgroundImage = null;
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP1);
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP2);
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP3);
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP4);
            this.tabControl_setpoints.Name = "tabControl_setpoints";
            this.tabControl_setpoints.SelectedIndex = 0;
            // 
            // tabPage_SP1
            // 
            this.tabPage_SP1.AccessibleDescription = null;
            this.tabPage_SP1.AccessibleName = null;
            resources.ApplyResources(this.tabPage_SP1, "tabPage_SP1");
            this.tabPage_SP1.BackgroundImage = null;
            this.tabPage_SP1.Controls.Add(this.maskedTextBoxSP1);
            this.tabPage_SP1.Controls.Add(this.groupBox5);
            this.tabPage_SP1.Controls.Add(this.groupBox4);
            this.tabPage_SP1.Controls.Add(this.groupBox3);
            this.tabPage_SP1.Controls.Add(this.groupBox1);
            this.tabPage_SP1.Controls.Add(this.label1);
            this.tabPage_SP1.Name = "tabPage_SP1";
            this.tabPage_SP1.UseVisualStyleBackColor = true;
            // 
            // maskedTextBoxSP1
            // 
            this.maskedTextBoxSP1.AccessibleDescription = null;
            this.maskedTextBoxSP1.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBoxSP1, "maskedTextBoxSP1");
            this.maskedTextBoxSP1.BackgroundImage = null;
            this.maskedTextBoxSP1.Name = "maskedTextBoxSP1";
            // 
            // groupBox5
            // 
            this.groupBox5.AccessibleDescription = null;
            this.groupBox5.AccessibleName = null;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.BackgroundImage = null;
            this.groupBox5.Controls.Add(this.radioButton_NaranjaSP1);
            this.groupBox5.Controls.Add(this.radioButton_VerdeSP1);
            this.groupBox5.Controls.Add(this.radioButton_RojoSP1);
            this.groupBox5.Controls.Add(this.radioButton_NCSP1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // radioButton_NaranjaSP1
            // 
            this.radioButton_NaranjaSP1.AccessibleDescription = null;
            this.radioButton_NaranjaSP1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_NaranjaSP1, "radioButton_NaranjaSP1");
            this.radioButton_NaranjaSP1.BackgroundImage = null;
            this.radioButton_NaranjaSP1.Font = null;
            this.radioButton_NaranjaSP1.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP1.Name = "radioButton_NaranjaSP1";
            this.radioButton_NaranjaSP1.TabStop = true;
            this.radioButton_NaranjaSP1.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP1.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP1_CheckedChanged);
            // 
            // radioButton_VerdeSP1
            // 
            this.radioButton_VerdeSP1.AccessibleDescription = null;
            this.radioButton_VerdeSP1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_VerdeSP1, "radioButton_VerdeSP1");
            this.radioButton_VerdeSP1.BackgroundImage = null;
            this.radioButton_VerdeSP1.Font = null;
            this.radioButton_VerdeSP1.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP1.Name = "radioButton_VerdeSP1";
            this.radioButton_VerdeSP1.TabStop = true;
            this.radioButton_VerdeSP1.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP1.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP1_CheckedChanged);
            // 
            // radioButton_RojoSP1
            // 
            this.radioButton_RojoSP1.AccessibleDescription = null;
            this.radioButton_RojoSP1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_RojoSP1, "radioButton_RojoSP1");
            this.radioButton_RojoSP1.BackgroundImage = null;
            this.radioButton_RojoSP1.Font = null;
            this.radioButton_RojoSP1.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP1.Name = "radioButton_RojoSP1";
            this.radioButton_RojoSP1.TabStop = true;
            this.radioButton_RojoSP1.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP1.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP1_CheckedChanged);
            // 
            // radioButton_NCSP1
            // 
            this.radioButton_NCSP1.AccessibleDescription = null;
            this.radioButton_NCSP1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_NCSP1, "radioButton_NCSP1");
            this.radioButton_NCSP1.BackgroundImage = null;
            this.radioButton_NCSP1.Font = null;
            this.radioButton_NCSP1.Name = "radioButton_NCSP1";
            this.radioButton_NCSP1.TabStop = true;
            this.radioButton_NCSP1.UseVisualStyleBackColor = true;
            this.radioButton_NCSP1.CheckedChanged += new System.EventHandler(this.radioButton_NCSP1_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.AccessibleDescription = null;
            this.groupBox4.AccessibleName = null;
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.BackgroundImage = null;
            this.groupBox4.Controls.Add(this.maskedTextBox_RETHISSP1);
            this.groupBox4.Controls.Add(this.radioButton_HISTSP1);
            this.groupBox4.Controls.Add(this.radioButton_RETSP1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // maskedTextBox_RETHISSP1
            // 
            this.maskedTextBox_RETHISSP1.AccessibleDescription = null;
            this.maskedTextBox_RETHISSP1.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_RETHISSP1, "maskedTextBox_RETHISSP1");
            this.maskedTextBox_RETHISSP1.BackgroundImage = null;
            this.maskedTextBox_RETHISSP1.Font = null;
            this.maskedTextBox_RETHISSP1.Name = "maskedTextBox_RETHISSP1";
            // 
            // radioButton_HISTSP1
            // 
            this.radioButton_HISTSP1.AccessibleDescription = null;
            this.radioButton_HISTSP1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HISTSP1, "radioButton_HISTSP1");
            this.radioButton_HISTSP1.BackgroundImage = null;
            this.radioButton_HISTSP1.Name = "radioButton_HISTSP1";
            this.radioButton_HISTSP1.TabStop = true;
            this.radioButton_HISTSP1.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP1.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP1_CheckedChanged);
            // 
            // radioButton_RETSP1
            // 
            this.radioButton_RETSP1.AccessibleDescription = null;
            this.radioButton_RETSP1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_RETSP1, "radioButton_RETSP1");
            this.radioButton_RETSP1.BackgroundImage = null;
            this.radioButton_RETSP1.Name = "radioButton_RETSP1";
            this.radioButton_RETSP1.TabStop = true;
            this.radioButton_RETSP1.UseVisualStyleBackColor = true;
            this.radioButton_RETSP1.CheckedChanged += new System.EventHandler(this.radioButton_RETSP1_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.radioButton_LOSP1);
            this.groupBox3.Controls.Add(this.radioButton_HISP1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButton_LOSP1
            // 
            this.radioButton_LOSP1.AccessibleDescription = null;
            this.radioButton_LOSP1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_LOSP1, "radioButton_LOSP1");
            this.radioButton_LOSP1.BackgroundImage = null;
            this.radioButton_LOSP1.Name = "radioButton_LOSP1";
            this.radioButton_LOSP1.TabStop = true;
            this.radioButton_LOSP1.UseVisualStyleBackColor = true;
            this.radioButton_LOSP1.CheckedChanged += new System.EventHandler(this.radioButton_LOSP1_CheckedChanged);
            // 
            // radioButton_HISP1
            // 
            this.radioButton_HISP1.AccessibleDescription = null;
            this.radioButton_HISP1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HISP1, "radioButton_HISP1");
            this.radioButton_HISP1.BackgroundImage = null;
            this.radioButton_HISP1.Name = "radioButton_HISP1";
            this.radioButton_HISP1.TabStop = true;
            this.radioButton_HISP1.UseVisualStyleBackColor = true;
            this.radioButton_HISP1.CheckedChanged += new System.EventHandler(this.radioButton_HISP1_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.radioButton_SP1OFF);
            this.groupBox1.Controls.Add(this.radioButton_SP1ON);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioButton_SP1OFF
            // 
            this.radioButton_SP1OFF.AccessibleDescription = null;
            this.radioButton_SP1OFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_SP1OFF, "radioButton_SP1OFF");
            this.radioButton_SP1OFF.BackgroundImage = null;
            this.radioButton_SP1OFF.Name = "radioButton_SP1OFF";
            this.radioButton_SP1OFF.TabStop = true;
            this.radioButton_SP1OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP1OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP1OFF_CheckedChanged);
            // 
            // radioButton_SP1ON
            // 
            this.radioButton_SP1ON.AccessibleDescription = null;
            this.radioButton_SP1ON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_SP1ON, "radioButton_SP1ON");
            this.radioButton_SP1ON.BackgroundImage = null;
            this.radioButton_SP1ON.Name = "radioButton_SP1ON";
            this.radioButton_SP1ON.TabStop = true;
            this.radioButton_SP1ON.UseVisualStyleBackColor = true;
            this.radioButton_SP1ON.CheckedChanged += new System.EventHandler(this.radioButton_SP1ON_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tabPage_SP2
            // 
            this.tabPage_SP2.AccessibleDescription = null;
            this.tabPage_SP2.AccessibleName = null;
            resources.ApplyResources(this.tabPage_SP2, "tabPage_SP2");
            this.tabPage_SP2.BackgroundImage = null;
            this.tabPage_SP2.Controls.Add(this.maskedTextBoxSP2);
            this.tabPage_SP2.Controls.Add(this.groupBox11);
            this.tabPage_SP2.Controls.Add(this.groupBox12);
            this.tabPage_SP2.Controls.Add(this.groupBox13);
            this.tabPage_SP2.Controls.Add(this.groupBox15);
            this.tabPage_SP2.Controls.Add(this.label3);
            this.tabPage_SP2.Font = null;
            this.tabPage_SP2.Name = "tabPage_SP2";
            this.tabPage_SP2.UseVisualStyleBackColor = true;
            // 
            // maskedTextBoxSP2
            // 
            this.maskedTextBoxSP2.AccessibleDescription = null;
            this.maskedTextBoxSP2.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBoxSP2, "maskedTextBoxSP2");
            this.maskedTextBoxSP2.BackgroundImage = null;
            this.maskedTextBoxSP2.Font = null;
            this.maskedTextBoxSP2.Name = "maskedTextBoxSP2";
            // 
            // groupBox11
            // 
            this.groupBox11.AccessibleDescription = null;
            this.groupBox11.AccessibleName = null;
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.BackgroundImage = null;
            this.groupBox11.Controls.Add(this.radioButton_NaranjaSP2);
            this.groupBox11.Controls.Add(this.radioButton_VerdeSP2);
            this.groupBox11.Controls.Add(this.radioButton_RojoSP2);
            this.groupBox11.Controls.Add(this.radioButton_NCSP2);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // radioButton_NaranjaSP2
            // 
            this.radioButton_NaranjaSP2.AccessibleDescription = null;
            this.radioButton_NaranjaSP2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_NaranjaSP2, "radioButton_NaranjaSP2");
            this.radioButton_NaranjaSP2.BackgroundImage = null;
            this.radioButton_NaranjaSP2.Font = null;
            this.radioButton_NaranjaSP2.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP2.Name = "radioButton_NaranjaSP2";
            this.radioButton_NaranjaSP2.TabStop = true;
            this.radioButton_NaranjaSP2.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP2.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP2_CheckedChanged);
            // 
            // radioButton_VerdeSP2
            // 
            this.radioButton_VerdeSP2.AccessibleDescription = null;
            this.radioButton_VerdeSP2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_VerdeSP2, "radioButton_VerdeSP2");
            this.radioButton_VerdeSP2.BackgroundImage = null;
            this.radioButton_VerdeSP2.Font = null;
            this.radioButton_VerdeSP2.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP2.Name = "radioButton_VerdeSP2";
            this.radioButton_VerdeSP2.TabStop = true;
            this.radioButton_VerdeSP2.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP2.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP2_CheckedChanged);
            // 
            // radioButton_RojoSP2
            // 
            this.radioButton_RojoSP2.AccessibleDescription = null;
            this.radioButton_RojoSP2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_RojoSP2, "radioButton_RojoSP2");
            this.radioButton_RojoSP2.BackgroundImage = null;
            this.radioButton_RojoSP2.Font = null;
            this.radioButton_RojoSP2.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP2.Name = "radioButton_RojoSP2";
            this.radioButton_RojoSP2.TabStop = true;
            this.radioButton_RojoSP2.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP2.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP2_CheckedChanged);
            // 
            // radioButton_NCSP2
            // 
            this.radioButton_NCSP2.AccessibleDescription = null;
            this.radioButton_NCSP2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_NCSP2, "radioButton_NCSP2");
            this.radioButton_NCSP2.BackgroundImage = null;
            this.radioButton_NCSP2.Font = null;
            this.radioButton_NCSP2.Name = "radioButton_NCSP2";
            this.radioButton_NCSP2.TabStop = true;
            this.radioButton_NCSP2.UseVisualStyleBackColor = true;
            this.radioButton_NCSP2.CheckedChanged += new System.EventHandler(this.radioButton_NCSP2_CheckedChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.AccessibleDescription = null;
            this.groupBox12.AccessibleName = null;
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.BackgroundImage = null;
            this.groupBox12.Controls.Add(this.maskedTextBox_RETHISSP2);
            this.groupBox12.Controls.Add(this.radioButton_HISTSP2);
            this.groupBox12.Controls.Add(this.radioButton_RETSP2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // maskedTextBox_RETHISSP2
            // 
            this.maskedTextBox_RETHISSP2.AccessibleDescription = null;
            this.maskedTextBox_RETHISSP2.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_RETHISSP2, "maskedTextBox_RETHISSP2");
            this.maskedTextBox_RETHISSP2.BackgroundImage = null;
            this.maskedTextBox_RETHISSP2.Font = null;
            this.maskedTextBox_RETHISSP2.Name = "maskedTextBox_RETHISSP2";
            // 
            // radioButton_HISTSP2
            // 
            this.radioButton_HISTSP2.AccessibleDescription = null;
            this.radioButton_HISTSP2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HISTSP2, "radioButton_HISTSP2");
            this.radioButton_HISTSP2.BackgroundImage = null;
            this.radioButton_HISTSP2.Name = "radioButton_HISTSP2";
            this.radioButton_HISTSP2.TabStop = true;
            this.radioButton_HISTSP2.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP2.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP2_CheckedChanged);
            // 
            // radioButton_RETSP2
            // 
            this.radioButton_RETSP2.AccessibleDescription = null;
            this.radioButton_RETSP2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_RETSP2, "radioButton_RETSP2");
            this.radioButton_RETSP2.BackgroundImage = null;
            this.radioButton_RETSP2.Name = "radioButton_RETSP2";
            this.radioButton_RETSP2.TabStop = true;
            this.radioButton_RETSP2.UseVisualStyleBackColor = true;
            this.radioButton_RETSP2.CheckedChanged += new System.EventHandler(this.radioButton_RETSP2_CheckedChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.AccessibleDescription = null;
            this.groupBox13.AccessibleName = null;
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.BackgroundImage = null;
            this.groupBox13.Controls.Add(this.radioButton_LOSP2);
            this.groupBox13.Controls.Add(this.radioButton_HISP2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // radioButton_LOSP2
            // 
            this.radioButton_LOSP2.AccessibleDescription = null;
            this.radioButton_LOSP2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_LOSP2, "radioButton_LOSP2");
            this.radioButton_LOSP2.BackgroundImage = null;
            this.radioButton_LOSP2.Name = "radioButton_LOSP2";
            this.radioButton_LOSP2.TabStop = true;
            this.radioButton_LOSP2.UseVisualStyleBackColor = true;
            this.radioButton_LOSP2.CheckedChanged += new System.EventHandler(this.radioButton_LOSP2_CheckedChanged);
            // 
            // radioButton_HISP2
            // 
            this.radioButton_HISP2.AccessibleDescription = null;
            this.radioButton_HISP2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HISP2, "radioButton_HISP2");
            this.radioButton_HISP2.BackgroundImage = null;
            this.radioButton_HISP2.Name = "radioButton_HISP2";
            this.radioButton_HISP2.TabStop = true;
            this.radioButton_HISP2.UseVisualStyleBackColor = true;
            this.radioButton_HISP2.CheckedChanged += new System.EventHandler(this.radioButton_HISP2_CheckedChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.AccessibleDescription = null;
            this.groupBox15.AccessibleName = null;
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.BackgroundImage = null;
            this.groupBox15.Controls.Add(this.radioButton_SP2OFF);
            this.groupBox15.Controls.Add(this.radioButton_SP2ON);
            this.groupBox15.Font = null;
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // radioButton_SP2OFF
            // 
            this.radioButton_SP2OFF.AccessibleDescription = null;
            this.radioButton_SP2OFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_SP2OFF, "radioButton_SP2OFF");
            this.radioButton_SP2OFF.BackgroundImage = null;
            this.radioButton_SP2OFF.Name = "radioButton_SP2OFF";
            this.radioButton_SP2OFF.TabStop = true;
            this.radioButton_SP2OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP2OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP2OFF_CheckedChanged);
            // 
            // radioButton_SP2ON
            // 
            this.radioButton_SP2ON.AccessibleDescription = null;
            this.radioButton_SP2ON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_SP2ON, "radioButton_SP2ON");
            this.radioButton_SP2ON.BackgroundImage = null;
            this.radioButton_SP2ON.Name = "radioButton_SP2ON";
            this.radioButton_SP2ON.TabStop = true;
            this.radioButton_SP2ON.UseVisualStyleBackColor = true;
            this.radioButton_SP2ON.CheckedChanged += new System.EventHandler(this.radioButton_SP2ON_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tabPage_SP3
            // 
            this.tabPage_SP3.AccessibleDescription = null;
            this.tabPage_SP3.AccessibleName = null;
            resources.ApplyResources(this.tabPage_SP3, "tabPage_SP3");
            this.tabPage_SP3.BackgroundImage = null;
            this.tabPage_SP3.Controls.Add(this.maskedTextBoxSP3);
            this.tabPage_SP3.Controls.Add(this.groupBox16);
            this.tabPage_SP3.Controls.Add(this.groupBox17);
            this.tabPage_SP3.Controls.Add(this.groupBox18);
            this.tabPage_SP3.Controls.Add(this.groupBox20);
            this.tabPage_SP3.Controls.Add(this.label4);
            this.tabPage_SP3.Font = null;
            this.tabPage_SP3.Name = "tabPage_SP3";
            this.tabPage_SP3.UseVisualStyleBackColor = true;
            // 
            // maskedTextBoxSP3
            // 
            this.maskedTextBoxSP3.AccessibleDescription = null;
            this.maskedTextBoxSP3.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBoxSP3, "maskedTextBoxSP3");
            this.maskedTextBoxSP3.BackgroundImage = null;
            this.maskedTextBoxSP3.Font = null;
            this.maskedTextBoxSP3.Name = "maskedTextBoxSP3";
            // 
            // groupBox16
            // 
            this.groupBox16.AccessibleDescription = null;
            this.groupBox16.AccessibleName = null;
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.BackgroundImage = null;
            this.groupBox16.Controls.Add(this.radioButton_NaranjaSP3);
            this.groupBox16.Controls.Add(this.radioButton_VerdeSP3);
            this.groupBox16.Controls.Add(this.radioButton_RojoSP3);
            this.groupBox16.Controls.Add(this.radioButton_NCSP3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // radioButton_NaranjaSP3
            // 
            this.radioButton_NaranjaSP3.AccessibleDescription = null;
            this.radioButton_NaranjaSP3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_NaranjaSP3, "radioButton_NaranjaSP3");
            this.radioButton_NaranjaSP3.BackgroundImage = null;
            this.radioButton_NaranjaSP3.Font = null;
            this.radioButton_NaranjaSP3.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP3.Name = "radioButton_NaranjaSP3";
            this.radioButton_NaranjaSP3.TabStop = true;
            this.radioButton_NaranjaSP3.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP3.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP3_CheckedChanged);
            // 
            // radioButton_VerdeSP3
            // 
            this.radioButton_VerdeSP3.AccessibleDescription = null;
            this.radioButton_VerdeSP3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_VerdeSP3, "radioButton_VerdeSP3");
            this.radioButton_VerdeSP3.BackgroundImage = null;
            this.radioButton_VerdeSP3.Font = null;
            this.radioButton_VerdeSP3.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP3.Name = "radioButton_VerdeSP3";
            this.radioButton_VerdeSP3.TabStop = true;
            this.radioButton_VerdeSP3.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP3.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP3_CheckedChanged);
            // 
            // radioButton_RojoSP3
            // 
            this.radioButton_RojoSP3.AccessibleDescription = null;
            this.radioButton_RojoSP3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_RojoSP3, "radioButton_RojoSP3");
            this.radioButton_RojoSP3.BackgroundImage = null;
            this.radioButton_RojoSP3.Font = null;
            this.radioButton_RojoSP3.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP3.Name = "radioButton_RojoSP3";
            this.radioButton_RojoSP3.TabStop = true;
            this.radioButton_RojoSP3.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP3.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP3_CheckedChanged);
            // 
            // radioButton_NCSP3
            // 
            this.radioButton_NCSP3.AccessibleDescription = null;
            this.radioButton_NCSP3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_NCSP3, "radioButton_NCSP3");
            this.radioButton_NCSP3.BackgroundImage = null;
            this.radioButton_NCSP3.Font = null;
            this.radioButton_NCSP3.Name = "radioButton_NCSP3";
            this.radioButton_NCSP3.TabStop = true;
            this.radioButton_NCSP3.UseVisualStyleBackColor = true;
            this.radioButton_NCSP3.CheckedChanged += new System.EventHandler(this.radioButton_NCSP3_CheckedChanged);
            // 
            // groupBox17
            // 
            this.groupBox17.AccessibleDescription = null;
            this.groupBox17.AccessibleName = null;
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.BackgroundImage = null;
            this.groupBox17.Controls.Add(this.maskedTextBox_RETHISSP3);
            this.groupBox17.Controls.Add(this.radioButton_HISTSP3);
            this.groupBox17.Controls.Add(this.radioButton_RETSP3);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // maskedTextBox_RETHISSP3
            // 
            this.maskedTextBox_RETHISSP3.AccessibleDescription = null;
            this.maskedTextBox_RETHISSP3.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_RETHISSP3, "maskedTextBox_RETHISSP3");
            this.maskedTextBox_RETHISSP3.BackgroundImage = null;
            this.maskedTextBox_RETHISSP3.Font = null;
            this.maskedTextBox_RETHISSP3.Name = "maskedTextBox_RETHISSP3";
            // 
            // radioButton_HISTSP3
            // 
            this.radioButton_HISTSP3.AccessibleDescription = null;
            this.radioButton_HISTSP3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HISTSP3, "radioButton_HISTSP3");
            this.radioButton_HISTSP3.BackgroundImage = null;
            this.radioButton_HISTSP3.Name = "radioButton_HISTSP3";
            this.radioButton_HISTSP3.TabStop = true;
            this.radioButton_HISTSP3.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP3.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP3_CheckedChanged);
            // 
            // radioButton_RETSP3
            // 
            this.radioButton_RETSP3.AccessibleDescription = null;
            this.radioButton_RETSP3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_RETSP3, "radioButton_RETSP3");
            this.radioButton_RETSP3.BackgroundImage = null;
            this.radioButton_RETSP3.Name = "radioButton_RETSP3";
            this.radioButton_RETSP3.TabStop = true;
            this.radioButton_RETSP3.UseVisualStyleBackColor = true;
            this.radioButton_RETSP3.CheckedChanged += new System.EventHandler(this.radioButton_RETSP3_CheckedChanged);
            // 
            // groupBox18
            // 
            this.groupBox18.AccessibleDescription = null;
            this.groupBox18.AccessibleName = null;
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.BackgroundImage = null;
            this.groupBox18.Controls.Add(this.radioButton_LOSP3);
            this.groupBox18.Controls.Add(this.radioButton_HISP3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // radioButton_LOSP3
            // 
            this.radioButton_LOSP3.AccessibleDescription = null;
            this.radioButton_LOSP3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_LOSP3, "radioButton_LOSP3");
            this.radioButton_LOSP3.BackgroundImage = null;
            this.radioButton_LOSP3.Name = "radioButton_LOSP3";
            this.radioButton_LOSP3.TabStop = true;
            this.radioButton_LOSP3.UseVisualStyleBackColor = true;
            this.radioButton_LOSP3.CheckedChanged += new System.EventHandler(this.radioButton_LOSP3_CheckedChanged);
            // 
            // radioButton_HISP3
            // 
            this.radioButton_HISP3.AccessibleDescription = null;
            this.radioButton_HISP3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HISP3, "radioButton_HISP3");
            this.radioButton_HISP3.BackgroundImage = null;
            this.radioButton_HISP3.Name = "radioButton_HISP3";
            this.radioButton_HISP3.TabStop = true;
            this.radioButton_HISP3.UseVisualStyleBackColor = true;
            this.radioButton_HISP3.CheckedChanged += new System.EventHandler(this.radioButton_HISP3_CheckedChanged);
            // 
            // groupBox20
            // 
            this.groupBox20.AccessibleDescription = null;
            this.groupBox20.AccessibleName = null;
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.BackgroundImage = null;
            this.groupBox20.Controls.Add(this.radioButton_SP3OFF);
            this.groupBox20.Controls.Add(this.radioButton_SP3ON);
            this.groupBox20.Font = null;
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // 
            // radioButton_SP3OFF
            // 
            this.radioButton_SP3OFF.AccessibleDescription = null;
            this.radioButton_SP3OFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_SP3OFF, "radioButton_SP3OFF");
            this.radioButton_SP3OFF.BackgroundImage = null;
            this.radioButton_SP3OFF.Name = "radioButton_SP3OFF";
            this.radioButton_SP3OFF.TabStop = true;
            this.radioButton_SP3OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP3OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP3OFF_CheckedChanged);
            // 
            // radioButton_SP3ON
            // 
            this.radioButton_SP3ON.AccessibleDescription = null;
            this.radioButton_SP3ON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_SP3ON, "radioButton_SP3ON");
            this.radioButton_SP3ON.BackgroundImage = null;
            this.radioButton_SP3ON.Name = "radioButton_SP3ON";
            this.radioButton_SP3ON.TabStop = true;
            this.radioButton_SP3ON.UseVisualStyleBackColor = true;
            this.radioButton_SP3ON.CheckedChanged += new System.EventHandler(this.radioButton_SP3ON_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tabPage_SP4
            // 
            this.tabPage_SP4.AccessibleDescription = null;
            this.tabPage_SP4.AccessibleName = null;
            resources.ApplyResources(this.tabPage_SP4, "tabPage_SP4");
            this.tabPage_SP4.BackgroundImage = null;
            this.tabPage_SP4.Controls.Add(this.maskedTextBoxSP4);
            this.tabPage_SP4.Controls.Add(this.groupBox21);
            this.tabPage_SP4.Controls.Add(this.groupBox22);
            this.tabPage_SP4.Controls.Add(this.groupBox23);
            this.tabPage_SP4.Controls.Add(this.groupBox25);
            this.tabPage_SP4.Controls.Add(this.label5);
            this.tabPage_SP4.Font = null;
            this.tabPage_SP4.Name = "tabPage_SP4";
            this.tabPage_SP4.UseVisualStyleBackColor = true;
            // 
            // maskedTextBoxSP4
            // 
            this.maskedTextBoxSP4.AccessibleDescription = null;
            this.maskedTextBoxSP4.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBoxSP4, "maskedTextBoxSP4");
            this.maskedTextBoxSP4.BackgroundImage = null;
            this.maskedTextBoxSP4.Font = null;
            this.maskedTextBoxSP4.Name = "maskedTextBoxSP4";
            // 
            // groupBox21
            // 
            this.groupBox21.AccessibleDescription = null;
            this.groupBox21.AccessibleName = null;
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.BackgroundImage = null;
            this.groupBox21.Controls.Add(this.radioButton_NaranjaSP4);
            this.groupBox21.Controls.Add(this.radioButton_VerdeSP4);
            this.groupBox21.Controls.Add(this.radioButton_RojoSP4);
            this.groupBox21.Controls.Add(this.radioButton_NCSP4);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // 
            // radioButton_NaranjaSP4
            // 
            this.radioButton_NaranjaSP4.AccessibleDescription = null;
            this.radioButton_NaranjaSP4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_NaranjaSP4, "radioButton_NaranjaSP4");
            this.radioButton_NaranjaSP4.BackgroundImage = null;
            this.radioButton_NaranjaSP4.Font = null;
            this.radioButton_NaranjaSP4.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP4.Name = "radioButton_NaranjaSP4";
            this.radioButton_NaranjaSP4.TabStop = true;
            this.radioButton_NaranjaSP4.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP4.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP4_CheckedChanged);
            // 
            // radioButton_VerdeSP4
            // 
            this.radioButton_VerdeSP4.AccessibleDescription = null;
            this.radioButton_VerdeSP4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_VerdeSP4, "radioButton_VerdeSP4");
            this.radioButton_VerdeSP4.BackgroundImage = null;
            this.radioButton_VerdeSP4.Font = null;
            this.radioButton_VerdeSP4.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP4.Name = "radioButton_VerdeSP4";
            this.radioButton_VerdeSP4.TabStop = true;
            this.radioButton_VerdeSP4.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP4.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP4_CheckedChanged);
            // 
            // radioButton_RojoSP4
            // 
            this.radioButton_RojoSP4.AccessibleDescription = null;
            this.radioButton_RojoSP4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_RojoSP4, "radioButton_RojoSP4");
            this.radioButton_RojoSP4.BackgroundImage = null;
            this.radioButton_RojoSP4.Font = null;
            this.radioButton_RojoSP4.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP4.Name = "radioButton_RojoSP4";
            this.radioButton_RojoSP4.TabStop = true;
            this.radioButton_RojoSP4.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP4.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP4_CheckedChanged);
            // 
            // radioButton_NCSP4
            // 
            this.radioButton_NCSP4.AccessibleDescription = null;
            this.radioButton_NCSP4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_NCSP4, "radioButton_NCSP4");
            this.radioButton_NCSP4.BackgroundImage = null;
            this.radioButton_NCSP4.Font = null;
            this.radioButton_NCSP4.Name = "radioButton_NCSP4";
            this.radioButton_NCSP4.TabStop = true;
            this.radioButton_NCSP4.UseVisualStyleBackColor = true;
            this.radioButton_NCSP4.CheckedChanged += new System.EventHandler(this.radioButton_NCSP4_CheckedChanged);
            // 
            // groupBox22
            // 
            this.groupBox22.AccessibleDescription = null;
            this.groupBox22.AccessibleName = null;
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.BackgroundImage = null;
            this.groupBox22.Controls.Add(this.maskedTextBox_RETHISSP4);
            this.groupBox22.Controls.Add(this.radioButton_HISTSP4);
            this.groupBox22.Controls.Add(this.radioButton_RETSP4);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // maskedTextBox_RETHISSP4
            // 
            this.maskedTextBox_RETHISSP4.AccessibleDescription = null;
            this.maskedTextBox_RETHISSP4.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_RETHISSP4, "maskedTextBox_RETHISSP4");
            this.maskedTextBox_RETHISSP4.BackgroundImage = null;
            this.maskedTextBox_RETHISSP4.Font = null;
            this.maskedTextBox_RETHISSP4.Name = "maskedTextBox_RETHISSP4";
            // 
            // radioButton_HISTSP4
            // 
            this.radioButton_HISTSP4.AccessibleDescription = null;
            this.radioButton_HISTSP4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HISTSP4, "radioButton_HISTSP4");
            this.radioButton_HISTSP4.BackgroundImage = null;
            this.radioButton_HISTSP4.Name = "radioButton_HISTSP4";
            this.radioButton_HISTSP4.TabStop = true;
            this.radioButton_HISTSP4.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP4.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP4_CheckedChanged);
            // 
            // radioButton_RETSP4
            // 
            this.radioButton_RETSP4.AccessibleDescription = null;
            this.radioButton_RETSP4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_RETSP4, "radioButton_RETSP4");
            this.radioButton_RETSP4.BackgroundImage = null;
            this.radioButton_RETSP4.Name = "radioButton_RETSP4";
            this.radioButton_RETSP4.TabStop = true;
            this.radioButton_RETSP4.UseVisualStyleBackColor = true;
            this.radioButton_RETSP4.CheckedChanged += new System.EventHandler(this.radioButton_RETSP4_CheckedChanged);
            // 
            // groupBox23
            // 
            this.groupBox23.AccessibleDescription = null;
            this.groupBox23.AccessibleName = null;
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.BackgroundImage = null;
            this.groupBox23.Controls.Add(this.radioButton_LOSP4);
            this.groupBox23.Controls.Add(this.radioButton_HISP4);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            // 
            // radioButton_LOSP4
            // 
            this.radioButton_LOSP4.AccessibleDescription = null;
            this.radioButton_LOSP4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_LOSP4, "radioButton_LOSP4");
            this.radioButton_LOSP4.BackgroundImage = null;
            this.radioButton_LOSP4.Name = "radioButton_LOSP4";
            this.radioButton_LOSP4.TabStop = true;
            this.radioButton_LOSP4.UseVisualStyleBackColor = true;
            this.radioButton_LOSP4.CheckedChanged += new System.EventHandler(this.radioButton_LOSP4_CheckedChanged);
            // 
            // radioButton_HISP4
            // 
            this.radioButton_HISP4.AccessibleDescription = null;
            this.radioButton_HISP4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HISP4, "radioButton_HISP4");
            this.radioButton_HISP4.BackgroundImage = null;
            this.radioButton_HISP4.Name = "radioButton_HISP4";
            this.radioButton_HISP4.TabStop = true;
            this.radioButton_HISP4.UseVisualStyleBackColor = true;
            this.radioButton_HISP4.CheckedChanged += new System.EventHandler(this.radioButton_HISP4_CheckedChanged);
            // 
            // groupBox25
            // 
            this.groupBox25.AccessibleDescription = null;
            this.groupBox25.AccessibleName = null;
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.BackgroundImage = null;
            this.groupBox25.Controls.Add(this.radioButton_SP4OFF);
            this.groupBox25.Controls.Add(this.radioButton_SP4ON);
            this.groupBox25.Font = null;
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // 
            // radioButton_SP4OFF
            // 
            this.radioButton_SP4OFF.AccessibleDescription = null;
            this.radioButton_SP4OFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_SP4OFF, "radioButton_SP4OFF");
            this.radioButton_SP4OFF.BackgroundImage = null;
            this.radioButton_SP4OFF.Name = "radioButton_SP4OFF";
            this.radioButton_SP4OFF.TabStop = true;
            this.radioButton_SP4OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP4OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP4OFF_CheckedChanged);
            // 
            // radioButton_SP4ON
            // 
            this.radioButton_SP4ON.AccessibleDescription = null;
            this.radioButton_SP4ON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_SP4ON, "radioButton_SP4ON");
            this.radioButton_SP4ON.BackgroundImage = null;
            this.radioButton_SP4ON.Name = "radioButton_SP4ON";
            this.radioButton_SP4ON.TabStop = true;
            this.radioButton_SP4ON.UseVisualStyleBackColor = true;
            this.radioButton_SP4ON.CheckedChanged += new System.EventHandler(this.radioButton_SP4ON_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // button_Envia_Setpoints
            // 
            this.button_Envia_Setpoints.AccessibleDescription = null;
            this.button_Envia_Setpoints.AccessibleName = null;
            resources.ApplyResources(this.button_Envia_Setpoints, "button_Envia_Setpoints");
            this.button_Envia_Setpoints.BackgroundImage = null;
            this.button_Envia_Setpoints.Name = "button_Envia_Setpoints";
            this.button_Envia_Setpoints.UseVisualStyleBackColor = true;
            this.button_Envia_Setpoints.Click += new System.EventHandler(this.button_Envia_Setpoints_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.AccessibleDescription = null;
            this.groupBox6.AccessibleName = null;
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.BackgroundImage = null;
            this.groupBox6.Controls.Add(this.radioButton9);
            this.groupBox6.Controls.Add(this.radioButton10);
            this.groupBox6.Controls.Add(this.radioButton11);
            this.groupBox6.Controls.Add(this.radioButton12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // radioButton9
            // 
            this.radioButton9.AccessibleDescription = null;
            this.radioButton9.AccessibleName = null;
            resources.ApplyResources(this.radioButton9, "radioButton9");
            this.radioButton9.BackgroundImage = null;
            this.radioButton9.Font = null;
            this.radioButton9.ForeColor = System.Drawing.Color.Orange;
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.TabStop = true;
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AccessibleDescription = null;
            this.radioButton10.AccessibleName = null;
            resources.ApplyResources(this.radioButton10, "radioButton10");
            this.radioButton10.BackgroundImage = null;
            this.radioButton10.Font = null;
            this.radioButton10.ForeColor = System.Drawing.Color.Green;
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.TabStop = true;
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AccessibleDescription = null;
            this.radioButton11.AccessibleName = null;
            resources.ApplyResources(this.radioButton11, "radioButton11");
            this.radioButton11.BackgroundImage = null;
            this.radioButton11.Font = null;
            this.radioButton11.ForeColor = System.Drawing.Color.Red;
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.TabStop = true;
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AccessibleDescription = null;
            this.radioButton12.AccessibleName = null;
            resources.ApplyResources(this.radioButton12, "radioButton12");
            this.radioButton12.BackgroundImage = null;
            this.radioButton12.Font = null;
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.TabStop = true;
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.AccessibleDescription = null;
            this.groupBox7.AccessibleName = null;
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.BackgroundImage = null;
            this.groupBox7.Controls.Add(this.textBox3);
            this.groupBox7.Controls.Add(this.radioButton13);
            this.groupBox7.Controls.Add(this.radioButton14);
            this.groupBox7.Font = null;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // textBox3
            // 
            this.textBox3.AccessibleDescription = null;
            this.textBox3.AccessibleName = null;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.BackgroundImage = null;
            this.textBox3.Font = null;
            this.textBox3.Name = "textBox3";
            // 
            // radioButton13
            // 
            this.radioButton13.AccessibleDescription = null;
            this.radioButton13.AccessibleName = null;
            resources.ApplyResources(this.radioButton13, "radioButton13");
            this.radioButton13.BackgroundImage = null;
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.TabStop = true;
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // radioButton14
            // 
            this.radioButton14.AccessibleDescription = null;
            this.radioButton14.AccessibleName = null;
            resources.ApplyResources(this.radioButton14, "radioButton14");
            this.radioButton14.BackgroundImage = null;
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.TabStop = true;
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.AccessibleDescription = null;
            this.groupBox8.AccessibleName = null;
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.BackgroundImage = null;
            this.groupBox8.Controls.Add(this.radioButton15);
            this.groupBox8.Controls.Add(this.radioButton16);
            this.groupBox8.Font = null;
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // radioButton15
            // 
            this.radioButton15.AccessibleDescription = null;
            this.radioButton15.AccessibleName = null;
            resources.ApplyResources(this.radioButton15, "radioButton15");
            this.radioButton15.BackgroundImage = null;
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.TabStop = true;
            this.radioButton15.UseVisualStyleBackColor = true;
            // 
            // radioButton16
            // 
            this.radioButton16.AccessibleDescription = null;
            this.radioButton16.AccessibleName = null;
            resources.ApplyResources(this.radioButton16, "radioButton16");
            this.radioButton16.BackgroundImage = null;
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.TabStop = true;
            this.radioButton16.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.AccessibleDescription = null;
            this.groupBox9.AccessibleName = null;
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.BackgroundImage = null;
            this.groupBox9.Controls.Add(this.radioButton17);
            this.groupBox9.Controls.Add(this.radioButton18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // radioButton17
            // 
            this.radioButton17.AccessibleDescription = null;
            this.radioButton17.AccessibleName = null;
            resources.ApplyResources(this.radioButton17, "radioButton17");
            this.radioButton17.BackgroundImage = null;
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.TabStop = true;
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            this.radioButton18.AccessibleDescription = null;
            this.radioButton18.AccessibleName = null;
            resources.ApplyResources(this.radioButton18, "radioButton18");
            this.radioButton18.BackgroundImage = null;
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.TabStop = true;
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.AccessibleDescription = null;
            this.groupBox10.AccessibleName = null;
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.BackgroundImage = null;
            this.groupBox10.Controls.Add(this.radioButton19);
            this.groupBox10.Controls.Add(this.radioButton20);
            this.groupBox10.Font = null;
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // radioButton19
            // 
            this.radioButton19.AccessibleDescription = null;
            this.radioButton19.AccessibleName = null;
            resources.ApplyResources(this.radioButton19, "radioButton19");
            this.radioButton19.BackgroundImage = null;
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.TabStop = true;
            this.radioButton19.UseVisualStyleBackColor = true;
            // 
            // radioButton20
            // 
            this.radioButton20.AccessibleDescription = null;
            this.radioButton20.AccessibleName = null;
            resources.ApplyResources(this.radioButton20, "radioButton20");
            this.radioButton20.BackgroundImage = null;
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.TabStop = true;
            this.radioButton20.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBox4
            // 
            this.textBox4.AccessibleDescription = null;
            this.textBox4.AccessibleName = null;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.BackgroundImage = null;
            this.textBox4.Font = null;
            this.textBox4.Name = "textBox4";
            // 
            // button_Guarda_setp
            // 
            this.button_Guarda_setp.AccessibleDescription = null;
            this.button_Guarda_setp.AccessibleName = null;
            resources.ApplyResources(this.button_Guarda_setp, "button_Guarda_setp");
            this.button_Guarda_setp.BackgroundImage = null;
            this.button_Guarda_setp.Name = "button_Guarda_setp";
            this.button_Guarda_setp.UseVisualStyleBackColor = true;
            this.button_Guarda_setp.Click += new System.EventHandler(this.button_Guarda_setp_Click);
            // 
            // Setpoints
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.button_Guarda_setp);
            this.Controls.Add(this.button_Envia_Setpoints);
            this.Controls.Add(this.tabControl_setpoints);
            this.Font = null;
            this.Icon = null;
            this.Name = "Setpoints";
            this.Load += new System.EventHandler(this.Setpoints_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setpoints_FormClosing);
            this.tabControl_setpoints.ResumeLayout(false);
            this.tabPage_SP1.ResumeLayout(false);
            this.tabPage_SP1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage_SP2.ResumeLayout(false);
            this.tabPage_SP2.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabPage_SP3.ResumeLayout(false);
            this.tabPage_SP3.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tabPage_SP4.ResumeLayout(false);
            this.tabPage_SP4.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_setpoints;
        private System.Windows.Forms.TabPage tabPage_SP1;
        private System.Windows.Forms.TabPage tabPage_SP2;
        private System.Windows.Forms.TabPage tabPage_SP3;
        private System.Windows.Forms.TabPage tabPage_SP4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_SP1OFF;
        private System.Windows.Forms.RadioButton radioButton_SP1ON;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton_NaranjaSP1;
        private System.Windows.Forms.RadioButton radioButton_VerdeSP1;
        private System.Windows.Forms.RadioButton radioButton_RojoSP1;
        private System.Windows.Forms.RadioButton radioButton_NCSP1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButton_HISTSP1;
        private System.Windows.Forms.RadioButton radioButton_RETSP1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton_LOSP1;
        private System.Windows.Forms.RadioButton radioButton_HISP1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButton_NaranjaSP2;
        private System.Windows.Forms.RadioButton radioButton_VerdeSP2;
        private System.Windows.Forms.RadioButton radioButton_RojoSP2;
        private System.Windows.Forms.RadioButton radioButton_NCSP2;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton radioButton_HISTSP2;
        private System.Windows.Forms.RadioButton radioButton_RETSP2;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton radioButton_LOSP2;
        private System.Windows.Forms.RadioButton radioButton_HISP2;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton radioButton_SP2OFF;
        private System.Windows.Forms.RadioButton radioButton_SP2ON;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton radioButton_NaranjaSP3;
        private System.Windows.Forms.RadioButton radioButton_VerdeSP3;
        private System.Windows.Forms.RadioButton radioButton_RojoSP3;
        private System.Windows.Forms.RadioButton radioButton_NCSP3;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.RadioButton radioButton_HISTSP3;
        private System.Windows.Forms.RadioButton radioButton_RETSP3;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton radioButton_LOSP3;
        private System.Windows.Forms.RadioButton radioButton_HISP3;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.RadioButton radioButton_SP3OFF;
        private System.Windows.Forms.RadioButton radioButton_SP3ON;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.RadioButton radioButton_NaranjaSP4;
        private System.Windows.Forms.RadioButton radioButton_VerdeSP4;
        private System.Windows.Forms.RadioButton radioButton_RojoSP4;
        private System.Windows.Forms.RadioButton radioButton_NCSP4;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.RadioButton radioButton_HISTSP4;
        private System.Windows.Forms.RadioButton radioButton_RETSP4;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.RadioButton radioButton_LOSP4;
        private System.Windows.Forms.RadioButton radioButton_HISP4;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.RadioButton radioButton_SP4OFF;
        private System.Windows.Forms.RadioButton radioButton_SP4ON;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_Envia_Setpoints;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button_Guarda_setp;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxSP1;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxSP2;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxSP3;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxSP4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_RETHISSP1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_RETHISSP2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_RETHISSP3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_RETHISSP4;
    }
}
