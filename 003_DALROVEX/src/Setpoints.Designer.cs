namespace DALROVEX
{
    partial class Setpoints
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setpoints));
            this.tabControl_setpoints = new System.Windows.Forms.TabControl();
            this.tabPage_SP1 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP1 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox_ValRETHISP1 = new System.Windows.Forms.TextBox();
            this.radioButton_HISTSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_BrutoSP1 = new System.Windows.Forms.RadioButton();
            this.radioButton_NetoSP1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP1OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP1ON = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxValorSP1 = new System.Windows.Forms.TextBox();
            this.tabPage_SP2 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP2 = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.textBox_ValRETHISP2 = new System.Windows.Forms.TextBox();
            this.radioButton_HISTSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP2 = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP2 = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.radioButton_BrutoSP2 = new System.Windows.Forms.RadioButton();
            this.radioButton_NetoSP2 = new System.Windows.Forms.RadioButton();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP2OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP2ON = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxValorSP2 = new System.Windows.Forms.TextBox();
            this.tabPage_SP3 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP3 = new System.Windows.Forms.RadioButton();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.textBox_ValRETHISP3 = new System.Windows.Forms.TextBox();
            this.radioButton_HISTSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP3 = new System.Windows.Forms.RadioButton();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP3 = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioButton_BrutoSP3 = new System.Windows.Forms.RadioButton();
            this.radioButton_NetoSP3 = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP3OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP3ON = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxValorSP3 = new System.Windows.Forms.TextBox();
            this.tabPage_SP4 = new System.Windows.Forms.TabPage();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.radioButton_NaranjaSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_VerdeSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_RojoSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_NCSP4 = new System.Windows.Forms.RadioButton();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.textBox_ValRETHISP4 = new System.Windows.Forms.TextBox();
            this.radioButton_HISTSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_RETSP4 = new System.Windows.Forms.RadioButton();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.radioButton_LOSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_HISP4 = new System.Windows.Forms.RadioButton();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.radioButton_BrutoSP4 = new System.Windows.Forms.RadioButton();
            this.radioButton_NetoSP4 = new System.Windows.Forms.RadioButton();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.radioButton_SP4OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_SP4ON = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxValorSP4 = new System.Windows.Forms.TextBox();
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
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_SP2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPage_SP3.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabPage_SP4.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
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
            resources.ApplyResources(this.tabControl_setpoints, "tabControl_setpoints");
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP1);
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP2);
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP3);
            this.tabControl_setpoints.Controls.Add(this.tabPage_SP4);
            this.tabControl_setpoints.Name = "tabControl_setpoints";
            this.tabControl_setpoints.SelectedIndex = 0;
            // 
            // tabPage_SP1
            // 
            resources.ApplyResources(this.tabPage_SP1, "tabPage_SP1");
            this.tabPage_SP1.Controls.Add(this.groupBox5);
            this.tabPage_SP1.Controls.Add(this.groupBox4);
            this.tabPage_SP1.Controls.Add(this.groupBox3);
            this.tabPage_SP1.Controls.Add(this.groupBox2);
            this.tabPage_SP1.Controls.Add(this.groupBox1);
            this.tabPage_SP1.Controls.Add(this.label1);
            this.tabPage_SP1.Controls.Add(this.textBoxValorSP1);
            this.tabPage_SP1.Name = "tabPage_SP1";
            this.tabPage_SP1.UseVisualStyleBackColor = true;
            this.tabPage_SP1.Click += new System.EventHandler(this.tabPage_SP1_Click);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.radioButton_NaranjaSP1);
            this.groupBox5.Controls.Add(this.radioButton_VerdeSP1);
            this.groupBox5.Controls.Add(this.radioButton_RojoSP1);
            this.groupBox5.Controls.Add(this.radioButton_NCSP1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // radioButton_NaranjaSP1
            // 
            resources.ApplyResources(this.radioButton_NaranjaSP1, "radioButton_NaranjaSP1");
            this.radioButton_NaranjaSP1.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP1.Name = "radioButton_NaranjaSP1";
            this.radioButton_NaranjaSP1.TabStop = true;
            this.radioButton_NaranjaSP1.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP1.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP1_CheckedChanged);
            // 
            // radioButton_VerdeSP1
            // 
            resources.ApplyResources(this.radioButton_VerdeSP1, "radioButton_VerdeSP1");
            this.radioButton_VerdeSP1.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP1.Name = "radioButton_VerdeSP1";
            this.radioButton_VerdeSP1.TabStop = true;
            this.radioButton_VerdeSP1.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP1.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP1_CheckedChanged);
            // 
            // radioButton_RojoSP1
            // 
            resources.ApplyResources(this.radioButton_RojoSP1, "radioButton_RojoSP1");
            this.radioButton_RojoSP1.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP1.Name = "radioButton_RojoSP1";
            this.radioButton_RojoSP1.TabStop = true;
            this.radioButton_RojoSP1.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP1.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP1_CheckedChanged);
            // 
            // radioButton_NCSP1
            // 
            resources.ApplyResources(this.radioButton_NCSP1, "radioButton_NCSP1");
            this.radioButton_NCSP1.Name = "radioButton_NCSP1";
            this.radioButton_NCSP1.TabStop = true;
            this.radioButton_NCSP1.UseVisualStyleBackColor = true;
            this.radioButton_NCSP1.CheckedChanged += new System.EventHandler(this.radioButton_NCSP1_CheckedChanged);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.textBox_ValRETHISP1);
            this.groupBox4.Controls.Add(this.radioButton_HISTSP1);
            this.groupBox4.Controls.Add(this.radioButton_RETSP1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // textBox_ValRETHISP1
            // 
            resources.ApplyResources(this.textBox_ValRETHISP1, "textBox_ValRETHISP1");
            this.textBox_ValRETHISP1.Name = "textBox_ValRETHISP1";
            this.textBox_ValRETHISP1.TextChanged += new System.EventHandler(this.textBox_ValRETHISP1_TextChanged);
            this.textBox_ValRETHISP1.Validated += new System.EventHandler(this.textBox_ValRETHISP1_Validated);
            // 
            // radioButton_HISTSP1
            // 
            resources.ApplyResources(this.radioButton_HISTSP1, "radioButton_HISTSP1");
            this.radioButton_HISTSP1.Name = "radioButton_HISTSP1";
            this.radioButton_HISTSP1.TabStop = true;
            this.radioButton_HISTSP1.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP1.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP1_CheckedChanged);
            // 
            // radioButton_RETSP1
            // 
            resources.ApplyResources(this.radioButton_RETSP1, "radioButton_RETSP1");
            this.radioButton_RETSP1.Name = "radioButton_RETSP1";
            this.radioButton_RETSP1.TabStop = true;
            this.radioButton_RETSP1.UseVisualStyleBackColor = true;
            this.radioButton_RETSP1.CheckedChanged += new System.EventHandler(this.radioButton_RETSP1_CheckedChanged);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.radioButton_LOSP1);
            this.groupBox3.Controls.Add(this.radioButton_HISP1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButton_LOSP1
            // 
            resources.ApplyResources(this.radioButton_LOSP1, "radioButton_LOSP1");
            this.radioButton_LOSP1.Name = "radioButton_LOSP1";
            this.radioButton_LOSP1.TabStop = true;
            this.radioButton_LOSP1.UseVisualStyleBackColor = true;
            this.radioButton_LOSP1.CheckedChanged += new System.EventHandler(this.radioButton_LOSP1_CheckedChanged);
            // 
            // radioButton_HISP1
            // 
            resources.ApplyResources(this.radioButton_HISP1, "radioButton_HISP1");
            this.radioButton_HISP1.Name = "radioButton_HISP1";
            this.radioButton_HISP1.TabStop = true;
            this.radioButton_HISP1.UseVisualStyleBackColor = true;
            this.radioButton_HISP1.CheckedChanged += new System.EventHandler(this.radioButton_HISP1_CheckedChanged);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.radioButton_BrutoSP1);
            this.groupBox2.Controls.Add(this.radioButton_NetoSP1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // radioButton_BrutoSP1
            // 
            resources.ApplyResources(this.radioButton_BrutoSP1, "radioButton_BrutoSP1");
            this.radioButton_BrutoSP1.Name = "radioButton_BrutoSP1";
            this.radioButton_BrutoSP1.TabStop = true;
            this.radioButton_BrutoSP1.UseVisualStyleBackColor = true;
            this.radioButton_BrutoSP1.CheckedChanged += new System.EventHandler(this.radioButton_BrutoSP1_CheckedChanged);
            // 
            // radioButton_NetoSP1
            // 
            resources.ApplyResources(this.radioButton_NetoSP1, "radioButton_NetoSP1");
            this.radioButton_NetoSP1.Name = "radioButton_NetoSP1";
            this.radioButton_NetoSP1.TabStop = true;
            this.radioButton_NetoSP1.UseVisualStyleBackColor = true;
            this.radioButton_NetoSP1.CheckedChanged += new System.EventHandler(this.radioButton_NetoSP1_CheckedChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radioButton_SP1OFF);
            this.groupBox1.Controls.Add(this.radioButton_SP1ON);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioButton_SP1OFF
            // 
            resources.ApplyResources(this.radioButton_SP1OFF, "radioButton_SP1OFF");
            this.radioButton_SP1OFF.Name = "radioButton_SP1OFF";
            this.radioButton_SP1OFF.TabStop = true;
            this.radioButton_SP1OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP1OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP1OFF_CheckedChanged);
            // 
            // radioButton_SP1ON
            // 
            resources.ApplyResources(this.radioButton_SP1ON, "radioButton_SP1ON");
            this.radioButton_SP1ON.Name = "radioButton_SP1ON";
            this.radioButton_SP1ON.TabStop = true;
            this.radioButton_SP1ON.UseVisualStyleBackColor = true;
            this.radioButton_SP1ON.CheckedChanged += new System.EventHandler(this.radioButton_SP1ON_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBoxValorSP1
            // 
            this.textBoxValorSP1.AcceptsReturn = true;
            this.textBoxValorSP1.AcceptsTab = true;
            resources.ApplyResources(this.textBoxValorSP1, "textBoxValorSP1");
            this.textBoxValorSP1.Name = "textBoxValorSP1";
            this.textBoxValorSP1.TextChanged += new System.EventHandler(this.textBoxValorSP1_TextChanged);
            this.textBoxValorSP1.Validated += new System.EventHandler(this.textBoxValorSP1_Validated);
            // 
            // tabPage_SP2
            // 
            resources.ApplyResources(this.tabPage_SP2, "tabPage_SP2");
            this.tabPage_SP2.Controls.Add(this.groupBox11);
            this.tabPage_SP2.Controls.Add(this.groupBox12);
            this.tabPage_SP2.Controls.Add(this.groupBox13);
            this.tabPage_SP2.Controls.Add(this.groupBox14);
            this.tabPage_SP2.Controls.Add(this.groupBox15);
            this.tabPage_SP2.Controls.Add(this.label3);
            this.tabPage_SP2.Controls.Add(this.textBoxValorSP2);
            this.tabPage_SP2.Name = "tabPage_SP2";
            this.tabPage_SP2.UseVisualStyleBackColor = true;
            this.tabPage_SP2.Click += new System.EventHandler(this.tabPage_SP2_Click);
            // 
            // groupBox11
            // 
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.radioButton_NaranjaSP2);
            this.groupBox11.Controls.Add(this.radioButton_VerdeSP2);
            this.groupBox11.Controls.Add(this.radioButton_RojoSP2);
            this.groupBox11.Controls.Add(this.radioButton_NCSP2);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // radioButton_NaranjaSP2
            // 
            resources.ApplyResources(this.radioButton_NaranjaSP2, "radioButton_NaranjaSP2");
            this.radioButton_NaranjaSP2.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP2.Name = "radioButton_NaranjaSP2";
            this.radioButton_NaranjaSP2.TabStop = true;
            this.radioButton_NaranjaSP2.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP2.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP2_CheckedChanged);
            // 
            // radioButton_VerdeSP2
            // 
            resources.ApplyResources(this.radioButton_VerdeSP2, "radioButton_VerdeSP2");
            this.radioButton_VerdeSP2.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP2.Name = "radioButton_VerdeSP2";
            this.radioButton_VerdeSP2.TabStop = true;
            this.radioButton_VerdeSP2.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP2.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP2_CheckedChanged);
            // 
            // radioButton_RojoSP2
            // 
            resources.ApplyResources(this.radioButton_RojoSP2, "radioButton_RojoSP2");
            this.radioButton_RojoSP2.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP2.Name = "radioButton_RojoSP2";
            this.radioButton_RojoSP2.TabStop = true;
            this.radioButton_RojoSP2.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP2.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP2_CheckedChanged);
            // 
            // radioButton_NCSP2
            // 
            resources.ApplyResources(this.radioButton_NCSP2, "radioButton_NCSP2");
            this.radioButton_NCSP2.Name = "radioButton_NCSP2";
            this.radioButton_NCSP2.TabStop = true;
            this.radioButton_NCSP2.UseVisualStyleBackColor = true;
            this.radioButton_NCSP2.CheckedChanged += new System.EventHandler(this.radioButton_NCSP2_CheckedChanged);
            // 
            // groupBox12
            // 
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.textBox_ValRETHISP2);
            this.groupBox12.Controls.Add(this.radioButton_HISTSP2);
            this.groupBox12.Controls.Add(this.radioButton_RETSP2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // textBox_ValRETHISP2
            // 
            resources.ApplyResources(this.textBox_ValRETHISP2, "textBox_ValRETHISP2");
            this.textBox_ValRETHISP2.Name = "textBox_ValRETHISP2";
            this.textBox_ValRETHISP2.TextChanged += new System.EventHandler(this.textBox_ValRETHISP2_TextChanged);
            this.textBox_ValRETHISP2.Validated += new System.EventHandler(this.textBox_ValRETHISP2_Validated);
            // 
            // radioButton_HISTSP2
            // 
            resources.ApplyResources(this.radioButton_HISTSP2, "radioButton_HISTSP2");
            this.radioButton_HISTSP2.Name = "radioButton_HISTSP2";
            this.radioButton_HISTSP2.TabStop = true;
            this.radioButton_HISTSP2.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP2.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP2_CheckedChanged);
            // 
            // radioButton_RETSP2
            // 
            resources.ApplyResources(this.radioButton_RETSP2, "radioButton_RETSP2");
            this.radioButton_RETSP2.Name = "radioButton_RETSP2";
            this.radioButton_RETSP2.TabStop = true;
            this.radioButton_RETSP2.UseVisualStyleBackColor = true;
            this.radioButton_RETSP2.CheckedChanged += new System.EventHandler(this.radioButton_RETSP2_CheckedChanged);
            // 
            // groupBox13
            // 
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.radioButton_LOSP2);
            this.groupBox13.Controls.Add(this.radioButton_HISP2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            this.groupBox13.Enter += new System.EventHandler(this.groupBox13_Enter);
            // 
            // radioButton_LOSP2
            // 
            resources.ApplyResources(this.radioButton_LOSP2, "radioButton_LOSP2");
            this.radioButton_LOSP2.Name = "radioButton_LOSP2";
            this.radioButton_LOSP2.TabStop = true;
            this.radioButton_LOSP2.UseVisualStyleBackColor = true;
            this.radioButton_LOSP2.CheckedChanged += new System.EventHandler(this.radioButton_LOSP2_CheckedChanged);
            // 
            // radioButton_HISP2
            // 
            resources.ApplyResources(this.radioButton_HISP2, "radioButton_HISP2");
            this.radioButton_HISP2.Name = "radioButton_HISP2";
            this.radioButton_HISP2.TabStop = true;
            this.radioButton_HISP2.UseVisualStyleBackColor = true;
            this.radioButton_HISP2.CheckedChanged += new System.EventHandler(this.radioButton_HISP2_CheckedChanged);
            // 
            // groupBox14
            // 
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Controls.Add(this.radioButton_BrutoSP2);
            this.groupBox14.Controls.Add(this.radioButton_NetoSP2);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // radioButton_BrutoSP2
            // 
            resources.ApplyResources(this.radioButton_BrutoSP2, "radioButton_BrutoSP2");
            this.radioButton_BrutoSP2.Name = "radioButton_BrutoSP2";
            this.radioButton_BrutoSP2.TabStop = true;
            this.radioButton_BrutoSP2.UseVisualStyleBackColor = true;
            this.radioButton_BrutoSP2.CheckedChanged += new System.EventHandler(this.radioButton_BrutoSP2_CheckedChanged);
            // 
            // radioButton_NetoSP2
            // 
            resources.ApplyResources(this.radioButton_NetoSP2, "radioButton_NetoSP2");
            this.radioButton_NetoSP2.Name = "radioButton_NetoSP2";
            this.radioButton_NetoSP2.TabStop = true;
            this.radioButton_NetoSP2.UseVisualStyleBackColor = true;
            this.radioButton_NetoSP2.CheckedChanged += new System.EventHandler(this.radioButton_NetoSP2_CheckedChanged);
            // 
            // groupBox15
            // 
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Controls.Add(this.radioButton_SP2OFF);
            this.groupBox15.Controls.Add(this.radioButton_SP2ON);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // radioButton_SP2OFF
            // 
            resources.ApplyResources(this.radioButton_SP2OFF, "radioButton_SP2OFF");
            this.radioButton_SP2OFF.Name = "radioButton_SP2OFF";
            this.radioButton_SP2OFF.TabStop = true;
            this.radioButton_SP2OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP2OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP2OFF_CheckedChanged);
            // 
            // radioButton_SP2ON
            // 
            resources.ApplyResources(this.radioButton_SP2ON, "radioButton_SP2ON");
            this.radioButton_SP2ON.Name = "radioButton_SP2ON";
            this.radioButton_SP2ON.TabStop = true;
            this.radioButton_SP2ON.UseVisualStyleBackColor = true;
            this.radioButton_SP2ON.CheckedChanged += new System.EventHandler(this.radioButton_SP2ON_CheckedChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // textBoxValorSP2
            // 
            resources.ApplyResources(this.textBoxValorSP2, "textBoxValorSP2");
            this.textBoxValorSP2.Name = "textBoxValorSP2";
            this.textBoxValorSP2.TextChanged += new System.EventHandler(this.textBoxValorSP2_TextChanged);
            this.textBoxValorSP2.Validated += new System.EventHandler(this.textBoxValorSP2_Validated);
            // 
            // tabPage_SP3
            // 
            resources.ApplyResources(this.tabPage_SP3, "tabPage_SP3");
            this.tabPage_SP3.Controls.Add(this.groupBox16);
            this.tabPage_SP3.Controls.Add(this.groupBox17);
            this.tabPage_SP3.Controls.Add(this.groupBox18);
            this.tabPage_SP3.Controls.Add(this.groupBox19);
            this.tabPage_SP3.Controls.Add(this.groupBox20);
            this.tabPage_SP3.Controls.Add(this.label4);
            this.tabPage_SP3.Controls.Add(this.textBoxValorSP3);
            this.tabPage_SP3.Name = "tabPage_SP3";
            this.tabPage_SP3.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Controls.Add(this.radioButton_NaranjaSP3);
            this.groupBox16.Controls.Add(this.radioButton_VerdeSP3);
            this.groupBox16.Controls.Add(this.radioButton_RojoSP3);
            this.groupBox16.Controls.Add(this.radioButton_NCSP3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // radioButton_NaranjaSP3
            // 
            resources.ApplyResources(this.radioButton_NaranjaSP3, "radioButton_NaranjaSP3");
            this.radioButton_NaranjaSP3.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP3.Name = "radioButton_NaranjaSP3";
            this.radioButton_NaranjaSP3.TabStop = true;
            this.radioButton_NaranjaSP3.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP3.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP3_CheckedChanged);
            // 
            // radioButton_VerdeSP3
            // 
            resources.ApplyResources(this.radioButton_VerdeSP3, "radioButton_VerdeSP3");
            this.radioButton_VerdeSP3.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP3.Name = "radioButton_VerdeSP3";
            this.radioButton_VerdeSP3.TabStop = true;
            this.radioButton_VerdeSP3.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP3.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP3_CheckedChanged);
            // 
            // radioButton_RojoSP3
            // 
            resources.ApplyResources(this.radioButton_RojoSP3, "radioButton_RojoSP3");
            this.radioButton_RojoSP3.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP3.Name = "radioButton_RojoSP3";
            this.radioButton_RojoSP3.TabStop = true;
            this.radioButton_RojoSP3.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP3.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP3_CheckedChanged);
            // 
            // radioButton_NCSP3
            // 
            resources.ApplyResources(this.radioButton_NCSP3, "radioButton_NCSP3");
            this.radioButton_NCSP3.Name = "radioButton_NCSP3";
            this.radioButton_NCSP3.TabStop = true;
            this.radioButton_NCSP3.UseVisualStyleBackColor = true;
            this.radioButton_NCSP3.CheckedChanged += new System.EventHandler(this.radioButton_NCSP3_CheckedChanged);
            // 
            // groupBox17
            // 
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Controls.Add(this.textBox_ValRETHISP3);
            this.groupBox17.Controls.Add(this.radioButton_HISTSP3);
            this.groupBox17.Controls.Add(this.radioButton_RETSP3);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // textBox_ValRETHISP3
            // 
            resources.ApplyResources(this.textBox_ValRETHISP3, "textBox_ValRETHISP3");
            this.textBox_ValRETHISP3.Name = "textBox_ValRETHISP3";
            this.textBox_ValRETHISP3.TextChanged += new System.EventHandler(this.textBox_ValRETHISP3_TextChanged);
            this.textBox_ValRETHISP3.Validated += new System.EventHandler(this.textBox_ValRETHISP3_Validated);
            // 
            // radioButton_HISTSP3
            // 
            resources.ApplyResources(this.radioButton_HISTSP3, "radioButton_HISTSP3");
            this.radioButton_HISTSP3.Name = "radioButton_HISTSP3";
            this.radioButton_HISTSP3.TabStop = true;
            this.radioButton_HISTSP3.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP3.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP3_CheckedChanged);
            // 
            // radioButton_RETSP3
            // 
            resources.ApplyResources(this.radioButton_RETSP3, "radioButton_RETSP3");
            this.radioButton_RETSP3.Name = "radioButton_RETSP3";
            this.radioButton_RETSP3.TabStop = true;
            this.radioButton_RETSP3.UseVisualStyleBackColor = true;
            this.radioButton_RETSP3.CheckedChanged += new System.EventHandler(this.radioButton_RETSP3_CheckedChanged);
            // 
            // groupBox18
            // 
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Controls.Add(this.radioButton_LOSP3);
            this.groupBox18.Controls.Add(this.radioButton_HISP3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            this.groupBox18.Enter += new System.EventHandler(this.groupBox18_Enter);
            // 
            // radioButton_LOSP3
            // 
            resources.ApplyResources(this.radioButton_LOSP3, "radioButton_LOSP3");
            this.radioButton_LOSP3.Name = "radioButton_LOSP3";
            this.radioButton_LOSP3.TabStop = true;
            this.radioButton_LOSP3.UseVisualStyleBackColor = true;
            this.radioButton_LOSP3.CheckedChanged += new System.EventHandler(this.radioButton_LOSP3_CheckedChanged);
            // 
            // radioButton_HISP3
            // 
            resources.ApplyResources(this.radioButton_HISP3, "radioButton_HISP3");
            this.radioButton_HISP3.Name = "radioButton_HISP3";
            this.radioButton_HISP3.TabStop = true;
            this.radioButton_HISP3.UseVisualStyleBackColor = true;
            this.radioButton_HISP3.CheckedChanged += new System.EventHandler(this.radioButton_HISP3_CheckedChanged);
            // 
            // groupBox19
            // 
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Controls.Add(this.radioButton_BrutoSP3);
            this.groupBox19.Controls.Add(this.radioButton_NetoSP3);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // radioButton_BrutoSP3
            // 
            resources.ApplyResources(this.radioButton_BrutoSP3, "radioButton_BrutoSP3");
            this.radioButton_BrutoSP3.Name = "radioButton_BrutoSP3";
            this.radioButton_BrutoSP3.TabStop = true;
            this.radioButton_BrutoSP3.UseVisualStyleBackColor = true;
            this.radioButton_BrutoSP3.CheckedChanged += new System.EventHandler(this.radioButton_BrutoSP3_CheckedChanged);
            // 
            // radioButton_NetoSP3
            // 
            resources.ApplyResources(this.radioButton_NetoSP3, "radioButton_NetoSP3");
            this.radioButton_NetoSP3.Name = "radioButton_NetoSP3";
            this.radioButton_NetoSP3.TabStop = true;
            this.radioButton_NetoSP3.UseVisualStyleBackColor = true;
            this.radioButton_NetoSP3.CheckedChanged += new System.EventHandler(this.radioButton_NetoSP3_CheckedChanged);
            // 
            // groupBox20
            // 
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Controls.Add(this.radioButton_SP3OFF);
            this.groupBox20.Controls.Add(this.radioButton_SP3ON);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // 
            // radioButton_SP3OFF
            // 
            resources.ApplyResources(this.radioButton_SP3OFF, "radioButton_SP3OFF");
            this.radioButton_SP3OFF.Name = "radioButton_SP3OFF";
            this.radioButton_SP3OFF.TabStop = true;
            this.radioButton_SP3OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP3OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP3OFF_CheckedChanged);
            // 
            // radioButton_SP3ON
            // 
            resources.ApplyResources(this.radioButton_SP3ON, "radioButton_SP3ON");
            this.radioButton_SP3ON.Name = "radioButton_SP3ON";
            this.radioButton_SP3ON.TabStop = true;
            this.radioButton_SP3ON.UseVisualStyleBackColor = true;
            this.radioButton_SP3ON.CheckedChanged += new System.EventHandler(this.radioButton_SP3ON_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textBoxValorSP3
            // 
            resources.ApplyResources(this.textBoxValorSP3, "textBoxValorSP3");
            this.textBoxValorSP3.Name = "textBoxValorSP3";
            this.textBoxValorSP3.TextChanged += new System.EventHandler(this.textBoxValorSP3_TextChanged);
            this.textBoxValorSP3.Validated += new System.EventHandler(this.textBoxValorSP3_Validated);
            // 
            // tabPage_SP4
            // 
            resources.ApplyResources(this.tabPage_SP4, "tabPage_SP4");
            this.tabPage_SP4.Controls.Add(this.groupBox21);
            this.tabPage_SP4.Controls.Add(this.groupBox22);
            this.tabPage_SP4.Controls.Add(this.groupBox23);
            this.tabPage_SP4.Controls.Add(this.groupBox24);
            this.tabPage_SP4.Controls.Add(this.groupBox25);
            this.tabPage_SP4.Controls.Add(this.label5);
            this.tabPage_SP4.Controls.Add(this.textBoxValorSP4);
            this.tabPage_SP4.Name = "tabPage_SP4";
            this.tabPage_SP4.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Controls.Add(this.radioButton_NaranjaSP4);
            this.groupBox21.Controls.Add(this.radioButton_VerdeSP4);
            this.groupBox21.Controls.Add(this.radioButton_RojoSP4);
            this.groupBox21.Controls.Add(this.radioButton_NCSP4);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // 
            // radioButton_NaranjaSP4
            // 
            resources.ApplyResources(this.radioButton_NaranjaSP4, "radioButton_NaranjaSP4");
            this.radioButton_NaranjaSP4.ForeColor = System.Drawing.Color.Orange;
            this.radioButton_NaranjaSP4.Name = "radioButton_NaranjaSP4";
            this.radioButton_NaranjaSP4.TabStop = true;
            this.radioButton_NaranjaSP4.UseVisualStyleBackColor = true;
            this.radioButton_NaranjaSP4.CheckedChanged += new System.EventHandler(this.radioButton_NaranjaSP4_CheckedChanged);
            // 
            // radioButton_VerdeSP4
            // 
            resources.ApplyResources(this.radioButton_VerdeSP4, "radioButton_VerdeSP4");
            this.radioButton_VerdeSP4.ForeColor = System.Drawing.Color.Green;
            this.radioButton_VerdeSP4.Name = "radioButton_VerdeSP4";
            this.radioButton_VerdeSP4.TabStop = true;
            this.radioButton_VerdeSP4.UseVisualStyleBackColor = true;
            this.radioButton_VerdeSP4.CheckedChanged += new System.EventHandler(this.radioButton_VerdeSP4_CheckedChanged);
            // 
            // radioButton_RojoSP4
            // 
            resources.ApplyResources(this.radioButton_RojoSP4, "radioButton_RojoSP4");
            this.radioButton_RojoSP4.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RojoSP4.Name = "radioButton_RojoSP4";
            this.radioButton_RojoSP4.TabStop = true;
            this.radioButton_RojoSP4.UseVisualStyleBackColor = true;
            this.radioButton_RojoSP4.CheckedChanged += new System.EventHandler(this.radioButton_RojoSP4_CheckedChanged);
            // 
            // radioButton_NCSP4
            // 
            resources.ApplyResources(this.radioButton_NCSP4, "radioButton_NCSP4");
            this.radioButton_NCSP4.Name = "radioButton_NCSP4";
            this.radioButton_NCSP4.TabStop = true;
            this.radioButton_NCSP4.UseVisualStyleBackColor = true;
            this.radioButton_NCSP4.CheckedChanged += new System.EventHandler(this.radioButton_NCSP4_CheckedChanged);
            // 
            // groupBox22
            // 
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Controls.Add(this.textBox_ValRETHISP4);
            this.groupBox22.Controls.Add(this.radioButton_HISTSP4);
            this.groupBox22.Controls.Add(this.radioButton_RETSP4);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // textBox_ValRETHISP4
            // 
            resources.ApplyResources(this.textBox_ValRETHISP4, "textBox_ValRETHISP4");
            this.textBox_ValRETHISP4.Name = "textBox_ValRETHISP4";
            this.textBox_ValRETHISP4.TextChanged += new System.EventHandler(this.textBox_ValRETHISP4_TextChanged);
            this.textBox_ValRETHISP4.Validated += new System.EventHandler(this.textBox_ValRETHISP4_Validated);
            // 
            // radioButton_HISTSP4
            // 
            resources.ApplyResources(this.radioButton_HISTSP4, "radioButton_HISTSP4");
            this.radioButton_HISTSP4.Name = "radioButton_HISTSP4";
            this.radioButton_HISTSP4.TabStop = true;
            this.radioButton_HISTSP4.UseVisualStyleBackColor = true;
            this.radioButton_HISTSP4.CheckedChanged += new System.EventHandler(this.radioButton_HISTSP4_CheckedChanged);
            // 
            // radioButton_RETSP4
            // 
            resources.ApplyResources(this.radioButton_RETSP4, "radioButton_RETSP4");
            this.radioButton_RETSP4.Name = "radioButton_RETSP4";
            this.radioButton_RETSP4.TabStop = true;
            this.radioButton_RETSP4.UseVisualStyleBackColor = true;
            this.radioButton_RETSP4.CheckedChanged += new System.EventHandler(this.radioButton_RETSP4_CheckedChanged);
            // 
            // groupBox23
            // 
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Controls.Add(this.radioButton_LOSP4);
            this.groupBox23.Controls.Add(this.radioButton_HISP4);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            this.groupBox23.Enter += new System.EventHandler(this.groupBox23_Enter);
            // 
            // radioButton_LOSP4
            // 
            resources.ApplyResources(this.radioButton_LOSP4, "radioButton_LOSP4");
            this.radioButton_LOSP4.Name = "radioButton_LOSP4";
            this.radioButton_LOSP4.TabStop = true;
            this.radioButton_LOSP4.UseVisualStyleBackColor = true;
            this.radioButton_LOSP4.CheckedChanged += new System.EventHandler(this.radioButton_LOSP4_CheckedChanged);
            // 
            // radioButton_HISP4
            // 
            resources.ApplyResources(this.radioButton_HISP4, "radioButton_HISP4");
            this.radioButton_HISP4.Name = "radioButton_HISP4";
            this.radioButton_HISP4.TabStop = true;
            this.radioButton_HISP4.UseVisualStyleBackColor = true;
            this.radioButton_HISP4.CheckedChanged += new System.EventHandler(this.radioButton_HISP4_CheckedChanged);
            // 
            // groupBox24
            // 
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Controls.Add(this.radioButton_BrutoSP4);
            this.groupBox24.Controls.Add(this.radioButton_NetoSP4);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            // 
            // radioButton_BrutoSP4
            // 
            resources.ApplyResources(this.radioButton_BrutoSP4, "radioButton_BrutoSP4");
            this.radioButton_BrutoSP4.Name = "radioButton_BrutoSP4";
            this.radioButton_BrutoSP4.TabStop = true;
            this.radioButton_BrutoSP4.UseVisualStyleBackColor = true;
            this.radioButton_BrutoSP4.CheckedChanged += new System.EventHandler(this.radioButton_BrutoSP4_CheckedChanged);
            // 
            // radioButton_NetoSP4
            // 
            resources.ApplyResources(this.radioButton_NetoSP4, "radioButton_NetoSP4");
            this.radioButton_NetoSP4.Name = "radioButton_NetoSP4";
            this.radioButton_NetoSP4.TabStop = true;
            this.radioButton_NetoSP4.UseVisualStyleBackColor = true;
            this.radioButton_NetoSP4.CheckedChanged += new System.EventHandler(this.radioButton_NetoSP4_CheckedChanged);
            // 
            // groupBox25
            // 
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.Controls.Add(this.radioButton_SP4OFF);
            this.groupBox25.Controls.Add(this.radioButton_SP4ON);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // 
            // radioButton_SP4OFF
            // 
            resources.ApplyResources(this.radioButton_SP4OFF, "radioButton_SP4OFF");
            this.radioButton_SP4OFF.Name = "radioButton_SP4OFF";
            this.radioButton_SP4OFF.TabStop = true;
            this.radioButton_SP4OFF.UseVisualStyleBackColor = true;
            this.radioButton_SP4OFF.CheckedChanged += new System.EventHandler(this.radioButton_SP4OFF_CheckedChanged);
            // 
            // radioButton_SP4ON
            // 
            resources.ApplyResources(this.radioButton_SP4ON, "radioButton_SP4ON");
            this.radioButton_SP4ON.Name = "radioButton_SP4ON";
            this.radioButton_SP4ON.TabStop = true;
            this.radioButton_SP4ON.UseVisualStyleBackColor = true;
            this.radioButton_SP4ON.CheckedChanged += new System.EventHandler(this.radioButton_SP4ON_CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textBoxValorSP4
            // 
            resources.ApplyResources(this.textBoxValorSP4, "textBoxValorSP4");
            this.textBoxValorSP4.Name = "textBoxValorSP4";
            this.textBoxValorSP4.TextChanged += new System.EventHandler(this.textBoxValorSP4_TextChanged);
            this.textBoxValorSP4.Validated += new System.EventHandler(this.textBoxValorSP4_Validated);
            // 
            // button_Envia_Setpoints
            // 
            resources.ApplyResources(this.button_Envia_Setpoints, "button_Envia_Setpoints");
            this.button_Envia_Setpoints.Name = "button_Envia_Setpoints";
            this.button_Envia_Setpoints.UseVisualStyleBackColor = true;
            this.button_Envia_Setpoints.Click += new System.EventHandler(this.button_Envia_Setpoints_Click);
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.radioButton9);
            this.groupBox6.Controls.Add(this.radioButton10);
            this.groupBox6.Controls.Add(this.radioButton11);
            this.groupBox6.Controls.Add(this.radioButton12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // radioButton9
            // 
            resources.ApplyResources(this.radioButton9, "radioButton9");
            this.radioButton9.ForeColor = System.Drawing.Color.Orange;
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.TabStop = true;
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            resources.ApplyResources(this.radioButton10, "radioButton10");
            this.radioButton10.ForeColor = System.Drawing.Color.Green;
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.TabStop = true;
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            resources.ApplyResources(this.radioButton11, "radioButton11");
            this.radioButton11.ForeColor = System.Drawing.Color.Red;
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.TabStop = true;
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            resources.ApplyResources(this.radioButton12, "radioButton12");
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.TabStop = true;
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.textBox3);
            this.groupBox7.Controls.Add(this.radioButton13);
            this.groupBox7.Controls.Add(this.radioButton14);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // radioButton13
            // 
            resources.ApplyResources(this.radioButton13, "radioButton13");
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.TabStop = true;
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // radioButton14
            // 
            resources.ApplyResources(this.radioButton14, "radioButton14");
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.TabStop = true;
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.radioButton15);
            this.groupBox8.Controls.Add(this.radioButton16);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // radioButton15
            // 
            resources.ApplyResources(this.radioButton15, "radioButton15");
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.TabStop = true;
            this.radioButton15.UseVisualStyleBackColor = true;
            // 
            // radioButton16
            // 
            resources.ApplyResources(this.radioButton16, "radioButton16");
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.TabStop = true;
            this.radioButton16.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.radioButton17);
            this.groupBox9.Controls.Add(this.radioButton18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // radioButton17
            // 
            resources.ApplyResources(this.radioButton17, "radioButton17");
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.TabStop = true;
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            resources.ApplyResources(this.radioButton18, "radioButton18");
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.TabStop = true;
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Controls.Add(this.radioButton19);
            this.groupBox10.Controls.Add(this.radioButton20);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // radioButton19
            // 
            resources.ApplyResources(this.radioButton19, "radioButton19");
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.TabStop = true;
            this.radioButton19.UseVisualStyleBackColor = true;
            // 
            // radioButton20
            // 
            resources.ApplyResources(this.radioButton20, "radioButton20");
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.TabStop = true;
            this.radioButton20.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // button_Guarda_setp
            // 
            resources.ApplyResources(this.button_Guarda_setp, "button_Guarda_setp");
            this.button_Guarda_setp.Name = "button_Guarda_setp";
            this.button_Guarda_setp.UseVisualStyleBackColor = true;
            this.button_Guarda_setp.Click += new System.EventHandler(this.button_Guarda_setp_Click);
            // 
            // Setpoints
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Guarda_setp);
            this.Controls.Add(this.button_Envia_Setpoints);
            this.Controls.Add(this.tabControl_setpoints);
            this.Name = "Setpoints";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setpoints_FormClosing);
            this.Load += new System.EventHandler(this.Setpoints_Load);
            this.tabControl_setpoints.ResumeLayout(false);
            this.tabPage_SP1.ResumeLayout(false);
            this.tabPage_SP1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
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
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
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
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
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
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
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

        private System.Windows.Forms.TabControl tabControl_setpoints;
        private System.Windows.Forms.TabPage tabPage_SP1;
        private System.Windows.Forms.TabPage tabPage_SP2;
        private System.Windows.Forms.TabPage tabPage_SP3;
        private System.Windows.Forms.TabPage tabPage_SP4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton_BrutoSP1;
        private System.Windows.Forms.RadioButton radioButton_NetoSP1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_SP1OFF;
        private System.Windows.Forms.RadioButton radioButton_SP1ON;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxValorSP1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton_NaranjaSP1;
        private System.Windows.Forms.RadioButton radioButton_VerdeSP1;
        private System.Windows.Forms.RadioButton radioButton_RojoSP1;
        private System.Windows.Forms.RadioButton radioButton_NCSP1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBox_ValRETHISP1;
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
        private System.Windows.Forms.TextBox textBox_ValRETHISP2;
        private System.Windows.Forms.RadioButton radioButton_HISTSP2;
        private System.Windows.Forms.RadioButton radioButton_RETSP2;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton radioButton_LOSP2;
        private System.Windows.Forms.RadioButton radioButton_HISP2;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.RadioButton radioButton_BrutoSP2;
        private System.Windows.Forms.RadioButton radioButton_NetoSP2;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton radioButton_SP2OFF;
        private System.Windows.Forms.RadioButton radioButton_SP2ON;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxValorSP2;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton radioButton_NaranjaSP3;
        private System.Windows.Forms.RadioButton radioButton_VerdeSP3;
        private System.Windows.Forms.RadioButton radioButton_RojoSP3;
        private System.Windows.Forms.RadioButton radioButton_NCSP3;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TextBox textBox_ValRETHISP3;
        private System.Windows.Forms.RadioButton radioButton_HISTSP3;
        private System.Windows.Forms.RadioButton radioButton_RETSP3;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton radioButton_LOSP3;
        private System.Windows.Forms.RadioButton radioButton_HISP3;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.RadioButton radioButton_BrutoSP3;
        private System.Windows.Forms.RadioButton radioButton_NetoSP3;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.RadioButton radioButton_SP3OFF;
        private System.Windows.Forms.RadioButton radioButton_SP3ON;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxValorSP3;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.RadioButton radioButton_NaranjaSP4;
        private System.Windows.Forms.RadioButton radioButton_VerdeSP4;
        private System.Windows.Forms.RadioButton radioButton_RojoSP4;
        private System.Windows.Forms.RadioButton radioButton_NCSP4;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.TextBox textBox_ValRETHISP4;
        private System.Windows.Forms.RadioButton radioButton_HISTSP4;
        private System.Windows.Forms.RadioButton radioButton_RETSP4;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.RadioButton radioButton_LOSP4;
        private System.Windows.Forms.RadioButton radioButton_HISP4;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.RadioButton radioButton_BrutoSP4;
        private System.Windows.Forms.RadioButton radioButton_NetoSP4;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.RadioButton radioButton_SP4OFF;
        private System.Windows.Forms.RadioButton radioButton_SP4ON;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxValorSP4;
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
    }
}
