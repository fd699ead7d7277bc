using System;
using System.Windows.Forms;
using System.Drawing;

namespace LANDAREN
{
    public partial class Setpoints : Form
    {
        /// <summary>
        /// Builds the control tree; layout text and positions come from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setpoints));
            this.button_Guarda_Setpoints = new Button();
            this.button_EnviaConf_Setpoints = new Button();
            this.tabControl_Modo = new TabControl();
            this.tabPage_CC = new TabPage();
            this.tabControl_ContCron = new TabControl();
            this.tabPage_CC1 = new TabPage();
            this.groupBox_ActivacionR1 = new GroupBox();
            this.radioButton_R1LO = new RadioButton();
            this.radioButton_R1HI = new RadioButton();
            this.groupBox_TipoSalR1 = new GroupBox();
            this.maskedTextBox_ValPulseR1 = new MaskedTextBox();
            this.radioButton_R1Latch = new RadioButton();
            this.radioButton_R1Pulse = new RadioButton();
            this.groupBox_ColR1 = new GroupBox();
            this.radioButton_R1VERD = new RadioButton();
            this.radioButton_R1AMA = new RadioButton();
            this.radioButton_R1ROJ = new RadioButton();
            this.radioButton_R1NC = new RadioButton();
            this.groupBox_ModoActR1 = new GroupBox();
            this.radioButton_R1M5 = new RadioButton();
            this.radioButton_R1M4 = new RadioButton();
            this.radioButton_R1M3 = new RadioButton();
            this.radioButton_R1M2 = new RadioButton();
            this.radioButton_R1M1 = new RadioButton();
            this.groupBox_R1ProcTot = new GroupBox();
            this.tabControl_ValorsR1 = new TabControl();
            this.tabPage_ValProcR1 = new TabPage();
            this.maskedTextBox_ValProcR1 = new MaskedTextBox();
            this.tabPage_ValTotR1 = new TabPage();
            this.label2 = new Label();
            this.label1 = new Label();
            this.maskedTextBox_TotLR1 = new MaskedTextBox();
            this.maskedTextBox_TotHR1 = new MaskedTextBox();
            this.radioButton_R1CCTot = new RadioButton();
            this.radioButton_R1CCProc = new RadioButton();
            this.groupBox_R1CCONOFF = new GroupBox();
            this.radioButton_R1CCON = new RadioButton();
            this.radioButton_R1CCOFF = new RadioButton();
            this.tabPage_CC2 = new TabPage();
            this.groupBox_ActivacionR2 = new GroupBox();
            this.radioButton_R2LO = new RadioButton();
            this.radioButton_R2HI = new RadioButton();
            this.groupBox_TipoSalR2 = new GroupBox();
            this.maskedTextBox_ValPulseR2 = new MaskedTextBox();
            this.radioButton_R2Latch = new RadioButton();
            this.radioButton_R2Pulse = new RadioButton();
            this.groupBox_ColR2 = new GroupBox();
            this.radioButton_R2VERD = new RadioButton();
            this.radioButton_R2AMA = new RadioButton();
            this.radioButton_R2ROJ = new RadioButton();
            this.radioButton_R2NC = new RadioButton();
            this.groupBox_ModoActR2 = new GroupBox();
            this.radioButton_R2M5 = new RadioButton();
            this.radioButton_R2M4 = new RadioButton();
            this.radioButton_R2M3 = new RadioButton();
            this.radioButton_R2M2 = new RadioButton();
            this.radioButton_R2M1 = new RadioButton();
            this.groupBox_R2ProcTot = new GroupBox();
            this.tabControl_ValorsR2 = new TabControl();
            this.tabPage_ValProcR2 = new TabPage();
            this.maskedTextBox_ValProcR2 = new MaskedTextBox();
            this.tabPage_ValTotR2 = new TabPage();
            this.label3 = new Label();
            this.label4 = new Label();
            this.maskedTextBox_TotLR2 = new MaskedTextBox();
            this.maskedTextBox_TotHR2 = new MaskedTextBox();
            this.radioButton_R2CCTot = new RadioButton();
            this.radioButton_R2CCProc = new RadioButton();
            this.groupBox_R2CCONOFF = new GroupBox();
            this.radioButton_R2CCTRACK = new RadioButton();
            this.radioButton_R2CCON = new RadioButton();
            this.radioButton_R2CCOFF = new RadioButton();
            this.tabPage_CC3 = new TabPage();
            this.groupBox_ActivacionR3 = new GroupBox();
            this.radioButton_R3LO = new RadioButton();
            this.radioButton_R3HI = new RadioButton();
            this.groupBox_TipoSalR3 = new GroupBox();
            this.maskedTextBox_ValPulseR3 = new MaskedTextBox();
            this.radioButton_R3Latch = new RadioButton();
            this.radioButton_R3Pulse = new RadioButton();
            this.groupBox_ColR3 = new GroupBox();
            this.radioButton_R3VERD = new RadioButton();
            this.radioButton_R3AMA = new RadioButton();
            this.radioButton_R3ROJ = new RadioButton();
            this.radioButton_R3NC = new RadioButton();
            this.groupBox_ModoActR3 = new GroupBox();
            this.radioButton_R3M5 = new RadioButton();
            this.radioButton_R3M4 = new RadioButton();
            this.radioButton_R3M3 = new RadioButton();
            this.radioButton_R3M2 = new RadioButton();
            this.radioButton_R3M1 = new RadioButton();
            this.groupBox_R3ProcTot = new GroupBox();
            this.tabControl_ValorsR3 = new TabControl();
            this.tabPage_ValProcR3 = new TabPage();
            this.maskedTextBox_ValProcR3 = new MaskedTextBox();
            this.tabPage_ValTotR3 = new TabPage();
            this.label5 = new Label();
            this.label6 = new Label();
            this.maskedTextBox_TotLR3 = new MaskedTextBox();
            this.maskedTextBox_TotHR3 = new MaskedTextBox();
            this.radioButton_R3CCTot = new RadioButton();
            this.radioButton_R3CCProc = new RadioButton();
            this.groupBox_R3CCONOFF = new GroupBox();
            this.radioButton_R3CCON = new RadioButton();
            this.radioButton_R3CCOFF = new RadioButton();
            this.tabPage_CC4 = new TabPage();
            this.groupBox_ActivacionR4 = new GroupBox();
            this.radioButton_R4LO = new RadioButton();
            this.radioButton_R4HI = new RadioButton();
            this.groupBox_TipoSalR4 = new GroupBox();
            this.maskedTextBox_ValPulseR4 = new MaskedTextBox();
            this.radioButton_R4Latch = new RadioButton();
            this.radioButton_R4Pulse = new RadioButton();
            this.groupBox_ColR4 = new GroupBox();
            this.radioButton_R4VERD = new RadioButton();
            this.radioButton_R4AMA = new RadioButton();
            this.radioButton_R4ROJ = new RadioButton();
            this.radioButton_R4NC = new RadioButton();
            this.groupBox_ModoActR4 = new GroupBox();
            this.radioButton_R4M5 = new RadioButton();
            this.radioButton_R4M4 = new RadioButton();
            this.radioButton_R4M3 = new RadioButton();
            this.radioButton_R4M2 = new RadioButton();
            this.radioButton_R4M1 = new RadioButton();
            this.groupBox_R4ProcTot = new GroupBox();
            this.tabControl_ValorsR4 = new TabControl();
            this.tabPage_ValProcR4 = new TabPage();
            this.maskedTextBox_ValProcR4 = new MaskedTextBox();
            this.tabPage_ValTotR4 = new TabPage();
            this.label7 = new Label();
            this.label8 = new Label();
            this.maskedTextBox_TotLR4 = new MaskedTextBox();
            this.maskedTextBox_TotHR4 = new MaskedTextBox();
            this.radioButton_R4CCTot = new RadioButton();
            this.radioButton_R4CCProc = new RadioButton();
            this.groupBox_R4CCONOFF = new GroupBox();
            this.radioButton_R4CCTRACK = new RadioButton();
            this.radioButton_R4CCON = new RadioButton();
            this.radioButton_R4CCOFF = new RadioButton();
            this.tabPage_FT = new TabPage();
            this.tabControl_R4FTProcTot = new TabControl();
            this.tabPage_FT1 = new TabPage();
            this.groupBox_TipoSalR1FT = new GroupBox();
            this.maskedTextBox_ValPulseR1FT = new MaskedTextBox();
            this.radioButton_R1FTLatch = new RadioButton();
            this.radioButton_R1FTPulse = new RadioButton();
            this.groupBox_ModoActR1FT = new GroupBox();
            this.radioButton_R1FTM5 = new RadioButton();
            this.radioButton_R1FTM4 = new RadioButton();
            this.radioButton_R1FTM3 = new RadioButton();
            this.radioButton_R1FTM2 = new RadioButton();
            this.radioButton_R1FTM1 = new RadioButton();
            this.groupBox_ColR1FT = new GroupBox();
            this.radioButton_R1FTVERD = new RadioButton();
            this.radioButton_R1FTAMA = new RadioButton();
            this.radioButton_R1FTROJ = new RadioButton();
            this.radioButton_R1FTNC = new RadioButton();
            this.groupBox_RetR1FT = new GroupBox();
            this.maskedTextBox_TempHistR1FT = new MaskedTextBox();
            this.radioButton_HistFTR1 = new RadioButton();
            this.radioButton_TempFTR1 = new RadioButton();
            this.groupBox_ActivacionR1FT = new GroupBox();
            this.radioButton_R1FTLO2 = new RadioButton();
            this.radioButton_R1FTLO = new RadioButton();
            this.radioButton_R1FTHI = new RadioButton();
            this.groupBox_R1FTProcTot = new GroupBox();
            this.tabControl_ValorsR1FT = new TabControl();
            this.tabPage_ValProcR1FT = new TabPage();
            this.maskedTextBox_ValProcR1FT = new MaskedTextBox();
            this.tabPage_ValTotR1FT = new TabPage();
            this.label9 = new Label();
            this.label10 = new Label();
            this.maskedTextBox_TotLR1FT = new MaskedTextBox();
            this.maskedTextBox_TotHR1FT = new MaskedTextBox();
            this.radioButton_R1FTTot = new RadioButton();
            this.radioButton_R1FTProc = new RadioButton();
            this.groupBox_R1FTONOFF = new GroupBox();
            this.radioButton_R1FTON = new RadioButton();
            this.radioButton_R1FTOFF = new RadioButton();
            this.tabPage_FT2 = new TabPage();
            this.groupBox_TipoSalR2FT = new GroupBox();
            this.maskedTextBox_ValPulseR2FT = new MaskedTextBox();
            this.radioButton_R2FTLatch = new RadioButton();
            this.radioButton_R2FTPulse = new RadioButton();
            this.groupBox_ModoActR2FT = new GroupBox();
            this.radioButton_R2FTM5 = new RadioButton();
            this.radioButton_R2FTM4 = new RadioButton();
            this.radioButton_R2FTM3 = new RadioButton();
            this.radioButton_R2FTM2 = new RadioButton();
            this.radioButton_R2FTM1 = new RadioButton();
            this.groupBox_ColR2FT = new GroupBox();
            this.radioButton_R2FTVERD = new RadioButton();
            this.radioButton_R2FTAMA = new RadioButton();
            this.radioButton_R2FTROJ = new RadioButton();
            this.radioButton_R2FTNC = new RadioButton();
            this.groupBox_RetR2FT = new GroupBox();
            this.maskedTextBox_TempHistR2FT = new MaskedTextBox();
            this.radioButton_HistFTR2 = new RadioButton();
            this.radioButton_TempFTR2 = new RadioButton();
            this.groupBox_ActivacionR2FT = new GroupBox();
            this.radioButton_R2FTLO2 = new RadioButton();
            this.radioButton_R2FTLO = new RadioButton();
            this.radioButton_R2FTHI = new RadioButton();
            this.groupBox_R2FTProcTot = new GroupBox();
            this.tabControl_ValorsR2FT = new TabControl();
            this.tabPage_ValProcR2FT = new TabPage();
            this.maskedTextBox_ValProcR2FT = new MaskedTextBox();
            this.tabPage_ValTotR2FT = new TabPage();
            this.label11 = new Label();
            this.label12 = new Label();
            this.maskedTextBox_TotLR2FT = new MaskedTextBox();
            this.maskedTextBox_TotHR2FT = new MaskedTextBox();
            this.radioButton_R2FTTot = new RadioButton();
            this.radioButton_R2FTProc = new RadioButton();
            this.groupBox_R2FTONOFF = new GroupBox();
            this.radioButton_R2FTTRACK = new RadioButton();
            this.radioButton_R2FTON = new RadioButton();
            this.radioButton_R2FTOFF = new RadioButton();
            this.tabPage_FT3 = new TabPage();
            this.groupBox_TipoSalR3FT = new GroupBox();
            this.maskedTextBox_ValPulseR3FT = new MaskedTextBox();
            this.radioButton_R3FTLatch = new RadioButton();
            this.radioButton_R3FTPulse = new RadioButton();
            this.groupBox_ModoActR3FT = new GroupBox();
            this.radioButton_R3FTM5 = new RadioButton();
            this.radioButton_R3FTM4 = new RadioButton();
            this.radioButton_R3FTM3 = new RadioButton();
            this.radioButton_R3FTM2 = new RadioButton();
            this.radioButton_R3FTM1 = new RadioButton();
            this.groupBox_ColR3FT = new GroupBox();
            this.radioButton_R3FTVERD = new RadioButton();
            this.radioButton_R3FTAMA = new RadioButton();
            this.radioButton_R3FTROJ = new RadioButton();
            this.radioButton_R3FTNC = new RadioButton();
            this.groupBox_RetR3FT = new GroupBox();
            this.maskedTextBox_TempHistR3FT = new MaskedTextBox();
            this.radioButton_HistFTR3 = new RadioButton();
            this.radioButton_TempFTR3 = new RadioButton();
            this.groupBox_ActivacionR3FT = new GroupBox();
            this.radioButton_R3FTLO2 = new RadioButton();
            this.radioButton_R3FTLO = new RadioButton();
            this.radioButton_R3FTHI = new RadioButton();
            this.groupBox_R3FTProcTot = new GroupBox();
            this.tabControl_ValorsR3FT = new TabControl();
            this.tabPage_ValProcR3FT = new TabPage();
            this.maskedTextBox_ValProcR3FT = new MaskedTextBox();
            this.tabPage_ValTotR3FT = new TabPage();
            this.label13 = new Label();
            this.label14 = new Label();
            this.maskedTextBox_TotLR3FT = new MaskedTextBox();
            this.maskedTextBox_TotHR3FT = new MaskedTextBox();
            this.radioButton_R3FTTot = new RadioButton();
            this.radioButton_R3FTProc = new RadioButton();
            this.groupBox_R3FTONOFF = new GroupBox();
            this.radioButton_R3FTON = new RadioButton();
            this.radioButton_R3FTOFF = new RadioButton();
            this.tabPage_FT4 = new TabPage();
            this.groupBox_TipoSalR4FT = new GroupBox();
            this.maskedTextBox_ValPulseR4FT = new MaskedTextBox();
            this.radioButton_R4FTLatch = new RadioButton();
            this.radioButton_R4FTPulse = new RadioButton();
            this.groupBox_ModoActR4FT = new GroupBox();
            this.radioButton_R4FTM5 = new RadioButton();
            this.radioButton_R4FTM4 = new RadioButton();
            this.radioButton_R4FTM3 = new RadioButton();
            this.radioButton_R4FTM2 = new RadioButton();
            this.radioButton_R4FTM1 = new RadioButton();
            this.groupBox_ColR4FT = new GroupBox();
            this.radioButton_R4FTVERD = new RadioButton();
            this.radioButton_R4FTAMA = new RadioButton();
            this.radioButton_R4FTROJ = new RadioButton();
            this.radioButton_R4FTNC = new RadioButton();
            this.groupBox_RetR4FT = new GroupBox();
            this.maskedTextBox_TempHistR4FT = new MaskedTextBox();
            this.radioButton_HistFTR4 = new RadioButton();
            this.radioButton_TempFTR4 = new RadioButton();
            this.groupBox_ActivacionR4FT = new GroupBox();
            this.radioButton_R4FTLO2 = new RadioButton();
            this.radioButton_R4FTLO = new RadioButton();
            this.radioButton_R4FTHI = new RadioButton();
            this.groupBox_R4FTProcTot = new GroupBox();
            this.tabControl_ValorsR4FT = new TabControl();
            this.tabPage_ValProcR4FT = new TabPage();
            this.maskedTextBox_ValProcR4FT = new MaskedTextBox();
            this.tabPage_ValTotR4FT = new TabPage();
            this.label15 = new Label();
            this.label16 = new Label();
            this.maskedTextBox_TotLR4FT = new MaskedTextBox();
            this.maskedTextBox_TotHR4FT = new MaskedTextBox();
            this.radioButton_R4FTTot = new RadioButton();
            this.radioButton_R4FTProc = new RadioButton();
            this.groupBox_R4FTONOFF = new GroupBox();
            this.radioButton_R4FTTRACK = new RadioButton();
            this.radioButton_R4FTON = new RadioButton();
            this.radioButton_R4FTOFF = new RadioButton();
            this.tabControl_Modo.SuspendLayout();
            this.tabPage_CC.SuspendLayout();
            this.tabControl_ContCron.SuspendLayout();
            this.tabPage_CC1.SuspendLayout();
            this.groupBox_ActivacionR1.SuspendLayout();
            this.groupBox_TipoSalR1.SuspendLayout();
            this.groupBox_ColR1.SuspendLayout();
            this.groupBox_ModoActR1.SuspendLayout();
            this.groupBox_R1ProcTot.SuspendLayout();
            this.tabControl_ValorsR1.SuspendLayout();
            this.tabPage_ValProcR1.SuspendLayout();
            this.tabPage_ValTotR1.SuspendLayout();
            this.groupBox_R1CCONOFF.SuspendLayout();
            this.tabPage_CC2.SuspendLayout();
            this.groupBox_ActivacionR2.SuspendLayout();
            this.groupBox_TipoSalR2.SuspendLayout();
            this.groupBox_ColR2.SuspendLayout();
            this.groupBox_ModoActR2.SuspendLayout();
            this.groupBox_R2ProcTot.SuspendLayout();
            this.tabControl_ValorsR2.SuspendLayout();
            this.tabPage_ValProcR2.SuspendLayout();
            this.tabPage_ValTotR2.SuspendLayout();
            this.groupBox_R2CCONOFF.SuspendLayout();
            this.tabPage_CC3.SuspendLayout();
            this.groupBox_ActivacionR3.SuspendLayout();
            this.groupBox_TipoSalR3.SuspendLayout();
            this.groupBox_ColR3.SuspendLayout();
            this.groupBox_ModoActR3.SuspendLayout();
            this.groupBox_R3ProcTot.SuspendLayout();
            this.tabControl_ValorsR3.SuspendLayout();
            this.tabPage_ValProcR3.SuspendLayout();
            this.tabPage_ValTotR3.SuspendLayout();
            this.groupBox_R3CCONOFF.SuspendLayout();
            this.tabPage_CC4.SuspendLayout();
            this.groupBox_ActivacionR4.SuspendLayout();
            this.groupBox_TipoSalR4.SuspendLayout();
            this.groupBox_ColR4.SuspendLayout();
            this.groupBox_ModoActR4.SuspendLayout();
            this.groupBox_R4ProcTot.SuspendLayout();
            this.tabControl_ValorsR4.SuspendLayout();
            this.tabPage_ValProcR4.SuspendLayout();
            this.tabPage_ValTotR4.SuspendLayout();
            this.groupBox_R4CCONOFF.SuspendLayout();
            this.tabPage_FT.SuspendLayout();
            this.tabControl_R4FTProcTot.SuspendLayout();
            this.tabPage_FT1.SuspendLayout();
            this.groupBox_TipoSalR1FT.SuspendLayout();
            this.groupBox_ModoActR1FT.SuspendLayout();
            this.groupBox_ColR1FT.SuspendLayout();
            this.groupBox_RetR1FT.SuspendLayout();
            this.groupBox_ActivacionR1FT.SuspendLayout();
            this.groupBox_R1FTProcTot.SuspendLayout();
            this.tabControl_ValorsR1FT.SuspendLayout();
            this.tabPage_ValProcR1FT.SuspendLayout();
            this.tabPage_ValTotR1FT.SuspendLayout();
            this.groupBox_R1FTONOFF.SuspendLayout();
            this.tabPage_FT2.SuspendLayout();
            this.groupBox_TipoSalR2FT.SuspendLayout();
            this.groupBox_ModoActR2FT.SuspendLayout();
            this.groupBox_ColR2FT.SuspendLayout();
            this.groupBox_RetR2FT.SuspendLayout();
            this.groupBox_ActivacionR2FT.SuspendLayout();
            this.groupBox_R2FTProcTot.SuspendLayout();
            this.tabControl_ValorsR2FT.SuspendLayout();
            this.tabPage_ValProcR2FT.SuspendLayout();
            this.tabPage_ValTotR2FT.SuspendLayout();
            this.groupBox_R2FTONOFF.SuspendLayout();
            this.tabPage_FT3.SuspendLayout();
            this.groupBox_TipoSalR3FT.SuspendLayout();
            this.groupBox_ModoActR3FT.SuspendLayout();
            this.groupBox_ColR3FT.SuspendLayout();
            this.groupBox_RetR3FT.SuspendLayout();
            this.groupBox_ActivacionR3FT.SuspendLayout();
            this.groupBox_R3FTProcTot.SuspendLayout();
            this.tabControl_ValorsR3FT.SuspendLayout();
            this.tabPage_ValProcR3FT.SuspendLayout();
            this.tabPage_ValTotR3FT.SuspendLayout();
            this.groupBox_R3FTONOFF.SuspendLayout();
            this.tabPage_FT4.SuspendLayout();
            this.groupBox_TipoSalR4FT.SuspendLayout();
            this.groupBox_ModoActR4FT.SuspendLayout();
            this.groupBox_ColR4FT.SuspendLayout();
            this.groupBox_RetR4FT.SuspendLayout();
            this.groupBox_ActivacionR4FT.SuspendLayout();
            this.groupBox_R4FTProcTot.SuspendLayout();
            this.tabControl_ValorsR4FT.SuspendLayout();
            this.tabPage_ValProcR4FT.SuspendLayout();
            this.tabPage_ValTotR4FT.SuspendLayout();
            this.groupBox_R4FTONOFF.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Guarda_Setpoints
            // 
            resources.ApplyResources(this.button_Guarda_Setpoints, "button_Guarda_Setpoints");
            this.button_Guarda_Setpoints.Name = "button_Guarda_Setpoints";
            this.button_Guarda_Setpoints.UseVisualStyleBackColor = true;
            this.button_Guarda_Setpoints.Click += new System.EventHandler(this.button_Guarda_Setpoints_Click);
            // 
            // button_EnviaConf_Setpoints
            // 
            resources.ApplyResources(this.button_EnviaConf_Setpoints, "button_EnviaConf_Setpoints");
            this.button_EnviaConf_Setpoints.Name = "button_EnviaConf_Setpoints";
            this.button_EnviaConf_Setpoints.UseVisualStyleBackColor = true;
            this.button_EnviaConf_Setpoints.Click += new System.EventHandler(this.button_EnviaConf_Setpoints_Click);
            // 
            // tabControl_Modo
            // 
            resources.ApplyResources(this.tabControl_Modo, "tabControl_Modo");
            this.tabControl_Modo.Controls.Add(this.tabPage_CC);
            this.tabControl_Modo.Controls.Add(this.tabPage_FT);
            this.tabControl_Modo.Name = "tabControl_Modo";
            this.tabControl_Modo.SelectedIndex = 0;
            // 
            // tabPage_CC
            // 
            resources.ApplyResources(this.tabPage_CC, "tabPage_CC");
            this.tabPage_CC.Controls.Add(this.tabControl_ContCron);
            this.tabPage_CC.Name = "tabPage_CC";
            this.tabPage_CC.UseVisualStyleBackColor = true;
            // 
            // tabControl_ContCron
            // 
            resources.ApplyResources(this.tabControl_ContCron, "tabControl_ContCron");
            this.tabControl_ContCron.Controls.Add(this.tabPage_CC1);
            this.tabControl_ContCron.Controls.Add(this.tabPage_CC2);
            this.tabControl_ContCron.Controls.Add(this.tabPage_CC3);
            this.tabControl_ContCron.Controls.Add(this.tabPage_CC4);
            this.tabControl_ContCron.Name = "tabControl_ContCron";
            this.tabControl_ContCron.SelectedIndex = 0;
            // 
            // tabPage_CC1
            // 
            resources.ApplyResources(this.tabPage_CC1, "tabPage_CC1");
            this.tabPage_CC1.Controls.Add(this.groupBox_ActivacionR1);
            this.tabPage_CC1.Controls.Add(this.groupBox_TipoSalR1);
            this.tabPage_CC1.Controls.Add(this.groupBox_ColR1);
            this.tabPage_CC1.Controls.Add(this.groupBox_ModoActR1);
            this.tabPage_CC1.Controls.Add(this.groupBox_R1ProcTot);
            this.tabPage_CC1.Controls.Add(this.groupBox_R1CCONOFF);
            this.tabPage_CC1.Name = "tabPage_CC1";
            this.tabPage_CC1.UseVisualStyleBackColor = true;
            // 
            // groupBox_ActivacionR1
            // 
            resources.ApplyResources(this.groupBox_ActivacionR1, "groupBox_ActivacionR1");
            this.groupBox_ActivacionR1.Controls.Add(this.radioButton_R1LO);
            this.groupBox_ActivacionR1.Controls.Add(this.radioButton_R1HI);
            this.groupBox_ActivacionR1.Name = "groupBox_ActivacionR1";
            this.groupBox_ActivacionR1.TabStop = false;
            // 
            // radioButton_R1LO
            // 
            resources.ApplyResources(this.radioButton_R1LO, "radioButton_R1LO");
            this.radioButton_R1LO.Name = "radioButton_R1LO";
            this.radioButton_R1LO.TabStop = true;
            this.radioButton_R1LO.UseVisualStyleBackColor = true;
            this.radioButton_R1LO.CheckedChanged += new System.EventHandler(this.radioButton_R1LO_CheckedChanged);
            // 
            // radioButton_R1HI
            // 
            resources.ApplyResources(this.radioButton_R1HI, "radioButton_R1HI");
            this.radioButton_R1HI.Name = "radioButton_R1HI";
            this.radioButton_R1HI.TabStop = true;
            this.radioButton_R1HI.UseVisualStyleBackColor = true;
            this.radioButton_R1HI.CheckedChanged += new System.EventHandler(this.radioButton_R1HI_CheckedChanged);
            // 
            // groupBox_TipoSalR1
            // 
            resources.ApplyResources(this.groupBox_TipoSalR1, "groupBox_TipoSalR1");
            this.groupBox_TipoSalR1.Controls.Add(this.maskedTextBox_ValPulseR1);
            this.groupBox_TipoSalR1.Controls.Add(this.radioButton_R1Latch);
            this.groupBox_TipoSalR1.Controls.Add(this.radioButton_R1Pulse);
            this.groupBox_TipoSalR1.Name = "groupBox_TipoSalR1";
            this.groupBox_TipoSalR1.TabStop = false;
            // 
            // maskedTextBox_ValPulseR1
            // 
            resources.ApplyResources(this.maskedTextBox_ValPulseR1, "maskedTextBox_ValPulseR1");
            this.maskedTextBox_ValPulseR1.Name = "maskedTextBox_ValPulseR1";
            this.maskedTextBox_ValPulseR1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR1_MouseDown);
            this.maskedTextBox_ValPulseR1.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR1_Validated);
            // 
            // radioButton_R1Latch
            // 
            resources.ApplyResources(this.radioButton_R1Latch, "radioButton_R1Latch");
            this.radioButton_R1Latch.Name = "radioButton_R1Latch";
            this.radioButton_R1Latch.TabStop = true;
            this.radioButton_R1Latch.UseVisualStyleBackColor = true;
            this.radioButton_R1Latch.CheckedChanged += new System.EventHandler(this.radioButton_R1Latch_CheckedChanged);
            // 
            // radioButton_R1Pulse
            // 
            resources.ApplyResources(this.radioButton_R1Pulse, "radioButton_R1Pulse");
            this.radioButton_R1Pulse.Name = "radioButton_R1Pulse";
            this.radioButton_R1Pulse.TabStop = true;
            this.radioButton_R1Pulse.UseVisualStyleBackColor = true;
            this.radioButton_R1Pulse.CheckedChanged += new System.EventHandler(this.radioButton_R1Pulse_CheckedChanged);
            // 
            // groupBox_ColR1
            // 
            resources.ApplyResources(this.groupBox_ColR1, "groupBox_ColR1");
            this.groupBox_ColR1.Controls.Add(this.radioButton_R1VERD);
            this.groupBox_ColR1.Controls.Add(this.radioButton_R1AMA);
            this.groupBox_ColR1.Controls.Add(this.radioButton_R1ROJ);
            this.groupBox_ColR1.Controls.Add(this.radioButton_R1NC);
            this.groupBox_ColR1.Name = "groupBox_ColR1";
            this.groupBox_ColR1.TabStop = false;
            // 
            // radioButton_R1VERD
            // 
            resources.ApplyResources(this.radioButton_R1VERD, "radioButton_R1VERD");
            this.radioButton_R1VERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R1VERD.Name = "radioButton_R1VERD";
            this.radioButton_R1VERD.TabStop = true;
            this.radioButton_R1VERD.UseVisualStyleBackColor = true;
            this.radioButton_R1VERD.CheckedChanged += new System.EventHandler(this.radioButton_R1VERD_CheckedChanged);
            // 
            // radioButton_R1AMA
            // 
            resources.ApplyResources(this.radioButton_R1AMA, "radioButton_R1AMA");
            this.radioButton_R1AMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R1AMA.Name = "radioButton_R1AMA";
            this.radioButton_R1AMA.TabStop = true;
            this.radioButton_R1AMA.UseVisualStyleBackColor = true;
            this.radioButton_R1AMA.CheckedChanged += new System.EventHandler(this.radioButton_R1AMA_CheckedChanged);
            // 
            // radioButton_R1ROJ
            // 
            resources.ApplyResources(this.radioButton_R1ROJ, "radioButton_R1ROJ");
            this.radioButton_R1ROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R1ROJ.Name = "radioButton_R1ROJ";
            this.radioButton_R1ROJ.TabStop = true;
            this.radioButton_R1ROJ.UseVisualStyleBackColor = true;
            this.radioButton_R1ROJ.CheckedChanged += new System.EventHandler(this.radioButton_R1ROJ_CheckedChanged);
            // 
            // radioButton_R1NC
            // 
            resources.ApplyResources(this.radioButton_R1NC, "radioButton_R1NC");
            this.radioButton_R1NC.Name = "radioButton_R1NC";
            this.radioButton_R1NC.TabStop = true;
            this.radioButton_R1NC.UseVisualStyleBackColor = true;
            this.radioButton_R1NC.CheckedChanged += new System.EventHandler(this.radioButton_R1NC_CheckedChanged);
            // 
            // groupBox_ModoActR1
            // 
            resources.ApplyResources(this.groupBox_ModoActR1, "groupBox_ModoActR1");
            this.groupBox_ModoActR1.Controls.Add(this.radioButton_R1M5);
            this.groupBox_ModoActR1.Controls.Add(this.radioButton_R1M4);
            this.groupBox_ModoActR1.Controls.Add(this.radioButton_R1M3);
            this.groupBox_ModoActR1.Controls.Add(this.radioButton_R1M2);
            this.groupBox_ModoActR1.Controls.Add(this.radioButton_R1M1);
            this.groupBox_ModoActR1.Name = "groupBox_ModoActR1";
            this.groupBox_ModoActR1.TabStop = false;
            // 
            // radioButton_R1M5
            // 
            resources.ApplyResources(this.radioButton_R1M5, "radioButton_R1M5");
            this.radioButton_R1M5.Name = "radioButton_R1M5";
            this.radioButton_R1M5.TabStop = true;
            this.radioButton_R1M5.UseVisualStyleBackColor = true;
            this.radioButton_R1M5.CheckedChanged += new System.EventHandler(this.radioButton_R1M5_CheckedChanged);
            // 
            // radioButton_R1M4
            // 
            resources.ApplyResources(this.radioButton_R1M4, "radioButton_R1M4");
            this.radioButton_R1M4.Name = "radioButton_R1M4";
            this.radioButton_R1M4.TabStop = true;
            this.radioButton_R1M4.UseVisualStyleBackColor = true;
            this.radioButton_R1M4.CheckedChanged += new System.EventHandler(this.radioButton_R1M4_CheckedChanged);
            // 
            // radioButton_R1M3
            // 
            resources.ApplyResources(this.radioButton_R1M3, "radioButton_R1M3");
            this.radioButton_R1M3.Name = "radioButton_R1M3";
            this.radioButton_R1M3.TabStop = true;
            this.radioButton_R1M3.UseVisualStyleBackColor = true;
            this.radioButton_R1M3.CheckedChanged += new System.EventHandler(this.radioButton_R1M3_CheckedChanged);
            // 
            // radioButton_R1M2
            // 
            resources.ApplyResources(this.radioButton_R1M2, "radioButton_R1M2");
            this.radioButton_R1M2.Name = "radioButton_R1M2";
            this.radioButton_R1M2.TabStop = true;
            this.radioButton_R1M2.UseVisualStyleBackColor = true;
            this.radioButton_R1M2.CheckedChanged += new System.EventHandler(this.radioButton_R1M2_CheckedChanged);
            // 
            // radioButton_R1M1
            // 
            resources.ApplyResources(this.radioButton_R1M1, "radioButton_R1M1");
            this.radioButton_R1M1.Name = "radioButton_R1M1";
            this.radioButton_R1M1.TabStop = true;
            this.radioButton_R1M1.UseVisualStyleBackColor = true;
            this.radioButton_R1M1.CheckedChanged += new System.EventHandler(this.radioButton_R1M1_CheckedChanged);
            // 
            // groupBox_R1ProcTot
            // 
            resources.ApplyResources(this.groupBox_R1ProcTot, "groupBox_R1ProcTot");
            this.groupBox_R1ProcTot.Controls.Add(this.tabControl_ValorsR1);
            this.groupBox_R1ProcTot.Controls.Add(this.radioButton_R1CCTot);
            this.groupBox_R1ProcTot.Controls.Add(this.radioButton_R1CCProc);
            this.groupBox_R1ProcTot.Name = "groupBox_R1ProcTot";
            this.groupBox_R1ProcTot.TabStop = false;
            // 
            // tabControl_ValorsR1
            // 
            resources.ApplyResources(this.tabControl_ValorsR1, "tabControl_ValorsR1");
            this.tabControl_ValorsR1.Controls.Add(this.tabPage_ValProcR1);
            this.tabControl_ValorsR1.Controls.Add(this.tabPage_ValTotR1);
            this.tabControl_ValorsR1.Name = "tabControl_ValorsR1";
            this.tabControl_ValorsR1.SelectedIndex = 0;
            // 
            // tabPage_ValProcR1
            // 
            resources.ApplyResources(this.tabPage_ValProcR1, "tabPage_ValProcR1");
            this.tabPage_ValProcR1.Controls.Add(this.maskedTextBox_ValProcR1);
            this.tabPage_ValProcR1.Name = "tabPage_ValProcR1";
            this.tabPage_ValProcR1.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox_ValProcR1
            // 
            resources.ApplyResources(this.maskedTextBox_ValProcR1, "maskedTextBox_ValProcR1");
            this.maskedTextBox_ValProcR1.Name = "maskedTextBox_ValProcR1";
            this.maskedTextBox_ValProcR1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR1_MouseDown);
            this.maskedTextBox_ValProcR1.Validated += new System.EventHandler(this.maskedTextBox_ValProcR1_Validated);
            // 
            // tabPage_ValTotR1
            // 
            resources.ApplyResources(this.tabPage_ValTotR1, "tabPage_ValTotR1");
            this.tabPage_ValTotR1.Controls.Add(this.label2);
            this.tabPage_ValTotR1.Controls.Add(this.label1);
            this.tabPage_ValTotR1.Controls.Add(this.maskedTextBox_TotLR1);
            this.tabPage_ValTotR1.Controls.Add(this.maskedTextBox_TotHR1);
            this.tabPage_ValTotR1.Name = "tabPage_ValTotR1";
            this.tabPage_ValTotR1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // maskedTextBox_TotLR1
            // 
            resources.ApplyResources(this.maskedTextBox_TotLR1, "maskedTextBox_TotLR1");
            this.maskedTextBox_TotLR1.Name = "maskedTextBox_TotLR1";
            this.maskedTextBox_TotLR1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR1_MouseDown);
            this.maskedTextBox_TotLR1.Validated += new System.EventHandler(this.maskedTextBox_TotLR1_Validated);
            // 
            // maskedTextBox_TotHR1
            // 
            resources.ApplyResources(this.maskedTextBox_TotHR1, "maskedTextBox_TotHR1");
            this.maskedTextBox_TotHR1.Name = "maskedTextBox_TotHR1";
            this.maskedTextBox_TotHR1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR1_MouseDown);
            this.maskedTextBox_TotHR1.Validated += new System.EventHandler(this.maskedTextBox_TotHR1_Validated);
            // 
            // radioButton_R1CCTot
            // 
            resources.ApplyResources(this.radioButton_R1CCTot, "radioButton_R1CCTot");
            this.radioButton_R1CCTot.Name = "radioButton_R1CCTot";
            this.radioButton_R1CCTot.TabStop = true;
            this.radioButton_R1CCTot.UseVisualStyleBackColor = true;
            this.radioButton_R1CCTot.CheckedChanged += new System.EventHandler(this.radioButton_R1CCTot_CheckedChanged);
            // 
            // radioButton_R1CCProc
            // 
            resources.ApplyResources(this.radioButton_R1CCProc, "radioButton_R1CCProc");
            this.radioButton_R1CCProc.Name = "radioButton_R1CCProc";
            this.radioButton_R1CCProc.TabStop = true;
            this.radioButton_R1CCProc.UseVisualStyleBackColor = true;
            this.radioButton_R1CCProc.CheckedChanged += new System.EventHandler(this.radioButton_R1CCProc_CheckedChanged);
            // 
            // groupBox_R1CCONOFF
            // 
            resources.ApplyResources(this.groupBox_R1CCONOFF, "groupBox_R1CCONOFF");
            this.groupBox_R1CCONOFF.Controls.Add(this.radioButton_R1CCON);
            this.groupBox_R1CCONOFF.Controls.Add(this.radioButton_R1CCOFF);
            this.groupBox_R1CCONOFF.Name = "groupBox_R1CCONOFF";
            this.groupBox_R1CCONOFF.TabStop = false;
            // 
            // radioButton_R1CCON
            // 
            resources.ApplyResources(this.radioButton_R1CCON, "radioButton_R1CCON");
            this.radioButton_R1CCON.Name = "radioButton_R1CCON";
            this.radioButton_R1CCON.TabStop = true;
            this.radioButton_R1CCON.UseVisualStyleBackColor = true;
            this.radioButton_R1CCON.CheckedChanged += new System.EventHandler(this.radioButton_R1CCON_CheckedChanged);
            // 
            // radioButton_R1CCOFF
            // 
            resources.ApplyResources(this.radioButton_R1CCOFF, "radioButton_R1CCOFF");
            this.radioButton_R1CCOFF.Name = "radioButton_R1CCOFF";
            this.radioButton_R1CCOFF.TabStop = true;
            this.radioButton_R1CCOFF.UseVisualStyleBackColor = true;
            this.radioButton_R1CCOFF.CheckedChanged += new System.EventHandler(this.radioButton_R1CCOFF_CheckedChanged);
            // 
            // tabPage_CC2
            // 
            resources.ApplyResources(this.tabPage_CC2, "tabPage_CC2");
            this.tabPage_CC2.Controls.Add(this.groupBox_ActivacionR2);
            this.tabPage_CC2.Controls.Add(this.groupBox_TipoSalR2);
            this.tabPage_CC2.Controls.Add(this.groupBox_ColR2);
            this.tabPage_CC2.Controls.Add(this.groupBox_ModoActR2);
            this.tabPage_CC2.Controls.Add(this.groupBox_R2ProcTot);
            this.tabPage_CC2.Controls.Add(this.groupBox_R2CCONOFF);
            this.tabPage_CC2.Name = "tabPage_CC2";
            this.tabPage_CC2.UseVisualStyleBackColor = true;
            // 
            // groupBox_ActivacionR2
            // 
            resources.ApplyResources(this.groupBox_ActivacionR2, "groupBox_ActivacionR2");
            this.groupBox_ActivacionR2.Controls.Add(this.radioButton_R2LO);
            this.groupBox_ActivacionR2.Controls.Add(this.radioButton_R2HI);
            this.groupBox_ActivacionR2.Name = "groupBox_ActivacionR2";
            this.groupBox_ActivacionR2.TabStop = false;
            // 
            // radioButton_R2LO
            // 
            resources.ApplyResources(this.radioButton_R2LO, "radioButton_R2LO");
            this.radioButton_R2LO.Name = "radioButton_R2LO";
            this.radioButton_R2LO.TabStop = true;
            this.radioButton_R2LO.UseVisualStyleBackColor = true;
            this.radioButton_R2LO.CheckedChanged += new System.EventHandler(this.radioButton_R2LO_CheckedChanged);
            // 
            // radioButton_R2HI
            // 
            resources.ApplyResources(this.radioButton_R2HI, "radioButton_R2HI");
            this.radioButton_R2HI.Name = "radioButton_R2HI";
            this.radioButton_R2HI.TabStop = true;
            this.radioButton_R2HI.UseVisualStyleBackColor = true;
            this.radioButton_R2HI.CheckedChanged += new System.EventHandler(this.radioButton_R2HI_CheckedChanged);
            // 
            // groupBox_TipoSalR2
            // 
            resources.ApplyResources(this.groupBox_TipoSalR2, "groupBox_TipoSalR2");
            this.groupBox_TipoSalR2.Controls.Add(this.maskedTextBox_ValPulseR2);
            this.groupBox_TipoSalR2.Controls.Add(this.radioButton_R2Latch);
            this.groupBox_TipoSalR2.Controls.Add(this.radioButton_R2Pulse);
            this.groupBox_TipoSalR2.Name = "groupBox_TipoSalR2";
            this.groupBox_TipoSalR2.TabStop = false;
            // 
            // maskedTextBox_ValPulseR2
            // 
            resources.ApplyResources(this.maskedTextBox_ValPulseR2, "maskedTextBox_ValPulseR2");
            this.maskedTextBox_ValPulseR2.Name = "maskedTextBox_ValPulseR2";
            this.maskedTextBox_ValPulseR2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR2_MouseDown);
            this.maskedTextBox_ValPulseR2.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR2_Validated);
            // 
            // radioButton_R2Latch
            // 
            resources.ApplyResources(this.radioButton_R2Latch, "radioButton_R2Latch");
            this.radioButton_R2Latch.Name = "radioButton_R2Latch";
            this.radioButton_R2Latch.TabStop = true;
            this.radioButton_R2Latch.UseVisualStyleBackColor = true;
            this.radioButton_R2Latch.CheckedChanged += new System.EventHandler(this.radioButton_R2Latch_CheckedChanged);
            // 
            // radioButton_R2Pulse
            // 
            resources.ApplyResources(this.radioButton_R2Pulse, "radioButton_R2Pulse");
            this.radioButton_R2Pulse.Name = "radioButton_R2Pulse";
            this.radioButton_R2Pulse.TabStop = true;
            this.radioButton_R2Pulse.UseVisualStyleBackColor = true;
            this.radioButton_R2Pulse.CheckedChanged += new System.EventHandler(this.radioButton_R2Pulse_CheckedChanged);
            // 
            // groupBox_ColR2
            // 
            resources.ApplyResources(this.groupBox_ColR2, "groupBox_ColR2");
            this.groupBox_ColR2.Controls.Add(this.radioButton_R2VERD);
            this.groupBox_ColR2.Controls.Add(this.radioButton_R2AMA);
            this.groupBox_ColR2.Controls.Add(this.radioButton_R2ROJ);
            this.groupBox_ColR2.Controls.Add(this.radioButton_R2NC);
            this.groupBox_ColR2.Name = "groupBox_ColR2";
            this.groupBox_ColR2.TabStop = false;
            // 
            // radioButton_R2VERD
            // 
            resources.ApplyResources(this.radioButton_R2VERD, "radioButton_R2VERD");
            this.radioButton_R2VERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R2VERD.Name = "radioButton_R2VERD";
            this.radioButton_R2VERD.TabStop = true;
            this.radioButton_R2VERD.UseVisualStyleBackColor = true;
            this.radioButton_R2VERD.CheckedChanged += new System.EventHandler(this.radioButton_R2VERD_CheckedChanged);
            // 
            // radioButton_R2AMA
            // 
            resources.ApplyResources(this.radioButton_R2AMA, "radioButton_R2AMA");
            this.radioButton_R2AMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R2AMA.Name = "radioButton_R2AMA";
            this.radioButton_R2AMA.TabStop = true;
            this.radioButton_R2AMA.UseVisualStyleBackColor = true;
            this.radioButton_R2AMA.CheckedChanged += new System.EventHandler(this.radioButton_R2AMA_CheckedChanged);
            // 
            // radioButton_R2ROJ
            // 
            resources.ApplyResources(this.radioButton_R2ROJ, "radioButton_R2ROJ");
            this.radioButton_R2ROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R2ROJ.Name = "radioButton_R2ROJ";
            this.radioButton_R2ROJ.TabStop = true;
            this.radioButton_R2ROJ.UseVisualStyleBackColor = true;
            this.radioButton_R2ROJ.CheckedChanged += new System.EventHandler(this.radioButton_R2ROJ_CheckedChanged);
            // 
            // radioButton_R2NC
            // 
            resources.ApplyResources(this.radioButton_R2NC, "radioButton_R2NC");
            this.radioButton_R2NC.Name = "radioButton_R2NC";
            this.radioButton_R2NC.TabStop = true;
            this.radioButton_R2NC.UseVisualStyleBackColor = true;
            this.radioButton_R2NC.CheckedChanged += new System.EventHandler(this.radioButton_R2NC_CheckedChanged);
            // 
            // groupBox_ModoActR2
            // 
            resources.ApplyResources(this.groupBox_ModoActR2, "groupBox_ModoActR2");
            this.groupBox_ModoActR2.Controls.Add(this.radioButton_R2M5);
            this.groupBox_ModoActR2.Controls.Add(this.radioButton_R2M4);
            this.groupBox_ModoActR2.Controls.Add(this.radioButton_R2M3);
            this.groupBox_ModoActR2.Controls.Add(this.radioButton_R2M2);
            this.groupBox_ModoActR2.Controls.Add(this.radioButton_R2M1);
            this.groupBox_ModoActR2.Name = "groupBox_ModoActR2";
            this.groupBox_ModoActR2.TabStop = false;
            // 
            // radioButton_R2M5
            // 
            resources.ApplyResources(this.radioButton_R2M5, "radioButton_R2M5");
            this.radioButton_R2M5.Name = "radioButton_R2M5";
            this.radioButton_R2M5.TabStop = true;
            this.radioButton_R2M5.UseVisualStyleBackColor = true;
            this.radioButton_R2M5.CheckedChanged += new System.EventHandler(this.radioButton_R2M5_CheckedChanged);
            // 
            // radioButton_R2M4
            // 
            resources.ApplyResources(this.radioButton_R2M4, "radioButton_R2M4");
            this.radioButton_R2M4.Name = "radioButton_R2M4";
            this.radioButton_R2M4.TabStop = true;
            this.radioButton_R2M4.UseVisualStyleBackColor = true;
            this.radioButton_R2M4.CheckedChanged += new System.EventHandler(this.radioButton_R2M4_CheckedChanged);
            // 
            // radioButton_R2M3
            // 
            resources.ApplyResources(this.radioButton_R2M3, "radioButton_R2M3");
            this.radioButton_R2M3.Name = "radioButton_R2M3";
            this.radioButton_R2M3.TabStop = true;
            this.radioButton_R2M3.UseVisualStyleBackColor = true;
            this.radioButton_R2M3.CheckedChanged += new System.EventHandler(this.radioButton_R2M3_CheckedChanged);
            // 
            // radioButton_R2M2
            // 
            resources.ApplyResources(this.radioButton_R2M2, "radioButton_R2M2");
            this.radioButton_R2M2.Name = "radioButton_R2M2";
            this.radioButton_R2M2.TabStop = true;
            this.radioButton_R2M2.UseVisualStyleBackColor = true;
            this.radioButton_R2M2.CheckedChanged += new System.EventHandler(this.radioButton_R2M2_CheckedChanged);
            // 
            // radioButton_R2M1
            // 
            resources.ApplyResources(this.radioButton_R2M1, "radioButton_R2M1");
            this.radioButton_R2M1.Name = "radioButton_R2M1";
            this.radioButton_R2M1.TabStop = true;
            this.radioButton_R2M1.UseVisualStyleBackColor = true;
            this.radioButton_R2M1.CheckedChanged += new System.EventHandler(this.radioButton_R2M1_CheckedChanged);
            // 
            // groupBox_R2ProcTot
            // 
            resources.ApplyResources(this.groupBox_R2ProcTot, "groupBox_R2ProcTot");
            this.groupBox_R2ProcTot.Controls.Add(this.tabControl_ValorsR2);
            this.groupBox_R2ProcTot.Controls.Add(this.radioButton_R2CCTot);
            this.groupBox_R2ProcTot.Controls.Add(this.radioButton_R2CCProc);
            this.groupBox_R2ProcTot.Name = "groupBox_R2ProcTot";
            this.groupBox_R2ProcTot.TabStop = false;
            // 
            // tabControl_ValorsR2
            // 
            resources.ApplyResources(this.tabControl_ValorsR2, "tabControl_ValorsR2");
            this.tabControl_ValorsR2.Controls.Add(this.tabPage_ValProcR2);
            this.tabControl_ValorsR2.Controls.Add(this.tabPage_ValTotR2);
            this.tabControl_ValorsR2.Name = "tabControl_ValorsR2";
            this.tabControl_ValorsR2.SelectedIndex = 0;
            // 
            // tabPage_ValProcR2
            // 
            resources.ApplyResources(this.tabPage_ValProcR2, "tabPage_ValProcR2");
            this.tabPage_ValProcR2.Controls.Add(this.maskedTextBox_ValProcR2);
            this.tabPage_ValProcR2.Name = "tabPage_ValProcR2";
            this.tabPage_ValProcR2.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox_ValProcR2
            // 
            resources.ApplyResources(this.maskedTextBox_ValProcR2, "maskedTextBox_ValProcR2");
            this.maskedTextBox_ValProcR2.Name = "maskedTextBox_ValProcR2";
            this.maskedTextBox_ValProcR2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR2_MouseDown);
            this.maskedTextBox_ValProcR2.Validated += new System.EventHandler(this.maskedTextBox_ValProcR2_Validated);
            // 
            // tabPage_ValTotR2
            // 
            resources.ApplyResources(this.tabPage_ValTotR2, "tabPage_ValTotR2");
            this.tabPage_ValTotR2.Controls.Add(this.label3);
            this.tabPage_ValTotR2.Controls.Add(this.label4);
            this.tabPage_ValTotR2.Controls.Add(this.maskedTextBox_TotLR2);
            this.tabPage_ValTotR2.Controls.Add(this.maskedTextBox_TotHR2);
            this.tabPage_ValTotR2.Name = "tabPage_ValTotR2";
            this.tabPage_ValTotR2.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // maskedTextBox_TotLR2
            // 
            resources.ApplyResources(this.maskedTextBox_TotLR2, "maskedTextBox_TotLR2");
            this.maskedTextBox_TotLR2.Name = "maskedTextBox_TotLR2";
            this.maskedTextBox_TotLR2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR2_MouseDown);
            this.maskedTextBox_TotLR2.Validated += new System.EventHandler(this.maskedTextBox_TotLR2_Validated);
            // 
            // maskedTextBox_TotHR2
            // 
            resources.ApplyResources(this.maskedTextBox_TotHR2, "maskedTextBox_TotHR2");
            this.maskedTextBox_TotHR2.Name = "maskedTextBox_TotHR2";
            this.maskedTextBox_TotHR2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR2_MouseDown);
            this.maskedTextBox_TotHR2.Validated += new System.EventHandler(this.maskedTextBox_TotHR2_Validated);
            // 
            // radioButton_R2CCTot
            // 
            resources.ApplyResources(this.radioButton_R2CCTot, "radioButton_R2CCTot");
            this.radioButton_R2CCTot.Name = "radioButton_R2CCTot";
            this.radioButton_R2CCTot.TabStop = true;
            this.radioButton_R2CCTot.UseVisualStyleBackColor = true;
            this.radioButton_R2CCTot.CheckedChanged += new System.EventHandler(this.radioButton_R2CCTot_CheckedChanged);
            // 
            // radioButton_R2CCProc
            // 
            resources.ApplyResources(this.radioButton_R2CCProc, "radioButton_R2CCProc");
            this.radioButton_R2CCProc.Name = "radioButton_R2CCProc";
            this.radioButton_R2CCProc.TabStop = true;
            this.radioButton_R2CCProc.UseVisualStyleBackColor = true;
            this.radioButton_R2CCProc.CheckedChanged += new System.EventHandler(this.radioButton_R2CCProc_CheckedChanged);
            // 
            // groupBox_R2CCONOFF
            // 
            resources.ApplyResources(this.groupBox_R2CCONOFF, "groupBox_R2CCONOFF");
            this.groupBox_R2CCONOFF.Controls.Add(this.radioButton_R2CCTRACK);
            this.groupBox_R2CCONOFF.Controls.Add(this.radioButton_R2CCON);
            this.groupBox_R2CCONOFF.Controls.Add(this.radioButton_R2CCOFF);
            this.groupBox_R2CCONOFF.Name = "groupBox_R2CCONOFF";
            this.groupBox_R2CCONOFF.TabStop = false;
            // 
            // radioButton_R2CCTRACK
            // 
            resources.ApplyResources(this.radioButton_R2CCTRACK, "radioButton_R2CCTRACK");
            this.radioButton_R2CCTRACK.Name = "radioButton_R2CCTRACK";
            this.radioButton_R2CCTRACK.TabStop = true;
            this.radioButton_R2CCTRACK.UseVisualStyleBackColor = true;
            this.radioButton_R2CCTRACK.CheckedChanged += new System.EventHandler(this.radioButton_R2CCTRACK_CheckedChanged);
            // 
            // radioButton_R2CCON
            // 
            resources.ApplyResources(this.radioButton_R2CCON, "radioButton_R2CCON");
            this.radioButton_R2CCON.Name = "radioButton_R2CCON";
            this.radioButton_R2CCON.TabStop = true;
            this.radioButton_R2CCON.UseVisualStyleBackColor = true;
            this.radioButton_R2CCON.CheckedChanged += new System.EventHandler(this.radioButton_R2CCON_CheckedChanged);
            // 
            // radioButton_R2CCOFF
            // 
            resources.ApplyResources(this.radioButton_R2CCOFF, "radioButton_R2CCOFF");
            this.radioButton_R2CCOFF.Name = "radioButton_R2CCOFF";
            this.radioButton_R2CCOFF.TabStop = true;
            this.radioButton_R2CCOFF.UseVisualStyleBackColor = true;
            this.radioButton_R2CCOFF.CheckedChanged += new System.EventHandler(this.radioButton_R2CCOFF_CheckedChanged);
            // 
            // tabPage_CC3
            // 
            resources.ApplyResources(this.tabPage_CC3, "tabPage_CC3");
            this.tabPage_CC3.Controls.Add(this.groupBox_ActivacionR3);
            this.tabPage_CC3.Controls.Add(this.groupBox_TipoSalR3);
            this.tabPage_CC3.Controls.Add(this.groupBox_ColR3);
            this.tabPage_CC3.Controls.Add(this.groupBox_ModoActR3);
            this.tabPage_CC3.Controls.Add(this.groupBox_R3ProcTot);
            this.tabPage_CC3.Controls.Add(this.groupBox_R3CCONOFF);
            this.tabPage_CC3.Name = "tabPage_CC3";
            this.tabPage_CC3.UseVisualStyleBackColor = true;
            // 
            // groupBox_ActivacionR3
            // 
            resources.ApplyResources(this.groupBox_ActivacionR3, "groupBox_ActivacionR3");
            this.groupBox_ActivacionR3.Controls.Add(this.radioButton_R3LO);
            this.groupBox_ActivacionR3.Controls.Add(this.radioButton_R3HI);
            this.groupBox_ActivacionR3.Name = "groupBox_ActivacionR3";
            this.groupBox_ActivacionR3.TabStop = false;
            // 
            // radioButton_R3LO
            // 
            resources.ApplyResources(this.radioButton_R3LO, "radioButton_R3LO");
            this.radioButton_R3LO.Name = "radioButton_R3LO";
            this.radioButton_R3LO.TabStop = true;
            this.radioButton_R3LO.UseVisualStyleBackColor = true;
            this.radioButton_R3LO.CheckedChanged += new System.EventHandler(this.radioButton_R3LO_CheckedChanged);
            // 
            // radioButton_R3HI
            // 
            resources.ApplyResources(this.radioButton_R3HI, "radioButton_R3HI");
            this.radioButton_R3HI.Name = "radioButton_R3HI";
            this.radioButton_R3HI.TabStop = true;
            this.radioButton_R3HI.UseVisualStyleBackColor = true;
            this.radioButton_R3HI.CheckedChanged += new System.EventHandler(this.radioButton_R3HI_CheckedChanged);
            // 
            // groupBox_TipoSalR3
            // 
            resources.ApplyResources(this.groupBox_TipoSalR3, "groupBox_TipoSalR3");
            this.groupBox_TipoSalR3.Controls.Add(this.maskedTextBox_ValPulseR3);
            this.groupBox_TipoSalR3.Controls.Add(this.radioButton_R3Latch);
            this.groupBox_TipoSalR3.Controls.Add(this.radioButton_R3Pulse);
            this.groupBox_TipoSalR3.Name = "groupBox_TipoSalR3";
            this.groupBox_TipoSalR3.TabStop = false;
            // 
            // maskedTextBox_ValPulseR3
            // 
            resources.ApplyResources(this.maskedTextBox_ValPulseR3, "maskedTextBox_ValPulseR3");
            this.maskedTextBox_ValPulseR3.Name = "maskedTextBox_ValPulseR3";
            this.maskedTextBox_ValPulseR3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR3_MouseDown);
            this.maskedTextBox_ValPulseR3.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR3_Validated);
            // 
            // radioButton_R3Latch
            // 
            resources.ApplyResources(this.radioButton_R3Latch, "radioButton_R3Latch");
            this.radioButton_R3Latch.Name = "radioButton_R3Latch";
            this.radioButton_R3Latch.TabStop = true;
            this.radioButton_R3Latch.UseVisualStyleBackColor = true;
            this.radioButton_R3Latch.CheckedChanged += new System.EventHandler(this.radioButton_R3Latch_CheckedChanged);
            // 
            // radioButton_R3Pulse
            // 
            resources.ApplyResources(this.radioButton_R3Pulse, "radioButton_R3Pulse");
            this.radioButton_R3Pulse.Name = "radioButton_R3Pulse";
            this.radioButton_R3Pulse.TabStop = true;
            this.radioButton_R3Pulse.UseVisualStyleBackColor = true;
            this.radioButton_R3Pulse.CheckedChanged += new System.EventHandler(this.radioButton_R3Pulse_CheckedChanged);
            // 
            // groupBox_ColR3
            // 
            resources.ApplyResources(this.groupBox_ColR3, "groupBox_ColR3");
            this.groupBox_ColR3.Controls.Add(this.radioButton_R3VERD);
            this.groupBox_ColR3.Controls.Add(this.radioButton_R3AMA);
            this.groupBox_ColR3.Controls.Add(this.radioButton_R3ROJ);
            this.groupBox_ColR3.Controls.Add(this.radioButton_R3NC);
            this.groupBox_ColR3.Name = "groupBox_ColR3";
            this.groupBox_ColR3.TabStop = false;
            // 
            // radioButton_R3VERD
            // 
            resources.ApplyResources(this.radioButton_R3VERD, "radioButton_R3VERD");
            this.radioButton_R3VERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R3VERD.Name = "radioButton_R3VERD";
            this.radioButton_R3VERD.TabStop = true;
            this.radioButton_R3VERD.UseVisualStyleBackColor = true;
            this.radioButton_R3VERD.CheckedChanged += new System.EventHandler(this.radioButton_R3VERD_CheckedChanged);
            // 
            // radioButton_R3AMA
            // 
            resources.ApplyResources(this.radioButton_R3AMA, "radioButton_R3AMA");
            this.radioButton_R3AMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R3AMA.Name = "radioButton_R3AMA";
            this.radioButton_R3AMA.TabStop = true;
            this.radioButton_R3AMA.UseVisualStyleBackColor = true;
            this.radioButton_R3AMA.CheckedChanged += new System.EventHandler(this.radioButton_R3AMA_CheckedChanged);
            // 
            // radioButton_R3ROJ
            // 
            resources.ApplyResources(this.radioButton_R3ROJ, "radioButton_R3ROJ");
            this.radioButton_R3ROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R3ROJ.Name = "radioButton_R3ROJ";
            this.radioButton_R3ROJ.TabStop = true;
            this.radioButton_R3ROJ.UseVisualStyleBackColor = true;
            this.radioButton_R3ROJ.CheckedChanged += new System.EventHandler(this.radioButton_R3ROJ_CheckedChanged);
            // 
            // radioButton_R3NC
            // 
            resources.ApplyResources(this.radioButton_R3NC, "radioButton_R3NC");
            this.radioButton_R3NC.Name = "radioButton_R3NC";
            this.radioButton_R3NC.TabStop = true;
            this.radioButton_R3NC.UseVisualStyleBackColor = true;
            this.radioButton_R3NC.CheckedChanged += new System.EventHandler(this.radioButton_R3NC_CheckedChanged);
            // 
            // groupBox_ModoActR3
            // 
            resources.ApplyResources(this.groupBox_ModoActR3, "groupBox_ModoActR3");
            this.groupBox_ModoActR3.Controls.Add(this.radioButton_R3M5);
            this.groupBox_ModoActR3.Controls.Add(this.radioButton_R3M4);
            this.groupBox_ModoActR3.Controls.Add(this.radioButton_R3M3);
            this.groupBox_ModoActR3.Controls.Add(this.radioButton_R3M2);
            this.groupBox_ModoActR3.Controls.Add(this.radioButton_R3M1);
            this.groupBox_ModoActR3.Name = "groupBox_ModoActR3";
            this.groupBox_ModoActR3.TabStop = false;
            // 
            // radioButton_R3M5
            // 
            resources.ApplyResources(this.radioButton_R3M5, "radioButton_R3M5");
            this.radioButton_R3M5.Name = "radioButton_R3M5";
            this.radioButton_R3M5.TabStop = true;
            this.radioButton_R3M5.UseVisualStyleBackColor = true;
            this.radioButton_R3M5.CheckedChanged += new System.EventHandler(this.radioButton_R3M5_CheckedChanged);
            // 
            // radioButton_R3M4
            // 
            resources.ApplyResources(this.radioButton_R3M4, "radioButton_R3M4");
            this.radioButton_R3M4.Name = "radioButton_R3M4";
            this.radioButton_R3M4.TabStop = true;
            this.radioButton_R3M4.UseVisualStyleBackColor = true;
            this.radioButton_R3M4.CheckedChanged += new System.EventHandler(this.radioButton_R3M4_CheckedChanged);
            // 
            // radioButton_R3M3
            // 
            resources.ApplyResources(this.radioButton_R3M3, "radioButton_R3M3");
            this.radioButton_R3M3.Name = "radioButton_R3M3";
            this.radioButton_R3M3.TabStop = true;
            this.radioButton_R3M3.UseVisualStyleBackColor = true;
            this.radioButton_R3M3.CheckedChanged += new System.EventHandler(this.radioButton_R3M3_CheckedChanged);
            // 
            // radioButton_R3M2
            // 
            resources.ApplyResources(this.radioButton_R3M2, "radioButton_R3M2");
            this.radioButton_R3M2.Name = "radioButton_R3M2";
            this.radioButton_R3M2.TabStop = true;
            this.radioButton_R3M2.UseVisualStyleBackColor = true;
            this.radioButton_R3M2.CheckedChanged += new System.EventHandler(this.radioButton_R3M2_CheckedChanged);
            // 
            // radioButton_R3M1
            // 
            resources.ApplyResources(this.radioButton_R3M1, "radioButton_R3M1");
            this.radioButton_R3M1.Name = "radioButton_R3M1";
            this.radioButton_R3M1.TabStop = true;
            this.radioButton_R3M1.UseVisualStyleBackColor = true;
            this.radioButton_R3M1.CheckedChanged += new System.EventHandler(this.radioButton_R3M1_CheckedChanged);
            // 
            // groupBox_R3ProcTot
            // 
            resources.ApplyResources(this.groupBox_R3ProcTot, "groupBox_R3ProcTot");
            this.groupBox_R3ProcTot.Controls.Add(this.tabControl_ValorsR3);
            this.groupBox_R3ProcTot.Controls.Add(this.radioButton_R3CCTot);
            this.groupBox_R3ProcTot.Controls.Add(this.radioButton_R3CCProc);
            this.groupBox_R3ProcTot.Name = "groupBox_R3ProcTot";
            this.groupBox_R3ProcTot.TabStop = false;
            // 
            // tabControl_ValorsR3
            // 
            resources.ApplyResources(this.tabControl_ValorsR3, "tabControl_ValorsR3");
            this.tabControl_ValorsR3.Controls.Add(this.tabPage_ValProcR3);
            this.tabControl_ValorsR3.Controls.Add(this.tabPage_ValTotR3);
            this.tabControl_ValorsR3.Name = "tabControl_ValorsR3";
            this.tabControl_ValorsR3.SelectedIndex = 0;
            // 
            // tabPage_ValProcR3
            // 
            resources.ApplyResources(this.tabPage_ValProcR3, "tabPage_ValProcR3");
            this.tabPage_ValProcR3.Controls.Add(this.maskedTextBox_ValProcR3);
            this.tabPage_ValProcR3.Name = "tabPage_ValProcR3";
            this.tabPage_ValProcR3.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox_ValProcR3
            // 
            resources.ApplyResources(this.maskedTextBox_ValProcR3, "maskedTextBox_ValProcR3");
            this.maskedTextBox_ValProcR3.Name = "maskedTextBox_ValProcR3";
            this.maskedTextBox_ValProcR3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR3_MouseDown);
            this.maskedTextBox_ValProcR3.Validated += new System.EventHandler(this.maskedTextBox_ValProcR3_Validated);
            // 
            // tabPage_ValTotR3
            // 
            resources.ApplyResources(this.tabPage_ValTotR3, "tabPage_ValTotR3");
            this.tabPage_ValTotR3.Controls.Add(this.label5);
            this.tabPage_ValTotR3.Controls.Add(this.label6);
            this.tabPage_ValTotR3.Controls.Add(this.maskedTextBox_TotLR3);
            this.tabPage_ValTotR3.Controls.Add(this.maskedTextBox_TotHR3);
            this.tabPage_ValTotR3.Name = "tabPage_ValTotR3";
            this.tabPage_ValTotR3.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // maskedTextBox_TotLR3
            // 
            resources.ApplyResources(this.maskedTextBox_TotLR3, "maskedTextBox_TotLR3");
            this.maskedTextBox_TotLR3.Name = "maskedTextBox_TotLR3";
            this.maskedTextBox_TotLR3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR3_MouseDown);
            this.maskedTextBox_TotLR3.Validated += new System.EventHandler(this.maskedTextBox_TotLR3_Validated);
            // 
            // maskedTextBox_TotHR3
            // 
            resources.ApplyResources(this.maskedTextBox_TotHR3, "maskedTextBox_TotHR3");
            this.maskedTextBox_TotHR3.Name = "maskedTextBox_TotHR3";
            this.maskedTextBox_TotHR3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR3_MouseDown);
            this.maskedTextBox_TotHR3.Validated += new System.EventHandler(this.maskedTextBox_TotHR3_Validated);
            // 
            // radioButton_R3CCTot
            // 
            resources.ApplyResources(this.radioButton_R3CCTot, "radioButton_R3CCTot");
            this.radioButton_R3CCTot.Name = "radioButton_R3CCTot";
            this.radioButton_R3CCTot.TabStop = true;
            this.radioButton_R3CCTot.UseVisualStyleBackColor = true;
            this.radioButton_R3CCTot.CheckedChanged += new System.EventHandler(this.radioButton_R3CCTot_CheckedChanged);
            // 
            // radioButton_R3CCProc
            // 
            resources.ApplyResources(this.radioButton_R3CCProc, "radioButton_R3CCProc");
            this.radioButton_R3CCProc.Name = "radioButton_R3CCProc";
            this.radioButton_R3CCProc.TabStop = true;
            this.radioButton_R3CCProc.UseVisualStyleBackColor = true;
            this.radioButton_R3CCProc.CheckedChanged += new System.EventHandler(this.radioButton_R3CCProc_CheckedChanged);
            // 
            // groupBox_R3CCONOFF
            // 
            resources.ApplyResources(this.groupBox_R3CCONOFF, "groupBox_R3CCONOFF");
            this.groupBox_R3CCONOFF.Controls.Add(this.radioButton_R3CCON);
            this.groupBox_R3CCONOFF.Controls.Add(this.radioButton_R3CCOFF);
            this.groupBox_R3CCONOFF.Name = "groupBox_R3CCONOFF";
            this.groupBox_R3CCONOFF.TabStop = false;
            // 
            // radioButton_R3CCON
            // 
            resources.ApplyResources(this.radioButton_R3CCON, "radioButton_R3CCON");
            this.radioButton_R3CCON.Name = "radioButton_R3CCON";
            this.radioButton_R3CCON.TabStop = true;
            this.radioButton_R3CCON.UseVisualStyleBackColor = true;
            this.radioButton_R3CCON.CheckedChanged += new System.EventHandler(this.radioButton_R3CCON_CheckedChanged);
            // 
            // radioButton_R3CCOFF
            // 
            resources.ApplyResources(this.radioButton_R3CCOFF, "radioButton_R3CCOFF");
            this.radioButton_R3CCOFF.Name = "radioButton_R3CCOFF";
            this.radioButton_R3CCOFF.TabStop = true;
            this.radioButton_R3CCOFF.UseVisualStyleBackColor = true;
            this.radioButton_R3CCOFF.CheckedChanged += new System.EventHandler(this.radioButton_R3CCOFF_CheckedChanged);
            // 
            // tabPage_CC4
            // 
            resources.ApplyResources(this.tabPage_CC4, "tabPage_CC4");
            this.tabPage_CC4.Controls.Add(this.groupBox_ActivacionR4);
            this.tabPage_CC4.Controls.Add(this.groupBox_TipoSalR4);
            this.tabPage_CC4.Controls.Add(this.groupBox_ColR4);
            this.tabPage_CC4.Controls.Add(this.groupBox_ModoActR4);
            this.tabPage_CC4.Controls.Add(this.groupBox_R4ProcTot);
            this.tabPage_CC4.Controls.Add(this.groupBox_R4CCONOFF);
            this.tabPage_CC4.Name = "tabPage_CC4";
            this.tabPage_CC4.UseVisualStyleBackColor = true;
            // 
            // groupBox_ActivacionR4
            // 
            resources.ApplyResources(this.groupBox_ActivacionR4, "groupBox_ActivacionR4");
            this.groupBox_ActivacionR4.Controls.Add(this.radioButton_R4LO);
            this.groupBox_ActivacionR4.Controls.Add(this.radioButton_R4HI);
            this.groupBox_ActivacionR4.Name = "groupBox_ActivacionR4";
            this.groupBox_ActivacionR4.TabStop = false;
            // 
            // radioButton_R4LO
            // 
            resources.ApplyResources(this.radioButton_R4LO, "radioButton_R4LO");
            this.radioButton_R4LO.Name = "radioButton_R4LO";
            this.radioButton_R4LO.TabStop = true;
            this.radioButton_R4LO.UseVisualStyleBackColor = true;
            this.radioButton_R4LO.CheckedChanged += new System.EventHandler(this.radioButton_R4LO_CheckedChanged);
            // 
            // radioButton_R4HI
            // 
            resources.ApplyResources(this.radioButton_R4HI, "radioButton_R4HI");
            this.radioButton_R4HI.Name = "radioButton_R4HI";
            this.radioButton_R4HI.TabStop = true;
            this.radioButton_R4HI.UseVisualStyleBackColor = true;
            this.radioButton_R4HI.CheckedChanged += new System.EventHandler(this.radioButton_R4HI_CheckedChanged);
            // 
            // groupBox_TipoSalR4
            // 
            resources.ApplyResources(this.groupBox_TipoSalR4, "groupBox_TipoSalR4");
            this.groupBox_TipoSalR4.Controls.Add(this.maskedTextBox_ValPulseR4);
            this.groupBox_TipoSalR4.Controls.Add(this.radioButton_R4Latch);
            this.groupBox_TipoSalR4.Controls.Add(this.radioButton_R4Pulse);
            this.groupBox_TipoSalR4.Name = "groupBox_TipoSalR4";
            this.groupBox_TipoSalR4.TabStop = false;
            // 
            // maskedTextBox_ValPulseR4
            // 
            resources.ApplyResources(this.maskedTextBox_ValPulseR4, "maskedTextBox_ValPulseR4");
            this.maskedTextBox_ValPulseR4.Name = "maskedTextBox_ValPulseR4";
            this.maskedTextBox_ValPulseR4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR4_MouseDown);
            this.maskedTextBox_ValPulseR4.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR4_Validated);
            // 
            // radioButton_R4Latch
            // 
            resources.ApplyResources(this.radioButton_R4Latch, "radioButton_R4Latch");
            this.radioButton_R4Latch.Name = "radioButton_R4Latch";
            this.radioButton_R4Latch.TabStop = true;
            this.radioButton_R4Latch.UseVisualStyleBackColor = true;
            this.radioButton_R4Latch.CheckedChanged += new System.EventHandler(this.radioButton_R4Latch_CheckedChanged);
            // 
            // radioButton_R4Pulse
            // 
            resources.ApplyResources(this.radioButton_R4Pulse, "radioButton_R4Pulse");
            this.radioButton_R4Pulse.Name = "radioButton_R4Pulse";
            this.radioButton_R4Pulse.TabStop = true;
            this.radioButton_R4Pulse.UseVisualStyleBackColor = true;
            this.radioButton_R4Pulse.CheckedChanged += new System.EventHandler(this.radioButton_R4Pulse_CheckedChanged);
            // 
            // groupBox_ColR4
            // 
            resources.ApplyResources(this.groupBox_ColR4, "groupBox_ColR4");
            this.groupBox_ColR4.Controls.Add(this.radioButton_R4VERD);
            this.groupBox_ColR4.Controls.Add(this.radioButton_R4AMA);
            this.groupBox_ColR4.Controls.Add(this.radioButton_R4ROJ);
            this.groupBox_ColR4.Controls.Add(this.radioButton_R4NC);
            this.groupBox_ColR4.Name = "groupBox_ColR4";
            this.groupBox_ColR4.TabStop = false;
            // 
            // radioButton_R4VERD
            // 
            resources.ApplyResources(this.radioButton_R4VERD, "radioButton_R4VERD");
            this.radioButton_R4VERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R4VERD.Name = "radioButton_R4VERD";
            this.radioButton_R4VERD.TabStop = true;
            this.radioButton_R4VERD.UseVisualStyleBackColor = true;
            this.radioButton_R4VERD.CheckedChanged += new System.EventHandler(this.radioButton_R4VERD_CheckedChanged);
            // 
            // radioButton_R4AMA
            // 
            resources.ApplyResources(this.radioButton_R4AMA, "radioButton_R4AMA");
            this.radioButton_R4AMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R4AMA.Name = "radioButton_R4AMA";
            this.radioButton_R4AMA.TabStop = true;
            this.radioButton_R4AMA.UseVisualStyleBackColor = true;
            this.radioButton_R4AMA.CheckedChanged += new System.EventHandler(this.radioButton_R4AMA_CheckedChanged);
            // 
            // radioButton_R4ROJ
            // 
            resources.ApplyResources(this.radioButton_R4ROJ, "radioButton_R4ROJ");
            this.radioButton_R4ROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R4ROJ.Name = "radioButton_R4ROJ";
            this.radioButton_R4ROJ.TabStop = true;
            this.radioButton_R4ROJ.UseVisualStyleBackColor = true;
            this.radioButton_R4ROJ.CheckedChanged += new System.EventHandler(this.radioButton_R4ROJ_CheckedChanged);
            // 
            // radioButton_R4NC
            // 
            resources.ApplyResources(this.radioButton_R4NC, "radioButton_R4NC");
            this.radioButton_R4NC.Name = "radioButton_R4NC";
            this.radioButton_R4NC.TabStop = true;
            this.radioButton_R4NC.UseVisualStyleBackColor = true;
            this.radioButton_R4NC.CheckedChanged += new System.EventHandler(this.radioButton_R4NC_CheckedChanged);
            // 
            // groupBox_ModoActR4
            // 
            resources.ApplyResources(this.groupBox_ModoActR4, "groupBox_ModoActR4");
            this.groupBox_ModoActR4.Controls.Add(this.radioButton_R4M5);
            this.groupBox_ModoActR4.Controls.Add(this.radioButton_R4M4);
            this.groupBox_ModoActR4.Controls.Add(this.radioButton_R4M3);
            this.groupBox_ModoActR4.Controls.Add(this.radioButton_R4M2);
            this.groupBox_ModoActR4.Controls.Add(this.radioButton_R4M1);
            this.groupBox_ModoActR4.Name = "groupBox_ModoActR4";
            this.groupBox_ModoActR4.TabStop = false;
            // 
            // radioButton_R4M5
            // 
            resources.ApplyResources(this.radioButton_R4M5, "radioButton_R4M5");
            this.radioButton_R4M5.Name = "radioButton_R4M5";
            this.radioButton_R4M5.TabStop = true;
            this.radioButton_R4M5.UseVisualStyleBackColor = true;
            this.radioButton_R4M5.CheckedChanged += new System.EventHandler(this.radioButton_R4M5_CheckedChanged);
            // 
            // radioButton_R4M4
            // 
            resources.ApplyResources(this.radioButton_R4M4, "radioButton_R4M4");
            this.radioButton_R4M4.Name = "radioButton_R4M4";
            this.radioButton_R4M4.TabStop = true;
            this.radioButton_R4M4.UseVisualStyleBackColor = true;
            this.radioButton_R4M4.CheckedChanged += new System.EventHandler(this.radioButton_R4M4_CheckedChanged);
            // 
            // radioButton_R4M3
            // 
            resources.ApplyResources(this.radioButton_R4M3, "radioButton_R4M3");
            this.radioButton_R4M3.Name = "radioButton_R4M3";
            this.radioButton_R4M3.TabStop = true;
            this.radioButton_R4M3.UseVisualStyleBackColor = true;
            this.radioButton_R4M3.CheckedChanged += new System.EventHandler(this.radioButton_R4M3_CheckedChanged);
            // 
            // radioButton_R4M2
            // 
            resources.ApplyResources(this.radioButton_R4M2, "radioButton_R4M2");
            this.radioButton_R4M2.Name = "radioButton_R4M2";
            this.radioButton_R4M2.TabStop = true;
            this.radioButton_R4M2.UseVisualStyleBackColor = true;
            this.radioButton_R4M2.CheckedChanged += new System.EventHandler(this.radioButton_R4M2_CheckedChanged);
            // 
            // radioButton_R4M1
            // 
            resources.ApplyResources(this.radioButton_R4M1, "radioButton_R4M1");
            this.radioButton_R4M1.Name = "radioButton_R4M1";
            this.radioButton_R4M1.TabStop = true;
            this.radioButton_R4M1.UseVisualStyleBackColor = true;
            this.radioButton_R4M1.CheckedChanged += new System.EventHandler(this.radioButton_R4M1_CheckedChanged);
            // 
            // groupBox_R4ProcTot
            // 
            resources.ApplyResources(this.groupBox_R4ProcTot, "groupBox_R4ProcTot");
            this.groupBox_R4ProcTot.Controls.Add(this.tabControl_ValorsR4);
            this.groupBox_R4ProcTot.Controls.Add(this.radioButton_R4CCTot);
            this.groupBox_R4ProcTot.Controls.Add(this.radioButton_R4CCProc);
            this.groupBox_R4ProcTot.Name = "groupBox_R4ProcTot";
            this.groupBox_R4ProcTot.TabStop = false;
            // 
            // tabControl_ValorsR4
            // 
            resources.ApplyResources(this.tabControl_ValorsR4, "tabControl_ValorsR4");
            this.tabControl_ValorsR4.Controls.Add(this.tabPage_ValProcR4);
            this.tabControl_ValorsR4.Controls.Add(this.tabPage_ValTotR4);
            this.tabControl_ValorsR4.Name = "tabControl_ValorsR4";
            this.tabControl_ValorsR4.SelectedIndex = 0;
            // 
            // tabPage_ValProcR4
            // 
            resources.ApplyResources(this.tabPage_ValProcR4, "tabPage_ValProcR4");
            this.tabPage_ValProcR4.Controls.Add(this.maskedTextBox_ValProcR4);
            this.tabPage_ValProcR4.Name = "tabPage_ValProcR4";
            this.tabPage_ValProcR4.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox_ValProcR4
            // 
            resources.ApplyResources(this.maskedTextBox_ValProcR4, "maskedTextBox_ValProcR4");
            this.maskedTextBox_ValProcR4.Name = "maskedTextBox_ValProcR4";
            this.maskedTextBox_ValProcR4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR4_MouseDown);
            this.maskedTextBox_ValProcR4.Validated += new System.EventHandler(this.maskedTextBox_ValProcR4_Validated);
            // 
            // tabPage_ValTotR4
            // 
            resources.ApplyResources(this.tabPage_ValTotR4, "tabPage_ValTotR4");
            this.tabPage_ValTotR4.Controls.Add(this.label7);
            this.tabPage_ValTotR4.Controls.Add(this.label8);
            this.tabPage_ValTotR4.Controls.Add(this.maskedTextBox_TotLR4);
            this.tabPage_ValTotR4.Controls.Add(this.maskedTextBox_TotHR4);
            this.tabPage_ValTotR4.Name = "tabPage_ValTotR4";
            this.tabPage_ValTotR4.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // maskedTextBox_TotLR4
            // 
            resources.ApplyResources(this.maskedTextBox_TotLR4, "maskedTextBox_TotLR4");
            this.maskedTextBox_TotLR4.Name = "maskedTextBox_TotLR4";
            this.maskedTextBox_TotLR4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR4_MouseDown);
            this.maskedTextBox_TotLR4.Validated += new System.EventHandler(this.maskedTextBox_TotLR4_Validated);
            // 
            // maskedTextBox_TotHR4
            // 
            resources.ApplyResources(this.maskedTextBox_TotHR4, "maskedTextBox_TotHR4");
            this.maskedTextBox_TotHR4.Name = "maskedTextBox_TotHR4";
            this.maskedTextBox_TotHR4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR4_MouseDown);
            this.maskedTextBox_TotHR4.Validated += new System.EventHandler(this.maskedTextBox_TotHR4_Validated);
            // 
            // radioButton_R4CCTot
            // 
            resources.ApplyResources(this.radioButton_R4CCTot, "radioButton_R4CCTot");
            this.radioButton_R4CCTot.Name = "radioButton_R4CCTot";
            this.radioButton_R4CCTot.TabStop = true;
            this.radioButton_R4CCTot.UseVisualStyleBackColor = true;
            this.radioButton_R4CCTot.CheckedChanged += new System.EventHandler(this.radioButton_R4CCTot_CheckedChanged);
            // 
            // radioButton_R4CCProc
            // 
            resources.ApplyResources(this.radioButton_R4CCProc, "radioButton_R4CCProc");
            this.radioButton_R4CCProc.Name = "radioButton_R4CCProc";
            this.radioButton_R4CCProc.TabStop = true;
            this.radioButton_R4CCProc.UseVisualStyleBackColor = true;
            this.radioButton_R4CCProc.CheckedChanged += new System.EventHandler(this.radioButton_R4CCProc_CheckedChanged);
            // 
            // groupBox_R4CCONOFF
            // 
            resources.ApplyResources(this.groupBox_R4CCONOFF, "groupBox_R4CCONOFF");
            this.groupBox_R4CCONOFF.Controls.Add(this.radioButton_R4CCTRACK);
            this.groupBox_R4CCONOFF.Controls.Add(this.radioButton_R4CCON);
            this.groupBox_R4CCONOFF.Controls.Add(this.radioButton_R4CCOFF);
            this.groupBox_R4CCONOFF.Name = "groupBox_R4CCONOFF";
            this.groupBox_R4CCONOFF.TabStop = false;
            // 
            // radioButton_R4CCTRACK
            // 
            resources.ApplyResources(this.radioButton_R4CCTRACK, "radioButton_R4CCTRACK");
            this.radioButton_R4CCTRACK.Name = "radioButton_R4CCTRACK";
            this.radioButton_R4CCTRACK.TabStop = true;
            this.radioButton_R4CCTRACK.UseVisualStyleBackColor = true;
            this.radioButton_R4CCTRACK.CheckedChanged += new System.EventHandler(this.radioButton_R4CCTRACK_CheckedChanged);
            // 
            // radioButton_R4CCON
            // 
            resources.ApplyResources(this.radioButton_R4CCON, "radioButton_R4CCON");
            this.radioButton_R4CCON.Name = "radioButton_R4CCON";
            this.radioButton_R4CCON.TabStop = true;
            this.radioButton_R4CCON.UseVisualStyleBackColor = true;
            this.radioButton_R4CCON.CheckedChanged += new System.EventHandler(this.radioButton_R4CCON_CheckedChanged);
            // 
            // radioButton_R4CCOFF
            // 
            resources.ApplyResources(this.radioButton_R4CCOFF, "radioButton_R4CCOFF");
            this.radioButton_R4CCOFF.Name = "radioButton_R4CCOFF";
            this.radioButton_R4CCOFF.TabStop = true;
            this.radioButton_R4CCOFF.UseVisualStyleBackColor = true;
            this.radioButton_R4CCOFF.CheckedChanged += new System.EventHandler(this.radioButton_R4CCOFF_CheckedChanged);
            // 
            // tabPage_FT
            // 
            resources.ApplyResources(this.tabPage_FT, "tabPage_FT");
            this.tabPage_FT.Controls.Add(this.tabControl_R4FTProcTot);
            this.tabPage_FT.Name = "tabPage_FT";
            this.tabPage_FT.UseVisualStyleBackColor = true;
            // 
            // tabControl_R4FTProcTot
            // 
            resources.ApplyResources(this.tabControl_R4FTProcTot, "tabControl_R4FTProcTot");
            this.tabControl_R4FTProcTot.Controls.Add(this.tabPage_FT1);
            this.tabControl_R4FTProcTot.Controls.Add(this.tabPage_FT2);
            this.tabControl_R4FTProcTot.Controls.Add(this.tabPage_FT3);
            this.tabControl_R4FTProcTot.Controls.Add(this.tabPage_FT4);
            this.tabControl_R4FTProcTot.Name = "tabControl_R4FTProcTot";
            this.tabControl_R4FTProcTot.SelectedIndex = 0;
            // 
            // tabPage_FT1
            // 
            resources.ApplyResources(this.tabPage_FT1, "tabPage_FT1");
            this.tabPage_FT1.Controls.Add(this.groupBox_TipoSalR1FT);
            this.tabPage_FT1.Controls.Add(this.groupBox_ModoActR1FT);
            this.tabPage_FT1.Controls.Add(this.groupBox_ColR1FT);
            this.tabPage_FT1.Controls.Add(this.groupBox_RetR1FT);
            this.tabPage_FT1.Controls.Add(this.groupBox_ActivacionR1FT);
            this.tabPage_FT1.Controls.Add(this.groupBox_R1FTProcTot);
            this.tabPage_FT1.Controls.Add(this.groupBox_R1FTONOFF);
            this.tabPage_FT1.Name = "tabPage_FT1";
            this.tabPage_FT1.UseVisualStyleBackColor = true;
            // 
            // groupBox_TipoSalR1FT
            // 
            resources.ApplyResources(this.groupBox_TipoSalR1FT, "groupBox_TipoSalR1FT");
            this.groupBox_TipoSalR1FT.Controls.Add(this.maskedTextBox_ValPulseR1FT);
            this.groupBox_TipoSalR1FT.Controls.Add(this.radioButton_R1FTLatch);
            this.groupBox_TipoSalR1FT.Controls.Add(this.radioButton_R1FTPulse);
            this.groupBox_TipoSalR1FT.Name = "groupBox_TipoSalR1FT";
            this.groupBox_TipoSalR1FT.TabStop = false;
            // 
            // maskedTextBox_ValPulseR1FT
            // 
            resources.ApplyResources(this.maskedTextBox_ValPulseR1FT, "maskedTextBox_ValPulseR1FT");
            this.maskedTextBox_ValPulseR1FT.Name = "maskedTextBox_ValPulseR1FT";
            this.maskedTextBox_ValPulseR1FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR1FT_MouseDown);
            this.maskedTextBox_ValPulseR1FT.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR1FT_Validated);
            // 
            // radioButton_R1FTLatch
            // 
            resources.ApplyResources(this.radioButton_R1FTLatch, "radioButton_R1FTLatch");
            this.radioButton_R1FTLatch.Name = "radioButton_R1FTLatch";
            this.radioButton_R1FTLatch.TabStop = true;
            this.radioButton_R1FTLatch.UseVisualStyleBackColor = true;
            this.radioButton_R1FTLatch.CheckedChanged += new System.EventHandler(this.radioButton_R1FTLatch_CheckedChanged);
            // 
            // radioButton_R1FTPulse
            // 
            resources.ApplyResources(this.radioButton_R1FTPulse, "radioButton_R1FTPulse");
            this.radioButton_R1FTPulse.Name = "radioButton_R1FTPulse";
            this.radioButton_R1FTPulse.TabStop = true;
            this.radioButton_R1FTPulse.UseVisualStyleBackColor = true;
            this.radioButton_R1FTPulse.CheckedChanged += new System.EventHandler(this.radioButton_R1FTPulse_CheckedChanged);
            // 
            // groupBox_ModoActR1FT
            // 
            resources.ApplyResources(this.groupBox_ModoActR1FT, "groupBox_ModoActR1FT");
            this.groupBox_ModoActR1FT.Controls.Add(this.radioButton_R1FTM5);
            this.groupBox_ModoActR1FT.Controls.Add(this.radioButton_R1FTM4);
            this.groupBox_ModoActR1FT.Controls.Add(this.radioButton_R1FTM3);
            this.groupBox_ModoActR1FT.Controls.Add(this.radioButton_R1FTM2);
            this.groupBox_ModoActR1FT.Controls.Add(this.radioButton_R1FTM1);
            this.groupBox_ModoActR1FT.Name = "groupBox_ModoActR1FT";
            this.groupBox_ModoActR1FT.TabStop = false;
            // 
            // radioButton_R1FTM5
            // 
            resources.ApplyResources(this.radioButton_R1FTM5, "radioButton_R1FTM5");
            this.radioButton_R1FTM5.Name = "radioButton_R1FTM5";
            this.radioButton_R1FTM5.TabStop = true;
            this.radioButton_R1FTM5.UseVisualStyleBackColor = true;
            this.radioButton_R1FTM5.CheckedChanged += new System.EventHandler(this.radioButton_R1FTM5_CheckedChanged);
            // 
            // radioButton_R1FTM4
            // 
            resources.ApplyResources(this.radioButton_R1FTM4, "radioButton_R1FTM4");
            this.radioButton_R1FTM4.Name = "radioButton_R1FTM4";
            this.radioButton_R1FTM4.TabStop = true;
            this.radioButton_R1FTM4.UseVisualStyleBackColor = true;
            this.radioButton_R1FTM4.CheckedChanged += new System.EventHandler(this.radioButton_R1FTM4_CheckedChanged);
            // 
            // radioButton_R1FTM3
            // 
            resources.ApplyResources(this.radioButton_R1FTM3, "radioButton_R1FTM3");
            this.radioButton_R1FTM3.Name = "radioButton_R1FTM3";
            this.radioButton_R1FTM3.TabStop = true;
            this.radioButton_R1FTM3.UseVisualStyleBackColor = true;
            this.radioButton_R1FTM3.CheckedChanged += new System.EventHandler(this.radioButton_R1FTM3_CheckedChanged);
            // 
            // radioButton_R1FTM2
            // 
            resources.ApplyResources(this.radioButton_R1FTM2, "radioButton_R1FTM2");
            this.radioButton_R1FTM2.Name = "radioButton_R1FTM2";
            this.radioButton_R1FTM2.TabStop = true;
            this.radioButton_R1FTM2.UseVisualStyleBackColor = true;
            this.radioButton_R1FTM2.CheckedChanged += new System.EventHandler(this.radioButton_R1FTM2_CheckedChanged);
            // 
            // radioButton_R1FTM1
            // 
            resources.ApplyResources(this.radioButton_R1FTM1, "radioButton_R1FTM1");
            this.radioButton_R1FTM1.Name = "radioButton_R1FTM1";
            this.radioButton_R1FTM1.TabStop = true;
            this.radioButton_R1FTM1.UseVisualStyleBackColor = true;
            this.radioButton_R1FTM1.CheckedChanged += new System.EventHandler(this.radioButton_R1FTM1_CheckedChanged);
            // 
            // groupBox_ColR1FT
            // 
            resources.ApplyResources(this.groupBox_ColR1FT, "groupBox_ColR1FT");
            this.groupBox_ColR1FT.Controls.Add(this.radioButton_R1FTVERD);
            this.groupBox_ColR1FT.Controls.Add(this.radioButton_R1FTAMA);
            this.groupBox_ColR1FT.Controls.Add(this.radioButton_R1FTROJ);
            this.groupBox_ColR1FT.Controls.Add(this.radioButton_R1FTNC);
            this.groupBox_ColR1FT.Name = "groupBox_ColR1FT";
            this.groupBox_ColR1FT.TabStop = false;
            // 
            // radioButton_R1FTVERD
            // 
            resources.ApplyResources(this.radioButton_R1FTVERD, "radioButton_R1FTVERD");
            this.radioButton_R1FTVERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R1FTVERD.Name = "radioButton_R1FTVERD";
            this.radioButton_R1FTVERD.TabStop = true;
            this.radioButton_R1FTVERD.UseVisualStyleBackColor = true;
            this.radioButton_R1FTVERD.CheckedChanged += new System.EventHandler(this.radioButton_R1FTVERD_CheckedChanged);
            // 
            // radioButton_R1FTAMA
            // 
            resources.ApplyResources(this.radioButton_R1FTAMA, "radioButton_R1FTAMA");
            this.radioButton_R1FTAMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R1FTAMA.Name = "radioButton_R1FTAMA";
            this.radioButton_R1FTAMA.TabStop = true;
            this.radioButton_R1FTAMA.UseVisualStyleBackColor = true;
            this.radioButton_R1FTAMA.CheckedChanged += new System.EventHandler(this.radioButton_R1FTAMA_CheckedChanged);
            // 
            // radioButton_R1FTROJ
            // 
            resources.ApplyResources(this.radioButton_R1FTROJ, "radioButton_R1FTROJ");
            this.radioButton_R1FTROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R1FTROJ.Name = "radioButton_R1FTROJ";
            this.radioButton_R1FTROJ.TabStop = true;
            this.radioButton_R1FTROJ.UseVisualStyleBackColor = true;
            this.radioButton_R1FTROJ.CheckedChanged += new System.EventHandler(this.radioButton_R1FTROJ_CheckedChanged);
            // 
            // radioButton_R1FTNC
            // 
            resources.ApplyResources(this.radioButton_R1FTNC, "radioButton_R1FTNC");
            this.radioButton_R1FTNC.Name = "radioButton_R1FTNC";
            this.radioButton_R1FTNC.TabStop = true;
            this.radioButton_R1FTNC.UseVisualStyleBackColor = true;
            this.radioButton_R1FTNC.CheckedChanged += new System.EventHandler(this.radioButton_R1FTNC_CheckedChanged);
            // 
            // groupBox_RetR1FT
            // 
            resources.ApplyResources(this.groupBox_RetR1FT, "groupBox_RetR1FT");
            this.groupBox_RetR1FT.Controls.Add(this.maskedTextBox_TempHistR1FT);
            this.groupBox_RetR1FT.Controls.Add(this.radioButton_HistFTR1);
            this.groupBox_RetR1FT.Controls.Add(this.radioButton_TempFTR1);
            this.groupBox_RetR1FT.Name = "groupBox_RetR1FT";
            this.groupBox_RetR1FT.TabStop = false;
            // 
            // maskedTextBox_TempHistR1FT
            // 
            resources.ApplyResources(this.maskedTextBox_TempHistR1FT, "maskedTextBox_TempHistR1FT");
            this.maskedTextBox_TempHistR1FT.Name = "maskedTextBox_TempHistR1FT";
            this.maskedTextBox_TempHistR1FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TempHistR1_MouseDown);
            this.maskedTextBox_TempHistR1FT.Validated += new System.EventHandler(this.maskedTextBox_TempHistR1_Validated);
            // 
            // radioButton_HistFTR1
            // 
            resources.ApplyResources(this.radioButton_HistFTR1, "radioButton_HistFTR1");
            this.radioButton_HistFTR1.Name = "radioButton_HistFTR1";
            this.radioButton_HistFTR1.TabStop = true;
            this.radioButton_HistFTR1.UseVisualStyleBackColor = true;
            this.radioButton_HistFTR1.CheckedChanged += new System.EventHandler(this.radioButton_HistFTR1_CheckedChanged);
            // 
            // radioButton_TempFTR1
            // 
            resources.ApplyResources(this.radioButton_TempFTR1, "radioButton_TempFTR1");
            this.radioButton_TempFTR1.Name = "radioButton_TempFTR1";
            this.radioButton_TempFTR1.TabStop = true;
            this.radioButton_TempFTR1.UseVisualStyleBackColor = true;
            this.radioButton_TempFTR1.CheckedChanged += new System.EventHandler(this.radioButton_TempFTR1_CheckedChanged);
            // 
            // groupBox_ActivacionR1FT
            // 
            resources.ApplyResources(this.groupBox_ActivacionR1FT, "groupBox_ActivacionR1FT");
            this.groupBox_ActivacionR1FT.Controls.Add(this.radioButton_R1FTLO2);
            this.groupBox_ActivacionR1FT.Controls.Add(this.radioButton_R1FTLO);
            this.groupBox_ActivacionR1FT.Controls.Add(this.radioButton_R1FTHI);
            this.groupBox_ActivacionR1FT.Name = "groupBox_ActivacionR1FT";
            this.groupBox_ActivacionR1FT.TabStop = false;
            // 
            // radioButton_R1FTLO2
            // 
            resources.ApplyResources(this.radioButton_R1FTLO2, "radioButton_R1FTLO2");
            this.radioButton_R1FTLO2.Name = "radioButton_R1FTLO2";
            this.radioButton_R1FTLO2.TabStop = true;
            this.radioButton_R1FTLO2.UseVisualStyleBackColor = true;
            this.radioButton_R1FTLO2.CheckedChanged += new System.EventHandler(this.radioButton_R1FTLO2_CheckedChanged);
            // 
            // radioButton_R1FTLO
            // 
            resources.ApplyResources(this.radioButton_R1FTLO, "radioButton_R1FTLO");
            this.radioButton_R1FTLO.Name = "radioButton_R1FTLO";
            this.radioButton_R1FTLO.TabStop = true;
            this.radioButton_R1FTLO.UseVisualStyleBackColor = true;
            this.radioButton_R1FTLO.CheckedChanged += new System.EventHandler(this.radioButton_R1FTLO_CheckedChanged);
            // 
            // radioButton_R1FTHI
            // 
            resources.ApplyResources(this.radioButton_R1FTHI, "radioButton_R1FTHI");
            this.radioButton_R1FTHI.Name = "radioButton_R1FTHI";
            this.radioButton_R1FTHI.TabStop = true;
            this.radioButton_R1FTHI.UseVisualStyleBackColor = true;
            this.radioButton_R1FTHI.CheckedChanged += new System.EventHandler(this.radioButton_R1FTHI_CheckedChanged);
            // 
            // groupBox_R1FTProcTot
            // 
            resources.ApplyResources(this.groupBox_R1FTProcTot, "groupBox_R1FTProcTot");
            this.groupBox_R1FTProcTot.Controls.Add(this.tabControl_ValorsR1FT);
            this.groupBox_R1FTProcTot.Controls.Add(this.radioButton_R1FTTot);
            this.groupBox_R1FTProcTot.Controls.Add(this.radioButton_R1FTProc);
            this.groupBox_R1FTProcTot.Name = "groupBox_R1FTProcTot";
            this.groupBox_R1FTProcTot.TabStop = false;
            // 
            // tabControl_ValorsR1FT
            // 
            resources.ApplyResources(this.tabControl_ValorsR1FT, "tabControl_ValorsR1FT");
            this.tabControl_ValorsR1FT.Controls.Add(this.tabPage_ValProcR1FT);
            this.tabControl_ValorsR1FT.Controls.Add(this.tabPage_ValTotR1FT);
            this.tabControl_ValorsR1FT.Name = "tabControl_ValorsR1FT";
            this.tabControl_ValorsR1FT.SelectedIndex = 0;
            // 
            // tabPage_ValProcR1FT
            // 
            resources.ApplyResources(this.tabPage_ValProcR1FT, "tabPage_ValProcR1FT");
            this.tabPage_ValProcR1FT.Controls.Add(this.maskedTextBox_ValProcR1FT);
            this.tabPage_ValProcR1FT.Name = "tabPage_ValProcR1FT";
            this.tabPage_ValProcR1FT.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox_ValProcR1FT
            // 
            resources.ApplyResources(this.maskedTextBox_ValProcR1FT, "maskedTextBox_ValProcR1FT");
            this.maskedTextBox_ValProcR1FT.Name = "maskedTextBox_ValProcR1FT";
            this.maskedTextBox_ValProcR1FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR1FT_MouseDown);
            this.maskedTextBox_ValProcR1FT.Validated += new System.EventHandler(this.maskedTextBox_ValProcR1FT_Validated);
            // 
            // tabPage_ValTotR1FT
            // 
            resources.ApplyResources(this.tabPage_ValTotR1FT, "tabPage_ValTotR1FT");
            this.tabPage_ValTotR1FT.Controls.Add(this.label9);
            this.tabPage_ValTotR1FT.Controls.Add(this.label10);
            this.tabPage_ValTotR1FT.Controls.Add(this.maskedTextBox_TotLR1FT);
            this.tabPage_ValTotR1FT.Controls.Add(this.maskedTextBox_TotHR1FT);
            this.tabPage_ValTotR1FT.Name = "tabPage_ValTotR1FT";
            this.tabPage_ValTotR1FT.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // maskedTextBox_TotLR1FT
            // 
            resources.ApplyResources(this.maskedTextBox_TotLR1FT, "maskedTextBox_TotLR1FT");
            this.maskedTextBox_TotLR1FT.Name = "maskedTextBox_TotLR1FT";
            this.maskedTextBox_TotLR1FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR1FT_MouseDown);
            this.maskedTextBox_TotLR1FT.Validated += new System.EventHandler(this.maskedTextBox_TotLR1FT_Validated);
            // 
            // maskedTextBox_TotHR1FT
            // 
            resources.ApplyResources(this.maskedTextBox_TotHR1FT, "maskedTextBox_TotHR1FT");
            this.maskedTextBox_TotHR1FT.Name = "maskedTextBox_TotHR1FT";
            this.maskedTextBox_TotHR1FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR1FT_MouseDown);
            this.maskedTextBox_TotHR1FT.Validated += new System.EventHandler(this.maskedTextBox_TotHR1FT_Validated);
            // 
            // radioButton_R1FTTot
            // 
            resources.ApplyResources(this.radioButton_R1FTTot, "radioButton_R1FTTot");
            this.radioButton_R1FTTot.Name = "radioButton_R1FTTot";
            this.radioButton_R1FTTot.TabStop = true;
            this.radioButton_R1FTTot.UseVisualStyleBackColor = true;
            this.radioButton_R1FTTot.CheckedChanged += new System.EventHandler(this.radioButton_R1FTTot_CheckedChanged);
            // 
            // radioButton_R1FTProc
            // 
            resources.ApplyResources(this.radioButton_R1FTProc, "radioButton_R1FTProc");
            this.radioButton_R1FTProc.Name = "radioButton_R1FTProc";
            this.radioButton_R1FTProc.TabStop = true;
            this.radioButton_R1FTProc.UseVisualStyleBackColor = true;
            this.radioButton_R1FTProc.CheckedChanged += new System.EventHandler(this.radioButton_R1FTProc_CheckedChanged);
            // 
            // groupBox_R1FTONOFF
            // 
            resources.ApplyResources(this.groupBox_R1FTONOFF, "groupBox_R1FTONOFF");
            this.groupBox_R1FTONOFF.Controls.Add(this.radioButton_R1FTON);
            this.groupBox_R1FTONOFF.Controls.Add(this.radioButton_R1FTOFF);
            this.groupBox_R1FTONOFF.Name = "groupBox_R1FTONOFF";
            this.groupBox_R1FTONOFF.TabStop = false;
            // 
            // radioButton_R1FTON
            // 
            resources.ApplyResources(this.radioButton_R1FTON, "radioButton_R1FTON");
            this.radioButton_R1FTON.Name = "radioButton_R1FTON";
            this.radioButton_R1FTON.TabStop = true;
            this.radioButton_R1FTON.UseVisualStyleBackColor = true;
            this.radioButton_R1FTON.CheckedChanged += new System.EventHandler(this.radioButton_R1FTON_CheckedChanged);
            // 
            // radioButton_R1FTOFF
            // 
            resources.ApplyResources(this.radioButton_R1FTOFF, "radioButton_R1FTOFF");
            this.radioButton_R1FTOFF.Name = "radioButton_R1FTOFF";
            this.radioButton_R1FTOFF.TabStop = true;
            this.radioButton_R1FTOFF.UseVisualStyleBackColor = true;
            this.radioButton_R1FTOFF.CheckedChanged += new System.EventHandler(this.radioButton_R1FTOFF_CheckedChanged);
            // 
            // tabPage_FT2
            // 
            resources.ApplyResources(this.tabPage_FT2, "tabPage_FT2");
            this.tabPage_FT2.Controls.Add(this.groupBox_TipoSalR2FT);
            this.tabPage_FT2.Controls.Add(this.groupBox_ModoActR2FT);
            this.tabPage_FT2.Controls.Add(this.groupBox_ColR2FT);
            this.tabPage_FT2.Controls.Add(this.groupBox_RetR2FT);
            this.tabPage_FT2.Controls.Add(this.groupBox_ActivacionR2FT);
            this.tabPage_FT2.Controls.Add(this.groupBox_R2FTProcTot);
            this.tabPage_FT2.Controls.Add(this.groupBox_R2FTONOFF);
            this.tabPage_FT2.Name = "tabPage_FT2";
            this.tabPage_FT2.UseVisualStyleBackColor = true;
            // 
            // groupBox_TipoSalR2FT
            // 
            resources.ApplyResources(this.groupBox_TipoSalR2FT, "groupBox_TipoSalR2FT");
            this.groupBox_TipoSalR2FT.Controls.Add(this.maskedTextBox_ValPulseR2FT);
            this.groupBox_TipoSalR2FT.Controls.Add(this.radioButton_R2FTLatch);
            this.groupBox_TipoSalR2FT.Controls.Add(this.radioButton_R2FTPulse);
            this.groupBox_TipoSalR2FT.Name = "groupBox_TipoSalR2FT";
            this.groupBox_TipoSalR2FT.TabStop = false;
            // 
            // maskedTextBox_ValPulseR2FT
            // 
            resources.ApplyResources(this.maskedTextBox_ValPulseR2FT, "maskedTextBox_ValPulseR2FT");
            this.maskedTextBox_ValPulseR2FT.Name = "maskedTextBox_ValPulseR2FT";
            this.maskedTextBox_ValPulseR2FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR2FT_MouseDown);
            this.maskedTextBox_ValPulseR2FT.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR2FT_Validated);
            // 
            // radioButton_R2FTLatch
            // 
            resources.ApplyResources(this.radioButton_R2FTLatch, "radioButton_R2FTLatch");
            this.radioButton_R2FTLatch.Name = "radioButton_R2FTLatch";
            this.radioButton_R2FTLatch.TabStop = true;
            this.radioButton_R2FTLatch.UseVisualStyleBackColor = true;
            this.radioButton_R2FTLatch.CheckedChanged += new System.EventHandler(this.radioButton_R2FTLatch_CheckedChanged);
            // 
            // radioButton_R2FTPulse
            // 
            resources.ApplyResources(this.radioButton_R2FTPulse, "radioButton_R2FTPulse");
            this.radioButton_R2FTPulse.Name = "radioButton_R2FTPulse";
            this.radioButton_R2FTPulse.TabStop = true;
            this.radioButton_R2FTPulse.UseVisualStyleBackColor = true;
            this.radioButton_R2FTPulse.CheckedChanged += new System.EventHandler(this.radioButton_R2FTPulse_CheckedChanged);
            // 
            // groupBox_ModoActR2FT
            // 
            resources.ApplyResources(this.groupBox_ModoActR2FT, "groupBox_ModoActR2FT");
            this.groupBox_ModoActR2FT.Controls.Add(this.radioButton_R2FTM5);
            this.groupBox_ModoActR2FT.Controls.Add(this.radioButton_R2FTM4);
            this.groupBox_ModoActR2FT.Controls.Add(this.radioButton_R2FTM3);
            this.groupBox_ModoActR2FT.Controls.Add(this.radioButton_R2FTM2);
            this.groupBox_ModoActR2FT.Controls.Add(this.radioButton_R2FTM1);
            this.groupBox_ModoActR2FT.Name = "groupBox_ModoActR2FT";
            this.groupBox_ModoActR2FT.TabStop = false;
            // 
            // radioButton_R2FTM5
            // 
            resources.ApplyResources(this.radioButton_R2FTM5, "radioButton_R2FTM5");
            this.radioButton_R2FTM5.Name = "radioButton_R2FTM5";
            this.radioButton_R2FTM5.TabStop = true;
            this.radioButton_R2FTM5.UseVisualStyleBackColor = true;
            this.radioButton_R2FTM5.CheckedChanged += new System.EventHandler(this.radioButton_R2FTM5_CheckedChanged);
            // 
            // radioButton_R2FTM4
            // 
            resources.ApplyResources(this.radioButton_R2FTM4, "radioButton_R2FTM4");
            this.radioButton_R2FTM4.Name = "radioButton_R2FTM4";
            this.radioButton_R2FTM4.TabStop = true;
            this.radioButton_R2FTM4.UseVisualStyleBackColor = true;
            this.radioButton_R2FTM4.CheckedChanged += new System.EventHandler(this.radioButton_R2FTM4_CheckedChanged);
            // 
            // radioButton_R2FTM3
            // 
            resources.ApplyResources(this.radioButton_R2FTM3, "radioButton_R2FTM3");
            this.radioButton_R2FTM3.Name = "radioButton_R2FTM3";
            this.radioButton_R2FTM3.TabStop = true;
            this.radioButton_R2FTM3.UseVisualStyleBackColor = true;
            this.radioButton_R2FTM3.CheckedChanged += new System.EventHandler(this.radioButton_R2FTM3_CheckedChanged);
            // 
            // radioButton_R2FTM2
            // 
            resources.ApplyResources(this.radioButton_R2FTM2, "radioButton_R2FTM2");
            this.radioButton_R2FTM2.Name = "radioButton_R2FTM2";
            this.radioButton_R2FTM2.TabStop = true;
            this.radioButton_R2FTM2.UseVisualStyleBackColor = true;
            this.radioButton_R2FTM2.CheckedChanged += new System.EventHandler(this.radioButton_R2FTM2_CheckedChanged);
            // 
            // radioButton_R2FTM1
            // 
            resources.ApplyResources(this.radioButton_R2FTM1, "radioButton_R2FTM1");
            this.radioButton_R2FTM1.Name = "radioButton_R2FTM1";
            this.radioButton_R2FTM1.TabStop = true;
            this.radioButton_R2FTM1.UseVisualStyleBackColor = true;
            this.radioButton_R2FTM1.CheckedChanged += new System.EventHandler(this.radioButton_R2FTM1_CheckedChanged);
            // 
            // groupBox_ColR2FT
            // 
            resources.ApplyResources(this.groupBox_ColR2FT, "groupBox_ColR2FT");
            this.groupBox_ColR2FT.Controls.Add(this.radioButton_R2FTVERD);
            this.groupBox_ColR2FT.Controls.Add(this.radioButton_R2FTAMA);
            this.groupBox_ColR2FT.Controls.Add(this.radioButton_R2FTROJ);
            this.groupBox_ColR2FT.Controls.Add(this.radioButton_R2FTNC);
            this.groupBox_ColR2FT.Name = "groupBox_ColR2FT";
            this.groupBox_ColR2FT.TabStop = false;
            // 
            // radioButton_R2FTVERD
            // 
            resources.ApplyResources(this.radioButton_R2FTVERD, "radioButton_R2FTVERD");
            this.radioButton_R2FTVERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R2FTVERD.Name = "radioButton_R2FTVERD";
            this.radioButton_R2FTVERD.TabStop = true;
            this.radioButton_R2FTVERD.UseVisualStyleBackColor = true;
            this.radioButton_R2FTVERD.CheckedChanged += new System.EventHandler(this.radioButton_R2FTVERD_CheckedChanged);
            // 
            // radioButton_R2FTAMA
            // 
            resources.ApplyResources(this.radioButton_R2FTAMA, "radioButton_R2FTAMA");
            this.radioButton_R2FTAMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R2FTAMA.Name = "radioButton_R2FTAMA";
            this.radioButton_R2FTAMA.TabStop = true;
            this.radioButton_R2FTAMA.UseVisualStyleBackColor = true;
            this.radioButton_R2FTAMA.CheckedChanged += new System.EventHandler(this.radioButton_R2FTAMA_CheckedChanged);
            // 
            // radioButton_R2FTROJ
            // 
            resources.ApplyResources(this.radioButton_R2FTROJ, "radioButton_R2FTROJ");
            this.radioButton_R2FTROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R2FTROJ.Name = "radioButton_R2FTROJ";
            this.radioButton_R2FTROJ.TabStop = true;
            this.radioButton_R2FTROJ.UseVisualStyleBackColor = true;
            this.radioButton_R2FTROJ.CheckedChanged += new System.EventHandler(this.radioButton_R2FTROJ_CheckedChanged);
            // 
            // radioButton_R2FTNC
            // 
            resources.ApplyResources(this.radioButton_R2FTNC, "radioButton_R2FTNC");
            this.radioButton_R2FTNC.Name = "radioButton_R2FTNC";
            this.radioButton_R2FTNC.TabStop = true;
            this.radioButton_R2FTNC.UseVisualStyleBackColor = true;
            this.radioButton_R2FTNC.CheckedChanged += new System.EventHandler(this.radioButton_R2FTNC_CheckedChanged);
            // 
            // groupBox_RetR2FT
            // 
            resources.ApplyResources(this.groupBox_RetR2FT, "groupBox_RetR2FT");
            this.groupBox_RetR2FT.Controls.Add(this.maskedTextBox_TempHistR2FT);
            this.groupBox_RetR2FT.Controls.Add(this.radioButton_HistFTR2);
            this.groupBox_RetR2FT.Controls.Add(this.radioButton_TempFTR2);
            this.groupBox_RetR2FT.Name = "groupBox_RetR2FT";
            this.groupBox_RetR2FT.TabStop = false;
            // 
            // maskedTextBox_TempHistR2FT
            // 
            resources.ApplyResources(this.maskedTextBox_TempHistR2FT, "maskedTextBox_TempHistR2FT");
            this.maskedTextBox_TempHistR2FT.Name = "maskedTextBox_TempHistR2FT";
            this.maskedTextBox_TempHistR2FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TempHistR2_MouseDown);
            this.maskedTextBox_TempHistR2FT.Validated += new System.EventHandler(this.maskedTextBox_TempHistR2_Validated);
            // 
            // radioButton_HistFTR2
            // 
            resources.ApplyResources(this.radioButton_HistFTR2, "radioButton_HistFTR2");
            this.radioButton_HistFTR2.Name = "radioButton_HistFTR2";
            this.radioButton_HistFTR2.TabStop = true;
            this.radioButton_HistFTR2.UseVisualStyleBackColor = true;
            this.radioButton_HistFTR2.CheckedChanged += new System.EventHandler(this.radioButton_HistFTR2_CheckedChanged);
            // 
            // radioButton_TempFTR2
            // 
            resources.ApplyResources(this.radioButton_TempFTR2, "radioButton_TempFTR2");
            this.radioButton_TempFTR2.Name = "radioButton_TempFTR2";
            this.radioButton_TempFTR2.TabStop = true;
            this.radioButton_TempFTR2.UseVisualStyleBackColor = true;
            this.radioButton_TempFTR2.CheckedChanged += new System.EventHandler(this.radioButton_TempFTR2_CheckedChanged);
            // 
            // groupBox_ActivacionR2FT
            // 
            resources.ApplyResources(this.groupBox_ActivacionR2FT, "groupBox_ActivacionR2FT");
            this.groupBox_ActivacionR2FT.Controls.Add(this.radioButton_R2FTLO2);
            this.groupBox_ActivacionR2FT.Controls.Add(this.radioButton_R2FTLO);
            this.groupBox_ActivacionR2FT.Controls.Add(this.radioButton_R2FTHI);
            this.groupBox_ActivacionR2FT.Name = "groupBox_ActivacionR2FT";
            this.groupBox_ActivacionR2FT.TabStop = false;
            // 
            // radioButton_R2FTLO2
            // 
            resources.ApplyResources(this.radioButton_R2FTLO2, "radioButton_R2FTLO2");
            this.radioButton_R2FTLO2.Name = "radioButton_R2FTLO2";
            this.radioButton_R2FTLO2.TabStop = true;
            this.radioButton_R2FTLO2.UseVisualStyleBackColor = true;
            this.radioButton_R2FTLO2.CheckedChanged += new System.EventHandler(this.radioButton_R2FTLO2_CheckedChanged);
            // 
            // radioButton_R2FTLO
            // 
            resources.ApplyResources(this.radioButton_R2FTLO, "radioButton_R2FTLO");
            this.radioButton_R2FTLO.Name = "radioButton_R2FTLO";
            this.radioButton_R2FTLO.TabStop = true;
            this.radioButton_R2FTLO.UseVisualStyleBackColor = true;
            this.radioButton_R2FTLO.CheckedChanged += new System.EventHandler(this.radioButton_R2FTLO_CheckedChanged);
            // 
            // radioButton_R2FTHI
            // 
            resources.ApplyResources(this.radioButton_R2FTHI, "radioButton_R2FTHI");
            this.radioButton_R2FTHI.Name = "radioButton_R2FTHI";
            this.radioButton_R2FTHI.TabStop = true;
            this.radioButton_R2FTHI.UseVisualStyleBackColor = true;
            this.radioButton_R2FTHI.CheckedChanged += new System.EventHandler(this.radioButton_R2FTHI_CheckedChanged);
            // 
            // groupBox_R2FTProcTot
            // 
            resources.ApplyResources(this.groupBox_R2FTProcTot, "groupBox_R2FTProcTot");
            this.groupBox_R2FTProcTot.Controls.Add(this.tabControl_ValorsR2FT);
            this.groupBox_R2FTProcTot.Controls.Add(this.radioButton_R2FTTot);
            this.groupBox_R2FTProcTot.Controls.Add(this.radioButton_R2FTProc);
            this.groupBox_R2FTProcTot.Name = "groupBox_R2FTProcTot";
            this.groupBox_R2FTProcTot.TabStop = false;
            // 
            // tabControl_ValorsR2FT
            // 
            resources.ApplyResources(this.tabControl_ValorsR2FT, "tabControl_ValorsR2FT");
            this.tabControl_ValorsR2FT.Controls.Add(this.tabPage_ValProcR2FT);
            this.tabControl_ValorsR2FT.Controls.Add(this.tabPage_ValTotR2FT);
            this.tabControl_ValorsR2FT.Name = "tabControl_ValorsR2FT";
            this.tabControl_ValorsR2FT.SelectedIndex = 0;
            // 
            // tabPage_ValProcR2FT
            // 
            resources.ApplyResources(this.tabPage_ValProcR2FT, "tabPage_ValProcR2FT");
            this.tabPage_ValProcR2FT.Controls.Add(this.maskedTextBox_ValProcR2FT);
            this.tabPage_ValProcR2FT.Name = "tabPage_ValProcR2FT";
            this.tabPage_ValProcR2FT.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox_ValProcR2FT
            // 
            resources.ApplyResources(this.maskedTextBox_ValProcR2FT, "maskedTextBox_ValProcR2FT");
            this.maskedTextBox_ValProcR2FT.Name = "maskedTextBox_ValProcR2FT";
            this.maskedTextBox_ValProcR2FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR2FT_MouseDown);
            this.maskedTextBox_ValProcR2FT.Validated += new System.EventHandler(this.maskedTextBox_ValProcR2FT_Validated);
            // 
            // tabPage_ValTotR2FT
            // 
            resources.ApplyResources(this.tabPage_ValTotR2FT, "tabPage_ValTotR2FT");
            this.tabPage_ValTotR2FT.Controls.Add(this.label11);
            this.tabPage_ValTotR2FT.Controls.Add(this.label12);
            this.tabPage_ValTotR2FT.Controls.Add(this.maskedTextBox_TotLR2FT);
            this.tabPage_ValTotR2FT.Controls.Add(this.maskedTextBox_TotHR2FT);
            this.tabPage_ValTotR2FT.Name = "tabPage_ValTotR2FT";
            this.tabPage_ValTotR2FT.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // maskedTextBox_TotLR2FT
            // 
            resources.ApplyResources(this.maskedTextBox_TotLR2FT, "maskedTextBox_TotLR2FT");
            this.maskedTextBox_TotLR2FT.Name = "maskedTextBox_TotLR2FT";
            this.maskedTextBox_TotLR2FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR2FT_MouseDown);
            this.maskedTextBox_TotLR2FT.Validated += new System.EventHandler(this.maskedTextBox_TotLR2FT_Validated);
            // 
            // maskedTextBox_TotHR2FT
            // 
            resources.ApplyResources(this.maskedTextBox_TotHR2FT, "maskedTextBox_TotHR2FT");
            this.maskedTextBox_TotHR2FT.Name = "maskedTextBox_TotHR2FT";
            this.maskedTextBox_TotHR2FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR2FT_MouseDown);
            this.maskedTextBox_TotHR2FT.Validated += new System.EventHandler(this.maskedTextBox_TotHR2FT_Validated);
            // 
            // radioButton_R2FTTot
            // 
            resources.ApplyResources(this.radioButton_R2FTTot, "radioButton_R2FTTot");
            this.radioButton_R2FTTot.Name = "radioButton_R2FTTot";
            this.radioButton_R2FTTot.TabStop = true;
            this.radioButton_R2FTTot.UseVisualStyleBackColor = true;
            this.radioButton_R2FTTot.CheckedChanged += new System.EventHandler(this.radioButton_R2FTTot_CheckedChanged);
            // 
            // radioButton_R2FTProc
            // 
            resources.ApplyResources(this.radioButton_R2FTProc, "radioButton_R2FTProc");
            this.radioButton_R2FTProc.Name = "radioButton_R2FTProc";
            this.radioButton_R2FTProc.TabStop = true;
            this.radioButton_R2FTProc.UseVisualStyleBackColor = true;
            this.radioButton_R2FTProc.CheckedChanged += new System.EventHandler(this.radioButton_R2FTProc_CheckedChanged);
            // 
            // groupBox_R2FTONOFF
            // 
            resources.ApplyResources(this.groupBox_R2FTONOFF, "groupBox_R2FTONOFF");
            this.groupBox_R2FTONOFF.Controls.Add(this.radioButton_R2FTTRACK);
            this.groupBox_R2FTONOFF.Controls.Add(this.radioButton_R2FTON);
            this.groupBox_R2FTONOFF.Controls.Add(this.radioButton_R2FTOFF);
            this.groupBox_R2FTONOFF.Name = "groupBox_R2FTONOFF";
            this.groupBox_R2FTONOFF.TabStop = false;
            // 
            // radioButton_R2FTTRACK
            // 
            resources.ApplyResources(this.radioButton_R2FTTRACK, "radioButton_R2FTTRACK");
            this.radioButton_R2FTTRACK.Name = "radioButton_R2FTTRACK";
            this.radioButton_R2FTTRACK.TabStop = true;
            this.radioButton_R2FTTRACK.UseVisualStyleBackColor = true;
            this.radioButton_R2FTTRACK.CheckedChanged += new System.EventHandler(this.radioButton_R2FTTRACK_CheckedChanged);
            // 
            // radioButton_R2FTON
            // 
            resources.ApplyResources(this.radioButton_R2FTON, "radioButton_R2FTON");
            this.radioButton_R2FTON.Name = "radioButton_R2FTON";
            this.radioButton_R2FTON.TabStop = true;
            this.radioButton_R2FTON.UseVisualStyleBackColor = true;
            this.radioButton_R2FTON.CheckedChanged += new System.EventHandler(this.radioButton_R2FTON_CheckedChanged);
            // 
            // radioButton_R2FTOFF
            // 
            resources.ApplyResources(this.radioButton_R2FTOFF, "radioButton_R2FTOFF");
            this.radioButton_R2FTOFF.Name = "radioButton_R2FTOFF";
            this.radioButton_R2FTOFF.TabStop = true;
            this.radioButton_R2FTOFF.UseVisualStyleBackColor = true;
            this.radioButton_R2FTOFF.CheckedChanged += new System.EventHandler(this.radioButton_R2FTOFF_CheckedChanged);
            // 
            // tabPage_FT3
            // 
            resources.ApplyResources(this.tabPage_FT3, "tabPage_FT3");
            this.tabPage_FT3.Controls.Add(this.groupBox_TipoSalR3FT);
            this.tabPage_FT3.Controls.Add(this.groupBox_ModoActR3FT);
            this.tabPage_FT3.Controls.Add(this.groupBox_ColR3FT);
            this.tabPage_FT3.Controls.Add(this.groupBox_RetR3FT);
            this.tabPage_FT3.Controls.Add(this.groupBox_ActivacionR3FT);
            this.tabPage_FT3.Controls.Add(this.groupBox_R3FTProcTot);
            this.tabPage_FT3.Controls.Add(this.groupBox_R3FTONOFF);
            this.tabPage_FT3.Name = "tabPage_FT3";
            this.tabPage_FT3.UseVisualStyleBackColor = true;
            // 
            // groupBox_TipoSalR3FT
            // 
            resources.ApplyResources(this.groupBox_TipoSalR3FT, "groupBox_TipoSalR3FT");
            this.groupBox_TipoSalR3FT.Controls.Add(this.maskedTextBox_ValPulseR3FT);
            this.groupBox_TipoSalR3FT.Controls.Add(this.radioButton_R3FTLatch);
            this.groupBox_TipoSalR3FT.Controls.Add(this.radioButton_R3FTPulse);
            this.groupBox_TipoSalR3FT.Name = "groupBox_TipoSalR3FT";
            this.groupBox_TipoSalR3FT.TabStop = false;
            // 
            // maskedTextBox_ValPulseR3FT
            // 
            resources.ApplyResources(this.maskedTextBox_ValPulseR3FT, "maskedTextBox_ValPulseR3FT");
            this.maskedTextBox_ValPulseR3FT.Name = "maskedTextBox_ValPulseR3FT";
            this.maskedTextBox_ValPulseR3FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR3FT_MouseDown);
            this.maskedTextBox_ValPulseR3FT.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR3FT_Validated);
            // 
            // radioButton_R3FTLatch
            // 
            resources.ApplyResources(this.radioButton_R3FTLatch, "radioButton_R3FTLatch");
            this.radioButton_R3FTLatch.Name = "radioButton_R3FTLatch";
            this.radioButton_R3FTLatch.TabStop = true;
            this.radioButton_R3FTLatch.UseVisualStyleBackColor = true;
            this.radioButton_R3FTLatch.CheckedChanged += new System.EventHandler(this.radioButton_R3FTLatch_CheckedChanged);
            // 
            // radioButton_R3FTPulse
            // 
            resources.ApplyResources(this.radioButton_R3FTPulse, "radioButton_R3FTPulse");
            this.radioButton_R3FTPulse.Name = "radioButton_R3FTPulse";
            this.radioButton_R3FTPulse.TabStop = true;
            this.radioButton_R3FTPulse.UseVisualStyleBackColor = true;
            this.radioButton_R3FTPulse.CheckedChanged += new System.EventHandler(this.radioButton_R3FTPulse_CheckedChanged);
            // 
            // groupBox_ModoActR3FT
            // 
            resources.ApplyResources(this.groupBox_ModoActR3FT, "groupBox_ModoActR3FT");
            this.groupBox_ModoActR3FT.Controls.Add(this.radioButton_R3FTM5);
            this.groupBox_ModoActR3FT.Controls.Add(this.radioButton_R3FTM4);
            this.groupBox_ModoActR3FT.Controls.Add(this.radioButton_R3FTM3);
            this.groupBox_ModoActR3FT.Controls.Add(this.radioButton_R3FTM2);
            this.groupBox_ModoActR3FT.Controls.Add(this.radioButton_R3FTM1);
            this.groupBox_ModoActR3FT.Name = "groupBox_ModoActR3FT";
            this.groupBox_ModoActR3FT.TabStop = false;
            // 
            // radioButton_R3FTM5
            // 
            resources.ApplyResources(this.radioButton_R3FTM5, "radioButton_R3FTM5");
            this.radioButton_R3FTM5.Name = "radioButton_R3FTM5";
            this.radioButton_R3FTM5.TabStop = true;
            this.radioButton_R3FTM5.UseVisualStyleBackColor = true;
            this.radioButton_R3FTM5.CheckedChanged += new System.EventHandler(this.radioButton_R3FTM5_CheckedChanged);
            // 
            // radioButton_R3FTM4
            // 
            resources.ApplyResources(this.radioButton_R3FTM4, "radioButton_R3FTM4");
            this.radioButton_R3FTM4.Name = "radioButton_R3FTM4";
            this.radioButton_R3FTM4.TabStop = true;
            this.radioButton_R3FTM4.UseVisualStyleBackColor = true;
            this.radioButton_R3FTM4.CheckedChanged += new System.EventHandler(this.radioButton_R3FTM4_CheckedChanged);
            // 
            // radioButton_R3FTM3
            // 
            resources.ApplyResources(this.radioButton_R3FTM3, "radioButton_R3FTM3");
            this.radioButton_R3FTM3.Name = "radioButton_R3FTM3";
            this.radioButton_R3FTM3.TabStop = true;
            this.radioButton_R3FTM3.UseVisualStyleBackColor = true;
            this.radioButton_R3FTM3.CheckedChanged += new System.EventHandler(this.radioButton_R3FTM3_CheckedChanged);
            // 
            // radioButton_R3FTM2
            // 
            resources.ApplyResources(this.radioButton_R3FTM2, "radioButton_R3FTM2");
            this.radioButton_R3FTM2.Name = "radioButton_R3FTM2";
            this.radioButton_R3FTM2.TabStop = true;
            this.radioButton_R3FTM2.UseVisualStyleBackColor = true;
            this.radioButton_R3FTM2.CheckedChanged += new System.EventHandler(this.radioButton_R3FTM2_CheckedChanged);
            // 
            // radioButton_R3FTM1
            // 
            resources.ApplyResources(this.radioButton_R3FTM1, "radioButton_R3FTM1");
            this.radioButton_R3FTM1.Name = "radioButton_R3FTM1";
            this.radioButton_R3FTM1.TabStop = true;
            this.radioButton_R3FTM1.UseVisualStyleBackColor = true;
            this.radioButton_R3FTM1.CheckedChanged += new System.EventHandler(this.radioButton_R3FTM1_CheckedChanged);
            // 
            // groupBox_ColR3FT
            // 
            resources.ApplyResources(this.groupBox_ColR3FT, "groupBox_ColR3FT");
            this.groupBox_ColR3FT.Controls.Add(this.radioButton_R3FTVERD);
            this.groupBox_ColR3FT.Controls.Add(this.radioButton_R3FTAMA);
            this.groupBox_ColR3FT.Controls.Add(this.radioButton_R3FTROJ);
            this.groupBox_ColR3FT.Controls.Add(this.radioButton_R3FTNC);
            this.groupBox_ColR3FT.Name = "groupBox_ColR3FT";
            this.groupBox_ColR3FT.TabStop = false;
            // 
            // radioButton_R3FTVERD
            // 
            resources.ApplyResources(this.radioButton_R3FTVERD, "radioButton_R3FTVERD");
            this.radioButton_R3FTVERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R3FTVERD.Name = "radioButton_R3FTVERD";
            this.radioButton_R3FTVERD.TabStop = true;
            this.radioButton_R3FTVERD.UseVisualStyleBackColor = true;
            this.radioButton_R3FTVERD.CheckedChanged += new System.EventHandler(this.radioButton_R3FTVERD_CheckedChanged);
            // 
            // radioButton_R3FTAMA
            // 
            resources.ApplyResources(this.radioButton_R3FTAMA, "radioButton_R3FTAMA");
            this.radioButton_R3FTAMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R3FTAMA.Name = "radioButton_R3FTAMA";
            this.radioButton_R3FTAMA.TabStop = true;
            this.radioButton_R3FTAMA.UseVisualStyleBackColor = true;
            this.radioButton_R3FTAMA.CheckedChanged += new System.EventHandler(this.radioButton_R3FTAMA_CheckedChanged);
            // 
            // radioButton_R3FTROJ
            // 
            resources.ApplyResources(this.radioButton_R3FTROJ, "radioButton_R3FTROJ");
            this.radioButton_R3FTROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R3FTROJ.Name = "radioButton_R3FTROJ";
            this.radioButton_R3FTROJ.TabStop = true;
            this.radioButton_R3FTROJ.UseVisualStyleBackColor = true;
            this.radioButton_R3FTROJ.CheckedChanged += new System.EventHandler(this.radioButton_R3FTROJ_CheckedChanged);
            // 
            // radioButton_R3FTNC
            // 
            resources.ApplyResources(this.radioButton_R3FTNC, "radioButton_R3FTNC");
            this.radioButton_R3FTNC.Name = "radioButton_R3FTNC";
            this.radioButton_R3FTNC.TabStop = true;
            this.radioButton_R3FTNC.UseVisualStyleBackColor = true;
            this.radioButton_R3FTNC.CheckedChanged += new System.EventHandler(this.radioButton_R3FTNC_CheckedChanged);
            // 
            // groupBox_RetR3FT
            // 
            resources.ApplyResources(this.groupBox_RetR3FT, "groupBox_RetR3FT");
            this.groupBox_RetR3FT.Controls.Add(this.maskedTextBox_TempHistR3FT);
            this.groupBox_RetR3FT.Controls.Add(this.radioButton_HistFTR3);
            this.groupBox_RetR3FT.Controls.Add(this.radioButton_TempFTR3);
            this.groupBox_RetR3FT.Name = "groupBox_RetR3FT";
            this.groupBox_RetR3FT.TabStop = false;
            // 
            // maskedTextBox_TempHistR3FT
            // 
            resources.ApplyResources(this.maskedTextBox_TempHistR3FT, "maskedTextBox_TempHistR3FT");
            this.maskedTextBox_TempHistR3FT.Name = "maskedTextBox_TempHistR3FT";
            this.maskedTextBox_TempHistR3FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TempHistR3_MouseDown);
            this.maskedTextBox_TempHistR3FT.Validated += new System.EventHandler(this.maskedTextBox_TempHistR3_Validated);
            // 
            // radioButton_HistFTR3
            // 
            resources.ApplyResources(this.radioButton_HistFTR3, "radioButton_HistFTR3");
            this.radioButton_HistFTR3.Name = "radioButton_HistFTR3";
            this.radioButton_HistFTR3.TabStop = true;
            this.radioButton_HistFTR3.UseVisualStyleBackColor = true;
            this.radioButton_HistFTR3.CheckedChanged += new System.EventHandler(this.radioButton_HistFTR3_CheckedChanged);
            // 
            // radioButton_TempFTR3
            // 
            resources.ApplyResources(this.radioButton_TempFTR3, "radioButton_TempFTR3");
            this.radioButton_TempFTR3.Name = "radioButton_TempFTR3";
            this.radioButton_TempFTR3.TabStop = true;
            this.radioButton_TempFTR3.UseVisualStyleBackColor = true;
            this.radioButton_TempFTR3.CheckedChanged += new System.EventHandler(this.radioButton_TempFTR3_CheckedChanged);
            // 
            // groupBox_ActivacionR3FT
            // 
            resources.ApplyResources(this.groupBox_ActivacionR3FT, "groupBox_ActivacionR3FT");
            this.groupBox_ActivacionR3FT.Controls.Add(this.radioButton_R3FTLO2);
            this.groupBox_ActivacionR3FT.Controls.Add(this.radioButton_R3FTLO);
            this.groupBox_ActivacionR3FT.Controls.Add(this.radioButton_R3FTHI);
            this.groupBox_ActivacionR3FT.Name = "groupBox_ActivacionR3FT";
            this.groupBox_ActivacionR3FT.TabStop = false;
            // 
            // radioButton_R3FTLO2
            // 
            resources.ApplyResources(this.radioButton_R3FTLO2, "radioButton_R3FTLO2");
            this.radioButton_R3FTLO2.Name = "radioButton_R3FTLO2";
            this.radioButton_R3FTLO2.TabStop = true;
            this.radioButton_R3FTLO2.UseVisualStyleBackColor = true;
            this.radioButton_R3FTLO2.CheckedChanged += new System.EventHandler(this.radioButton_R3FTLO2_CheckedChanged);
            // 
            // radioButton_R3FTLO
            // 
            resources.ApplyResources(this.radioButton_R3FTLO, "radioButton_R3FTLO");
            this.radioButton_R3FTLO.Name = "radioButton_R3FTLO";
            this.radioButton_R3FTLO.TabStop = true;
            this.radioButton_R3FTLO.UseVisualStyleBackColor = true;
            this.radioButton_R3FTLO.CheckedChanged += new System.EventHandler(this.radioButton_R3FTLO_CheckedChanged);
            // 
            // radioButton_R3FTHI
            // 
            resources.ApplyResources(this.radioButton_R3FTHI, "radioButton_R3FTHI");
            this.radioButton_R3FTHI.Name = "radioButton_R3FTHI";
            this.radioButton_R3FTHI.TabStop = true;
            this.radioButton_R3FTHI.UseVisualStyleBackColor = true;
            this.radioButton_R3FTHI.CheckedChanged += new System.EventHandler(this.radioButton_R3FTHI_CheckedChanged);
            // 
            // groupBox_R3FTProcTot
            // 
            resources.ApplyResources(this.groupBox_R3FTProcTot, "groupBox_R3FTProcTot");
            this.groupBox_R3FTProcTot.Controls.Add(this.tabControl_ValorsR3FT);
            this.groupBox_R3FTProcTot.Controls.Add(this.radioButton_R3FTTot);
            this.groupBox_R3FTProcTot.Controls.Add(this.radioButton_R3FTProc);
            this.groupBox_R3FTProcTot.Name = "groupBox_R3FTProcTot";
            this.groupBox_R3FTProcTot.TabStop = false;
            // 
            // tabControl_ValorsR3FT
            // 
            resources.ApplyResources(this.tabControl_ValorsR3FT, "tabControl_ValorsR3FT");
            this.tabControl_ValorsR3FT.Controls.Add(this.tabPage_ValProcR3FT);
            this.tabControl_ValorsR3FT.Controls.Add(this.tabPage_ValTotR3FT);
            this.tabControl_ValorsR3FT.Name = "tabControl_ValorsR3FT";
            this.tabControl_ValorsR3FT.SelectedIndex = 0;
            // 
            // tabPage_ValProcR3FT
            // 
            resources.ApplyResources(this.tabPage_ValProcR3FT, "tabPage_ValProcR3FT");
            this.tabPage_ValProcR3FT.Controls.Add(this.maskedTextBox_ValProcR3FT);
            this.tabPage_ValProcR3FT.Name = "tabPage_ValProcR3FT";
            this.tabPage_ValProcR3FT.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox_ValProcR3FT
            // 
            resources.ApplyResources(this.maskedTextBox_ValProcR3FT, "maskedTextBox_ValProcR3FT");
            this.maskedTextBox_ValProcR3FT.Name = "maskedTextBox_ValProcR3FT";
            this.maskedTextBox_ValProcR3FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR3FT_MouseDown);
            this.maskedTextBox_ValProcR3FT.Validated += new System.EventHandler(this.maskedTextBox_ValProcR3FT_Validated);
            // 
            // tabPage_ValTotR3FT
            // 
            resources.ApplyResources(this.tabPage_ValTotR3FT, "tabPage_ValTotR3FT");
            this.tabPage_ValTotR3FT.Controls.Add(this.label13);
            this.tabPage_ValTotR3FT.Controls.Add(this.label14);
            this.tabPage_ValTotR3FT.Controls.Add(this.maskedTextBox_TotLR3FT);
            this.tabPage_ValTotR3FT.Controls.Add(this.maskedTextBox_TotHR3FT);
            this.tabPage_ValTotR3FT.Name = "tabPage_ValTotR3FT";
            this.tabPage_ValTotR3FT.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // maskedTextBox_TotLR3FT
            // 
            resources.ApplyResources(this.maskedTextBox_TotLR3FT, "maskedTextBox_TotLR3FT");
            this.maskedTextBox_TotLR3FT.Name = "maskedTextBox_TotLR3FT";
            this.maskedTextBox_TotLR3FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR3FT_MouseDown);
            this.maskedTextBox_TotLR3FT.Validated += new System.EventHandler(this.maskedTextBox_TotLR3FT_Validated);
            // 
            // maskedTextBox_TotHR3FT
            // 
            resources.ApplyResources(this.maskedTextBox_TotHR3FT, "maskedTextBox_TotHR3FT");
            this.maskedTextBox_TotHR3FT.Name = "maskedTextBox_TotHR3FT";
            this.maskedTextBox_TotHR3FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR3FT_MouseDown);
            this.maskedTextBox_TotHR3FT.Validated += new System.EventHandler(this.maskedTextBox_TotHR3FT_Validated);
            // 
            // radioButton_R3FTTot
            // 
            resources.ApplyResources(this.radioButton_R3FTTot, "radioButton_R3FTTot");
            this.radioButton_R3FTTot.Name = "radioButton_R3FTTot";
            this.radioButton_R3FTTot.TabStop = true;
            this.radioButton_R3FTTot.UseVisualStyleBackColor = true;
            this.radioButton_R3FTTot.CheckedChanged += new System.EventHandler(this.radioButton_R3FTTot_CheckedChanged);
            // 
            // radioButton_R3FTProc
            // 
            resources.ApplyResources(this.radioButton_R3FTProc, "radioButton_R3FTProc");
            this.radioButton_R3FTProc.Name = "radioButton_R3FTProc";
            this.radioButton_R3FTProc.TabStop = true;
            this.radioButton_R3FTProc.UseVisualStyleBackColor = true;
            this.radioButton_R3FTProc.CheckedChanged += new System.EventHandler(this.radioButton_R3FTProc_CheckedChanged);
            // 
            // groupBox_R3FTONOFF
            // 
            resources.ApplyResources(this.groupBox_R3FTONOFF, "groupBox_R3FTONOFF");
            this.groupBox_R3FTONOFF.Controls.Add(this.radioButton_R3FTON);
            this.groupBox_R3FTONOFF.Controls.Add(this.radioButton_R3FTOFF);
            this.groupBox_R3FTONOFF.Name = "groupBox_R3FTONOFF";
            this.groupBox_R3FTONOFF.TabStop = false;
            // 
            // radioButton_R3FTON
            // 
            resources.ApplyResources(this.radioButton_R3FTON, "radioButton_R3FTON");
            this.radioButton_R3FTON.Name = "radioButton_R3FTON";
            this.radioButton_R3FTON.TabStop = true;
            this.radioButton_R3FTON.UseVisualStyleBackColor = true;
            this.radioButton_R3FTON.CheckedChanged += new System.EventHandler(this.radioButton_R3FTON_CheckedChanged);
            // 
            // radioButton_R3FTOFF
            // 
            resources.ApplyResources(this.radioButton_R3FTOFF, "radioButton_R3FTOFF");
            this.radioButton_R3FTOFF.Name = "radioButton_R3FTOFF";
            this.radioButton_R3FTOFF.TabStop = true;
            this.radioButton_R3FTOFF.UseVisualStyleBackColor = true;
            this.radioButton_R3FTOFF.CheckedChanged += new System.EventHandler(this.radioButton_R3FTOFF_CheckedChanged);
            // 
            // tabPage_FT4
            // 
            resources.ApplyResources(this.tabPage_FT4, "tabPage_FT4");
            this.tabPage_FT4.Controls.Add(this.groupBox_TipoSalR4FT);
            this.tabPage_FT4.Controls.Add(this.groupBox_ModoActR4FT);
            this.tabPage_FT4.Controls.Add(this.groupBox_ColR4FT);
            this.tabPage_FT4.Controls.Add(this.groupBox_RetR4FT);
            this.tabPage_FT4.Controls.Add(this.groupBox_ActivacionR4FT);
            this.tabPage_FT4.Controls.Add(this.groupBox_R4FTProcTot);
            this.tabPage_FT4.Controls.Add(this.groupBox_R4FTONOFF);
            this.tabPage_FT4.Name = "tabPage_FT4";
            this.tabPage_FT4.UseVisualStyleBackColor = true;
            // 
            // groupBox_TipoSalR4FT
            // 
            resources.ApplyResources(this.groupBox_TipoSalR4FT, "groupBox_TipoSalR4FT");
            this.groupBox_TipoSalR4FT.Controls.Add(this.maskedTextBox_ValPulseR4FT);
            this.groupBox_TipoSalR4FT.Controls.Add(this.radioButton_R4FTLatch);
            this.groupBox_TipoSalR4FT.Controls.Add(this.radioButton_R4FTPulse);
            this.groupBox_TipoSalR4FT.Name = "groupBox_TipoSalR4FT";
            this.groupBox_TipoSalR4FT.TabStop = false;
            // 
            // maskedTextBox_ValPulseR4FT
            // 
            resources.ApplyResources(this.maskedTextBox_ValPulseR4FT, "maskedTextBox_ValPulseR4FT");
            this.maskedTextBox_ValPulseR4FT.Name = "maskedTextBox_ValPulseR4FT";
            this.maskedTextBox_ValPulseR4FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValPulseR4FT_MouseDown);
            this.maskedTextBox_ValPulseR4FT.Validated += new System.EventHandler(this.maskedTextBox_ValPulseR4FT_Validated);
            // 
            // radioButton_R4FTLatch
            // 
            resources.ApplyResources(this.radioButton_R4FTLatch, "radioButton_R4FTLatch");
            this.radioButton_R4FTLatch.Name = "radioButton_R4FTLatch";
            this.radioButton_R4FTLatch.TabStop = true;
            this.radioButton_R4FTLatch.UseVisualStyleBackColor = true;
            this.radioButton_R4FTLatch.CheckedChanged += new System.EventHandler(this.radioButton_R4FTLatch_CheckedChanged);
            // 
            // radioButton_R4FTPulse
            // 
            resources.ApplyResources(this.radioButton_R4FTPulse, "radioButton_R4FTPulse");
            this.radioButton_R4FTPulse.Name = "radioButton_R4FTPulse";
            this.radioButton_R4FTPulse.TabStop = true;
            this.radioButton_R4FTPulse.UseVisualStyleBackColor = true;
            this.radioButton_R4FTPulse.CheckedChanged += new System.EventHandler(this.radioButton_R4FTPulse_CheckedChanged);
            // 
            // groupBox_ModoActR4FT
            // 
            resources.ApplyResources(this.groupBox_ModoActR4FT, "groupBox_ModoActR4FT");
            this.groupBox_ModoActR4FT.Controls.Add(this.radioButton_R4FTM5);
            this.groupBox_ModoActR4FT.Controls.Add(this.radioButton_R4FTM4);
            this.groupBox_ModoActR4FT.Controls.Add(this.radioButton_R4FTM3);
            this.groupBox_ModoActR4FT.Controls.Add(this.radioButton_R4FTM2);
            this.groupBox_ModoActR4FT.Controls.Add(this.radioButton_R4FTM1);
            this.groupBox_ModoActR4FT.Name = "groupBox_ModoActR4FT";
            this.groupBox_ModoActR4FT.TabStop = false;
            // 
            // radioButton_R4FTM5
            // 
            resources.ApplyResources(this.radioButton_R4FTM5, "radioButton_R4FTM5");
            this.radioButton_R4FTM5.Name = "radioButton_R4FTM5";
            this.radioButton_R4FTM5.TabStop = true;
            this.radioButton_R4FTM5.UseVisualStyleBackColor = true;
            this.radioButton_R4FTM5.CheckedChanged += new System.EventHandler(this.radioButton_R4FTM5_CheckedChanged);
            // 
            // radioButton_R4FTM4
            // 
            resources.ApplyResources(this.radioButton_R4FTM4, "radioButton_R4FTM4");
            this.radioButton_R4FTM4.Name = "radioButton_R4FTM4";
            this.radioButton_R4FTM4.TabStop = true;
            this.radioButton_R4FTM4.UseVisualStyleBackColor = true;
            this.radioButton_R4FTM4.CheckedChanged += new System.EventHandler(this.radioButton_R4FTM4_CheckedChanged);
            // 
            // radioButton_R4FTM3
            // 
            resources.ApplyResources(this.radioButton_R4FTM3, "radioButton_R4FTM3");
            this.radioButton_R4FTM3.Name = "radioButton_R4FTM3";
            this.radioButton_R4FTM3.TabStop = true;
            this.radioButton_R4FTM3.UseVisualStyleBackColor = true;
            this.radioButton_R4FTM3.CheckedChanged += new System.EventHandler(this.radioButton_R4FTM3_CheckedChanged);
            // 
            // radioButton_R4FTM2
            // 
            resources.ApplyResources(this.radioButton_R4FTM2, "radioButton_R4FTM2");
            this.radioButton_R4FTM2.Name = "radioButton_R4FTM2";
            this.radioButton_R4FTM2.TabStop = true;
            this.radioButton_R4FTM2.UseVisualStyleBackColor = true;
            this.radioButton_R4FTM2.CheckedChanged += new System.EventHandler(this.radioButton_R4FTM2_CheckedChanged);
            // 
            // radioButton_R4FTM1
            // 
            resources.ApplyResources(this.radioButton_R4FTM1, "radioButton_R4FTM1");
            this.radioButton_R4FTM1.Name = "radioButton_R4FTM1";
            this.radioButton_R4FTM1.TabStop = true;
            this.radioButton_R4FTM1.UseVisualStyleBackColor = true;
            this.radioButton_R4FTM1.CheckedChanged += new System.EventHandler(this.radioButton_R4FTM1_CheckedChanged);
            // 
            // groupBox_ColR4FT
            // 
            resources.ApplyResources(this.groupBox_ColR4FT, "groupBox_ColR4FT");
            this.groupBox_ColR4FT.Controls.Add(this.radioButton_R4FTVERD);
            this.groupBox_ColR4FT.Controls.Add(this.radioButton_R4FTAMA);
            this.groupBox_ColR4FT.Controls.Add(this.radioButton_R4FTROJ);
            this.groupBox_ColR4FT.Controls.Add(this.radioButton_R4FTNC);
            this.groupBox_ColR4FT.Name = "groupBox_ColR4FT";
            this.groupBox_ColR4FT.TabStop = false;
            // 
            // radioButton_R4FTVERD
            // 
            resources.ApplyResources(this.radioButton_R4FTVERD, "radioButton_R4FTVERD");
            this.radioButton_R4FTVERD.ForeColor = System.Drawing.Color.Lime;
            this.radioButton_R4FTVERD.Name = "radioButton_R4FTVERD";
            this.radioButton_R4FTVERD.TabStop = true;
            this.radioButton_R4FTVERD.UseVisualStyleBackColor = true;
            this.radioButton_R4FTVERD.CheckedChanged += new System.EventHandler(this.radioButton_R4FTVERD_CheckedChanged);
            // 
            // radioButton_R4FTAMA
            // 
            resources.ApplyResources(this.radioButton_R4FTAMA, "radioButton_R4FTAMA");
            this.radioButton_R4FTAMA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_R4FTAMA.Name = "radioButton_R4FTAMA";
            this.radioButton_R4FTAMA.TabStop = true;
            this.radioButton_R4FTAMA.UseVisualStyleBackColor = true;
            this.radioButton_R4FTAMA.CheckedChanged += new System.EventHandler(this.radioButton_R4FTAMA_CheckedChanged);
            // 
            // radioButton_R4FTROJ
            // 
            resources.ApplyResources(this.radioButton_R4FTROJ, "radioButton_R4FTROJ");
            this.radioButton_R4FTROJ.ForeColor = System.Drawing.Color.Red;
            this.radioButton_R4FTROJ.Name = "radioButton_R4FTROJ";
            this.radioButton_R4FTROJ.TabStop = true;
            this.radioButton_R4FTROJ.UseVisualStyleBackColor = true;
            this.radioButton_R4FTROJ.CheckedChanged += new System.EventHandler(this.radioButton_R4FTROJ_CheckedChanged);
            // 
            // radioButton_R4FTNC
            // 
            resources.ApplyResources(this.radioButton_R4FTNC, "radioButton_R4FTNC");
            this.radioButton_R4FTNC.Name = "radioButton_R4FTNC";
            this.radioButton_R4FTNC.TabStop = true;
            this.radioButton_R4FTNC.UseVisualStyleBackColor = true;
            this.radioButton_R4FTNC.CheckedChanged += new System.EventHandler(this.radioButton_R4FTNC_CheckedChanged);
            // 
            // groupBox_RetR4FT
            // 
            resources.ApplyResources(this.groupBox_RetR4FT, "groupBox_RetR4FT");
            this.groupBox_RetR4FT.Controls.Add(this.maskedTextBox_TempHistR4FT);
            this.groupBox_RetR4FT.Controls.Add(this.radioButton_HistFTR4);
            this.groupBox_RetR4FT.Controls.Add(this.radioButton_TempFTR4);
            this.groupBox_RetR4FT.Name = "groupBox_RetR4FT";
            this.groupBox_RetR4FT.TabStop = false;
            // 
            // maskedTextBox_TempHistR4FT
            // 
            resources.ApplyResources(this.maskedTextBox_TempHistR4FT, "maskedTextBox_TempHistR4FT");
            this.maskedTextBox_TempHistR4FT.Name = "maskedTextBox_TempHistR4FT";
            this.maskedTextBox_TempHistR4FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TempHistR4_MouseDown);
            this.maskedTextBox_TempHistR4FT.Validated += new System.EventHandler(this.maskedTextBox_TempHistR4_Validated);
            // 
            // radioButton_HistFTR4
            // 
            resources.ApplyResources(this.radioButton_HistFTR4, "radioButton_HistFTR4");
            this.radioButton_HistFTR4.Name = "radioButton_HistFTR4";
            this.radioButton_HistFTR4.TabStop = true;
            this.radioButton_HistFTR4.UseVisualStyleBackColor = true;
            this.radioButton_HistFTR4.CheckedChanged += new System.EventHandler(this.radioButton_HistFTR4_CheckedChanged);
            // 
            // radioButton_TempFTR4
            // 
            resources.ApplyResources(this.radioButton_TempFTR4, "radioButton_TempFTR4");
            this.radioButton_TempFTR4.Name = "radioButton_TempFTR4";
            this.radioButton_TempFTR4.TabStop = true;
            this.radioButton_TempFTR4.UseVisualStyleBackColor = true;
            this.radioButton_TempFTR4.CheckedChanged += new System.EventHandler(this.radioButton_TempFTR4_CheckedChanged);
            // 
            // groupBox_ActivacionR4FT
            // 
            resources.ApplyResources(this.groupBox_ActivacionR4FT, "groupBox_ActivacionR4FT");
            this.groupBox_ActivacionR4FT.Controls.Add(this.radioButton_R4FTLO2);
            this.groupBox_ActivacionR4FT.Controls.Add(this.radioButton_R4FTLO);
            this.groupBox_ActivacionR4FT.Controls.Add(this.radioButton_R4FTHI);
            this.groupBox_ActivacionR4FT.Name = "groupBox_ActivacionR4FT";
            this.groupBox_ActivacionR4FT.TabStop = false;
            // 
            // radioButton_R4FTLO2
            // 
            resources.ApplyResources(this.radioButton_R4FTLO2, "radioButton_R4FTLO2");
            this.radioButton_R4FTLO2.Name = "radioButton_R4FTLO2";
            this.radioButton_R4FTLO2.TabStop = true;
            this.radioButton_R4FTLO2.UseVisualStyleBackColor = true;
            this.radioButton_R4FTLO2.CheckedChanged += new System.EventHandler(this.radioButton_R4FTLO2_CheckedChanged);
            // 
            // radioButton_R4FTLO
            // 
            resources.ApplyResources(this.radioButton_R4FTLO, "radioButton_R4FTLO");
            this.radioButton_R4FTLO.Name = "radioButton_R4FTLO";
            this.radioButton_R4FTLO.TabStop = true;
            this.radioButton_R4FTLO.UseVisualStyleBackColor = true;
            this.radioButton_R4FTLO.CheckedChanged += new System.EventHandler(this.radioButton_R4FTLO_CheckedChanged);
            // 
            // radioButton_R4FTHI
            // 
            resources.ApplyResources(this.radioButton_R4FTHI, "radioButton_R4FTHI");
            this.radioButton_R4FTHI.Name = "radioButton_R4FTHI";
            this.radioButton_R4FTHI.TabStop = true;
            this.radioButton_R4FTHI.UseVisualStyleBackColor = true;
            this.radioButton_R4FTHI.CheckedChanged += new System.EventHandler(this.radioButton_R4FTHI_CheckedChanged);
            // 
            // groupBox_R4FTProcTot
            // 
            resources.ApplyResources(this.groupBox_R4FTProcTot, "groupBox_R4FTProcTot");
            this.groupBox_R4FTProcTot.Controls.Add(this.tabControl_ValorsR4FT);
            this.groupBox_R4FTProcTot.Controls.Add(this.radioButton_R4FTTot);
            this.groupBox_R4FTProcTot.Controls.Add(this.radioButton_R4FTProc);
            this.groupBox_R4FTProcTot.Name = "groupBox_R4FTProcTot";
            this.groupBox_R4FTProcTot.TabStop = false;
            // 
            // tabControl_ValorsR4FT
            // 
            resources.ApplyResources(this.tabControl_ValorsR4FT, "tabControl_ValorsR4FT");
            this.tabControl_ValorsR4FT.Controls.Add(this.tabPage_ValProcR4FT);
            this.tabControl_ValorsR4FT.Controls.Add(this.tabPage_ValTotR4FT);
            this.tabControl_ValorsR4FT.Name = "tabControl_ValorsR4FT";
            this.tabControl_ValorsR4FT.SelectedIndex = 0;
            // 
            // tabPage_ValProcR4FT
            // 
            resources.ApplyResources(this.tabPage_ValProcR4FT, "tabPage_ValProcR4FT");
            this.tabPage_ValProcR4FT.Controls.Add(this.maskedTextBox_ValProcR4FT);
            this.tabPage_ValProcR4FT.Name = "tabPage_ValProcR4FT";
            this.tabPage_ValProcR4FT.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox_ValProcR4FT
            // 
            resources.ApplyResources(this.maskedTextBox_ValProcR4FT, "maskedTextBox_ValProcR4FT");
            this.maskedTextBox_ValProcR4FT.Name = "maskedTextBox_ValProcR4FT";
            this.maskedTextBox_ValProcR4FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcR4FT_MouseDown);
            this.maskedTextBox_ValProcR4FT.Validated += new System.EventHandler(this.maskedTextBox_ValProcR4FT_Validated);
            // 
            // tabPage_ValTotR4FT
            // 
            resources.ApplyResources(this.tabPage_ValTotR4FT, "tabPage_ValTotR4FT");
            this.tabPage_ValTotR4FT.Controls.Add(this.label15);
            this.tabPage_ValTotR4FT.Controls.Add(this.label16);
            this.tabPage_ValTotR4FT.Controls.Add(this.maskedTextBox_TotLR4FT);
            this.tabPage_ValTotR4FT.Controls.Add(this.maskedTextBox_TotHR4FT);
            this.tabPage_ValTotR4FT.Name = "tabPage_ValTotR4FT";
            this.tabPage_ValTotR4FT.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // maskedTextBox_TotLR4FT
            // 
            resources.ApplyResources(this.maskedTextBox_TotLR4FT, "maskedTextBox_TotLR4FT");
            this.maskedTextBox_TotLR4FT.Name = "maskedTextBox_TotLR4FT";
            this.maskedTextBox_TotLR4FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLR4FT_MouseDown);
            this.maskedTextBox_TotLR4FT.Validated += new System.EventHandler(this.maskedTextBox_TotLR4FT_Validated);
            // 
            // maskedTextBox_TotHR4FT
            // 
            resources.ApplyResources(this.maskedTextBox_TotHR4FT, "maskedTextBox_TotHR4FT");
            this.maskedTextBox_TotHR4FT.Name = "maskedTextBox_TotHR4FT";
            this.maskedTextBox_TotHR4FT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHR4FT_MouseDown);
            this.maskedTextBox_TotHR4FT.Validated += new System.EventHandler(this.maskedTextBox_TotHR4FT_Validated);
            // 
            // radioButton_R4FTTot
            // 
            resources.ApplyResources(this.radioButton_R4FTTot, "radioButton_R4FTTot");
            this.radioButton_R4FTTot.Name = "radioButton_R4FTTot";
            this.radioButton_R4FTTot.TabStop = true;
            this.radioButton_R4FTTot.UseVisualStyleBackColor = true;
            this.radioButton_R4FTTot.CheckedChanged += new System.EventHandler(this.radioButton_R4FTTot_CheckedChanged);
            // 
            // radioButton_R4FTProc
            // 
            resources.ApplyResources(this.radioButton_R4FTProc, "radioButton_R4FTProc");
            this.radioButton_R4FTProc.Name = "radioButton_R4FTProc";
            this.radioButton_R4FTProc.TabStop = true;
            this.radioButton_R4FTProc.UseVisualStyleBackColor = true;
            this.radioButton_R4FTProc.CheckedChanged += new System.EventHandler(this.radioButton_R4FTProc_CheckedChanged);
            // 
            // groupBox_R4FTONOFF
            // 
            resources.ApplyResources(this.groupBox_R4FTONOFF, "groupBox_R4FTONOFF");
            this.groupBox_R4FTONOFF.Controls.Add(this.radioButton_R4FTTRACK);
            this.groupBox_R4FTONOFF.Controls.Add(this.radioButton_R4FTON);
            this.groupBox_R4FTONOFF.Controls.Add(this.radioButton_R4FTOFF);
            this.groupBox_R4FTONOFF.Name = "groupBox_R4FTONOFF";
            this.groupBox_R4FTONOFF.TabStop = false;
            // 
            // radioButton_R4FTTRACK
            // 
            resources.ApplyResources(this.radioButton_R4FTTRACK, "radioButton_R4FTTRACK");
            this.radioButton_R4FTTRACK.Name = "radioButton_R4FTTRACK";
            this.radioButton_R4FTTRACK.TabStop = true;
            this.radioButton_R4FTTRACK.UseVisualStyleBackColor = true;
            this.radioButton_R4FTTRACK.CheckedChanged += new System.EventHandler(this.radioButton_R4FTTRACK_CheckedChanged);
            // 
            // radioButton_R4FTON
            // 
            resources.ApplyResources(this.radioButton_R4FTON, "radioButton_R4FTON");
            this.radioButton_R4FTON.Name = "radioButton_R4FTON";
            this.radioButton_R4FTON.TabStop = true;
            this.radioButton_R4FTON.UseVisualStyleBackColor = true;
            this.radioButton_R4FTON.CheckedChanged += new System.EventHandler(this.radioButton_R4FTON_CheckedChanged);
            // 
            // radioButton_R4FTOFF
            // 
            resources.ApplyResources(this.radioButton_R4FTOFF, "radioButton_R4FTOFF");
            this.radioButton_R4FTOFF.Name = "radioButton_R4FTOFF";
            this.radioButton_R4FTOFF.TabStop = true;
            this.radioButton_R4FTOFF.UseVisualStyleBackColor = true;
            this.radioButton_R4FTOFF.CheckedChanged += new System.EventHandler(this.radioButton_R4FTOFF_CheckedChanged);
            // 
            // Setpoints
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_Modo);
            this.Controls.Add(this.button_EnviaConf_Setpoints);
            this.Controls.Add(this.button_Guarda_Setpoints);
            this.Name = "Setpoints";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setpoints_FormClosing);
            this.Load += new System.EventHandler(this.Setpoints_Load);
            this.tabControl_Modo.ResumeLayout(false);
            this.tabPage_CC.ResumeLayout(false);
            this.tabControl_ContCron.ResumeLayout(false);
            this.tabPage_CC1.ResumeLayout(false);
            this.groupBox_ActivacionR1.ResumeLayout(false);
            this.groupBox_ActivacionR1.PerformLayout();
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
            this.groupBox_ActivacionR2.ResumeLayout(false);
            this.groupBox_ActivacionR2.PerformLayout();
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
            this.groupBox_ActivacionR3.ResumeLayout(false);
            this.groupBox_ActivacionR3.PerformLayout();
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
            this.groupBox_ActivacionR4.ResumeLayout(false);
            this.groupBox_ActivacionR4.PerformLayout();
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
            this.tabControl_R4FTProcTot.ResumeLayout(false);
            this.tabPage_FT1.ResumeLayout(false);
            this.groupBox_TipoSalR1FT.ResumeLayout(false);
            this.groupBox_TipoSalR1FT.PerformLayout();
            this.groupBox_ModoActR1FT.ResumeLayout(false);
            this.groupBox_ModoActR1FT.PerformLayout();
            this.groupBox_ColR1FT.ResumeLayout(false);
            this.groupBox_ColR1FT.PerformLayout();
            this.groupBox_RetR1FT.ResumeLayout(false);
            this.groupBox_RetR1FT.PerformLayout();
            this.groupBox_ActivacionR1FT.ResumeLayout(false);
            this.groupBox_ActivacionR1FT.PerformLayout();
            this.groupBox_R1FTProcTot.ResumeLayout(false);
            this.groupBox_R1FTProcTot.PerformLayout();
            this.tabControl_ValorsR1FT.ResumeLayout(false);
            this.tabPage_ValProcR1FT.ResumeLayout(false);
            this.tabPage_ValProcR1FT.PerformLayout();
            this.tabPage_ValTotR1FT.ResumeLayout(false);
            this.tabPage_ValTotR1FT.PerformLayout();
            this.groupBox_R1FTONOFF.ResumeLayout(false);
            this.groupBox_R1FTONOFF.PerformLayout();
            this.tabPage_FT2.ResumeLayout(false);
            this.groupBox_TipoSalR2FT.ResumeLayout(false);
            this.groupBox_TipoSalR2FT.PerformLayout();
            this.groupBox_ModoActR2FT.ResumeLayout(false);
            this.groupBox_ModoActR2FT.PerformLayout();
            this.groupBox_ColR2FT.ResumeLayout(false);
            this.groupBox_ColR2FT.PerformLayout();
            this.groupBox_RetR2FT.ResumeLayout(false);
            this.groupBox_RetR2FT.PerformLayout();
            this.groupBox_ActivacionR2FT.ResumeLayout(false);
            this.groupBox_ActivacionR2FT.PerformLayout();
            this.groupBox_R2FTProcTot.ResumeLayout(false);
            this.groupBox_R2FTProcTot.PerformLayout();
            this.tabControl_ValorsR2FT.ResumeLayout(false);
            this.tabPage_ValProcR2FT.ResumeLayout(false);
            this.tabPage_ValProcR2FT.PerformLayout();
            this.tabPage_ValTotR2FT.ResumeLayout(false);
            this.tabPage_ValTotR2FT.PerformLayout();
            this.groupBox_R2FTONOFF.ResumeLayout(false);
            this.groupBox_R2FTONOFF.PerformLayout();
            this.tabPage_FT3.ResumeLayout(false);
            this.groupBox_TipoSalR3FT.ResumeLayout(false);
            this.groupBox_TipoSalR3FT.PerformLayout();
            this.groupBox_ModoActR3FT.ResumeLayout(false);
            this.groupBox_ModoActR3FT.PerformLayout();
            this.groupBox_ColR3FT.ResumeLayout(false);
            this.groupBox_ColR3FT.PerformLayout();
            this.groupBox_RetR3FT.ResumeLayout(false);
            this.groupBox_RetR3FT.PerformLayout();
            this.groupBox_ActivacionR3FT.ResumeLayout(false);
            this.groupBox_ActivacionR3FT.PerformLayout();
            this.groupBox_R3FTProcTot.ResumeLayout(false);
            this.groupBox_R3FTProcTot.PerformLayout();
            this.tabControl_ValorsR3FT.ResumeLayout(false);
            this.tabPage_ValProcR3FT.ResumeLayout(false);
            this.tabPage_ValProcR3FT.PerformLayout();
            this.tabPage_ValTotR3FT.ResumeLayout(false);
            this.tabPage_ValTotR3FT.PerformLayout();
            this.groupBox_R3FTONOFF.ResumeLayout(false);
            this.groupBox_R3FTONOFF.PerformLayout();
            this.tabPage_FT4.ResumeLayout(false);
            this.groupBox_TipoSalR4FT.ResumeLayout(false);
            this.groupBox_TipoSalR4FT.PerformLayout();
            this.groupBox_ModoActR4FT.ResumeLayout(false);
            this.groupBox_ModoActR4FT.PerformLayout();
            this.groupBox_ColR4FT.ResumeLayout(false);
            this.groupBox_ColR4FT.PerformLayout();
            this.groupBox_RetR4FT.ResumeLayout(false);
            this.groupBox_RetR4FT.PerformLayout();
            this.groupBox_ActivacionR4FT.ResumeLayout(false);
            this.groupBox_ActivacionR4FT.PerformLayout();
            this.groupBox_R4FTProcTot.ResumeLayout(false);
            this.groupBox_R4FTProcTot.PerformLayout();
            this.tabControl_ValorsR4FT.ResumeLayout(false);
            this.tabPage_ValProcR4FT.ResumeLayout(false);
            this.tabPage_ValProcR4FT.PerformLayout();
            this.tabPage_ValTotR4FT.ResumeLayout(false);
            this.tabPage_ValTotR4FT.PerformLayout();
            this.groupBox_R4FTONOFF.ResumeLayout(false);
            this.groupBox_R4FTONOFF.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
