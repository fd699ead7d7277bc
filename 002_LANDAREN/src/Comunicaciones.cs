/*
 * Shows the communication settings held in the shared configuration array. The constructor reads
 * the baud rate, ID, protocol, delay and four IP bytes through TractaConf and sets the matching
 * controls. On Load, and again after each save or send, Estado_Controles_Form takes a text
 * snapshot of the controls. On closing, a fresh snapshot is compared with that one, and any
 * difference brings up a yes/no prompt. The send button passes Principal.arrayConf to
 * Clase_Comunicacions.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace LANDAREN
{
    public partial class Comunicaciones : Form
    {
        /// <summary>
        /// Holds a reference to Principal.arrayConf taken when the form is built, so it reads the
        /// same array the send button transmits.
        /// </summary>
        Byte[] configs = Principal.arrayConf;

        int TipoRS = 0;
        string IPbyte1;
        string IPbyte2;
        string IPbyte3;
        string IPbyte4;
        string ID;
        string Rate;
        string Prot;
        string Delay;
        string Estado_Controles1 = "";
        string Estado_Controles2 = "";

        TractaConf t = new TractaConf();
        Utils u = new Utils();

        public Comunicaciones()
        {
            InitializeComponent();
            // Without a connection the send button is hidden, leaving only the save button
            // visible.
            if (!Principal.Conectado)
            {
                this.button_EnviaConf_COM.Hide();
            }

            // Each code string selects the combo entry with the same index; a code outside 0 to 4
            // leaves no entry selected.
            Rate = t.getBauds(configs);
            switch (Rate)
            {
                case "0":
                    comboBox_Bauds.SelectedIndex = 0;
                    break;
                case "1":
                    comboBox_Bauds.SelectedIndex = 1;
                    break;
                case "2":
                    comboBox_Bauds.SelectedIndex = 2;
                    break;
                case "3":
                    comboBox_Bauds.SelectedIndex = 3;
                    break;
                case "4":
                    comboBox_Bauds.SelectedIndex = 4;
                    break;
            }

            // Int32.Parse throws on a non-numeric ID, and setting Value throws when the number
            // falls outside the control's range, whose Maximum is 99.
            ID = t.getID(configs);
            numericUpDown_ID.Value = Int32.Parse(ID);

            // An unmatched protocol or delay code leaves every radio button in that group
            // unchecked.
            Prot = t.getProt(configs);
            switch (Prot)
            {
                case "0":
                    radioButton_ASCII.Checked = true;
                    break;
                case "1":
                    radioButton_ISO1745.Checked = true;
                    break;
                case "2":
                    radioButton_ModbusRTU.Checked = true;
                    break;
            }

            Delay = t.getDelay(configs);
            switch (Delay)
            {
                case "0":
                    radioButton_Dly0.Checked = true;
                    break;
                case "1":
                    radioButton_Dly30.Checked = true;
                    break;
                case "2":
                    radioButton_Dly60.Checked = true;
                    break;
                case "3":
                    radioButton_Dly120.Checked = true;
                    break;
                case "4":
                    radioButton_Dly250.Checked = true;
                    break;
            }

            // Each call builds a fresh adjusted copy of the whole array; the offsets run down from
            // 0xCD for the first box to 0xCA for the fourth.
            IPbyte1 = t.getIPn(Restar_30Hex(configs), 0xCD);
            textBox_IPByte1.Text = IPbyte1;
            IPbyte2 = t.getIPn(Restar_30Hex(configs), 0xCC);
            textBox_IPByte2.Text = IPbyte2;
            IPbyte3 = t.getIPn(Restar_30Hex(configs), 0xCB);
            textBox_IPByte3.Text = IPbyte3;
            IPbyte4 = t.getIPn(Restar_30Hex(configs), 0xCA);
            textBox_IPByte4.Text = IPbyte4;

        }

        private void button_EnviaConf_Comunicaciones_Click(object sender, EventArgs e)
        {
            // The snapshot is retaken after saving, so closing later finds no difference unless
            // the controls change again.
            Guardar_Cambios();
            Estado_Controles_Form Estado = new Estado_Controles_Form();
            Estado_Controles1 = Estado.Controles_Varios(this);

            Clase_Comunicacions com = new Clase_Comunicacions();
            com.envia_Configuracio(Principal.arrayConf);
        }

        private void button_Guarda_Comunicaciones_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();
            Estado_Controles_Form Estado = new Estado_Controles_Form();
            Estado_Controles1 = Estado.Controles_Varios(this);
        }
        private void Guardar_Cambios()
        {

        }

        private void Comunicaciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form Estado = new Estado_Controles_Form();
            Estado_Controles2 = Estado.Controles_Varios(this);
            if (Estado_Controles2 != Estado_Controles1)
            {
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Cancel ends up false on both branches, so the form closes whichever answer
                    // is given.
                    e.Cancel = true;
                    Guardar_Cambios();
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = false;
                }

            }
        }

        private void Comunicaciones_Load(object sender, EventArgs e)
        {
            // The baseline snapshot is taken here, after the constructor has filled the controls.
            Estado_Controles_Form Estado = new Estado_Controles_Form();
            Estado_Controles1 = Estado.Controles_Varios(this);
        }
        /// <summary>
        /// Returns an array as long as the input in which each nonzero byte is lowered by 0x30 and
        /// zero bytes stay zero; for example, 0x35 becomes 0x05. The byte subtraction is unchecked,
        /// so a nonzero byte below 0x30 wraps: 0x10 becomes 0xE0.
        /// </summary>
        private Byte[] Restar_30Hex(Byte[] Input_byte)
        {
            string hex = BitConverter.ToString(Input_byte);
            hex = hex.Replace("-", "");
            int j = 0;
            byte Byte_a;

            Byte[] output = new Byte[hex.Length / 2];

            // IndexOf of an empty string returns 0, so the loop starts at the first two-character
            // pair of the dash-free hex string.
            for (int i = hex.IndexOf("", 0); i < hex.Length; i += 2)
            {
                string aux = hex.Substring(i, 2);

                Byte_a = Byte.Parse(aux, System.Globalization.NumberStyles.HexNumber);

                if (Byte_a != 0x00)
                {
                    Byte_a -= 0x30;
                }

                output[j] = Byte_a;
                j = j + 1;
            }


            return output;
        }


    }
}
