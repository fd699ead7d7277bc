/*
 * Dialog that edits the server address. It opens filled with the IP app setting. On OK it strips
 * spaces, puts the result in the static Client.server, closes, and saves the value back to the
 * executable's configuration. It then refreshes appSettings so later reads see the new value.
 */
using System;
using System.Windows.Forms;
using System.Configuration;

namespace MELRINEX
{
    public partial class IP : Form
    {       
        public IP()
        {
            InitializeComponent();
            textBoxIP.Text = ConfigurationManager.AppSettings["IP"];
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {       
           string d;
           d = textBoxIP.Text;
           d = d.Replace(" ", "");
           Client.server = d;
            Close();

            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
 	        configuration.AppSettings.Settings["IP"].Value = Client.server;
	        configuration.Save(ConfigurationSaveMode.Modified);
	        ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
