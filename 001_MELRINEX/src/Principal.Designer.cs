namespace MELRINEX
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
            this.menuStrip_Principal = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_Archivo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Abrir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FicheroConfiguracion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Salir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Comunicacion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Conectar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Desconectar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_EnviarConfiguracion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ID_IP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_IP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Configuracion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Entrada = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Display = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Setpoints = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AnaOut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FunLogicas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Bloqpara = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Colores = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ConfigFab = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Lecturas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Estatica = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Dinamica = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Idioma = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Espanol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Frances = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Ingles = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_Enlace = new System.Windows.Forms.GroupBox();
            this.label_Protocolo = new System.Windows.Forms.Label();
            this.comboBox_Protocolo = new System.Windows.Forms.ComboBox();
            this.label_Puerto = new System.Windows.Forms.Label();
            this.comboBox_Puerto = new System.Windows.Forms.ComboBox();
            this.label_Baudios = new System.Windows.Forms.Label();
            this.comboBox_Baudios = new System.Windows.Forms.ComboBox();
            this.button_Conectar = new System.Windows.Forms.Button();
            this.label_Estado = new System.Windows.Forms.Label();
            this.menuStrip_Principal.SuspendLayout();
            this.groupBox_Enlace.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip_Principal
            // 
            this.menuStrip_Principal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Archivo,
            this.toolStripMenuItem_Comunicacion,
            this.toolStripMenuItem_Configuracion,
            this.toolStripMenuItem_Lecturas,
            this.toolStripMenuItem_Idioma});
            resources.ApplyResources(this.menuStrip_Principal, "menuStrip_Principal");
            this.menuStrip_Principal.Name = "menuStrip_Principal";
            // 
            // toolStripMenuItem_Archivo
            // 
            this.toolStripMenuItem_Archivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Abrir,
            this.toolStripMenuItem_FicheroConfiguracion,
            this.toolStripMenuItem_Salir});
            this.toolStripMenuItem_Archivo.Name = "toolStripMenuItem_Archivo";
            resources.ApplyResources(this.toolStripMenuItem_Archivo, "toolStripMenuItem_Archivo");
            // 
            // toolStripMenuItem_Abrir
            // 
            this.toolStripMenuItem_Abrir.Name = "toolStripMenuItem_Abrir";
            resources.ApplyResources(this.toolStripMenuItem_Abrir, "toolStripMenuItem_Abrir");
            this.toolStripMenuItem_Abrir.Click += new System.EventHandler(this.Abrir_Click);
            // 
            // toolStripMenuItem_FicheroConfiguracion
            // 
            this.toolStripMenuItem_FicheroConfiguracion.Name = "toolStripMenuItem_FicheroConfiguracion";
            resources.ApplyResources(this.toolStripMenuItem_FicheroConfiguracion, "toolStripMenuItem_FicheroConfiguracion");
            this.toolStripMenuItem_FicheroConfiguracion.Click += new System.EventHandler(this.FicheroConfiguracion_Click);
            // 
            // toolStripMenuItem_Salir
            // 
            this.toolStripMenuItem_Salir.Name = "toolStripMenuItem_Salir";
            resources.ApplyResources(this.toolStripMenuItem_Salir, "toolStripMenuItem_Salir");
            this.toolStripMenuItem_Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // toolStripMenuItem_Comunicacion
            // 
            this.toolStripMenuItem_Comunicacion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Conectar,
            this.toolStripMenuItem_Desconectar,
            this.toolStripMenuItem_EnviarConfiguracion,
            this.toolStripMenuItem_ID_IP,
            this.toolStripMenuItem_IP});
            this.toolStripMenuItem_Comunicacion.Name = "toolStripMenuItem_Comunicacion";
            resources.ApplyResources(this.toolStripMenuItem_Comunicacion, "toolStripMenuItem_Comunicacion");
            // 
            // toolStripMenuItem_Conectar
            // 
            this.toolStripMenuItem_Conectar.Name = "toolStripMenuItem_Conectar";
            resources.ApplyResources(this.toolStripMenuItem_Conectar, "toolStripMenuItem_Conectar");
            this.toolStripMenuItem_Conectar.Click += new System.EventHandler(this.Conectar_Click);
            // 
            // toolStripMenuItem_Desconectar
            // 
            this.toolStripMenuItem_Desconectar.Name = "toolStripMenuItem_Desconectar";
            resources.ApplyResources(this.toolStripMenuItem_Desconectar, "toolStripMenuItem_Desconectar");
            this.toolStripMenuItem_Desconectar.Click += new System.EventHandler(this.Desconectar_Click);
            // 
            // toolStripMenuItem_EnviarConfiguracion
            // 
            this.toolStripMenuItem_EnviarConfiguracion.Name = "toolStripMenuItem_EnviarConfiguracion";
            resources.ApplyResources(this.toolStripMenuItem_EnviarConfiguracion, "toolStripMenuItem_EnviarConfiguracion");
            this.toolStripMenuItem_EnviarConfiguracion.Click += new System.EventHandler(this.EnviarConfiguracion_Click);
            // 
            // toolStripMenuItem_ID_IP
            // 
            this.toolStripMenuItem_ID_IP.Name = "toolStripMenuItem_ID_IP";
            resources.ApplyResources(this.toolStripMenuItem_ID_IP, "toolStripMenuItem_ID_IP");
            this.toolStripMenuItem_ID_IP.Click += new System.EventHandler(this.ID_IP_Click);
            // 
            // toolStripMenuItem_IP
            // 
            this.toolStripMenuItem_IP.Name = "toolStripMenuItem_IP";
            resources.ApplyResources(this.toolStripMenuItem_IP, "toolStripMenuItem_IP");
            this.toolStripMenuItem_IP.Click += new System.EventHandler(this.IP_Click);
            // 
            // toolStripMenuItem_Configuracion
            // 
            this.toolStripMenuItem_Configuracion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Entrada,
            this.toolStripMenuItem_Display,
            this.toolStripMenuItem_Setpoints,
            this.toolStripMenuItem_AnaOut,
            this.toolStripMenuItem_FunLogicas,
            this.toolStripMenuItem_Bloqpara,
            this.toolStripMenuItem_Colores,
            this.toolStripMenuItem_ConfigFab});
            this.toolStripMenuItem_Configuracion.Name = "toolStripMenuItem_Configuracion";
            resources.ApplyResources(this.toolStripMenuItem_Configuracion, "toolStripMenuItem_Configuracion");
            // 
            // toolStripMenuItem_Entrada
            // 
            this.toolStripMenuItem_Entrada.Name = "toolStripMenuItem_Entrada";
            resources.ApplyResources(this.toolStripMenuItem_Entrada, "toolStripMenuItem_Entrada");
            this.toolStripMenuItem_Entrada.Click += new System.EventHandler(this.Entrada_Click);
            // 
            // toolStripMenuItem_Display
            // 
            this.toolStripMenuItem_Display.Name = "toolStripMenuItem_Display";
            resources.ApplyResources(this.toolStripMenuItem_Display, "toolStripMenuItem_Display");
            this.toolStripMenuItem_Display.Click += new System.EventHandler(this.Display_Click);
            // 
            // toolStripMenuItem_Setpoints
            // 
            this.toolStripMenuItem_Setpoints.Name = "toolStripMenuItem_Setpoints";
            resources.ApplyResources(this.toolStripMenuItem_Setpoints, "toolStripMenuItem_Setpoints");
            this.toolStripMenuItem_Setpoints.Click += new System.EventHandler(this.Setpoints_Click);
            // 
            // toolStripMenuItem_AnaOut
            // 
            this.toolStripMenuItem_AnaOut.Name = "toolStripMenuItem_AnaOut";
            resources.ApplyResources(this.toolStripMenuItem_AnaOut, "toolStripMenuItem_AnaOut");
            this.toolStripMenuItem_AnaOut.Click += new System.EventHandler(this.AnaOut_Click);
            // 
            // toolStripMenuItem_FunLogicas
            // 
            this.toolStripMenuItem_FunLogicas.Name = "toolStripMenuItem_FunLogicas";
            resources.ApplyResources(this.toolStripMenuItem_FunLogicas, "toolStripMenuItem_FunLogicas");
            this.toolStripMenuItem_FunLogicas.Click += new System.EventHandler(this.FunLogicas_Click);
            // 
            // toolStripMenuItem_Bloqpara
            // 
            this.toolStripMenuItem_Bloqpara.Name = "toolStripMenuItem_Bloqpara";
            resources.ApplyResources(this.toolStripMenuItem_Bloqpara, "toolStripMenuItem_Bloqpara");
            this.toolStripMenuItem_Bloqpara.Click += new System.EventHandler(this.Bloqpara_Click);
            // 
            // toolStripMenuItem_Colores
            // 
            this.toolStripMenuItem_Colores.Name = "toolStripMenuItem_Colores";
            resources.ApplyResources(this.toolStripMenuItem_Colores, "toolStripMenuItem_Colores");
            this.toolStripMenuItem_Colores.Click += new System.EventHandler(this.Colores_Click);
            // 
            // toolStripMenuItem_ConfigFab
            // 
            this.toolStripMenuItem_ConfigFab.Name = "toolStripMenuItem_ConfigFab";
            resources.ApplyResources(this.toolStripMenuItem_ConfigFab, "toolStripMenuItem_ConfigFab");
            this.toolStripMenuItem_ConfigFab.Click += new System.EventHandler(this.ConfigFab_Click);
            // 
            // toolStripMenuItem_Lecturas
            // 
            this.toolStripMenuItem_Lecturas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Estatica,
            this.toolStripMenuItem_Dinamica});
            this.toolStripMenuItem_Lecturas.Name = "toolStripMenuItem_Lecturas";
            resources.ApplyResources(this.toolStripMenuItem_Lecturas, "toolStripMenuItem_Lecturas");
            // 
            // toolStripMenuItem_Estatica
            // 
            this.toolStripMenuItem_Estatica.Name = "toolStripMenuItem_Estatica";
            resources.ApplyResources(this.toolStripMenuItem_Estatica, "toolStripMenuItem_Estatica");
            this.toolStripMenuItem_Estatica.Click += new System.EventHandler(this.Estatica_Click);
            // 
            // toolStripMenuItem_Dinamica
            // 
            this.toolStripMenuItem_Dinamica.Name = "toolStripMenuItem_Dinamica";
            resources.ApplyResources(this.toolStripMenuItem_Dinamica, "toolStripMenuItem_Dinamica");
            this.toolStripMenuItem_Dinamica.Click += new System.EventHandler(this.Dinamica_Click);
            // 
            // toolStripMenuItem_Idioma
            // 
            this.toolStripMenuItem_Idioma.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Espanol,
            this.toolStripMenuItem_Frances,
            this.toolStripMenuItem_Ingles});
            this.toolStripMenuItem_Idioma.Name = "toolStripMenuItem_Idioma";
            resources.ApplyResources(this.toolStripMenuItem_Idioma, "toolStripMenuItem_Idioma");
            // 
            // toolStripMenuItem_Espanol
            // 
            this.toolStripMenuItem_Espanol.Name = "toolStripMenuItem_Espanol";
            resources.ApplyResources(this.toolStripMenuItem_Espanol, "toolStripMenuItem_Espanol");
            this.toolStripMenuItem_Espanol.Click += new System.EventHandler(this.Espanol_Click);
            // 
            // toolStripMenuItem_Frances
            // 
            this.toolStripMenuItem_Frances.Name = "toolStripMenuItem_Frances";
            resources.ApplyResources(this.toolStripMenuItem_Frances, "toolStripMenuItem_Frances");
            this.toolStripMenuItem_Frances.Click += new System.EventHandler(this.Frances_Click);
            // 
            // toolStripMenuItem_Ingles
            // 
            this.toolStripMenuItem_Ingles.Name = "toolStripMenuItem_Ingles";
            resources.ApplyResources(this.toolStripMenuItem_Ingles, "toolStripMenuItem_Ingles");
            this.toolStripMenuItem_Ingles.Click += new System.EventHandler(this.Ingles_Click);
            // 
            // groupBox_Enlace
            // 
            this.groupBox_Enlace.Controls.Add(this.label_Protocolo);
            this.groupBox_Enlace.Controls.Add(this.comboBox_Protocolo);
            this.groupBox_Enlace.Controls.Add(this.label_Puerto);
            this.groupBox_Enlace.Controls.Add(this.comboBox_Puerto);
            this.groupBox_Enlace.Controls.Add(this.label_Baudios);
            this.groupBox_Enlace.Controls.Add(this.comboBox_Baudios);
            this.groupBox_Enlace.Controls.Add(this.button_Conectar);
            resources.ApplyResources(this.groupBox_Enlace, "groupBox_Enlace");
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
            this.comboBox_Protocolo.Name = "comboBox_Protocolo";
            this.comboBox_Protocolo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Protocolo.Items.AddRange(new object[] {
            resources.GetString("comboBox_Protocolo.Items"),
            resources.GetString("comboBox_Protocolo.Items1"),
            resources.GetString("comboBox_Protocolo.Items2")});
            this.comboBox_Protocolo.SelectedIndexChanged += new System.EventHandler(this.Enlace_Changed);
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
            this.comboBox_Puerto.TextChanged += new System.EventHandler(this.Enlace_Changed);
            // 
            // label_Baudios
            // 
            resources.ApplyResources(this.label_Baudios, "label_Baudios");
            this.label_Baudios.Name = "label_Baudios";
            // 
            // comboBox_Baudios
            // 
            resources.ApplyResources(this.comboBox_Baudios, "comboBox_Baudios");
            this.comboBox_Baudios.Name = "comboBox_Baudios";
            this.comboBox_Baudios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baudios.Items.AddRange(new object[] {
            resources.GetString("comboBox_Baudios.Items"),
            resources.GetString("comboBox_Baudios.Items1"),
            resources.GetString("comboBox_Baudios.Items2"),
            resources.GetString("comboBox_Baudios.Items3"),
            resources.GetString("comboBox_Baudios.Items4")});
            this.comboBox_Baudios.SelectedIndexChanged += new System.EventHandler(this.Enlace_Changed);
            // 
            // button_Conectar
            // 
            resources.ApplyResources(this.button_Conectar, "button_Conectar");
            this.button_Conectar.Name = "button_Conectar";
            this.button_Conectar.UseVisualStyleBackColor = true;
            this.button_Conectar.Click += new System.EventHandler(this.Conectar_Click);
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
            this.Controls.Add(this.groupBox_Enlace);
            this.Controls.Add(this.menuStrip_Principal);
            this.MainMenuStrip = this.menuStrip_Principal;
            this.Name = "Principal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Principal_FormClosing);
            this.menuStrip_Principal.ResumeLayout(false);
            this.menuStrip_Principal.PerformLayout();
            this.groupBox_Enlace.ResumeLayout(false);
            this.groupBox_Enlace.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip_Principal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Archivo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Abrir;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FicheroConfiguracion;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Salir;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Comunicacion;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Conectar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Desconectar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_EnviarConfiguracion;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ID_IP;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_IP;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Configuracion;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Entrada;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Display;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Setpoints;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AnaOut;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FunLogicas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Bloqpara;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Colores;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ConfigFab;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Lecturas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Estatica;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Dinamica;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Idioma;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Espanol;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Frances;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Ingles;
        private System.Windows.Forms.GroupBox groupBox_Enlace;
        private System.Windows.Forms.Label label_Protocolo;
        private System.Windows.Forms.ComboBox comboBox_Protocolo;
        private System.Windows.Forms.Label label_Puerto;
        private System.Windows.Forms.ComboBox comboBox_Puerto;
        private System.Windows.Forms.Label label_Baudios;
        private System.Windows.Forms.ComboBox comboBox_Baudios;
        private System.Windows.Forms.Button button_Conectar;
        private System.Windows.Forms.Label label_Estado;
    }
}
