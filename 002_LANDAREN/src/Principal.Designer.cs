namespace LANDAREN
{
    partial class Principal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
            this.menuStrip_Principal = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_Configuracion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Entrada = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Display = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Setpoints = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AnaOut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Colores = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FunLogicas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Comunicaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Estatica = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_Enlace = new System.Windows.Forms.GroupBox();
            this.label_Protocolo = new System.Windows.Forms.Label();
            this.comboBox_Protocolo = new System.Windows.Forms.ComboBox();
            this.label_Puerto = new System.Windows.Forms.Label();
            this.comboBox_Puerto = new System.Windows.Forms.ComboBox();
            this.label_Bauds = new System.Windows.Forms.Label();
            this.comboBox_Bauds = new System.Windows.Forms.ComboBox();
            this.label_ID = new System.Windows.Forms.Label();
            this.numericUpDown_ID = new System.Windows.Forms.NumericUpDown();
            this.label_IP = new System.Windows.Forms.Label();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.button_Conectar = new System.Windows.Forms.Button();
            this.label_Estado = new System.Windows.Forms.Label();
            this.menuStrip_Principal.SuspendLayout();
            this.groupBox_Enlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ID)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip_Principal
            // 
            resources.ApplyResources(this.menuStrip_Principal, "menuStrip_Principal");
            this.menuStrip_Principal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Configuracion});
            this.menuStrip_Principal.Name = "menuStrip_Principal";
            // 
            // toolStripMenuItem_Configuracion
            // 
            this.toolStripMenuItem_Configuracion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Entrada,
            this.toolStripMenuItem_Display,
            this.toolStripMenuItem_Setpoints,
            this.toolStripMenuItem_AnaOut,
            this.toolStripMenuItem_Colores,
            this.toolStripMenuItem_FunLogicas,
            this.toolStripMenuItem_Comunicaciones,
            this.toolStripMenuItem_Estatica});
            this.toolStripMenuItem_Configuracion.Name = "toolStripMenuItem_Configuracion";
            resources.ApplyResources(this.toolStripMenuItem_Configuracion, "toolStripMenuItem_Configuracion");
            // 
            // toolStripMenuItem_Entrada
            // 
            this.toolStripMenuItem_Entrada.Name = "toolStripMenuItem_Entrada";
            resources.ApplyResources(this.toolStripMenuItem_Entrada, "toolStripMenuItem_Entrada");
            this.toolStripMenuItem_Entrada.Click += new System.EventHandler(this.toolStripMenuItem_Entrada_Click);
            // 
            // toolStripMenuItem_Display
            // 
            this.toolStripMenuItem_Display.Name = "toolStripMenuItem_Display";
            resources.ApplyResources(this.toolStripMenuItem_Display, "toolStripMenuItem_Display");
            this.toolStripMenuItem_Display.Click += new System.EventHandler(this.toolStripMenuItem_Display_Click);
            // 
            // toolStripMenuItem_Setpoints
            // 
            this.toolStripMenuItem_Setpoints.Name = "toolStripMenuItem_Setpoints";
            resources.ApplyResources(this.toolStripMenuItem_Setpoints, "toolStripMenuItem_Setpoints");
            this.toolStripMenuItem_Setpoints.Click += new System.EventHandler(this.toolStripMenuItem_Setpoints_Click);
            // 
            // toolStripMenuItem_AnaOut
            // 
            this.toolStripMenuItem_AnaOut.Name = "toolStripMenuItem_AnaOut";
            resources.ApplyResources(this.toolStripMenuItem_AnaOut, "toolStripMenuItem_AnaOut");
            this.toolStripMenuItem_AnaOut.Click += new System.EventHandler(this.toolStripMenuItem_AnaOut_Click);
            // 
            // toolStripMenuItem_Colores
            // 
            this.toolStripMenuItem_Colores.Name = "toolStripMenuItem_Colores";
            resources.ApplyResources(this.toolStripMenuItem_Colores, "toolStripMenuItem_Colores");
            this.toolStripMenuItem_Colores.Click += new System.EventHandler(this.toolStripMenuItem_Colores_Click);
            // 
            // toolStripMenuItem_FunLogicas
            // 
            this.toolStripMenuItem_FunLogicas.Name = "toolStripMenuItem_FunLogicas";
            resources.ApplyResources(this.toolStripMenuItem_FunLogicas, "toolStripMenuItem_FunLogicas");
            this.toolStripMenuItem_FunLogicas.Click += new System.EventHandler(this.toolStripMenuItem_FunLogicas_Click);
            // 
            // toolStripMenuItem_Comunicaciones
            // 
            this.toolStripMenuItem_Comunicaciones.Name = "toolStripMenuItem_Comunicaciones";
            resources.ApplyResources(this.toolStripMenuItem_Comunicaciones, "toolStripMenuItem_Comunicaciones");
            this.toolStripMenuItem_Comunicaciones.Click += new System.EventHandler(this.toolStripMenuItem_Comunicaciones_Click);
            // 
            // toolStripMenuItem_Estatica
            // 
            this.toolStripMenuItem_Estatica.Name = "toolStripMenuItem_Estatica";
            resources.ApplyResources(this.toolStripMenuItem_Estatica, "toolStripMenuItem_Estatica");
            this.toolStripMenuItem_Estatica.Click += new System.EventHandler(this.toolStripMenuItem_Estatica_Click);
            this.toolStripMenuItem_Estatica.Enabled = false;
            // 
            // groupBox_Enlace
            // 
            resources.ApplyResources(this.groupBox_Enlace, "groupBox_Enlace");
            this.groupBox_Enlace.Controls.Add(this.label_Protocolo);
            this.groupBox_Enlace.Controls.Add(this.comboBox_Protocolo);
            this.groupBox_Enlace.Controls.Add(this.label_Puerto);
            this.groupBox_Enlace.Controls.Add(this.comboBox_Puerto);
            this.groupBox_Enlace.Controls.Add(this.label_Bauds);
            this.groupBox_Enlace.Controls.Add(this.comboBox_Bauds);
            this.groupBox_Enlace.Controls.Add(this.label_ID);
            this.groupBox_Enlace.Controls.Add(this.numericUpDown_ID);
            this.groupBox_Enlace.Controls.Add(this.label_IP);
            this.groupBox_Enlace.Controls.Add(this.textBox_IP);
            this.groupBox_Enlace.Name = "groupBox_Enlace";
            this.groupBox_Enlace.TabStop = false;
            // 
            // label_Protocolo
            // 
            resources.ApplyResources(this.label_Protocolo, "label_Protocolo");
            this.label_Protocolo.Name = "label_Protocolo";
            // 
            // comboBox_Protocolo
            // 
            resources.ApplyResources(this.comboBox_Protocolo, "comboBox_Protocolo");
            this.comboBox_Protocolo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Protocolo.Items.AddRange(new object[] {
            resources.GetString("comboBox_Protocolo.Items"),
            resources.GetString("comboBox_Protocolo.Items1"),
            resources.GetString("comboBox_Protocolo.Items2")});
            this.comboBox_Protocolo.Name = "comboBox_Protocolo";
            // 
            // label_Puerto
            // 
            resources.ApplyResources(this.label_Puerto, "label_Puerto");
            this.label_Puerto.Name = "label_Puerto";
            // 
            // comboBox_Puerto
            // 
            resources.ApplyResources(this.comboBox_Puerto, "comboBox_Puerto");
            this.comboBox_Puerto.Name = "comboBox_Puerto";
            // 
            // label_Bauds
            // 
            resources.ApplyResources(this.label_Bauds, "label_Bauds");
            this.label_Bauds.Name = "label_Bauds";
            // 
            // comboBox_Bauds
            // 
            resources.ApplyResources(this.comboBox_Bauds, "comboBox_Bauds");
            this.comboBox_Bauds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Bauds.Items.AddRange(new object[] {
            resources.GetString("comboBox_Bauds.Items"),
            resources.GetString("comboBox_Bauds.Items1"),
            resources.GetString("comboBox_Bauds.Items2"),
            resources.GetString("comboBox_Bauds.Items3"),
            resources.GetString("comboBox_Bauds.Items4")});
            this.comboBox_Bauds.Name = "comboBox_Bauds";
            // 
            // label_ID
            // 
            resources.ApplyResources(this.label_ID, "label_ID");
            this.label_ID.Name = "label_ID";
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
            // 
            // label_IP
            // 
            resources.ApplyResources(this.label_IP, "label_IP");
            this.label_IP.Name = "label_IP";
            // 
            // textBox_IP
            // 
            resources.ApplyResources(this.textBox_IP, "textBox_IP");
            this.textBox_IP.Name = "textBox_IP";
            // 
            // button_Conectar
            // 
            resources.ApplyResources(this.button_Conectar, "button_Conectar");
            this.button_Conectar.Name = "button_Conectar";
            this.button_Conectar.UseVisualStyleBackColor = true;
            this.button_Conectar.Click += new System.EventHandler(this.button_Conectar_Click);
            // 
            // label_Estado
            // 
            resources.ApplyResources(this.label_Estado, "label_Estado");
            this.label_Estado.Name = "label_Estado";
            // 
            // Principal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Estado);
            this.Controls.Add(this.button_Conectar);
            this.Controls.Add(this.groupBox_Enlace);
            this.Controls.Add(this.menuStrip_Principal);
            this.MainMenuStrip = this.menuStrip_Principal;
            this.Name = "Principal";
            this.menuStrip_Principal.ResumeLayout(false);
            this.menuStrip_Principal.PerformLayout();
            this.groupBox_Enlace.ResumeLayout(false);
            this.groupBox_Enlace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip_Principal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Configuracion;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Entrada;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Display;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Setpoints;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AnaOut;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Colores;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FunLogicas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Comunicaciones;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Estatica;
        private System.Windows.Forms.GroupBox groupBox_Enlace;
        private System.Windows.Forms.Label label_Protocolo;
        private System.Windows.Forms.ComboBox comboBox_Protocolo;
        private System.Windows.Forms.Label label_Puerto;
        private System.Windows.Forms.ComboBox comboBox_Puerto;
        private System.Windows.Forms.Label label_Bauds;
        private System.Windows.Forms.ComboBox comboBox_Bauds;
        private System.Windows.Forms.Label label_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_ID;
        private System.Windows.Forms.Label label_IP;
        private System.Windows.Forms.TextBox textBox_IP;
        private System.Windows.Forms.Button button_Conectar;
        private System.Windows.Forms.Label label_Estado;
    }
}
