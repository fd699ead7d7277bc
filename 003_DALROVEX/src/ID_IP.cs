/*
 * Dialog that edits the connection target for the protocol named in Clase_Comunicacions.Protocolo.
 * For ISO 1745 and Modbus RTU it edits a single device number, and for Modbus TCP it edits a
 * four-octet IPv4 address. The constructor hides the controls the protocol does not use and
 * preloads the rest from appSettings. Button_OK_Click puts the values into the static
 * communication state, writes them back to the executable's configuration file and closes the
 * form.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace DALROVEX
{
	public class ID_IP : Form
	{
		/// <summary>
		/// Opened once per form instance. The OK handler edits and saves this object, while the
		/// constructor reads through ConfigurationManager.AppSettings instead.
		/// </summary>
		Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
		private System.ComponentModel.IContainer components = null;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.Button Button_OK;
		System.Windows.Forms.NumericUpDown numericUpDown_IP1;
		System.Windows.Forms.NumericUpDown numericUpDown_IP2;
		System.Windows.Forms.NumericUpDown numericUpDown_IP3;
		/// <summary>
		/// Holds the device number for the serial protocols and the fourth octet for Modbus TCP.
		/// Like the other spinners, its maximum is 255.
		/// </summary>
		System.Windows.Forms.NumericUpDown numericUpDown_ID_IP4;
		System.Windows.Forms.Label label2;
		
		public ID_IP()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();			
			switch(Clase_Comunicacions.Protocolo)
			{
				case "ISO 1745":
					label2.Visible = false;
					numericUpDown_IP1.Visible = false;
					numericUpDown_IP2.Visible = false;
					numericUpDown_IP3.Visible = false;
					// The stored value must parse as an integer within the spinner's 0 to 255
					// range, or int.Parse or the Value setter throws.
					numericUpDown_ID_IP4.Value = int.Parse(ConfigurationManager.AppSettings["ID"]);
					break;
				case "Modbus RTU":
					label2.Visible = false;
					numericUpDown_IP1.Visible = false;
					numericUpDown_IP2.Visible = false;
					numericUpDown_IP3.Visible = false;
					numericUpDown_ID_IP4.Value = int.Parse(ConfigurationManager.AppSettings["ID"]);
					break;
				case "Modbus TCP":
					label1.Visible = false;
					numericUpDown_IP1.Value = int.Parse(ConfigurationManager.AppSettings["IP1"]);
					numericUpDown_IP2.Value = int.Parse(ConfigurationManager.AppSettings["IP2"]);
					numericUpDown_IP3.Value = int.Parse(ConfigurationManager.AppSettings["IP3"]);
					numericUpDown_ID_IP4.Value = int.Parse(ConfigurationManager.AppSettings["IP4"]);
					break;
				default:
					break;
			}
		}
		
		void Button_OK_Click(object sender, EventArgs e)
		{
			switch(Clase_Comunicacions.Protocolo)
			{
				case "ISO 1745":
					// The static ID is assigned before TractaID runs on a fresh instance, and the
					// number is persisted only after that call returns.
					Clase_Comunicacions.ID = Convert.ToInt16(numericUpDown_ID_IP4.Value);
					Clase_Comunicacions class_Conect = new Clase_Comunicacions();
					class_Conect.TractaID();
					
					// The ID key must already exist in appSettings, because Settings["ID"] returns
					// null for a missing key.
					config.AppSettings.Settings["ID"].Value = numericUpDown_ID_IP4.Value.ToString();
					config.Save(ConfigurationSaveMode.Modified);
					// RefreshSection drops the cached section, so later AppSettings reads,
					// including the next time this form opens, see the saved value.
					ConfigurationManager.RefreshSection("appSettings");
					
					this.Close();	
					break;
				case "Modbus RTU":
					Clase_Comunicacions.ID = Convert.ToInt16(numericUpDown_ID_IP4.Value);
					Clase_Comunicacions class_Conect1 = new Clase_Comunicacions();
					class_Conect1.TractaID();
					
					config.AppSettings.Settings["ID"].Value = numericUpDown_ID_IP4.Value.ToString();
					config.Save(ConfigurationSaveMode.Modified);
					ConfigurationManager.RefreshSection("appSettings");
					
					this.Close();	
					break;
				case "Modbus TCP":
					Client.server = numericUpDown_IP1.Value+"."+numericUpDown_IP2.Value+"."+numericUpDown_IP3.Value+"."+numericUpDown_ID_IP4.Value;
					
					// The joined address is stored under IP, and each octet is stored separately
					// under IP1 to IP4, which the constructor reloads. All five keys must already
					// exist.
					config.AppSettings.Settings["IP"].Value = Client.server;
					config.AppSettings.Settings["IP1"].Value = numericUpDown_IP1.Value.ToString();
					config.AppSettings.Settings["IP2"].Value = numericUpDown_IP2.Value.ToString();
					config.AppSettings.Settings["IP3"].Value = numericUpDown_IP3.Value.ToString();
					config.AppSettings.Settings["IP4"].Value = numericUpDown_ID_IP4.Value.ToString();
					config.Save(ConfigurationSaveMode.Modified);
					ConfigurationManager.RefreshSection("appSettings");
					
					this.Close();	
					break;
				// With any other protocol the dialog stays open, and because ControlBox is off it
				// has no title-bar close button.
				default:
					break;
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ID_IP));
			this.label1 = new System.Windows.Forms.Label();
			this.Button_OK = new System.Windows.Forms.Button();
			this.numericUpDown_IP1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_IP2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_IP3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_ID_IP4 = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ID_IP4)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// Button_OK
			// 
			resources.ApplyResources(this.Button_OK, "Button_OK");
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
			// 
			// numericUpDown_IP1
			// 
			resources.ApplyResources(this.numericUpDown_IP1, "numericUpDown_IP1");
			this.numericUpDown_IP1.Maximum = new decimal(new int[] {
									255,
									0,
									0,
									0});
			this.numericUpDown_IP1.Name = "numericUpDown_IP1";
			// 
			// numericUpDown_IP2
			// 
			resources.ApplyResources(this.numericUpDown_IP2, "numericUpDown_IP2");
			this.numericUpDown_IP2.Maximum = new decimal(new int[] {
									255,
									0,
									0,
									0});
			this.numericUpDown_IP2.Name = "numericUpDown_IP2";
			// 
			// numericUpDown_IP3
			// 
			resources.ApplyResources(this.numericUpDown_IP3, "numericUpDown_IP3");
			this.numericUpDown_IP3.Maximum = new decimal(new int[] {
									255,
									0,
									0,
									0});
			this.numericUpDown_IP3.Name = "numericUpDown_IP3";
			// 
			// numericUpDown_ID_IP4
			// 
			resources.ApplyResources(this.numericUpDown_ID_IP4, "numericUpDown_ID_IP4");
			this.numericUpDown_ID_IP4.Maximum = new decimal(new int[] {
									255,
									0,
									0,
									0});
			this.numericUpDown_ID_IP4.Name = "numericUpDown_ID_IP4";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// ID_IP
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numericUpDown_ID_IP4);
			this.Controls.Add(this.numericUpDown_IP3);
			this.Controls.Add(this.numericUpDown_IP2);
			this.Controls.Add(this.numericUpDown_IP1);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "ID_IP";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IP3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ID_IP4)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
