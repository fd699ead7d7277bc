namespace MELRINEX
{
    partial class FunLogicas
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunLogicas));
            this.groupBox_FunLog = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_Flo3 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Flo2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Flo1 = new System.Windows.Forms.ComboBox();
            this.groupBox_Fecha = new System.Windows.Forms.GroupBox();
            this.radioButton_FechaNO = new System.Windows.Forms.RadioButton();
            this.radioButton_FechaSI = new System.Windows.Forms.RadioButton();
            this.groupBox_SPnum = new System.Windows.Forms.GroupBox();
            this.comboBox_SPnum = new System.Windows.Forms.ComboBox();
            this.button_Envia_Funlog = new System.Windows.Forms.Button();
            this.button_Guarda_Funlog = new System.Windows.Forms.Button();
            this.groupBox_FunLog.SuspendLayout();
            this.groupBox_Fecha.SuspendLayout();
            this.groupBox_SPnum.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_FunLog
            // 
            this.groupBox_FunLog.AccessibleDescription = null;
            this.groupBox_FunLog.AccessibleName = null;
            resources.ApplyResources(this.groupBox_FunLog, "groupBox_FunLog");
            this.groupBox_FunLog.BackgroundImage = null;
            this.groupBox_FunLog.Controls.Add(this.label3);
            this.groupBox_FunLog.Controls.Add(this.comboBox_Flo3);
            this.groupBox_FunLog.Controls.Add(this.label2);
            this.groupBox_FunLog.Controls.Add(this.comboBox_Flo2);
            this.groupBox_FunLog.Controls.Add(this.label1);
            this.groupBox_FunLog.Controls.Add(this.comboBox_Flo1);
            this.groupBox_FunLog.Name = "groupBox_FunLog";
            this.groupBox_FunLog.TabStop = false;
            this.groupBox_FunLog.Enter += new System.EventHandler(this.groupBox_FunLog_Enter);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // comboBox_Flo3
            // 
            this.comboBox_Flo3.AccessibleDescription = null;
            this.comboBox_Flo3.AccessibleName = null;
            resources.ApplyResources(this.comboBox_Flo3, "comboBox_Flo3");
            this.comboBox_Flo3.BackgroundImage = null;
            this.comboBox_Flo3.Font = null;
            this.comboBox_Flo3.FormattingEnabled = true;
            this.comboBox_Flo3.Items.AddRange(new object[] {
            resources.GetString("comboBox_Flo3.Items"),
            resources.GetString("comboBox_Flo3.Items1"),
            resources.GetString("comboBox_Flo3.Items2"),
            resources.GetString("comboBox_Flo3.Items3"),
            resources.GetString("comboBox_Flo3.Items4"),
            resources.GetString("comboBox_Flo3.Items5"),
            resources.GetString("comboBox_Flo3.Items6"),
            resources.GetString("comboBox_Flo3.Items7"),
            resources.GetString("comboBox_Flo3.Items8"),
            resources.GetString("comboBox_Flo3.Items9"),
            resources.GetString("comboBox_Flo3.Items10"),
            resources.GetString("comboBox_Flo3.Items11"),
            resources.GetString("comboBox_Flo3.Items12"),
            resources.GetString("comboBox_Flo3.Items13"),
            resources.GetString("comboBox_Flo3.Items14")});
            this.comboBox_Flo3.Name = "comboBox_Flo3";
            this.comboBox_Flo3.SelectedIndexChanged += new System.EventHandler(this.comboBox_Flo3_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // comboBox_Flo2
            // 
            this.comboBox_Flo2.AccessibleDescription = null;
            this.comboBox_Flo2.AccessibleName = null;
            resources.ApplyResources(this.comboBox_Flo2, "comboBox_Flo2");
            this.comboBox_Flo2.BackgroundImage = null;
            this.comboBox_Flo2.Font = null;
            this.comboBox_Flo2.FormattingEnabled = true;
            this.comboBox_Flo2.Items.AddRange(new object[] {
            resources.GetString("comboBox_Flo2.Items"),
            resources.GetString("comboBox_Flo2.Items1"),
            resources.GetString("comboBox_Flo2.Items2"),
            resources.GetString("comboBox_Flo2.Items3"),
            resources.GetString("comboBox_Flo2.Items4"),
            resources.GetString("comboBox_Flo2.Items5"),
            resources.GetString("comboBox_Flo2.Items6"),
            resources.GetString("comboBox_Flo2.Items7"),
            resources.GetString("comboBox_Flo2.Items8"),
            resources.GetString("comboBox_Flo2.Items9"),
            resources.GetString("comboBox_Flo2.Items10"),
            resources.GetString("comboBox_Flo2.Items11"),
            resources.GetString("comboBox_Flo2.Items12"),
            resources.GetString("comboBox_Flo2.Items13"),
            resources.GetString("comboBox_Flo2.Items14")});
            this.comboBox_Flo2.Name = "comboBox_Flo2";
            this.comboBox_Flo2.SelectedIndexChanged += new System.EventHandler(this.comboBox_Flo2_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // comboBox_Flo1
            // 
            this.comboBox_Flo1.AccessibleDescription = null;
            this.comboBox_Flo1.AccessibleName = null;
            resources.ApplyResources(this.comboBox_Flo1, "comboBox_Flo1");
            this.comboBox_Flo1.BackgroundImage = null;
            this.comboBox_Flo1.Font = null;
            this.comboBox_Flo1.FormattingEnabled = true;
            this.comboBox_Flo1.Items.AddRange(new object[] {
            resources.GetString("comboBox_Flo1.Items"),
            resources.GetString("comboBox_Flo1.Items1"),
            resources.GetString("comboBox_Flo1.Items2"),
            resources.GetString("comboBox_Flo1.Items3"),
            resources.GetString("comboBox_Flo1.Items4"),
            resources.GetString("comboBox_Flo1.Items5"),
            resources.GetString("comboBox_Flo1.Items6"),
            resources.GetString("comboBox_Flo1.Items7"),
            resources.GetString("comboBox_Flo1.Items8"),
            resources.GetString("comboBox_Flo1.Items9"),
            resources.GetString("comboBox_Flo1.Items10"),
            resources.GetString("comboBox_Flo1.Items11"),
            resources.GetString("comboBox_Flo1.Items12"),
            resources.GetString("comboBox_Flo1.Items13"),
            resources.GetString("comboBox_Flo1.Items14")});
            this.comboBox_Flo1.Name = "comboBox_Flo1";
            this.comboBox_Flo1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Flo1_SelectedIndexChanged);
            // 
            // groupBox_Fecha
            // 
            this.groupBox_Fecha.AccessibleDescription = null;
            this.groupBox_Fecha.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Fecha, "groupBox_Fecha");
            this.groupBox_Fecha.BackgroundImage = null;
            this.groupBox_Fecha.Controls.Add(this.radioButton_FechaNO);
            this.groupBox_Fecha.Controls.Add(this.radioButton_FechaSI);
            this.groupBox_Fecha.Name = "groupBox_Fecha";
            this.groupBox_Fecha.TabStop = false;
            // 
            // radioButton_FechaNO
            // 
            this.radioButton_FechaNO.AccessibleDescription = null;
            this.radioButton_FechaNO.AccessibleName = null;
            resources.ApplyResources(this.radioButton_FechaNO, "radioButton_FechaNO");
            this.radioButton_FechaNO.BackgroundImage = null;
            this.radioButton_FechaNO.Font = null;
            this.radioButton_FechaNO.Name = "radioButton_FechaNO";
            this.radioButton_FechaNO.TabStop = true;
            this.radioButton_FechaNO.UseVisualStyleBackColor = true;
            this.radioButton_FechaNO.CheckedChanged += new System.EventHandler(this.radioButton_FechaNO_CheckedChanged);
            // 
            // radioButton_FechaSI
            // 
            this.radioButton_FechaSI.AccessibleDescription = null;
            this.radioButton_FechaSI.AccessibleName = null;
            resources.ApplyResources(this.radioButton_FechaSI, "radioButton_FechaSI");
            this.radioButton_FechaSI.BackgroundImage = null;
            this.radioButton_FechaSI.Font = null;
            this.radioButton_FechaSI.Name = "radioButton_FechaSI";
            this.radioButton_FechaSI.TabStop = true;
            this.radioButton_FechaSI.UseVisualStyleBackColor = true;
            this.radioButton_FechaSI.CheckedChanged += new System.EventHandler(this.radioButton_FechaSI_CheckedChanged);
            // 
            // groupBox_SPnum
            // 
            this.groupBox_SPnum.AccessibleDescription = null;
            this.groupBox_SPnum.AccessibleName = null;
            resources.ApplyResources(this.groupBox_SPnum, "groupBox_SPnum");
            this.groupBox_SPnum.BackgroundImage = null;
            this.groupBox_SPnum.Controls.Add(this.comboBox_SPnum);
            this.groupBox_SPnum.Name = "groupBox_SPnum";
            this.groupBox_SPnum.TabStop = false;
            // 
            // comboBox_SPnum
            // 
            this.comboBox_SPnum.AccessibleDescription = null;
            this.comboBox_SPnum.AccessibleName = null;
            resources.ApplyResources(this.comboBox_SPnum, "comboBox_SPnum");
            this.comboBox_SPnum.BackgroundImage = null;
            this.comboBox_SPnum.Font = null;
            this.comboBox_SPnum.FormattingEnabled = true;
            this.comboBox_SPnum.Items.AddRange(new object[] {
            resources.GetString("comboBox_SPnum.Items"),
            resources.GetString("comboBox_SPnum.Items1"),
            resources.GetString("comboBox_SPnum.Items2"),
            resources.GetString("comboBox_SPnum.Items3")});
            this.comboBox_SPnum.Name = "comboBox_SPnum";
            this.comboBox_SPnum.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPnum_SelectedIndexChanged);
            // 
            // button_Envia_Funlog
            // 
            this.button_Envia_Funlog.AccessibleDescription = null;
            this.button_Envia_Funlog.AccessibleName = null;
            resources.ApplyResources(this.button_Envia_Funlog, "button_Envia_Funlog");
            this.button_Envia_Funlog.BackgroundImage = null;
            this.button_Envia_Funlog.Name = "button_Envia_Funlog";
            this.button_Envia_Funlog.UseVisualStyleBackColor = true;
            this.button_Envia_Funlog.Click += new System.EventHandler(this.button_Envia_Funlog_Click);
            // 
            // button_Guarda_Funlog
            // 
            this.button_Guarda_Funlog.AccessibleDescription = null;
            this.button_Guarda_Funlog.AccessibleName = null;
            resources.ApplyResources(this.button_Guarda_Funlog, "button_Guarda_Funlog");
            this.button_Guarda_Funlog.BackgroundImage = null;
            this.button_Guarda_Funlog.Name = "button_Guarda_Funlog";
            this.button_Guarda_Funlog.UseVisualStyleBackColor = true;
            this.button_Guarda_Funlog.Click += new System.EventHandler(this.button_Guarda_Funlog_Click);
            // 
            // FunLogicas
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.button_Guarda_Funlog);
            this.Controls.Add(this.button_Envia_Funlog);
            this.Controls.Add(this.groupBox_SPnum);
            this.Controls.Add(this.groupBox_Fecha);
            this.Controls.Add(this.groupBox_FunLog);
            this.Font = null;
            this.Icon = null;
            this.Name = "FunLogicas";
            this.Load += new System.EventHandler(this.FunLogicas_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FunLogicas_FormClosing);
            this.groupBox_FunLog.ResumeLayout(false);
            this.groupBox_FunLog.PerformLayout();
            this.groupBox_Fecha.ResumeLayout(false);
            this.groupBox_Fecha.PerformLayout();
            this.groupBox_SPnum.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_FunLog;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_Flo2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Flo1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_Flo3;
        private System.Windows.Forms.GroupBox groupBox_Fecha;
        private System.Windows.Forms.RadioButton radioButton_FechaNO;
        private System.Windows.Forms.RadioButton radioButton_FechaSI;
        private System.Windows.Forms.GroupBox groupBox_SPnum;
        private System.Windows.Forms.ComboBox comboBox_SPnum;
        private System.Windows.Forms.Button button_Envia_Funlog;
        private System.Windows.Forms.Button button_Guarda_Funlog;
    }
}
