namespace MELRINEX
{
    partial class Estatica
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Estatica));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Offset = new System.Windows.Forms.Button();
            this.button_SP4 = new System.Windows.Forms.Button();
            this.button_SP3 = new System.Windows.Forms.Button();
            this.button_SP2 = new System.Windows.Forms.Button();
            this.button_SP1 = new System.Windows.Forms.Button();
            this.button_Maximo = new System.Windows.Forms.Button();
            this.button_Min = new System.Windows.Forms.Button();
            this.button_Display = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_RstMax = new System.Windows.Forms.Button();
            this.button_RstMin = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_TipoTerm = new System.Windows.Forms.Button();
            this.panel_Valor = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Valor = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel_Valor.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_Offset);
            this.groupBox1.Controls.Add(this.button_SP4);
            this.groupBox1.Controls.Add(this.button_SP3);
            this.groupBox1.Controls.Add(this.button_SP2);
            this.groupBox1.Controls.Add(this.button_SP1);
            this.groupBox1.Controls.Add(this.button_Maximo);
            this.groupBox1.Controls.Add(this.button_Min);
            this.groupBox1.Controls.Add(this.button_Display);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button_Offset
            // 
            resources.ApplyResources(this.button_Offset, "button_Offset");
            this.button_Offset.Name = "button_Offset";
            this.button_Offset.UseVisualStyleBackColor = true;
            this.button_Offset.Click += new System.EventHandler(this.button_Offset_Click);
            // 
            // button_SP4
            // 
            resources.ApplyResources(this.button_SP4, "button_SP4");
            this.button_SP4.Name = "button_SP4";
            this.button_SP4.UseVisualStyleBackColor = true;
            this.button_SP4.Click += new System.EventHandler(this.button_SP4_Click);
            // 
            // button_SP3
            // 
            resources.ApplyResources(this.button_SP3, "button_SP3");
            this.button_SP3.Name = "button_SP3";
            this.button_SP3.UseVisualStyleBackColor = true;
            this.button_SP3.Click += new System.EventHandler(this.button_SP3_Click);
            // 
            // button_SP2
            // 
            resources.ApplyResources(this.button_SP2, "button_SP2");
            this.button_SP2.Name = "button_SP2";
            this.button_SP2.UseVisualStyleBackColor = true;
            this.button_SP2.Click += new System.EventHandler(this.button_SP2_Click);
            // 
            // button_SP1
            // 
            resources.ApplyResources(this.button_SP1, "button_SP1");
            this.button_SP1.Name = "button_SP1";
            this.button_SP1.UseVisualStyleBackColor = true;
            this.button_SP1.Click += new System.EventHandler(this.button_SP1_Click);
            // 
            // button_Maximo
            // 
            resources.ApplyResources(this.button_Maximo, "button_Maximo");
            this.button_Maximo.Name = "button_Maximo";
            this.button_Maximo.UseVisualStyleBackColor = true;
            this.button_Maximo.Click += new System.EventHandler(this.button_Maximo_Click);
            // 
            // button_Min
            // 
            resources.ApplyResources(this.button_Min, "button_Min");
            this.button_Min.Name = "button_Min";
            this.button_Min.UseVisualStyleBackColor = true;
            this.button_Min.Click += new System.EventHandler(this.button_Min_Click);
            // 
            // button_Display
            // 
            resources.ApplyResources(this.button_Display, "button_Display");
            this.button_Display.Name = "button_Display";
            this.button_Display.UseVisualStyleBackColor = true;
            this.button_Display.Click += new System.EventHandler(this.button_Display_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_RstMax);
            this.groupBox2.Controls.Add(this.button_RstMin);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // button_RstMax
            // 
            resources.ApplyResources(this.button_RstMax, "button_RstMax");
            this.button_RstMax.Name = "button_RstMax";
            this.button_RstMax.UseVisualStyleBackColor = true;
            this.button_RstMax.Click += new System.EventHandler(this.button_RstMax_Click);
            // 
            // button_RstMin
            // 
            resources.ApplyResources(this.button_RstMin, "button_RstMin");
            this.button_RstMin.Name = "button_RstMin";
            this.button_RstMin.UseVisualStyleBackColor = true;
            this.button_RstMin.Click += new System.EventHandler(this.button_RstMin_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_TipoTerm);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // button_TipoTerm
            // 
            resources.ApplyResources(this.button_TipoTerm, "button_TipoTerm");
            this.button_TipoTerm.Name = "button_TipoTerm";
            this.button_TipoTerm.UseVisualStyleBackColor = true;
            this.button_TipoTerm.Click += new System.EventHandler(this.button_TipoTerm_Click);
            // 
            // panel_Valor
            // 
            this.panel_Valor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Valor.Controls.Add(this.label1);
            this.panel_Valor.Controls.Add(this.textBox_Valor);
            resources.ApplyResources(this.panel_Valor, "panel_Valor");
            this.panel_Valor.Name = "panel_Valor";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_Valor
            // 
            this.textBox_Valor.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.textBox_Valor, "textBox_Valor");
            this.textBox_Valor.ForeColor = System.Drawing.Color.Red;
            this.textBox_Valor.Name = "textBox_Valor";
            // 
            // Estatica
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Valor);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Estatica";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel_Valor.ResumeLayout(false);
            this.panel_Valor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_RstMin;
        private System.Windows.Forms.Button button_RstMax;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_TipoTerm;
        private System.Windows.Forms.Panel panel_Valor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Valor;
        private System.Windows.Forms.Button button_Offset;
        private System.Windows.Forms.Button button_SP4;
        private System.Windows.Forms.Button button_SP3;
        private System.Windows.Forms.Button button_SP2;
        private System.Windows.Forms.Button button_SP1;
        private System.Windows.Forms.Button button_Maximo;
        private System.Windows.Forms.Button button_Min;
        private System.Windows.Forms.Button button_Display;
    }
}
