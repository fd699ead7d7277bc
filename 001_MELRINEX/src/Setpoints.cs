/*
 * Declares the controls and text state of a Windows Forms window for setting up four setpoints,
 * plus its cleanup. The control fields repeat one pattern with the suffixes R1 to R4. A block
 * without the FT marker holds ON/OFF and Proc/Tot choices, masked value boxes, an M1 to M4 choice,
 * four colour options, and a Pulse/Latch choice with a pulse box. A block with the FT marker has
 * LO/HI and Hist/Temp choices with a TempHist box in place of those last parts. Thirty-two strings
 * hold eight settings for each setpoint, and Dispose frees the components container before the
 * base form.
 */
using System.Windows.Forms;
using System.IO.Ports;

namespace MELRINEX
{
	public partial class Setpoints : Form
	{
		/// <summary>
		/// These are the only two Button fields. Every other control declared here is a selector, a
		/// value box, a label or a container.
		/// </summary>
		private Button button_Guarda_Setpoints;
		private Button button_EnviaConf_Setpoints;
		/// <summary>
		/// Two tab sets are named here: pages CC and FT, and pages CC1 to CC4 and FT1 to FT4. CC3,
		/// CC4, FT3 and FT4 are declared after the first pages of the other group. Tab order comes
		/// from the order pages are added to a TabPages collection, not from field order, so this
		/// listing says nothing about what the user sees.
		/// </summary>
		private TabControl tabControl_Modo;
		private TabPage tabPage_CC;
		private TabControl tabControl_ContCron;
		private TabPage tabPage_CC1;
		private TabPage tabPage_CC2;
		private TabPage tabPage_FT;
		private TabControl tabControl_FrecTac;
		private TabPage tabPage_FT1;
		private TabPage tabPage_FT2;
		private TabPage tabPage_CC3;
		private TabPage tabPage_CC4;
		private TabPage tabPage_FT3;
		private TabPage tabPage_FT4;
		/// <summary>
		/// Each setpoint's non-FT block starts with an ON/OFF pair and a Proc/Tot pair. The same
		/// two pairs reappear for R2 to R4 and again in every FT block.
		/// </summary>
		private GroupBox groupBox_R1CCONOFF;
		private GroupBox groupBox_R1ProcTot;
		private RadioButton radioButton_R1CCTot;
		private RadioButton radioButton_R1CCProc;
		private RadioButton radioButton_R1CCON;
		private RadioButton radioButton_R1CCOFF;
		/// <summary>
		/// The Proc page holds one masked box, while the Tot page holds two, TotL and TotH, with
		/// two labels declared alongside. This one-versus-two split repeats for every setpoint, in
		/// both the non-FT and FT blocks.
		/// </summary>
		private TabControl tabControl_ValorsR1;
		private TabPage tabPage_ValProcR1;
		private TabPage tabPage_ValTotR1;
		/// <summary>
		/// MaskedTextBox is used for every value entry in this form. Any code that reads these
		/// values has to account for prompt and literal characters, as set by each box's
		/// TextMaskFormat.
		/// </summary>
		private MaskedTextBox maskedTextBox_ValProcR1;
		private MaskedTextBox maskedTextBox_TotLR1;
		private MaskedTextBox maskedTextBox_TotHR1;
		private GroupBox groupBox_ModoActR1;
		private GroupBox groupBox_ColR1;
		private RadioButton radioButton_R1VERD;
		private RadioButton radioButton_R1AMA;
		private RadioButton radioButton_R1ROJ;
		private RadioButton radioButton_R1NC;
		private GroupBox groupBox_TipoSalR1;
		private RadioButton radioButton_R1M4;
		private RadioButton radioButton_R1M3;
		private RadioButton radioButton_R1M2;
		private RadioButton radioButton_R1M1;
		/// <summary>
		/// The pulse box sits beside the Pulse and Latch choices. It is declared only in the non-FT
		/// blocks; the FT blocks have a TempHist box instead.
		/// </summary>
		private MaskedTextBox maskedTextBox_ValPulseR1;
		private RadioButton radioButton_R1Latch;
		private RadioButton radioButton_R1Pulse;
		private Label label2;
		private Label label1;
		private GroupBox groupBox_TipoSalR2;
		private MaskedTextBox maskedTextBox_ValPulseR2;
		private RadioButton radioButton_R2Latch;
		private RadioButton radioButton_R2Pulse;
		private GroupBox groupBox_ColR2;
		private RadioButton radioButton_R2VERD;
		private RadioButton radioButton_R2AMA;
		private RadioButton radioButton_R2ROJ;
		private RadioButton radioButton_R2NC;
		private GroupBox groupBox_ModoActR2;
		private RadioButton radioButton_R2M4;
		private RadioButton radioButton_R2M3;
		private RadioButton radioButton_R2M2;
		private RadioButton radioButton_R2M1;
		private GroupBox groupBox_R2ProcTot;
		private TabControl tabControl_ValorsR2;
		private TabPage tabPage_ValProcR2;
		private MaskedTextBox maskedTextBox_ValProcR2;
		private TabPage tabPage_ValTotR2;
		private Label label3;
		private Label label4;
		private MaskedTextBox maskedTextBox_TotLR2;
		private MaskedTextBox maskedTextBox_TotHR2;
		private RadioButton radioButton_R2CCTot;
		private RadioButton radioButton_R2CCProc;
		private GroupBox groupBox_R2CCONOFF;
		private RadioButton radioButton_R2CCON;
		private RadioButton radioButton_R2CCOFF;
		private GroupBox groupBox_TipoSalR3;
		private MaskedTextBox maskedTextBox_ValPulseR3;
		private RadioButton radioButton_R3Latch;
		private RadioButton radioButton_R3Pulse;
		private GroupBox groupBox_ColR3;
		private RadioButton radioButton_R3VERD;
		private RadioButton radioButton_R3AMA;
		private RadioButton radioButton_R3ROJ;
		private RadioButton radioButton_R3NC;
		private GroupBox groupBox_ModoActR3;
		private RadioButton radioButton_R3M4;
		private RadioButton radioButton_R3M3;
		private RadioButton radioButton_R3M2;
		private RadioButton radioButton_R3M1;
		private GroupBox groupBox_R3ProcTot;
		private TabControl tabControl_ValorsR3;
		private TabPage tabPage_ValProcR3;
		private MaskedTextBox maskedTextBox_ValProcR3;
		private TabPage tabPage_ValTotR3;
		private Label label5;
		private Label label6;
		private MaskedTextBox maskedTextBox_TotLR3;
		private MaskedTextBox maskedTextBox_TotHR3;
		private RadioButton radioButton_R3CCTot;
		private RadioButton radioButton_R3CCProc;
		private GroupBox groupBox_R3CCONOFF;
		private RadioButton radioButton_R3CCON;
		private RadioButton radioButton_R3CCOFF;
		private GroupBox groupBox_TipoSalR4;
		private MaskedTextBox maskedTextBox_ValPulseR4;
		private RadioButton radioButton_R4Latch;
		private RadioButton radioButton_R4Pulse;
		private GroupBox groupBox_ColR4;
		private RadioButton radioButton_R4VERD;
		private RadioButton radioButton_R4AMA;
		private RadioButton radioButton_R4ROJ;
		private RadioButton radioButton_R4NC;
		private GroupBox groupBox_ModoActR4;
		private RadioButton radioButton_R4M4;
		private RadioButton radioButton_R4M3;
		private RadioButton radioButton_R4M2;
		private RadioButton radioButton_R4M1;
		private GroupBox groupBox_R4ProcTot;
		private TabControl tabControl_ValorsR4;
		private TabPage tabPage_ValProcR4;
		private MaskedTextBox maskedTextBox_ValProcR4;
		private TabPage tabPage_ValTotR4;
		private Label label7;
		private Label label8;
		private MaskedTextBox maskedTextBox_TotLR4;
		private MaskedTextBox maskedTextBox_TotHR4;
		private RadioButton radioButton_R4CCTot;
		private RadioButton radioButton_R4CCProc;
		private GroupBox groupBox_R4CCONOFF;
		private RadioButton radioButton_R4CCON;
		private RadioButton radioButton_R4CCOFF;
		/// <summary>
		/// The FT blocks begin here, one per setpoint. Each keeps the ON/OFF and Proc/Tot choices
		/// and the four colour options, but has a two-way LO/HI activation choice where the non-FT
		/// block has four modes.
		/// </summary>
		private GroupBox groupBox_R1FTONOFF;
		private RadioButton radioButton_R1FTON;
		private RadioButton radioButton_R1FTOFF;
		private GroupBox groupBox_R1FrecTac;
		private TabControl tabControl_ValorsR1FT;
		private TabPage tabPage_ValProcR1FT;
		private MaskedTextBox maskedTextBox_ValProcR1FT;
		private TabPage tabPage_ValTotR1FT;
		private Label label9;
		private Label label10;
		private MaskedTextBox maskedTextBox_TotLR1FT;
		private MaskedTextBox maskedTextBox_TotHR1FT;
		private RadioButton radioButton_R1FTTot;
		private RadioButton radioButton_R1FTProc;
		private GroupBox groupBox_ModoActR1FT;
		private RadioButton radioButton_ActR1FTLO;
		private RadioButton radioButton_ActR1FTHI;
		private GroupBox groupBox_ColR1FT;
		private RadioButton radioButton_R1FTVERD;
		private RadioButton radioButton_R1FTAMA;
		private RadioButton radioButton_R1FTROJ;
		private RadioButton radioButton_R1FTNC;
		/// <summary>
		/// Only one TempHist box is declared for the Hist and Temp choices together. Whichever
		/// option is selected, its value has to come from this single field.
		/// </summary>
		private GroupBox groupBox_RetR1FT;
		private RadioButton radioButton_HistFTR1;
		private RadioButton radioButton_TempFTR1;
		private MaskedTextBox maskedTextBox_TempHistR1;
		private GroupBox groupBox_ColR2FT;
		private RadioButton radioButton_R2FTVERD;
		private RadioButton radioButton_R2FTAMA;
		private RadioButton radioButton_R2FTROJ;
		private RadioButton radioButton_R2FTNC;
		private GroupBox groupBox_RetR2FT;
		private MaskedTextBox maskedTextBox_TempHistR2;
		private RadioButton radioButton_HistFTR2;
		private RadioButton radioButton_TempFTR2;
		private GroupBox groupBox_ModoActR2FT;
		private RadioButton radioButton_ActR2FTLO;
		private RadioButton radioButton_ActR2FTHI;
		private GroupBox groupBox_R2FrecTac;
		private TabControl tabControl_ValorsR2FT;
		private TabPage tabPage_ValProcR2FT;
		private MaskedTextBox maskedTextBox_ValProcR2FT;
		private TabPage tabPage_ValTotR2FT;
		private Label label11;
		private Label label12;
		private MaskedTextBox maskedTextBox_TotLR2FT;
		private MaskedTextBox maskedTextBox_TotHR2FT;
		private RadioButton radioButton_R2FTTot;
		private RadioButton radioButton_R2FTProc;
		private GroupBox groupBox_R2FTONOFF;
		private RadioButton radioButton_R2FTON;
		private RadioButton radioButton_R2FTOFF;
		private GroupBox groupBox_ColR3FT;
		private RadioButton radioButton_R3FTVERD;
		private RadioButton radioButton_R3FTAMA;
		private RadioButton radioButton_R3FTROJ;
		private RadioButton radioButton_R3FTNC;
		private GroupBox groupBox_RetR3FT;
		private MaskedTextBox maskedTextBox_TempHistR3;
		private RadioButton radioButton_HistFTR3;
		private RadioButton radioButton_TempFTR3;
		private GroupBox groupBox_ModoActR3FT;
		private RadioButton radioButton_ActR3FTLO;
		private RadioButton radioButton_ActR3FTHI;
		private GroupBox groupBox_R3FrecTac;
		private TabControl tabControl_ValorsR3FT;
		private TabPage tabPage_ValProcR3FT;
		private MaskedTextBox maskedTextBox_ValProcR3FT;
		private TabPage tabPage_ValTotR3FT;
		private Label label13;
		private Label label14;
		private MaskedTextBox maskedTextBox_TotLR3FT;
		private MaskedTextBox maskedTextBox_TotHR3FT;
		private RadioButton radioButton_R3FTTot;
		private RadioButton radioButton_R3FTProc;
		private GroupBox groupBox_R3FTONOFF;
		private RadioButton radioButton_R3FTON;
		private RadioButton radioButton_R3FTOFF;
		private GroupBox groupBox_ColR4FT;
		private RadioButton radioButton_R4FTVERD;
		private RadioButton radioButton_R4FTAMA;
		private RadioButton radioButton_R4FTROJ;
		private RadioButton radioButton_R4FTNC;
		private GroupBox groupBox_RetR4FT;
		private MaskedTextBox maskedTextBox_TempHistR4;
		private RadioButton radioButton_HistFTR4;
		private RadioButton radioButton_TempFTR4;
		private GroupBox groupBox_ModoActR4FT;
		private RadioButton radioButton_ActR4FTLO;
		private RadioButton radioButton_ActR4FTHI;
		private GroupBox groupBox_R4FrecTac;
		private TabControl tabControl_ValorsR4FT;
		private TabPage tabPage_ValProcR4FT;
		private MaskedTextBox maskedTextBox_ValProcR4FT;
		private TabPage tabPage_ValTotR4FT;
		private Label label15;
		private Label label16;
		private MaskedTextBox maskedTextBox_TotLR4FT;
		private MaskedTextBox maskedTextBox_TotHR4FT;
		private RadioButton radioButton_R4FTTot;
		private RadioButton radioButton_R4FTProc;
		private GroupBox groupBox_R4FTONOFF;
		private RadioButton radioButton_R4FTON;
		private RadioButton radioButton_R4FTOFF;
		
