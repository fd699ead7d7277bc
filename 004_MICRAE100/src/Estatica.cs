/*
 * Windows form that asks an instrument for its display, minimum, maximum, set point and
 * sensor-type values and shows each answer in textBox_Valor. The constructor reads four alarm set
 * points, with their colours and high/low modes, from the shared configuration bytes, then enables
 * buttons based on Principal.tarjesinst and Clase_Comunicacions.Protocolo. For "ISO 1745", each
 * handler sends a fixed eight-byte frame through Enviar_Comando; for "Modbus RTU", it reads a
 * register block through Comandos_Varios. Either way, the text ends up in the shared
 * Display_Dinamico field before the handler copies it to the box. The display reading also leaves
 * its number in num, which Control_Color_Run and Control_Color_Set_Point use to choose the text
 * colour.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MICRAE100
{
    public partial class Estatica : Form
    {
        /// <summary>
        /// Field initialisers run before this body, so configs already refers to
        /// Principal.arrayConf when the TractaConf getters read it.
        /// </summary>
        public Estatica()
        {
            //inicializo los componentes
            InitializeComponent();

            //obtengo la clase de tratamiento de las configuracions
            TractaConf tracta_conf = new TractaConf();
            //a partir de los bytes de las configuraciones, obtengo los datos separados
            Color_Run = tracta_conf.getColorRun(configs);
            // Each set point comes from the string TractaConf returns at offsets 58, 63, 68 and
            // 73. int.Parse throws if any of them is not a plain integer, and then the form cannot
            // be constructed.
            Val_Set1 = int.Parse(tracta_conf.get5bytes(configs, 58));
            Val_Set2 = int.Parse(tracta_conf.get5bytes(configs, 63));
            Val_Set3 = int.Parse(tracta_conf.get5bytes(configs, 68));
            Val_Set4 = int.Parse(tracta_conf.get5bytes(configs, 73));
            Color_Set1 = tracta_conf.getColorAlSP1(configs);
            Color_Set2 = tracta_conf.getColorAlSP2(configs);
            Color_Set3 = tracta_conf.getColorAlSP3(configs);
            Color_Set4 = tracta_conf.getColorAlSP4(configs);
            // Control_Color_Set_Point only acts on the values "0" (alarm when above) and "1"
            // (alarm when below); any other value makes that set point leave the colour unchanged.
            HiLo_Set1 = tracta_conf.getHILOSP1(configs);
            HiLo_Set2 = tracta_conf.getHILOSP2(configs);
            HiLo_Set3 = tracta_conf.getHILOSP3(configs);
            HiLo_Set4 = tracta_conf.getHILOSP4(configs);

            //Segun el tipo de instrumento habilito o no los botones
            // MICRA - E  - 1  ó 2 RELES
            if (Principal.tarjesinst == "05" || Principal.tarjesinst == "09" || Principal.tarjesinst == "45" || Principal.tarjesinst == "49")
            {
                // These four instrument codes get only the first two set point buttons.
                button_SP1.Enabled = true;
                button_SP2.Enabled = true;
                button_SP3.Enabled = false;
                button_SP4.Enabled = false;
            }
            //MICRA - E  - 3  ó 4 RELES
            else if (Principal.tarjesinst == "06" || Principal.tarjesinst == "0:" || Principal.tarjesinst == "46" || Principal.tarjesinst == "4:")
            {
                // These four codes get all four set point buttons.
                button_SP3.Enabled = true;
                button_SP4.Enabled = true;
                button_SP1.Enabled = true;
                button_SP2.Enabled = true;
            }
            else
            {
                // Any other instrument code gets no set point buttons at all.
                button_SP3.Enabled = false;
                button_SP4.Enabled = false;
                button_SP1.Enabled = false;
                button_SP2.Enabled = false;
            }


            // This runs after the instrument-type block, so under Modbus it overrides that choice.
            // The two reset buttons are also disabled, because their Modbus branch only reports
            // "Not Available".
            if (Clase_Comunicacions.Protocolo == "Modbus RTU")
            {
                button_SP3.Enabled = false;
                button_SP4.Enabled = false;
                button_SP1.Enabled = false;
                button_SP2.Enabled = false;

                button_RstMin.Enabled = false;
                button_RstMax.Enabled = false;

            } 
        }


        //*************************************************************************************************************************


        //instancio las configuracions del equipo correspondientes a la configuracion de esta activity (isocom,rs485, etc)
        private byte[] configs = Principal.arrayConf;
        /// <summary>
        /// Text of the last reading. Enviar_Comando writes it on ISO paths and handlers assign it
        /// from Comandos_Varios on Modbus paths; each handler then copies it into textBox_Valor.
        /// </summary>
        string Display_Dinamico = "";
        /// <summary>
        /// Scratch frame buffer; it is replaced with a new array on every display or Modbus
        /// request.
        /// </summary>
        byte[] Display = new byte[0];
        bool Repuesta_OK = false;
        /// <summary>
        /// Negative-value flag used only inside Comandos_Varios, which sets it for wrapped readings
        /// and clears it before returning.
        /// </summary>
        bool i = false;

        /// <summary>
        /// Starts as the configured run colour code; every successful Modbus read overwrites it
        /// with byte 16 of the reply.
        /// </summary>
        int Color_Run = 0;
        /// <summary>
        /// Last numeric reading. The set point colour checks compare it against the Val_Set fields,
        /// so it must be updated before those checks run.
        /// </summary>
        int num = 0;

        /// <summary>
        /// Set point thresholds, colour codes and high/low modes, filled once in the constructor
        /// and passed pairwise to Control_Color_Set_Point.
        /// </summary>
        private int Val_Set1;
        private int Val_Set2;
        private int Val_Set3;
        private int Val_Set4;
        private string Color_Set1;
        private string Color_Set2;
        private string Color_Set3;
        private string Color_Set4;
        private string HiLo_Set1;
        private string HiLo_Set2;
        private string HiLo_Set3;
        private string HiLo_Set4;


        //eventos de cada botón
        //*************************************************************************************************************************
        private void button_Display_Click(object sender, EventArgs e)
        {
            // The box is cleared first so a failed read does not leave the previous value showing.
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

            // Fixed request frame. Every byte, including the control sum in slot 7, is a constant,
            // so changing any byte means the sum must change too.
            Display = new byte[8];
                Display[0] = 0x01; //STX -comienzo de la trama
                Display[1] = Clase_Comunicacions.ID_HI;
                Display[2] = Clase_Comunicacions.ID_LO;
                Display[3] = 0x02; //NLD-número de bytes desde STX hasta ACR
                Display[4] = 0x30; //adreça de la memoria del display
                Display[5] = 0x44; // notación del comando
                Display[6] = 0x03; //ETX - byte de fin        
                Display[7] = 0x77; //ACR - suma de control
            
            Enviar_Comando(Display); //envio trama y recibo los datos (Display Dinamico)
            // The decimal point is stripped so that, for example, "012.5" parses as 125 for the
            // set point comparisons. If parsing fails, num silently keeps its previous value.
            try { num = int.Parse(Display_Dinamico.Replace(".", "")); }
            catch { }
                    break;

                case "Modbus RTU":
            // Bytes 105 and 106 of the Modbus reply hold the display value; Comandos_Varios also
            // refreshes num and Color_Run from the same reply.
            Display_Dinamico = Comandos_Varios(105 , 106); 
                    break;
            }

            // Colours are chained: the run colour is the base, and set points 1 to 4 are checked
            // in order, so the last tripped one wins. Example: num 150, SP1 100 mode "0" colour
            // "2" gives green; then SP2 200 mode "1" colour "3" gives orange, since 150 < 200.
            textBox_Valor.ForeColor = Control_Color_Run(); //mirar el color de fondo y en caso de ser nesesario, cambiar el color de letra
            textBox_Valor.ForeColor = Control_Color_Set_Point(Val_Set1, HiLo_Set1, Color_Set1, textBox_Valor.ForeColor);
            textBox_Valor.ForeColor = Control_Color_Set_Point(Val_Set2, HiLo_Set2, Color_Set2, textBox_Valor.ForeColor);
            textBox_Valor.ForeColor = Control_Color_Set_Point(Val_Set3, HiLo_Set3, Color_Set3, textBox_Valor.ForeColor);
            textBox_Valor.ForeColor = Control_Color_Set_Point(Val_Set4, HiLo_Set4, Color_Set4, textBox_Valor.ForeColor);

            // The text is set after the colour so it appears in the final colour.
            textBox_Valor.Text = Display_Dinamico;
        }

        /// <summary>
        /// Same pattern as the display reading, but the text is always red and num is not reparsed
        /// on the ISO path.
        /// </summary>
        private void button_Min_Click(object sender, EventArgs e)
        {
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    byte[] comando = new byte[8];
                    comando[0] = 0x01; //COMIENZO DE LA TRAMA
                    comando[1] = Clase_Comunicacions.ID_HI;
                    comando[2] = Clase_Comunicacions.ID_LO;
                    comando[3] = 0x02; //NLD
                    comando[4] = 0x30;
                    comando[5] = 0x56; //COMANDO
                    comando[6] = 0x03; //FIN DE LA TRAMA
                    // Constant control sum for this fixed frame.
                    comando[7] = 0x65; //SUMA DE CONTROL
                    Enviar_Comando(comando);
                    break;

                case "Modbus RTU":
                    // Bytes 117 and 118 of the shared Modbus register block hold the minimum.
                    Display_Dinamico = Comandos_Varios(117 , 118);
                    break;
            }

            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Dinamico;
        }

        /// <summary>
        /// Identical to the minimum handler except for command byte 5, the control sum and the
        /// Modbus byte pair.
        /// </summary>
        private void button_Maximo_Click(object sender, EventArgs e)
        {
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    byte[] comando = new byte[8];
                    comando[0] = 0x01; //COMIENZO DE LA TRAMA
                    comando[1] = Clase_Comunicacions.ID_HI;
                    comando[2] = Clase_Comunicacions.ID_LO;
                    comando[3] = 0x02; //NLD
                    comando[4] = 0x30;
                    comando[5] = 0x50; //COMANDO
                    comando[6] = 0x03; //FIN DE LA TRAMA
                    comando[7] = 0x63; //SUMA DE CONTROL
                    Enviar_Comando(comando);
                    break;

                case "Modbus RTU":
                    // Bytes 115 and 116 of the Modbus reply hold the maximum.
                    Display_Dinamico = Comandos_Varios(115, 116);
                    break;      
            }

            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Dinamico;
        }

        /// <summary>
        /// The four set point handlers differ only in byte 5, the control sum and the Modbus byte
        /// pair.
        /// </summary>
        private void button_SP1_Click(object sender, EventArgs e)
        {
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    byte[] comando = new byte[8];
                    comando[0] = 0x01; //COMIENZO DE LA TRAMA
                    comando[1] = Clase_Comunicacions.ID_HI;
                    comando[2] = Clase_Comunicacions.ID_LO;
                    comando[3] = 0x02; //NLD
                    comando[4] = 0x4C;
                    comando[5] = 0x31; //COMANDO
                    comando[6] = 0x03; //FIN DE LA TRAMA
                    comando[7] = 0x7E; //SUMA DE CONTROL
                    Enviar_Comando(comando);
                    break;

                case "Modbus RTU":
                    // Bytes 107 and 108 hold set point 1; the following handlers step by two, up
                    // to 113 and 114 for set point 4.
                    Display_Dinamico = Comandos_Varios(107 , 108);
                    break;      
            }

            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Dinamico;
        }

        private void button_SP2_Click(object sender, EventArgs e)
        {
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    byte[] comando = new byte[8];
                    comando[0] = 0x01; //COMIENZO DE LA TRAMA
                    comando[1] = Clase_Comunicacions.ID_HI;
                    comando[2] = Clase_Comunicacions.ID_LO;
                    comando[3] = 0x02; //NLD
                    comando[4] = 0x4C;
                    comando[5] = 0x32; //COMANDO
                    comando[6] = 0x03; //FIN DE LA TRAMA
                    comando[7] = 0x7D; //SUMA DE CONTROL
                    Enviar_Comando(comando);
                    break;

                case "Modbus RTU":
                    Display_Dinamico = Comandos_Varios(109 , 110);
                    break;      
            }

            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Dinamico;
        }

        private void button_SP3_Click(object sender, EventArgs e)
        {
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    textBox_Valor.Text = "";

                    byte[] comando = new byte[8];
                    comando[0] = 0x01; //COMIENZO DE LA TRAMA
                    comando[1] = Clase_Comunicacions.ID_HI;
                    comando[2] = Clase_Comunicacions.ID_LO;
                    comando[3] = 0x02; //NLD
                    comando[4] = 0x4C;
                    comando[5] = 0x33; //COMANDO
                    comando[6] = 0x03; //FIN DE LA TRAMA
                    comando[7] = 0x7C; //SUMA DE CONTROL
                    Enviar_Comando(comando);
                    break;


                case "Modbus RTU":
                    Display_Dinamico = Comandos_Varios(111, 112);
                    break;      
            }

            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Dinamico;
        }

        private void button_SP4_Click(object sender, EventArgs e)
        {
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    byte[] comando = new byte[8];
                    comando[0] = 0x01; //COMIENZO DE LA TRAMA
                    comando[1] = Clase_Comunicacions.ID_HI;
                    comando[2] = Clase_Comunicacions.ID_LO;
                    comando[3] = 0x02; //NLD
                    comando[4] = 0x4C;
                    comando[5] = 0x34; //COMANDO
                    comando[6] = 0x03; //FIN DE LA TRAMA
                    comando[7] = 0x7B; //SUMA DE CONTROL
                    Enviar_Comando(comando);
            break;

                case "Modbus RTU":
                    Display_Dinamico = Comandos_Varios(113 , 114);
                    break;      
            }

            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Dinamico;
        }

        /// <summary>
        /// The reset handlers send the frame directly instead of through Enviar_Comando, because
        /// their reply is an acknowledgement rather than a value.
        /// </summary>
        private void button_RstMin_Click(object sender, EventArgs e)
        {
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    byte[] comando = new byte[8];
                    comando[0] = 0x01; //COMIENZO DE LA TRAMA
                    comando[1] = Clase_Comunicacions.ID_HI;
                    comando[2] = Clase_Comunicacions.ID_LO;
                    comando[3] = 0x02; //NLD
                    comando[4] = 0x30; //adreça de la memoria del display
                    comando[5] = 0x76; //reset valor min
                    comando[6] = 0x03; //FIN DE LA TRAMA
                    comando[7] = 0x45; //SUMA DE CONTROL
                    Clase_Comunicacions c = new Clase_Comunicacions();
                    // The reply is inspected only for its first three bytes.
                    byte[] datos = c.envia_Comanda(comando);

                    byte[] vector_control = new byte[3];
                    // Shorter replies leave vector_control zero-filled, which normally fails the
                    // check below and shows "ERROR".
                    if (datos.Length >= 3)
                    {
                        vector_control[0] = datos[0];
                        vector_control[1] = datos[1];
                        vector_control[2] = datos[2];
                    }
                    // Success requires the reply to echo both identifier bytes followed by 0x06,
                    // the ASCII acknowledge code.
                    if (vector_control[0] == Clase_Comunicacions.ID_HI && vector_control[1] == Clase_Comunicacions.ID_LO && vector_control[2] == 0x06)
                    {
                        textBox_Valor.ForeColor = Color.Red;
                        Display_Dinamico = "OK";
                    }
                    else
                    {
                        textBox_Valor.ForeColor = Color.Red;
                        Display_Dinamico = "ERROR";
                    }
                    break;

                case "Modbus RTU":
                    // No reset request exists for Modbus; the text is only informative.
                    Display_Dinamico = "Not Available";
                    break;      
            }

            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Dinamico;
        }

        /// <summary>
        /// Same as the minimum reset apart from command byte 5 and the control sum.
        /// </summary>
        private void button_RstMax_Click(object sender, EventArgs e)
        {
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    byte[] comando = new byte[8];
                    comando[0] = 0x01; //COMIENZO DE LA TRAMA
                    comando[1] = Clase_Comunicacions.ID_HI;
                    comando[2] = Clase_Comunicacions.ID_LO;
                    comando[3] = 0x02; //NLD
                    comando[4] = 0x30; //adreça de la memoria del display
                    comando[5] = 0x70; //reset valor max
                    comando[6] = 0x03; //FIN DE LA TRAMA
                    comando[7] = 0x43; //SUMA DE CONTROL
                    Clase_Comunicacions c = new Clase_Comunicacions();
                    byte[] datos = c.envia_Comanda(comando);

                    byte[] vector_control = new byte[3];
                    if (datos.Length >= 3)
                    {
                        vector_control[0] = datos[0];
                        vector_control[1] = datos[1];
                        vector_control[2] = datos[2];
                    }
                    if (vector_control[0] == Clase_Comunicacions.ID_HI && vector_control[1] == Clase_Comunicacions.ID_LO && vector_control[2] == 0x06)
                    {
                        textBox_Valor.ForeColor = Color.Red;
                        Display_Dinamico = "OK";
                    }
                    else
                    {
                        textBox_Valor.ForeColor = Color.Red;
                        Display_Dinamico = "ERROR";
                    }
                    break;

                case "Modbus RTU":
                    Display_Dinamico = "Not Available";
                    break;      
            }

            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Dinamico;
        }

        /// <summary>
        /// Reads the sensor type. ISO returns the instrument's own text; Modbus builds an "E" code
        /// from a single reply byte.
        /// </summary>
        private void button_TipoTerm_Click(object sender, EventArgs e)
        {
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    textBox_Valor.Text = "";

                    byte[] comando = new byte[8];
                    comando[0] = 0x01; //COMIENZO DE LA TRAMA
                    comando[1] = Clase_Comunicacions.ID_HI;
                    comando[2] = Clase_Comunicacions.ID_LO;
                    comando[3] = 0x02; //NLD
                    comando[4] = 0x54;
                    comando[5] = 0x54; //COMANDO
                    comando[6] = 0x03; //FIN DE LA TRAMA
                    comando[7] = 0x23; //SUMA DE CONTROL
                            //envio la trama
                    Enviar_Comando(comando);
                    break;
                    

                case "Modbus RTU":
                    // A placeholder that is overwritten below, or cleared on a bad reply.
                    Display_Dinamico = "Not Available";

                    // Only the first byte of BitConverter's output is used as the slave address;
                    // on little-endian machines this is the low-order byte of the ID.
                    byte[] ID = BitConverter.GetBytes(Clase_Comunicacions.ID);
                    // comando was declared in the ISO section, and switch sections share one
                    // scope, so it is only reassigned here. The frame is a Modbus function 3 read
                    // of one register at 0x004A.
                    comando = new byte[] { 0x00, 0x03, 0x00, 0x4A, 0x00, 0x01, 0x00, 0x00 };
                    comando[0] = ID[0];
                    Clase_calculo_CRC crc = new Clase_calculo_CRC();
                    // The first six bytes are the request, and the two returned CRC bytes fill the
                    // last two slots in the order the helper gives them.
                    byte[] array_crc = crc.calculo_crc_metodo_byte_Index(comando, 6);
                    comando[6] = array_crc[0];
                    comando[7] = array_crc[1];

                    Clase_Comunicacions c = new Clase_Comunicacions();
                    byte[] datos = c.envia_Comanda(comando);

                    Clase_Control_Repuesta control = new Clase_Control_Repuesta();
                    // The second argument is the expected length passed to the checker, here 1 for
                    // a one-register read.
                    Repuesta_OK = control.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(datos), 1);

                    if (!Repuesta_OK)
                    {
                        MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1 + "   (" + Clase_Var_Static.Metodo_Mensage_Error + ")", Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Display_Dinamico = "";
                        // Leaving the switch here keeps the text empty instead of parsing a bad
                        // reply.
                        break;
                    }

                    // Example: reply byte 0x12 becomes "12", which parses as hex to 18, then
                    // "E18", then "E1.8". A byte of 5 gives "E5" and then "E5.", since inserting
                    // at the end is allowed.
                    byte[] array = new byte[1];
                    array[0] = datos[3];
                    Display_Dinamico = BitConverter.ToString(array);
                    num = int.Parse(Display_Dinamico, System.Globalization.NumberStyles.HexNumber);
                    Display_Dinamico = "E" + num.ToString();
                    Display_Dinamico = Display_Dinamico.Insert(2, ".");
                    break;
            }

            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Dinamico;

        }



        //*************************************************************************************************************************
        //funciones

        //funcion para enviar la trama y recibir la respuesta atreves de la clase Comunicacions
        private void Enviar_Comando(byte[] Comando)
        {
            // Sends the frame and extracts the ASCII value from the reply by its length. The value
            // always starts at byte 4, and each step up in length adds one character.
            Clase_Comunicacions c = new Clase_Comunicacions();
            byte[] Respuesta_rs232 = c.envia_Comanda(Comando);

            // Replies of up to 11 bytes take five characters, bytes 4 to 8. A reply shorter than 9
            // bytes throws on indexing, which the catch turns into an empty value and a message.
            if (Respuesta_rs232.Length <= 11)
            {
                try
                {
                    byte[] valor10 = { Respuesta_rs232[4], Respuesta_rs232[5], Respuesta_rs232[6], Respuesta_rs232[7], Respuesta_rs232[8] };
                    Display_Dinamico = System.Text.Encoding.ASCII.GetString(valor10);
                }
                catch
                {
                    // The message is shown only for the languages "es", "fr" and "en"; any other
                    // setting fails silently.
                    Display_Dinamico = "";
                    if (Principal.Idioma == "es")
                        MessageBox.Show("ERROR DE COMUNICACIÓN", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (Principal.Idioma == "fr")
                        MessageBox.Show("ERREUR DE COMMUNICATION", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (Principal.Idioma == "en")
                        MessageBox.Show("COMUNICATION ERROR", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (Respuesta_rs232.Length <= 12)
            {
                try
                {
                    // A 12-byte reply takes six characters, bytes 4 to 9.
                    byte[] valor11 = { Respuesta_rs232[4], Respuesta_rs232[5], Respuesta_rs232[6], Respuesta_rs232[7], Respuesta_rs232[8], Respuesta_rs232[9] };
                    Display_Dinamico = System.Text.Encoding.ASCII.GetString(valor11);
                }
                catch
                {
                    Display_Dinamico = "";
                    if (Principal.Idioma == "es")
                        MessageBox.Show("ERROR DE COMUNICACIÓN", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (Principal.Idioma == "fr")
                        MessageBox.Show("ERREUR DE COMMUNICATION", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (Principal.Idioma == "en")
                        MessageBox.Show("COMUNICATION ERROR", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else if (Respuesta_rs232.Length == 13)
            {
                try
                {
                    // A 13-byte reply takes seven characters, bytes 4 to 10. Longer replies match
                    // no branch, so Display_Dinamico keeps whatever text it had before.
                    byte[] valor12 = { Respuesta_rs232[4], Respuesta_rs232[5], Respuesta_rs232[6], Respuesta_rs232[7], Respuesta_rs232[8], Respuesta_rs232[9], Respuesta_rs232[10] };
                    Display_Dinamico = System.Text.Encoding.ASCII.GetString(valor12);
                }
                catch
                {
                    Display_Dinamico = "";
                    if (Principal.Idioma == "es")
                        MessageBox.Show("ERROR DE COMUNICACIÓN", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (Principal.Idioma == "fr")
                        MessageBox.Show("ERREUR DE COMMUNICATION", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (Principal.Idioma == "en")
                        MessageBox.Show("COMUNICATION ERROR", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reads the same Modbus register block for every value and picks the two bytes at index2
        /// and index3 as a 16-bit number. It then formats that number with sign, zero padding and
        /// the decimal point position given in the reply. It also updates num and Color_Run as side
        /// effects.
        /// </summary>
        private string Comandos_Varios(int index2, int index3)
        {
            // check is never changed, so the later comparison i == check just tests whether i is
            // true.
            bool check = true;
            string Variable1="", Variable2="";
            string Valor_Temp = ""; 
            byte[] ID = BitConverter.GetBytes(Clase_Comunicacions.ID);
            // Modbus function 3 read of 0x3A registers starting at 0x000B. Byte 0 gets the slave
            // address, and bytes 6 and 7 receive the CRC.
            Display = new byte[] { 0x00, 0x03, 0x00, 0x0B, 0x00, 0x3A, 0x00, 0x00 };
            Display[0] = ID[0];
            Clase_calculo_CRC crc = new Clase_calculo_CRC();
            byte[] array_crc = crc.calculo_crc_metodo_byte_Index(Display, 6);
            Display[6] = array_crc[0];
            Display[7] = array_crc[1];

            Clase_Comunicacions c = new Clase_Comunicacions();
            byte[] datos = c.envia_Comanda(Display);

            Clase_Control_Repuesta control = new Clase_Control_Repuesta();
            // On a bad reply a message is shown and an empty string is returned before num or
            // Color_Run are touched.
            Repuesta_OK = control.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(datos), 51); //51 es la longitud que debe tener la respuesta
            if (!Repuesta_OK)
            {
                MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1 + "   (" + Clase_Var_Static.Metodo_Mensage_Error + ")", Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Valor_Temp = ""; 
            }

            // The bytes are taken high-first, so the pair 0x00, 0x7B becomes "00-7B", then "007B",
            // which parses as hex to 123.
            byte[] v10 = { datos[index2], datos[index3] };
            // The number of decimal places, from 0 to 4. Other values leave the number without a
            // point.
            int punto = datos[3];
            Color_Run = datos[16];
            Valor_Temp = BitConverter.ToString(v10);
            Valor_Temp = Valor_Temp.Replace("-", "");
            num = int.Parse(Valor_Temp, System.Globalization.NumberStyles.HexNumber);


            // Values above 32000 are treated as negative two's-complement numbers. Example: 0xFF38
            // = 65336 becomes -200 and sets the negative flag.
            if (num > 32000)
            {
                num = num - 65536;
                i = true;
            }

            // The value goes through float only to produce its text; for these integer values,
            // ToString gives plain digits such as "123" or "-200".
            float dble = num;
            Valor_Temp = dble.ToString();
            if (i != true)
            {
                // Positive values are left-padded with zeros to at least five digits, so 123
                // becomes "00123" and 0 becomes "00000".
                if (Valor_Temp.Length < 5)
                {
                    for (int x = 0; x < 5; x++)
                    {
                        Valor_Temp = "0" + Valor_Temp;
                        if (Valor_Temp.Length >= 5)
                            break;
                    }
                }
            }
            else
                if (i == check)
                {
                    // For negatives, the sign is removed, the digits are padded, and the sign is
                    // put back: -200 becomes "-00200".
                    Valor_Temp = Valor_Temp.Replace("-", "");
                    if (Valor_Temp.Length < 5)
                    {
                        for (int x = 0; x < 5; x++)
                        {
                            Valor_Temp = "0" + Valor_Temp;
                            if (Valor_Temp.Length >= 5)
                                break;
                        }
                    }
                    Valor_Temp = "-" + Valor_Temp;
                }



            // The point is inserted that many characters from the right. Example: "00123" with 1
            // becomes "0012.3", and "-00200" with 2 becomes "-002.00".
            switch (punto)
            {
                case 0:
                    break;
                case 1:
                    Variable1 = Valor_Temp.Substring(0, (Valor_Temp.Length - 1));
                    Variable2 = Valor_Temp.Remove(0, Valor_Temp.Length - 1);
                    Valor_Temp = Variable1 + "." + Variable2;
                    break;
                case 2:
                    Variable1 = Valor_Temp.Substring(0, (Valor_Temp.Length - 2));
                    Variable2 = Valor_Temp.Remove(0, Valor_Temp.Length - 2);
                    Valor_Temp = Variable1 + "." + Variable2;

                    break;
                case 3:
                    Variable1 = Valor_Temp.Substring(0, (Valor_Temp.Length - 3));
                    Variable2 = Valor_Temp.Remove(0, Valor_Temp.Length - 3);
                    Valor_Temp = Variable1 + "." + Variable2;
                    break;
                case 4:
                    Variable1 = Valor_Temp.Substring(0, (Valor_Temp.Length - 4));
                    Variable2 = Valor_Temp.Remove(0, Valor_Temp.Length - 4);
                    Valor_Temp = Variable1 + "." + Variable2;
                    break;
            }

            // The flag is cleared here so the next call starts unsigned. The early return above
            // happens before it is set, so that path never leaves it set.
            i = false;

            // Values outside ±19999 replace the formatted text with "-OVER" or "+OVER", but num
            // keeps the raw value for the colour checks.
            if (num >= -19999 && num <= 19999)
            {
                return Valor_Temp;
            }
            else
            {
                if (num < -19999)
                {
                    Valor_Temp = "-OVER";
                }
                else if (num > 19999)
                {
                    Valor_Temp = "+OVER";
                }
                return Valor_Temp;
            }            
        }

        //funcion que devuelve el color de letra segun el color de run configurado
        private Color Control_Color_Run()
        {   
            // Codes 0, 1 and 2 map to red, green and orange. Any other code returns an empty
            // Color.
            Color color = new Color();
    
            switch (Color_Run)
            {
                case 0:
                    color = Color.Red;
                    break;
                case 1:
                    color = Color.Green;
                    break;
                case 2:
                    color = Color.Orange;
                    break;
            }
            return color;

        }

        //funcion para cambiar el color de letra si se pasa por encima de un limite de alarma
        private Color Control_Color_Set_Point(int Val_Set,string HI_LO, string Color_set, Color Color_anterior)
        {
            // The starting point is the incoming colour, so a set point that is not tripped, or an
            // unknown colour code, passes the previous choice through unchanged.
            Color color = new Color();

            color = Color_anterior;

            // Mode "0" trips when num is strictly above the threshold and mode "1" when strictly
            // below, so a reading equal to the set point never changes the colour.
            switch (HI_LO)
            {
                case "0":
                    if (num > Val_Set)
                    {
                        switch(Color_set)
                        {
                            // Colour code "0" reuses the run colour, and codes "1" to "3" pick a
                            // fixed colour.
                            case "0":
                                color = Control_Color_Run();
                                break;
                            case "1":
                                color = Color.Red;
                                break;
                            case "2":
                                color = Color.Green;
                                break;
                            case "3":
                                color = Color.Orange;
                                break;
                        }
                    }
                    break;
                case "1":
                    if (num < Val_Set)
                    {
                        switch (Color_set)
                        {
                            case "0":
                                color = Control_Color_Run();
                                break;
                            case "1":
                                color = Color.Red;
                                break;
                            case "2":
                                color = Color.Green;
                                break;
                            case "3":
                                color = Color.Orange;
                                break;
                        }
                    }
                    break;
            }

            return color;
        }
    }
}
