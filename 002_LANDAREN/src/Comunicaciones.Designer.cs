namespace LANDAREN
{
    partial class Comunicaciones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Comunicaciones));
            this.button_EnviaConf_COM = new System.Windows.Forms.Button();
            this.button_Guarda_COM = new System.Windows.Forms.Button();
            this.tab_DCrono = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_IPByte4 = new System.Windows.Forms.TextBox();
            this.textBox_IPByte3 = new System.Windows.Forms.TextBox();
            this.textBox_IPByte2 = new System.Windows.Forms.TextBox();
            this.textBox_IPByte1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tab_DContador = new System.Windows.Forms.TabPage();
            this.groupBox_ConfigRS = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_Delay = new System.Windows.Forms.GroupBox();
            this.radioButton_Dly250 = new System.Windows.Forms.RadioButton();
            this.radioButton_Dly0 = new System.Windows.Forms.RadioButton();
            this.radioButton_Dly120 = new System.Windows.Forms.RadioButton();
            this.radioButton_Dly100 = new System.Windows.Forms.RadioButton();
            this.radioButton_Dly30 = new System.Windows.Forms.RadioButton();
            this.radioButton_Dly60 = new System.Windows.Forms.RadioButton();
            this.groupBox_Prot = new System.Windows.Forms.GroupBox();
            this.radioButton_ModbusRTU = new System.Windows.Forms.RadioButton();
            this.radioButton_ASCII = new System.Windows.Forms.RadioButton();
            this.radioButton_ISO1745 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Bauds = new System.Windows.Forms.ComboBox();
            this.numericUpDown_ID = new System.Windows.Forms.NumericUpDown();
            this.tabControl_RS232RS485 = new System.Windows.Forms.TabControl();
            this.tab_DCrono.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tab_DContador.SuspendLayout();
            this.groupBox_ConfigRS.SuspendLayout();
            this.groupBox_Delay.SuspendLayout();
            this.groupBox_Prot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ID)).BeginInit();
            this.tabControl_RS232RS485.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_EnviaConf_COM
            // 
            resources.ApplyResources(this.button_EnviaConf_COM, "button_EnviaConf_COM");
            this.button_EnviaConf_COM.Name = "button_EnviaConf_COM";
            this.button_EnviaConf_COM.UseVisualStyleBackColor = true;
            this.button_EnviaConf_COM.Click += new System.EventHandler(this.button_EnviaConf_Comunicaciones_Click);
            // 
            // button_Guarda_COM
            // 
            resources.ApplyResources(this.button_Guarda_COM, "button_Guarda_COM");
            this.button_Guarda_COM.Name = "button_Guarda_COM";
            this.button_Guarda_COM.UseVisualStyleBackColor = true;
            this.button_Guarda_COM.Click += new System.EventHandler(this.button_Guarda_Comunicaciones_Click);
            // 
            // tab_DCrono
            // 
            resources.ApplyResources(this.tab_DCrono, "tab_DCrono");
            this.tab_DCrono.Controls.Add(this.groupBox6);
            this.tab_DCrono.Name = "tab_DCrono";
            this.tab_DCrono.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.textBox_IPByte4);
            this.groupBox6.Controls.Add(this.textBox_IPByte3);
            this.groupBox6.Controls.Add(this.textBox_IPByte2);
            this.groupBox6.Controls.Add(this.textBox_IPByte1);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // textBox_IPByte4
            // 
            resources.ApplyResources(this.textBox_IPByte4, "textBox_IPByte4");
            this.textBox_IPByte4.Name = "textBox_IPByte4";
            this.textBox_IPByte4.ReadOnly = true;
            // 
            // textBox_IPByte3
            // 
            resources.ApplyResources(this.textBox_IPByte3, "textBox_IPByte3");
            this.textBox_IPByte3.Name = "textBox_IPByte3";
            this.textBox_IPByte3.ReadOnly = true;
            // 
            // textBox_IPByte2
            // 
            resources.ApplyResources(this.textBox_IPByte2, "textBox_IPByte2");
            this.textBox_IPByte2.Name = "textBox_IPByte2";
            this.textBox_IPByte2.ReadOnly = true;
            // 
            // textBox_IPByte1
            // 
            resources.ApplyResources(this.textBox_IPByte1, "textBox_IPByte1");
            this.textBox_IPByte1.Name = "textBox_IPByte1";
            this.textBox_IPByte1.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tab_DContador
            // 
            resources.ApplyResources(this.tab_DContador, "tab_DContador");
            this.tab_DContador.Controls.Add(this.groupBox_ConfigRS);
            this.tab_DContador.Name = "tab_DContador";
            this.tab_DContador.UseVisualStyleBackColor = true;
            // 
            // groupBox_ConfigRS
            // 
            resources.ApplyResources(this.groupBox_ConfigRS, "groupBox_ConfigRS");
            this.groupBox_ConfigRS.Controls.Add(this.label2);
            this.groupBox_ConfigRS.Controls.Add(this.groupBox_Delay);
            this.groupBox_ConfigRS.Controls.Add(this.groupBox_Prot);
            this.groupBox_ConfigRS.Controls.Add(this.label1);
            this.groupBox_ConfigRS.Controls.Add(this.comboBox_Bauds);
            this.groupBox_ConfigRS.Controls.Add(this.numericUpDown_ID);
            this.groupBox_ConfigRS.Name = "groupBox_ConfigRS";
            this.groupBox_ConfigRS.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox_Delay
            // 
            resources.ApplyResources(this.groupBox_Delay, "groupBox_Delay");
            this.groupBox_Delay.Controls.Add(this.radioButton_Dly250);
            this.groupBox_Delay.Controls.Add(this.radioButton_Dly0);
            this.groupBox_Delay.Controls.Add(this.radioButton_Dly120);
            this.groupBox_Delay.Controls.Add(this.radioButton_Dly100);
            this.groupBox_Delay.Controls.Add(this.radioButton_Dly30);
            this.groupBox_Delay.Controls.Add(this.radioButton_Dly60);
            this.groupBox_Delay.Name = "groupBox_Delay";
            this.groupBox_Delay.TabStop = false;
            // 
            // radioButton_Dly250
            // 
            resources.ApplyResources(this.radioButton_Dly250, "radioButton_Dly250");
            this.radioButton_Dly250.Name = "radioButton_Dly250";
            this.radioButton_Dly250.TabStop = true;
            this.radioButton_Dly250.UseVisualStyleBackColor = true;
            // 
            // radioButton_Dly0
            // 
            resources.ApplyResources(this.radioButton_Dly0, "radioButton_Dly0");
            this.radioButton_Dly0.Name = "radioButton_Dly0";
            this.radioButton_Dly0.TabStop = true;
            this.radioButton_Dly0.UseVisualStyleBackColor = true;
            // 
            // radioButton_Dly120
            // 
            resources.ApplyResources(this.radioButton_Dly120, "radioButton_Dly120");
            this.radioButton_Dly120.Name = "radioButton_Dly120";
            this.radioButton_Dly120.TabStop = true;
            this.radioButton_Dly120.UseVisualStyleBackColor = true;
            // 
            // radioButton_Dly100
            // 
            resources.ApplyResources(this.radioButton_Dly100, "radioButton_Dly100");
            this.radioButton_Dly100.Name = "radioButton_Dly100";
            this.radioButton_Dly100.TabStop = true;
            this.radioButton_Dly100.UseVisualStyleBackColor = true;
            // 
            // radioButton_Dly30
            // 
            resources.ApplyResources(this.radioButton_Dly30, "radioButton_Dly30");
            this.radioButton_Dly30.Name = "radioButton_Dly30";
            this.radioButton_Dly30.TabStop = true;
            this.radioButton_Dly30.UseVisualStyleBackColor = true;
            // 
            // radioButton_Dly60
            // 
            resources.ApplyResources(this.radioButton_Dly60, "radioButton_Dly60");
            this.radioButton_Dly60.Name = "radioButton_Dly60";
            this.radioButton_Dly60.TabStop = true;
            this.radioButton_Dly60.UseVisualStyleBackColor = true;
            // 
            // groupBox_Prot
            // 
            resources.ApplyResources(this.groupBox_Prot, "groupBox_Prot");
            this.groupBox_Prot.Controls.Add(this.radioButton_ModbusRTU);
            this.groupBox_Prot.Controls.Add(this.radioButton_ASCII);
            this.groupBox_Prot.Controls.Add(this.radioButton_ISO1745);
            this.groupBox_Prot.Name = "groupBox_Prot";
            this.groupBox_Prot.TabStop = false;
            // 
            // radioButton_ModbusRTU
            // 
            resources.ApplyResources(this.radioButton_ModbusRTU, "radioButton_ModbusRTU");
            this.radioButton_ModbusRTU.Name = "radioButton_ModbusRTU";
            this.radioButton_ModbusRTU.TabStop = true;
            this.radioButton_ModbusRTU.UseVisualStyleBackColor = true;
            // 
            // radioButton_ASCII
            // 
            resources.ApplyResources(this.radioButton_ASCII, "radioButton_ASCII");
            this.radioButton_ASCII.Name = "radioButton_ASCII";
            this.radioButton_ASCII.TabStop = true;
            this.radioButton_ASCII.UseVisualStyleBackColor = true;
            // 
            // radioButton_ISO1745
            // 
            resources.ApplyResources(this.radioButton_ISO1745, "radioButton_ISO1745");
            this.radioButton_ISO1745.Name = "radioButton_ISO1745";
            this.radioButton_ISO1745.TabStop = true;
            this.radioButton_ISO1745.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBox_Bauds
            // 
            resources.ApplyResources(this.comboBox_Bauds, "comboBox_Bauds");
            this.comboBox_Bauds.FormattingEnabled = true;
            this.comboBox_Bauds.Items.AddRange(new object[] {
            resources.GetString("comboBox_Bauds.Items"),
            resources.GetString("comboBox_Bauds.Items1"),
            resources.GetString("comboBox_Bauds.Items2"),
            resources.GetString("comboBox_Bauds.Items3"),
            resources.GetString("comboBox_Bauds.Items4")});
            this.comboBox_Bauds.Name = "comboBox_Bauds";
            // 
            // numericUpDown_ID
            // 
            resources.ApplyResources(this.numericUpDown_ID, "numericUpDown_ID");
            this.numericUpDown_ID.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown_ID.Name = "numericUpDown_ID";
            this.numericUpDown_ID.ReadOnly = true;
            // 
            // tabControl_RS232RS485
            // 
            resources.ApplyResources(this.tabControl_RS232RS485, "tabControl_RS232RS485");
            this.tabControl_RS232RS485.Controls.Add(this.tab_DContador);
            this.tabControl_RS232RS485.Controls.Add(this.tab_DCrono);
            this.tabControl_RS232RS485.Name = "tabControl_RS232RS485";
            this.tabControl_RS232RS485.SelectedIndex = 0;
            // 
            // Comunicaciones
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_RS232RS485);
            this.Controls.Add(this.button_Guarda_COM);
            this.Controls.Add(this.button_EnviaConf_COM);
            this.Name = "Comunicaciones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Comunicaciones_FormClosing);
            this.Load += new System.EventHandler(this.Comunicaciones_Load);
            this.tab_DCrono.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tab_DContador.ResumeLayout(false);
            this.groupBox_ConfigRS.ResumeLayout(false);
            this.groupBox_ConfigRS.PerformLayout();
            this.groupBox_Delay.ResumeLayout(false);
            this.groupBox_Delay.PerformLayout();
            this.groupBox_Prot.ResumeLayout(false);
            this.groupBox_Prot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ID)).EndInit();
            this.tabControl_RS232RS485.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_EnviaConf_COM;
        private System.Windows.Forms.Button button_Guarda_COM;
        private System.Windows.Forms.TabPage tab_DCrono;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TabPage tab_DContador;
        private System.Windows.Forms.GroupBox groupBox_ConfigRS;
        private System.Windows.Forms.GroupBox groupBox_Delay;
        private System.Windows.Forms.RadioButton radioButton_Dly100;
        private System.Windows.Forms.RadioButton radioButton_Dly30;
        private System.Windows.Forms.RadioButton radioButton_Dly60;
        private System.Windows.Forms.GroupBox groupBox_Prot;
        private System.Windows.Forms.RadioButton radioButton_ModbusRTU;
        private System.Windows.Forms.RadioButton radioButton_ASCII;
        private System.Windows.Forms.RadioButton radioButton_ISO1745;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_ID;
        private System.Windows.Forms.TabControl tabControl_RS232RS485;
        private System.Windows.Forms.RadioButton radioButton_Dly250;
        private System.Windows.Forms.RadioButton radioButton_Dly0;
        private System.Windows.Forms.RadioButton radioButton_Dly120;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_Bauds;
        private System.Windows.Forms.TextBox textBox_IPByte4;
        private System.Windows.Forms.TextBox textBox_IPByte3;
        private System.Windows.Forms.TextBox textBox_IPByte2;
        private System.Windows.Forms.TextBox textBox_IPByte1;
    }
}