		private string modo; // Modo ZENDAVO 100: "NO", "FT" o "CC"
		private bool SP3SP4; // True para que aparezcan los Set points 3 y 4, False para que no.
		/// <summary>
		/// There are eight strings per setpoint, SP1 to SP4, and every one is typed string whatever
		/// it holds. None has an initializer, so each stays null until something assigns it.
		/// </summary>
		private string ONOFFSP1;
		private string PROCTOTSP1;
		private string VALSP1;
		private string ACTSP1;
		private string SALRETSP1;
		private string TPulsoSP1;
		private string TDlyHisSP1;
		private string ColorAlSP1;
		private string ONOFFSP2;
		private string PROCTOTSP2;
		private string VALSP2;
		private string ACTSP2;
		private string SALRETSP2;
		private string TPulsoSP2;
		private string TDlyHisSP2;
		private string ColorAlSP2;
		/// <summary>
		/// The SP3 and SP4 strings are declared unconditionally, so they exist and can be read even
		/// when SP3SP4 is false.
		/// </summary>
		private string ONOFFSP3;
		private string PROCTOTSP3;
		private string VALSP3;
		private string ACTSP3;
		private string SALRETSP3;
		private string TPulsoSP3;
		private string TDlyHisSP3;
		private string ColorAlSP3;
		private string ONOFFSP4;
		private string PROCTOTSP4;
		private string VALSP4;
		private string ACTSP4;
		private string SALRETSP4;
		private string TPulsoSP4;
		private string TDlyHisSP4;
		private string ColorAlSP4;
		
		
		// Dispose
		protected override void Dispose(bool disposing)
		{
			// disposing is true only when Dispose is called explicitly. On the finalizer path it
			// is false, and managed objects such as the components container must not be touched.
			// The null check covers a form whose container was never created.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// This runs on both paths, after the container has been released, so the base Form
			// still frees its child controls and window handle. Leaving out this call would leave
			// those undisposed.
			base.Dispose(disposing);
		}
	}
}
