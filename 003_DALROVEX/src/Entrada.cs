/*
 * Lets the user pick the input kind held in the configuration: a process signal (10V or 20mA), a
 * load-cell mV range, or a temperature sensor (Pt100 or thermocouple J/K/T) with unit, resolution
 * and offset. The constructor decodes the current settings from Principal.arrayConf through
 * TractaConf into static string codes and checks the matching radio buttons. The radio handlers
 * then rewrite those codes as buttons change, and switching tabs re-applies them. Saving writes
 * the codes back through TractaConf, and the send button then transmits the configuration array. A
 * snapshot of the control states, taken at load and after each save, is compared at closing to
 * decide whether to ask about unsaved changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace DALROVEX
{
    public partial class Entrada : Form
    {
        /// <summary>
        /// Baseline snapshot of the control states, taken by Entrada_Load and after each successful
        /// save or send; Entrada_FormClosing compares a fresh snapshot against it.
        /// </summary>
        string Estado_Controles1 = "";
        /// <summary>
        /// Snapshot taken at closing, used only for that comparison.
        /// </summary>
        string Estado_Controles2 = "";

        /// <summary>
        /// Static, so these codes are shared by every Entrada instance and outlive a closed form;
        /// each holds a short code such as "0", "1" or "2", filled in the constructor, changed by
        /// the radio handlers and written back by Guardar_Cambios.
        /// </summary>
        static string tipo_ent;
        static string unidad;
        static string tipo_proceso;
        static string tipo_temp;
        static string tipo_load;
        static string resolucion;
        static string tipo_TC;
        /// <summary>
        /// Kept without a decimal point: textBox_offset_Validated strips points before storing, and
        /// posapuntOffset adds one back only for display at 0.1 resolution.
        /// </summary>
        static string offset;

        Filtro_TexBox Fil = new Filtro_TexBox();
        Utils u = new Utils();
        /// <summary>
        /// The configuration array as referenced when the form is built; the constructor decodes
        /// every setting from it.
        /// </summary>
        private byte[] configs = Principal.arrayConf;

        public Entrada()
        {
            InitializeComponent();
            if (!Principal.Conectado)
            {
                // Only sending needs a connection; saving stays available through
                // button_Guarda_Entr.
                buttonEnviaEntrada.Hide();
            }

            TractaConf c = new TractaConf();

            tipo_ent = c.getEntrada(configs);
            unidad = c.getUnidad(configs);
            tipo_proceso = c.getTipo_Proceso(configs);
            tipo_temp = c.getTipo_Temp(configs);
            tipo_load = c.getTipo_Load(configs);
            resolucion = c.getRes(configs);
            tipo_TC = c.getTipo_TC(configs);
            offset = c.getOffset(configs);

            // Runs after InitializeComponent, so its Checked assignments fire the handlers wired
            // there, and those handlers also rewrite the static fields.
            ConfInicial(tipo_ent, unidad, tipo_proceso, tipo_temp, tipo_load, resolucion, tipo_TC);
        }

        /// <summary>
        /// The parameters shadow the static fields of the same names, so handlers firing while this
        /// method checks buttons change the statics but not the values tested here; offset is not a
        /// parameter and is read from the static. Tab index 0 is the process tab, 1 the load-cell
        /// tab, 2 the temperature tab.
        /// </summary>
        private void ConfInicial(string tipo_ent, string unidad, string tipo_proceso, string tipo_temp, string tipo_load, string resolucion, string tipo_TC)
        {
            textBox_offset.Text = offset;           // Importante poner primero el offset para que transforme correctamente a 3 o 4 caràcter en funcion de la resolución

            switch (tipo_ent)                   // Tipo entrada Analogica o RTD
            {
                case "0":                       // Entradas Analogicas
                    tabControlEntrada.SelectedIndex = 0;

                    switch (tipo_proceso)        // Actuar en consecuencia de las variables tipo 10v / 20mA celula de carga.....
                    {
                        case "0":
                            // radio10V's handler is attached to its Click event in the designer,
                            // so this assignment does not run radio10V_CheckedChanged, while
                            // radio20ma's handler is on CheckedChanged and does run.
                            radio10V.Checked = true;
                            break;
                        default:
                            radio20ma.Checked = true;
                            break;
                    }

                    break;

                case "1":
                    tabControlEntrada.SelectedIndex = 1;
                    switch (tipo_load)
                    {
                        case "0":
                            radio15mV.Checked = true;
                            break;
                        case "1":
                            radio30mV.Checked = true;
                            break;
                        case "2":
                            radio150mV.Checked = true;
                            break;
                    }
                    break;

                case "2":
                    tabControlEntrada.SelectedIndex = 2;
                    switch (tipo_temp)
                    {
                        case "0":
                            // The sensor-type button has to be checked first: its handler clears
                            // the resolution, unit and thermocouple buttons, so checking those
                            // earlier would be undone.
                            radioPt100.Checked = true;  // para que dibuji el contenido del tab
                            if (resolucion == "0")          // Se setea en función del tipo de resolución
                            {
                                radiores1.Checked = true;
                                textBox_offset.MaxLength = 3;
                                textBox_offset.Text = offset;
                            }
                            else
                            {
                                radiores01.Checked = true;
                                textBox_offset.MaxLength = 4;
                                // At 0.1 resolution the stored digits are shown with a point after
                                // the second one, e.g. "125" shows as "12.5", which is why the
                                // limit grows to four characters.
                                textBox_offset.Text = posapuntOffset(offset);
                            }

                            if (unidad == "0")
                            {
                                radioCelsius.Checked = true;
                            }
                            else
                            {
                                radioFarenheit.Checked = true;
                            }
                            break;

                        case "1":
                            radioTC.Checked = true;
                            if (resolucion == "0")          // Se setea en función del tipo de resolución
                            {
                                radiores1.Checked = true;
                                textBox_offset.MaxLength = 3;
                                textBox_offset.Text = offset;
                            }
                            else
                            {
                                radiores01.Checked = true;
                                textBox_offset.MaxLength = 4;
                                textBox_offset.Text = posapuntOffset(offset);
                            }

                            if (unidad == "0")
                            {
                                radioCelsius.Checked = true;
                            }
                            else
                            {
                                radioFarenheit.Checked = true;
                            }
                            // The thermocouple type is only applied for sensor type "1"; for a
                            // Pt100 the J/K/T group stays as radioPt100's handler left it,
                            // disabled.
                            switch (tipo_TC)
                            {
                                case "0":
                                    radioTcJ.Checked = true;
                                    break;

                                case "1":
                                    radioTcK.Checked = true;
                                    break;

                                case "2":
                                    radioTcT.Checked = true;
                                    break;
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies the same selections as ConfInicial but leaves the selected tab alone, since it
        /// is called from the tab's Selected event. In the temperature cases the offset is written
        /// without a point at the end; tabControlEntrada_Selected re-adds the point for 0.1
        /// resolution afterwards.
        /// </summary>
        private void ConfPost(string tipo_ent, string unidad, string tipo_proceso, string tipo_temp, string tipo_load, string resolucion, string tipo_TC)
        {
            switch (tipo_ent)                   // Tipo entrada Analogica o RTD
            {
                case "0":                       // Entradas Analogicas
                    switch (tipo_proceso)        // Actuar en consecuencia de las variables tipo 10v / 20mA celula de carga.....
                    {
                        case "0":
                            radio10V.Checked = true;
                            break;
                        default:
                            radio20ma.Checked = true;
                            break;
                    }
                    
                    break;

                case "1":
                    switch (tipo_load)
                    {
                        case "0":
                            radio15mV.Checked = true;
                            break;
                        case "1":
                            radio30mV.Checked = true;
                            break;
                        case "2":
                            radio150mV.Checked = true;
                            break;
                    }
                    break;

                case "2":
                    switch (tipo_temp)
                    {
                        case "0":
                            radioPt100.Checked = true;  // para que dibuji el contenido del tab
                            if (resolucion == "0")          // Se setea en función del tipo de resolución
                            {
                                radiores1.Checked = true;
                                textBox_offset.MaxLength = 3;
                            }
                            else
                            {
                                radiores01.Checked = true;
                                textBox_offset.MaxLength = 4;
                            }

                            if (unidad == "0")
                            {
                                radioCelsius.Checked = true;
                            }
                            else
                            {
                                radioFarenheit.Checked = true;
                            }
                            // Written last because the radio handlers run above also overwrite the
                            // offset text.
                            textBox_offset.Text = offset;
                            break;

                        case "1":
                            radioTC.Checked = true;
                            if (resolucion == "0")          // Se setea en función del tipo de resolución
                            {
                                radiores1.Checked = true;
                                textBox_offset.MaxLength = 3;
                            }
                            else
                            {
                                radiores01.Checked = true;
                                textBox_offset.MaxLength = 4;
                            }

                            if (unidad == "0")
                            {
                                radioCelsius.Checked = true;
                            }
                            else
                            {
                                radioFarenheit.Checked = true;
                            }
                            switch (tipo_TC)
                            {
                                case "0":
                                    radioTcJ.Checked = true;
                                    break;

                                case "1":
                                    radioTcK.Checked = true;
                                    break;

                                case "2":
                                    radioTcT.Checked = true;
                                    break;
                            }
                            textBox_offset.Text = offset;
                            break;
                    }
                    break;
            }
        }

        private void buttonEnviaEntrada_Click(object sender, EventArgs e)
        {
            // Nothing is sent if storing the values fails; Guardar_Cambios has already shown the
            // error.
            if (!Guardar_Cambios()) return;

            Estado_Controles_Form f = new Estado_Controles_Form();
            // Retaking the baseline here means closing without further edits no longer prompts.
            Estado_Controles1 = f.Controles_Varios(this);

            Principal.Modifs_Application = true;

            TractaConf c = new TractaConf();

            Clase_Comunicacions comunicacions_Procesos = new Clase_Comunicacions();

            // Sends the whole configuration array, after Guardar_Cambios has stored the input
            // fields through TractaConf.
            comunicacions_Procesos.envia_Configuracio(Principal.arrayConf);

            Thread.Sleep(10);
        }

        /// <summary>
        /// Radio buttons only exclude each other inside one container, and these sit in separate
        /// group boxes on separate tabs, so each input-kind handler clears the other kinds' buttons
        /// itself.
        /// </summary>
        private void radio10V_CheckedChanged(object sender, EventArgs e)
        {
            tipo_ent = "0";
            tipo_proceso = "0";

            radio15mV.Checked = false;
            radio30mV.Checked = false;
            radio150mV.Checked = false;

            radioPt100.Checked = false;
            radioTC.Checked = false;
            radiores1.Checked = false;
            radiores01.Checked = false;
            radioFarenheit.Checked = false;
            radioCelsius.Checked = false;
            radioTcJ.Checked = false;
            radioTcK.Checked = false;
            radioTcT.Checked = false;

            // Setting the text also runs textBox_offset_TextChanged, which passes it through the
            // filter.
            textBox_offset.Text = offset;
        }

        /// <summary>
        /// Has no Checked test, so it also runs when this button becomes unchecked and writes its
        /// codes then as well.
        /// </summary>
        private void radio20ma_CheckedChanged(object sender, EventArgs e)
        {
            tipo_ent = "0";
            tipo_proceso = "1";

            radio15mV.Checked = false;
            radio30mV.Checked = false;
            radio150mV.Checked = false;
            radioPt100.Checked = false;
            radioTC.Checked = false;
            radiores1.Checked = false;
            radiores01.Checked = false;
            radioFarenheit.Checked = false;
            radioCelsius.Checked = false;
            radioTcJ.Checked = false;
            radioTcK.Checked = false;
            radioTcT.Checked = false;

            textBox_offset.Text = offset;
        }

        /// <summary>
        /// Clears the process and temperature buttons; the other mV buttons share its group box, so
        /// Windows Forms unchecks them. Runs on unchecking too, as it has no Checked test.
        /// </summary>
        private void radio15mV_CheckedChanged(object sender, EventArgs e)
        {
            tipo_ent = "1";
            tipo_load = "0";

            radio10V.Checked = false;
            radio20ma.Checked = false;

            radioPt100.Checked = false;
            radioTC.Checked = false;
            radiores1.Checked = false;
            radiores01.Checked = false;
            radioFarenheit.Checked = false;
            radioCelsius.Checked = false;
            radioTcJ.Checked = false;
            radioTcK.Checked = false;
            radioTcT.Checked = false;

            textBox_offset.Text = offset;
        }

        private void radio30mV_CheckedChanged(object sender, EventArgs e)
        {
            tipo_ent = "1";
            tipo_load = "1";

            radio10V.Checked = false;
            radio20ma.Checked = false;
            radioPt100.Checked = false;
            radioTC.Checked = false;
            radiores1.Checked = false;
            radiores01.Checked = false;
            radioFarenheit.Checked = false;
            radioCelsius.Checked = false;
            radioTcJ.Checked = false;
            radioTcK.Checked = false;
            radioTcT.Checked = false;

            textBox_offset.Text = offset;
        }

        private void radio150mV_CheckedChanged(object sender, EventArgs e)
        {
            tipo_ent = "1";
            tipo_load = "2";

            radio10V.Checked = false;
            radio20ma.Checked = false;
            radioPt100.Checked = false;
            radioTC.Checked = false;
            radiores1.Checked = false;
            radiores01.Checked = false;
            radioFarenheit.Checked = false;
            radioCelsius.Checked = false;
            radioTcJ.Checked = false;
            radioTcK.Checked = false;
            radioTcT.Checked = false;

            textBox_offset.Text = offset;
        }

        private void radioPt100_CheckedChanged(object sender, EventArgs e)
        {
            // Needed because this handler also fires on unchecking, including the clearing done by
            // the process and load handlers; without it, picking 10V would reset tipo_ent to "2"
            // when radioPt100 is cleared.
            if (!radioPt100.Checked) return;

            tipo_ent = "2";
            tipo_temp = "0";

            // Thermocouple type only applies to a thermocouple, so the group is disabled here and
            // enabled again in radioTC_CheckedChanged.
            groupBoxTC.Enabled = false;

            textBox_offset.Text = offset;

            radio10V.Checked = false;
            radio20ma.Checked = false;
            radio150mV.Checked = false;
            radio15mV.Checked = false;
            radio30mV.Checked = false;
            // Unchecking a resolution button still runs its handler, which rewrites resolucion and
            // the offset text; ConfInicial and ConfPost check the wanted resolution only after
            // this.
            radiores1.Checked = false;
            radiores01.Checked = false;
            radioFarenheit.Checked = false;
            radioCelsius.Checked = false;
            radioTcJ.Checked = false;
            radioTcK.Checked = false;
            radioTcT.Checked = false;

            textBox_offset.Text = offset;
        }

        private void radioTC_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as in radioPt100_CheckedChanged, for the same reason.
            if (!radioTC.Checked) return;

            tipo_ent = "2";
            tipo_temp = "1";

            groupBoxTC.Enabled = true;

            textBox_offset.Text = offset;

            radio10V.Checked = false;
            radio20ma.Checked = false;
            radio150mV.Checked = false;
            radio15mV.Checked = false;
            radio30mV.Checked = false;
            radiores1.Checked = false;
            radiores01.Checked = false;
            radioFarenheit.Checked = false;
            radioCelsius.Checked = false;
            radioTcJ.Checked = false;
            radioTcK.Checked = false;
            radioTcT.Checked = false;

            textBox_offset.Text = offset;
        }

        private void radioTcJ_CheckedChanged(object sender, EventArgs e)
        {
            // No Checked test: the code is also written when this button is unchecked.
            tipo_TC = "0";
        }

        private void radioTcK_CheckedChanged(object sender, EventArgs e)
        {
            tipo_TC = "1";
        }

        private void radioTcT_CheckedChanged(object sender, EventArgs e)
        {
            tipo_TC = "2";
        }

        private void radioCelsius_CheckedChanged(object sender, EventArgs e)
        {
            // No Checked test, so this also runs when the Celsius button is unchecked by another
            // handler.
            unidad = "0";
        }

        private void radioFarenheit_CheckedChanged(object sender, EventArgs e)
        {
            unidad = "1";
        }

        /// <summary>
        /// Shows the stored digits with a point and allows one more character; e.g. "123" shows as
        /// "12.3".
        /// </summary>
        private void radiores01_CheckedChanged(object sender, EventArgs e)
        {
            resolucion = "1";
            textBox_offset.MaxLength = 4;
            textBox_offset.Text = posapuntOffset(offset);
        }

        /// <summary>
        /// Shows the stored digits as they are and limits input to three characters.
        /// </summary>
        private void radiores1_CheckedChanged(object sender, EventArgs e)
        {
            resolucion = "0";
            textBox_offset.MaxLength = 3;
            textBox_offset.Text = offset;
        }

        /// <summary>
        /// Re-applies the stored codes whenever a tab is selected, so buttons cleared by another
        /// tab's handlers get their stored choice back; ConfPost checks the stored input's button
        /// even when it sits on a different tab.
        /// </summary>
        private void tabControlEntrada_Selected(object sender, TabControlEventArgs e)
        {
            switch (tabControlEntrada.SelectedIndex)
            {
                case 0:
                    ConfPost(tipo_ent, unidad, tipo_proceso, tipo_temp, tipo_load, resolucion, tipo_TC);
                    break;

                case 1:
                    ConfPost(tipo_ent, unidad, tipo_proceso, tipo_temp, tipo_load, resolucion, tipo_TC);
                    break;

                case 2:
                    ConfPost(tipo_ent, unidad, tipo_proceso, tipo_temp, tipo_load, resolucion, tipo_TC);
                    // With a temperature input stored, the sensor button is checked again and the
                    // offset shown in the format of the stored resolution; with another input kind
                    // the resolution and unit buttons are cleared.
                    if (tipo_ent == "2")
                    {
                        switch (tipo_temp)
                        {
                            case "0":
                                // Checking a button that is already checked raises no
                                // CheckedChanged, so the handler's clearing runs only if the
                                // button had been cleared before.
                                radioPt100.Checked = true;      // Se setea en función del tipo de resolución
                                if (resolucion == "1")
                                {
                                    textBox_offset.Text = posapuntOffset(offset);
                                    textBox_offset.MaxLength = 4;
                                }
                                else
                                {
                                    textBox_offset.Text = offset;
                                    textBox_offset.MaxLength = 3;
                                }
                                break;
                            case "1":
                                radioTC.Checked = true;      // Se setea en función del tipo de resolución
                                if (resolucion == "1")
                                {
                                    textBox_offset.Text = posapuntOffset(offset);
                                    textBox_offset.MaxLength = 4;
                                }
                                else
                                {
                                    textBox_offset.Text = offset;
                                    textBox_offset.MaxLength = 3;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Unchecking still runs the handlers of buttons that were checked, so
                        // resolucion and unidad may be rewritten here.
                        radiores1.Checked = false;
                        radiores01.Checked = false;
                        radioFarenheit.Checked = false;
                        radioCelsius.Checked = false;
                    }

                    break;
            }
        }

        /// <summary>
        /// Inserts a point after the first two characters: "125" becomes "12.5" and "12" becomes
        /// "12."; a string shorter than two characters makes Insert throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private string posapuntOffset(string offset)
        {
            offset.Replace(".", "");
            string result = offset.Insert(2, ".");
            return result;
        }

        /// <summary>
        /// When focus leaves the box, the text is normalised by Utils.FormataPantallaString_Offset,
        /// stored without points, and shown again with a point at 0.1 resolution. In the shown code
        /// this is the only path from typed text into the offset field.
        /// </summary>
        private void textBox_offset_Validated(object sender, EventArgs e)
        {
            string result = textBox_offset.Text;
            result = u.FormataPantallaString_Offset(result);
            offset = result.Replace(".", "");
            if (radiores01.Checked) textBox_offset.Text = posapuntOffset(offset);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // With no AcceptButton set, Enter moves focus to the next tab stop, searching nested
            // controls and wrapping to the first; multiline text boxes keep Enter for new lines.
            if (keyData == Keys.Enter && this.AcceptButton == null)
            {
                TextBoxBase tb = this.ActiveControl as TextBoxBase;
                if (tb == null || !tb.Multiline)
                {
                    this.SelectNextControl(this.ActiveControl,
                        true,  // forward
                        true,  // tabStopOnly
                        true,  // nested
                        true   // wrap
                    );

                    // Returning true marks the key as handled so it is not processed further.
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Stores the values and retakes the baseline without sending anything, so it works while
        /// disconnected.
        /// </summary>
        private void button_Guarda_Entr_Click(object sender, EventArgs e)
        {
            if (!Guardar_Cambios()) return;

            Estado_Controles_Form f = new Estado_Controles_Form();
            Estado_Controles1 = f.Controles_Varios(this);

            Principal.Modifs_Application = true;
        }

        private void groupBoxTC_Enter(object sender, EventArgs e)
        {

        }

        private void tabProc_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks to save only when the controls differ from the last snapshot. Closing goes ahead
        /// unless the user chose to save and the save failed.
        /// </summary>
        private void Entrada_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form f = new Estado_Controles_Form();
            Estado_Controles2 = f.Controles_Varios(this);

            if (Estado_Controles2 != Estado_Controles1)
            {
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    e.Cancel = !Guardar_Cambios();
                }
                else
                    e.Cancel = false;
            }
        }

        private void Entrada_Load(object sender, EventArgs e)
        {
            // Runs after the constructor's ConfInicial, so the baseline already contains the
            // selections made from the stored configuration and they don't count as user changes.
            Estado_Controles_Form f = new Estado_Controles_Form();
            Estado_Controles1 = f.Controles_Varios(this);
        }

        /// <summary>
        /// Writes every static field back through TractaConf, whichever input kind is selected, so
        /// values for the unused kinds are kept as they were loaded. If any put throws, the error
        /// box is shown and false is returned. A put that already ran before the exception is not
        /// undone.
        /// </summary>
        private bool Guardar_Cambios()
        {
            TractaConf c = new TractaConf();

            try
            {
                c.putEntrada(tipo_ent);
                c.putUnidad(unidad);
                c.putTipo_Proceso(tipo_proceso);
                c.putTipo_Temp(tipo_temp);
                c.putTipo_Load(tipo_load);
                c.putRes(resolucion);
                c.putTipo_TC(tipo_TC);
                c.putOffset(offset);

                Principal.Modifs_Application = true;
                return true;
            }

            catch
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void textBox_offset_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text inside TextChanged raises TextChanged again when the filter changed
            // the text.
            textBox_offset.Text = Fil.Filtro_Offset(textBox_offset.Text);
            // Setting Text moves the caret to the start, so it is put back at the end for typing
            // to continue there.
            textBox_offset.Select(textBox_offset.Text.Length, 0);
        }
    }
}
