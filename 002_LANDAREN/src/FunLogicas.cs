/*
 * Loads three numeric choices and a byte-200 value from the shared configuration array, shows the
 * three choices in combo boxes, and keeps the user's selections in static fields. Saving writes
 * all four values back through TractaConf's put methods. Sending also transmits the whole
 * Principal.arrayConf. A text snapshot of the controls is taken at load and after each save or
 * send, and closing compares against it to decide whether to ask about saving.
 */
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;

namespace LANDAREN
{
    public partial class FunLogicas : Form
    {
        /// <summary>
        /// Static, so the values are shared by every instance of the form and outlive it; each
        /// holds a 1-based choice.
        /// </summary>
        private static int Flo1;
        private static int Flo2;
        private static int Flo3;
        /// <summary>
        /// Fecha is loaded from byte 200 and written back unchanged. SPFlog12 is never assigned
        /// and not written, since putSPFlog12's byte 169 is SP2's alarm colour.
        /// </summary>
        private static int Fecha;
        private static int SPFlog12;
        /// <summary>
        /// Holds the array reference taken when the form is created; the constructor reads the
        /// initial values from it.
        /// </summary>
        private byte[] configs = Principal.arrayConf;
        /// <summary>
        /// Baseline snapshot from load, save or send; Estado_Controles2 is taken on closing and
        /// compared with it.
        /// </summary>
        private String Estado_Controles1 = "";
        private String Estado_Controles2 = "";



        public FunLogicas()
        {
            InitializeComponent();
            // Without a connection only the local save button stays visible.
            if (!Principal.Conectado) { button_Envia_Funlog.Hide(); }
            TractaConf instancia = new TractaConf();
            Flo1 = instancia.getFlo1(configs);
            Flo2 = instancia.getFlo2(configs);
            Flo3 = instancia.getFlo3(configs);
            // Subtracting 48, the code of the character '0', turns a stored ASCII digit into its
            // number, so '1' becomes 1.
            Fecha = configs[200] - 48;
            // The whole stored value is shown, so 12 selects the list's item "12".
            this.comboBox_Flo1.Text = Flo1.ToString();
            this.comboBox_Flo2.Text = Flo2.ToString();
            this.comboBox_Flo3.Text = Flo3.ToString();

            Thread.Sleep(10);
        }


        private void comboBox_Flo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index is 0-based, so picking the first item (index 0) stores 1.
            Flo1 = comboBox_Flo1.SelectedIndex + 1;            
        }

        private void comboBox_Flo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Flo2 = comboBox_Flo2.SelectedIndex + 1;
        }
        private void comboBox_Flo3_SelectedIndexChanged(object sender, EventArgs e)
        {
            Flo3 = comboBox_Flo3.SelectedIndex + 1;
        }

        private void button_Envia_Funlog_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();
            Estado_Controles_Form estado = new Estado_Controles_Form();
            // Retaking the baseline means closing right after sending does not prompt, unless the
            // controls change again.
            this.Estado_Controles1 = estado.Controles_Varios(this);
            Principal.Modifs_Application = true;

            LANDAREN.TractaConf instancia = new LANDAREN.TractaConf();
            LANDAREN.Clase_Comunicacions puerto = new Clase_Comunicacions();

            instancia.putFlo1(Flo1);
            instancia.putFlo2(Flo2);
            instancia.putFlo3(Flo3);
            instancia.putFechaSINO(Fecha);
            // The whole array is transmitted, not only the four values put above.
            puerto.envia_Configuracio(Principal.arrayConf);
        }

        private void button_Guarda_Funlog_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();
            Estado_Controles_Form estado = new Estado_Controles_Form();
            this.Estado_Controles1 = estado.Controles_Varios(this);
            Principal.Modifs_Application = true;
        }

        private void groupBox_FunLog_Enter(object sender, EventArgs e)
        {

        }

        private void FunLogicas_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form estado = new Estado_Controles_Form();
            this.Estado_Controles2 = estado.Controles_Varios(this);
            // The user is only asked when the controls differ from the baseline; answering No
            // closes without saving.
            if (this.Estado_Controles2 != this.Estado_Controles1)
            {
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    Guardar_Cambios();
                    // Cancel ends false on both answers, so the form always closes.
                    e.Cancel = false;
                }
                else { e.Cancel = false; };
            }
        }

        private void FunLogicas_Load(object sender, EventArgs e)
        {

            Estado_Controles_Form estado = new Estado_Controles_Form();
            // Taken after the constructor has filled the combos, so the loaded values count as
            // unchanged.
            this.Estado_Controles1 = estado.Controles_Varios(this);
        }

        private void Guardar_Cambios()
        {
            LANDAREN.TractaConf instancia = new LANDAREN.TractaConf();
            LANDAREN.Clase_Comunicacions puerto = new Clase_Comunicacions();
            // Any exception from the put calls shows the data-entry error message and skips
            // setting Modifs_Application.
            try
            {

                instancia.putFlo1(Flo1);
                instancia.putFlo2(Flo2);
                instancia.putFlo3(Flo3);
                instancia.putFechaSINO(Fecha);
                Principal.Modifs_Application = true;
            }
            catch
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
