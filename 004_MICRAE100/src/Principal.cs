/*
 * Main window of the configurator. It holds the configuration image and the connection and file
 * flags as static fields that the other forms read. At startup it takes the language and ID from
 * the application settings and fills the link choices. It copies those choices into the
 * Clase_Comunicacions statics before any communication object is created. The image is replaced
 * either by reading the device in Conectar or by loading a .dtl file in Abrir_Fichero, and each
 * menu item opens one configuration form modally.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MICRAE100
{
    /// <summary>
    /// Ventana principal: guarda la configuración del equipo (arrayConf) y el estado que leen los demás
    /// formularios, fija el enlace (protocolo, puerto, baudios, ID), lee la configuración del equipo, abre los
    /// ficheros .dtl y cada formulario de la configuración, y cambia el idioma.
    /// </summary>
    public partial class Principal : Form
    {
        public static string Idioma;
        /// <summary>
        /// Starts as 114 bytes of '0'. After a connection it holds the device block, which is at
        /// least 112 bytes; after a file load it holds whatever line six of the file decodes to,
        /// with no length check.
        /// </summary>
        public static byte[] arrayConf;
        public static bool Conectado;
        /// <summary>
        /// Cleared by a successful connection or file load. While it is true, closing the window
        /// asks whether to save.
        /// </summary>
        public static bool Modifs_Application;
        /// <summary>
        /// Holds the option-board answer read during Conectar.
        /// </summary>
        public static string tarjesinst;
        /// <summary>
        /// An empty string means the image did not come from a file, and the closing prompt then
        /// shows the message without a file name.
        /// </summary>
        public static string Fichero_Config = "";

        public Principal()
        {
            // Los formularios toman el idioma al crearse, así que se fija antes de InitializeComponent.
            Idioma = ConfigurationManager.AppSettings["Idioma"];
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Idioma);

            InitializeComponent();

            // Configuración por defecto sin equipo: todos los campos a '0'.
            arrayConf = Enumerable.Repeat((byte)0x30, 114).ToArray();
            Conectado = false;
            Modifs_Application = false;

            this.comboBox_Protocolo.SelectedIndex = 0;
            // With no serial ports the list stays empty, so NumPort becomes "".
            this.comboBox_Puerto.Items.AddRange(SerialPort.GetPortNames());
            if (this.comboBox_Puerto.Items.Count > 0)
                this.comboBox_Puerto.SelectedIndex = 0;
            this.comboBox_Bauds.SelectedItem = "9600";
            this.Aplicar_Enlace();

            // The ID setting must be an integer, or int.Parse throws before the window opens.
            Clase_Comunicacions.ID = int.Parse(ConfigurationManager.AppSettings["ID"]);
            new Clase_Comunicacions().TractaID();

            this.Estado_Conexion();
        }

        /// <summary>
        /// Copia el enlace elegido a las variables estáticas que cada Clase_Comunicacions toma al crearse.
        /// </summary>
        private void Aplicar_Enlace()
        {
            Clase_Comunicacions.Protocolo = this.comboBox_Protocolo.Text;
            Clase_Comunicacions.NumPort = this.comboBox_Puerto.Text;
            Clase_Comunicacions.bauds = int.Parse(this.comboBox_Bauds.Text);
            Clase_Comunicacions.Paridad = Parity.None;
            Clase_Comunicacions.Bit_Datos = 8;
        }

        private void Estado_Conexion()
        {
            this.label_Estado.Text = Conectado ? Clase_Var_Static.Conectado : Clase_Var_Static.Desconectado;
            // The Estatica form is reachable only while a device is connected.
            this.toolStripMenuItem_Estatica.Enabled = Conectado;
        }

        /// <summary>
        /// Lee el modelo (E), las opciones y el bloque de configuración del equipo.
        /// </summary>
        internal void Conectar()
        {
            // The link is applied again because the user may have changed the combo boxes since
            // startup.
            this.Aplicar_Enlace();
            // Connected is cleared first, so every failure path leaves the status as disconnected.
            Conectado = false;
            this.label_Estado.Text = Clase_Var_Static.En_Progreso;
            // The label is repainted now because the calls below block the UI thread until the
            // device answers.
            this.label_Estado.Refresh();

            Clase_Comunicacions c = new Clase_Comunicacions();
            try
            {
                c.TractaID();
                // Only model "E" is accepted. Any other model returns before arrayConf or the file
                // state are touched.
                if (c.Tipo_Terminal() != "E")
                {
                    this.Estado_Conexion();
                    MessageBox.Show(Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_conexion.Item1, Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_conexion.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                tarjesinst = c.QueryOptions();
                // Bajo Modbus QueryOptions deja el puerto abierto.
                c.TancarPortCom();

                byte[] conf = c.Connectar();
                // A block shorter than 112 bytes goes to the catch as a communication error, and
                // the previous image is kept.
                if (conf.Length < 112)
                    throw new ArgumentException();
                arrayConf = conf;
                Conectado = true;
                Fichero_Config = "";
                Modifs_Application = false;
                this.Estado_Conexion();
            }
            catch (Exception)
            {
                // The port is closed on any failure, so it is not left open for the next attempt.
                c.TancarPortCom();
                this.Estado_Conexion();
                MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1 + " (" + Clase_Var_Static.Metodo_Mensage_Error + ")", Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Abre un fichero .dtl escrito por Fichero_Configuración: modelo, empresa, número de serie, nombre,
        /// descripción y la configuración en hexadecimal.
        /// </summary>
        internal void Abrir_Fichero(string fichero)
        {
            // Read errors, and files with fewer than six lines, throw out of this method, because
            // nothing here catches them.
            string[] lineas = File.ReadAllLines(fichero);
            // On a model mismatch the image, the file name and the modified flag stay as they
            // were.
            if (lineas[0] != "Micra-E")
            {
                MessageBox.Show(Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_fichero.Item1, Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_fichero.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Fichero_Configuración.Nombre_Empresa = lineas[1];
            Fichero_Configuración.Num_Serie = lineas[2];
            Fichero_Configuración.Nombre_Equipo = lineas[3];
            Fichero_Configuración.Descripción = lineas[4];
            // Line six holds dash-separated hex bytes; for example "30-31-FF" gives {0x30, 0x31,
            // 0xFF}. A piece that is not hex throws FormatException.
            arrayConf = lineas[5].Split('-').Select(h => byte.Parse(h, NumberStyles.HexNumber)).ToArray();
            Fichero_Config = fichero;
            Modifs_Application = false;
        }

        internal void Cambiar_Idioma(string idioma)
        {
            // The culture is applied to this form's controls before Idioma is stored. The status
            // label is then rewritten from Clase_Var_Static.
            new Clase_Cambio_De_Idioma().ApplyCulture(this, new CultureInfo(idioma));
            Idioma = idioma;
            this.Estado_Conexion();
        }

        private void button_Conectar_Click(object sender, EventArgs e)
        {
            this.Conectar();
        }

        private void toolStripMenuItem_Abrir_Click(object sender, EventArgs e)
        {
            OpenFileDialog OF = new OpenFileDialog();
            OF.Filter = Clase_Var_Static.Abrir_Archivo_de_configuración.Item1;
            OF.Title = Clase_Var_Static.Abrir_Archivo_de_configuración.Item2;
            OF.RestoreDirectory = true;
            if (OF.ShowDialog() == DialogResult.OK)
                this.Abrir_Fichero(OF.FileName);
        }

        private void toolStripMenuItem_Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripMenuItem_Entrada_Click(object sender, EventArgs e)
        {
            // Each form is shown modally and disposed when it closes. The forms work on the shared
            // static image.
            using (Entrada f = new Entrada()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_Setpoints_Click(object sender, EventArgs e)
        {
            using (Setpoints f = new Setpoints()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_Colores_Click(object sender, EventArgs e)
        {
            using (Colores f = new Colores()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_bloqpara_Click(object sender, EventArgs e)
        {
            using (bloqpara f = new bloqpara()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_Estatica_Click(object sender, EventArgs e)
        {
            using (Estatica f = new Estatica()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_Fichero_Click(object sender, EventArgs e)
        {
            using (Fichero_Configuración f = new Fichero_Configuración()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_ID_Click(object sender, EventArgs e)
        {
            using (ID f = new ID()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_Espanol_Click(object sender, EventArgs e)
        {
            this.Cambiar_Idioma("es");
        }

        private void toolStripMenuItem_Frances_Click(object sender, EventArgs e)
        {
            this.Cambiar_Idioma("fr");
        }

        private void toolStripMenuItem_Ingles_Click(object sender, EventArgs e)
        {
            this.Cambiar_Idioma("en");
        }

        /// <summary>
        /// Con cambios sin guardar pregunta antes de salir; Sí abre la ficha de configuración para guardarlos.
        /// </summary>
        private void Principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Modifs_Application)
                return;
            var mensaje = Clase_Var_Static.El_Fichero_de_configuración_Ha_sido_modificado;
            // With a file loaded, the text is Item3 + file name + Item4. For example, "C:\x\a.dtl"
            // shows Item3 + "a.dtl" + Item4.
            string texto = Fichero_Config == "" ? mensaje.Item1 : mensaje.Item3 + Path.GetFileName(Fichero_Config) + mensaje.Item4;
            switch (MessageBox.Show(texto, mensaje.Item2, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // After the save form closes, the window still closes.
                    using (Fichero_Configuración f = new Fichero_Configuración()) f.ShowDialog(this);
                    break;
                // Cancel keeps the window open. No closes without saving.
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }
    }
}
