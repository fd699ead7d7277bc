/*
 * Lets the user view and change two colour codes, ColorRUN and ColorProg, stored in the shared
 * configuration byte array. Editing stays locked until the typed code matches the one read from
 * that array. The constructor reads both codes through TractaConf and checks the matching radio
 * buttons, and each radio handler then overwrites a static field with 0, 1 or 2. Saving writes
 * both fields back through TractaConf and sets Principal.Modifs_Application, and sending also
 * passes Principal.arrayConf to Clase_Comunicacions. A control-state snapshot taken on load and
 * after each save is compared on closing to decide whether to offer saving.
 */
namespace MICRAE100
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class Colores : Form
    {
        /// <summary>
        /// These two are static, so every instance of the form shares them and they keep their
        /// values after it closes; the constructor reloads them from configs each time.
        /// </summary>
        static int ColorRUN;
        static int ColorProg;
        /// <summary>
        /// Holds the array reference Principal.arrayConf had when the form was built, so a later
        /// reassignment of that static is not seen here.
        /// </summary>
        byte[] configs = Principal.arrayConf;
        /// <summary>
        /// Snapshot string from Estado_Controles_Form.Controles_Varios, taken at load and after
        /// each save or send; Estado_Controles2 is taken at closing and compared with it.
        /// </summary>
        string Estado_Controles1 = "";
        string Estado_Controles2 = "";

        public Colores()
        {
            this.InitializeComponent();
            // The send button is hidden when not connected, and it starts disabled together with
            // the colour group until the code check succeeds.
            if (!Principal.Conectado)
            {
                this.button_Envia_Conf_Color.Hide();
            }
            this.groupBox_Colores.Enabled = false;
            this.button_Envia_Conf_Color.Enabled = false;
            TractaConf conf = new TractaConf();
            ColorRUN = conf.getColorRun(this.configs);
            ColorProg = conf.getColorProg(this.configs);
            // Checking a radio button fires its CheckedChanged handler, which writes
            // the same code back. A code outside 0 to 2 selects no button and leaves the value as
            // it was read.
            switch (ColorRUN)
            {
                case 0:
                    this.radioButton_RunRoj.Checked = true;
                    break;

                case 1:
                    this.radioButton_RunVer.Checked = true;
                    break;

                case 2:
                    this.radioButton_RunNar.Checked = true;
                    break;
            }
            switch (ColorProg)
            {
                case 0:
                    this.radioButton_ProRoj.Checked = true;
                    break;

                case 1:
                    this.radioButton_ProVer.Checked = true;
                    break;

                case 2:
                    this.radioButton_ProNar.Checked = true;
                    break;
            }
        }

        private void button_CodiOK_Click(object sender, EventArgs e)
        {
            TractaConf conf = new TractaConf();
            string codi = this.textBox_Codi.Text;
            // string.Compare returns 0 only when the strings are equal under the current culture's
            // case-sensitive comparison, so "abc" against "ABC" does not unlock the form.
            int resultado = string.Compare(conf.getCodigo(this.configs), codi);
            if (resultado == 0)
            {
                this.groupBox_Colores.Enabled = true;
                this.button_Envia_Conf_Color.Enabled = true;
                this.button_CodiOK.Enabled = true;
            }
            else
            {
                MessageBox.Show("CODIGO INCORRECTO", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Clearing the box forces a full retype after a wrong code; the controls stay
                // disabled.
                this.textBox_Codi.Text = "";
            }
        }

        /// <summary>
        /// Each of the six handlers stores the fixed code for its button (Roj 0, Ver 1, Nar 2),
        /// matching the constructor's switch.
        /// </summary>
        private void radioButton_RunRoj_CheckedChanged(object sender, EventArgs e)
        {
            ColorRUN = 0;
        }

        private void radioButton_RunNar_CheckedChanged(object sender, EventArgs e)
        {
            ColorRUN = 2;
        }

        private void radioButton_RunVer_CheckedChanged(object sender, EventArgs e)
        {
            ColorRUN = 1;
        }

        private void radioButton_ProRoj_CheckedChanged(object sender, EventArgs e)
        {
            ColorProg = 0;
        }

        private void radioButton_ProNar_CheckedChanged(object sender, EventArgs e)
        {
            ColorProg = 2;
        }

        private void radioButton_ProVer_CheckedChanged(object sender, EventArgs e)
        {
            ColorProg = 1;
        }

        /// <summary>
        /// Saving first sets Principal.Modifs_Application and refreshes the snapshot, so closing
        /// after a send does not prompt again; the codes are then written once more and
        /// Principal.arrayConf is sent, not the configs field.
        /// </summary>
        private void button_Envia_Conf_Color_Click(object sender, EventArgs e)
        {
            this.Guardar_Cambios();
            this.Estado_Controles1 = new Estado_Controles_Form().Controles_Varios(this);
            TractaConf conf = new TractaConf();
            Clase_Comunicacions comunicacions = new Clase_Comunicacions();
            conf.putColorProg(ColorProg);
            conf.putColorRun(ColorRUN);
            comunicacions.envia_Configuracio(Principal.arrayConf);
        }

        private void button_Guarda_col_Click(object sender, EventArgs e)
        {
            this.Guardar_Cambios();
            this.Estado_Controles1 = new Estado_Controles_Form().Controles_Varios(this);
        }

        private void Colores_Load(object sender, EventArgs e)
        {
            this.Estado_Controles1 = new Estado_Controles_Form().Controles_Varios(this);
        }

        /// <summary>
        /// Writes both static codes through a new TractaConf; any exception shows an error in the
        /// language in Principal.Idioma, and for any other language value the exception is dropped
        /// with no message.
        /// </summary>
        private void Guardar_Cambios()
        {
            try
            {
                TractaConf conf = new TractaConf();
                conf.putColorProg(ColorProg);
                conf.putColorRun(ColorRUN);
                Principal.Modifs_Application = true;
            }
            catch
            {
                if (Principal.Idioma == "es")
                {
                    MessageBox.Show("Error en entrada de datos", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (Principal.Idioma == "fr")
                {
                    MessageBox.Show("Erreur dans saisie de données", "ERREUR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (Principal.Idioma == "en")
                {
                    MessageBox.Show("Data entry error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// A prompt appears only if the snapshot differs from the last saved one and the language
        /// is es, fr or en; a null or other language closes without asking or saving.
        /// </summary>
        private void Colores_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form form = new Estado_Controles_Form();
            this.Estado_Controles2 = form.Controles_Varios(this);
            if (this.Estado_Controles2 != this.Estado_Controles1)
            {
                string idioma = Principal.Idioma;
                if (idioma != null)
                {
                    if (!(idioma == "es"))
                    {
                        if (idioma == "fr")
                        {
                            if (MessageBox.Show("Garder configuration ?", "Sortir", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Cancel is set around the save and then cleared, so the form
                                // closes whether the user answers Yes or No.
                                e.Cancel = true;
                                this.Guardar_Cambios();
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = false;
                            }
                        }
                        else if (idioma == "en")
                        {
                            if (MessageBox.Show("Save configuration ?", "Exit", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                e.Cancel = true;
                                this.Guardar_Cambios();
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = false;
                            }
                        }
                    }
                    else if (MessageBox.Show("¿Guardar configuración ?", "Salir", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        e.Cancel = true;
                        this.Guardar_Cambios();
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }
    }
}
