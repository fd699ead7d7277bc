namespace LANDAREN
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
            this.groupBox_Colores = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_TotVer = new System.Windows.Forms.RadioButton();
            this.radioButton_TotNar = new System.Windows.Forms.RadioButton();
            this.radioButton_TotRoj = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_ProVer = new System.Windows.Forms.RadioButton();
            this.radioButton_ProNar = new System.Windows.Forms.RadioButton();
            this.radioButton_ProRoj = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_RunVer = new System.Windows.Forms.RadioButton();
            this.radioButton_RunNar = new System.Windows.Forms.RadioButton();
            this.radioButton_RunRoj = new System.Windows.Forms.RadioButton();
            this.button_Envia_Conf_Color = new System.Windows.Forms.Button();
            this.button_Guarda_col = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_Eco = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_EcoON = new System.Windows.Forms.RadioButton();
            this.radioButton_EcoOFF = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton_BrilloBaj = new System.Windows.Forms.RadioButton();
            this.radioButton_BrilloAl = new System.Windows.Forms.RadioButton();
            this.groupBox_Colores.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Colores
            // 
            this.groupBox_Colores.Controls.Add(this.groupBox1);
            this.groupBox_Colores.Controls.Add(this.groupBox3);
            this.groupBox_Colores.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.groupBox_Colores, "groupBox_Colores");
            this.groupBox_Colores.Name = "groupBox_Colores";
            this.groupBox_Colores.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_TotVer);
            this.groupBox1.Controls.Add(this.radioButton_TotNar);
            this.groupBox1.Controls.Add(this.radioButton_TotRoj);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioButton_TotVer
            // 
            resources.ApplyResources(this.radioButton_TotVer, "radioButton_TotVer");
            this.radioButton_TotVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.radioButton_TotVer.Name = "radioButton_TotVer";
            this.radioButton_TotVer.TabStop = true;
            this.radioButton_TotVer.UseVisualStyleBackColor = true;
            this.radioButton_TotVer.CheckedChanged += new System.EventHandler(this.radioButton_TotVer_CheckedChanged);
            // 
            // radioButton_TotNar
            // 
            resources.ApplyResources(this.radioButton_TotNar, "radioButton_TotNar");
            this.radioButton_TotNar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_TotNar.Name = "radioButton_TotNar";
            this.radioButton_TotNar.TabStop = true;
            this.radioButton_TotNar.UseVisualStyleBackColor = true;
            this.radioButton_TotNar.CheckedChanged += new System.EventHandler(this.radioButton_TotNar_CheckedChanged);
            // 
            // radioButton_TotRoj
            // 
            resources.ApplyResources(this.radioButton_TotRoj, "radioButton_TotRoj");
            this.radioButton_TotRoj.ForeColor = System.Drawing.Color.Red;
            this.radioButton_TotRoj.Name = "radioButton_TotRoj";
            this.radioButton_TotRoj.TabStop = true;
            this.radioButton_TotRoj.UseVisualStyleBackColor = true;
            this.radioButton_TotRoj.CheckedChanged += new System.EventHandler(this.radioButton_TotRoj_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton_ProVer);
            this.groupBox3.Controls.Add(this.radioButton_ProNar);
            this.groupBox3.Controls.Add(this.radioButton_ProRoj);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButton_ProVer
            // 
            resources.ApplyResources(this.radioButton_ProVer, "radioButton_ProVer");
            this.radioButton_ProVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.radioButton_ProVer.Name = "radioButton_ProVer";
            this.radioButton_ProVer.TabStop = true;
            this.radioButton_ProVer.UseVisualStyleBackColor = true;
            this.radioButton_ProVer.CheckedChanged += new System.EventHandler(this.radioButton_ProVer_CheckedChanged);
            // 
            // radioButton_ProNar
            // 
            resources.ApplyResources(this.radioButton_ProNar, "radioButton_ProNar");
            this.radioButton_ProNar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_ProNar.Name = "radioButton_ProNar";
            this.radioButton_ProNar.TabStop = true;
            this.radioButton_ProNar.UseVisualStyleBackColor = true;
            this.radioButton_ProNar.CheckedChanged += new System.EventHandler(this.radioButton_ProNar_CheckedChanged);
            // 
            // radioButton_ProRoj
            // 
            resources.ApplyResources(this.radioButton_ProRoj, "radioButton_ProRoj");
            this.radioButton_ProRoj.ForeColor = System.Drawing.Color.Red;
            this.radioButton_ProRoj.Name = "radioButton_ProRoj";
            this.radioButton_ProRoj.TabStop = true;
            this.radioButton_ProRoj.UseVisualStyleBackColor = true;
            this.radioButton_ProRoj.CheckedChanged += new System.EventHandler(this.radioButton_ProRoj_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_RunVer);
            this.groupBox2.Controls.Add(this.radioButton_RunNar);
            this.groupBox2.Controls.Add(this.radioButton_RunRoj);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioButton_RunVer
            // 
            resources.ApplyResources(this.radioButton_RunVer, "radioButton_RunVer");
            this.radioButton_RunVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.radioButton_RunVer.Name = "radioButton_RunVer";
            this.radioButton_RunVer.TabStop = true;
            this.radioButton_RunVer.UseVisualStyleBackColor = true;
            this.radioButton_RunVer.CheckedChanged += new System.EventHandler(this.radioButton_RunVer_CheckedChanged);
            // 
            // radioButton_RunNar
            // 
            resources.ApplyResources(this.radioButton_RunNar, "radioButton_RunNar");
            this.radioButton_RunNar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_RunNar.Name = "radioButton_RunNar";
            this.radioButton_RunNar.TabStop = true;
            this.radioButton_RunNar.UseVisualStyleBackColor = true;
            this.radioButton_RunNar.CheckedChanged += new System.EventHandler(this.radioButton_RunNar_CheckedChanged);
            // 
            // radioButton_RunRoj
            // 
            resources.ApplyResources(this.radioButton_RunRoj, "radioButton_RunRoj");
            this.radioButton_RunRoj.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RunRoj.Name = "radioButton_RunRoj";
            this.radioButton_RunRoj.TabStop = true;
            this.radioButton_RunRoj.UseVisualStyleBackColor = true;
            this.radioButton_RunRoj.CheckedChanged += new System.EventHandler(this.radioButton_RunRoj_CheckedChanged);
            // 
            // button_Envia_Conf_Color
            // 
            resources.ApplyResources(this.button_Envia_Conf_Color, "button_Envia_Conf_Color");
            this.button_Envia_Conf_Color.Name = "button_Envia_Conf_Color";
            this.button_Envia_Conf_Color.UseVisualStyleBackColor = true;
            this.button_Envia_Conf_Color.Click += new System.EventHandler(this.button_Envia_Conf_Color_Click);
            // 
            // button_Guarda_col
            // 
            resources.ApplyResources(this.button_Guarda_col, "button_Guarda_col");
            this.button_Guarda_col.Name = "button_Guarda_col";
            this.button_Guarda_col.UseVisualStyleBackColor = true;
            this.button_Guarda_col.Click += new System.EventHandler(this.button_Guarda_col_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.maskedTextBox_Eco);
            this.groupBox13.Controls.Add(this.radioButton_EcoON);
            this.groupBox13.Controls.Add(this.radioButton_EcoOFF);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // maskedTextBox_Eco
            // 
            resources.ApplyResources(this.maskedTextBox_Eco, "maskedTextBox_Eco");
            this.maskedTextBox_Eco.Name = "maskedTextBox_Eco";
            this.maskedTextBox_Eco.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_Eco_MouseDown);
            this.maskedTextBox_Eco.Validated += new System.EventHandler(this.maskedTextBox_Eco_Validated);
            // 
            // radioButton_EcoON
            // 
            resources.ApplyResources(this.radioButton_EcoON, "radioButton_EcoON");
            this.radioButton_EcoON.Name = "radioButton_EcoON";
            this.radioButton_EcoON.TabStop = true;
            this.radioButton_EcoON.UseVisualStyleBackColor = true;
            this.radioButton_EcoON.CheckedChanged += new System.EventHandler(this.radioButton_EcoON_CheckedChanged);
            // 
            // radioButton_EcoOFF
            // 
            resources.ApplyResources(this.radioButton_EcoOFF, "radioButton_EcoOFF");
            this.radioButton_EcoOFF.Name = "radioButton_EcoOFF";
            this.radioButton_EcoOFF.TabStop = true;
            this.radioButton_EcoOFF.UseVisualStyleBackColor = true;
            this.radioButton_EcoOFF.CheckedChanged += new System.EventHandler(this.radioButton_EcoOFF_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButton_BrilloBaj);
            this.groupBox11.Controls.Add(this.radioButton_BrilloAl);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // radioButton_BrilloBaj
            // 
            resources.ApplyResources(this.radioButton_BrilloBaj, "radioButton_BrilloBaj");
            this.radioButton_BrilloBaj.Name = "radioButton_BrilloBaj";
            this.radioButton_BrilloBaj.TabStop = true;
            this.radioButton_BrilloBaj.UseVisualStyleBackColor = true;
            this.radioButton_BrilloBaj.CheckedChanged += new System.EventHandler(this.radioButton_BrilloBaj_CheckedChanged);
            // 
            // radioButton_BrilloAl
            // 
            resources.ApplyResources(this.radioButton_BrilloAl, "radioButton_BrilloAl");
            this.radioButton_BrilloAl.Name = "radioButton_BrilloAl";
            this.radioButton_BrilloAl.TabStop = true;
            this.radioButton_BrilloAl.UseVisualStyleBackColor = true;
            this.radioButton_BrilloAl.CheckedChanged += new System.EventHandler(this.radioButton_BrilloAl_CheckedChanged);
            // 
            // Colores
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox13);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.button_Guarda_col);
            this.Controls.Add(this.button_Envia_Conf_Color);
            this.Controls.Add(this.groupBox_Colores);
            this.Name = "Colores";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Colores_FormClosing);
            this.Load += new System.EventHandler(this.Colores_Load);
            this.groupBox_Colores.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.Button button_Guarda_col;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_TotVer;
        private System.Windows.Forms.RadioButton radioButton_TotNar;
        private System.Windows.Forms.RadioButton radioButton_TotRoj;
        private byte[] configs = Principal.arrayConf;       /*Configuração del Led Totalitzador, Runner i Programs*/
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton radioButton_EcoON;
        private System.Windows.Forms.RadioButton radioButton_EcoOFF;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButton_BrilloBaj;
        private System.Windows.Forms.RadioButton radioButton_BrilloAl;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Eco;
        private string Estado_Controles1 = "";
        private string Estado_Controles2 = "";
        private string Copia_MaskedTexT_X = "";         /*Recuerda evolución del valor cuando el textBox esta en focus*/
        private TractaConf t = new TractaConf();
        private Utils u = new Utils();
        private static int ColorRUN;        /*0=Naranja 1=Rojo 2=Verde*/
        private static int ColorProg;       /*0=Naranja 1=Rojo 2=Verde*/
        private static int ColorTotal;      /*0=Naranja 1=Rojo 2=Verde*/
        private string Eco_Temp;           /*min Mode ECO*/
        private static string brillo;       /*0=AltoBrillo 1=Bajobrillo*/
        private static string eco;           /*0=Eco OFF   1=Eco ON*/
    }
}
