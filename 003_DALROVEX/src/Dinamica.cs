/*
 * Shows a device's live reading in a read-only display box, polling it on a timer and colouring
 * the text by set-point alarms. The constructor reads the run colour and, for each of four set
 * points, its value, alarm colour and high/low mode from the shared configuration bytes. Each tick
 * sets the poll rate from the slider, queries the device over the active protocol, recolours the
 * text and shows the reply. Closing the form stops the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Configuration;

namespace DALROVEX
{
	public class Dinamica : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox textBox_Display;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TrackBar trackBar_Mostres;
		private System.Windows.Forms.GroupBox groupBox_Mostres;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds the same array object as Principal.arrayConf, but the values derived from it are
		/// read only once, in the constructor.
		/// </summary>
		private byte[] configs=Principal.arrayConf;
		private string Display_Dinamico ="";
		private byte[] Display=new byte[0];
		private Clase_Comunicacions c = new Clase_Comunicacions();
		private Estatica Visualisacion = new Estatica();
		private System.Windows.Forms.Timer timer_Visualitzacio;
		private System.Windows.Forms.TextBox textBoxID;
		private System.Windows.Forms.TextBox textBoxFilename;
		private int Color_Run=0;
		private int VALSP1,VALSP2,VALSP3,VALSP4;
		private string ColorAlSP1,ColorAlSP2,ColorAlSP3,ColorAlSP4;
		private string HiLo_Set1,HiLo_Set2,HiLo_Set3,HiLo_Set4;
		/// <summary>
		/// Last reading that parsed as an integer; it keeps its previous value, starting at 0, when
		/// a reply does not parse.
		/// </summary>
		private int num=0;
		private TractaConf t=new TractaConf();
		
		
		public Dinamica()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			textBoxFilename.Text=Principal.Fichero_Config;
			// If the protocol is none of the three names, textBoxID keeps its designer text.
			if(Clase_Comunicacions.Protocolo=="ISO 1745" || Clase_Comunicacions.Protocolo=="Modbus RTU")
				textBoxID.Text="ID ="+System.Configuration.ConfigurationManager.AppSettings["ID"].ToString();
			else
				if(Clase_Comunicacions.Protocolo=="Modbus TCP")
					textBoxID.Text="IP ="+System.Configuration.ConfigurationManager.AppSettings["IP"];
			// This local instance is the one used below; the field t is not touched by the
			// constructor.
			TractaConf t=new TractaConf();
			Color_Run=t.getColorRun(configs);
			// Each set-point value is a five-byte field, so the offsets step by 5; int.Parse
			// throws if a field is not numeric, and the form then fails to construct.
			VALSP1=int.Parse(t.get5bytes(configs,161));
			VALSP2=int.Parse(t.get5bytes(configs,166));
			VALSP3=int.Parse(t.get5bytes(configs,171));
			VALSP4=int.Parse(t.get5bytes(configs,176));
			
			ColorAlSP1=t.getColorAlSP1(configs);
			ColorAlSP2=t.getColorAlSP2(configs);
			ColorAlSP3=t.getColorAlSP3(configs);
			ColorAlSP4=t.getColorAlSP4(configs);
			
			HiLo_Set1=t.getHILOSP1(configs);
			HiLo_Set2=t.getHILOSP2(configs);
			HiLo_Set3=t.getHILOSP3(configs);
			HiLo_Set4=t.getHILOSP4(configs);
			
		}
		
		#region Codigo generado por el Diseñador de Windows Forms
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DALROVEX.Dinamica));
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBox_Display = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.trackBar_Mostres = new System.Windows.Forms.TrackBar();
			this.groupBox_Mostres = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.timer_Visualitzacio = new System.Windows.Forms.Timer();
			this.textBoxID = new System.Windows.Forms.TextBox();
			this.textBoxFilename = new System.Windows.Forms.TextBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_Mostres)).BeginInit();
			this.groupBox_Mostres.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Gray;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.textBox_Display);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// textBox_Display
			// 
			this.textBox_Display.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.textBox_Display, "textBox_Display");
			this.textBox_Display.ForeColor = System.Drawing.Color.Red;
			this.textBox_Display.Name = "textBox_Display";
			this.textBox_Display.ReadOnly = true;
			this.textBox_Display.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// trackBar_Mostres
			// 
			this.trackBar_Mostres.LargeChange = 1;
			resources.ApplyResources(this.trackBar_Mostres, "trackBar_Mostres");
			this.trackBar_Mostres.Maximum = 5;
			this.trackBar_Mostres.Name = "trackBar_Mostres";
			// 
			// groupBox_Mostres
			// 
			this.groupBox_Mostres.Controls.Add(this.label3);
			this.groupBox_Mostres.Controls.Add(this.label2);
			this.groupBox_Mostres.Controls.Add(this.trackBar_Mostres);
			resources.ApplyResources(this.groupBox_Mostres, "groupBox_Mostres");
			this.groupBox_Mostres.Name = "groupBox_Mostres";
			this.groupBox_Mostres.TabStop = false;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// timer_Visualitzacio
			// 
			this.timer_Visualitzacio.Enabled = true;
			this.timer_Visualitzacio.Interval = 500;
			this.timer_Visualitzacio.Tick += new System.EventHandler(this.timer_Visualitzacio_Tick);
			// 
			// textBoxID
			// 
			resources.ApplyResources(this.textBoxID, "textBoxID");
			this.textBoxID.Name = "textBoxID";
			// 
			// textBoxFilename
			// 
			resources.ApplyResources(this.textBoxFilename, "textBoxFilename");
			this.textBoxFilename.Name = "textBoxFilename";
			// 
			// Dinamica
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textBoxFilename);
			this.Controls.Add(this.textBoxID);
			this.Controls.Add(this.groupBox_Mostres);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "Dinamica";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dinamica_FormClosing);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_Mostres)).EndInit();
			this.groupBox_Mostres.ResumeLayout(false);
			this.groupBox_Mostres.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private void timer_Visualitzacio_Tick(object sender, System.EventArgs e)
		{
			// Maps slider positions 0 to 5 to about 1000/(position+1) ms, e.g. position 2 gives
			// 333 ms; the new interval governs the following ticks.
			switch(trackBar_Mostres.Value)
			{
				case 0:
					timer_Visualitzacio.Interval=1000;
					break;
				case 1:
					timer_Visualitzacio.Interval=500;
					break;
				case 2:
					timer_Visualitzacio.Interval=333;
					break;
				case 3:
					timer_Visualitzacio.Interval=250;
					break;
				case 4:
					timer_Visualitzacio.Interval=200;
					break;
				case 5:
					timer_Visualitzacio.Interval=167;
					break;
			}
			switch(Clase_Comunicacions.Protocolo)
			{
				case "ISO 1745":
					// Request frame whose positions 1 and 2 carry the device ID bytes.
					Display=new byte[8];
					Display[0]=0x01;
					Display[1]=Clase_Comunicacions.ID_HI;
					Display[2]=Clase_Comunicacions.ID_LO;
					Display[3]=0x02;
					Display[4]=0x30;
					Display[5]=0x44;
					Display[6]=0x03;
					Display[7]=0x77;
					Display_Dinamico=Visualisacion.Enviar_Comando(Display);
					try
					{
						// Dots are stripped before parsing, so "12.34" becomes 1234.
						num=Int32.Parse(Display_Dinamico.Replace(".",""));
					}
					catch
					{
						//No existeix conversió
					}
					break;
				case "Modbus RTU":
					Display_Dinamico=Visualisacion.ModbusRTU_Request(0x8D);
					break;
				case "Modbus TCP":
					Display_Dinamico=Visualisacion.ModbusTCP_Request(0x8D);
					break;
			}
			// Starts from the run colour, then set points 1 to 4 in order, each seeing the
			// previous result, so the last set point that triggers decides the colour.
			textBox_Display.ForeColor=Control_Color_Run();
			textBox_Display.ForeColor=Control_Color_Set_Point(VALSP1,HiLo_Set1,ColorAlSP1,textBox_Display.ForeColor);
			textBox_Display.ForeColor=Control_Color_Set_Point(VALSP2,HiLo_Set2,ColorAlSP2,textBox_Display.ForeColor);
			textBox_Display.ForeColor=Control_Color_Set_Point(VALSP3,HiLo_Set3,ColorAlSP3,textBox_Display.ForeColor);
			textBox_Display.ForeColor=Control_Color_Set_Point(VALSP4,HiLo_Set4,ColorAlSP4,textBox_Display.ForeColor);			
			// The text shown keeps its dots; only the parsed copy drops them.
			textBox_Display.Text=Display_Dinamico;
		}

		/// <summary>
		/// Stops the timer so no further polls start once the window is closing.
		/// </summary>
		private void Dinamica_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			timer_Visualitzacio.Stop();
		}
		private System.Drawing.Color Control_Color_Run()
		{
			// A Color_Run outside 0 to 2 leaves this as the empty default colour.
			Color Color_Display=new Color();
			switch(Color_Run)
			{
				case 0:
					Color_Display=Color.Red;
					break;
				case 1:
					Color_Display=Color.Green;
					break;
				case 2:
					Color_Display=Color.Orange;
					break;						
			}
			return Color_Display;
		}
		private System.Drawing.Color Control_Color_Set_Point(int Val_Set,string HI_LO,string Color_set,Color Color_anterior)
		{
			try
			{
				// Reparses on every call, so the Modbus replies also update num here.
				num=Int32.Parse(Display_Dinamico.Replace(".",""));
			}
			catch
			{
				//No existeix conversió
			}
			Color Color_return=new Color();
			Color_return=Color_anterior;
			// Mode "0" triggers when the reading is above the set point and "1" when below; an
			// equal reading, an unknown mode or an unknown colour code returns Color_anterior
			// unchanged. Colour code "0" means the run colour.
			switch(HI_LO)
			{
				case "0":
					if(num>Val_Set)
						switch(Color_set)
						{
							case "0":
								Color_return=Control_Color_Run();
								break;
							case "1":
								Color_return=Color.Red;
								break;
							case "2":
								Color_return=Color.Green;
								break;
							case "3":
								Color_return=Color.Orange;
								break;
						}
					break;
				case "1":
					if(num<Val_Set)
						switch(Color_set)
						{
							case "0":
								Color_return=Control_Color_Run();
								break;
							case "1":
								Color_return=Color.Red;
								break;
							case "2":
								Color_return=Color.Green;
								break;
							case "3":
								Color_return=Color.Orange;
								break;
						}
					
					break;
			}
			return Color_return;
		}
	}
}
