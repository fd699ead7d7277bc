namespace DALROVEX
{
    partial class Principal
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuracionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.entradaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setpointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dinamicaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ficheroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comunicacionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.idIpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.idiomaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.espanolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.francesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inglesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_Comunicacion = new System.Windows.Forms.GroupBox();
            this.label_Protocolo = new System.Windows.Forms.Label();
            this.comboBox_Protocolo = new System.Windows.Forms.ComboBox();
            this.label_Puerto = new System.Windows.Forms.Label();
            this.comboBox_Puerto = new System.Windows.Forms.ComboBox();
            this.label_Baudios = new System.Windows.Forms.Label();
            this.comboBox_Baudios = new System.Windows.Forms.ComboBox();
            this.button_Conectar = new System.Windows.Forms.Button();
            this.label_Estado = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox_Comunicacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.configuracionToolStripMenuItem,
            this.comunicacionToolStripMenuItem,
            this.idiomaToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abrirToolStripMenuItem,
            this.salirToolStripMenuItem});
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            resources.ApplyResources(this.archivoToolStripMenuItem, "archivoToolStripMenuItem");
            // 
            // abrirToolStripMenuItem
            // 
            this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            resources.ApplyResources(this.abrirToolStripMenuItem, "abrirToolStripMenuItem");
            this.abrirToolStripMenuItem.Click += new System.EventHandler(this.abrirToolStripMenuItem_Click);
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            resources.ApplyResources(this.salirToolStripMenuItem, "salirToolStripMenuItem");
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // configuracionToolStripMenuItem
            // 
            this.configuracionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entradaToolStripMenuItem,
            this.setpointsToolStripMenuItem,
            this.dinamicaToolStripMenuItem,
            this.ficheroToolStripMenuItem});
            this.configuracionToolStripMenuItem.Name = "configuracionToolStripMenuItem";
            resources.ApplyResources(this.configuracionToolStripMenuItem, "configuracionToolStripMenuItem");
            // 
            // entradaToolStripMenuItem
            // 
            this.entradaToolStripMenuItem.Name = "entradaToolStripMenuItem";
            resources.ApplyResources(this.entradaToolStripMenuItem, "entradaToolStripMenuItem");
            this.entradaToolStripMenuItem.Click += new System.EventHandler(this.entradaToolStripMenuItem_Click);
            // 
            // setpointsToolStripMenuItem
            // 
            this.setpointsToolStripMenuItem.Name = "setpointsToolStripMenuItem";
            resources.ApplyResources(this.setpointsToolStripMenuItem, "setpointsToolStripMenuItem");
            this.setpointsToolStripMenuItem.Click += new System.EventHandler(this.setpointsToolStripMenuItem_Click);
            // 
            // dinamicaToolStripMenuItem
            // 
            this.dinamicaToolStripMenuItem.Name = "dinamicaToolStripMenuItem";
            resources.ApplyResources(this.dinamicaToolStripMenuItem, "dinamicaToolStripMenuItem");
            this.dinamicaToolStripMenuItem.Click += new System.EventHandler(this.dinamicaToolStripMenuItem_Click);
            // 
            // ficheroToolStripMenuItem
            // 
            this.ficheroToolStripMenuItem.Name = "ficheroToolStripMenuItem";
            resources.ApplyResources(this.ficheroToolStripMenuItem, "ficheroToolStripMenuItem");
            this.ficheroToolStripMenuItem.Click += new System.EventHandler(this.ficheroToolStripMenuItem_Click);
            // 
            // comunicacionToolStripMenuItem
            // 
            this.comunicacionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.idIpToolStripMenuItem});
            this.comunicacionToolStripMenuItem.Name = "comunicacionToolStripMenuItem";
            resources.ApplyResources(this.comunicacionToolStripMenuItem, "comunicacionToolStripMenuItem");
            // 
            // idIpToolStripMenuItem
            // 
            this.idIpToolStripMenuItem.Name = "idIpToolStripMenuItem";
            resources.ApplyResources(this.idIpToolStripMenuItem, "idIpToolStripMenuItem");
            this.idIpToolStripMenuItem.Click += new System.EventHandler(this.idIpToolStripMenuItem_Click);
            // 
            // idiomaToolStripMenuItem
            // 
            this.idiomaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.espanolToolStripMenuItem,
            this.francesToolStripMenuItem,
            this.inglesToolStripMenuItem});
            this.idiomaToolStripMenuItem.Name = "idiomaToolStripMenuItem";
            resources.ApplyResources(this.idiomaToolStripMenuItem, "idiomaToolStripMenuItem");
            // 
            // espanolToolStripMenuItem
            // 
            this.espanolToolStripMenuItem.Name = "espanolToolStripMenuItem";
            resources.ApplyResources(this.espanolToolStripMenuItem, "espanolToolStripMenuItem");
            this.espanolToolStripMenuItem.Click += new System.EventHandler(this.espanolToolStripMenuItem_Click);
            // 
            // francesToolStripMenuItem
            // 
            this.francesToolStripMenuItem.Name = "francesToolStripMenuItem";
            resources.ApplyResources(this.francesToolStripMenuItem, "francesToolStripMenuItem");
            this.francesToolStripMenuItem.Click += new System.EventHandler(this.francesToolStripMenuItem_Click);
            // 
            // inglesToolStripMenuItem
            // 
            this.inglesToolStripMenuItem.Name = "inglesToolStripMenuItem";
            resources.ApplyResources(this.inglesToolStripMenuItem, "inglesToolStripMenuItem");
            this.inglesToolStripMenuItem.Click += new System.EventHandler(this.inglesToolStripMenuItem_Click);
            // 
            // groupBox_Comunicacion
            // 
            this.groupBox_Comunicacion.Controls.Add(this.label_Protocolo);
            this.groupBox_Comunicacion.Controls.Add(this.comboBox_Protocolo);
            this.groupBox_Comunicacion.Controls.Add(this.label_Puerto);
            this.groupBox_Comunicacion.Controls.Add(this.comboBox_Puerto);
            this.groupBox_Comunicacion.Controls.Add(this.label_Baudios);
            this.groupBox_Comunicacion.Controls.Add(this.comboBox_Baudios);
            resources.ApplyResources(this.groupBox_Comunicacion, "groupBox_Comunicacion");
            this.groupBox_Comunicacion.Name = "groupBox_Comunicacion";
            this.groupBox_Comunicacion.TabStop = false;
            // 
            // label_Protocolo
            // 
            resources.ApplyResources(this.label_Protocolo, "label_Protocolo");
            this.label_Protocolo.Name = "label_Protocolo";
            // 
            // comboBox_Protocolo
            // 
            this.comboBox_Protocolo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Protocolo.FormattingEnabled = true;
            this.comboBox_Protocolo.Items.AddRange(new object[] {
            resources.GetString("comboBox_Protocolo.Items"),
            resources.GetString("comboBox_Protocolo.Items1"),
            resources.GetString("comboBox_Protocolo.Items2")});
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
            this.comboBox_Puerto.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Puerto, "comboBox_Puerto");
            this.comboBox_Puerto.Name = "comboBox_Puerto";
            // 
            // label_Baudios
            // 
            resources.ApplyResources(this.label_Baudios, "label_Baudios");
            this.label_Baudios.Name = "label_Baudios";
            // 
            // comboBox_Baudios
            // 
            this.comboBox_Baudios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baudios.FormattingEnabled = true;
            this.comboBox_Baudios.Items.AddRange(new object[] {
            resources.GetString("comboBox_Baudios.Items"),
            resources.GetString("comboBox_Baudios.Items1"),
            resources.GetString("comboBox_Baudios.Items2"),
            resources.GetString("comboBox_Baudios.Items3"),
            resources.GetString("comboBox_Baudios.Items4")});
            resources.ApplyResources(this.comboBox_Baudios, "comboBox_Baudios");
            this.comboBox_Baudios.Name = "comboBox_Baudios";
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
            this.Controls.Add(this.button_Conectar);
            this.Controls.Add(this.groupBox_Comunicacion);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Principal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Principal_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox_Comunicacion.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem abrirToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuracionToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem entradaToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem setpointsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem dinamicaToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ficheroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comunicacionToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem idIpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem idiomaToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem espanolToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem francesToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem inglesToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox_Comunicacion;
        private System.Windows.Forms.Label label_Protocolo;
        internal System.Windows.Forms.ComboBox comboBox_Protocolo;
        private System.Windows.Forms.Label label_Puerto;
        internal System.Windows.Forms.ComboBox comboBox_Puerto;
        private System.Windows.Forms.Label label_Baudios;
        internal System.Windows.Forms.ComboBox comboBox_Baudios;
        internal System.Windows.Forms.Button button_Conectar;
        internal System.Windows.Forms.Label label_Estado;
    }
}
