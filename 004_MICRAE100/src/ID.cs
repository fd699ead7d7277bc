/*
 * Dialog that shows the current device address, stores a new numeric value in
 * Clase_Comunicacions.ID, recomputes the ISO 1745 address digits and saves the value under the ID
 * key of the application's configuration file.
 */
using System.Windows.Forms;
using System;
using System.Resources;
using System.Configuration;

namespace MICRAE100
{
    public partial class ID : Form
    {
        public ID()
        {
            InitializeComponent();

             textBoxID.Text = Clase_Comunicacions.ID.ToString();
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            // Non-numeric text is ignored and the form stays open.
            int id;
            if (!int.TryParse(textBoxID.Text, out id))
                return;
            Clase_Comunicacions.ID = id;
            this.Close();

            Clase_Comunicacions comm = new Clase_Comunicacions();
            // A fresh instance is used only to run TractaID, which writes the static ID_HI and
            // ID_LO.
            comm.TractaID();

            Configuration xmlDoc = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Assumes an ID entry already exists in appSettings.
            xmlDoc.AppSettings.Settings["ID"].Value = Clase_Comunicacions.ID.ToString();
            xmlDoc.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        private void textBoxID_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
