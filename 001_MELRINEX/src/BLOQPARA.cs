/*
 * Shows three lock bytes from the shared configuration as checkboxes and lets the user edit them
 * only after typing the stored code. The constructor reads the bytes through TractaConf and
 * spreads their bits over the checkboxes, and the Total checkbox checks or clears every other box.
 * Guardar_Cambios packs the checkboxes back into three bytes and hands them to TractaConf's put
 * methods; the send button also transmits Principal.arrayConf through Clase_Comunicacions. A
 * string snapshot of the control state, taken at load and after each save or send, is compared on
 * closing to offer to save unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Collections;


namespace MELRINEX
{
    public partial class bloqpara : Form
    {

        //creem array de bytes configs copia sincronitzada de vector de bytes global de configuracions del aplicatiu
        byte[] configs = Principal.arrayConf;

        /// <summary>
        /// Static, so every instance of the form shares them; they hold the bytes read in the
        /// constructor and are used only there to build the bit array.
        /// </summary>
        private static byte Bloqueo1;
        private static byte Bloqueo2;
        private static byte Bloqueo3;

        /// <summary>
        /// Snapshot from Controles_Varios, taken at Load and refreshed after each save or send;
        /// FormClosing compares it with a fresh snapshot in Estado_Controles2 to decide whether to
        /// prompt.
        /// </summary>
        private string Estado_Controles1 = ""; //me serveix per comparar per saver si s'han fet modificaicons i donar el avis de guardar-les
        private string Estado_Controles2 = "";

        /// <summary>
        /// Both checkbox groups and the send button start disabled until the code is accepted, and
        /// the send button is hidden outright when Principal.Conectado is false at construction.
        /// </summary>
        public bloqpara()
        {
            InitializeComponent();

            if (!Principal.Conectado) button_Envia_Conf_BloqPara.Hide();

            groupBox_TOTAL.Enabled = false;
            groupBox_PARCIAL.Enabled = false;
            button_Envia_Conf_BloqPara.Enabled = false;


            TractaConf dadesLlegides = new TractaConf();
            Bloqueo1 = dadesLlegides.getBloqueo1(configs);
            Bloqueo2 = dadesLlegides.getBloqueo2(configs);
            Bloqueo3 = dadesLlegides.getBloqueo3(configs);

            byte[] algo = { Bloqueo1, Bloqueo2, Bloqueo3 };

            // BitArray numbers bits from the least significant bit of the first byte, so bits 0–7
            // are Bloqueo1, 8–15 Bloqueo2 and 16–23 Bloqueo3. For example, Bloqueo2 = 0x05 sets
            // bits 8 and 10, which check SP1 and SP3.
            BitArray bits = new BitArray(algo);

            Thread.Sleep(10);
            bool A = bits[8];
            bool B = bits[9];
            bool C = bits[10];
            bool D = bits[11];
            bool E = bits[12];
            bool F = bits[13];

            // Bits 0–5 are Bloqueo1's low six bits, and bit 16 is bit 0 of Bloqueo3. No other bit
            // of Bloqueo3 is read.
            bool G = bits[0];
            bool H = bits[1];
            bool I = bits[2];
            bool J = bits[3];
            bool K = bits[4];
            bool L = bits[5];
            bool M = bits[16];

            checkBox_SP1.Checked = A;
            checkBox_SP2.Checked = B;
            checkBox_SP3.Checked = C;
            checkBox_SP4.Checked = D;
            checkBox_ENTRADA.Checked = E;
            checkBox_DISPLAY.Checked = F;

            checkBox_SALANA.Checked = L;
            checkBox_PDSETP.Checked = G;
            checkBox_SALRS.Checked = H;
            checkBox_FLOG.Checked = I;
            checkBox_OFFSET.Checked = M;
            // This assignment fires checkBox_Total_CheckedChanged when it changes the box. If K is
            // true, every box is forced on here, and only RESET, assigned on the next line, keeps
            // its stored bit. If K is false, the box stays unchanged from its initial unchecked
            // state and nothing else is touched.
            checkBox_Total.Checked = K;
            checkBox_RESET.Checked =J;
            Thread.Sleep(10);
        }

        /// <summary>
        /// Compares the typed text with the code stored in the configuration. A match unlocks
        /// editing and sending; a mismatch shows an error and clears the box for another try.
        /// </summary>
        private void button_Codigo_Click(object sender, EventArgs e)
        {

            TractaConf dadesLlegides = new TractaConf();
            string codigo = textBox_Codigo.Text;
            string codigosEstablecidos = dadesLlegides.getCodigo(configs);

            // String.Compare returns 0 only when the strings compare equal, and the comparison is
            // case-sensitive. Any other result is rejected, including an empty entry checked
            // against a non-empty code.
            int i = String.Compare(codigosEstablecidos, codigo);

            if (i == 0)
            {
                groupBox_TOTAL.Enabled = true;
                groupBox_PARCIAL.Enabled = true;
                button_Envia_Conf_BloqPara.Enabled = true;
                // Disabling the button makes the unlock a one-time step for each form instance.
                button_Codigo.Enabled = false;
            }
            else
            {
                MessageBox.Show(Clase_Var_Static.Error_de_codigo.Item1, Clase_Var_Static.Error_de_codigo.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_Codigo.Text = "";
            }

        }

        /// <summary>
        /// Runs when the constructor assigns checkBox_Total as well as on user clicks. Checking
        /// Total forces every box on and clearing it forces every box off, so any individual
        /// choices are overwritten whenever Total changes.
        /// </summary>
        private void checkBox_Total_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBox_Total.Checked == true)
            {
                checkBox_SP1.Checked = true;
                checkBox_SP2.Checked = true;
                checkBox_SP3.Checked = true;
                checkBox_SP4.Checked = true;
                checkBox_ENTRADA.Checked = true;
                checkBox_DISPLAY.Checked = true;
                checkBox_SALANA.Checked = true;
                checkBox_PDSETP.Checked = true;
                checkBox_SALRS.Checked = true;
                checkBox_SALANA.Checked = true;
                checkBox_FLOG.Checked = true;
                checkBox_OFFSET.Checked = true;
                checkBox_RESET.Checked = true;
                    }
            else if (checkBox_Total.Checked == false)
            {
                checkBox_SP1.Checked = false;
                checkBox_SP2.Checked = false;
                checkBox_SP3.Checked = false;
                checkBox_SP4.Checked = false;
                checkBox_ENTRADA.Checked = false;
                checkBox_DISPLAY.Checked = false;
                checkBox_SALANA.Checked = false;
                checkBox_PDSETP.Checked = false;
                checkBox_SALRS.Checked = false;
                checkBox_SALANA.Checked = false;
                checkBox_FLOG.Checked = false;
                checkBox_OFFSET.Checked = false;
                checkBox_RESET.Checked = false;
                
            }
        }


        /// <summary>
        /// Stores the checkbox state through Guardar_Cambios and resets the snapshot baseline. It
        /// then packs the same three bytes again, passes them to the put methods and sends the
        /// configuration.
        /// </summary>
        private void button_Envia_Conf_BloqPara_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();

            Estado_Controles_Form temp = new Estado_Controles_Form();
            Estado_Controles1 = temp.Controles_Varios(this); //me serveix per comparar per saver si s'han fet modificaicons i donar el avis de guardar-les

            bool A = checkBox_SP1.Checked;
            bool B = checkBox_SP2.Checked;
            bool C = checkBox_SP3.Checked;
            bool D = checkBox_SP4.Checked;
            bool S = checkBox_ENTRADA.Checked;
            bool F = checkBox_DISPLAY.Checked;

            bool G = checkBox_PDSETP.Checked;
            bool H = checkBox_SALRS.Checked;
            bool I = checkBox_FLOG.Checked;
            bool J = checkBox_RESET.Checked;
            bool K = checkBox_Total.Checked;
            bool L = checkBox_SALANA.Checked;
            bool M = checkBox_OFFSET.Checked;

            System.Collections.BitArray dato1 = new BitArray(8);
            System.Collections.BitArray dato2 = new BitArray(8);
            System.Collections.BitArray dato3 = new BitArray(8);

            dato1[0] = A;
            dato1[1] = B;
            dato1[2] = C;
            dato1[3] = D;
            dato1[4] = S;
            dato1[5] = F;
            dato1[6] = false;
            dato1[7] = false;
            dato2[0] = G;
            dato2[1] = H;
            dato2[2] = I;
            dato2[3] = J;
            dato2[4] = K;
            dato2[5] = L;
            dato2[6] = false;
            dato2[7] = false;
            dato3[0] = M;
            dato3[1] = false;
            dato3[2] = false;
            dato3[3] = false;
            dato3[4] = false;
            dato3[5] = false;
            dato3[6] = false;
            dato3[7] = false;

            byte[] valor1 = new byte[1];
            byte[] valor2 = new byte[1];
            byte[] valor3 = new byte[1];

            //converteixo en bytes
            dato1.CopyTo(valor1, 0);
            dato2.CopyTo(valor2, 0);
            dato3.CopyTo(valor3, 0);

            //guardo als get-set corresponents 
            TractaConf cambiVariables = new TractaConf();

            cambiVariables.putBloqueo1(valor1);
            cambiVariables.putBloqueo2(valor2);
            cambiVariables.putBloqueo3(valor3);

            // Transmits the whole global Principal.arrayConf as it stands after the put calls
            // above, not just the three lock bytes.
            Clase_Comunicacions Conexio = new Clase_Comunicacions();

            Conexio.envia_Configuracio(Principal.arrayConf);


        }

        /// <summary>
        /// Stores the bytes without transmitting them, then retakes the snapshot, so closing right
        /// afterwards does not prompt.
        /// </summary>
        private void button_Guardar_bloqpara_Click(object sender, EventArgs e)
        {
           Guardar_Cambios();


           Estado_Controles_Form temp = new Estado_Controles_Form();
           Estado_Controles1 = temp.Controles_Varios(this); //me serveix per comparar per saver si s'han fet modificaicons i donar el avis de guardar-les

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prompts only when the current control snapshot differs from the last baseline taken at
        /// load, save or send.
        /// </summary>
        private void bloqpara_FormClosing(object sender, FormClosingEventArgs e)
        {

            Estado_Controles_Form temp = new Estado_Controles_Form();
            Estado_Controles2 = temp.Controles_Varios(this); //me serveix per comparar per saver si s'han fet modificaicons i donar el avis de guardar-les

            if (Estado_Controles2 != Estado_Controles1)
            {
                // Closing is never cancelled here: after Yes (with a save) or No, e.Cancel ends
                // false, so the form closes either way.
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = true;

                    Guardar_Cambios();

                    e.Cancel = false;
                }
                else e.Cancel = false;
            }
        }

        /// <summary>
        /// Runs after the constructor has set the checkboxes from the stored bytes, so the baseline
        /// holds the loaded values rather than the designer defaults.
        /// </summary>
        private void bloqpara_Load(object sender, EventArgs e)
        {
            //Guardar estado en comparador
            Estado_Controles_Form temp = new Estado_Controles_Form();
            Estado_Controles1 = temp.Controles_Varios(this); //me serveix per comparar per saver si s'han fet modificaicons i donar el avis de guardar-les

        }


        /// <summary>
        /// Packs the checkboxes into three bytes and passes them to TractaConf's putBloqueo
        /// methods, then flags the application as modified. Both button handlers call it.
        /// </summary>
        void Guardar_Cambios() //funcio especifica de cada form i no GLOBAL !!  PERO CRIDA de GLOBAL
        {
            TractaConf posarVariables = new TractaConf();

            try
            {
                bool A = checkBox_SP1.Checked;
                bool B = checkBox_SP2.Checked;
                bool C = checkBox_SP3.Checked;
                bool D = checkBox_SP4.Checked;
                bool S = checkBox_ENTRADA.Checked;
                bool F = checkBox_DISPLAY.Checked;

                bool G = checkBox_PDSETP.Checked;
                bool H = checkBox_SALRS.Checked;
                bool I = checkBox_FLOG.Checked;
                bool J = checkBox_RESET.Checked;
                bool K = checkBox_Total.Checked;
                bool L = checkBox_SALANA.Checked;
                bool M = checkBox_OFFSET.Checked;

                System.Collections.BitArray dato1 = new BitArray(8);
                System.Collections.BitArray dato2 = new BitArray(8);
                System.Collections.BitArray dato3 = new BitArray(8);

                // Example: if SP1, SP3 and DISPLAY are checked, bits 0, 2 and 5 are set, so valor1
                // becomes 1 + 4 + 32 = 37 (0x25).
                dato1[0] = A;
                dato1[1] = B;
                dato1[2] = C;
                dato1[3] = D;
                dato1[4] = S;
                dato1[5] = F;
                dato1[6] = false;
                dato1[7] = false;
                dato2[0] = G;
                dato2[1] = H;
                dato2[2] = I;
                dato2[3] = J;
                dato2[4] = K;
                dato2[5] = L;
                dato2[6] = false;
                dato2[7] = false;
                // Only bit 0 of the third byte carries a setting. Bits 6–7 of the first two bytes
                // and bits 1–7 of the third are always written as zero.
                dato3[0] = M;
                dato3[1] = false;
                dato3[2] = false;
                dato3[3] = false;
                dato3[4] = false;
                dato3[5] = false;
                dato3[6] = false;
                dato3[7] = false;

                // BitArray.CopyTo packs bit 0 into the least significant bit of each one-byte
                // array.
                byte[] valor1 = new byte[1];
                byte[] valor2 = new byte[1];
                byte[] valor3 = new byte[1];

                //converteixo en bytes
                dato1.CopyTo(valor1, 0);
                dato2.CopyTo(valor2, 0);
                dato3.CopyTo(valor3, 0);

                //guardo als get-set corresponents 
                posarVariables.putBloqueo1(valor1);
                posarVariables.putBloqueo2(valor2);
                posarVariables.putBloqueo3(valor3);


                //guardo canvis globals al us del botó
                Principal.Modifs_Application = true;

            }
            catch
            {
                // Any exception from reading the controls or from the put calls is reported with a
                // generic data-entry error and not rethrown. In that case Modifs_Application is
                // not set, because its assignment comes after the puts.
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

    }
}
