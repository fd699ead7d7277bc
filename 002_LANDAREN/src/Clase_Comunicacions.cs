using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Linq;

namespace LANDAREN
{
    /// <summary>
    /// Talks to the terminal over a serial port (ISO 1745 or Modbus RTU) or through Client (Modbus
    /// TCP), chosen by the static Protocolo string. Settings are static and shared by every
    /// instance, and each serial exchange opens and closes the port.
    /// </summary>
    class Clase_Comunicacions
    {
        public static string NumPort = "1";
        public static int bauds = 9600;
        public static string Protocolo;
        public static Parity Paridad;
        public static int tipo_RS;
        public static int ID;
        public static byte ID_HI;
        public static byte ID_LO;
        /// <summary>
        /// The port is built from the static settings when the instance is created. Later changes
        /// to NumPort, bauds, Paridad or Bit_Datos do not reach this instance.
        /// </summary>
        private SerialPort comPort = new SerialPort(NumPort, bauds, Paridad, Bit_Datos, StopBits.One);
        private byte[] comBufferTreb = new byte[174];// port buffer
        private int Nbrbytes = 0;
        private byte[] rebut = new byte[0];
        private Stopwatch tm = new Stopwatch();
        public static int Bit_Datos = 8;
        private bool Repuesta_OK = false;  //Bool para saber si la respuesta del modbus es correcta

        //Modbus TCP//
        private Client N_Client = new Client();
        private byte[] Request_RTU, Request_TCP, rebut_TCP;
        /// <summary>
        /// Shared by both type methods and replaced per protocol. The ISO 1745 branches only
        /// overwrite its first 8 bytes.
        /// </summary>
        private byte[] TipoTerm = new byte[8];

        //Modbus RTU//
        private byte[] rebut_RTU = new byte[0];
        private byte[] Rebut_RTU_Copy = new byte[4];
        private byte[] Rebut_Punto_decimal_RTU = new byte[1];
        private byte[] CRC;
        /// <summary>
        /// Taken from ID once, at construction. QueryOptions uses this value, while the other RTU
        /// requests read ID at call time.
        /// </summary>
        private byte[] Byte_ID = BitConverter.GetBytes(ID);
        //Inicializamos las clases
        private Clase_calculo_CRC Cal_CRC = new Clase_calculo_CRC();
        private Clase_Control_Repuesta Cont_Repuesta = new Clase_Control_Repuesta();

        /// <summary>
        /// Reads the options value with the current Protocolo. An unrecognised Protocolo, or an RTU
        /// reply that fails the check, returns an empty string; the RTU failure also shows a
        /// message box.
        /// </summary>
        public string QueryOptions()
        {
            string Query_Options = "";

            switch (Protocolo)
            {
                case "ISO 1745":
                    //preparamos la comanda
                    byte[] Comanda = {
		                      0x01, 0x00, 0x00, 0x02, 0x4E, 0x42, 0x03, 0x2F
						 };

                    //Asignammos el ID a la comanda
                    Comanda[1] = ID_HI;
                    Comanda[2] = ID_LO;

                    //Envia la comanda. Hay que revisar///// // Assignem la comanda
                    byte[] NumBytes = envia_Comanda(Comanda);
                    // Byte 4 of the reply holds an ASCII digit; subtracting 48 gives its value,
                    // e.g. 0x33 gives 3. A reply shorter than 5 bytes throws.
                    Query_Options = (NumBytes[4] - 48).ToString();

                    break;

                case "Modbus RTU":

                    //Asignamos el ID a la comanda
                    Request_RTU = new byte[] { 0x00, 0x03, 0x00, 0x93, 0x00, 0x01, 0x00, 0x00 };

                    // Function 3 read of one register at 0x0093. The first byte is the slave
                    // address and the last two are the CRC over the first six.
                    Request_RTU[0] = Byte_ID[0];

                    CRC = Cal_CRC.calculo_crc_metodo_byte_Index(Request_RTU, 6);//Calculo el CRC
                    Request_RTU[6] = CRC[0];//Obtenemos la parte de lo CRC 1
                    Request_RTU[7] = CRC[1];//Obtenemos la parte de lo CRC 2

                    //Enviamos la petición
                    rebut_RTU = envia_Comanda(Request_RTU);

                    //Comprovamos si la repuesta esta correcta
                    Repuesta_OK = Cont_Repuesta.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(rebut_RTU), 1);

                    if (Repuesta_OK == false)
                    {
                        MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1 + "   (" + Clase_Var_Static.Metodo_Mensage_Error + ")", Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // A function 3 reply is address, function, byte count, register high byte,
                        // register low byte. Byte 4 is the low byte, returned as a decimal string.
                        Buffer.BlockCopy(rebut_RTU, 4, Rebut_RTU_Copy, 0, 1);

                        Query_Options = Rebut_RTU_Copy[0].ToString();
                    }

                    break;

                case "Modbus TCP":

                    // MBAP header with transaction and protocol 0 and length 6, then unit 1,
                    // function 3, register 0x0093, count 1. The unit is fixed at 1, not taken from
                    // ID.
                    Request_TCP = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x93, 0x00, 0x01 };

