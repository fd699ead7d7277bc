using System;
using System.Configuration;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace LANDAREN
{
    /// <summary>
    /// Ventana principal: guarda la configuración del equipo (arrayConf) y el estado que leen los demás
    /// formularios, fija el enlace (protocolo, puerto, baudios, ID, IP), lee la configuración del equipo y abre
    /// cada formulario de la configuración.
    /// </summary>
    public partial class Principal : Form
    {
        public static byte[] arrayConf;
        public static bool Conectado;
        public static bool Modifs_Application;
        public static string modo;
        public static string tarjesinst;
        public static string opcion_2RE;
        public static string opcion_4RE;
        public static string Idioma = "es";

        public Principal()
        {
            this.InitializeComponent();

            // Configuración por defecto sin equipo: todos los campos a '0', 4 relés con salida analógica.
            arrayConf = Enumerable.Repeat((byte)0x30, 214).ToArray();
            tarjesinst = "4:";
            opcion_2RE = "0";
            opcion_4RE = "1";
            Conectado = false;
            Modifs_Application = false;
            modo = new TractaConf().getModo(arrayConf);

            this.comboBox_Protocolo.SelectedIndex = 0;
            this.comboBox_Puerto.Items.AddRange(SerialPort.GetPortNames());
            if (this.comboBox_Puerto.Items.Count > 0)
                this.comboBox_Puerto.SelectedIndex = 0;
            this.comboBox_Bauds.SelectedItem = "9600";
            int id;
            if (int.TryParse(ConfigurationManager.AppSettings["ID"], out id))
                this.numericUpDown_ID.Value = id;
            this.textBox_IP.Text = Client.server;
            this.label_Estado.Text = Clase_Var_Static.Desconectado;
        }

        /// <summary>
        /// Copia el enlace elegido a las variables estáticas que cada Clase_Comunicacions toma al crearse.
        /// </summary>
        private void Aplicar_Enlace()
        {
            Clase_Comunicacions.Protocolo = this.comboBox_Protocolo.Text;
            // Sin puerto escrito se queda el de antes: un nombre vacío no deja crear el puerto, ni para TCP.
            if (this.comboBox_Puerto.Text != "")
                Clase_Comunicacions.NumPort = this.comboBox_Puerto.Text;
            Clase_Comunicacions.bauds = int.Parse(this.comboBox_Bauds.Text);
            Clase_Comunicacions.Paridad = Parity.None;
            Clase_Comunicacions.Bit_Datos = 8;
            Clase_Comunicacions.ID = (int)this.numericUpDown_ID.Value;
            Client.server = this.textBox_IP.Text;
        }

        /// <summary>
        /// Lee la configuración del equipo: modelo (D2), opciones y bloque de configuración.
        /// </summary>
        internal void Conectar()
        {
            this.Aplicar_Enlace();
            this.label_Estado.Text = Clase_Var_Static.En_Progreso;
            this.label_Estado.Refresh();
            Conectado = false;
            bool modelo_ok = true;

            try
            {
                Clase_Comunicacions c = new Clase_Comunicacions();
                c.TractaID();
                string tipo = c.Tipo_Terminal();

                if (tipo != "D2")
                {
                    modelo_ok = tipo == "Error";
                }
                else if (c.QueryOptions() != "Error")
                {
                    // La respuesta de opciones no da el código de tarjeta: se supone un equipo de 4 relés
                    // con salida analógica.
                    tarjesinst = "4:";
                    opcion_2RE = "0";
                    opcion_4RE = "1";

                    byte[] conf = new Clase_Comunicacions().Connectar();
                    if (conf.Length >= 211)
                    {
                        arrayConf = conf;
                        Conectado = true;
                        Modifs_Application = false;
                        modo = new TractaConf().getModo(arrayConf);
                    }
                }
            }
            catch (Exception)
            {
                Conectado = false;
            }

            this.label_Estado.Text = Conectado ? Clase_Var_Static.Conectado : Clase_Var_Static.Desconectado;
            this.toolStripMenuItem_Estatica.Enabled = Conectado;

            if (!modelo_ok)
                MessageBox.Show(Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_conexion.Item1, Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_conexion.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (!Conectado)
                MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void button_Conectar_Click(object sender, EventArgs e)
        {
            this.Conectar();
        }

        private void toolStripMenuItem_Entrada_Click(object sender, EventArgs e)
        {
            using (Entrada f = new Entrada()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_Display_Click(object sender, EventArgs e)
        {
            using (Display f = new Display()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_Setpoints_Click(object sender, EventArgs e)
        {
            using (Setpoints f = new Setpoints()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_AnaOut_Click(object sender, EventArgs e)
        {
            using (AnaOut f = new AnaOut()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_Colores_Click(object sender, EventArgs e)
        {
            using (Colores f = new Colores()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_FunLogicas_Click(object sender, EventArgs e)
        {
            using (FunLogicas f = new FunLogicas()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_Comunicaciones_Click(object sender, EventArgs e)
        {
            using (Comunicaciones f = new Comunicaciones()) f.ShowDialog(this);
        }

        private void toolStripMenuItem_Estatica_Click(object sender, EventArgs e)
        {
            using (Estatica f = new Estatica()) f.ShowDialog(this);
        }
    }
}
