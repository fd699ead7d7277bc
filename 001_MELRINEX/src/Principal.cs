/*
 * Main window of the configurator. It keeps in static fields the configuration bytes, derived
 * mode, connection flag and file state that other forms read. The constructor starts from the
 * factory configuration and pushes the link settings into Clase_Comunicacions. The configuration
 * can then be replaced in two ways: Conectar reads it from the device, and Abrir_Fichero parses it
 * from a .dtl file. Both commit state only after their checks pass, and closing asks to save when
 * Modifs_Application is set.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace MELRINEX
{
    /// <summary>
    /// Ventana principal: ajustes del enlace, conexión con el equipo, fichero .dtl, idioma y un
    /// menú por formulario. Guarda en estáticos la configuración que leen todos los formularios.
    /// </summary>
    public partial class Principal : Form
    {
        /// <summary>
        /// Shared configuration bytes, replaced by the factory array, a device read or a file load;
        /// in this class each replacement is followed by recomputing modo from it.
        /// </summary>
        public static byte[] arrayConf;
        /// <summary>
        /// Drives Estado_Conexion, which enables the read, send and disconnect menu items only
        /// while this is true.
        /// </summary>
        public static bool Conectado = false;
        public static string Idioma;
        /// <summary>
        /// Starts as "4:" and is overwritten with the QueryOptions answer only on a successful
        /// connection.
        /// </summary>
        public static string tarjesinst = "4:";
        /// <summary>
        /// Checked when the form closes; connecting or loading a file clears it.
        /// </summary>
        public static bool Modifs_Application = false;
        /// <summary>
        /// Empty means the current configuration did not come from a file, which selects the
        /// generic closing question.
        /// </summary>
        public static string Fichero_Config = "";
        public static string modo;

        public Principal()
        {
            // El idioma se fija antes de cargar los recursos del formulario.
            Idioma = ConfigurationManager.AppSettings["Idioma"];
            // Must run before InitializeComponent, because ApplyResources loads the texts for the
            // current UI culture; a missing Idioma setting makes CultureInfo throw here.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Idioma);

            InitializeComponent();

            // Sin conexión, todos los formularios abren sobre la configuración de fábrica.
            using (ConfigFab fab = new ConfigFab()) { arrayConf = fab.array_fabrica(); }
            // modo is always derived from arrayConf, so it is recomputed wherever the array
            // changes.
            modo = new TractaConf().getModo(arrayConf);

            // int.Parse throws if the ID setting is missing or not numeric, aborting the form's
            // construction.
            Clase_Comunicacions.ID = int.Parse(ConfigurationManager.AppSettings["ID"]);
            Client.server = ConfigurationManager.AppSettings["IP"];
            // Runs only after both ID and server are assigned, since it works from those static
            // values.
            new Clase_Comunicacions().TractaID();

            // If no serial ports exist, no index is selected and NumPort keeps whatever value it
            // already had.
            comboBox_Puerto.Items.AddRange(SerialPort.GetPortNames());
            if (comboBox_Puerto.Items.Count > 0) comboBox_Puerto.SelectedIndex = 0;
            // Setting these indexes fires Enlace_Changed, which copies the initial link settings
            // into Clase_Comunicacions.
            comboBox_Protocolo.SelectedIndex = 0;
            comboBox_Baudios.SelectedIndex = 3; // 9600
            Estado_Conexion();
        }

        // Cada instancia de Clase_Comunicacions copia estos ajustes al crearse.
        private void Enlace_Changed(object sender, EventArgs e)
        {
            // Can fire mid-construction while some combos are still unset, hence the empty-port
            // and null-baud guards; parity and data bits are fixed whatever is chosen.
            Clase_Comunicacions.Protocolo = comboBox_Protocolo.Text;
            if (comboBox_Puerto.Text != "") Clase_Comunicacions.NumPort = comboBox_Puerto.Text;
            // The baud strings from the resources must parse as integers or this throws.
            if (comboBox_Baudios.SelectedItem != null) Clase_Comunicacions.bauds = int.Parse(comboBox_Baudios.Text);
            Clase_Comunicacions.Paridad = Parity.None;
            Clase_Comunicacions.Bit_Datos = 8;
        }

        private void Estado_Conexion()
        {
            // Also re-run after a language change, so the status text is taken again from
            // Clase_Var_Static.
            label_Estado.Text = Conectado ? Clase_Var_Static.Conectado : Clase_Var_Static.Desconectado;
            toolStripMenuItem_Estatica.Enabled = Conectado;
            toolStripMenuItem_Dinamica.Enabled = Conectado;
            toolStripMenuItem_EnviarConfiguracion.Enabled = Conectado;
            toolStripMenuItem_Desconectar.Enabled = Conectado;
        }

        #region Conexión
        /// <summary>
        /// Shared by the menu item and the Conectar button.
        /// </summary>
        private void Conectar_Click(object sender, EventArgs e)
        {
            Tuple<string, string> error = Conectar();
            if (error != null)
                MessageBox.Show(error.Item1, error.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Comprueba el modelo, lee las opciones y la configuración del equipo. Devuelve el mensaje
        /// de error, o null si la configuración se ha leído.
        /// </summary>
        internal Tuple<string, string> Conectar()
        {
            // Cleared first so a failed attempt leaves the form disconnected, while arrayConf
            // keeps its previous contents.
            Conectado = false;
            label_Estado.Text = Clase_Var_Static.En_Progreso;
            // Forces a repaint before the blocking calls, which run on the UI thread.
            label_Estado.Refresh();
            Tuple<string, string> error = null;
            try
            {
                Clase_Comunicacions comms = new Clase_Comunicacions();
                comms.TractaID();
                string tipo = comms.Tipo_Terminal();
                if (tipo == "Error")
                    error = Clase_Var_Static.No_se_pued_conectar_a_502;
                else if (tipo != "D100")
                    error = Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_conexion;
                else
                {
                    string opciones = comms.QueryOptions();
                    byte[] leido = comms.Connectar();
                    // A reply is accepted only with at least 170 bytes and byte 5 an ASCII digit
                    // from '0' to '3'; for example '2' (0x32) passes and '4' fails.
                    if (leido == null || leido.Length < 170 || leido[5] < '0' || leido[5] > '3')
                        error = Clase_Var_Static.Error_de_Comunicación;
                    else
                    {
                        // Committed together only after every check passes; the file name is
                        // cleared because the configuration now comes from the device.
                        tarjesinst = opciones;
                        arrayConf = leido;
                        modo = new TractaConf().getModo(arrayConf);
                        Conectado = true;
                        Fichero_Config = "";
                        Modifs_Application = false;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception becomes a communication error; Estado_Conexion below still runs,
                // so the menus match the failed state.
                error = Clase_Var_Static.Error_de_Comunicación;
            }
            Estado_Conexion();
            return error;
        }

        private void Desconectar_Click(object sender, EventArgs e)
        {
            // Only the flag changes; no message is sent to the device.
            Conectado = false;
            Estado_Conexion();
        }

        private void EnviarConfiguracion_Click(object sender, EventArgs e)
        {
            // Reachable only while connected, since Estado_Conexion disables this item otherwise.
            new Clase_Comunicacions().envia_Configuracio(arrayConf);
        }

        private void ID_IP_Click(object sender, EventArgs e)
        {
            using (ID_IP f = new ID_IP()) f.ShowDialog();
        }

        private void IP_Click(object sender, EventArgs e)
        {
            using (IP f = new IP()) f.ShowDialog();
        }
        #endregion

        #region Fichero
        private void Abrir_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog abrir = new OpenFileDialog())
            {
                abrir.Filter = Clase_Var_Static.Abrir_Archivo_de_configuración.Item1;
                abrir.Title = Clase_Var_Static.Abrir_Archivo_de_configuración.Item2;
                abrir.RestoreDirectory = true;
                // Cancelling the dialog leaves the current configuration untouched.
                if (abrir.ShowDialog() != DialogResult.OK) return;
                Tuple<string, string> error = Abrir_Fichero(abrir.FileName);
                if (error != null)
                    MessageBox.Show(error.Item1, error.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Carga un .dtl escrito por Fichero_Configuración: modelo, cuatro textos y la configuración
        /// en hexadecimal. Devuelve el mensaje de error, o null si se ha cargado.
        /// </summary>
        internal Tuple<string, string> Abrir_Fichero(string fichero)
        {
            try
            {
                string[] lineas = File.ReadAllLines(fichero);
                if (lineas.Length < 6 || lineas[0] != "Micra-D")
                    return Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_fichero;

                string[] hex = lineas[5].Split('-');
                // Shorter data is zero-padded to 170 bytes; longer data keeps its full length.
                byte[] conf = new byte[Math.Max(hex.Length, 170)];
                for (int i = 0; i < hex.Length; i++)
                    conf[i] = Convert.ToByte(hex[i], 16);

                // The static fields are assigned only after every hex token parsed, so a bad file
                // leaves the previous state intact.
                Fichero_Configuración.Nombre_Empresa = lineas[1];
                Fichero_Configuración.Num_Serie = lineas[2];
                Fichero_Configuración.Nombre_Equipo = lineas[3];
                Fichero_Configuración.Descripción = lineas[4];
                arrayConf = conf;
                modo = new TractaConf().getModo(arrayConf);
                Fichero_Config = fichero;
                Modifs_Application = false;
                return null;
            }
            catch (Exception)
            {
                // Unreadable files and bad hex tokens return the same message as a wrong model.
                return Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_fichero;
            }
        }

        private void FicheroConfiguracion_Click(object sender, EventArgs e)
        {
            using (Fichero_Configuración f = new Fichero_Configuración()) f.ShowDialog();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no pending changes the window closes without asking.
            if (!Modifs_Application) return;
            var texto = Clase_Var_Static.El_Fichero_de_configuración_Ha_sido_modificado;
            // With a file loaded, the question embeds its name: a path ending in a.dtl shows
            // "a.dtl" between Item3 and Item4.
            string pregunta = Fichero_Config == "" ? texto.Item1 : texto.Item3 + Path.GetFileName(Fichero_Config) + texto.Item4;
            DialogResult r = MessageBox.Show(pregunta, texto.Item2, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Cancel keeps the window open; Yes opens the save form and then lets closing
            // continue; No closes at once.
            if (r == DialogResult.Cancel)
                e.Cancel = true;
            else if (r == DialogResult.Yes)
                using (Fichero_Configuración f = new Fichero_Configuración()) f.ShowDialog();
        }
        #endregion

        #region Formularios
        private void Entrada_Click(object sender, EventArgs e) { using (Form f = new Entrada()) f.ShowDialog(); }
        private void Display_Click(object sender, EventArgs e) { using (Form f = new Display()) f.ShowDialog(); }
        private void Setpoints_Click(object sender, EventArgs e) { using (Form f = new Setpoints()) f.ShowDialog(); }
        private void AnaOut_Click(object sender, EventArgs e) { using (Form f = new AnaOut()) f.ShowDialog(); }
        private void FunLogicas_Click(object sender, EventArgs e) { using (Form f = new FunLogicas()) f.ShowDialog(); }
        private void Bloqpara_Click(object sender, EventArgs e) { using (Form f = new bloqpara()) f.ShowDialog(); }
        private void Colores_Click(object sender, EventArgs e) { using (Form f = new Colores()) f.ShowDialog(); }
        private void ConfigFab_Click(object sender, EventArgs e) { using (Form f = new ConfigFab()) f.ShowDialog(); }
        /// <summary>
        /// Repeats the Enabled gate so these read forms never open while disconnected.
        /// </summary>
        private void Estatica_Click(object sender, EventArgs e) { if (Conectado) using (Form f = new Estatica()) f.ShowDialog(); }
        private void Dinamica_Click(object sender, EventArgs e) { if (Conectado) using (Form f = new Dinamica()) f.ShowDialog(); }
        #endregion

        #region Idioma
        private void Espanol_Click(object sender, EventArgs e) { Cambiar_Idioma("es"); }
        private void Frances_Click(object sender, EventArgs e) { Cambiar_Idioma("fr"); }
        private void Ingles_Click(object sender, EventArgs e) { Cambiar_Idioma("en"); }

        /// <summary>
        /// Vuelve a aplicar los textos del formulario en el idioma dado y lo guarda en App.config;
        /// los formularios que se abran después toman el mismo idioma.
        /// </summary>
        internal void Cambiar_Idioma(string idioma)
        {
            // Updating the static means forms opened later can read the chosen language.
            Idioma = idioma;
            new Clase_Cambio_De_Idioma().ApplyCulture(this, new CultureInfo(idioma));
            // Runs after the texts are reapplied, so the status label and the connection-gated
            // items again match Conectado.
            Estado_Conexion();
        }
        #endregion
    }
}