                    // Connect reports failure by returning the string "Error".
                    if (N_Client.Connect() == "Error")
                        Query_Options = "Error";

                    else
                    {
                        rebut_TCP = N_Client.Write_Read(Request_TCP);

                        // Index 1 of the buffer from Write_Read is taken as the option value.
                        string Texto = rebut_TCP[1].ToString();
                        Query_Options = Texto;
                    }

                    break;
            }
            return Query_Options;
        }

		/// <summary>
        /// Estos métodos se usan en el módulo Estatica para que te lea el tipo de terminal // These methods are used in the Estatica module for it to read the terminal type
        /// </summary>
        public string Tipo_Terminal_Estatica()
        {
            string Tipo_Terminal = ""; //Para guardar la respuesta del termianl
            var Tipo_Term_Temp = "";

            string Text = "";
            int Number = 0;

            // The first switch builds the request into the shared TipoTerm field and the second
            // sends it, so both rely on the same Protocolo.
            switch (Protocolo)
            {
                case "ISO 1745":

                    //asignamos la comanda
                    TipoTerm[0] = 0x01;
                    TipoTerm[1] = ID_HI;
                    TipoTerm[2] = ID_LO;
                    TipoTerm[3] = 0x02;
                    TipoTerm[4] = 0x54;
                    TipoTerm[5] = 0x54;
                    TipoTerm[6] = 0x03;
                    TipoTerm[7] = 0x23;

                    break;

                case "Modbus RTU":

                    //asignamos la comanda
                    TipoTerm = new byte[] { 0x00, 0x03, 0x00, 0x94, 0x00, 0x01, 0x00, 0x00 };

                    TipoTerm[0] = BitConverter.GetBytes(ID)[0];

                    CRC = Cal_CRC.calculo_crc_metodo_byte_Index(TipoTerm, 6);//Calculo el CRC
                    TipoTerm[6] = CRC[0];//Obtenemos la parte de lo CRC 1
                    TipoTerm[7] = CRC[1];//Obtenemos la parte de lo CRC 2

                    break;

                case "Modbus TCP":

                    TipoTerm = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x94, 0x00, 0x01 };

                    break;
            }

            byte[] TxBuffer;

            switch (Protocolo)
            {
                case "ISO 1745":

                    TxBuffer = envia_Comanda(TipoTerm);//OK.

                    byte[] byte_H = new byte[6];
                    // The reply must be at least 10 bytes or BlockCopy throws. The six bytes from
                    // index 4 are read as ASCII and the first five are kept.
                    Buffer.BlockCopy(TxBuffer, 4, byte_H, 0, 6);
                    Tipo_Terminal = System.Text.Encoding.ASCII.GetString(byte_H);//Convierte el byte[] a string
                    Tipo_Terminal = Tipo_Terminal.Remove(5);//Eliminamos el buffer no etiqueta.

                    break;

                case "Modbus RTU":

                    byte[] TxBuffer_RTU = envia_Comanda(TipoTerm);

                    Repuesta_OK = Cont_Repuesta.Control_Repuesta_Tipo_Terminal(BitConverter.ToString(TxBuffer_RTU));

                    if (Repuesta_OK == true)
                    {
                        var variablef = BitConverter.ToString(TxBuffer_RTU);
                        variablef = variablef.Replace("-", "");
                        // Without dashes each byte is two hex characters. Substring(6) skips
                        // address, function and byte count, and Remove(4) keeps the two register
                        // bytes. E.g. "010302CA44..." gives "CA44", so Text is "CA" and
                        // Tipo_Term_Temp is "44".
                        variablef = variablef.Substring(6);
                        variablef = variablef.Remove(4);

                        Text = variablef.Remove(2);
                        Tipo_Term_Temp = variablef.Substring(2, 2);

                        Number = Int32.Parse(Text, System.Globalization.NumberStyles.HexNumber);

                        Number = Int32.Parse(Text, System.Globalization.NumberStyles.HexNumber);

                        // The low byte must be 0x44. The high byte is shown in decimal, so 0xCA
                        // gives "D-202".
                        if (Tipo_Term_Temp == "44")
                            Tipo_Terminal = "D-" + Number.ToString();

                        else
                            Tipo_Terminal = "Error";
                    }

                    else
                        Tipo_Terminal = "Error";

                    break;

                case "Modbus TCP":

                    //Comprobar que la conexión está abierta o reabrirla
                    if (N_Client.Connect() == "Error")
                    {
                        Tipo_Terminal = "Error";
                    }

                    else
                    {
                        TxBuffer = N_Client.Write_Read(TipoTerm);

                        // A first byte of 0xFF is treated as a failed read.
                        if (TxBuffer[0] == 0xFF)
                        {
                            Tipo_Terminal = "Error";
                        }
                        else
                        {
                            // Unlike the RTU branch, no header is skipped: the first two bytes
                            // returned by Write_Read are taken as the register.
                            var variablef = BitConverter.ToString(TxBuffer);
                            variablef = variablef.Replace("-", "");

                            Text = variablef.Remove(2);
                            Tipo_Term_Temp = variablef.Substring(2, 2);

                            Number = Int32.Parse(Text, System.Globalization.NumberStyles.HexNumber);

                            if (Tipo_Term_Temp == "44")
                                Tipo_Terminal = "D-" + Number.ToString();
                            else
                                Tipo_Terminal = "Error";
                        }
                    }

                    break;
            }
            return Tipo_Terminal;
        }

		/// <summary>
        /// Estos métodos se usan en el módulo Dinamica/Estatica para que te sepa decir si el terminal es de tipo D2/D4
        /// </summary>
		public string Tipo_Terminal()
        {
            string Tipo_Terminal = ""; //Para guardar la respuesta del termianl
            var Tipo_Term_Temp = "";

            string Text = "";
            int Number = 0;

            switch (Protocolo)
            {
                case "ISO 1745":

                    //assignem la comanda
                    TipoTerm[0] = 0x01;
                    TipoTerm[1] = ID_HI;
                    TipoTerm[2] = ID_LO;
                    TipoTerm[3] = 0x02;
                    TipoTerm[4] = 0x54;
                    TipoTerm[5] = 0x54;
                    TipoTerm[6] = 0x03;
                    TipoTerm[7] = 0x23;

                    break;

                case "Modbus RTU":

                    //asignamos la comanda
                    TipoTerm = new byte[] { 0x00, 0x03, 0x00, 0x94, 0x00, 0x01, 0x00, 0x00 };

                    TipoTerm[0] = BitConverter.GetBytes(ID)[0];

                    CRC = Cal_CRC.calculo_crc_metodo_byte_Index(TipoTerm, 6);//Calculo el CRC
                    TipoTerm[6] = CRC[0];//Obtenemos la parte de lo CRC 1
                    TipoTerm[7] = CRC[1];//Obtenemos la parte de lo CRC 2

                    break;

                case "Modbus TCP":

                    TipoTerm = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x94, 0x00, 0x01 };

                    break;
            }

            byte[] TxBuffer;

            switch (Protocolo)
            {
                case "ISO 1745":

                    TxBuffer = envia_Comanda(TipoTerm);//OK.

                    byte[] byte_H = new byte[6];
                    Buffer.BlockCopy(TxBuffer, 4, byte_H, 0, 6);
                    Tipo_Terminal = System.Text.Encoding.ASCII.GetString(byte_H);//Convierte el byte[] a string
                    Tipo_Terminal = Tipo_Terminal.Remove(2);//Eliminamos el buffer no etiqueta, en este ca han de ser D, después sabrem el tipo de terminal, es un D4.

                    break;

                case "Modbus RTU":

                    byte[] TxBuffer_RTU = envia_Comanda(TipoTerm);

                    Repuesta_OK = Cont_Repuesta.Control_Repuesta_Tipo_Terminal(BitConverter.ToString(TxBuffer_RTU));

                    if (Repuesta_OK == true)
                    {
                        bool Permisitd0;
                        var variablef = BitConverter.ToString(TxBuffer_RTU);
                        variablef = variablef.Replace("-", "");
                        variablef = variablef.Substring(6);
                        variablef = variablef.Remove(4);

                        Text = variablef.Remove(2);
                        Tipo_Term_Temp = variablef.Substring(2, 2);

                        Number = Int32.Parse(Text, System.Globalization.NumberStyles.HexNumber);

                        // Number is 0 to 255, so this tests 200 to 255. "D2" results only from
                        // such a high byte together with low byte 0x44, e.g. 0xCA 0x44. Any other
                        // value, or a failed check, gives "Filsa", while a TCP connection failure
                        // gives "Error", so callers must handle all three.
                        if (Number / 100 == 2)
                        {
                            Permisitd0 = Tipo_Term_Temp != "44" ? true : false;
                        }
                        else
                            Permisitd0 = true;

                        if (!Permisitd0)
                            Tipo_Terminal = "D2";

                        else
                            Tipo_Terminal = "Filsa";
                    }

                    else
                        Tipo_Terminal = "Filsa";

                break;

                case "Modbus TCP":

                    //Comprobar que la conexión está abierta o reabrirla
                    if (N_Client.Connect() == "Error")
                    {
                        Tipo_Terminal = "Error";
                    }

                    else
                    {
                        TxBuffer = N_Client.Write_Read(TipoTerm);

                        if (TxBuffer[0] == 0xFF)
                        {
                            // A failed TCP read gives "Filsa" here, matching the RTU branch, not
                            // "Error".
                            Tipo_Terminal = "Filsa";
                        }
                        else
                        {
                            var variablef = BitConverter.ToString(TxBuffer);
                            variablef = variablef.Replace("-", "");

                            Text = variablef.Remove(2);
                            Tipo_Term_Temp = variablef.Substring(2, 2);

                            Number = Int32.Parse(Text, System.Globalization.NumberStyles.HexNumber);

                            if (Number / 100 == 2)
                                if (Tipo_Term_Temp == "44")
                                    Tipo_Terminal = "D2";
                                else
                                    Tipo_Terminal = "Filsa";
                            else
                                Tipo_Terminal = "Filsa";
                        }
                    }

                    break;
            }

            return Tipo_Terminal;
        }


		/// <summary>
        /// Metodo para la connección con el instrumento for modbus
        /// </summary>
        /// <returns>Connect modbus</returns>
        public byte[] Connectar()
        {
            //Creamos la comanda per demanar el configuració inicial del terminal
            byte[] data = new byte[8];

            switch (Protocolo)
            {
                case "ISO 1745":
                    data = new byte[] { 0x01, 0x00, 0x00, 0x02, 0x53, 0x43, 0x03, 0x33 };

                    //Asignammos el ID a la comanda
                    data[1] = ID_HI;
                    data[2] = ID_LO;

                    // The ISO 1745 reply is returned raw, without the 0x30 offset the Modbus
                    // branches add.
                    comBufferTreb = envia_Comanda(data);//Enviamos comanda. // We send command.
                    break;


                case "Modbus RTU":

                    byte[] ID_Byte = BitConverter.GetBytes(ID);

                    // A fresh zeroed array, so bytes 2 to 4 stay 0. This reads 0x68 (104)
                    // registers from address 0 with function 3.
                    data = new byte[8];

                    //Asignamos el ID a la comanda
                    data[0] = ID_Byte[0];

                    data[1] = 0x03;
                    data[5] = 0x68;

                    CRC = Cal_CRC.calculo_crc_metodo_byte_Index(data, 6);//Calculo el CRC
                    data[6] = CRC[0];//Obtenemos la parte de lo CRC 1
                    data[7] = CRC[1];//Obtenemos la parte de lo CRC 2

                    comBufferTreb = envia_Comanda(data);

                    //Comprovamos si la repuesta esta correcta
                    Repuesta_OK = Cont_Repuesta.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(comBufferTreb), 54);
                    // The offset is applied before the check result is acted on, so on a bad reply
                    // comBufferTreb is already overwritten when the exception is thrown.
                    comBufferTreb = Sumar_30Hex(comBufferTreb);

                    // Only the RTU branch throws. ISO 1745 and TCP return their buffer.
                    if (Repuesta_OK == false)
                        throw new ArgumentException();

                    break;

                case "Modbus TCP":

                    data = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x00, 0x00, 0x68 };

                    if (N_Client.Connect() == "Error")
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, (Clase_Var_Static.Error_de_Comunicación).Item1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    //Comprobar que la conexión está abierta o reabrirla
                    else
                    {
                        comBufferTreb = N_Client.Write_Read(data);

                        if (comBufferTreb[0] == 0xFF)
                            MessageBox.Show("Exception reading from Server" + Client.server, (Clase_Var_Static.Error_de_Comunicación).Item1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else
                            comBufferTreb = Sumar_30Hex(comBufferTreb);
                    }
                    break;
            }
            // If the TCP connection fails, comBufferTreb keeps its previous content, so the caller
            // gets the last result, or 174 zero bytes on first use.
            return comBufferTreb;
        }


		/// <summary>
        /// Metodo para enviar la configuración al instrumento
        /// </summary>
        public void envia_Configuracio(byte[] Datos_Por_Enviar)
        {
            //Creamos las comandas y declaramos los arrays//
            byte[] buffer_temp = new byte[196];

            int Byte_Principal = 4;//Las posiciones 4,5,6 dels arrays es para recuperar los carácteres de inicio (para los protocolos ISO 1745 y Modbus RTU)

            // Reset so that a TCP connection failure or an unknown Protocolo ends in the failure
            // message.
            Repuesta_OK = false;

            switch (Protocolo)
            {
                case "ISO 1745":

                    byte[] buffer = new byte[204];//Creamos el array para la comanda

                    // Copies Datos_Por_Enviar[4..199] into buffer_temp[0..195]. The input must be
                    // at least 200 bytes or this throws.
                    while (Byte_Principal < 200)
                    {
                        buffer_temp[Byte_Principal - 4] = Datos_Por_Enviar[Byte_Principal];//Configuración sin <STX><ETX><SA1><SA2>
                        Byte_Principal += 1;
                    }

                    // Frame is SOH, two address digits, STX, two command bytes, 196 data bytes
                    // from index 6, ETX at 202 and BCC at 203: 6 + 196 + 2 = 204.
                    buffer[0] = 0x01;
                    buffer[1] = ID_HI;
                    buffer[2] = ID_LO;
                    buffer[3] = 0x02;
                    buffer[4] = 0x52;
                    buffer[5] = 0x43;

                    for (int i = 0; i < 196; i++)//Recorremos la cadena de configuración.
                    {
                        buffer[i + 6] = buffer_temp[i];//Enviamos la cadena de configuración.
                    }

                    buffer[202] = 0x03;//Asignamos el código ASCII a <ETX> que es ETX Hex=3 ASCII
                    Utils bcc = new Utils();
                    // calculem el valor del BCC i l'assignem a la comanda // we calculate BCC value and sent it to command
                    buffer[203] = bcc.CalcularBCC(buffer, 202);

                    //Enviamos la comanda.
                    byte[] Respuesta_Query_ISO = envia_Config(buffer);

                    Repuesta_OK = Cont_Repuesta.Control_Repuesta_ISO1745(BitConverter.ToString(Respuesta_Query_ISO));
                    
                    break;

                case "Modbus RTU":

                    byte[] Comanda_RTU = new byte[205];//Creamos el array para la comanda


                    while (Byte_Principal < 200)
                    {
                        buffer_temp[Byte_Principal -4] = Datos_Por_Enviar[Byte_Principal];//Configuración sin <STX><ETX><SA1><SA2>
                        Byte_Principal += 1;
                    }

                    //Asignamos el ID a la comanda
                    byte[] ID_Byte = BitConverter.GetBytes(ID);

                    Comanda_RTU[0] = ID_Byte[0];

                    // Function 0x10 writes 0x62 (98) registers from address 0, with byte count
                    // 0xC4 = 196 = 98 × 2. Total length is 7 + 196 + 2 CRC = 205.
                    Comanda_RTU[1] = 0x10;
                    Comanda_RTU[2] = 0x00;
                    Comanda_RTU[3] = 0x00;
                    Comanda_RTU[4] = 0x00;
                    Comanda_RTU[5] = 0x62;
                    Comanda_RTU[6] = 0xC4;

                    // Removes the 0x30 offset added by Sumar_30Hex before the data goes to the
                    // terminal.
                    buffer_temp = Restar_30Hex(buffer_temp);
                    //*Assigna Configuracio en el array de comanda Comanda_RTU*//
                    for (int i = 0; i < 196; i++)//Recorremos la cadena de configuración.
                    {
                        Comanda_RTU[i + 7] = buffer_temp[i];//Enviamos la cadena de configuración.
                    }

                    // The CRC covers the first 203 bytes, everything except the two CRC bytes.
                    byte[] Comanda_RTU_CRC = new byte[Comanda_RTU.Length - 2];//Array q ha de contenir la comanda sense el CRC
                    Buffer.BlockCopy(Comanda_RTU, 0, Comanda_RTU_CRC, 0, Comanda_RTU.Length - 2);
                    CRC = Cal_CRC.calculo_crc_metodo_byte(Comanda_RTU_CRC);//Calculo el CRC

                    Comanda_RTU[203] = CRC[0];//Obtenemos la parte de lo CRC 1
                    Comanda_RTU[204] = CRC[1];//Obtenemos la parte de lo CRC 2

                    //Enviamos la comanda.
                    byte[] Respuesta_Query_RTU = envia_Config(Comanda_RTU);

                    Repuesta_OK = Cont_Repuesta.Control_Repuesta_Escritura_Modbus(BitConverter.ToString(Respuesta_Query_RTU));
                    
                    break;

                case "Modbus TCP":

                    // A 13-byte header (MBAP plus the same write request as RTU) and 196 data
                    // bytes give 209. TCP carries no CRC.
                    byte[] Comanda_TCP = new byte[209];//Creamos el array para la comanda

                    while (Byte_Principal < 200)
                    {
                        buffer_temp[Byte_Principal - 4] = Datos_Por_Enviar[Byte_Principal];//Configuración sin <STX><ETX><SA1><SA2>
                        Byte_Principal += 1;
                    }

                    Comanda_TCP[0] = 0x00;
                    Comanda_TCP[1] = 0x00;
                    Comanda_TCP[2] = 0x00;
                    Comanda_TCP[3] = 0x00;
                    Comanda_TCP[4] = 0x00;
                    Comanda_TCP[5] = 0x06;
                    Comanda_TCP[6] = 0x01;
                    Comanda_TCP[7] = 0x10;
                    Comanda_TCP[8] = 0x00;
                    Comanda_TCP[9] = 0x00;
                    Comanda_TCP[10] = 0x00;
                    Comanda_TCP[11] = 0x62;
                    Comanda_TCP[12] = 0xC4;

                    buffer_temp = Restar_30Hex(buffer_temp);
                    //*Assigna Configuracio en el array de comanda Comanda_TCP*//
                    for (int i = 0; i < 196; i++)//Recorremos la cadena de configuración.
                    {
                        Comanda_TCP[i + 13] = buffer_temp[i];//Enviamos la cadena de configuración.
                    }

                    //Comprobar que la conexión está abierta o reabrirla
                    if (N_Client.Connect() == "Error")
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    else
                    {
                        comBufferTreb = N_Client.Write_Read(Comanda_TCP);

                        if (comBufferTreb[0] == 0xFF)
                            MessageBox.Show("Exception reading from Server" + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else
                            Repuesta_OK = true;
                    }
                    break;
            }

            if (Repuesta_OK == true)
            {
                MessageBox.Show(Clase_Var_Static.La_repuesta_se_ha_cargado_correctamente.Item1, Clase_Var_Static.La_repuesta_se_ha_cargado_correctamente.Item2, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            
            else
            {
                MessageBox.Show(Clase_Var_Static.Fallo_en_el_gravado.Item1, Clase_Var_Static.Fallo_en_el_gravado.Item2, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

		/// <summary>
        /// Metodo para enviar la  comanda
        /// </summary>
        public byte[] envia_Comanda(byte[] comanda)
        {

            //Configurem els time out dels ports controlats per events abans que s'obri el port.
            comPort.WriteTimeout = 10000;//Assignem un temps de termini d'escriptura de 10s,
            comPort.ReadTimeout = 10000; //Assignem un temps de termini de lectura de 10s,

            // Opening discards both buffers, so leftovers from a previous exchange are not read as
            // this reply.
            ObrirPortCom();//Abrimos el port de comunicación// Open the port COM
            // Only the first 8 bytes are written. Every command passed here must be at least 8
            // bytes, and anything longer is cut.
            comPort.Write(comanda, 0, 8);//Enviamos la comanda seleccionada

            Nbrbytes = comPort.BytesToRead;

            rebut = comPort_DataReceived_LeerConfig();

            Nbrbytes = 0;//Assignem zero a la variable contadora de bytes.
            TancarPortCom();//Cerramos el port

            return rebut;
        }

        public byte[] envia_Config(byte[] Config)
        {
            ObrirPortCom();

            comPort.Write(Config, 0, Config.Length);
            byte[] comparar = comPort_DataReceived_EnviarConfig();//Assignem la comanda
            TancarPortCom();//Cerramos el port

            return comparar;
        }

        /// <summary>
        /// Event para abrir el port Com.
        /// </summary>
        public void ObrirPortCom()
        {
            //Intentem obrir el port i si ja està obert s'esborra la cache d'entrada i sortida de dades.
            if (comPort.IsOpen)//Preguntem si el port està obert
            {
                // Clearing both buffers even when the port is already open drops stale bytes from
                // an earlier exchange.
                comPort.DiscardInBuffer();//Descartamos o borramos los datos del buffer de entrada de datos
                comPort.DiscardOutBuffer();//Descartamos o borramos los datos del buffer de salida de datos
            }

            //Si el port no està obert, l'obrim.
            else//En el cas que el port no estigui obert,s'obre.
            {
                // Open throws if the port is missing or in use, and nothing here catches it.
                comPort.Open(); //Open the port COM
                comPort.DiscardInBuffer();//Descartamos o borramos los datos del buffer de entrada de datos
                comPort.DiscardOutBuffer();//Descartamos o borramos los datos del buffer de salida de datos
            }
        }

        /// <summary>
        /// Event per tancar el port Com 
        /// </summary>
        public void TancarPortCom()
        {
            //Intentem tancar el port i si ja està tancat s'esborra la cache d'entrada i sortida de dades.
            if (comPort.IsOpen) //Preguntem si el port està obert
            {
                comPort.DiscardInBuffer();//Descartamos o borramos los datos del buffer de entrada de datos
                comPort.DiscardOutBuffer();//Descartamos o borramos los datos del buffer de salida de datos
                comPort.Close();//Cierre del puerto de entrada/salida serie
            }

            //Si el port no està obert no s'ha de tancar.
            else
            {

            }
        }

        /// <summary>
        /// Event flanc de recepció de bytes a través del port Rs232
        /// Evento del flanco de recepción de bytes a través del port Rs232
        /// </summary>
        private byte[] comPort_DataReceived_LeerConfig()
        {
            int Time = 0;
            // The wait is recomputed for every open form and the last form in
            // Application.OpenForms decides, so with Estatica open a later form at 9600 baud still
            // gives 1000 ms. Baud rates not listed keep the previous value, and with no forms open
            // the wait is 0.
            foreach (Form Forms in Application.OpenForms)
            {
                if (Forms.Name == "Estatica" || Forms.Name == "Dinamica")
                    Time = 500;

                if (Forms.Name != "Estatica" && Forms.Name != "Dinamica")
                {
                    if (bauds == 1200 || bauds == 2400 || bauds == 4800)
                        Time = 3000;

                    if (bauds == 9600)
                        Time = 1000;

                    if (bauds == 19200)
                        Time = 500;
                }
            }

            Thread.Sleep(Time);//Hacemos un tiempo de espera, para que todos los bits lleguen.

            // Only bytes that arrived during the sleep are read. Anything still in transit is
            // dropped by the discard on the next open.
            int bytes = comPort.BytesToRead;//Leemos el buffer para comprovar los bytes recibidos;

            //b.Asignamos bytes recibidas sobre el array.
            byte[] message = new byte[bytes];
            comPort.Read(message, 0, bytes);

            byte[] comparar = message.ToArray();//Asignamos la cadena de caracteres

            return comparar;
        }

        private byte[] comPort_DataReceived_EnviarConfig()
        {
            // A fixed 6 s wait whatever the baud rate. Only what has arrived by then is returned.
            Thread.Sleep(6000);//Hacemos un tiempo de espera, para que todos los bits lleguen.

            int bytes = comPort.BytesToRead;//Leemos el buffer para comprovar los bytes recibidos;

            //b.Asignamos bytes recibidas sobre el array.
            byte[] message = new byte[bytes];
            comPort.Read(message, 0, bytes);

            byte[] comparar = message.ToArray();//Asignamos la cadena de caracteres

            return comparar;
        }

        /// <summary>
        /// Turns ID into the two ASCII address digits used by ISO 1745, e.g. ID 47 gives ID_HI 0x34
        /// and ID_LO 0x37. Only 0 to 99 gives two digits: 123 gives 12 + 48 = 60 for ID_HI. This
        /// must run before any ISO 1745 command, because those commands copy ID_HI and ID_LO.
        /// </summary>
        public void TractaID()
        {
            int DECENES = (ID / 10);
            int UNIDADES = (ID % 10);
            DECENES += 48;
            UNIDADES += 48;

            ID_HI = (byte)DECENES;
            ID_LO = (byte)UNIDADES;

            Thread.Sleep(10);
        }

        /// <summary>
        /// Metode per convertir els bytes assignats en byte hexadecimals per il_lustrar-ho a l'usuari i no es trobi el caracters alternatius del codi ASCII
        /// </summary>
        /// <param name="Input_byte"></param>
        /// <returns></returns>
        private byte[] Sumar_30Hex(byte[] Input_byte)
        {
            var Hex_temp = BitConverter.ToString(Input_byte);
            Hex_temp = Hex_temp.Replace("-", "");

            switch (Protocolo)
            {
                case "ISO 1745":
                    // The "00" prefix makes the output one byte longer than the reply. This puts
                    // the register data of an RTU reply (after address, function and byte count)
                    // at index 4, the offset envia_Configuracio reads from. The prefix itself
                    // comes out as 0x30.
                    Hex_temp = "00" + Hex_temp;// Necesitamos añadir 2 numeros 0 delante para que no salten Byte
                    break;

                case "Modbus RTU":
                    Hex_temp = "00" + Hex_temp;// Necesitamos añadir 2 numeros 0 delante para que no salten Byte
                    break;

                case "Modbus TCP":
                    // Four extra bytes for TCP, so the result is four bytes longer than what
                    // Write_Read returned.
                    Hex_temp = "00000000" + Hex_temp;// Necesitamos añadir 8 numeros 0 delante para que no salten Byte
                    break;

                default:

                    break;
            }

            int j = 0;
            byte bday;
            var bb = new byte[Hex_temp.Length / 2];

            // IndexOf with an empty string returns 0, so the loop starts at the first hex pair.
            for (int i = Hex_temp.IndexOf("", 0); i < Hex_temp.Length; i += 2)
            {
                var variablef = Hex_temp.Substring(i, 2);
                bday = Byte.Parse(variablef, System.Globalization.NumberStyles.HexNumber);
                // Byte arithmetic wraps, e.g. 0x05 becomes 0x35 and 0xD0 becomes 0x00.
                bday += 48;
                bb[j] = bday;
                j++;
            }
            return bb;
        }

        /// <summary>
        /// Metode per convertir els bytes assignats en byte hexadecimals per el funcionament correcte del terminal
        /// </summary>
        private byte[] Restar_30Hex(byte[] Input_byte)
        {
            var Hex_temp = BitConverter.ToString(Input_byte);
            Hex_temp = Hex_temp.Replace("-", "");

            int j = 0;
            byte bday;
            var bb = new byte[Hex_temp.Length / 2];
            for (int i = Hex_temp.IndexOf("", 0); i < Hex_temp.Length; i += 2)
            {
                string variablef = Hex_temp.Substring(i, 2);
                bday = Byte.Parse(variablef, System.Globalization.NumberStyles.HexNumber);

                // Zero stays zero instead of being shifted, so input 0x30 and input 0x00 both give
                // 0x00. A nonzero byte below 0x30 wraps, e.g. 0x05 becomes 0xD5.
                if (bday != 0)
                {
                    bday -= 48;
                }

                bb[j] = bday;
                j++;
            }

            return bb;
        }
    }
}
