/*
 * Lets the user view and edit two lock bytes of the shared configuration array through checkboxes,
 * after typing a code that must match one read from that array. The constructor unpacks both bytes
 * into checkbox states, button_Codigo_Click unlocks editing, and Guardar_Cambios packs the
 * checkboxes back into two bytes, stores them through TractaConf and flags Principal that data
 * changed. The send button also pushes Principal.arrayConf over the connection. On closing, a text
 * snapshot of the controls is compared with the one taken at load or at the last save, and saving
 * is offered if they differ.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace MICRAE100
{
    public partial class bloqpara : Form
    {
        /// <summary>
        /// These are static, so the last values read are shared by every instance of the form; the
        /// constructor is the only place that reads them.
        /// </summary>
        static byte Bloqueo1 = 0;
        static byte Bloqueo2 = 0;
        /// <summary>
        /// These hold snapshots from Estado_Controles_Form.Controles_Varios. The first is the
        /// baseline taken on load and after each save; the second is taken on closing to detect
        /// edits.
        /// </summary>
        string Estado_Controles1 = "";
        string Estado_Controles2 = "";

        /// <summary>
        /// Holds the array that Principal.arrayConf refers to when the form is created; both the
        /// lock bytes and the access code are read from it.
        /// </summary>
        private byte[] configs = Principal.arrayConf;



        public bloqpara()
        {
            InitializeComponent();

            // Without a connection the send button is hidden, so only local saving remains.
            if (!Principal.Conectado)  // si no hay conexion
            {
                button_Envia_Conf_BloqPara.Hide();
            }



            // Editing stays locked until button_Codigo_Click accepts the code.
            groupBox_TOTAL.Enabled = false;
            groupBox_PARCIAL.Enabled = false;
            button_Envia_Conf_BloqPara.Enabled = false;

            TractaConf utilconfig = new TractaConf();
            Bloqueo1 = (utilconfig.getBloqueo1(configs));
            Bloqueo2 = (utilconfig.getBloqueo2(configs));

            // BitArray numbers bits least significant first, byte by byte. Indexes 0-7 are
            // Bloqueo1 and 8-15 are Bloqueo2, so index 8 is bit 0 of Bloqueo2. For example,
            // Bloqueo2 = 0x05 gives SP1 and SP3 true.
            byte[] arrayBits = { Bloqueo1, Bloqueo2 };
            BitArray ficheroBits = new BitArray(arrayBits);

            System.Threading.Thread.Sleep(10);

            bool SP1 = ficheroBits[8];
            bool SP2 = ficheroBits[9];

            bool SP3 = ficheroBits[10];
            bool SP4 = ficheroBits[11];
            bool ENTRADA = ficheroBits[12];
            bool DISPLAY = ficheroBits[13];

            // Indexes 0-3 are the low four bits of Bloqueo1, and index 4 drives the Total
            // checkbox.
            bool PDSETP = ficheroBits[0];     //Pendientes de setpoint
            bool SALRS = ficheroBits[1];
            bool FLOG = ficheroBits[2];
            bool SALANALOG = ficheroBits[3];
            bool b7 = ficheroBits[4];
            bool b8 = ficheroBits[5];

            checkBox_SP1.Checked = SP1;
            checkBox_SP2.Checked = SP2;
            checkBox_SP3.Checked = SP3;
            checkBox_SP4.Checked = SP4;
            checkBox_ENTRADA.Checked = ENTRADA;
            checkBox_DISPLAY.Checked = DISPLAY;
            checkBox_SALANA.Checked = SALANALOG;
            checkBox_PDSETP.Checked = PDSETP;
            checkBox_SALRS.Checked = SALRS;
            checkBox_FLOG.Checked = FLOG;
            // CheckedChanged is already wired by InitializeComponent. Setting this to true fires
            // checkBox_Total_CheckedChanged, which checks every partial box and overrides the
            // values just loaded. Setting false from the default false raises no event, so the
            // loaded partial values stay.
            checkBox_Total.Checked = b7;

            System.Threading.Thread.Sleep(10);
        }

        private void button_Codigo_Click(object sender, EventArgs e)
        {


            TractaConf utilconfig = new TractaConf();
            string resultado = textBox_Codigo.Text;
            // The code stored in the configuration. string.Compare returns 0 only when both
            // strings compare equal, case included, so any other typed text is rejected.
            string comparador = utilconfig.getCodigo(configs);

            int Estado = string.Compare(comparador, resultado);

            if (Estado == 0)
            {
                groupBox_TOTAL.Enabled = true;
                groupBox_PARCIAL.Enabled = true;
                button_Envia_Conf_BloqPara.Enabled = true;
                // Disabling the code button keeps the form unlocked for the rest of its life;
                // nothing locks it again.
                button_Codigo.Enabled = false;
            }
            else
            {
                MessageBox.Show("CODIGO INCORRECTO", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Clears the wrong entry so the next attempt starts from an empty box.
                textBox_Codigo.Text = "";
            }


        }

        /// <summary>
        /// Mirrors the Total box onto all partial boxes in both directions. Unchecking Total also
        /// clears every partial box, including ones that were checked individually before.
        /// </summary>
        private void checkBox_Total_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBox_Total.Checked)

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
            }
            else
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
            }
        }

        private void button_Envia_Conf_BloqPara_Click(object sender, EventArgs e)
        {

            // Saves first and retakes the baseline snapshot, so closing afterwards does not prompt
            // again for the same values.
            Guardar_Cambios();
            Estado_Controles_Form Controles = new Estado_Controles_Form();
            Estado_Controles1 = Controles.Controles_Varios(this);

            bool valorSP1 = checkBox_SP1.Checked;
            bool valorSP2 = checkBox_SP2.Checked;
            bool valorSP3 = checkBox_SP3.Checked;
            bool valorSP4 = checkBox_SP4.Checked;
            bool valorENTRADA = checkBox_ENTRADA.Checked;
            bool valorDISPLAY = checkBox_DISPLAY.Checked;
            bool valorSETP = checkBox_PDSETP.Checked;
            bool valorSALRS = checkBox_SALRS.Checked;
            bool valorFAILHSPANTIOG = checkBox_FLOG.Checked;
            bool valorTOTAL = checkBox_Total.Checked;
            bool valorSALANALOG = checkBox_SALANA.Checked;

            // Repeats the packing done in Guardar_Cambios and writes the same two bytes again
            // before sending.
            BitArray Bits1 = new BitArray(8);
            BitArray Bits2 = new BitArray(8);

            Bits1[0] = valorSP1;
            Bits1[1] = valorSP2;
            Bits1[2] = valorSP3;
            Bits1[3] = valorSP4;
            Bits1[4] = valorENTRADA;
            Bits1[5] = valorDISPLAY;
            Bits1[6] = false;     //'Reservado2;
            Bits1[7] = false;     //'Reservado3;

            Bits2[0] = valorSETP;
            Bits2[1] = valorSALRS;
            Bits2[2] = valorFAILHSPANTIOG;
            Bits2[3] = valorSALANALOG;
            Bits2[4] = valorTOTAL;
            Bits2[5] = false;            //'Reservado5;
            Bits2[6] = false;       //'Reservado6;
            Bits2[7] = false;        //'Reservado7;

            byte[] Bits1F = new byte[1];
            byte[] Bits2F = new byte[1];
            Bits1.CopyTo(Bits1F, 0);
            Bits2.CopyTo(Bits2F, 0);

            TractaConf utilconfig = new TractaConf();

            utilconfig.putBloqueo1(Bits1F);
            utilconfig.putBloqueo2(Bits2F);




            Clase_Comunicacions conectar4 = new Clase_Comunicacions();
            // Sends the whole Principal.arrayConf, not only the two lock bytes.
            conectar4.envia_Configuracio(Principal.arrayConf);  // Envio de datos


        }



        /// <summary>
        /// This is a local save only; nothing is sent to the device.
        /// </summary>
        private void button_Guardar_bloqpara_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();
            Estado_Controles_Form Controles = new Estado_Controles_Form();
            Estado_Controles1 = Controles.Controles_Varios(this);
        }

        private void bloqpara_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form Controles = new Estado_Controles_Form();
            Estado_Controles2 = Controles.Controles_Varios(this);
            // Only a differing snapshot triggers the prompt. Saving or sending beforehand updates
            // Estado_Controles1, so a form left unchanged since then closes without asking.
            if (Estado_Controles2 != Estado_Controles1)  // si hay cambios
            {


                // For any language other than es, fr or en, no prompt is shown and Guardar_Cambios
                // is not called before the form closes.
                switch (Principal.Idioma)
                {
                    case "es":
                        if (MessageBox.Show("¿Guardar configuración ?", "Salir", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Cancel is set back to false right after saving, so the form closes
                            // whichever answer is given. Answering No closes without saving.
                            e.Cancel = true;
                            Guardar_Cambios();
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                        break;
                    case "fr":
                        if (MessageBox.Show("Garder configuration ?", "Sortir", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            e.Cancel = true;
                            Guardar_Cambios();
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                        break;
                    case "en":
                        if (MessageBox.Show("Save configuration ?", "Exit", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            e.Cancel = true;
                            Guardar_Cambios();
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Records the baseline snapshot that bloqpara_FormClosing compares against.
        /// </summary>
        private void bloqpara_Load(object sender, EventArgs e)
        {
            Estado_Controles_Form Controles = new Estado_Controles_Form();
            Estado_Controles1 = Controles.Controles_Varios(this);
        }

        /// <summary>
        /// Packs the checkboxes into two bytes and stores them via TractaConf; it does not send
        /// anything.
        /// </summary>
        private void Guardar_Cambios()
        {
            try
            {
                bool valorSP1 = checkBox_SP1.Checked;
                bool valorSP2 = checkBox_SP2.Checked;
                bool valorSP3 = checkBox_SP3.Checked;
                bool valorSP4 = checkBox_SP4.Checked;
                bool valorENTRADA = checkBox_ENTRADA.Checked;
                bool valorDISPLAY = checkBox_DISPLAY.Checked;
                bool valorSETP = checkBox_PDSETP.Checked;
                bool valorSALRS = checkBox_SALRS.Checked;
                bool valorFAILHSPANTIOG = checkBox_FLOG.Checked;
                bool valorTOTAL = checkBox_Total.Checked;
                bool valorSALANALOG = checkBox_SALANA.Checked;

                BitArray Bits1 = new BitArray(8);
                BitArray Bits2 = new BitArray(8);

                // First byte: SP1 to DISPLAY go in bits 0-5, and bits 6-7 are always zero. For
                // example, SP1 and SP3 checked give 0x05.
                Bits1[0] = valorSP1;
                Bits1[1] = valorSP2;
                Bits1[2] = valorSP3;
                Bits1[3] = valorSP4;
                Bits1[4] = valorENTRADA;
                Bits1[5] = valorDISPLAY;
                Bits1[6] = false;     //'Reservado2;
                Bits1[7] = false;      //'Reservado3;

                // Second byte: PDSETP, SALRS, FLOG, SALANA and Total go in bits 0-4, and the rest
                // are zero. All five checked give 0x1F (31).
                Bits2[0] = valorSETP;
                Bits2[1] = valorSALRS;
                Bits2[2] = valorFAILHSPANTIOG;
                Bits2[3] = valorSALANALOG;
                Bits2[4] = valorTOTAL;
                Bits2[5] = false;          //'Reservado5;
                Bits2[6] = false;        //'Reservado6;
                Bits2[7] = false;        //'Reservado7;

                byte[] Bits1F = new byte[1];
                byte[] Bits2F = new byte[1];
                // CopyTo packs index 0 into the least significant bit of the single byte.
                Bits1.CopyTo(Bits1F, 0);
                Bits2.CopyTo(Bits2F, 0);

                TractaConf utilconfig = new TractaConf();

                utilconfig.putBloqueo1(Bits1F);
                utilconfig.putBloqueo2(Bits2F);

                // Tells Principal that the application data has changes.
                Principal.Modifs_Application = true;
            }
            catch
            {
                // Any exception during packing or storing lands here. Modifs_Application is then
                // left unset, and with an unlisted language no message appears.
                if (Principal.Idioma == "es") MessageBox.Show("Error en entrada de datos", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (Principal.Idioma == "fr") MessageBox.Show("Erreur dans saisie de données", "ERREUR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (Principal.Idioma == "en") MessageBox.Show("Data entry error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }

}
