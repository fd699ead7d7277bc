namespace MICRAE100
{
    partial class Colores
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Colores));
            this.textBox_Codi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_Colores = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_ProVer = new System.Windows.Forms.RadioButton();
            this.radioButton_ProNar = new System.Windows.Forms.RadioButton();
            this.radioButton_ProRoj = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_RunVer = new System.Windows.Forms.RadioButton();
            this.radioButton_RunNar = new System.Windows.Forms.RadioButton();
            this.radioButton_RunRoj = new System.Windows.Forms.RadioButton();
            this.button_Envia_Conf_Color = new System.Windows.Forms.Button();
            this.button_CodiOK = new System.Windows.Forms.Button();
            this.button_Guarda_col = new System.Windows.Forms.Button();
            this.groupBox_Colores.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_Codi
            // 
            this.textBox_Codi.AccessibleDescription = null;
            this.textBox_Codi.AccessibleName = null;
            resources.ApplyResources(this.textBox_Codi, "textBox_Codi");
            this.textBox_Codi.BackgroundImage = null;
            this.textBox_Codi.Name = "textBox_Codi";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox_Colores
            // 
            this.groupBox_Colores.AccessibleDescription = null;
            this.groupBox_Colores.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Colores, "groupBox_Colores");
            this.groupBox_Colores.BackgroundImage = null;
            this.groupBox_Colores.Controls.Add(this.groupBox3);
            this.groupBox_Colores.Controls.Add(this.groupBox2);
            this.groupBox_Colores.Font = null;
            this.groupBox_Colores.Name = "groupBox_Colores";
            this.groupBox_Colores.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.radioButton_ProVer);
            this.groupBox3.Controls.Add(this.radioButton_ProNar);
            this.groupBox3.Controls.Add(this.radioButton_ProRoj);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButton_ProVer
            // 
            this.radioButton_ProVer.AccessibleDescription = null;
            this.radioButton_ProVer.AccessibleName = null;
            resources.ApplyResources(this.radioButton_ProVer, "radioButton_ProVer");
            this.radioButton_ProVer.BackgroundImage = null;
            this.radioButton_ProVer.Font = null;
            this.radioButton_ProVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.radioButton_ProVer.Name = "radioButton_ProVer";
            this.radioButton_ProVer.TabStop = true;
            this.radioButton_ProVer.UseVisualStyleBackColor = true;
            this.radioButton_ProVer.CheckedChanged += new System.EventHandler(this.radioButton_ProVer_CheckedChanged);
            // 
            // radioButton_ProNar
            // 
            this.radioButton_ProNar.AccessibleDescription = null;
            this.radioButton_ProNar.AccessibleName = null;
            resources.ApplyResources(this.radioButton_ProNar, "radioButton_ProNar");
            this.radioButton_ProNar.BackgroundImage = null;
            this.radioButton_ProNar.Font = null;
            this.radioButton_ProNar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_ProNar.Name = "radioButton_ProNar";
            this.radioButton_ProNar.TabStop = true;
            this.radioButton_ProNar.UseVisualStyleBackColor = true;
            this.radioButton_ProNar.CheckedChanged += new System.EventHandler(this.radioButton_ProNar_CheckedChanged);
            // 
            // radioButton_ProRoj
            // 
            this.radioButton_ProRoj.AccessibleDescription = null;
            this.radioButton_ProRoj.AccessibleName = null;
            resources.ApplyResources(this.radioButton_ProRoj, "radioButton_ProRoj");
            this.radioButton_ProRoj.BackgroundImage = null;
            this.radioButton_ProRoj.Font = null;
            this.radioButton_ProRoj.ForeColor = System.Drawing.Color.Red;
            this.radioButton_ProRoj.Name = "radioButton_ProRoj";
            this.radioButton_ProRoj.TabStop = true;
            this.radioButton_ProRoj.UseVisualStyleBackColor = true;
            this.radioButton_ProRoj.CheckedChanged += new System.EventHandler(this.radioButton_ProRoj_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.radioButton_RunVer);
            this.groupBox2.Controls.Add(this.radioButton_RunNar);
            this.groupBox2.Controls.Add(this.radioButton_RunRoj);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioButton_RunVer
            // 
            this.radioButton_RunVer.AccessibleDescription = null;
            this.radioButton_RunVer.AccessibleName = null;
            resources.ApplyResources(this.radioButton_RunVer, "radioButton_RunVer");
            this.radioButton_RunVer.BackgroundImage = null;
            this.radioButton_RunVer.Font = null;
            this.radioButton_RunVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.radioButton_RunVer.Name = "radioButton_RunVer";
            this.radioButton_RunVer.TabStop = true;
            this.radioButton_RunVer.UseVisualStyleBackColor = true;
            this.radioButton_RunVer.CheckedChanged += new System.EventHandler(this.radioButton_RunVer_CheckedChanged);
            // 
            // radioButton_RunNar
            // 
            this.radioButton_RunNar.AccessibleDescription = null;
            this.radioButton_RunNar.AccessibleName = null;
            resources.ApplyResources(this.radioButton_RunNar, "radioButton_RunNar");
            this.radioButton_RunNar.BackgroundImage = null;
            this.radioButton_RunNar.Font = null;
            this.radioButton_RunNar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_RunNar.Name = "radioButton_RunNar";
            this.radioButton_RunNar.TabStop = true;
            this.radioButton_RunNar.UseVisualStyleBackColor = true;
            this.radioButton_RunNar.CheckedChanged += new System.EventHandler(this.radioButton_RunNar_CheckedChanged);
            // 
            // radioButton_RunRoj
            // 
            this.radioButton_RunRoj.AccessibleDescription = null;
            this.radioButton_RunRoj.AccessibleName = null;
            resources.ApplyResources(this.radioButton_RunRoj, "radioButton_RunRoj");
            this.radioButton_RunRoj.BackgroundImage = null;
            this.radioButton_RunRoj.Font = null;
            this.radioButton_RunRoj.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RunRoj.Name = "radioButton_RunRoj";
            this.radioButton_RunRoj.TabStop = true;
            this.radioButton_RunRoj.UseVisualStyleBackColor = true;
            this.radioButton_RunRoj.CheckedChanged += new System.EventHandler(this.radioButton_RunRoj_CheckedChanged);
            // 
            // button_Envia_Conf_Color
            // 
            this.button_Envia_Conf_Color.AccessibleDescription = null;
            this.button_Envia_Conf_Color.AccessibleName = null;
            resources.ApplyResources(this.button_Envia_Conf_Color, "button_Envia_Conf_Color");
            this.button_Envia_Conf_Color.BackgroundImage = null;
            this.button_Envia_Conf_Color.Name = "button_Envia_Conf_Color";
            this.button_Envia_Conf_Color.UseVisualStyleBackColor = true;
            this.button_Envia_Conf_Color.Click += new System.EventHandler(this.button_Envia_Conf_Color_Click);
            // 
            // button_CodiOK
            // 
            this.button_CodiOK.AccessibleDescription = null;
            this.button_CodiOK.AccessibleName = null;
            resources.ApplyResources(this.button_CodiOK, "button_CodiOK");
            this.button_CodiOK.BackgroundImage = null;
            this.button_CodiOK.Name = "button_CodiOK";
            this.button_CodiOK.UseVisualStyleBackColor = true;
            this.button_CodiOK.Click += new System.EventHandler(this.button_CodiOK_Click);
            // 
            // button_Guarda_col
            // 
            this.button_Guarda_col.AccessibleDescription = null;
            this.button_Guarda_col.AccessibleName = null;
            resources.ApplyResources(this.button_Guarda_col, "button_Guarda_col");
            this.button_Guarda_col.BackgroundImage = null;
            this.button_Guarda_col.Name = "button_Guarda_col";
            this.button_Guarda_col.UseVisualStyleBackColor = true;
            this.button_Guarda_col.Click += new System.EventHandler(this.button_Guarda_col_Click);
            // 
            // Colores
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.button_Guarda_col);
            this.Controls.Add(this.button_CodiOK);
            this.Controls.Add(this.button_Envia_Conf_Color);
            this.Controls.Add(this.groupBox_Colores);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_Codi);
            this.Font = null;
            this.Icon = null;
            this.Name = "Colores";
            this.Load += new System.EventHandler(this.Colores_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Colores_FormClosing);
            this.groupBox_Colores.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Codi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox_Colores;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton_RunRoj;
        private System.Windows.Forms.RadioButton radioButton_ProVer;
        private System.Windows.Forms.RadioButton radioButton_ProNar;
        private System.Windows.Forms.RadioButton radioButton_ProRoj;
        private System.Windows.Forms.RadioButton radioButton_RunVer;
        private System.Windows.Forms.RadioButton radioButton_RunNar;
        private System.Windows.Forms.Button button_Envia_Conf_Color;
        private System.Windows.Forms.Button button_CodiOK;
        private System.Windows.Forms.Button button_Guarda_col;
    }
}
