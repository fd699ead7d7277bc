namespace MELRINEX
{
    partial class ConfigFab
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigFab));
            this.button_OK74 = new System.Windows.Forms.Button();
            this.groupBox_ConFab = new System.Windows.Forms.GroupBox();
            this.button_Restore_Fabrica = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Codi74 = new System.Windows.Forms.TextBox();
            this.groupBox_ConFab.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_OK74
            // 
            resources.ApplyResources(this.button_OK74, "button_OK74");
            this.button_OK74.Name = "button_OK74";
            this.button_OK74.UseVisualStyleBackColor = true;
            this.button_OK74.Click += new System.EventHandler(this.button_OK74_Click);
            // 
            // groupBox_ConFab
            // 
            resources.ApplyResources(this.groupBox_ConFab, "groupBox_ConFab");
            this.groupBox_ConFab.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_ConFab.Controls.Add(this.button_Restore_Fabrica);
            this.groupBox_ConFab.Controls.Add(this.label2);
            this.groupBox_ConFab.Name = "groupBox_ConFab";
            this.groupBox_ConFab.TabStop = false;
            // 
            // button_Restore_Fabrica
            // 
            resources.ApplyResources(this.button_Restore_Fabrica, "button_Restore_Fabrica");
            this.button_Restore_Fabrica.Name = "button_Restore_Fabrica";
            this.button_Restore_Fabrica.UseVisualStyleBackColor = true;
            this.button_Restore_Fabrica.Click += new System.EventHandler(this.button_Restore_Fabrica_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_Codi74
            // 
            resources.ApplyResources(this.textBox_Codi74, "textBox_Codi74");
            this.textBox_Codi74.Name = "textBox_Codi74";
            // 
            // ConfigFab
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_OK74);
            this.Controls.Add(this.groupBox_ConFab);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_Codi74);
            this.Name = "ConfigFab";
            this.groupBox_ConFab.ResumeLayout(false);
            this.groupBox_ConFab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_OK74;
        private System.Windows.Forms.GroupBox groupBox_ConFab;
        private System.Windows.Forms.Button button_Restore_Fabrica;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Codi74;
    }
}
