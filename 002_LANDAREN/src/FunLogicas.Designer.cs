namespace LANDAREN
{
    partial class FunLogicas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunLogicas));
            this.groupBox_FunLog = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_Flo3 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Flo2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Flo1 = new System.Windows.Forms.ComboBox();
            this.button_Envia_Funlog = new System.Windows.Forms.Button();
            this.button_Guarda_Funlog = new System.Windows.Forms.Button();
            this.groupBox_FunLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_FunLog
            // 
            this.groupBox_FunLog.Controls.Add(this.label3);
            this.groupBox_FunLog.Controls.Add(this.comboBox_Flo3);
            this.groupBox_FunLog.Controls.Add(this.label2);
            this.groupBox_FunLog.Controls.Add(this.comboBox_Flo2);
            this.groupBox_FunLog.Controls.Add(this.label1);
            this.groupBox_FunLog.Controls.Add(this.comboBox_Flo1);
            resources.ApplyResources(this.groupBox_FunLog, "groupBox_FunLog");
            this.groupBox_FunLog.Name = "groupBox_FunLog";
            this.groupBox_FunLog.TabStop = false;
            this.groupBox_FunLog.Enter += new System.EventHandler(this.groupBox_FunLog_Enter);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // comboBox_Flo3
            // 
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
            resources.ApplyResources(this.comboBox_Flo3, "comboBox_Flo3");
            this.comboBox_Flo3.Name = "comboBox_Flo3";
            this.comboBox_Flo3.SelectedIndexChanged += new System.EventHandler(this.comboBox_Flo3_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBox_Flo2
            // 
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
            resources.ApplyResources(this.comboBox_Flo2, "comboBox_Flo2");
            this.comboBox_Flo2.Name = "comboBox_Flo2";
            this.comboBox_Flo2.SelectedIndexChanged += new System.EventHandler(this.comboBox_Flo2_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBox_Flo1
            // 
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
            resources.GetString("comboBox_Flo1.Items14"),
            resources.GetString("comboBox_Flo1.Items15"),
            resources.GetString("comboBox_Flo1.Items16"),
            resources.GetString("comboBox_Flo1.Items17"),
            resources.GetString("comboBox_Flo1.Items18"),
            resources.GetString("comboBox_Flo1.Items19"),
            resources.GetString("comboBox_Flo1.Items20"),
            resources.GetString("comboBox_Flo1.Items21"),
            resources.GetString("comboBox_Flo1.Items22"),
            resources.GetString("comboBox_Flo1.Items23"),
            resources.GetString("comboBox_Flo1.Items24"),
            resources.GetString("comboBox_Flo1.Items25"),
            resources.GetString("comboBox_Flo1.Items26"),
            resources.GetString("comboBox_Flo1.Items27"),
            resources.GetString("comboBox_Flo1.Items28"),
            resources.GetString("comboBox_Flo1.Items29"),
            resources.GetString("comboBox_Flo1.Items30"),
            resources.GetString("comboBox_Flo1.Items31"),
            resources.GetString("comboBox_Flo1.Items32"),
            resources.GetString("comboBox_Flo1.Items33")});
            resources.ApplyResources(this.comboBox_Flo1, "comboBox_Flo1");
            this.comboBox_Flo1.Name = "comboBox_Flo1";
            this.comboBox_Flo1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Flo1_SelectedIndexChanged);
            // 
            // button_Envia_Funlog
            // 
            resources.ApplyResources(this.button_Envia_Funlog, "button_Envia_Funlog");
            this.button_Envia_Funlog.Name = "button_Envia_Funlog";
            this.button_Envia_Funlog.UseVisualStyleBackColor = true;
            this.button_Envia_Funlog.Click += new System.EventHandler(this.button_Envia_Funlog_Click);
            // 
            // button_Guarda_Funlog
            // 
            resources.ApplyResources(this.button_Guarda_Funlog, "button_Guarda_Funlog");
            this.button_Guarda_Funlog.Name = "button_Guarda_Funlog";
            this.button_Guarda_Funlog.UseVisualStyleBackColor = true;
            this.button_Guarda_Funlog.Click += new System.EventHandler(this.button_Guarda_Funlog_Click);
            // 
            // FunLogicas
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Guarda_Funlog);
            this.Controls.Add(this.button_Envia_Funlog);
            this.Controls.Add(this.groupBox_FunLog);
            this.Name = "FunLogicas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FunLogicas_FormClosing);
            this.Load += new System.EventHandler(this.FunLogicas_Load);
            this.groupBox_FunLog.ResumeLayout(false);
            this.groupBox_FunLog.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox_FunLog;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_Flo2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Flo1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_Flo3;
        private System.Windows.Forms.Button button_Envia_Funlog;
        private System.Windows.Forms.Button button_Guarda_Funlog;
    }
}
