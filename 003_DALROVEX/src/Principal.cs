using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace DALROVEX
{
    /// <summary>
    /// Ventana principal: enlace (protocolo, puerto, baudios), conexión con el equipo, apertura de
    /// un fichero .dtl, idioma y un menú por formulario. Guarda el bloque de configuración y el
    /// estado que leen los demás formularios.
    /// </summary>
    public partial class Principal : Form
    {
        //Bloque de configuración: [4..229] son los 226 caracteres del equipo.
        public static byte[] arrayConf;
        public static string Idioma;
        public static bool Conectado = false;
        //Código de opciones del equipo (QueryOptions).
        public static string tarjesinst = "";
        //Fichero .dtl abierto.
        public static string Fichero_Config = "";
        public static bool Modifs_Application = false;

        public Principal()
        {
            // El idioma guardado decide la cultura antes de cargar los recursos de la ventana.
            string idioma = ConfigurationManager.AppSettings["Idioma"];
            if (!string.IsNullOrEmpty(idioma))
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(idioma);
            Idioma = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

            InitializeComponent();

            arrayConf = Configuracion_Defecto();
            Conectado = false;
            Modifs_Application = false;
            Fichero_Config = "";

            comboBox_Puerto.Items.AddRange(SerialPort.GetPortNames());
            if (comboBox_Puerto.Items.Count > 0) comboBox_Puerto.SelectedIndex = 0;
            comboBox_Protocolo.SelectedIndex = 0;
            comboBox_Baudios.SelectedItem = "9600";
            // ID e IP guardados; después solo los cambia ID_IP.
            Clase_Comunicacions.ID = int.Parse(ConfigurationManager.AppSettings["ID"]);
            Client.server = ConfigurationManager.AppSettings["IP"];
            Actualizar_Estado();
        }

        /// <summary>
        /// Sin equipo: 232 bytes con '0' en [4..229], un bloque válido para todos los formularios.
        /// </summary>
        internal static byte[] Configuracion_Defecto()
        {
            byte[] conf = new byte[232];
            for (int i = 4; i < 230; i++) conf[i] = 0x30;
            return conf;
        }

        /// <summary>
        /// Pasa el enlace elegido a Clase_Comunicacions y Client. Cada Clase_Comunicacions copia
        /// el puerto al crearse, así que se llama antes de abrir cualquier formulario.
        /// </summary>
        private void Aplicar_Comunicacion()
        {
            Clase_Comunicacions.Protocolo = comboBox_Protocolo.Text;
            // Sin puerto escrito queda el de defecto ("1"): SerialPort no admite un nombre vacío.
            if (comboBox_Puerto.Text != "")
                Clase_Comunicacions.NumPort = comboBox_Puerto.Text;
            Clase_Comunicacions.bauds = int.Parse(comboBox_Baudios.Text);
            Clase_Comunicacions.Paridad = Parity.None;
            Clase_Comunicacions.Bit_Datos = 8;
            new Clase_Comunicacions().TractaID();
        }

        private void Actualizar_Estado()
        {
            label_Estado.Text = Conectado ? Clase_Var_Static.Conectado : Clase_Var_Static.Desconectado;
            dinamicaToolStripMenuItem.Enabled = Conectado;
        }

        /// <summary>
        /// Comprueba el modelo ("M1"), lee las opciones y el bloque de configuración del equipo.
        /// </summary>
        internal void Conectar()
        {
            Aplicar_Comunicacion();
            label_Estado.Text = Clase_Var_Static.En_Progreso;
            label_Estado.Refresh();
            try
            {
                Clase_Comunicacions c = new Clase_Comunicacions();
                string tipo = c.Tipo_Terminal();
                if (tipo != "M1")
                {
                    Conectado = false;
                    Actualizar_Estado();
                    if (tipo == "Error")
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show(Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_conexion.Item1, Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_conexion.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                tarjesinst = c.QueryOptions();
                byte[] rebut = c.Connectar();
                // Por TCP un fallo devuelve { 0xFF } o el buffer vacío de 174 bytes.
                Conectado = rebut.Length >= 230 && rebut[0] != 0xFF;
                if (Conectado)
                {
                    arrayConf = rebut;
                    Fichero_Config = "";
                    Modifs_Application = false;
                }
            }
            catch
            {
                Conectado = false;
            }
            Actualizar_Estado();
            if (!Conectado)
                MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Carga un .dtl escrito por la hoja de configuración: modelo, los cuatro datos de la hoja
        /// y el bloque en hexadecimal con guiones.
        /// </summary>
        internal void Abrir_Fichero(string ruta)
        {
            string[] lineas = null;
            byte[] datos = null;
            try
            {
                lineas = File.ReadAllLines(ruta);
                if (lineas.Length >= 6 && lineas[0] == "Micra-M")
                    datos = Array.ConvertAll(lineas[5].Split('-'), h => Convert.ToByte(h, 16));
            }
            catch
            {
                datos = null;
            }
            if (datos == null || datos.Length < 230)
            {
                MessageBox.Show(Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_fichero.Item1, Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_fichero.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Fichero_Configuración.Nombre_Empresa = lineas[1];
            Fichero_Configuración.Num_Serie = lineas[2];
            Fichero_Configuración.Nombre_Equipo = lineas[3];
            Fichero_Configuración.Descripción = lineas[4];
            arrayConf = datos;
            Fichero_Config = ruta;
            Conectado = false;
            Modifs_Application = false;
            Actualizar_Estado();
        }

        /// <summary>
        /// Cambia el idioma de la ventana (y de las que se abran después) y lo guarda en App.config.
        /// </summary>
        internal void Cambiar_Idioma(string idioma)
        {
            Idioma = idioma;
            new Clase_Cambio_De_Idioma().ApplyCulture(this, new CultureInfo(idioma));
            Actualizar_Estado();
        }

        /// <summary>
        /// Con cambios sin guardar pregunta si se guardan; Sí abre la hoja de configuración para
        /// guardarlos y no sale.
        /// </summary>
        internal bool Puede_Salir()
        {
            if (!Modifs_Application)
                return true;
            var texto = Clase_Var_Static.El_Fichero_de_configuración_Ha_sido_modificado;
            string mensaje = Fichero_Config == "" ? texto.Item1 : texto.Item3 + Fichero_Config + texto.Item4;
            if (MessageBox.Show(mensaje, texto.Item2, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return true;
            Abrir_Formulario(new Fichero_Configuración());
            return false;
        }

        private void Abrir_Formulario(Form formulario)
        {
            using (formulario)
                formulario.ShowDialog(this);
        }

        private void button_Conectar_Click(object sender, EventArgs e)
        {
            Conectar();
        }

        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            dialogo.Filter = Clase_Var_Static.Abrir_Archivo_de_configuración.Item1;
            dialogo.Title = Clase_Var_Static.Abrir_Archivo_de_configuración.Item2;
            if (dialogo.ShowDialog(this) == DialogResult.OK)
                Abrir_Fichero(dialogo.FileName);
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void entradaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Aplicar_Comunicacion();
            Abrir_Formulario(new Entrada());
        }

        private void setpointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Aplicar_Comunicacion();
            Abrir_Formulario(new Setpoints());
        }

        private void dinamicaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // La lectura continua necesita el equipo.
            if (!Conectado)
                return;
            Aplicar_Comunicacion();
            Abrir_Formulario(new Dinamica());
        }

        private void ficheroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Abrir_Formulario(new Fichero_Configuración());
        }

        private void idIpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Aplicar_Comunicacion();
            Abrir_Formulario(new ID_IP());
        }

        private void espanolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cambiar_Idioma("es");
        }

        private void francesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cambiar_Idioma("fr");
        }

        private void inglesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cambiar_Idioma("en");
        }

        private void Principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !Puede_Salir();
        }
    }
}
