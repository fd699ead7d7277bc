/*
 * Lets the user enter a device address for the current protocol and saves it to the application's
 * config file. The constructor uses Clase_Comunicacions.Protocolo to choose which inputs are shown
 * and fills them from appSettings. The OK handler switches on the same value, hands the entered
 * values to Clase_Comunicacions or Client, saves them and closes the form.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace MELRINEX
{
    public partial class ID_IP : Form
    {
        /// <summary>
        /// Opened once when the form is built; the OK handler edits and saves this copy, so every
        /// key it writes must already exist in the file.
        /// </summary>
        System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        public ID_IP()
        {
            InitializeComponent();

            switch (Clase_Comunicacions.Protocolo)
            {
                // This empty case falls through, so ISO 1745 shares the single-ID layout of Modbus
                // RTU.
                case "ISO 1745":

                case "Modbus RTU":
                    label2.Visible = false;
                    numericUpDown_IP1.Visible = false;
                    numericUpDown_IP2.Visible = false;
                    numericUpDown_IP3.Visible = false;

                    // Parse throws if the key is missing or not numeric, and a value above the
                    // control's Maximum of 255 throws when assigned.
                    numericUpDown_ID_IP4.Value = Int32.Parse(ConfigurationManager.AppSettings["ID"]);
                    break;

                case "Modbus TCP":
                    label1.Visible = false;
                    
                    numericUpDown_IP1.Value = Int32.Parse(ConfigurationManager.AppSettings["IP1"]);
                    numericUpDown_IP2.Value = Int32.Parse(ConfigurationManager.AppSettings["IP2"]);
                    numericUpDown_IP3.Value = Int32.Parse(ConfigurationManager.AppSettings["IP3"]);
                    numericUpDown_ID_IP4.Value = Int32.Parse(ConfigurationManager.AppSettings["IP4"]);
                    break;
            }
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                case "Modbus RTU":
                    // The ID is stored in the static field before TractaID runs on a new instance.
                    Clase_Comunicacions.ID = Convert.ToInt16(numericUpDown_ID_IP4.Value);
                    Clase_Comunicacions TractaID = new Clase_Comunicacions();

                    TractaID.TractaID();

                        config.AppSettings.Settings["ID"].Value = numericUpDown_ID_IP4.Value.ToString();
                        config.Save(ConfigurationSaveMode.Modified);
                        // Refreshing the section lets later ConfigurationManager.AppSettings
                        // reads, such as the next time this form opens, see the saved value.
                        ConfigurationManager.RefreshSection("appSettings");

                    Close();                   
                    break;

                case "Modbus TCP":
                    Client.server = numericUpDown_IP1.Value.ToString() + "." +
                                    numericUpDown_IP2.Value.ToString() + "." + 
                                    numericUpDown_IP3.Value.ToString() + "." + 
                                    numericUpDown_ID_IP4.Value.ToString();

                        config.AppSettings.Settings["IP"].Value = Client.server;
                        config.AppSettings.Settings["IP1"].Value = numericUpDown_IP1.Value.ToString();
                        config.AppSettings.Settings["IP2"].Value = numericUpDown_IP2.Value.ToString();
                        config.AppSettings.Settings["IP3"].Value = numericUpDown_IP3.Value.ToString();
                        config.AppSettings.Settings["IP4"].Value = numericUpDown_ID_IP4.Value.ToString();
                        config.Save(ConfigurationSaveMode.Modified);
                        ConfigurationManager.RefreshSection("appSettings");
                        
                    Close();
                    break;
            }
        }
    }
}
