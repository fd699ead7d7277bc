namespace MELRINEX
{
    partial class AnaOut
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaOut));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_AnaLO = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_AnaHI = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_EnviaConf_ANA = new System.Windows.Forms.Button();
            this.button_Guarda_Ana = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.maskedTextBox_AnaLO);
            this.groupBox1.Controls.Add(this.maskedTextBox_AnaHI);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // maskedTextBox_AnaLO
            // 
            this.maskedTextBox_AnaLO.AccessibleDescription = null;
            this.maskedTextBox_AnaLO.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_AnaLO, "maskedTextBox_AnaLO");
            this.maskedTextBox_AnaLO.BackgroundImage = null;
            this.maskedTextBox_AnaLO.Font = null;
            this.maskedTextBox_AnaLO.Name = "maskedTextBox_AnaLO";
            this.maskedTextBox_AnaLO.Validated += new System.EventHandler(this.maskedTextBox_AnaLO_Validated);
            this.maskedTextBox_AnaLO.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_AnaLO_MouseDown);
            // 
            // maskedTextBox_AnaHI
            // 
            this.maskedTextBox_AnaHI.AccessibleDescription = null;
            this.maskedTextBox_AnaHI.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_AnaHI, "maskedTextBox_AnaHI");
            this.maskedTextBox_AnaHI.BackgroundImage = null;
            this.maskedTextBox_AnaHI.Font = null;
            this.maskedTextBox_AnaHI.Name = "maskedTextBox_AnaHI";
            this.maskedTextBox_AnaHI.Validated += new System.EventHandler(this.maskedTextBox_AnaHI_Validated);
            this.maskedTextBox_AnaHI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_AnaHI_MouseDown);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // button_EnviaConf_ANA
            // 
            this.button_EnviaConf_ANA.AccessibleDescription = null;
            this.button_EnviaConf_ANA.AccessibleName = null;
            resources.ApplyResources(this.button_EnviaConf_ANA, "button_EnviaConf_ANA");
            this.button_EnviaConf_ANA.BackgroundImage = null;
            this.button_EnviaConf_ANA.Name = "button_EnviaConf_ANA";
            this.button_EnviaConf_ANA.UseVisualStyleBackColor = true;
            this.button_EnviaConf_ANA.Click += new System.EventHandler(this.button_EnviaConf_ANA_Click);
            // 
            // button_Guarda_Ana
            // 
            this.button_Guarda_Ana.AccessibleDescription = null;
            this.button_Guarda_Ana.AccessibleName = null;
            resources.ApplyResources(this.button_Guarda_Ana, "button_Guarda_Ana");
            this.button_Guarda_Ana.BackgroundImage = null;
            this.button_Guarda_Ana.Name = "button_Guarda_Ana";
            this.button_Guarda_Ana.UseVisualStyleBackColor = true;
            this.button_Guarda_Ana.Click += new System.EventHandler(this.button_Guarda_Ana_Click);
            // 
            // AnaOut
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.button_Guarda_Ana);
            this.Controls.Add(this.button_EnviaConf_ANA);
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.Icon = null;
            this.Name = "AnaOut";
            this.Load += new System.EventHandler(this.AnaOut_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnaOut_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_EnviaConf_ANA;
        private System.Windows.Forms.Button button_Guarda_Ana;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_AnaLO;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_AnaHI;
    }
}
