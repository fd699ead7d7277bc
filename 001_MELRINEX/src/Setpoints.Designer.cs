using MELRINEX;

using System;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;




using System.Security.Permissions;


namespace MELRINEX
{
    public partial class Setpoints : System.Windows.Forms.Form
    {

        #region diseño del formulario
        /// <summary>
        /// Layout text and positions come from the localized resource file, so edit them there, not
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setpoints));
            this.button_Guarda_Setpoints = new System.Windows.Forms.Button();
            this.button_EnviaConf_Setpoints = new System.Windows.Forms.Button();
            this.tabControl_Modo = new System.Windows.Forms.TabControl();
            this.tabPage_CC = new System.Windows.Forms.TabPage();
            this.tabControl_ContCron = new System.Windows.Forms.TabControl();
            this.tabPage_CC1 = new System.Windows.Forms.TabPage();
            this.groupBox_TipoSalR1 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_ValPulseR1 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R1Latch = new System.Windows.Forms.RadioButton();
            this.radioButton_R1Pulse = new System.Windows.Forms.RadioButton();
            this.groupBox_ColR1 = new System.Windows.Forms.GroupBox();
            this.radioButton_R1VERD = new System.Windows.Forms.RadioButton();
            this.radioButton_R1AMA = new System.Windows.Forms.RadioButton();
            this.radioButton_R1ROJ = new System.Windows.Forms.RadioButton();
            this.radioButton_R1NC = new System.Windows.Forms.RadioButton();
            this.groupBox_ModoActR1 = new System.Windows.Forms.GroupBox();
            this.radioButton_R1M4 = new System.Windows.Forms.RadioButton();
            this.radioButton_R1M3 = new System.Windows.Forms.RadioButton();
            this.radioButton_R1M2 = new System.Windows.Forms.RadioButton();
            this.radioButton_R1M1 = new System.Windows.Forms.RadioButton();
            this.groupBox_R1ProcTot = new System.Windows.Forms.GroupBox();
            this.tabControl_ValorsR1 = new System.Windows.Forms.TabControl();
            this.tabPage_ValProcR1 = new System.Windows.Forms.TabPage();
            this.maskedTextBox_ValProcR1 = new System.Windows.Forms.MaskedTextBox();
            this.tabPage_ValTotR1 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.maskedTextBox_TotLR1 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_TotHR1 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R1CCTot = new System.Windows.Forms.RadioButton();
            this.radioButton_R1CCProc = new System.Windows.Forms.RadioButton();
            this.groupBox_R1CCONOFF = new System.Windows.Forms.GroupBox();
            this.radioButton_R1CCON = new System.Windows.Forms.RadioButton();
            this.radioButton_R1CCOFF = new System.Windows.Forms.RadioButton();
            this.tabPage_CC2 = new System.Windows.Forms.TabPage();
            this.groupBox_TipoSalR2 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_ValPulseR2 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R2Latch = new System.Windows.Forms.RadioButton();
            this.radioButton_R2Pulse = new System.Windows.Forms.RadioButton();
            this.groupBox_ColR2 = new System.Windows.Forms.GroupBox();
            this.radioButton_R2VERD = new System.Windows.Forms.RadioButton();
            this.radioButton_R2AMA = new System.Windows.Forms.RadioButton();
            this.radioButton_R2ROJ = new System.Windows.Forms.RadioButton();
            this.radioButton_R2NC = new System.Windows.Forms.RadioButton();
            this.groupBox_ModoActR2 = new System.Windows.Forms.GroupBox();
            this.radioButton_R2M4 = new System.Windows.Forms.RadioButton();
            this.radioButton_R2M3 = new System.Windows.Forms.RadioButton();
            this.radioButton_R2M2 = new System.Windows.Forms.RadioButton();
            this.radioButton_R2M1 = new System.Windows.Forms.RadioButton();
            this.groupBox_R2ProcTot = new System.Windows.Forms.GroupBox();
            this.tabControl_ValorsR2 = new System.Windows.Forms.TabControl();
            this.tabPage_ValProcR2 = new System.Windows.Forms.TabPage();
            this.maskedTextBox_ValProcR2 = new System.Windows.Forms.MaskedTextBox();
            this.tabPage_ValTotR2 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.maskedTextBox_TotLR2 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_TotHR2 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R2CCTot = new System.Windows.Forms.RadioButton();
            this.radioButton_R2CCProc = new System.Windows.Forms.RadioButton();
            this.groupBox_R2CCONOFF = new System.Windows.Forms.GroupBox();
            this.radioButton_R2CCON = new System.Windows.Forms.RadioButton();
            this.radioButton_R2CCOFF = new System.Windows.Forms.RadioButton();
            this.tabPage_CC3 = new System.Windows.Forms.TabPage();
            this.groupBox_TipoSalR3 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_ValPulseR3 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R3Latch = new System.Windows.Forms.RadioButton();
            this.radioButton_R3Pulse = new System.Windows.Forms.RadioButton();
            this.groupBox_ColR3 = new System.Windows.Forms.GroupBox();
            this.radioButton_R3VERD = new System.Windows.Forms.RadioButton();
            this.radioButton_R3AMA = new System.Windows.Forms.RadioButton();
            this.radioButton_R3ROJ = new System.Windows.Forms.RadioButton();
            this.radioButton_R3NC = new System.Windows.Forms.RadioButton();
            this.groupBox_ModoActR3 = new System.Windows.Forms.GroupBox();
            this.radioButton_R3M4 = new System.Windows.Forms.RadioButton();
            this.radioButton_R3M3 = new System.Windows.Forms.RadioButton();
            this.radioButton_R3M2 = new System.Windows.Forms.RadioButton();
            this.radioButton_R3M1 = new System.Windows.Forms.RadioButton();
            this.groupBox_R3ProcTot = new System.Windows.Forms.GroupBox();
            this.tabControl_ValorsR3 = new System.Windows.Forms.TabControl();
            this.tabPage_ValProcR3 = new System.Windows.Forms.TabPage();
            this.maskedTextBox_ValProcR3 = new System.Windows.Forms.MaskedTextBox();
            this.tabPage_ValTotR3 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.maskedTextBox_TotLR3 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_TotHR3 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R3CCTot = new System.Windows.Forms.RadioButton();
            this.radioButton_R3CCProc = new System.Windows.Forms.RadioButton();
            this.groupBox_R3CCONOFF = new System.Windows.Forms.GroupBox();
            this.radioButton_R3CCON = new System.Windows.Forms.RadioButton();
            this.radioButton_R3CCOFF = new System.Windows.Forms.RadioButton();
            this.tabPage_CC4 = new System.Windows.Forms.TabPage();
            this.groupBox_TipoSalR4 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_ValPulseR4 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R4Latch = new System.Windows.Forms.RadioButton();
            this.radioButton_R4Pulse = new System.Windows.Forms.RadioButton();
            this.groupBox_ColR4 = new System.Windows.Forms.GroupBox();
            this.radioButton_R4VERD = new System.Windows.Forms.RadioButton();
            this.radioButton_R4AMA = new System.Windows.Forms.RadioButton();
            this.radioButton_R4ROJ = new System.Windows.Forms.RadioButton();
            this.radioButton_R4NC = new System.Windows.Forms.RadioButton();
            this.groupBox_ModoActR4 = new System.Windows.Forms.GroupBox();
            this.radioButton_R4M4 = new System.Windows.Forms.RadioButton();
            this.radioButton_R4M3 = new System.Windows.Forms.RadioButton();
            this.radioButton_R4M2 = new System.Windows.Forms.RadioButton();
            this.radioButton_R4M1 = new System.Windows.Forms.RadioButton();
            this.groupBox_R4ProcTot = new System.Windows.Forms.GroupBox();
            this.tabControl_ValorsR4 = new System.Windows.Forms.TabControl();
            this.tabPage_ValProcR4 = new System.Windows.Forms.TabPage();
            this.maskedTextBox_ValProcR4 = new System.Windows.Forms.MaskedTextBox();
            this.tabPage_ValTotR4 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.maskedTextBox_TotLR4 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_TotHR4 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R4CCTot = new System.Windows.Forms.RadioButton();
            this.radioButton_R4CCProc = new System.Windows.Forms.RadioButton();
            this.groupBox_R4CCONOFF = new System.Windows.Forms.GroupBox();
            this.radioButton_R4CCON = new System.Windows.Forms.RadioButton();
            this.radioButton_R4CCOFF = new System.Windows.Forms.RadioButton();
            this.tabPage_FT = new System.Windows.Forms.TabPage();
            this.tabControl_FrecTac = new System.Windows.Forms.TabControl();
            this.tabPage_FT1 = new System.Windows.Forms.TabPage();
            this.groupBox_ColR1FT = new System.Windows.Forms.GroupBox();
            this.radioButton_R1FTVERD = new System.Windows.Forms.RadioButton();
            this.radioButton_R1FTAMA = new System.Windows.Forms.RadioButton();
            this.radioButton_R1FTROJ = new System.Windows.Forms.RadioButton();
            this.radioButton_R1FTNC = new System.Windows.Forms.RadioButton();
            this.groupBox_RetR1FT = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_TempHistR1 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_HistFTR1 = new System.Windows.Forms.RadioButton();
            this.radioButton_TempFTR1 = new System.Windows.Forms.RadioButton();
            this.groupBox_ModoActR1FT = new System.Windows.Forms.GroupBox();
            this.radioButton_ActR1FTLO = new System.Windows.Forms.RadioButton();
            this.radioButton_ActR1FTHI = new System.Windows.Forms.RadioButton();
            this.groupBox_R1FrecTac = new System.Windows.Forms.GroupBox();
            this.tabControl_ValorsR1FT = new System.Windows.Forms.TabControl();
            this.tabPage_ValProcR1FT = new System.Windows.Forms.TabPage();
            this.maskedTextBox_ValProcR1FT = new System.Windows.Forms.MaskedTextBox();
            this.tabPage_ValTotR1FT = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.maskedTextBox_TotLR1FT = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_TotHR1FT = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R1FTTot = new System.Windows.Forms.RadioButton();
            this.radioButton_R1FTProc = new System.Windows.Forms.RadioButton();
            this.groupBox_R1FTONOFF = new System.Windows.Forms.GroupBox();
            this.radioButton_R1FTON = new System.Windows.Forms.RadioButton();
            this.radioButton_R1FTOFF = new System.Windows.Forms.RadioButton();
            this.tabPage_FT2 = new System.Windows.Forms.TabPage();
            this.groupBox_ColR2FT = new System.Windows.Forms.GroupBox();
            this.radioButton_R2FTVERD = new System.Windows.Forms.RadioButton();
            this.radioButton_R2FTAMA = new System.Windows.Forms.RadioButton();
            this.radioButton_R2FTROJ = new System.Windows.Forms.RadioButton();
            this.radioButton_R2FTNC = new System.Windows.Forms.RadioButton();
            this.groupBox_RetR2FT = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_TempHistR2 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_HistFTR2 = new System.Windows.Forms.RadioButton();
            this.radioButton_TempFTR2 = new System.Windows.Forms.RadioButton();
            this.groupBox_ModoActR2FT = new System.Windows.Forms.GroupBox();
            this.radioButton_ActR2FTLO = new System.Windows.Forms.RadioButton();
            this.radioButton_ActR2FTHI = new System.Windows.Forms.RadioButton();
            this.groupBox_R2FrecTac = new System.Windows.Forms.GroupBox();
            this.tabControl_ValorsR2FT = new System.Windows.Forms.TabControl();
            this.tabPage_ValProcR2FT = new System.Windows.Forms.TabPage();
            this.maskedTextBox_ValProcR2FT = new System.Windows.Forms.MaskedTextBox();
            this.tabPage_ValTotR2FT = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.maskedTextBox_TotLR2FT = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_TotHR2FT = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R2FTTot = new System.Windows.Forms.RadioButton();
            this.radioButton_R2FTProc = new System.Windows.Forms.RadioButton();
            this.groupBox_R2FTONOFF = new System.Windows.Forms.GroupBox();
            this.radioButton_R2FTON = new System.Windows.Forms.RadioButton();
            this.radioButton_R2FTOFF = new System.Windows.Forms.RadioButton();
            this.tabPage_FT3 = new System.Windows.Forms.TabPage();
            this.groupBox_ColR3FT = new System.Windows.Forms.GroupBox();
            this.radioButton_R3FTVERD = new System.Windows.Forms.RadioButton();
            this.radioButton_R3FTAMA = new System.Windows.Forms.RadioButton();
            this.radioButton_R3FTROJ = new System.Windows.Forms.RadioButton();
            this.radioButton_R3FTNC = new System.Windows.Forms.RadioButton();
            this.groupBox_RetR3FT = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_TempHistR3 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_HistFTR3 = new System.Windows.Forms.RadioButton();
            this.radioButton_TempFTR3 = new System.Windows.Forms.RadioButton();
            this.groupBox_ModoActR3FT = new System.Windows.Forms.GroupBox();
            this.radioButton_ActR3FTLO = new System.Windows.Forms.RadioButton();
            this.radioButton_ActR3FTHI = new System.Windows.Forms.RadioButton();
            this.groupBox_R3FrecTac = new System.Windows.Forms.GroupBox();
            this.tabControl_ValorsR3FT = new System.Windows.Forms.TabControl();
            this.tabPage_ValProcR3FT = new System.Windows.Forms.TabPage();
            this.maskedTextBox_ValProcR3FT = new System.Windows.Forms.MaskedTextBox();
            this.tabPage_ValTotR3FT = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.maskedTextBox_TotLR3FT = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_TotHR3FT = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R3FTTot = new System.Windows.Forms.RadioButton();
            this.radioButton_R3FTProc = new System.Windows.Forms.RadioButton();
            this.groupBox_R3FTONOFF = new System.Windows.Forms.GroupBox();
            this.radioButton_R3FTON = new System.Windows.Forms.RadioButton();
            this.radioButton_R3FTOFF = new System.Windows.Forms.RadioButton();
            this.tabPage_FT4 = new System.Windows.Forms.TabPage();
            this.groupBox_ColR4FT = new System.Windows.Forms.GroupBox();
            this.radioButton_R4FTVERD = new System.Windows.Forms.RadioButton();
            this.radioButton_R4FTAMA = new System.Windows.Forms.RadioButton();
            this.radioButton_R4FTROJ = new System.Windows.Forms.RadioButton();
            this.radioButton_R4FTNC = new System.Windows.Forms.RadioButton();
            this.groupBox_RetR4FT = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_TempHistR4 = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_HistFTR4 = new System.Windows.Forms.RadioButton();
            this.radioButton_TempFTR4 = new System.Windows.Forms.RadioButton();
            this.groupBox_ModoActR4FT = new System.Windows.Forms.GroupBox();
            this.radioButton_ActR4FTLO = new System.Windows.Forms.RadioButton();
            this.radioButton_ActR4FTHI = new System.Windows.Forms.RadioButton();
            this.groupBox_R4FrecTac = new System.Windows.Forms.GroupBox();
            this.tabControl_ValorsR4FT = new System.Windows.Forms.TabControl();
            this.tabPage_ValProcR4FT = new System.Windows.Forms.TabPage();
            this.maskedTextBox_ValProcR4FT = new System.Windows.Forms.MaskedTextBox();
            this.tabPage_ValTotR4FT = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.maskedTextBox_TotLR4FT = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_TotHR4FT = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_R4FTTot = new System.Windows.Forms.RadioButton();
            this.radioButton_R4FTProc = new System.Windows.Forms.RadioButton();
            this.groupBox_R4FTONOFF = new System.Windows.Forms.GroupBox();
            this.radioButton_R4FTON = new System.Windows.Forms.RadioButton();
            this.radioButton_R4FTOFF = new System.Windows.Forms.RadioButton();
            this.tabControl_Modo.SuspendLayout();
            this.tabPage_CC.SuspendLayout();
            this.tabControl_ContCron.SuspendLayout();
            this.tabPage_CC1.SuspendLayout();
            this.groupBox_TipoSalR1.SuspendLayout();
            this.groupBox_ColR1.SuspendLayout();
            this.groupBox_ModoActR1.SuspendLayout();
            this.groupBox_R1ProcTot.SuspendLayout();
            this.tabControl_ValorsR1.SuspendLayout();
            this.tabPage_ValProcR1.SuspendLayout();
            this.tabPage_ValTotR1.SuspendLayout();
            this.groupBox_R1CCONOFF.SuspendLayout();
            this.tabPage_CC2.SuspendLayout();
            this.groupBox_TipoSalR2.SuspendLayout();
            this.groupBox_ColR2.SuspendLayout();
            this.groupBox_ModoActR2.SuspendLayout();
            this.groupBox_R2ProcTot.SuspendLayout();
            this.tabControl_ValorsR2.SuspendLayout();
            this.tabPage_ValProcR2.SuspendLayout();
            this.tabPage_ValTotR2.SuspendLayout();
            this.groupBox_R2CCONOFF.SuspendLayout();
            this.tabPage_CC3.SuspendLayout();
            this.groupBox_TipoSalR3.SuspendLayout();
            this.groupBox_ColR3.SuspendLayout();
            this.groupBox_ModoActR3.SuspendLayout();
            this.groupBox_R3ProcTot.SuspendLayout();
            this.tabControl_ValorsR3.SuspendLayout();
            this.tabPage_ValProcR3.SuspendLayout();
            this.tabPage_ValTotR3.SuspendLayout();
            this.groupBox_R3CCONOFF.SuspendLayout();
            this.tabPage_CC4.SuspendLayout();
            this.groupBox_TipoSalR4.SuspendLayout();
            this.groupBox_ColR4.SuspendLayout();
            this.groupBox_ModoActR4.SuspendLayout();
            this.groupBox_R4ProcTot.SuspendLayout();
            this.tabControl_ValorsR4.SuspendLayout();
            this.tabPage_ValProcR4.SuspendLayout();
            this.tabPage_ValTotR4.SuspendLayout();
            this.groupBox_R4CCONOFF.SuspendLayout();
            this.tabPage_FT.SuspendLayout();
            this.tabControl_FrecTac.SuspendLayout();
            this.tabPage_FT1.SuspendLayout();
            this.groupBox_ColR1FT.SuspendLayout();
            this.groupBox_RetR1FT.SuspendLayout();
            this.groupBox_ModoActR1FT.SuspendLayout();
            this.groupBox_R1FrecTac.SuspendLayout();
            this.tabControl_ValorsR1FT.SuspendLayout();
            this.tabPage_ValProcR1FT.SuspendLayout();
            this.tabPage_ValTotR1FT.SuspendLayout();
            this.groupBox_R1FTONOFF.SuspendLayout();
            this.tabPage_FT2.SuspendLayout();
            this.groupBox_ColR2FT.SuspendLayout();
            this.groupBox_RetR2FT.SuspendLayout();
            this.groupBox_ModoActR2FT.SuspendLayout();
            this.groupBox_R2FrecTac.SuspendLayout();
            this.tabControl_ValorsR2FT.SuspendLayout();
            this.tabPage_ValProcR2FT.SuspendLayout();
            this.tabPage_ValTotR2FT.SuspendLayout();
            this.groupBox_R2FTONOFF.SuspendLayout();
            this.tabPage_FT3.SuspendLayout();
            this.groupBox_ColR3FT.SuspendLayout();
            this.groupBox_RetR3FT.SuspendLayout();
            this.groupBox_ModoActR3FT.SuspendLayout();
            this.groupBox_R3FrecTac.SuspendLayout();
            this.tabControl_ValorsR3FT.SuspendLayout();
            this.tabPage_ValProcR3FT.SuspendLayout();
            this.tabPage_ValTotR3FT.SuspendLayout();
            this.groupBox_R3FTONOFF.SuspendLayout();
            this.tabPage_FT4.SuspendLayout();
            this.groupBox_ColR4FT.SuspendLayout();
            this.groupBox_RetR4FT.SuspendLayout();
            this.groupBox_ModoActR4FT.SuspendLayout();
            this.groupBox_R4FrecTac.SuspendLayout();
            this.tabControl_ValorsR4FT.SuspendLayout();
            this.tabPage_ValProcR4FT.SuspendLayout();
            this.tabPage_ValTotR4FT.SuspendLayout();
            this.groupBox_R4FTONOFF.SuspendLayout();
            this.SuspendLayout(); 
            // 
            // button_Guarda_Setpoints
            // 
            this.button_Guarda_Setpoints.AccessibleDescription = null;
            this.button_Guarda_Setpoints.AccessibleName = null;
            resources.ApplyResources(this.button_Guarda_Setpoints, "button_Guarda_Setpoints");
            this.button_Guarda_Setpoints.BackgroundImage = null;
            this.button_Guarda_Setpoints.Name = "button_Guarda_Setpoints";
            this.button_Guarda_Setpoints.UseVisualStyleBackColor = true;
            this.button_Guarda_Setpoints.Click += new System.EventHandler(this.button_Guarda_Setpoints_Click);
            // 
            // button_EnviaConf_Setpoints
            // 
            this.button_EnviaConf_Setpoints.AccessibleDescription = null;
            this.button_EnviaConf_Setpoints.AccessibleName = null;
            resources.ApplyResources(this.button_EnviaConf_Setpoints, "button_EnviaConf_Setpoints");
            this.button_EnviaConf_Setpoints.BackgroundImage = null;
            this.button_EnviaConf_Setpoints.Name = "button_EnviaConf_Setpoints";
            this.button_EnviaConf_Setpoints.UseVisualStyleBackColor = true;
            this.button_EnviaConf_Setpoints.Click += new System.EventHandler(this.button_EnviaConf_Setpoints_Click);
            // 
            // tabControl_Modo
            // 
            this.tabControl_Modo.AccessibleDescription = null;
            this.tabControl_Modo.AccessibleName = null;
            resources.ApplyResources(this.tabControl_Modo, "tabControl_Modo");
            this.tabControl_Modo.BackgroundImage = null;
            this.tabControl_Modo.Controls.Add(this.tabPage_CC);
            this.tabControl_Modo.Controls.Add(this.tabPage_FT);
            this.tabControl_Modo.Font = null;
            this.tabControl_Modo.Name = "tabControl_Modo";
            this.tabControl_Modo.SelectedIndex = 0; 
            // 
            // tabPage_CC
            // 
            this.tabPage_CC.AccessibleDescription = null;
            this.tabPage_CC.AccessibleName = null;
            resources.ApplyResources(this.tabPage_CC, "tabPage_CC");
            this.tabPage_CC.BackgroundImage = null;
            this.tabPage_CC.Controls.Add(this.tabControl_ContCron);
            this.tabPage_CC.Font = null;
            this.tabPage_CC.Name = "tabPage_CC";
            this.tabPage_CC.UseVisualStyleBackColor = true; 
            // 
            // tabControl_ContCron
            // 
            this.tabControl_ContCron.AccessibleDescription = null;
            this.tabControl_ContCron.AccessibleName = null;
            resources.ApplyResources(this.tabControl_ContCron, "tabControl_ContCron");
            this.tabControl_ContCron.BackgroundImage = null;
            this.tabControl_ContCron.Controls.Add(this.tabPage_CC1);
            this.tabControl_ContCron.Controls.Add(this.tabPage_CC2);
            this.tabControl_ContCron.Controls.Add(this.tabPage_CC3);
            this.tabControl_ContCron.Controls.Add(this.tabPage_CC4);
            this.tabControl_ContCron.Name = "tabControl_ContCron";
            this.tabControl_ContCron.SelectedIndex = 0;
            this.tabControl_ContCron.SelectedIndexChanged += new System.EventHandler(this.tabControl_ContCron_SelectedIndexChanged); 
            // 
            // tabPage_CC1
            // 
            this.tabPage_CC1.AccessibleDescription = null;
            this.tabPage_CC1.AccessibleName = null;
            resources.ApplyResources(this.tabPage_CC1, "tabPage_CC1");
            this.tabPage_CC1.BackgroundImage = null;
            this.tabPage_CC1.Controls.Add(this.groupBox_TipoSalR1);
            this.tabPage_CC1.Controls.Add(this.groupBox_ColR1);
            this.tabPage_CC1.Controls.Add(this.groupBox_ModoActR1);
            this.tabPage_CC1.Controls.Add(this.groupBox_R1ProcTot);
            this.tabPage_CC1.Controls.Add(this.groupBox_R1CCONOFF);
            this.tabPage_CC1.Font = null;
            this.tabPage_CC1.Name = "tabPage_CC1";
            this.tabPage_CC1.UseVisualStyleBackColor = true; 
            // 
            // groupBox_TipoSalR1
            // 
            this.groupBox_TipoSalR1.AccessibleDescription = null;
            this.groupBox_TipoSalR1.AccessibleName = null;
            resources.ApplyResources(this.groupBox_TipoSalR1, "groupBox_TipoSalR1");
            this.groupBox_TipoSalR1.BackgroundImage = null;
            this.groupBox_TipoSalR1.Controls.Add(this.maskedTextBox_ValPulseR1);
            this.groupBox_TipoSalR1.Controls.Add(this.radioButton_R1Latch);
            this.groupBox_TipoSalR1.Controls.Add(this.radioButton_R1Pulse);
            this.groupBox_TipoSalR1.Font = null;
            this.groupBox_TipoSalR1.Name = "groupBox_TipoSalR1";
            this.groupBox_TipoSalR1.TabStop = false; 
            // 
            // maskedTextBox_ValPulseR1
            // 
            this.maskedTextBox_ValPulseR1.AccessibleDescription = null;
            this.maskedTextBox_ValPulseR1.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValPulseR1, "maskedTextBox_ValPulseR1");
            this.maskedTextBox_ValPulseR1.BackgroundImage = null;
            this.maskedTextBox_ValPulseR1.Font = null;
            this.maskedTextBox_ValPulseR1.Name = "maskedTextBox_ValPulseR1";
            this.maskedTextBox_ValPulseR1.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR1_Validated);
            this.maskedTextBox_ValPulseR1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR1_MouseDown); 
            // 
            // radioButton_R1Latch
            // 
            this.radioButton_R1Latch.AccessibleDescription = null;
            this.radioButton_R1Latch.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1Latch, "radioButton_R1Latch");
            this.radioButton_R1Latch.BackgroundImage = null;
            this.radioButton_R1Latch.Font = null;
            this.radioButton_R1Latch.Name = "radioButton_R1Latch";
            this.radioButton_R1Latch.TabStop = true; 
            this.radioButton_R1Latch.UseVisualStyleBackColor = true;
            this.radioButton_R1Latch.CheckedChanged += new System.EventHandler(this.radioButton_R1Latch_CheckedChanged); 
            // 
            // radioButton_R1Pulse
            // 
            this.radioButton_R1Pulse.AccessibleDescription = null;
            this.radioButton_R1Pulse.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1Pulse, "radioButton_R1Pulse");
            this.radioButton_R1Pulse.BackgroundImage = null;
            this.radioButton_R1Pulse.Font = null;
            this.radioButton_R1Pulse.Name = "radioButton_R1Pulse";
            this.radioButton_R1Pulse.TabStop = true;
            this.radioButton_R1Pulse.UseVisualStyleBackColor = true;
            this.radioButton_R1Pulse.CheckedChanged += new System.EventHandler(this.radioButton_R1Pulse_CheckedChanged); 
            // 
            // groupBox_ColR1
            // 
            this.groupBox_ColR1.AccessibleDescription = null;
            this.groupBox_ColR1.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ColR1, "groupBox_ColR1");
            this.groupBox_ColR1.BackgroundImage = null;
            this.groupBox_ColR1.Controls.Add(this.radioButton_R1VERD);
            this.groupBox_ColR1.Controls.Add(this.radioButton_R1AMA);
            this.groupBox_ColR1.Controls.Add(this.radioButton_R1ROJ);
            this.groupBox_ColR1.Controls.Add(this.radioButton_R1NC);
            this.groupBox_ColR1.Font = null;
            this.groupBox_ColR1.Name = "groupBox_ColR1";
            this.groupBox_ColR1.TabStop = false; 
            // 
            // radioButton_R1VERD
            // 
            this.radioButton_R1VERD.AccessibleDescription = null;
            this.radioButton_R1VERD.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1VERD, "radioButton_R1VERD");
            this.radioButton_R1VERD.BackgroundImage = null;
            this.radioButton_R1VERD.Font = null;
            this.radioButton_R1VERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R1VERD.Name = "radioButton_R1VERD";
            this.radioButton_R1VERD.TabStop = true;
            this.radioButton_R1VERD.UseVisualStyleBackColor = true;
            this.radioButton_R1VERD.CheckedChanged += new System.EventHandler(this.radioButton_R1VERD_CheckedChanged); 
            // 
            // radioButton_R1AMA
            // 
            this.radioButton_R1AMA.AccessibleDescription = null;
            this.radioButton_R1AMA.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1AMA, "radioButton_R1AMA");
            this.radioButton_R1AMA.BackgroundImage = null;
            this.radioButton_R1AMA.Font = null;
            this.radioButton_R1AMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R1AMA.Name = "radioButton_R1AMA";
            this.radioButton_R1AMA.TabStop = true;
            this.radioButton_R1AMA.UseVisualStyleBackColor = true;
            this.radioButton_R1AMA.CheckedChanged += new System.EventHandler(this.radioButton_R1AMA_CheckedChanged); 
            // 
            // radioButton_R1ROJ
            // 
            this.radioButton_R1ROJ.AccessibleDescription = null;
            this.radioButton_R1ROJ.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1ROJ, "radioButton_R1ROJ");
            this.radioButton_R1ROJ.BackgroundImage = null;
            this.radioButton_R1ROJ.Font = null;
            this.radioButton_R1ROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R1ROJ.Name = "radioButton_R1ROJ";
            this.radioButton_R1ROJ.TabStop = true;
            this.radioButton_R1ROJ.UseVisualStyleBackColor = true;
            this.radioButton_R1ROJ.CheckedChanged += new System.EventHandler(this.radioButton_R1ROJ_CheckedChanged); 
            // 
            // radioButton_R1NC
            // 
            this.radioButton_R1NC.AccessibleDescription = null;
            this.radioButton_R1NC.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1NC, "radioButton_R1NC");
            this.radioButton_R1NC.BackgroundImage = null;
            this.radioButton_R1NC.Font = null;
            this.radioButton_R1NC.Name = "radioButton_R1NC";
            this.radioButton_R1NC.TabStop = true;
            this.radioButton_R1NC.UseVisualStyleBackColor = true;
            this.radioButton_R1NC.CheckedChanged += new System.EventHandler(this.radioButton_R1NC_CheckedChanged); 
            // 
            // groupBox_ModoActR1
            // 
            this.groupBox_ModoActR1.AccessibleDescription = null;
            this.groupBox_ModoActR1.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ModoActR1, "groupBox_ModoActR1");
            this.groupBox_ModoActR1.BackgroundImage = null;
            this.groupBox_ModoActR1.Controls.Add(this.radioButton_R1M4);
            this.groupBox_ModoActR1.Controls.Add(this.radioButton_R1M3);
            this.groupBox_ModoActR1.Controls.Add(this.radioButton_R1M2);
            this.groupBox_ModoActR1.Controls.Add(this.radioButton_R1M1);
            this.groupBox_ModoActR1.Font = null;
            this.groupBox_ModoActR1.Name = "groupBox_ModoActR1";
            this.groupBox_ModoActR1.TabStop = false; 
            // 
            // radioButton_R1M4
            // 
            this.radioButton_R1M4.AccessibleDescription = null;
            this.radioButton_R1M4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1M4, "radioButton_R1M4");
            this.radioButton_R1M4.BackgroundImage = null;
            this.radioButton_R1M4.Font = null;
            this.radioButton_R1M4.Name = "radioButton_R1M4";
            this.radioButton_R1M4.TabStop = true;
            this.radioButton_R1M4.UseVisualStyleBackColor = true;
            this.radioButton_R1M4.CheckedChanged += new System.EventHandler(this.radioButton_R1M4_CheckedChanged); 
            // 
            // radioButton_R1M3
            // 
            this.radioButton_R1M3.AccessibleDescription = null;
            this.radioButton_R1M3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1M3, "radioButton_R1M3");
            this.radioButton_R1M3.BackgroundImage = null;
            this.radioButton_R1M3.Font = null;
            this.radioButton_R1M3.Name = "radioButton_R1M3";
            this.radioButton_R1M3.TabStop = true;
            this.radioButton_R1M3.UseVisualStyleBackColor = true;
            this.radioButton_R1M3.CheckedChanged += new System.EventHandler(this.radioButton_R1M3_CheckedChanged); 
            // 
            // radioButton_R1M2
            // 
            this.radioButton_R1M2.AccessibleDescription = null;
            this.radioButton_R1M2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1M2, "radioButton_R1M2");
            this.radioButton_R1M2.BackgroundImage = null;
            this.radioButton_R1M2.Font = null;
            this.radioButton_R1M2.Name = "radioButton_R1M2";
            this.radioButton_R1M2.TabStop = true;
            this.radioButton_R1M2.UseVisualStyleBackColor = true;
            this.radioButton_R1M2.CheckedChanged += new System.EventHandler(this.radioButton_R1M2_CheckedChanged); 
            // 
            // radioButton_R1M1
            // 
            this.radioButton_R1M1.AccessibleDescription = null;
            this.radioButton_R1M1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1M1, "radioButton_R1M1");
            this.radioButton_R1M1.BackgroundImage = null;
            this.radioButton_R1M1.Font = null;
            this.radioButton_R1M1.Name = "radioButton_R1M1";
            this.radioButton_R1M1.TabStop = true;
            this.radioButton_R1M1.UseVisualStyleBackColor = true;
            this.radioButton_R1M1.CheckedChanged += new System.EventHandler(this.radioButton_R1M1_CheckedChanged); 
            // 
            // groupBox_R1ProcTot
            // 
            this.groupBox_R1ProcTot.AccessibleDescription = null;
            this.groupBox_R1ProcTot.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R1ProcTot, "groupBox_R1ProcTot");
            this.groupBox_R1ProcTot.BackgroundImage = null;
            this.groupBox_R1ProcTot.Controls.Add(this.tabControl_ValorsR1);
            this.groupBox_R1ProcTot.Controls.Add(this.radioButton_R1CCTot);
            this.groupBox_R1ProcTot.Controls.Add(this.radioButton_R1CCProc);
            this.groupBox_R1ProcTot.Font = null;
            this.groupBox_R1ProcTot.Name = "groupBox_R1ProcTot";
            this.groupBox_R1ProcTot.TabStop = false; 
            // 
            // tabControl_ValorsR1
            // 
            this.tabControl_ValorsR1.AccessibleDescription = null;
            this.tabControl_ValorsR1.AccessibleName = null;
            resources.ApplyResources(this.tabControl_ValorsR1, "tabControl_ValorsR1");
            this.tabControl_ValorsR1.BackgroundImage = null;
            this.tabControl_ValorsR1.Controls.Add(this.tabPage_ValProcR1);
            this.tabControl_ValorsR1.Controls.Add(this.tabPage_ValTotR1);
            this.tabControl_ValorsR1.Font = null;
            this.tabControl_ValorsR1.Name = "tabControl_ValorsR1";
            this.tabControl_ValorsR1.SelectedIndex = 0;
            this.tabControl_ValorsR1.SelectedIndexChanged += new System.EventHandler(this.tabControl_ValorsR1_SelectedIndexChanged); 
            // 
            // tabPage_ValProcR1
            // 
            this.tabPage_ValProcR1.AccessibleDescription = null;
            this.tabPage_ValProcR1.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValProcR1, "tabPage_ValProcR1");
            this.tabPage_ValProcR1.BackgroundImage = null;
            this.tabPage_ValProcR1.Controls.Add(this.maskedTextBox_ValProcR1);
            this.tabPage_ValProcR1.Font = null;
            this.tabPage_ValProcR1.Name = "tabPage_ValProcR1";
            this.tabPage_ValProcR1.UseVisualStyleBackColor = true; 
            // 
            // maskedTextBox_ValProcR1
            // 
            this.maskedTextBox_ValProcR1.AccessibleDescription = null;
            this.maskedTextBox_ValProcR1.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValProcR1, "maskedTextBox_ValProcR1");
            this.maskedTextBox_ValProcR1.BackgroundImage = null;
            this.maskedTextBox_ValProcR1.Font = null;
            this.maskedTextBox_ValProcR1.Name = "maskedTextBox_ValProcR1";
            this.maskedTextBox_ValProcR1.Validated += new System.EventHandler(this.maskedTextBox_ValProcR1_Validated);
            this.maskedTextBox_ValProcR1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR1_MouseDown); 
            // 
            // tabPage_ValTotR1
            // 
            this.tabPage_ValTotR1.AccessibleDescription = null;
            this.tabPage_ValTotR1.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValTotR1, "tabPage_ValTotR1");
            this.tabPage_ValTotR1.BackgroundImage = null;
            this.tabPage_ValTotR1.Controls.Add(this.label2);
            this.tabPage_ValTotR1.Controls.Add(this.label1);
            this.tabPage_ValTotR1.Controls.Add(this.maskedTextBox_TotLR1);
            this.tabPage_ValTotR1.Controls.Add(this.maskedTextBox_TotHR1);
            this.tabPage_ValTotR1.Font = null;
            this.tabPage_ValTotR1.Name = "tabPage_ValTotR1";
            this.tabPage_ValTotR1.UseVisualStyleBackColor = true; 
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2"; 
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1"; 
            // 
            // maskedTextBox_TotLR1
            // 
            this.maskedTextBox_TotLR1.AccessibleDescription = null;
            this.maskedTextBox_TotLR1.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotLR1, "maskedTextBox_TotLR1");
            this.maskedTextBox_TotLR1.BackgroundImage = null;
            this.maskedTextBox_TotLR1.Font = null;
            this.maskedTextBox_TotLR1.Name = "maskedTextBox_TotLR1";
            this.maskedTextBox_TotLR1.Validated += new System.EventHandler(this.maskedTextBox_TotLR1_Validated);
            this.maskedTextBox_TotLR1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR1_MouseDown); 
            // 
            // maskedTextBox_TotHR1
            // 
            this.maskedTextBox_TotHR1.AccessibleDescription = null;
            this.maskedTextBox_TotHR1.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotHR1, "maskedTextBox_TotHR1");
            this.maskedTextBox_TotHR1.BackgroundImage = null;
            this.maskedTextBox_TotHR1.Font = null;
            this.maskedTextBox_TotHR1.Name = "maskedTextBox_TotHR1";
            this.maskedTextBox_TotHR1.Validated += new System.EventHandler(this.maskedTextBox_TotHR1_Validated);
            this.maskedTextBox_TotHR1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR1_MouseDown); 
            // 
            // radioButton_R1CCTot
            // 
            this.radioButton_R1CCTot.AccessibleDescription = null;
            this.radioButton_R1CCTot.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1CCTot, "radioButton_R1CCTot");
            this.radioButton_R1CCTot.BackgroundImage = null;
            this.radioButton_R1CCTot.Font = null;
            this.radioButton_R1CCTot.Name = "radioButton_R1CCTot";
            this.radioButton_R1CCTot.TabStop = true;
            this.radioButton_R1CCTot.UseVisualStyleBackColor = true;
            this.radioButton_R1CCTot.CheckedChanged += new System.EventHandler(this.radioButton_R1CCTot_CheckedChanged); 
            // 
            // radioButton_R1CCProc
            // 
            this.radioButton_R1CCProc.AccessibleDescription = null;
            this.radioButton_R1CCProc.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1CCProc, "radioButton_R1CCProc");
            this.radioButton_R1CCProc.BackgroundImage = null;
            this.radioButton_R1CCProc.Font = null;
            this.radioButton_R1CCProc.Name = "radioButton_R1CCProc";
            this.radioButton_R1CCProc.TabStop = true;
            this.radioButton_R1CCProc.UseVisualStyleBackColor = true;
            this.radioButton_R1CCProc.CheckedChanged += new System.EventHandler(this.radioButton_R1CCProc_CheckedChanged); 
            // 
            // groupBox_R1CCONOFF
            // 
            this.groupBox_R1CCONOFF.AccessibleDescription = null;
            this.groupBox_R1CCONOFF.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R1CCONOFF, "groupBox_R1CCONOFF");
            this.groupBox_R1CCONOFF.BackgroundImage = null;
            this.groupBox_R1CCONOFF.Controls.Add(this.radioButton_R1CCON);
            this.groupBox_R1CCONOFF.Controls.Add(this.radioButton_R1CCOFF);
            this.groupBox_R1CCONOFF.Font = null;
            this.groupBox_R1CCONOFF.Name = "groupBox_R1CCONOFF";
            this.groupBox_R1CCONOFF.TabStop = false; 
            // 
            // radioButton_R1CCON
            // 
            this.radioButton_R1CCON.AccessibleDescription = null;
            this.radioButton_R1CCON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1CCON, "radioButton_R1CCON");
            this.radioButton_R1CCON.BackgroundImage = null;
            this.radioButton_R1CCON.Font = null;
            this.radioButton_R1CCON.Name = "radioButton_R1CCON";
            this.radioButton_R1CCON.TabStop = true;
            this.radioButton_R1CCON.UseVisualStyleBackColor = true;
            this.radioButton_R1CCON.CheckedChanged += new System.EventHandler(this.radioButton_R1CCON_CheckedChanged); 
            // 
            // radioButton_R1CCOFF
            // 
            this.radioButton_R1CCOFF.AccessibleDescription = null;
            this.radioButton_R1CCOFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1CCOFF, "radioButton_R1CCOFF");
            this.radioButton_R1CCOFF.BackgroundImage = null;
            this.radioButton_R1CCOFF.Font = null;
            this.radioButton_R1CCOFF.Name = "radioButton_R1CCOFF";
            this.radioButton_R1CCOFF.TabStop = true;
            this.radioButton_R1CCOFF.UseVisualStyleBackColor = true;
            this.radioButton_R1CCOFF.CheckedChanged += new System.EventHandler(this.radioButton_R1CCOFF_CheckedChanged); 
            // 
            // tabPage_CC2
            // 
            this.tabPage_CC2.AccessibleDescription = null;
            this.tabPage_CC2.AccessibleName = null;
            resources.ApplyResources(this.tabPage_CC2, "tabPage_CC2");
            this.tabPage_CC2.BackgroundImage = null;
            this.tabPage_CC2.Controls.Add(this.groupBox_TipoSalR2);
            this.tabPage_CC2.Controls.Add(this.groupBox_ColR2);
            this.tabPage_CC2.Controls.Add(this.groupBox_ModoActR2);
            this.tabPage_CC2.Controls.Add(this.groupBox_R2ProcTot);
            this.tabPage_CC2.Controls.Add(this.groupBox_R2CCONOFF);
            this.tabPage_CC2.Font = null;
            this.tabPage_CC2.Name = "tabPage_CC2";
            this.tabPage_CC2.UseVisualStyleBackColor = true; 
            // 
            // groupBox_TipoSalR2
            // 
            this.groupBox_TipoSalR2.AccessibleDescription = null;
            this.groupBox_TipoSalR2.AccessibleName = null;
            resources.ApplyResources(this.groupBox_TipoSalR2, "groupBox_TipoSalR2");
            this.groupBox_TipoSalR2.BackgroundImage = null;
            this.groupBox_TipoSalR2.Controls.Add(this.maskedTextBox_ValPulseR2);
            this.groupBox_TipoSalR2.Controls.Add(this.radioButton_R2Latch);
            this.groupBox_TipoSalR2.Controls.Add(this.radioButton_R2Pulse);
            this.groupBox_TipoSalR2.Font = null;
            this.groupBox_TipoSalR2.Name = "groupBox_TipoSalR2";
            this.groupBox_TipoSalR2.TabStop = false; 
            // 
            // maskedTextBox_ValPulseR2
            // 
            this.maskedTextBox_ValPulseR2.AccessibleDescription = null;
            this.maskedTextBox_ValPulseR2.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValPulseR2, "maskedTextBox_ValPulseR2");
            this.maskedTextBox_ValPulseR2.BackgroundImage = null;
            this.maskedTextBox_ValPulseR2.Font = null;
            this.maskedTextBox_ValPulseR2.Name = "maskedTextBox_ValPulseR2";
            this.maskedTextBox_ValPulseR2.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR2_Validated);
            this.maskedTextBox_ValPulseR2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR2_MouseDown); 
            // 
            // radioButton_R2Latch
            // 
            this.radioButton_R2Latch.AccessibleDescription = null;
            this.radioButton_R2Latch.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2Latch, "radioButton_R2Latch");
            this.radioButton_R2Latch.BackgroundImage = null;
            this.radioButton_R2Latch.Font = null;
            this.radioButton_R2Latch.Name = "radioButton_R2Latch";
            this.radioButton_R2Latch.TabStop = true;
            this.radioButton_R2Latch.UseVisualStyleBackColor = true;
            this.radioButton_R2Latch.CheckedChanged += new System.EventHandler(this.radioButton_R2Latch_CheckedChanged); 
            // 
            // radioButton_R2Pulse
            // 
            this.radioButton_R2Pulse.AccessibleDescription = null;
            this.radioButton_R2Pulse.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2Pulse, "radioButton_R2Pulse");
            this.radioButton_R2Pulse.BackgroundImage = null;
            this.radioButton_R2Pulse.Font = null;
            this.radioButton_R2Pulse.Name = "radioButton_R2Pulse";
            this.radioButton_R2Pulse.TabStop = true;
            this.radioButton_R2Pulse.UseVisualStyleBackColor = true;
            this.radioButton_R2Pulse.CheckedChanged += new System.EventHandler(this.radioButton_R2Pulse_CheckedChanged); 
            // 
            // groupBox_ColR2
            // 
            this.groupBox_ColR2.AccessibleDescription = null;
            this.groupBox_ColR2.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ColR2, "groupBox_ColR2");
            this.groupBox_ColR2.BackgroundImage = null;
            this.groupBox_ColR2.Controls.Add(this.radioButton_R2VERD);
            this.groupBox_ColR2.Controls.Add(this.radioButton_R2AMA);
            this.groupBox_ColR2.Controls.Add(this.radioButton_R2ROJ);
            this.groupBox_ColR2.Controls.Add(this.radioButton_R2NC);
            this.groupBox_ColR2.Font = null;
            this.groupBox_ColR2.Name = "groupBox_ColR2";
            this.groupBox_ColR2.TabStop = false; 
            // 
            // radioButton_R2VERD
            // 
            this.radioButton_R2VERD.AccessibleDescription = null;
            this.radioButton_R2VERD.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2VERD, "radioButton_R2VERD");
            this.radioButton_R2VERD.BackgroundImage = null;
            this.radioButton_R2VERD.Font = null;
            this.radioButton_R2VERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R2VERD.Name = "radioButton_R2VERD";
            this.radioButton_R2VERD.TabStop = true;
            this.radioButton_R2VERD.UseVisualStyleBackColor = true;
            this.radioButton_R2VERD.CheckedChanged += new System.EventHandler(this.radioButton_R2VERD_CheckedChanged); 
            // 
            // radioButton_R2AMA
            // 
            this.radioButton_R2AMA.AccessibleDescription = null;
            this.radioButton_R2AMA.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2AMA, "radioButton_R2AMA");
            this.radioButton_R2AMA.BackgroundImage = null;
            this.radioButton_R2AMA.Font = null;
            this.radioButton_R2AMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R2AMA.Name = "radioButton_R2AMA";
            this.radioButton_R2AMA.TabStop = true;
            this.radioButton_R2AMA.UseVisualStyleBackColor = true;
            this.radioButton_R2AMA.CheckedChanged += new System.EventHandler(this.radioButton_R2AMA_CheckedChanged); 
            // 
            // radioButton_R2ROJ
            // 
            this.radioButton_R2ROJ.AccessibleDescription = null;
            this.radioButton_R2ROJ.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2ROJ, "radioButton_R2ROJ");
            this.radioButton_R2ROJ.BackgroundImage = null;
            this.radioButton_R2ROJ.Font = null;
            this.radioButton_R2ROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R2ROJ.Name = "radioButton_R2ROJ";
            this.radioButton_R2ROJ.TabStop = true;
            this.radioButton_R2ROJ.UseVisualStyleBackColor = true;
            this.radioButton_R2ROJ.CheckedChanged += new System.EventHandler(this.radioButton_R2ROJ_CheckedChanged); 
            // 
            // radioButton_R2NC
            // 
            this.radioButton_R2NC.AccessibleDescription = null;
            this.radioButton_R2NC.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2NC, "radioButton_R2NC");
            this.radioButton_R2NC.BackgroundImage = null;
            this.radioButton_R2NC.Font = null;
            this.radioButton_R2NC.Name = "radioButton_R2NC";
            this.radioButton_R2NC.TabStop = true;
            this.radioButton_R2NC.UseVisualStyleBackColor = true;
            this.radioButton_R2NC.CheckedChanged += new System.EventHandler(this.radioButton_R2NC_CheckedChanged); 
            // 
            // groupBox_ModoActR2
            // 
            this.groupBox_ModoActR2.AccessibleDescription = null;
            this.groupBox_ModoActR2.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ModoActR2, "groupBox_ModoActR2");
            this.groupBox_ModoActR2.BackgroundImage = null;
            this.groupBox_ModoActR2.Controls.Add(this.radioButton_R2M4);
            this.groupBox_ModoActR2.Controls.Add(this.radioButton_R2M3);
            this.groupBox_ModoActR2.Controls.Add(this.radioButton_R2M2);
            this.groupBox_ModoActR2.Controls.Add(this.radioButton_R2M1);
            this.groupBox_ModoActR2.Font = null;
            this.groupBox_ModoActR2.Name = "groupBox_ModoActR2";
            this.groupBox_ModoActR2.TabStop = false; 
            // 
            // radioButton_R2M4
            // 
            this.radioButton_R2M4.AccessibleDescription = null;
            this.radioButton_R2M4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2M4, "radioButton_R2M4");
            this.radioButton_R2M4.BackgroundImage = null;
            this.radioButton_R2M4.Font = null;
            this.radioButton_R2M4.Name = "radioButton_R2M4";
            this.radioButton_R2M4.TabStop = true;
            this.radioButton_R2M4.UseVisualStyleBackColor = true;
            this.radioButton_R2M4.CheckedChanged += new System.EventHandler(this.radioButton_R2M4_CheckedChanged); 
            // 
            // radioButton_R2M3
            // 
            this.radioButton_R2M3.AccessibleDescription = null;
            this.radioButton_R2M3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2M3, "radioButton_R2M3");
            this.radioButton_R2M3.BackgroundImage = null;
            this.radioButton_R2M3.Font = null;
            this.radioButton_R2M3.Name = "radioButton_R2M3";
            this.radioButton_R2M3.TabStop = true;
            this.radioButton_R2M3.UseVisualStyleBackColor = true;
            this.radioButton_R2M3.CheckedChanged += new System.EventHandler(this.radioButton_R2M3_CheckedChanged); 
            // 
            // radioButton_R2M2
            // 
            this.radioButton_R2M2.AccessibleDescription = null;
            this.radioButton_R2M2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2M2, "radioButton_R2M2");
            this.radioButton_R2M2.BackgroundImage = null;
            this.radioButton_R2M2.Font = null;
            this.radioButton_R2M2.Name = "radioButton_R2M2";
            this.radioButton_R2M2.TabStop = true;
            this.radioButton_R2M2.UseVisualStyleBackColor = true;
            this.radioButton_R2M2.CheckedChanged += new System.EventHandler(this.radioButton_R2M2_CheckedChanged); 
            // 
            // radioButton_R2M1
            // 
            this.radioButton_R2M1.AccessibleDescription = null;
            this.radioButton_R2M1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2M1, "radioButton_R2M1");
            this.radioButton_R2M1.BackgroundImage = null;
            this.radioButton_R2M1.Font = null;
            this.radioButton_R2M1.Name = "radioButton_R2M1";
            this.radioButton_R2M1.TabStop = true;
            this.radioButton_R2M1.UseVisualStyleBackColor = true;
            this.radioButton_R2M1.CheckedChanged += new System.EventHandler(this.radioButton_R2M1_CheckedChanged); 
            // 
            // groupBox_R2ProcTot
            // 
            this.groupBox_R2ProcTot.AccessibleDescription = null;
            this.groupBox_R2ProcTot.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R2ProcTot, "groupBox_R2ProcTot");
            this.groupBox_R2ProcTot.BackgroundImage = null;
            this.groupBox_R2ProcTot.Controls.Add(this.tabControl_ValorsR2);
            this.groupBox_R2ProcTot.Controls.Add(this.radioButton_R2CCTot);
            this.groupBox_R2ProcTot.Controls.Add(this.radioButton_R2CCProc);
            this.groupBox_R2ProcTot.Font = null;
            this.groupBox_R2ProcTot.Name = "groupBox_R2ProcTot";
            this.groupBox_R2ProcTot.TabStop = false; 
            // 
            // tabControl_ValorsR2
            // 
            this.tabControl_ValorsR2.AccessibleDescription = null;
            this.tabControl_ValorsR2.AccessibleName = null;
            resources.ApplyResources(this.tabControl_ValorsR2, "tabControl_ValorsR2");
            this.tabControl_ValorsR2.BackgroundImage = null;
            this.tabControl_ValorsR2.Controls.Add(this.tabPage_ValProcR2);
            this.tabControl_ValorsR2.Controls.Add(this.tabPage_ValTotR2);
            this.tabControl_ValorsR2.Font = null;
            this.tabControl_ValorsR2.Name = "tabControl_ValorsR2";
            this.tabControl_ValorsR2.SelectedIndex = 0;
            this.tabControl_ValorsR2.SelectedIndexChanged += new System.EventHandler(this.tabControl_ValorsR2_SelectedIndexChanged); 
            // 
            // tabPage_ValProcR2
            // 
            this.tabPage_ValProcR2.AccessibleDescription = null;
            this.tabPage_ValProcR2.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValProcR2, "tabPage_ValProcR2");
            this.tabPage_ValProcR2.BackgroundImage = null;
            this.tabPage_ValProcR2.Controls.Add(this.maskedTextBox_ValProcR2);
            this.tabPage_ValProcR2.Font = null;
            this.tabPage_ValProcR2.Name = "tabPage_ValProcR2";
            this.tabPage_ValProcR2.UseVisualStyleBackColor = true; 
            // 
            // maskedTextBox_ValProcR2
            // 
            this.maskedTextBox_ValProcR2.AccessibleDescription = null;
            this.maskedTextBox_ValProcR2.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValProcR2, "maskedTextBox_ValProcR2");
            this.maskedTextBox_ValProcR2.BackgroundImage = null;
            this.maskedTextBox_ValProcR2.Font = null;
            this.maskedTextBox_ValProcR2.Name = "maskedTextBox_ValProcR2";
            this.maskedTextBox_ValProcR2.Validated += new System.EventHandler(this.maskedTextBox_ValProcR2_Validated);
            this.maskedTextBox_ValProcR2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR2_MouseDown); 
            // 
            // tabPage_ValTotR2
            // 
            this.tabPage_ValTotR2.AccessibleDescription = null;
            this.tabPage_ValTotR2.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValTotR2, "tabPage_ValTotR2");
            this.tabPage_ValTotR2.BackgroundImage = null;
            this.tabPage_ValTotR2.Controls.Add(this.label3);
            this.tabPage_ValTotR2.Controls.Add(this.label4);
            this.tabPage_ValTotR2.Controls.Add(this.maskedTextBox_TotLR2);
            this.tabPage_ValTotR2.Controls.Add(this.maskedTextBox_TotHR2);
            this.tabPage_ValTotR2.Font = null;
            this.tabPage_ValTotR2.Name = "tabPage_ValTotR2";
            this.tabPage_ValTotR2.UseVisualStyleBackColor = true; 
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3"; 
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4"; 
            // 
            // maskedTextBox_TotLR2
            // 
            this.maskedTextBox_TotLR2.AccessibleDescription = null;
            this.maskedTextBox_TotLR2.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotLR2, "maskedTextBox_TotLR2");
            this.maskedTextBox_TotLR2.BackgroundImage = null;
            this.maskedTextBox_TotLR2.Font = null;
            this.maskedTextBox_TotLR2.Name = "maskedTextBox_TotLR2";
            this.maskedTextBox_TotLR2.Validated += new System.EventHandler(this.maskedTextBox_TotLR2_Validated);
            this.maskedTextBox_TotLR2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR2_MouseDown); 
            // 
            // maskedTextBox_TotHR2
            // 
            this.maskedTextBox_TotHR2.AccessibleDescription = null;
            this.maskedTextBox_TotHR2.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotHR2, "maskedTextBox_TotHR2");
            this.maskedTextBox_TotHR2.BackgroundImage = null;
            this.maskedTextBox_TotHR2.Font = null;
            this.maskedTextBox_TotHR2.Name = "maskedTextBox_TotHR2";
            this.maskedTextBox_TotHR2.Validated += new System.EventHandler(this.maskedTextBox_TotHR2_Validated);
            this.maskedTextBox_TotHR2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR2_MouseDown); 
            // 
            // radioButton_R2CCTot
            // 
            this.radioButton_R2CCTot.AccessibleDescription = null;
            this.radioButton_R2CCTot.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2CCTot, "radioButton_R2CCTot");
            this.radioButton_R2CCTot.BackgroundImage = null;
            this.radioButton_R2CCTot.Font = null;
            this.radioButton_R2CCTot.Name = "radioButton_R2CCTot";
            this.radioButton_R2CCTot.TabStop = true;
            this.radioButton_R2CCTot.UseVisualStyleBackColor = true;
            this.radioButton_R2CCTot.CheckedChanged += new System.EventHandler(this.radioButton_R2CCTot_CheckedChanged); 
            // 
            // radioButton_R2CCProc
            // 
            this.radioButton_R2CCProc.AccessibleDescription = null;
            this.radioButton_R2CCProc.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2CCProc, "radioButton_R2CCProc");
            this.radioButton_R2CCProc.BackgroundImage = null;
            this.radioButton_R2CCProc.Font = null;
            this.radioButton_R2CCProc.Name = "radioButton_R2CCProc";
            this.radioButton_R2CCProc.TabStop = true;
            this.radioButton_R2CCProc.UseVisualStyleBackColor = true;
            this.radioButton_R2CCProc.CheckedChanged += new System.EventHandler(this.radioButton_R2CCProc_CheckedChanged); 
            // 
            // groupBox_R2CCONOFF
            // 
            this.groupBox_R2CCONOFF.AccessibleDescription = null;
            this.groupBox_R2CCONOFF.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R2CCONOFF, "groupBox_R2CCONOFF");
            this.groupBox_R2CCONOFF.BackgroundImage = null;
            this.groupBox_R2CCONOFF.Controls.Add(this.radioButton_R2CCON);
            this.groupBox_R2CCONOFF.Controls.Add(this.radioButton_R2CCOFF);
            this.groupBox_R2CCONOFF.Font = null;
            this.groupBox_R2CCONOFF.Name = "groupBox_R2CCONOFF";
            this.groupBox_R2CCONOFF.TabStop = false; 
            // 
            // radioButton_R2CCON
            // 
            this.radioButton_R2CCON.AccessibleDescription = null;
            this.radioButton_R2CCON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2CCON, "radioButton_R2CCON");
            this.radioButton_R2CCON.BackgroundImage = null;
            this.radioButton_R2CCON.Font = null;
            this.radioButton_R2CCON.Name = "radioButton_R2CCON";
            this.radioButton_R2CCON.TabStop = true;
            this.radioButton_R2CCON.UseVisualStyleBackColor = true;
            this.radioButton_R2CCON.CheckedChanged += new System.EventHandler(this.radioButton_R2CCON_CheckedChanged); 
            // 
            // radioButton_R2CCOFF
            // 
            this.radioButton_R2CCOFF.AccessibleDescription = null;
            this.radioButton_R2CCOFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2CCOFF, "radioButton_R2CCOFF");
            this.radioButton_R2CCOFF.BackgroundImage = null;
            this.radioButton_R2CCOFF.Font = null;
            this.radioButton_R2CCOFF.Name = "radioButton_R2CCOFF";
            this.radioButton_R2CCOFF.TabStop = true;
            this.radioButton_R2CCOFF.UseVisualStyleBackColor = true;
            this.radioButton_R2CCOFF.CheckedChanged += new System.EventHandler(this.radioButton_R2CCOFF_CheckedChanged); 
            // 
            // tabPage_CC3
            // 
            this.tabPage_CC3.AccessibleDescription = null;
            this.tabPage_CC3.AccessibleName = null;
            resources.ApplyResources(this.tabPage_CC3, "tabPage_CC3");
            this.tabPage_CC3.BackgroundImage = null;
            this.tabPage_CC3.Controls.Add(this.groupBox_TipoSalR3);
            this.tabPage_CC3.Controls.Add(this.groupBox_ColR3);
            this.tabPage_CC3.Controls.Add(this.groupBox_ModoActR3);
            this.tabPage_CC3.Controls.Add(this.groupBox_R3ProcTot);
            this.tabPage_CC3.Controls.Add(this.groupBox_R3CCONOFF);
            this.tabPage_CC3.Font = null;
            this.tabPage_CC3.Name = "tabPage_CC3";
            this.tabPage_CC3.UseVisualStyleBackColor = true; 
            // 
            // groupBox_TipoSalR3
            // 
            this.groupBox_TipoSalR3.AccessibleDescription = null;
            this.groupBox_TipoSalR3.AccessibleName = null;
            resources.ApplyResources(this.groupBox_TipoSalR3, "groupBox_TipoSalR3");
            this.groupBox_TipoSalR3.BackgroundImage = null;
            this.groupBox_TipoSalR3.Controls.Add(this.maskedTextBox_ValPulseR3);
            this.groupBox_TipoSalR3.Controls.Add(this.radioButton_R3Latch);
            this.groupBox_TipoSalR3.Controls.Add(this.radioButton_R3Pulse);
            this.groupBox_TipoSalR3.Font = null;
            this.groupBox_TipoSalR3.Name = "groupBox_TipoSalR3";
            this.groupBox_TipoSalR3.TabStop = false; 
            // 
            // maskedTextBox_ValPulseR3
            // 
            this.maskedTextBox_ValPulseR3.AccessibleDescription = null;
            this.maskedTextBox_ValPulseR3.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValPulseR3, "maskedTextBox_ValPulseR3");
            this.maskedTextBox_ValPulseR3.BackgroundImage = null;
            this.maskedTextBox_ValPulseR3.Font = null;
            this.maskedTextBox_ValPulseR3.Name = "maskedTextBox_ValPulseR3";
            this.maskedTextBox_ValPulseR3.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR3_Validated);
            this.maskedTextBox_ValPulseR3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR3_MouseDown); 
            // 
            // radioButton_R3Latch
            // 
            this.radioButton_R3Latch.AccessibleDescription = null;
            this.radioButton_R3Latch.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3Latch, "radioButton_R3Latch");
            this.radioButton_R3Latch.BackgroundImage = null;
            this.radioButton_R3Latch.Font = null;
            this.radioButton_R3Latch.Name = "radioButton_R3Latch";
            this.radioButton_R3Latch.TabStop = true;
            this.radioButton_R3Latch.UseVisualStyleBackColor = true;
            this.radioButton_R3Latch.CheckedChanged += new System.EventHandler(this.radioButton_R3Latch_CheckedChanged); 
            // 
            // radioButton_R3Pulse
            // 
            this.radioButton_R3Pulse.AccessibleDescription = null;
            this.radioButton_R3Pulse.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3Pulse, "radioButton_R3Pulse");
            this.radioButton_R3Pulse.BackgroundImage = null;
            this.radioButton_R3Pulse.Font = null;
            this.radioButton_R3Pulse.Name = "radioButton_R3Pulse";
            this.radioButton_R3Pulse.TabStop = true;
            this.radioButton_R3Pulse.UseVisualStyleBackColor = true;
            this.radioButton_R3Pulse.CheckedChanged += new System.EventHandler(this.radioButton_R3Pulse_CheckedChanged); 
            // 
            // groupBox_ColR3
            // 
            this.groupBox_ColR3.AccessibleDescription = null;
            this.groupBox_ColR3.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ColR3, "groupBox_ColR3");
            this.groupBox_ColR3.BackgroundImage = null;
            this.groupBox_ColR3.Controls.Add(this.radioButton_R3VERD);
            this.groupBox_ColR3.Controls.Add(this.radioButton_R3AMA);
            this.groupBox_ColR3.Controls.Add(this.radioButton_R3ROJ);
            this.groupBox_ColR3.Controls.Add(this.radioButton_R3NC);
            this.groupBox_ColR3.Font = null;
            this.groupBox_ColR3.Name = "groupBox_ColR3";
            this.groupBox_ColR3.TabStop = false; 
            // 
            // radioButton_R3VERD
            // 
            this.radioButton_R3VERD.AccessibleDescription = null;
            this.radioButton_R3VERD.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3VERD, "radioButton_R3VERD");
            this.radioButton_R3VERD.BackgroundImage = null;
            this.radioButton_R3VERD.Font = null;
            this.radioButton_R3VERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R3VERD.Name = "radioButton_R3VERD";
            this.radioButton_R3VERD.TabStop = true;
            this.radioButton_R3VERD.UseVisualStyleBackColor = true;
            this.radioButton_R3VERD.CheckedChanged += new System.EventHandler(this.radioButton_R3VERD_CheckedChanged); 
            // 
            // radioButton_R3AMA
            // 
            this.radioButton_R3AMA.AccessibleDescription = null;
            this.radioButton_R3AMA.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3AMA, "radioButton_R3AMA");
            this.radioButton_R3AMA.BackgroundImage = null;
            this.radioButton_R3AMA.Font = null;
            this.radioButton_R3AMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R3AMA.Name = "radioButton_R3AMA";
            this.radioButton_R3AMA.TabStop = true;
            this.radioButton_R3AMA.UseVisualStyleBackColor = true;
            this.radioButton_R3AMA.CheckedChanged += new System.EventHandler(this.radioButton_R3AMA_CheckedChanged); 
            // 
            // radioButton_R3ROJ
            // 
            this.radioButton_R3ROJ.AccessibleDescription = null;
            this.radioButton_R3ROJ.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3ROJ, "radioButton_R3ROJ");
            this.radioButton_R3ROJ.BackgroundImage = null;
            this.radioButton_R3ROJ.Font = null;
            this.radioButton_R3ROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R3ROJ.Name = "radioButton_R3ROJ";
            this.radioButton_R3ROJ.TabStop = true;
            this.radioButton_R3ROJ.UseVisualStyleBackColor = true;
            this.radioButton_R3ROJ.CheckedChanged += new System.EventHandler(this.radioButton_R3ROJ_CheckedChanged); 
            // 
            // radioButton_R3NC
            // 
            this.radioButton_R3NC.AccessibleDescription = null;
            this.radioButton_R3NC.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3NC, "radioButton_R3NC");
            this.radioButton_R3NC.BackgroundImage = null;
            this.radioButton_R3NC.Font = null;
            this.radioButton_R3NC.Name = "radioButton_R3NC";
            this.radioButton_R3NC.TabStop = true;
            this.radioButton_R3NC.UseVisualStyleBackColor = true;
            this.radioButton_R3NC.CheckedChanged += new System.EventHandler(this.radioButton_R3NC_CheckedChanged); 
            // 
            // groupBox_ModoActR3
            // 
            this.groupBox_ModoActR3.AccessibleDescription = null;
            this.groupBox_ModoActR3.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ModoActR3, "groupBox_ModoActR3");
            this.groupBox_ModoActR3.BackgroundImage = null;
            this.groupBox_ModoActR3.Controls.Add(this.radioButton_R3M4);
            this.groupBox_ModoActR3.Controls.Add(this.radioButton_R3M3);
            this.groupBox_ModoActR3.Controls.Add(this.radioButton_R3M2);
            this.groupBox_ModoActR3.Controls.Add(this.radioButton_R3M1);
            this.groupBox_ModoActR3.Font = null;
            this.groupBox_ModoActR3.Name = "groupBox_ModoActR3";
            this.groupBox_ModoActR3.TabStop = false; 
            // 
            // radioButton_R3M4
            // 
            this.radioButton_R3M4.AccessibleDescription = null;
            this.radioButton_R3M4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3M4, "radioButton_R3M4");
            this.radioButton_R3M4.BackgroundImage = null;
            this.radioButton_R3M4.Font = null;
            this.radioButton_R3M4.Name = "radioButton_R3M4";
            this.radioButton_R3M4.TabStop = true;
            this.radioButton_R3M4.UseVisualStyleBackColor = true;
            this.radioButton_R3M4.CheckedChanged += new System.EventHandler(this.radioButton_R3M4_CheckedChanged); 
            // 
            // radioButton_R3M3
            // 
            this.radioButton_R3M3.AccessibleDescription = null;
            this.radioButton_R3M3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3M3, "radioButton_R3M3");
            this.radioButton_R3M3.BackgroundImage = null;
            this.radioButton_R3M3.Font = null;
            this.radioButton_R3M3.Name = "radioButton_R3M3";
            this.radioButton_R3M3.TabStop = true;
            this.radioButton_R3M3.UseVisualStyleBackColor = true;
            this.radioButton_R3M3.CheckedChanged += new System.EventHandler(this.radioButton_R3M3_CheckedChanged); 
            // 
            // radioButton_R3M2
            // 
            this.radioButton_R3M2.AccessibleDescription = null;
            this.radioButton_R3M2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3M2, "radioButton_R3M2");
            this.radioButton_R3M2.BackgroundImage = null;
            this.radioButton_R3M2.Font = null;
            this.radioButton_R3M2.Name = "radioButton_R3M2";
            this.radioButton_R3M2.TabStop = true;
            this.radioButton_R3M2.UseVisualStyleBackColor = true;
            this.radioButton_R3M2.CheckedChanged += new System.EventHandler(this.radioButton_R3M2_CheckedChanged); 
            // 
            // radioButton_R3M1
            // 
            this.radioButton_R3M1.AccessibleDescription = null;
            this.radioButton_R3M1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3M1, "radioButton_R3M1");
            this.radioButton_R3M1.BackgroundImage = null;
            this.radioButton_R3M1.Font = null;
            this.radioButton_R3M1.Name = "radioButton_R3M1";
            this.radioButton_R3M1.TabStop = true;
            this.radioButton_R3M1.UseVisualStyleBackColor = true;
            this.radioButton_R3M1.CheckedChanged += new System.EventHandler(this.radioButton_R3M1_CheckedChanged); 
            // 
            // groupBox_R3ProcTot
            // 
            this.groupBox_R3ProcTot.AccessibleDescription = null;
            this.groupBox_R3ProcTot.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R3ProcTot, "groupBox_R3ProcTot");
            this.groupBox_R3ProcTot.BackgroundImage = null;
            this.groupBox_R3ProcTot.Controls.Add(this.tabControl_ValorsR3);
            this.groupBox_R3ProcTot.Controls.Add(this.radioButton_R3CCTot);
            this.groupBox_R3ProcTot.Controls.Add(this.radioButton_R3CCProc);
            this.groupBox_R3ProcTot.Font = null;
            this.groupBox_R3ProcTot.Name = "groupBox_R3ProcTot";
            this.groupBox_R3ProcTot.TabStop = false; 
            // 
            // tabControl_ValorsR3
            // 
            this.tabControl_ValorsR3.AccessibleDescription = null;
            this.tabControl_ValorsR3.AccessibleName = null;
            resources.ApplyResources(this.tabControl_ValorsR3, "tabControl_ValorsR3");
            this.tabControl_ValorsR3.BackgroundImage = null;
            this.tabControl_ValorsR3.Controls.Add(this.tabPage_ValProcR3);
            this.tabControl_ValorsR3.Controls.Add(this.tabPage_ValTotR3);
            this.tabControl_ValorsR3.Font = null;
            this.tabControl_ValorsR3.Name = "tabControl_ValorsR3";
            this.tabControl_ValorsR3.SelectedIndex = 0; 
            // 
            // tabPage_ValProcR3
            // 
            this.tabPage_ValProcR3.AccessibleDescription = null;
            this.tabPage_ValProcR3.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValProcR3, "tabPage_ValProcR3");
            this.tabPage_ValProcR3.BackgroundImage = null;
            this.tabPage_ValProcR3.Controls.Add(this.maskedTextBox_ValProcR3);
            this.tabPage_ValProcR3.Font = null;
            this.tabPage_ValProcR3.Name = "tabPage_ValProcR3";
            this.tabPage_ValProcR3.UseVisualStyleBackColor = true; 
            // 
            // maskedTextBox_ValProcR3
            // 
            this.maskedTextBox_ValProcR3.AccessibleDescription = null;
            this.maskedTextBox_ValProcR3.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValProcR3, "maskedTextBox_ValProcR3");
            this.maskedTextBox_ValProcR3.BackgroundImage = null;
            this.maskedTextBox_ValProcR3.Font = null;
            this.maskedTextBox_ValProcR3.Name = "maskedTextBox_ValProcR3";
            this.maskedTextBox_ValProcR3.Validated += new System.EventHandler(this.maskedTextBox_ValProcR3_Validated);
            this.maskedTextBox_ValProcR3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR3_MouseDown); 
            // 
            // tabPage_ValTotR3
            // 
            this.tabPage_ValTotR3.AccessibleDescription = null;
            this.tabPage_ValTotR3.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValTotR3, "tabPage_ValTotR3");
            this.tabPage_ValTotR3.BackgroundImage = null;
            this.tabPage_ValTotR3.Controls.Add(this.label5);
            this.tabPage_ValTotR3.Controls.Add(this.label6);
            this.tabPage_ValTotR3.Controls.Add(this.maskedTextBox_TotLR3);
            this.tabPage_ValTotR3.Controls.Add(this.maskedTextBox_TotHR3);
            this.tabPage_ValTotR3.Font = null;
            this.tabPage_ValTotR3.Name = "tabPage_ValTotR3";
            this.tabPage_ValTotR3.UseVisualStyleBackColor = true; 
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5"; 
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6"; 
            // 
            // maskedTextBox_TotLR3
            // 
            this.maskedTextBox_TotLR3.AccessibleDescription = null;
            this.maskedTextBox_TotLR3.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotLR3, "maskedTextBox_TotLR3");
            this.maskedTextBox_TotLR3.BackgroundImage = null;
            this.maskedTextBox_TotLR3.Font = null;
            this.maskedTextBox_TotLR3.Name = "maskedTextBox_TotLR3";
            this.maskedTextBox_TotLR3.Validated += new System.EventHandler(this.maskedTextBox_TotLR3_Validated);
            this.maskedTextBox_TotLR3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR3_MouseDown); 
            // 
            // maskedTextBox_TotHR3
            // 
            this.maskedTextBox_TotHR3.AccessibleDescription = null;
            this.maskedTextBox_TotHR3.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotHR3, "maskedTextBox_TotHR3");
            this.maskedTextBox_TotHR3.BackgroundImage = null;
            this.maskedTextBox_TotHR3.Font = null;
            this.maskedTextBox_TotHR3.Name = "maskedTextBox_TotHR3";
            this.maskedTextBox_TotHR3.Validated += new System.EventHandler(this.maskedTextBox_TotHR3_Validated);
            this.maskedTextBox_TotHR3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR3_MouseDown); 
            // 
            // radioButton_R3CCTot
            // 
            this.radioButton_R3CCTot.AccessibleDescription = null;
            this.radioButton_R3CCTot.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3CCTot, "radioButton_R3CCTot");
            this.radioButton_R3CCTot.BackgroundImage = null;
            this.radioButton_R3CCTot.Font = null;
            this.radioButton_R3CCTot.Name = "radioButton_R3CCTot";
            this.radioButton_R3CCTot.TabStop = true;
            this.radioButton_R3CCTot.UseVisualStyleBackColor = true;
            this.radioButton_R3CCTot.CheckedChanged += new System.EventHandler(this.radioButton_R3CCTot_CheckedChanged); 
            // 
            // radioButton_R3CCProc
            // 
            this.radioButton_R3CCProc.AccessibleDescription = null;
            this.radioButton_R3CCProc.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3CCProc, "radioButton_R3CCProc");
            this.radioButton_R3CCProc.BackgroundImage = null;
            this.radioButton_R3CCProc.Font = null;
            this.radioButton_R3CCProc.Name = "radioButton_R3CCProc";
            this.radioButton_R3CCProc.TabStop = true;
            this.radioButton_R3CCProc.UseVisualStyleBackColor = true;
            this.radioButton_R3CCProc.CheckedChanged += new System.EventHandler(this.radioButton_R3CCProc_CheckedChanged); 
            // 
            // groupBox_R3CCONOFF
            // 
            this.groupBox_R3CCONOFF.AccessibleDescription = null;
            this.groupBox_R3CCONOFF.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R3CCONOFF, "groupBox_R3CCONOFF");
            this.groupBox_R3CCONOFF.BackgroundImage = null;
            this.groupBox_R3CCONOFF.Controls.Add(this.radioButton_R3CCON);
            this.groupBox_R3CCONOFF.Controls.Add(this.radioButton_R3CCOFF);
            this.groupBox_R3CCONOFF.Font = null;
            this.groupBox_R3CCONOFF.Name = "groupBox_R3CCONOFF";
            this.groupBox_R3CCONOFF.TabStop = false; 
            // 
            // radioButton_R3CCON
            // 
            this.radioButton_R3CCON.AccessibleDescription = null;
            this.radioButton_R3CCON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3CCON, "radioButton_R3CCON");
            this.radioButton_R3CCON.BackgroundImage = null;
            this.radioButton_R3CCON.Font = null;
            this.radioButton_R3CCON.Name = "radioButton_R3CCON";
            this.radioButton_R3CCON.TabStop = true;
            this.radioButton_R3CCON.UseVisualStyleBackColor = true;
            this.radioButton_R3CCON.CheckedChanged += new System.EventHandler(this.radioButton_R3CCON_CheckedChanged); 
            // 
            // radioButton_R3CCOFF
            // 
            this.radioButton_R3CCOFF.AccessibleDescription = null;
            this.radioButton_R3CCOFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3CCOFF, "radioButton_R3CCOFF");
            this.radioButton_R3CCOFF.BackgroundImage = null;
            this.radioButton_R3CCOFF.Font = null;
            this.radioButton_R3CCOFF.Name = "radioButton_R3CCOFF";
            this.radioButton_R3CCOFF.TabStop = true;
            this.radioButton_R3CCOFF.UseVisualStyleBackColor = true;
            this.radioButton_R3CCOFF.CheckedChanged += new System.EventHandler(this.radioButton_R3CCOFF_CheckedChanged); 
            // 
            // tabPage_CC4
            // 
            this.tabPage_CC4.AccessibleDescription = null;
            this.tabPage_CC4.AccessibleName = null;
            resources.ApplyResources(this.tabPage_CC4, "tabPage_CC4");
            this.tabPage_CC4.BackgroundImage = null;
            this.tabPage_CC4.Controls.Add(this.groupBox_TipoSalR4);
            this.tabPage_CC4.Controls.Add(this.groupBox_ColR4);
            this.tabPage_CC4.Controls.Add(this.groupBox_ModoActR4);
            this.tabPage_CC4.Controls.Add(this.groupBox_R4ProcTot);
            this.tabPage_CC4.Controls.Add(this.groupBox_R4CCONOFF);
            this.tabPage_CC4.Font = null;
            this.tabPage_CC4.Name = "tabPage_CC4";
            this.tabPage_CC4.UseVisualStyleBackColor = true; 
            // 
            // groupBox_TipoSalR4
            // 
            this.groupBox_TipoSalR4.AccessibleDescription = null;
            this.groupBox_TipoSalR4.AccessibleName = null;
            resources.ApplyResources(this.groupBox_TipoSalR4, "groupBox_TipoSalR4");
            this.groupBox_TipoSalR4.BackgroundImage = null;
            this.groupBox_TipoSalR4.Controls.Add(this.maskedTextBox_ValPulseR4);
            this.groupBox_TipoSalR4.Controls.Add(this.radioButton_R4Latch);
            this.groupBox_TipoSalR4.Controls.Add(this.radioButton_R4Pulse);
            this.groupBox_TipoSalR4.Font = null;
            this.groupBox_TipoSalR4.Name = "groupBox_TipoSalR4";
            this.groupBox_TipoSalR4.TabStop = false; 
            // 
            // maskedTextBox_ValPulseR4
            // 
            this.maskedTextBox_ValPulseR4.AccessibleDescription = null;
            this.maskedTextBox_ValPulseR4.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValPulseR4, "maskedTextBox_ValPulseR4");
            this.maskedTextBox_ValPulseR4.BackgroundImage = null;
            this.maskedTextBox_ValPulseR4.Font = null;
            this.maskedTextBox_ValPulseR4.Name = "maskedTextBox_ValPulseR4";
            this.maskedTextBox_ValPulseR4.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR4_Validated);
            this.maskedTextBox_ValPulseR4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR4_MouseDown); 
            // 
            // radioButton_R4Latch
            // 
            this.radioButton_R4Latch.AccessibleDescription = null;
            this.radioButton_R4Latch.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4Latch, "radioButton_R4Latch");
            this.radioButton_R4Latch.BackgroundImage = null;
            this.radioButton_R4Latch.Font = null;
            this.radioButton_R4Latch.Name = "radioButton_R4Latch";
            this.radioButton_R4Latch.TabStop = true;
            this.radioButton_R4Latch.UseVisualStyleBackColor = true;
            this.radioButton_R4Latch.CheckedChanged += new System.EventHandler(this.radioButton_R4Latch_CheckedChanged); 
            // 
            // radioButton_R4Pulse
            // 
            this.radioButton_R4Pulse.AccessibleDescription = null;
            this.radioButton_R4Pulse.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4Pulse, "radioButton_R4Pulse");
            this.radioButton_R4Pulse.BackgroundImage = null;
            this.radioButton_R4Pulse.Font = null;
            this.radioButton_R4Pulse.Name = "radioButton_R4Pulse";
            this.radioButton_R4Pulse.TabStop = true;
            this.radioButton_R4Pulse.UseVisualStyleBackColor = true;
            this.radioButton_R4Pulse.CheckedChanged += new System.EventHandler(this.radioButton_R4Pulse_CheckedChanged); 
            // 
            // groupBox_ColR4
            // 
            this.groupBox_ColR4.AccessibleDescription = null;
            this.groupBox_ColR4.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ColR4, "groupBox_ColR4");
            this.groupBox_ColR4.BackgroundImage = null;
            this.groupBox_ColR4.Controls.Add(this.radioButton_R4VERD);
            this.groupBox_ColR4.Controls.Add(this.radioButton_R4AMA);
            this.groupBox_ColR4.Controls.Add(this.radioButton_R4ROJ);
            this.groupBox_ColR4.Controls.Add(this.radioButton_R4NC);
            this.groupBox_ColR4.Font = null;
            this.groupBox_ColR4.Name = "groupBox_ColR4";
            this.groupBox_ColR4.TabStop = false; 
            // 
            // radioButton_R4VERD
            // 
            this.radioButton_R4VERD.AccessibleDescription = null;
            this.radioButton_R4VERD.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4VERD, "radioButton_R4VERD");
            this.radioButton_R4VERD.BackgroundImage = null;
            this.radioButton_R4VERD.Font = null;
            this.radioButton_R4VERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R4VERD.Name = "radioButton_R4VERD";
            this.radioButton_R4VERD.TabStop = true;
            this.radioButton_R4VERD.UseVisualStyleBackColor = true;
            this.radioButton_R4VERD.CheckedChanged += new System.EventHandler(this.radioButton_R4VERD_CheckedChanged); 
            // 
            // radioButton_R4AMA
            // 
            this.radioButton_R4AMA.AccessibleDescription = null;
            this.radioButton_R4AMA.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4AMA, "radioButton_R4AMA");
            this.radioButton_R4AMA.BackgroundImage = null;
            this.radioButton_R4AMA.Font = null;
            this.radioButton_R4AMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R4AMA.Name = "radioButton_R4AMA";
            this.radioButton_R4AMA.TabStop = true;
            this.radioButton_R4AMA.UseVisualStyleBackColor = true;
            this.radioButton_R4AMA.CheckedChanged += new System.EventHandler(this.radioButton_R4AMA_CheckedChanged); 
            // 
            // radioButton_R4ROJ
            // 
            this.radioButton_R4ROJ.AccessibleDescription = null;
            this.radioButton_R4ROJ.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4ROJ, "radioButton_R4ROJ");
            this.radioButton_R4ROJ.BackgroundImage = null;
            this.radioButton_R4ROJ.Font = null;
            this.radioButton_R4ROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R4ROJ.Name = "radioButton_R4ROJ";
            this.radioButton_R4ROJ.TabStop = true;
            this.radioButton_R4ROJ.UseVisualStyleBackColor = true;
            this.radioButton_R4ROJ.CheckedChanged += new System.EventHandler(this.radioButton_R4ROJ_CheckedChanged); 
            // 
            // radioButton_R4NC
            // 
            this.radioButton_R4NC.AccessibleDescription = null;
            this.radioButton_R4NC.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4NC, "radioButton_R4NC");
            this.radioButton_R4NC.BackgroundImage = null;
            this.radioButton_R4NC.Font = null;
            this.radioButton_R4NC.Name = "radioButton_R4NC";
            this.radioButton_R4NC.TabStop = true;
            this.radioButton_R4NC.UseVisualStyleBackColor = true;
            this.radioButton_R4NC.CheckedChanged += new System.EventHandler(this.radioButton_R4NC_CheckedChanged); 
            // 
            // groupBox_ModoActR4
            // 
            this.groupBox_ModoActR4.AccessibleDescription = null;
            this.groupBox_ModoActR4.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ModoActR4, "groupBox_ModoActR4");
            this.groupBox_ModoActR4.BackgroundImage = null;
            this.groupBox_ModoActR4.Controls.Add(this.radioButton_R4M4);
            this.groupBox_ModoActR4.Controls.Add(this.radioButton_R4M3);
            this.groupBox_ModoActR4.Controls.Add(this.radioButton_R4M2);
            this.groupBox_ModoActR4.Controls.Add(this.radioButton_R4M1);
            this.groupBox_ModoActR4.Font = null;
            this.groupBox_ModoActR4.Name = "groupBox_ModoActR4";
            this.groupBox_ModoActR4.TabStop = false; 
            // 
            // radioButton_R4M4
            // 
            this.radioButton_R4M4.AccessibleDescription = null;
            this.radioButton_R4M4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4M4, "radioButton_R4M4");
            this.radioButton_R4M4.BackgroundImage = null;
            this.radioButton_R4M4.Font = null;
            this.radioButton_R4M4.Name = "radioButton_R4M4";
            this.radioButton_R4M4.TabStop = true;
            this.radioButton_R4M4.UseVisualStyleBackColor = true;
            this.radioButton_R4M4.CheckedChanged += new System.EventHandler(this.radioButton_R4M4_CheckedChanged); 
            // 
            // radioButton_R4M3
            // 
            this.radioButton_R4M3.AccessibleDescription = null;
            this.radioButton_R4M3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4M3, "radioButton_R4M3");
            this.radioButton_R4M3.BackgroundImage = null;
            this.radioButton_R4M3.Font = null;
            this.radioButton_R4M3.Name = "radioButton_R4M3";
            this.radioButton_R4M3.TabStop = true;
            this.radioButton_R4M3.UseVisualStyleBackColor = true;
            this.radioButton_R4M3.CheckedChanged += new System.EventHandler(this.radioButton_R4M3_CheckedChanged); 
            // 
            // radioButton_R4M2
            // 
            this.radioButton_R4M2.AccessibleDescription = null;
            this.radioButton_R4M2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4M2, "radioButton_R4M2");
            this.radioButton_R4M2.BackgroundImage = null;
            this.radioButton_R4M2.Font = null;
            this.radioButton_R4M2.Name = "radioButton_R4M2";
            this.radioButton_R4M2.TabStop = true;
            this.radioButton_R4M2.UseVisualStyleBackColor = true;
            this.radioButton_R4M2.CheckedChanged += new System.EventHandler(this.radioButton_R4M2_CheckedChanged); 
            // 
            // radioButton_R4M1
            // 
            this.radioButton_R4M1.AccessibleDescription = null;
            this.radioButton_R4M1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4M1, "radioButton_R4M1");
            this.radioButton_R4M1.BackgroundImage = null;
            this.radioButton_R4M1.Font = null;
            this.radioButton_R4M1.Name = "radioButton_R4M1";
            this.radioButton_R4M1.TabStop = true;
            this.radioButton_R4M1.UseVisualStyleBackColor = true;
            this.radioButton_R4M1.CheckedChanged += new System.EventHandler(this.radioButton_R4M1_CheckedChanged); 
            // 
            // groupBox_R4ProcTot
            // 
            this.groupBox_R4ProcTot.AccessibleDescription = null;
            this.groupBox_R4ProcTot.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R4ProcTot, "groupBox_R4ProcTot");
            this.groupBox_R4ProcTot.BackgroundImage = null;
            this.groupBox_R4ProcTot.Controls.Add(this.tabControl_ValorsR4);
            this.groupBox_R4ProcTot.Controls.Add(this.radioButton_R4CCTot);
            this.groupBox_R4ProcTot.Controls.Add(this.radioButton_R4CCProc);
            this.groupBox_R4ProcTot.Font = null;
            this.groupBox_R4ProcTot.Name = "groupBox_R4ProcTot";
            this.groupBox_R4ProcTot.TabStop = false; 
            // 
            // tabControl_ValorsR4
            // 
            this.tabControl_ValorsR4.AccessibleDescription = null;
            this.tabControl_ValorsR4.AccessibleName = null;
            resources.ApplyResources(this.tabControl_ValorsR4, "tabControl_ValorsR4");
            this.tabControl_ValorsR4.BackgroundImage = null;
            this.tabControl_ValorsR4.Controls.Add(this.tabPage_ValProcR4);
            this.tabControl_ValorsR4.Controls.Add(this.tabPage_ValTotR4);
            this.tabControl_ValorsR4.Font = null;
            this.tabControl_ValorsR4.Name = "tabControl_ValorsR4";
            this.tabControl_ValorsR4.SelectedIndex = 0; 
            // 
            // tabPage_ValProcR4
            // 
            this.tabPage_ValProcR4.AccessibleDescription = null;
            this.tabPage_ValProcR4.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValProcR4, "tabPage_ValProcR4");
            this.tabPage_ValProcR4.BackgroundImage = null;
            this.tabPage_ValProcR4.Controls.Add(this.maskedTextBox_ValProcR4);
            this.tabPage_ValProcR4.Font = null;
            this.tabPage_ValProcR4.Name = "tabPage_ValProcR4";
            this.tabPage_ValProcR4.UseVisualStyleBackColor = true; 
            // 
            // maskedTextBox_ValProcR4
            // 
            this.maskedTextBox_ValProcR4.AccessibleDescription = null;
            this.maskedTextBox_ValProcR4.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValProcR4, "maskedTextBox_ValProcR4");
            this.maskedTextBox_ValProcR4.BackgroundImage = null;
            this.maskedTextBox_ValProcR4.Font = null;
            this.maskedTextBox_ValProcR4.Name = "maskedTextBox_ValProcR4";
            this.maskedTextBox_ValProcR4.Validated += new System.EventHandler(this.maskedTextBox_ValProcR4_Validated);
            this.maskedTextBox_ValProcR4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR4_MouseDown); 
            // 
            // tabPage_ValTotR4
            // 
            this.tabPage_ValTotR4.AccessibleDescription = null;
            this.tabPage_ValTotR4.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValTotR4, "tabPage_ValTotR4");
            this.tabPage_ValTotR4.BackgroundImage = null;
            this.tabPage_ValTotR4.Controls.Add(this.label7);
            this.tabPage_ValTotR4.Controls.Add(this.label8);
            this.tabPage_ValTotR4.Controls.Add(this.maskedTextBox_TotLR4);
            this.tabPage_ValTotR4.Controls.Add(this.maskedTextBox_TotHR4);
            this.tabPage_ValTotR4.Font = null;
            this.tabPage_ValTotR4.Name = "tabPage_ValTotR4";
            this.tabPage_ValTotR4.UseVisualStyleBackColor = true; 
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7"; 
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.label8.Name = "label8"; 
            // 
            // maskedTextBox_TotLR4
            // 
            this.maskedTextBox_TotLR4.AccessibleDescription = null;
            this.maskedTextBox_TotLR4.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotLR4, "maskedTextBox_TotLR4");
            this.maskedTextBox_TotLR4.BackgroundImage = null;
            this.maskedTextBox_TotLR4.Font = null;
            this.maskedTextBox_TotLR4.Name = "maskedTextBox_TotLR4";
            this.maskedTextBox_TotLR4.Validated += new System.EventHandler(this.maskedTextBox_TotLR4_Validated);
            this.maskedTextBox_TotLR4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR4_MouseDown); 
            // 
            // maskedTextBox_TotHR4
            // 
            this.maskedTextBox_TotHR4.AccessibleDescription = null;
            this.maskedTextBox_TotHR4.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotHR4, "maskedTextBox_TotHR4");
            this.maskedTextBox_TotHR4.BackgroundImage = null;
            this.maskedTextBox_TotHR4.Font = null;
            this.maskedTextBox_TotHR4.Name = "maskedTextBox_TotHR4";
            this.maskedTextBox_TotHR4.Validated += new System.EventHandler(this.maskedTextBox_TotHR4_Validated);
            this.maskedTextBox_TotHR4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR4_MouseDown); 
            // 
            // radioButton_R4CCTot
            // 
            this.radioButton_R4CCTot.AccessibleDescription = null;
            this.radioButton_R4CCTot.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4CCTot, "radioButton_R4CCTot");
            this.radioButton_R4CCTot.BackgroundImage = null;
            this.radioButton_R4CCTot.Font = null;
            this.radioButton_R4CCTot.Name = "radioButton_R4CCTot";
            this.radioButton_R4CCTot.TabStop = true;
            this.radioButton_R4CCTot.UseVisualStyleBackColor = true;
            this.radioButton_R4CCTot.CheckedChanged += new System.EventHandler(this.radioButton_R4CCTot_CheckedChanged); 
            // 
            // radioButton_R4CCProc
            // 
            this.radioButton_R4CCProc.AccessibleDescription = null;
            this.radioButton_R4CCProc.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4CCProc, "radioButton_R4CCProc");
            this.radioButton_R4CCProc.BackgroundImage = null;
            this.radioButton_R4CCProc.Font = null;
            this.radioButton_R4CCProc.Name = "radioButton_R4CCProc";
            this.radioButton_R4CCProc.TabStop = true;
            this.radioButton_R4CCProc.UseVisualStyleBackColor = true;
            this.radioButton_R4CCProc.CheckedChanged += new System.EventHandler(this.radioButton_R4CCProc_CheckedChanged); 
            // 
            // groupBox_R4CCONOFF
            // 
            this.groupBox_R4CCONOFF.AccessibleDescription = null;
            this.groupBox_R4CCONOFF.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R4CCONOFF, "groupBox_R4CCONOFF");
            this.groupBox_R4CCONOFF.BackgroundImage = null;
            this.groupBox_R4CCONOFF.Controls.Add(this.radioButton_R4CCON);
            this.groupBox_R4CCONOFF.Controls.Add(this.radioButton_R4CCOFF);
            this.groupBox_R4CCONOFF.Font = null;
            this.groupBox_R4CCONOFF.Name = "groupBox_R4CCONOFF";
            this.groupBox_R4CCONOFF.TabStop = false; 
            // 
            // radioButton_R4CCON
            // 
            this.radioButton_R4CCON.AccessibleDescription = null;
            this.radioButton_R4CCON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4CCON, "radioButton_R4CCON");
            this.radioButton_R4CCON.BackgroundImage = null;
            this.radioButton_R4CCON.Font = null;
            this.radioButton_R4CCON.Name = "radioButton_R4CCON";
            this.radioButton_R4CCON.TabStop = true;
            this.radioButton_R4CCON.UseVisualStyleBackColor = true;
            this.radioButton_R4CCON.CheckedChanged += new System.EventHandler(this.radioButton_R4CCON_CheckedChanged); 
            // 
            // radioButton_R4CCOFF
            // 
            this.radioButton_R4CCOFF.AccessibleDescription = null;
            this.radioButton_R4CCOFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4CCOFF, "radioButton_R4CCOFF");
            this.radioButton_R4CCOFF.BackgroundImage = null;
            this.radioButton_R4CCOFF.Font = null;
            this.radioButton_R4CCOFF.Name = "radioButton_R4CCOFF";
            this.radioButton_R4CCOFF.TabStop = true;
            this.radioButton_R4CCOFF.UseVisualStyleBackColor = true;
            this.radioButton_R4CCOFF.CheckedChanged += new System.EventHandler(this.radioButton_R4CCOFF_CheckedChanged); 
            // 
            // tabPage_FT
            // 
            this.tabPage_FT.AccessibleDescription = null;
            this.tabPage_FT.AccessibleName = null;
            resources.ApplyResources(this.tabPage_FT, "tabPage_FT");
            this.tabPage_FT.BackgroundImage = null;
            this.tabPage_FT.Controls.Add(this.tabControl_FrecTac);
            this.tabPage_FT.Font = null;
            this.tabPage_FT.Name = "tabPage_FT";
            this.tabPage_FT.UseVisualStyleBackColor = true; 
            // 
            // tabControl_FrecTac
            // 
            this.tabControl_FrecTac.AccessibleDescription = null;
            this.tabControl_FrecTac.AccessibleName = null;
            resources.ApplyResources(this.tabControl_FrecTac, "tabControl_FrecTac");
            this.tabControl_FrecTac.BackgroundImage = null;
            this.tabControl_FrecTac.Controls.Add(this.tabPage_FT1);
            this.tabControl_FrecTac.Controls.Add(this.tabPage_FT2);
            this.tabControl_FrecTac.Controls.Add(this.tabPage_FT3);
            this.tabControl_FrecTac.Controls.Add(this.tabPage_FT4);
            this.tabControl_FrecTac.Name = "tabControl_FrecTac";
            this.tabControl_FrecTac.SelectedIndex = 0; 
            // 
            // tabPage_FT1
            // 
            this.tabPage_FT1.AccessibleDescription = null;
            this.tabPage_FT1.AccessibleName = null;
            resources.ApplyResources(this.tabPage_FT1, "tabPage_FT1");
            this.tabPage_FT1.BackgroundImage = null;
            this.tabPage_FT1.Controls.Add(this.groupBox_ColR1FT);
            this.tabPage_FT1.Controls.Add(this.groupBox_RetR1FT);
            this.tabPage_FT1.Controls.Add(this.groupBox_ModoActR1FT);
            this.tabPage_FT1.Controls.Add(this.groupBox_R1FrecTac);
            this.tabPage_FT1.Controls.Add(this.groupBox_R1FTONOFF);
            this.tabPage_FT1.Font = null;
            this.tabPage_FT1.Name = "tabPage_FT1";
            this.tabPage_FT1.UseVisualStyleBackColor = true;
            this.tabPage_FT1.Click += new System.EventHandler(this.tabPage_FT1_Click); 
            // 
            // groupBox_ColR1FT
            // 
            this.groupBox_ColR1FT.AccessibleDescription = null;
            this.groupBox_ColR1FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ColR1FT, "groupBox_ColR1FT");
            this.groupBox_ColR1FT.BackgroundImage = null;
            this.groupBox_ColR1FT.Controls.Add(this.radioButton_R1FTVERD);
            this.groupBox_ColR1FT.Controls.Add(this.radioButton_R1FTAMA);
            this.groupBox_ColR1FT.Controls.Add(this.radioButton_R1FTROJ);
            this.groupBox_ColR1FT.Controls.Add(this.radioButton_R1FTNC);
            this.groupBox_ColR1FT.Font = null;
            this.groupBox_ColR1FT.Name = "groupBox_ColR1FT";
            this.groupBox_ColR1FT.TabStop = false; 
            // 
            // radioButton_R1FTVERD
            // 
            this.radioButton_R1FTVERD.AccessibleDescription = null;
            this.radioButton_R1FTVERD.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1FTVERD, "radioButton_R1FTVERD");
            this.radioButton_R1FTVERD.BackgroundImage = null;
            this.radioButton_R1FTVERD.Font = null;
            this.radioButton_R1FTVERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R1FTVERD.Name = "radioButton_R1FTVERD";
            this.radioButton_R1FTVERD.TabStop = true;
            this.radioButton_R1FTVERD.UseVisualStyleBackColor = true;
            this.radioButton_R1FTVERD.CheckedChanged += new System.EventHandler(this.radioButton_R1FTVERD_CheckedChanged); 
            // 
            // radioButton_R1FTAMA
            // 
            this.radioButton_R1FTAMA.AccessibleDescription = null;
            this.radioButton_R1FTAMA.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1FTAMA, "radioButton_R1FTAMA");
            this.radioButton_R1FTAMA.BackgroundImage = null;
            this.radioButton_R1FTAMA.Font = null;
            this.radioButton_R1FTAMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R1FTAMA.Name = "radioButton_R1FTAMA";
            this.radioButton_R1FTAMA.TabStop = true;
            this.radioButton_R1FTAMA.UseVisualStyleBackColor = true;
            this.radioButton_R1FTAMA.CheckedChanged += new System.EventHandler(this.radioButton_R1FTAMA_CheckedChanged); 
            // 
            // radioButton_R1FTROJ
            // 
            this.radioButton_R1FTROJ.AccessibleDescription = null;
            this.radioButton_R1FTROJ.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1FTROJ, "radioButton_R1FTROJ");
            this.radioButton_R1FTROJ.BackgroundImage = null;
            this.radioButton_R1FTROJ.Font = null;
            this.radioButton_R1FTROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R1FTROJ.Name = "radioButton_R1FTROJ";
            this.radioButton_R1FTROJ.TabStop = true;
            this.radioButton_R1FTROJ.UseVisualStyleBackColor = true;
            this.radioButton_R1FTROJ.CheckedChanged += new System.EventHandler(this.radioButton_R1FTROJ_CheckedChanged); 
            // 
            // radioButton_R1FTNC
            // 
            this.radioButton_R1FTNC.AccessibleDescription = null;
            this.radioButton_R1FTNC.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1FTNC, "radioButton_R1FTNC");
            this.radioButton_R1FTNC.BackgroundImage = null;
            this.radioButton_R1FTNC.Font = null;
            this.radioButton_R1FTNC.Name = "radioButton_R1FTNC";
            this.radioButton_R1FTNC.TabStop = true;
            this.radioButton_R1FTNC.UseVisualStyleBackColor = true;
            this.radioButton_R1FTNC.CheckedChanged += new System.EventHandler(this.radioButton_R1FTNC_CheckedChanged); 
            // 
            // groupBox_RetR1FT
            // 
            this.groupBox_RetR1FT.AccessibleDescription = null;
            this.groupBox_RetR1FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_RetR1FT, "groupBox_RetR1FT");
            this.groupBox_RetR1FT.BackgroundImage = null;
            this.groupBox_RetR1FT.Controls.Add(this.maskedTextBox_TempHistR1);
            this.groupBox_RetR1FT.Controls.Add(this.radioButton_HistFTR1);
            this.groupBox_RetR1FT.Controls.Add(this.radioButton_TempFTR1);
            this.groupBox_RetR1FT.Font = null;
            this.groupBox_RetR1FT.Name = "groupBox_RetR1FT";
            this.groupBox_RetR1FT.TabStop = false; 
            // 
            // maskedTextBox_TempHistR1
            // 
            this.maskedTextBox_TempHistR1.AccessibleDescription = null;
            this.maskedTextBox_TempHistR1.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TempHistR1, "maskedTextBox_TempHistR1");
            this.maskedTextBox_TempHistR1.BackgroundImage = null;
            this.maskedTextBox_TempHistR1.Font = null;
            this.maskedTextBox_TempHistR1.Name = "maskedTextBox_TempHistR1";
            this.maskedTextBox_TempHistR1.Validated += new System.EventHandler(this.maskedTextBox_TempHistR1_Validated);
            this.maskedTextBox_TempHistR1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TempHistR1_MouseDown); 
            // 
            // radioButton_HistFTR1
            // 
            this.radioButton_HistFTR1.AccessibleDescription = null;
            this.radioButton_HistFTR1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HistFTR1, "radioButton_HistFTR1");
            this.radioButton_HistFTR1.BackgroundImage = null;
            this.radioButton_HistFTR1.Font = null;
            this.radioButton_HistFTR1.Name = "radioButton_HistFTR1";
            this.radioButton_HistFTR1.TabStop = true;
            this.radioButton_HistFTR1.UseVisualStyleBackColor = true;
            this.radioButton_HistFTR1.CheckedChanged += new System.EventHandler(this.radioButton_HistFTR1_CheckedChanged); 
            // 
            // radioButton_TempFTR1
            // 
            this.radioButton_TempFTR1.AccessibleDescription = null;
            this.radioButton_TempFTR1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_TempFTR1, "radioButton_TempFTR1");
            this.radioButton_TempFTR1.BackgroundImage = null;
            this.radioButton_TempFTR1.Font = null;
            this.radioButton_TempFTR1.Name = "radioButton_TempFTR1";
            this.radioButton_TempFTR1.TabStop = true;
            this.radioButton_TempFTR1.UseVisualStyleBackColor = true;
            this.radioButton_TempFTR1.CheckedChanged += new System.EventHandler(this.radioButton_TempFTR1_CheckedChanged); 
            // 
            // groupBox_ModoActR1FT
            // 
            this.groupBox_ModoActR1FT.AccessibleDescription = null;
            this.groupBox_ModoActR1FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ModoActR1FT, "groupBox_ModoActR1FT");
            this.groupBox_ModoActR1FT.BackgroundImage = null;
            this.groupBox_ModoActR1FT.Controls.Add(this.radioButton_ActR1FTLO);
            this.groupBox_ModoActR1FT.Controls.Add(this.radioButton_ActR1FTHI);
            this.groupBox_ModoActR1FT.Font = null;
            this.groupBox_ModoActR1FT.Name = "groupBox_ModoActR1FT";
            this.groupBox_ModoActR1FT.TabStop = false; 
            // 
            // radioButton_ActR1FTLO
            // 
            this.radioButton_ActR1FTLO.AccessibleDescription = null;
            this.radioButton_ActR1FTLO.AccessibleName = null;
            resources.ApplyResources(this.radioButton_ActR1FTLO, "radioButton_ActR1FTLO");
            this.radioButton_ActR1FTLO.BackgroundImage = null;
            this.radioButton_ActR1FTLO.Font = null;
            this.radioButton_ActR1FTLO.Name = "radioButton_ActR1FTLO";
            this.radioButton_ActR1FTLO.TabStop = true;
            this.radioButton_ActR1FTLO.UseVisualStyleBackColor = true;
            this.radioButton_ActR1FTLO.CheckedChanged += new System.EventHandler(this.radioButton_ActR1FTLO_CheckedChanged); 
            // 
            // radioButton_ActR1FTHI
            // 
            this.radioButton_ActR1FTHI.AccessibleDescription = null;
            this.radioButton_ActR1FTHI.AccessibleName = null;
            resources.ApplyResources(this.radioButton_ActR1FTHI, "radioButton_ActR1FTHI");
            this.radioButton_ActR1FTHI.BackgroundImage = null;
            this.radioButton_ActR1FTHI.Font = null;
            this.radioButton_ActR1FTHI.Name = "radioButton_ActR1FTHI";
            this.radioButton_ActR1FTHI.TabStop = true;
            this.radioButton_ActR1FTHI.UseVisualStyleBackColor = true;
            this.radioButton_ActR1FTHI.CheckedChanged += new System.EventHandler(this.radioButton_ActR1FTHI_CheckedChanged); 
            // 
            // groupBox_R1FrecTac
            // 
            this.groupBox_R1FrecTac.AccessibleDescription = null;
            this.groupBox_R1FrecTac.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R1FrecTac, "groupBox_R1FrecTac");
            this.groupBox_R1FrecTac.BackgroundImage = null;
            this.groupBox_R1FrecTac.Controls.Add(this.tabControl_ValorsR1FT);
            this.groupBox_R1FrecTac.Controls.Add(this.radioButton_R1FTTot);
            this.groupBox_R1FrecTac.Controls.Add(this.radioButton_R1FTProc);
            this.groupBox_R1FrecTac.Font = null;
            this.groupBox_R1FrecTac.Name = "groupBox_R1FrecTac";
            this.groupBox_R1FrecTac.TabStop = false; 
            // 
            // tabControl_ValorsR1FT
            // 
            this.tabControl_ValorsR1FT.AccessibleDescription = null;
            this.tabControl_ValorsR1FT.AccessibleName = null;
            resources.ApplyResources(this.tabControl_ValorsR1FT, "tabControl_ValorsR1FT");
            this.tabControl_ValorsR1FT.BackgroundImage = null;
            this.tabControl_ValorsR1FT.Controls.Add(this.tabPage_ValProcR1FT);
            this.tabControl_ValorsR1FT.Controls.Add(this.tabPage_ValTotR1FT);
            this.tabControl_ValorsR1FT.Font = null;
            this.tabControl_ValorsR1FT.Name = "tabControl_ValorsR1FT";
            this.tabControl_ValorsR1FT.SelectedIndex = 0; 
            // 
            // tabPage_ValProcR1FT
            // 
            this.tabPage_ValProcR1FT.AccessibleDescription = null;
            this.tabPage_ValProcR1FT.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValProcR1FT, "tabPage_ValProcR1FT");
            this.tabPage_ValProcR1FT.BackgroundImage = null;
            this.tabPage_ValProcR1FT.Controls.Add(this.maskedTextBox_ValProcR1FT);
            this.tabPage_ValProcR1FT.Font = null;
            this.tabPage_ValProcR1FT.Name = "tabPage_ValProcR1FT";
            this.tabPage_ValProcR1FT.UseVisualStyleBackColor = true; 
            // 
            // maskedTextBox_ValProcR1FT
            // 
            this.maskedTextBox_ValProcR1FT.AccessibleDescription = null;
            this.maskedTextBox_ValProcR1FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValProcR1FT, "maskedTextBox_ValProcR1FT");
            this.maskedTextBox_ValProcR1FT.BackgroundImage = null;
            this.maskedTextBox_ValProcR1FT.Font = null;
            this.maskedTextBox_ValProcR1FT.Name = "maskedTextBox_ValProcR1FT";
            this.maskedTextBox_ValProcR1FT.Validated += new System.EventHandler(this.maskedTextBox_ValProcR1FT_Validated);
            this.maskedTextBox_ValProcR1FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR1FT_MouseDown); 
            // 
            // tabPage_ValTotR1FT
            // 
            this.tabPage_ValTotR1FT.AccessibleDescription = null;
            this.tabPage_ValTotR1FT.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValTotR1FT, "tabPage_ValTotR1FT");
            this.tabPage_ValTotR1FT.BackgroundImage = null;
            this.tabPage_ValTotR1FT.Controls.Add(this.label9);
            this.tabPage_ValTotR1FT.Controls.Add(this.label10);
            this.tabPage_ValTotR1FT.Controls.Add(this.maskedTextBox_TotLR1FT);
            this.tabPage_ValTotR1FT.Controls.Add(this.maskedTextBox_TotHR1FT);
            this.tabPage_ValTotR1FT.Font = null;
            this.tabPage_ValTotR1FT.Name = "tabPage_ValTotR1FT";
            this.tabPage_ValTotR1FT.UseVisualStyleBackColor = true; 
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.label9.Name = "label9"; 
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = null;
            this.label10.Name = "label10"; 
            // 
            // maskedTextBox_TotLR1FT
            // 
            this.maskedTextBox_TotLR1FT.AccessibleDescription = null;
            this.maskedTextBox_TotLR1FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotLR1FT, "maskedTextBox_TotLR1FT");
            this.maskedTextBox_TotLR1FT.BackgroundImage = null;
            this.maskedTextBox_TotLR1FT.Font = null;
            this.maskedTextBox_TotLR1FT.Name = "maskedTextBox_TotLR1FT";
            this.maskedTextBox_TotLR1FT.Validated += new System.EventHandler(this.maskedTextBox_TotLR1FT_Validated);
            this.maskedTextBox_TotLR1FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR1FT_MouseDown); 
            // 
            // maskedTextBox_TotHR1FT
            // 
            this.maskedTextBox_TotHR1FT.AccessibleDescription = null;
            this.maskedTextBox_TotHR1FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotHR1FT, "maskedTextBox_TotHR1FT");
            this.maskedTextBox_TotHR1FT.BackgroundImage = null;
            this.maskedTextBox_TotHR1FT.Font = null;
            this.maskedTextBox_TotHR1FT.Name = "maskedTextBox_TotHR1FT";
            this.maskedTextBox_TotHR1FT.Validated += new System.EventHandler(this.maskedTextBox_TotHR1FT_Validated);
            this.maskedTextBox_TotHR1FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR1FT_MouseDown); 
            // 
            // radioButton_R1FTTot
            // 
            this.radioButton_R1FTTot.AccessibleDescription = null;
            this.radioButton_R1FTTot.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1FTTot, "radioButton_R1FTTot");
            this.radioButton_R1FTTot.BackgroundImage = null;
            this.radioButton_R1FTTot.Font = null;
            this.radioButton_R1FTTot.Name = "radioButton_R1FTTot";
            this.radioButton_R1FTTot.TabStop = true;
            this.radioButton_R1FTTot.UseVisualStyleBackColor = true;
            this.radioButton_R1FTTot.CheckedChanged += new System.EventHandler(this.radioButton_R1FTTot_CheckedChanged); 
            // 
            // radioButton_R1FTProc
            // 
            this.radioButton_R1FTProc.AccessibleDescription = null;
            this.radioButton_R1FTProc.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1FTProc, "radioButton_R1FTProc");
            this.radioButton_R1FTProc.BackgroundImage = null;
            this.radioButton_R1FTProc.Font = null;
            this.radioButton_R1FTProc.Name = "radioButton_R1FTProc";
            this.radioButton_R1FTProc.TabStop = true;
            this.radioButton_R1FTProc.UseVisualStyleBackColor = true;
            this.radioButton_R1FTProc.CheckedChanged += new System.EventHandler(this.radioButton_R1FTProc_CheckedChanged); 
            // 
            // groupBox_R1FTONOFF
            // 
            this.groupBox_R1FTONOFF.AccessibleDescription = null;
            this.groupBox_R1FTONOFF.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R1FTONOFF, "groupBox_R1FTONOFF");
            this.groupBox_R1FTONOFF.BackgroundImage = null;
            this.groupBox_R1FTONOFF.Controls.Add(this.radioButton_R1FTON);
            this.groupBox_R1FTONOFF.Controls.Add(this.radioButton_R1FTOFF);
            this.groupBox_R1FTONOFF.Font = null;
            this.groupBox_R1FTONOFF.Name = "groupBox_R1FTONOFF";
            this.groupBox_R1FTONOFF.TabStop = false; 
            // 
            // radioButton_R1FTON
            // 
            this.radioButton_R1FTON.AccessibleDescription = null;
            this.radioButton_R1FTON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1FTON, "radioButton_R1FTON");
            this.radioButton_R1FTON.BackgroundImage = null;
            this.radioButton_R1FTON.Font = null;
            this.radioButton_R1FTON.Name = "radioButton_R1FTON";
            this.radioButton_R1FTON.TabStop = true;
            this.radioButton_R1FTON.UseVisualStyleBackColor = true;
            this.radioButton_R1FTON.CheckedChanged += new System.EventHandler(this.radioButton_R1FTON_CheckedChanged); 
            // 
            // radioButton_R1FTOFF
            // 
            this.radioButton_R1FTOFF.AccessibleDescription = null;
            this.radioButton_R1FTOFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R1FTOFF, "radioButton_R1FTOFF");
            this.radioButton_R1FTOFF.BackgroundImage = null;
            this.radioButton_R1FTOFF.Font = null;
            this.radioButton_R1FTOFF.Name = "radioButton_R1FTOFF";
            this.radioButton_R1FTOFF.TabStop = true;
            this.radioButton_R1FTOFF.UseVisualStyleBackColor = true;
            this.radioButton_R1FTOFF.CheckedChanged += new System.EventHandler(this.radioButton_R1FTOFF_CheckedChanged); 
            // 
            // tabPage_FT2
            // 
            this.tabPage_FT2.AccessibleDescription = null;
            this.tabPage_FT2.AccessibleName = null;
            resources.ApplyResources(this.tabPage_FT2, "tabPage_FT2");
            this.tabPage_FT2.BackgroundImage = null;
            this.tabPage_FT2.Controls.Add(this.groupBox_ColR2FT);
            this.tabPage_FT2.Controls.Add(this.groupBox_RetR2FT);
            this.tabPage_FT2.Controls.Add(this.groupBox_ModoActR2FT);
            this.tabPage_FT2.Controls.Add(this.groupBox_R2FrecTac);
            this.tabPage_FT2.Controls.Add(this.groupBox_R2FTONOFF);
            this.tabPage_FT2.Font = null;
            this.tabPage_FT2.Name = "tabPage_FT2";
            this.tabPage_FT2.UseVisualStyleBackColor = true; 
            // 
            // groupBox_ColR2FT
            // 
            this.groupBox_ColR2FT.AccessibleDescription = null;
            this.groupBox_ColR2FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ColR2FT, "groupBox_ColR2FT");
            this.groupBox_ColR2FT.BackgroundImage = null;
            this.groupBox_ColR2FT.Controls.Add(this.radioButton_R2FTVERD);
            this.groupBox_ColR2FT.Controls.Add(this.radioButton_R2FTAMA);
            this.groupBox_ColR2FT.Controls.Add(this.radioButton_R2FTROJ);
            this.groupBox_ColR2FT.Controls.Add(this.radioButton_R2FTNC);
            this.groupBox_ColR2FT.Font = null;
            this.groupBox_ColR2FT.Name = "groupBox_ColR2FT";
            this.groupBox_ColR2FT.TabStop = false; 
            // 
            // radioButton_R2FTVERD
            // 
            this.radioButton_R2FTVERD.AccessibleDescription = null;
            this.radioButton_R2FTVERD.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2FTVERD, "radioButton_R2FTVERD");
            this.radioButton_R2FTVERD.BackgroundImage = null;
            this.radioButton_R2FTVERD.Font = null;
            this.radioButton_R2FTVERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R2FTVERD.Name = "radioButton_R2FTVERD";
            this.radioButton_R2FTVERD.TabStop = true;
            this.radioButton_R2FTVERD.UseVisualStyleBackColor = true;
            this.radioButton_R2FTVERD.CheckedChanged += new System.EventHandler(this.radioButton_R2FTVERD_CheckedChanged); 
            // 
            // radioButton_R2FTAMA
            // 
            this.radioButton_R2FTAMA.AccessibleDescription = null;
            this.radioButton_R2FTAMA.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2FTAMA, "radioButton_R2FTAMA");
            this.radioButton_R2FTAMA.BackgroundImage = null;
            this.radioButton_R2FTAMA.Font = null;
            this.radioButton_R2FTAMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R2FTAMA.Name = "radioButton_R2FTAMA";
            this.radioButton_R2FTAMA.TabStop = true;
            this.radioButton_R2FTAMA.UseVisualStyleBackColor = true;
            this.radioButton_R2FTAMA.CheckedChanged += new System.EventHandler(this.radioButton_R2FTAMA_CheckedChanged); 
            // 
            // radioButton_R2FTROJ
            // 
            this.radioButton_R2FTROJ.AccessibleDescription = null;
            this.radioButton_R2FTROJ.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2FTROJ, "radioButton_R2FTROJ");
            this.radioButton_R2FTROJ.BackgroundImage = null;
            this.radioButton_R2FTROJ.Font = null;
            this.radioButton_R2FTROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R2FTROJ.Name = "radioButton_R2FTROJ";
            this.radioButton_R2FTROJ.TabStop = true;
            this.radioButton_R2FTROJ.UseVisualStyleBackColor = true;
            this.radioButton_R2FTROJ.CheckedChanged += new System.EventHandler(this.radioButton_R2FTROJ_CheckedChanged); 
            // 
            // radioButton_R2FTNC
            // 
            this.radioButton_R2FTNC.AccessibleDescription = null;
            this.radioButton_R2FTNC.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2FTNC, "radioButton_R2FTNC");
            this.radioButton_R2FTNC.BackgroundImage = null;
            this.radioButton_R2FTNC.Font = null;
            this.radioButton_R2FTNC.Name = "radioButton_R2FTNC";
            this.radioButton_R2FTNC.TabStop = true;
            this.radioButton_R2FTNC.UseVisualStyleBackColor = true;
            this.radioButton_R2FTNC.CheckedChanged += new System.EventHandler(this.radioButton_R2FTNC_CheckedChanged); 
            // 
            // groupBox_RetR2FT
            // 
            this.groupBox_RetR2FT.AccessibleDescription = null;
            this.groupBox_RetR2FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_RetR2FT, "groupBox_RetR2FT");
            this.groupBox_RetR2FT.BackgroundImage = null;
            this.groupBox_RetR2FT.Controls.Add(this.maskedTextBox_TempHistR2);
            this.groupBox_RetR2FT.Controls.Add(this.radioButton_HistFTR2);
            this.groupBox_RetR2FT.Controls.Add(this.radioButton_TempFTR2);
            this.groupBox_RetR2FT.Font = null;
            this.groupBox_RetR2FT.Name = "groupBox_RetR2FT";
            this.groupBox_RetR2FT.TabStop = false; 
            // 
            // maskedTextBox_TempHistR2
            // 
            this.maskedTextBox_TempHistR2.AccessibleDescription = null;
            this.maskedTextBox_TempHistR2.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TempHistR2, "maskedTextBox_TempHistR2");
            this.maskedTextBox_TempHistR2.BackgroundImage = null;
            this.maskedTextBox_TempHistR2.Font = null;
            this.maskedTextBox_TempHistR2.Name = "maskedTextBox_TempHistR2";
            this.maskedTextBox_TempHistR2.Validated += new System.EventHandler(this.maskedTextBox_TempHistR2_Validated);
            this.maskedTextBox_TempHistR2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TempHistR2_MouseDown); 
            // 
            // radioButton_HistFTR2
            // 
            this.radioButton_HistFTR2.AccessibleDescription = null;
            this.radioButton_HistFTR2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HistFTR2, "radioButton_HistFTR2");
            this.radioButton_HistFTR2.BackgroundImage = null;
            this.radioButton_HistFTR2.Font = null;
            this.radioButton_HistFTR2.Name = "radioButton_HistFTR2";
            this.radioButton_HistFTR2.TabStop = true;
            this.radioButton_HistFTR2.UseVisualStyleBackColor = true;
            this.radioButton_HistFTR2.CheckedChanged += new System.EventHandler(this.radioButton_HistFTR2_CheckedChanged); 
            // 
            // radioButton_TempFTR2
            // 
            this.radioButton_TempFTR2.AccessibleDescription = null;
            this.radioButton_TempFTR2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_TempFTR2, "radioButton_TempFTR2");
            this.radioButton_TempFTR2.BackgroundImage = null;
            this.radioButton_TempFTR2.Font = null;
            this.radioButton_TempFTR2.Name = "radioButton_TempFTR2";
            this.radioButton_TempFTR2.TabStop = true;
            this.radioButton_TempFTR2.UseVisualStyleBackColor = true;
            this.radioButton_TempFTR2.CheckedChanged += new System.EventHandler(this.radioButton_TempFTR2_CheckedChanged); 
            // 
            // groupBox_ModoActR2FT
            // 
            this.groupBox_ModoActR2FT.AccessibleDescription = null;
            this.groupBox_ModoActR2FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ModoActR2FT, "groupBox_ModoActR2FT");
            this.groupBox_ModoActR2FT.BackgroundImage = null;
            this.groupBox_ModoActR2FT.Controls.Add(this.radioButton_ActR2FTLO);
            this.groupBox_ModoActR2FT.Controls.Add(this.radioButton_ActR2FTHI);
            this.groupBox_ModoActR2FT.Font = null;
            this.groupBox_ModoActR2FT.Name = "groupBox_ModoActR2FT";
            this.groupBox_ModoActR2FT.TabStop = false; 
            // 
            // radioButton_ActR2FTLO
            // 
            this.radioButton_ActR2FTLO.AccessibleDescription = null;
            this.radioButton_ActR2FTLO.AccessibleName = null;
            resources.ApplyResources(this.radioButton_ActR2FTLO, "radioButton_ActR2FTLO");
            this.radioButton_ActR2FTLO.BackgroundImage = null;
            this.radioButton_ActR2FTLO.Font = null;
            this.radioButton_ActR2FTLO.Name = "radioButton_ActR2FTLO";
            this.radioButton_ActR2FTLO.TabStop = true;
            this.radioButton_ActR2FTLO.UseVisualStyleBackColor = true;
            this.radioButton_ActR2FTLO.CheckedChanged += new System.EventHandler(this.radioButton_ActR2FTLO_CheckedChanged); 
            // 
            // radioButton_ActR2FTHI
            // 
            this.radioButton_ActR2FTHI.AccessibleDescription = null;
            this.radioButton_ActR2FTHI.AccessibleName = null;
            resources.ApplyResources(this.radioButton_ActR2FTHI, "radioButton_ActR2FTHI");
            this.radioButton_ActR2FTHI.BackgroundImage = null;
            this.radioButton_ActR2FTHI.Font = null;
            this.radioButton_ActR2FTHI.Name = "radioButton_ActR2FTHI";
            this.radioButton_ActR2FTHI.TabStop = true;
            this.radioButton_ActR2FTHI.UseVisualStyleBackColor = true;
            this.radioButton_ActR2FTHI.CheckedChanged += new System.EventHandler(this.radioButton_ActR2FTHI_CheckedChanged); 
            // 
            // groupBox_R2FrecTac
            // 
            this.groupBox_R2FrecTac.AccessibleDescription = null;
            this.groupBox_R2FrecTac.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R2FrecTac, "groupBox_R2FrecTac");
            this.groupBox_R2FrecTac.BackgroundImage = null;
            this.groupBox_R2FrecTac.Controls.Add(this.tabControl_ValorsR2FT);
            this.groupBox_R2FrecTac.Controls.Add(this.radioButton_R2FTTot);
            this.groupBox_R2FrecTac.Controls.Add(this.radioButton_R2FTProc);
            this.groupBox_R2FrecTac.Font = null;
            this.groupBox_R2FrecTac.Name = "groupBox_R2FrecTac";
            this.groupBox_R2FrecTac.TabStop = false; 
            // 
            // tabControl_ValorsR2FT
            // 
            this.tabControl_ValorsR2FT.AccessibleDescription = null;
            this.tabControl_ValorsR2FT.AccessibleName = null;
            resources.ApplyResources(this.tabControl_ValorsR2FT, "tabControl_ValorsR2FT");
            this.tabControl_ValorsR2FT.BackgroundImage = null;
            this.tabControl_ValorsR2FT.Controls.Add(this.tabPage_ValProcR2FT);
            this.tabControl_ValorsR2FT.Controls.Add(this.tabPage_ValTotR2FT);
            this.tabControl_ValorsR2FT.Font = null;
            this.tabControl_ValorsR2FT.Name = "tabControl_ValorsR2FT";
            this.tabControl_ValorsR2FT.SelectedIndex = 0; 
            // 
            // tabPage_ValProcR2FT
            // 
            this.tabPage_ValProcR2FT.AccessibleDescription = null;
            this.tabPage_ValProcR2FT.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValProcR2FT, "tabPage_ValProcR2FT");
            this.tabPage_ValProcR2FT.BackgroundImage = null;
            this.tabPage_ValProcR2FT.Controls.Add(this.maskedTextBox_ValProcR2FT);
            this.tabPage_ValProcR2FT.Font = null;
            this.tabPage_ValProcR2FT.Name = "tabPage_ValProcR2FT";
            this.tabPage_ValProcR2FT.UseVisualStyleBackColor = true; 
            // 
            // maskedTextBox_ValProcR2FT
            // 
            this.maskedTextBox_ValProcR2FT.AccessibleDescription = null;
            this.maskedTextBox_ValProcR2FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValProcR2FT, "maskedTextBox_ValProcR2FT");
            this.maskedTextBox_ValProcR2FT.BackgroundImage = null;
            this.maskedTextBox_ValProcR2FT.Font = null;
            this.maskedTextBox_ValProcR2FT.Name = "maskedTextBox_ValProcR2FT";
            this.maskedTextBox_ValProcR2FT.Validated += new System.EventHandler(this.maskedTextBox_ValProcR2FT_Validated);
            this.maskedTextBox_ValProcR2FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR2FT_MouseDown); 
            // 
            // tabPage_ValTotR2FT
            // 
            this.tabPage_ValTotR2FT.AccessibleDescription = null;
            this.tabPage_ValTotR2FT.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValTotR2FT, "tabPage_ValTotR2FT");
            this.tabPage_ValTotR2FT.BackgroundImage = null;
            this.tabPage_ValTotR2FT.Controls.Add(this.label11);
            this.tabPage_ValTotR2FT.Controls.Add(this.label12);
            this.tabPage_ValTotR2FT.Controls.Add(this.maskedTextBox_TotLR2FT);
            this.tabPage_ValTotR2FT.Controls.Add(this.maskedTextBox_TotHR2FT);
            this.tabPage_ValTotR2FT.Font = null;
            this.tabPage_ValTotR2FT.Name = "tabPage_ValTotR2FT";
            this.tabPage_ValTotR2FT.UseVisualStyleBackColor = true; 
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Font = null;
            this.label11.Name = "label11"; 
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Font = null;
            this.label12.Name = "label12"; 
            // 
            // maskedTextBox_TotLR2FT
            // 
            this.maskedTextBox_TotLR2FT.AccessibleDescription = null;
            this.maskedTextBox_TotLR2FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotLR2FT, "maskedTextBox_TotLR2FT");
            this.maskedTextBox_TotLR2FT.BackgroundImage = null;
            this.maskedTextBox_TotLR2FT.Font = null;
            this.maskedTextBox_TotLR2FT.Name = "maskedTextBox_TotLR2FT";
            this.maskedTextBox_TotLR2FT.Validated += new System.EventHandler(this.maskedTextBox_TotLR2FT_Validated);
            this.maskedTextBox_TotLR2FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR2FT_MouseDown); 
            // 
            // maskedTextBox_TotHR2FT
            // 
            this.maskedTextBox_TotHR2FT.AccessibleDescription = null;
            this.maskedTextBox_TotHR2FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotHR2FT, "maskedTextBox_TotHR2FT");
            this.maskedTextBox_TotHR2FT.BackgroundImage = null;
            this.maskedTextBox_TotHR2FT.Font = null;
            this.maskedTextBox_TotHR2FT.Name = "maskedTextBox_TotHR2FT";
            this.maskedTextBox_TotHR2FT.Validated += new System.EventHandler(this.maskedTextBox_TotHR2FT_Validated);
            this.maskedTextBox_TotHR2FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR2FT_MouseDown); 
            // 
            // radioButton_R2FTTot
            // 
            this.radioButton_R2FTTot.AccessibleDescription = null;
            this.radioButton_R2FTTot.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2FTTot, "radioButton_R2FTTot");
            this.radioButton_R2FTTot.BackgroundImage = null;
            this.radioButton_R2FTTot.Font = null;
            this.radioButton_R2FTTot.Name = "radioButton_R2FTTot";
            this.radioButton_R2FTTot.TabStop = true;
            this.radioButton_R2FTTot.UseVisualStyleBackColor = true;
            this.radioButton_R2FTTot.CheckedChanged += new System.EventHandler(this.radioButton_R2FTTot_CheckedChanged); 
            // 
            // radioButton_R2FTProc
            // 
            this.radioButton_R2FTProc.AccessibleDescription = null;
            this.radioButton_R2FTProc.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2FTProc, "radioButton_R2FTProc");
            this.radioButton_R2FTProc.BackgroundImage = null;
            this.radioButton_R2FTProc.Font = null;
            this.radioButton_R2FTProc.Name = "radioButton_R2FTProc";
            this.radioButton_R2FTProc.TabStop = true;
            this.radioButton_R2FTProc.UseVisualStyleBackColor = true;
            this.radioButton_R2FTProc.CheckedChanged += new System.EventHandler(this.radioButton_R2FTProc_CheckedChanged); 
            // 
            // groupBox_R2FTONOFF
            // 
            this.groupBox_R2FTONOFF.AccessibleDescription = null;
            this.groupBox_R2FTONOFF.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R2FTONOFF, "groupBox_R2FTONOFF");
            this.groupBox_R2FTONOFF.BackgroundImage = null;
            this.groupBox_R2FTONOFF.Controls.Add(this.radioButton_R2FTON);
            this.groupBox_R2FTONOFF.Controls.Add(this.radioButton_R2FTOFF);
            this.groupBox_R2FTONOFF.Font = null;
            this.groupBox_R2FTONOFF.Name = "groupBox_R2FTONOFF";
            this.groupBox_R2FTONOFF.TabStop = false; 
            // 
            // radioButton_R2FTON
            // 
            this.radioButton_R2FTON.AccessibleDescription = null;
            this.radioButton_R2FTON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2FTON, "radioButton_R2FTON");
            this.radioButton_R2FTON.BackgroundImage = null;
            this.radioButton_R2FTON.Font = null;
            this.radioButton_R2FTON.Name = "radioButton_R2FTON";
            this.radioButton_R2FTON.TabStop = true;
            this.radioButton_R2FTON.UseVisualStyleBackColor = true;
            this.radioButton_R2FTON.CheckedChanged += new System.EventHandler(this.radioButton_R2FTON_CheckedChanged); 
            // 
            // radioButton_R2FTOFF
            // 
            this.radioButton_R2FTOFF.AccessibleDescription = null;
            this.radioButton_R2FTOFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R2FTOFF, "radioButton_R2FTOFF");
            this.radioButton_R2FTOFF.BackgroundImage = null;
            this.radioButton_R2FTOFF.Font = null;
            this.radioButton_R2FTOFF.Name = "radioButton_R2FTOFF";
            this.radioButton_R2FTOFF.TabStop = true;
            this.radioButton_R2FTOFF.UseVisualStyleBackColor = true;
            this.radioButton_R2FTOFF.CheckedChanged += new System.EventHandler(this.radioButton_R2FTOFF_CheckedChanged); 
            // 
            // tabPage_FT3
            // 
            this.tabPage_FT3.AccessibleDescription = null;
            this.tabPage_FT3.AccessibleName = null;
            resources.ApplyResources(this.tabPage_FT3, "tabPage_FT3");
            this.tabPage_FT3.BackgroundImage = null;
            this.tabPage_FT3.Controls.Add(this.groupBox_ColR3FT);
            this.tabPage_FT3.Controls.Add(this.groupBox_RetR3FT);
            this.tabPage_FT3.Controls.Add(this.groupBox_ModoActR3FT);
            this.tabPage_FT3.Controls.Add(this.groupBox_R3FrecTac);
            this.tabPage_FT3.Controls.Add(this.groupBox_R3FTONOFF);
            this.tabPage_FT3.Font = null;
            this.tabPage_FT3.Name = "tabPage_FT3";
            this.tabPage_FT3.UseVisualStyleBackColor = true;
            this.tabPage_FT3.Click += new System.EventHandler(this.tabPage_FT3_Click); 
            // 
            // groupBox_ColR3FT
            // 
            this.groupBox_ColR3FT.AccessibleDescription = null;
            this.groupBox_ColR3FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ColR3FT, "groupBox_ColR3FT");
            this.groupBox_ColR3FT.BackgroundImage = null;
            this.groupBox_ColR3FT.Controls.Add(this.radioButton_R3FTVERD);
            this.groupBox_ColR3FT.Controls.Add(this.radioButton_R3FTAMA);
            this.groupBox_ColR3FT.Controls.Add(this.radioButton_R3FTROJ);
            this.groupBox_ColR3FT.Controls.Add(this.radioButton_R3FTNC);
            this.groupBox_ColR3FT.Font = null;
            this.groupBox_ColR3FT.Name = "groupBox_ColR3FT";
            this.groupBox_ColR3FT.TabStop = false; 
            // 
            // radioButton_R3FTVERD
            // 
            this.radioButton_R3FTVERD.AccessibleDescription = null;
            this.radioButton_R3FTVERD.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3FTVERD, "radioButton_R3FTVERD");
            this.radioButton_R3FTVERD.BackgroundImage = null;
            this.radioButton_R3FTVERD.Font = null;
            this.radioButton_R3FTVERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R3FTVERD.Name = "radioButton_R3FTVERD";
            this.radioButton_R3FTVERD.TabStop = true;
            this.radioButton_R3FTVERD.UseVisualStyleBackColor = true;
            this.radioButton_R3FTVERD.CheckedChanged += new System.EventHandler(this.radioButton_R3FTVERD_CheckedChanged); 
            // 
            // radioButton_R3FTAMA
            // 
            this.radioButton_R3FTAMA.AccessibleDescription = null;
            this.radioButton_R3FTAMA.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3FTAMA, "radioButton_R3FTAMA");
            this.radioButton_R3FTAMA.BackgroundImage = null;
            this.radioButton_R3FTAMA.Font = null;
            this.radioButton_R3FTAMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R3FTAMA.Name = "radioButton_R3FTAMA";
            this.radioButton_R3FTAMA.TabStop = true;
            this.radioButton_R3FTAMA.UseVisualStyleBackColor = true;
            this.radioButton_R3FTAMA.CheckedChanged += new System.EventHandler(this.radioButton_R3FTAMA_CheckedChanged); 
            // 
            // radioButton_R3FTROJ
            // 
            this.radioButton_R3FTROJ.AccessibleDescription = null;
            this.radioButton_R3FTROJ.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3FTROJ, "radioButton_R3FTROJ");
            this.radioButton_R3FTROJ.BackgroundImage = null;
            this.radioButton_R3FTROJ.Font = null;
            this.radioButton_R3FTROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R3FTROJ.Name = "radioButton_R3FTROJ";
            this.radioButton_R3FTROJ.TabStop = true;
            this.radioButton_R3FTROJ.UseVisualStyleBackColor = true;
            this.radioButton_R3FTROJ.CheckedChanged += new System.EventHandler(this.radioButton_R3FTROJ_CheckedChanged); 
            // 
            // radioButton_R3FTNC
            // 
            this.radioButton_R3FTNC.AccessibleDescription = null;
            this.radioButton_R3FTNC.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3FTNC, "radioButton_R3FTNC");
            this.radioButton_R3FTNC.BackgroundImage = null;
            this.radioButton_R3FTNC.Font = null;
            this.radioButton_R3FTNC.Name = "radioButton_R3FTNC";
            this.radioButton_R3FTNC.TabStop = true;
            this.radioButton_R3FTNC.UseVisualStyleBackColor = true;
            this.radioButton_R3FTNC.CheckedChanged += new System.EventHandler(this.radioButton_R3FTNC_CheckedChanged); 
            // 
            // groupBox_RetR3FT
            // 
            this.groupBox_RetR3FT.AccessibleDescription = null;
            this.groupBox_RetR3FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_RetR3FT, "groupBox_RetR3FT");
            this.groupBox_RetR3FT.BackgroundImage = null;
            this.groupBox_RetR3FT.Controls.Add(this.maskedTextBox_TempHistR3);
            this.groupBox_RetR3FT.Controls.Add(this.radioButton_HistFTR3);
            this.groupBox_RetR3FT.Controls.Add(this.radioButton_TempFTR3);
            this.groupBox_RetR3FT.Font = null;
            this.groupBox_RetR3FT.Name = "groupBox_RetR3FT";
            this.groupBox_RetR3FT.TabStop = false; 
            // 
            // maskedTextBox_TempHistR3
            // 
            this.maskedTextBox_TempHistR3.AccessibleDescription = null;
            this.maskedTextBox_TempHistR3.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TempHistR3, "maskedTextBox_TempHistR3");
            this.maskedTextBox_TempHistR3.BackgroundImage = null;
            this.maskedTextBox_TempHistR3.Font = null;
            this.maskedTextBox_TempHistR3.Name = "maskedTextBox_TempHistR3";
            this.maskedTextBox_TempHistR3.Validated += new System.EventHandler(this.maskedTextBox_TempHistR3_Validated);
            this.maskedTextBox_TempHistR3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TempHistR3_MouseDown); 
            // 
            // radioButton_HistFTR3
            // 
            this.radioButton_HistFTR3.AccessibleDescription = null;
            this.radioButton_HistFTR3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HistFTR3, "radioButton_HistFTR3");
            this.radioButton_HistFTR3.BackgroundImage = null;
            this.radioButton_HistFTR3.Font = null;
            this.radioButton_HistFTR3.Name = "radioButton_HistFTR3";
            this.radioButton_HistFTR3.TabStop = true;
            this.radioButton_HistFTR3.UseVisualStyleBackColor = true;
            this.radioButton_HistFTR3.CheckedChanged += new System.EventHandler(this.radioButton_HistFTR3_CheckedChanged); 
            // 
            // radioButton_TempFTR3
            // 
            this.radioButton_TempFTR3.AccessibleDescription = null;
            this.radioButton_TempFTR3.AccessibleName = null;
            resources.ApplyResources(this.radioButton_TempFTR3, "radioButton_TempFTR3");
            this.radioButton_TempFTR3.BackgroundImage = null;
            this.radioButton_TempFTR3.Font = null;
            this.radioButton_TempFTR3.Name = "radioButton_TempFTR3";
            this.radioButton_TempFTR3.TabStop = true;
            this.radioButton_TempFTR3.UseVisualStyleBackColor = true;
            this.radioButton_TempFTR3.CheckedChanged += new System.EventHandler(this.radioButton_TempFTR3_CheckedChanged); 
            // 
            // groupBox_ModoActR3FT
            // 
            this.groupBox_ModoActR3FT.AccessibleDescription = null;
            this.groupBox_ModoActR3FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ModoActR3FT, "groupBox_ModoActR3FT");
            this.groupBox_ModoActR3FT.BackgroundImage = null;
            this.groupBox_ModoActR3FT.Controls.Add(this.radioButton_ActR3FTLO);
            this.groupBox_ModoActR3FT.Controls.Add(this.radioButton_ActR3FTHI);
            this.groupBox_ModoActR3FT.Font = null;
            this.groupBox_ModoActR3FT.Name = "groupBox_ModoActR3FT";
            this.groupBox_ModoActR3FT.TabStop = false; 
            // 
            // radioButton_ActR3FTLO
            // 
            this.radioButton_ActR3FTLO.AccessibleDescription = null;
            this.radioButton_ActR3FTLO.AccessibleName = null;
            resources.ApplyResources(this.radioButton_ActR3FTLO, "radioButton_ActR3FTLO");
            this.radioButton_ActR3FTLO.BackgroundImage = null;
            this.radioButton_ActR3FTLO.Font = null;
            this.radioButton_ActR3FTLO.Name = "radioButton_ActR3FTLO";
            this.radioButton_ActR3FTLO.TabStop = true;
            this.radioButton_ActR3FTLO.UseVisualStyleBackColor = true;
            this.radioButton_ActR3FTLO.CheckedChanged += new System.EventHandler(this.radioButton_ActR3FTLO_CheckedChanged); 
            // 
            // radioButton_ActR3FTHI
            // 
            this.radioButton_ActR3FTHI.AccessibleDescription = null;
            this.radioButton_ActR3FTHI.AccessibleName = null;
            resources.ApplyResources(this.radioButton_ActR3FTHI, "radioButton_ActR3FTHI");
            this.radioButton_ActR3FTHI.BackgroundImage = null;
            this.radioButton_ActR3FTHI.Font = null;
            this.radioButton_ActR3FTHI.Name = "radioButton_ActR3FTHI";
            this.radioButton_ActR3FTHI.TabStop = true;
            this.radioButton_ActR3FTHI.UseVisualStyleBackColor = true;
            this.radioButton_ActR3FTHI.CheckedChanged += new System.EventHandler(this.radioButton_ActR3FTHI_CheckedChanged); 
            // 
            // groupBox_R3FrecTac
            // 
            this.groupBox_R3FrecTac.AccessibleDescription = null;
            this.groupBox_R3FrecTac.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R3FrecTac, "groupBox_R3FrecTac");
            this.groupBox_R3FrecTac.BackgroundImage = null;
            this.groupBox_R3FrecTac.Controls.Add(this.tabControl_ValorsR3FT);
            this.groupBox_R3FrecTac.Controls.Add(this.radioButton_R3FTTot);
            this.groupBox_R3FrecTac.Controls.Add(this.radioButton_R3FTProc);
            this.groupBox_R3FrecTac.Font = null;
            this.groupBox_R3FrecTac.Name = "groupBox_R3FrecTac";
            this.groupBox_R3FrecTac.TabStop = false; 
            // 
            // tabControl_ValorsR3FT
            // 
            this.tabControl_ValorsR3FT.AccessibleDescription = null;
            this.tabControl_ValorsR3FT.AccessibleName = null;
            resources.ApplyResources(this.tabControl_ValorsR3FT, "tabControl_ValorsR3FT");
            this.tabControl_ValorsR3FT.BackgroundImage = null;
            this.tabControl_ValorsR3FT.Controls.Add(this.tabPage_ValProcR3FT);
            this.tabControl_ValorsR3FT.Controls.Add(this.tabPage_ValTotR3FT);
            this.tabControl_ValorsR3FT.Font = null;
            this.tabControl_ValorsR3FT.Name = "tabControl_ValorsR3FT";
            this.tabControl_ValorsR3FT.SelectedIndex = 0; 
            // 
            // tabPage_ValProcR3FT
            // 
            this.tabPage_ValProcR3FT.AccessibleDescription = null;
            this.tabPage_ValProcR3FT.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValProcR3FT, "tabPage_ValProcR3FT");
            this.tabPage_ValProcR3FT.BackgroundImage = null;
            this.tabPage_ValProcR3FT.Controls.Add(this.maskedTextBox_ValProcR3FT);
            this.tabPage_ValProcR3FT.Font = null;
            this.tabPage_ValProcR3FT.Name = "tabPage_ValProcR3FT";
            this.tabPage_ValProcR3FT.UseVisualStyleBackColor = true; 
            // 
            // maskedTextBox_ValProcR3FT
            // 
            this.maskedTextBox_ValProcR3FT.AccessibleDescription = null;
            this.maskedTextBox_ValProcR3FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValProcR3FT, "maskedTextBox_ValProcR3FT");
            this.maskedTextBox_ValProcR3FT.BackgroundImage = null;
            this.maskedTextBox_ValProcR3FT.Font = null;
            this.maskedTextBox_ValProcR3FT.Name = "maskedTextBox_ValProcR3FT";
            this.maskedTextBox_ValProcR3FT.Validated += new System.EventHandler(this.maskedTextBox_ValProcR3FT_Validated);
            this.maskedTextBox_ValProcR3FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR3FT_MouseDown); 
            // 
            // tabPage_ValTotR3FT
            // 
            this.tabPage_ValTotR3FT.AccessibleDescription = null;
            this.tabPage_ValTotR3FT.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValTotR3FT, "tabPage_ValTotR3FT");
            this.tabPage_ValTotR3FT.BackgroundImage = null;
            this.tabPage_ValTotR3FT.Controls.Add(this.label13);
            this.tabPage_ValTotR3FT.Controls.Add(this.label14);
            this.tabPage_ValTotR3FT.Controls.Add(this.maskedTextBox_TotLR3FT);
            this.tabPage_ValTotR3FT.Controls.Add(this.maskedTextBox_TotHR3FT);
            this.tabPage_ValTotR3FT.Font = null;
            this.tabPage_ValTotR3FT.Name = "tabPage_ValTotR3FT";
            this.tabPage_ValTotR3FT.UseVisualStyleBackColor = true; 
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Font = null;
            this.label13.Name = "label13"; 
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Font = null;
            this.label14.Name = "label14"; 
            // 
            // maskedTextBox_TotLR3FT
            // 
            this.maskedTextBox_TotLR3FT.AccessibleDescription = null;
            this.maskedTextBox_TotLR3FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotLR3FT, "maskedTextBox_TotLR3FT");
            this.maskedTextBox_TotLR3FT.BackgroundImage = null;
            this.maskedTextBox_TotLR3FT.Font = null;
            this.maskedTextBox_TotLR3FT.Name = "maskedTextBox_TotLR3FT";
            this.maskedTextBox_TotLR3FT.Validated += new System.EventHandler(this.maskedTextBox_TotLR3FT_Validated);
            this.maskedTextBox_TotLR3FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR3FT_MouseDown); 
            // 
            // maskedTextBox_TotHR3FT
            // 
            this.maskedTextBox_TotHR3FT.AccessibleDescription = null;
            this.maskedTextBox_TotHR3FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotHR3FT, "maskedTextBox_TotHR3FT");
            this.maskedTextBox_TotHR3FT.BackgroundImage = null;
            this.maskedTextBox_TotHR3FT.Font = null;
            this.maskedTextBox_TotHR3FT.Name = "maskedTextBox_TotHR3FT";
            this.maskedTextBox_TotHR3FT.Validated += new System.EventHandler(this.maskedTextBox_TotHR3FT_Validated);
            this.maskedTextBox_TotHR3FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR3FT_MouseDown); 
            // 
            // radioButton_R3FTTot
            // 
            this.radioButton_R3FTTot.AccessibleDescription = null;
            this.radioButton_R3FTTot.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3FTTot, "radioButton_R3FTTot");
            this.radioButton_R3FTTot.BackgroundImage = null;
            this.radioButton_R3FTTot.Font = null;
            this.radioButton_R3FTTot.Name = "radioButton_R3FTTot";
            this.radioButton_R3FTTot.TabStop = true;
            this.radioButton_R3FTTot.UseVisualStyleBackColor = true;
            this.radioButton_R3FTTot.CheckedChanged += new System.EventHandler(this.radioButton_R3FTTot_CheckedChanged); 
            // 
            // radioButton_R3FTProc
            // 
            this.radioButton_R3FTProc.AccessibleDescription = null;
            this.radioButton_R3FTProc.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3FTProc, "radioButton_R3FTProc");
            this.radioButton_R3FTProc.BackgroundImage = null;
            this.radioButton_R3FTProc.Font = null;
            this.radioButton_R3FTProc.Name = "radioButton_R3FTProc";
            this.radioButton_R3FTProc.TabStop = true;
            this.radioButton_R3FTProc.UseVisualStyleBackColor = true;
            this.radioButton_R3FTProc.CheckedChanged += new System.EventHandler(this.radioButton_R3FTProc_CheckedChanged); 
            // 
            // groupBox_R3FTONOFF
            // 
            this.groupBox_R3FTONOFF.AccessibleDescription = null;
            this.groupBox_R3FTONOFF.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R3FTONOFF, "groupBox_R3FTONOFF");
            this.groupBox_R3FTONOFF.BackgroundImage = null;
            this.groupBox_R3FTONOFF.Controls.Add(this.radioButton_R3FTON);
            this.groupBox_R3FTONOFF.Controls.Add(this.radioButton_R3FTOFF);
            this.groupBox_R3FTONOFF.Font = null;
            this.groupBox_R3FTONOFF.Name = "groupBox_R3FTONOFF";
            this.groupBox_R3FTONOFF.TabStop = false; 
            // 
            // radioButton_R3FTON
            // 
            this.radioButton_R3FTON.AccessibleDescription = null;
            this.radioButton_R3FTON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3FTON, "radioButton_R3FTON");
            this.radioButton_R3FTON.BackgroundImage = null;
            this.radioButton_R3FTON.Font = null;
            this.radioButton_R3FTON.Name = "radioButton_R3FTON";
            this.radioButton_R3FTON.TabStop = true;
            this.radioButton_R3FTON.UseVisualStyleBackColor = true;
            this.radioButton_R3FTON.CheckedChanged += new System.EventHandler(this.radioButton_R3FTON_CheckedChanged); 
            // 
            // radioButton_R3FTOFF
            // 
            this.radioButton_R3FTOFF.AccessibleDescription = null;
            this.radioButton_R3FTOFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R3FTOFF, "radioButton_R3FTOFF");
            this.radioButton_R3FTOFF.BackgroundImage = null;
            this.radioButton_R3FTOFF.Font = null;
            this.radioButton_R3FTOFF.Name = "radioButton_R3FTOFF";
            this.radioButton_R3FTOFF.TabStop = true;
            this.radioButton_R3FTOFF.UseVisualStyleBackColor = true;
            this.radioButton_R3FTOFF.CheckedChanged += new System.EventHandler(this.radioButton_R3FTOFF_CheckedChanged); 
            // 
            // tabPage_FT4
            // 
            this.tabPage_FT4.AccessibleDescription = null;
            this.tabPage_FT4.AccessibleName = null;
            resources.ApplyResources(this.tabPage_FT4, "tabPage_FT4");
            this.tabPage_FT4.BackgroundImage = null;
            this.tabPage_FT4.Controls.Add(this.groupBox_ColR4FT);
            this.tabPage_FT4.Controls.Add(this.groupBox_RetR4FT);
            this.tabPage_FT4.Controls.Add(this.groupBox_ModoActR4FT);
            this.tabPage_FT4.Controls.Add(this.groupBox_R4FrecTac);
            this.tabPage_FT4.Controls.Add(this.groupBox_R4FTONOFF);
            this.tabPage_FT4.Font = null;
            this.tabPage_FT4.Name = "tabPage_FT4";
            this.tabPage_FT4.UseVisualStyleBackColor = true; 
            // 
            // groupBox_ColR4FT
            // 
            this.groupBox_ColR4FT.AccessibleDescription = null;
            this.groupBox_ColR4FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ColR4FT, "groupBox_ColR4FT");
            this.groupBox_ColR4FT.BackgroundImage = null;
            this.groupBox_ColR4FT.Controls.Add(this.radioButton_R4FTVERD);
            this.groupBox_ColR4FT.Controls.Add(this.radioButton_R4FTAMA);
            this.groupBox_ColR4FT.Controls.Add(this.radioButton_R4FTROJ);
            this.groupBox_ColR4FT.Controls.Add(this.radioButton_R4FTNC);
            this.groupBox_ColR4FT.Font = null;
            this.groupBox_ColR4FT.Name = "groupBox_ColR4FT";
            this.groupBox_ColR4FT.TabStop = false; 
            // 
            // radioButton_R4FTVERD
            // 
            this.radioButton_R4FTVERD.AccessibleDescription = null;
            this.radioButton_R4FTVERD.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4FTVERD, "radioButton_R4FTVERD");
            this.radioButton_R4FTVERD.BackgroundImage = null;
            this.radioButton_R4FTVERD.Font = null;
            this.radioButton_R4FTVERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R4FTVERD.Name = "radioButton_R4FTVERD";
            this.radioButton_R4FTVERD.TabStop = true;
            this.radioButton_R4FTVERD.UseVisualStyleBackColor = true;
            this.radioButton_R4FTVERD.CheckedChanged += new System.EventHandler(this.radioButton_R4FTVERD_CheckedChanged); 
            // 
            // radioButton_R4FTAMA
            // 
            this.radioButton_R4FTAMA.AccessibleDescription = null;
            this.radioButton_R4FTAMA.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4FTAMA, "radioButton_R4FTAMA");
            this.radioButton_R4FTAMA.BackgroundImage = null;
            this.radioButton_R4FTAMA.Font = null;
            this.radioButton_R4FTAMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R4FTAMA.Name = "radioButton_R4FTAMA";
            this.radioButton_R4FTAMA.TabStop = true;
            this.radioButton_R4FTAMA.UseVisualStyleBackColor = true;
            this.radioButton_R4FTAMA.CheckedChanged += new System.EventHandler(this.radioButton_R4FTAMA_CheckedChanged); 
            // 
            // radioButton_R4FTROJ
            // 
            this.radioButton_R4FTROJ.AccessibleDescription = null;
            this.radioButton_R4FTROJ.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4FTROJ, "radioButton_R4FTROJ");
            this.radioButton_R4FTROJ.BackgroundImage = null;
            this.radioButton_R4FTROJ.Font = null;
            this.radioButton_R4FTROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R4FTROJ.Name = "radioButton_R4FTROJ";
            this.radioButton_R4FTROJ.TabStop = true;
            this.radioButton_R4FTROJ.UseVisualStyleBackColor = true;
            this.radioButton_R4FTROJ.CheckedChanged += new System.EventHandler(this.radioButton_R4FTROJ_CheckedChanged); 
            // 
            // radioButton_R4FTNC
            // 
            this.radioButton_R4FTNC.AccessibleDescription = null;
            this.radioButton_R4FTNC.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4FTNC, "radioButton_R4FTNC");
            this.radioButton_R4FTNC.BackgroundImage = null;
            this.radioButton_R4FTNC.Font = null;
            this.radioButton_R4FTNC.Name = "radioButton_R4FTNC";
            this.radioButton_R4FTNC.TabStop = true;
            this.radioButton_R4FTNC.UseVisualStyleBackColor = true;
            this.radioButton_R4FTNC.CheckedChanged += new System.EventHandler(this.radioButton_R4FTNC_CheckedChanged); 
            // 
            // groupBox_RetR4FT
            // 
            this.groupBox_RetR4FT.AccessibleDescription = null;
            this.groupBox_RetR4FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_RetR4FT, "groupBox_RetR4FT");
            this.groupBox_RetR4FT.BackgroundImage = null;
            this.groupBox_RetR4FT.Controls.Add(this.maskedTextBox_TempHistR4);
            this.groupBox_RetR4FT.Controls.Add(this.radioButton_HistFTR4);
            this.groupBox_RetR4FT.Controls.Add(this.radioButton_TempFTR4);
            this.groupBox_RetR4FT.Font = null;
            this.groupBox_RetR4FT.Name = "groupBox_RetR4FT";
            this.groupBox_RetR4FT.TabStop = false; 
            // 
            // maskedTextBox_TempHistR4
            // 
            this.maskedTextBox_TempHistR4.AccessibleDescription = null;
            this.maskedTextBox_TempHistR4.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TempHistR4, "maskedTextBox_TempHistR4");
            this.maskedTextBox_TempHistR4.BackgroundImage = null;
            this.maskedTextBox_TempHistR4.Font = null;
            this.maskedTextBox_TempHistR4.Name = "maskedTextBox_TempHistR4";
            this.maskedTextBox_TempHistR4.Validated += new System.EventHandler(this.maskedTextBox_TempHistR4_Validated);
            this.maskedTextBox_TempHistR4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TempHistR4_MouseDown); 
            // 
            // radioButton_HistFTR4
            // 
            this.radioButton_HistFTR4.AccessibleDescription = null;
            this.radioButton_HistFTR4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_HistFTR4, "radioButton_HistFTR4");
            this.radioButton_HistFTR4.BackgroundImage = null;
            this.radioButton_HistFTR4.Font = null;
            this.radioButton_HistFTR4.Name = "radioButton_HistFTR4";
            this.radioButton_HistFTR4.TabStop = true;
            this.radioButton_HistFTR4.UseVisualStyleBackColor = true;
            this.radioButton_HistFTR4.CheckedChanged += new System.EventHandler(this.radioButton_HistFTR4_CheckedChanged); 
            // 
            // radioButton_TempFTR4
            // 
            this.radioButton_TempFTR4.AccessibleDescription = null;
            this.radioButton_TempFTR4.AccessibleName = null;
            resources.ApplyResources(this.radioButton_TempFTR4, "radioButton_TempFTR4");
            this.radioButton_TempFTR4.BackgroundImage = null;
            this.radioButton_TempFTR4.Font = null;
            this.radioButton_TempFTR4.Name = "radioButton_TempFTR4";
            this.radioButton_TempFTR4.TabStop = true;
            this.radioButton_TempFTR4.UseVisualStyleBackColor = true;
            this.radioButton_TempFTR4.CheckedChanged += new System.EventHandler(this.radioButton_TempFTR4_CheckedChanged); 
            // 
            // groupBox_ModoActR4FT
            // 
            this.groupBox_ModoActR4FT.AccessibleDescription = null;
            this.groupBox_ModoActR4FT.AccessibleName = null;
            resources.ApplyResources(this.groupBox_ModoActR4FT, "groupBox_ModoActR4FT");
            this.groupBox_ModoActR4FT.BackgroundImage = null;
            this.groupBox_ModoActR4FT.Controls.Add(this.radioButton_ActR4FTLO);
            this.groupBox_ModoActR4FT.Controls.Add(this.radioButton_ActR4FTHI);
            this.groupBox_ModoActR4FT.Font = null;
            this.groupBox_ModoActR4FT.Name = "groupBox_ModoActR4FT";
            this.groupBox_ModoActR4FT.TabStop = false; 
            // 
            // radioButton_ActR4FTLO
            // 
            this.radioButton_ActR4FTLO.AccessibleDescription = null;
            this.radioButton_ActR4FTLO.AccessibleName = null;
            resources.ApplyResources(this.radioButton_ActR4FTLO, "radioButton_ActR4FTLO");
            this.radioButton_ActR4FTLO.BackgroundImage = null;
            this.radioButton_ActR4FTLO.Font = null;
            this.radioButton_ActR4FTLO.Name = "radioButton_ActR4FTLO";
            this.radioButton_ActR4FTLO.TabStop = true;
            this.radioButton_ActR4FTLO.UseVisualStyleBackColor = true;
            this.radioButton_ActR4FTLO.CheckedChanged += new System.EventHandler(this.radioButton_ActR4FTLO_CheckedChanged); 
            // 
            // radioButton_ActR4FTHI
            // 
            this.radioButton_ActR4FTHI.AccessibleDescription = null;
            this.radioButton_ActR4FTHI.AccessibleName = null;
            resources.ApplyResources(this.radioButton_ActR4FTHI, "radioButton_ActR4FTHI");
            this.radioButton_ActR4FTHI.BackgroundImage = null;
            this.radioButton_ActR4FTHI.Font = null;
            this.radioButton_ActR4FTHI.Name = "radioButton_ActR4FTHI";
            this.radioButton_ActR4FTHI.TabStop = true;
            this.radioButton_ActR4FTHI.UseVisualStyleBackColor = true;
            this.radioButton_ActR4FTHI.CheckedChanged += new System.EventHandler(this.radioButton_ActR4FTHI_CheckedChanged); 
            // 
            // groupBox_R4FrecTac
            // 
            this.groupBox_R4FrecTac.AccessibleDescription = null;
            this.groupBox_R4FrecTac.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R4FrecTac, "groupBox_R4FrecTac");
            this.groupBox_R4FrecTac.BackgroundImage = null;
            this.groupBox_R4FrecTac.Controls.Add(this.tabControl_ValorsR4FT);
            this.groupBox_R4FrecTac.Controls.Add(this.radioButton_R4FTTot);
            this.groupBox_R4FrecTac.Controls.Add(this.radioButton_R4FTProc);
            this.groupBox_R4FrecTac.Font = null;
            this.groupBox_R4FrecTac.Name = "groupBox_R4FrecTac";
            this.groupBox_R4FrecTac.TabStop = false;
            this.groupBox_R4FrecTac.Enter += new System.EventHandler(this.groupBox_R4FrecTac_Enter); 
            // 
            // tabControl_ValorsR4FT
            // 
            this.tabControl_ValorsR4FT.AccessibleDescription = null;
            this.tabControl_ValorsR4FT.AccessibleName = null;
            resources.ApplyResources(this.tabControl_ValorsR4FT, "tabControl_ValorsR4FT");
            this.tabControl_ValorsR4FT.BackgroundImage = null;
            this.tabControl_ValorsR4FT.Controls.Add(this.tabPage_ValProcR4FT);
            this.tabControl_ValorsR4FT.Controls.Add(this.tabPage_ValTotR4FT);
            this.tabControl_ValorsR4FT.Font = null;
            this.tabControl_ValorsR4FT.Name = "tabControl_ValorsR4FT";
            this.tabControl_ValorsR4FT.SelectedIndex = 0; 
            // 
            // tabPage_ValProcR4FT
            // 
            this.tabPage_ValProcR4FT.AccessibleDescription = null;
            this.tabPage_ValProcR4FT.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValProcR4FT, "tabPage_ValProcR4FT");
            this.tabPage_ValProcR4FT.BackgroundImage = null;
            this.tabPage_ValProcR4FT.Controls.Add(this.maskedTextBox_ValProcR4FT);
            this.tabPage_ValProcR4FT.Font = null;
            this.tabPage_ValProcR4FT.Name = "tabPage_ValProcR4FT";
            this.tabPage_ValProcR4FT.UseVisualStyleBackColor = true; 
            // 
            // maskedTextBox_ValProcR4FT
            // 
            this.maskedTextBox_ValProcR4FT.AccessibleDescription = null;
            this.maskedTextBox_ValProcR4FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_ValProcR4FT, "maskedTextBox_ValProcR4FT");
            this.maskedTextBox_ValProcR4FT.BackgroundImage = null;
            this.maskedTextBox_ValProcR4FT.Font = null;
            this.maskedTextBox_ValProcR4FT.Name = "maskedTextBox_ValProcR4FT";
            this.maskedTextBox_ValProcR4FT.Validated += new System.EventHandler(this.maskedTextBox_ValProcR4FT_Validated);
            this.maskedTextBox_ValProcR4FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR4FT_MouseDown); 
            // 
            // tabPage_ValTotR4FT
            // 
            this.tabPage_ValTotR4FT.AccessibleDescription = null;
            this.tabPage_ValTotR4FT.AccessibleName = null;
            resources.ApplyResources(this.tabPage_ValTotR4FT, "tabPage_ValTotR4FT");
            this.tabPage_ValTotR4FT.BackgroundImage = null;
            this.tabPage_ValTotR4FT.Controls.Add(this.label15);
            this.tabPage_ValTotR4FT.Controls.Add(this.label16);
            this.tabPage_ValTotR4FT.Controls.Add(this.maskedTextBox_TotLR4FT);
            this.tabPage_ValTotR4FT.Controls.Add(this.maskedTextBox_TotHR4FT);
            this.tabPage_ValTotR4FT.Font = null;
            this.tabPage_ValTotR4FT.Name = "tabPage_ValTotR4FT";
            this.tabPage_ValTotR4FT.UseVisualStyleBackColor = true; 
            // 
            // label15
            // 
            this.label15.AccessibleDescription = null;
            this.label15.AccessibleName = null;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Font = null;
            this.label15.Name = "label15"; 
            // 
            // label16
            // 
            this.label16.AccessibleDescription = null;
            this.label16.AccessibleName = null;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Font = null;
            this.label16.Name = "label16"; 
            // 
            // maskedTextBox_TotLR4FT
            // 
            this.maskedTextBox_TotLR4FT.AccessibleDescription = null;
            this.maskedTextBox_TotLR4FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotLR4FT, "maskedTextBox_TotLR4FT");
            this.maskedTextBox_TotLR4FT.BackgroundImage = null;
            this.maskedTextBox_TotLR4FT.Font = null;
            this.maskedTextBox_TotLR4FT.Name = "maskedTextBox_TotLR4FT";
            this.maskedTextBox_TotLR4FT.Validated += new System.EventHandler(this.maskedTextBox_TotLR4FT_Validated);
            this.maskedTextBox_TotLR4FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR4FT_MouseDown); 
            // 
            // maskedTextBox_TotHR4FT
            // 
            this.maskedTextBox_TotHR4FT.AccessibleDescription = null;
            this.maskedTextBox_TotHR4FT.AccessibleName = null;
            resources.ApplyResources(this.maskedTextBox_TotHR4FT, "maskedTextBox_TotHR4FT");
            this.maskedTextBox_TotHR4FT.BackgroundImage = null;
            this.maskedTextBox_TotHR4FT.Font = null;
            this.maskedTextBox_TotHR4FT.Name = "maskedTextBox_TotHR4FT";
            this.maskedTextBox_TotHR4FT.Validated += new System.EventHandler(this.maskedTextBox_TotHR4FT_Validated);
            this.maskedTextBox_TotHR4FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR4FT_MouseDown); 
            // 
            // radioButton_R4FTTot
            // 
            this.radioButton_R4FTTot.AccessibleDescription = null;
            this.radioButton_R4FTTot.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4FTTot, "radioButton_R4FTTot");
            this.radioButton_R4FTTot.BackgroundImage = null;
            this.radioButton_R4FTTot.Font = null;
            this.radioButton_R4FTTot.Name = "radioButton_R4FTTot";
            this.radioButton_R4FTTot.TabStop = true;
            this.radioButton_R4FTTot.UseVisualStyleBackColor = true;
            this.radioButton_R4FTTot.CheckedChanged += new System.EventHandler(this.radioButton_R4FTTot_CheckedChanged); 
            // 
            // radioButton_R4FTProc
            // 
            this.radioButton_R4FTProc.AccessibleDescription = null;
            this.radioButton_R4FTProc.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4FTProc, "radioButton_R4FTProc");
            this.radioButton_R4FTProc.BackgroundImage = null;
            this.radioButton_R4FTProc.Font = null;
            this.radioButton_R4FTProc.Name = "radioButton_R4FTProc";
            this.radioButton_R4FTProc.TabStop = true;
            this.radioButton_R4FTProc.UseVisualStyleBackColor = true;
            this.radioButton_R4FTProc.CheckedChanged += new System.EventHandler(this.radioButton_R4FTProc_CheckedChanged); 
            // 
            // groupBox_R4FTONOFF
            // 
            this.groupBox_R4FTONOFF.AccessibleDescription = null;
            this.groupBox_R4FTONOFF.AccessibleName = null;
            resources.ApplyResources(this.groupBox_R4FTONOFF, "groupBox_R4FTONOFF");
            this.groupBox_R4FTONOFF.BackgroundImage = null;
            this.groupBox_R4FTONOFF.Controls.Add(this.radioButton_R4FTON);
            this.groupBox_R4FTONOFF.Controls.Add(this.radioButton_R4FTOFF);
            this.groupBox_R4FTONOFF.Font = null;
            this.groupBox_R4FTONOFF.Name = "groupBox_R4FTONOFF";
            this.groupBox_R4FTONOFF.TabStop = false; 
            // 
            // radioButton_R4FTON
            // 
            this.radioButton_R4FTON.AccessibleDescription = null;
            this.radioButton_R4FTON.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4FTON, "radioButton_R4FTON");
            this.radioButton_R4FTON.BackgroundImage = null;
            this.radioButton_R4FTON.Font = null;
            this.radioButton_R4FTON.Name = "radioButton_R4FTON";
            this.radioButton_R4FTON.TabStop = true;
            this.radioButton_R4FTON.UseVisualStyleBackColor = true;
            this.radioButton_R4FTON.CheckedChanged += new System.EventHandler(this.radioButton_R4FTON_CheckedChanged); 
            // 
            // radioButton_R4FTOFF
            // 
            this.radioButton_R4FTOFF.AccessibleDescription = null;
            this.radioButton_R4FTOFF.AccessibleName = null;
            resources.ApplyResources(this.radioButton_R4FTOFF, "radioButton_R4FTOFF");
            this.radioButton_R4FTOFF.BackgroundImage = null;
            this.radioButton_R4FTOFF.Font = null;
            this.radioButton_R4FTOFF.Name = "radioButton_R4FTOFF";
            this.radioButton_R4FTOFF.TabStop = true;
            this.radioButton_R4FTOFF.UseVisualStyleBackColor = true;
            this.radioButton_R4FTOFF.CheckedChanged += new System.EventHandler(this.radioButton_R4FTOFF_CheckedChanged); 
            // 
            // Setpoints
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tabControl_Modo);
            this.Controls.Add(this.button_EnviaConf_Setpoints);
            this.Controls.Add(this.button_Guarda_Setpoints);
            this.Font = null;
            this.Icon = null;
            this.Name = "Setpoints";
            this.Load += new System.EventHandler(this.Setpoints_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setpoints_FormClosing);
            this.tabControl_Modo.ResumeLayout(false);
            this.tabPage_CC.ResumeLayout(false);
            this.tabControl_ContCron.ResumeLayout(false);
            this.tabPage_CC1.ResumeLayout(false);
            this.groupBox_TipoSalR1.ResumeLayout(false);
            this.groupBox_TipoSalR1.PerformLayout();
            this.groupBox_ColR1.ResumeLayout(false);
            this.groupBox_ColR1.PerformLayout();
            this.groupBox_ModoActR1.ResumeLayout(false);
            this.groupBox_ModoActR1.PerformLayout();
            this.groupBox_R1ProcTot.ResumeLayout(false);
            this.groupBox_R1ProcTot.PerformLayout();
            this.tabControl_ValorsR1.ResumeLayout(false);
            this.tabPage_ValProcR1.ResumeLayout(false);
            this.tabPage_ValProcR1.PerformLayout();
            this.tabPage_ValTotR1.ResumeLayout(false);
            this.tabPage_ValTotR1.PerformLayout();
            this.groupBox_R1CCONOFF.ResumeLayout(false);
            this.groupBox_R1CCONOFF.PerformLayout();
            this.tabPage_CC2.ResumeLayout(false);
            this.groupBox_TipoSalR2.ResumeLayout(false);
            this.groupBox_TipoSalR2.PerformLayout();
            this.groupBox_ColR2.ResumeLayout(false);
            this.groupBox_ColR2.PerformLayout();
            this.groupBox_ModoActR2.ResumeLayout(false);
            this.groupBox_ModoActR2.PerformLayout();
            this.groupBox_R2ProcTot.ResumeLayout(false);
            this.groupBox_R2ProcTot.PerformLayout();
            this.tabControl_ValorsR2.ResumeLayout(false);
            this.tabPage_ValProcR2.ResumeLayout(false);
            this.tabPage_ValProcR2.PerformLayout();
            this.tabPage_ValTotR2.ResumeLayout(false);
            this.tabPage_ValTotR2.PerformLayout();
            this.groupBox_R2CCONOFF.ResumeLayout(false);
            this.groupBox_R2CCONOFF.PerformLayout();
            this.tabPage_CC3.ResumeLayout(false);
            this.groupBox_TipoSalR3.ResumeLayout(false);
            this.groupBox_TipoSalR3.PerformLayout();
            this.groupBox_ColR3.ResumeLayout(false);
            this.groupBox_ColR3.PerformLayout();
            this.groupBox_ModoActR3.ResumeLayout(false);
            this.groupBox_ModoActR3.PerformLayout();
            this.groupBox_R3ProcTot.ResumeLayout(false);
            this.groupBox_R3ProcTot.PerformLayout();
            this.tabControl_ValorsR3.ResumeLayout(false);
            this.tabPage_ValProcR3.ResumeLayout(false);
            this.tabPage_ValProcR3.PerformLayout();
            this.tabPage_ValTotR3.ResumeLayout(false);
            this.tabPage_ValTotR3.PerformLayout();
            this.groupBox_R3CCONOFF.ResumeLayout(false);
            this.groupBox_R3CCONOFF.PerformLayout();
            this.tabPage_CC4.ResumeLayout(false);
            this.groupBox_TipoSalR4.ResumeLayout(false);
            this.groupBox_TipoSalR4.PerformLayout();
            this.groupBox_ColR4.ResumeLayout(false);
            this.groupBox_ColR4.PerformLayout();
            this.groupBox_ModoActR4.ResumeLayout(false);
            this.groupBox_ModoActR4.PerformLayout();
            this.groupBox_R4ProcTot.ResumeLayout(false);
            this.groupBox_R4ProcTot.PerformLayout();
            this.tabControl_ValorsR4.ResumeLayout(false);
            this.tabPage_ValProcR4.ResumeLayout(false);
            this.tabPage_ValProcR4.PerformLayout();
            this.tabPage_ValTotR4.ResumeLayout(false);
            this.tabPage_ValTotR4.PerformLayout();
            this.groupBox_R4CCONOFF.ResumeLayout(false);
            this.groupBox_R4CCONOFF.PerformLayout();
            this.tabPage_FT.ResumeLayout(false);
            this.tabControl_FrecTac.ResumeLayout(false);
            this.tabPage_FT1.ResumeLayout(false);
            this.groupBox_ColR1FT.ResumeLayout(false);
            this.groupBox_ColR1FT.PerformLayout();
            this.groupBox_RetR1FT.ResumeLayout(false);
            this.groupBox_RetR1FT.PerformLayout();
            this.groupBox_ModoActR1FT.ResumeLayout(false);
            this.groupBox_ModoActR1FT.PerformLayout();
            this.groupBox_R1FrecTac.ResumeLayout(false);
            this.groupBox_R1FrecTac.PerformLayout();
            this.tabControl_ValorsR1FT.ResumeLayout(false);
            this.tabPage_ValProcR1FT.ResumeLayout(false);
            this.tabPage_ValProcR1FT.PerformLayout();
            this.tabPage_ValTotR1FT.ResumeLayout(false);
            this.tabPage_ValTotR1FT.PerformLayout();
            this.groupBox_R1FTONOFF.ResumeLayout(false);
            this.groupBox_R1FTONOFF.PerformLayout();
            this.tabPage_FT2.ResumeLayout(false);
            this.groupBox_ColR2FT.ResumeLayout(false);
            this.groupBox_ColR2FT.PerformLayout();
            this.groupBox_RetR2FT.ResumeLayout(false);
            this.groupBox_RetR2FT.PerformLayout();
            this.groupBox_ModoActR2FT.ResumeLayout(false);
            this.groupBox_ModoActR2FT.PerformLayout();
            this.groupBox_R2FrecTac.ResumeLayout(false);
            this.groupBox_R2FrecTac.PerformLayout();
            this.tabControl_ValorsR2FT.ResumeLayout(false);
            this.tabPage_ValProcR2FT.ResumeLayout(false);
            this.tabPage_ValProcR2FT.PerformLayout();
            this.tabPage_ValTotR2FT.ResumeLayout(false);
            this.tabPage_ValTotR2FT.PerformLayout();
            this.groupBox_R2FTONOFF.ResumeLayout(false);
            this.groupBox_R2FTONOFF.PerformLayout();
            this.tabPage_FT3.ResumeLayout(false);
            this.groupBox_ColR3FT.ResumeLayout(false);
            this.groupBox_ColR3FT.PerformLayout();
            this.groupBox_RetR3FT.ResumeLayout(false);
            this.groupBox_RetR3FT.PerformLayout();
            this.groupBox_ModoActR3FT.ResumeLayout(false);
            this.groupBox_ModoActR3FT.PerformLayout();
            this.groupBox_R3FrecTac.ResumeLayout(false);
            this.groupBox_R3FrecTac.PerformLayout();
            this.tabControl_ValorsR3FT.ResumeLayout(false);
            this.tabPage_ValProcR3FT.ResumeLayout(false);
            this.tabPage_ValProcR3FT.PerformLayout();
            this.tabPage_ValTotR3FT.ResumeLayout(false);
            this.tabPage_ValTotR3FT.PerformLayout();
            this.groupBox_R3FTONOFF.ResumeLayout(false);
            this.groupBox_R3FTONOFF.PerformLayout();
            this.tabPage_FT4.ResumeLayout(false);
            this.groupBox_ColR4FT.ResumeLayout(false);
            this.groupBox_ColR4FT.PerformLayout();
            this.groupBox_RetR4FT.ResumeLayout(false);
            this.groupBox_RetR4FT.PerformLayout();
            this.groupBox_ModoActR4FT.ResumeLayout(false);
            this.groupBox_ModoActR4FT.PerformLayout();
            this.groupBox_R4FrecTac.ResumeLayout(false);
            this.groupBox_R4FrecTac.PerformLayout();
            this.tabControl_ValorsR4FT.ResumeLayout(false);
            this.tabPage_ValProcR4FT.ResumeLayout(false);
            this.tabPage_ValProcR4FT.PerformLayout();
            this.tabPage_ValTotR4FT.ResumeLayout(false);
            this.tabPage_ValTotR4FT.PerformLayout();
            this.groupBox_R4FTONOFF.ResumeLayout(false);
            this.groupBox_R4FTONOFF.PerformLayout();
            this.ResumeLayout(false); 
        }
        #endregion

    }
}
