namespace MICRAE100
{
    partial class Principal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_Archivo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Abrir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Salir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Configuracion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Entrada = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Setpoints = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Colores = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_bloqpara = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Fichero = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Equipo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Estatica = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ID = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Idioma = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Espanol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Frances = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Ingles = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_Enlace = new System.Windows.Forms.GroupBox();
            this.label_Protocolo = new System.Windows.Forms.Label();
            this.comboBox_Protocolo = new System.Windows.Forms.ComboBox();
            this.label_Puerto = new System.Windows.Forms.Label();
            this.comboBox_Puerto = new System.Windows.Forms.ComboBox();
            this.label_Bauds = new System.Windows.Forms.Label();
            this.comboBox_Bauds = new System.Windows.Forms.ComboBox();
            this.button_Conectar = new System.Windows.Forms.Button();
            this.label_Estado = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox_Enlace.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Archivo,
            this.toolStripMenuItem_Configuracion,
            this.toolStripMenuItem_Equipo,
            this.toolStripMenuItem_Idioma});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolStripMenuItem_Archivo
            // 
            this.toolStripMenuItem_Archivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Abrir,
            this.toolStripMenuItem_Salir});
            this.toolStripMenuItem_Archivo.Name = "toolStripMenuItem_Archivo";
            resources.ApplyResources(this.toolStripMenuItem_Archivo, "toolStripMenuItem_Archivo");
            // 
            // toolStripMenuItem_Abrir
            // 
            this.toolStripMenuItem_Abrir.Name = "toolStripMenuItem_Abrir";
            resources.ApplyResources(this.toolStripMenuItem_Abrir, "toolStripMenuItem_Abrir");
            this.toolStripMenuItem_Abrir.Click += new System.EventHandler(this.toolStripMenuItem_Abrir_Click);
            // 
            // toolStripMenuItem_Salir
            // 
            this.toolStripMenuItem_Salir.Name = "toolStripMenuItem_Salir";
            resources.ApplyResources(this.toolStripMenuItem_Salir, "toolStripMenuItem_Salir");
            this.toolStripMenuItem_Salir.Click += new System.EventHandler(this.toolStripMenuItem_Salir_Click);
            // 
            // toolStripMenuItem_Configuracion
            // 
            this.toolStripMenuItem_Configuracion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Entrada,
            this.toolStripMenuItem_Setpoints,
            this.toolStripMenuItem_Colores,
            this.toolStripMenuItem_bloqpara,
            this.toolStripMenuItem_Fichero});
            this.toolStripMenuItem_Configuracion.Name = "toolStripMenuItem_Configuracion";
            resources.ApplyResources(this.toolStripMenuItem_Configuracion, "toolStripMenuItem_Configuracion");
            // 
            // toolStripMenuItem_Entrada
            // 
            this.toolStripMenuItem_Entrada.Name = "toolStripMenuItem_Entrada";
            resources.ApplyResources(this.toolStripMenuItem_Entrada, "toolStripMenuItem_Entrada");
            this.toolStripMenuItem_Entrada.Click += new System.EventHandler(this.toolStripMenuItem_Entrada_Click);
            // 
            // toolStripMenuItem_Setpoints
            // 
            this.toolStripMenuItem_Setpoints.Name = "toolStripMenuItem_Setpoints";
            resources.ApplyResources(this.toolStripMenuItem_Setpoints, "toolStripMenuItem_Setpoints");
            this.toolStripMenuItem_Setpoints.Click += new System.EventHandler(this.toolStripMenuItem_Setpoints_Click);
            // 
            // toolStripMenuItem_Colores
            // 
            this.toolStripMenuItem_Colores.Name = "toolStripMenuItem_Colores";
            resources.ApplyResources(this.toolStripMenuItem_Colores, "toolStripMenuItem_Colores");
            this.toolStripMenuItem_Colores.Click += new System.EventHandler(this.toolStripMenuItem_Colores_Click);
            // 
            // toolStripMenuItem_bloqpara
            // 
            this.toolStripMenuItem_bloqpara.Name = "toolStripMenuItem_bloqpara";
            resources.ApplyResources(this.toolStripMenuItem_bloqpara, "toolStripMenuItem_bloqpara");
            this.toolStripMenuItem_bloqpara.Click += new System.EventHandler(this.toolStripMenuItem_bloqpara_Click);
            // 
            // toolStripMenuItem_Fichero
            // 
            this.toolStripMenuItem_Fichero.Name = "toolStripMenuItem_Fichero";
            resources.ApplyResources(this.toolStripMenuItem_Fichero, "toolStripMenuItem_Fichero");
            this.toolStripMenuItem_Fichero.Click += new System.EventHandler(this.toolStripMenuItem_Fichero_Click);
            // 
            // toolStripMenuItem_Equipo
            // 
            this.toolStripMenuItem_Equipo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Estatica,
            this.toolStripMenuItem_ID});
            this.toolStripMenuItem_Equipo.Name = "toolStripMenuItem_Equipo";
            resources.ApplyResources(this.toolStripMenuItem_Equipo, "toolStripMenuItem_Equipo");
            // 
            // toolStripMenuItem_Estatica
            // 
            this.toolStripMenuItem_Estatica.Name = "toolStripMenuItem_Estatica";
            resources.ApplyResources(this.toolStripMenuItem_Estatica, "toolStripMenuItem_Estatica");
            this.toolStripMenuItem_Estatica.Click += new System.EventHandler(this.toolStripMenuItem_Estatica_Click);
            // 
            // toolStripMenuItem_ID
            // 
            this.toolStripMenuItem_ID.Name = "toolStripMenuItem_ID";
            resources.ApplyResources(this.toolStripMenuItem_ID, "toolStripMenuItem_ID");
            this.toolStripMenuItem_ID.Click += new System.EventHandler(this.toolStripMenuItem_ID_Click);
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
            this.toolStripMenuItem_Espanol.Click += new System.EventHandler(this.toolStripMenuItem_Espanol_Click);
            // 
            // toolStripMenuItem_Frances
            // 
            this.toolStripMenuItem_Frances.Name = "toolStripMenuItem_Frances";
            resources.ApplyResources(this.toolStripMenuItem_Frances, "toolStripMenuItem_Frances");
            this.toolStripMenuItem_Frances.Click += new System.EventHandler(this.toolStripMenuItem_Frances_Click);
            // 
            // toolStripMenuItem_Ingles
            // 
            this.toolStripMenuItem_Ingles.Name = "toolStripMenuItem_Ingles";
            resources.ApplyResources(this.toolStripMenuItem_Ingles, "toolStripMenuItem_Ingles");
            this.toolStripMenuItem_Ingles.Click += new System.EventHandler(this.toolStripMenuItem_Ingles_Click);
            // 
            // groupBox_Enlace
            // 
            this.groupBox_Enlace.Controls.Add(this.label_Protocolo);
            this.groupBox_Enlace.Controls.Add(this.comboBox_Protocolo);
            this.groupBox_Enlace.Controls.Add(this.label_Puerto);
            this.groupBox_Enlace.Controls.Add(this.comboBox_Puerto);
            this.groupBox_Enlace.Controls.Add(this.label_Bauds);
            this.groupBox_Enlace.Controls.Add(this.comboBox_Bauds);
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
            this.comboBox_Protocolo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Protocolo.Items.AddRange(new object[] {
            resources.GetString("comboBox_Protocolo.Items"),
            resources.GetString("comboBox_Protocolo.Items1")});
            resources.ApplyResources(this.comboBox_Protocolo, "comboBox_Protocolo");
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
            this.comboBox_Bauds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Bauds.Items.AddRange(new object[] {
            resources.GetString("comboBox_Bauds.Items"),
            resources.GetString("comboBox_Bauds.Items1"),
            resources.GetString("comboBox_Bauds.Items2"),
            resources.GetString("comboBox_Bauds.Items3"),
            resources.GetString("comboBox_Bauds.Items4")});
            resources.ApplyResources(this.comboBox_Bauds, "comboBox_Bauds");
            this.comboBox_Bauds.Name = "comboBox_Bauds";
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
            this.label_Estado.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_Estado, "label_Estado");
            this.label_Estado.Name = "label_Estado";
            // 
            // Principal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Estado);
            this.Controls.Add(this.groupBox_Enlace);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Principal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Principal_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox_Enlace.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Archivo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Abrir;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Salir;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Configuracion;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Entrada;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Setpoints;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Colores;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_bloqpara;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Fichero;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Equipo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Estatica;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ID;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Idioma;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Espanol;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Frances;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Ingles;
        private System.Windows.Forms.GroupBox groupBox_Enlace;
        private System.Windows.Forms.Label label_Protocolo;
        private System.Windows.Forms.ComboBox comboBox_Protocolo;
        private System.Windows.Forms.Label label_Puerto;
        private System.Windows.Forms.ComboBox comboBox_Puerto;
        private System.Windows.Forms.Label label_Bauds;
        private System.Windows.Forms.ComboBox comboBox_Bauds;
        private System.Windows.Forms.Button button_Conectar;
        private System.Windows.Forms.Label label_Estado;
    }
}
