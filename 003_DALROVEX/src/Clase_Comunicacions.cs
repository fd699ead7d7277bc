/*
 * Builds, sends and decodes request frames for a device reached over ISO 1745 or Modbus RTU on a
 * serial port, or over Modbus TCP through the Client class. The static Protocolo string chooses
 * the branch in every public operation. Static fields hold the link settings and station number,
 * so TractaID must run after ID is set and before any ISO 1745 frame is built, because those
 * frames carry ID_HI and ID_LO. Each serial exchange opens the port, writes, sleeps a fixed time,
 * reads whatever bytes have arrived and closes the port again. Modbus replies read by Connectar
 * are shifted up by 0x30 through Sumar_30Hex, and Restar_30Hex shifts configuration data back down
 * before Modbus writes, while ISO 1745 data pass unchanged.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace DALROVEX
{
    class Clase_Comunicacions
    {

        /// <summary>
        /// The port is built from the static settings when the instance is created, so later
        /// changes to NumPort, bauds, Paridad or Bit_Datos do not reach this instance's port; stop
        /// bits are fixed at one.
        /// </summary>
        private SerialPort comPort = new SerialPort(NumPort, bauds, Paridad, Bit_Datos, StopBits.One);
        /// <summary>
        /// Holds the last reply from Connectar and from the TCP configuration write; it starts as
        /// 174 zero bytes and is returned unchanged when a Modbus TCP exchange in Connectar fails.
        /// </summary>
        private byte[] comBufferTreb = new byte[174];
        int Nbrbytes = 0;
        byte[] rebut = new byte[0];
        byte[] rebut_TCP;
        Stopwatch tm = new Stopwatch();
        /// <summary>
        /// Shared result flag: each case of envia_Configuracio that runs sets it, but a Protocolo
        /// value matching no case leaves the value from the previous call.
        /// </summary>
        bool Repuesta_OK = false;
        Client N_Client = new Client();

        public static string NumPort = "1";

        public static string Protocolo;

        public static int bauds = 9600;

        public static Parity Paridad;

        public static int Bit_Datos = 8;

        byte[] TipoTerm = new byte[8];

        public static int tipo_RS;

        public static int ID;

        /// <summary>
        /// ASCII digits of ID written by TractaID and placed at offsets 1 and 2 of every ISO 1745
        /// frame.
        /// </summary>
        public static byte ID_HI;

        public static byte ID_LO;

        byte[] rebut_RTU = new byte[0];

        byte[] Rebut_RTU_Copy = new byte[4];

        byte[] Rebut_Punto_decimal_RTU = new byte[1];

        /// <summary>
        /// Computed once at construction from whatever ID holds at that moment.
        /// </summary>
        byte[] Byte_ID = BitConverter.GetBytes(ID);

        private Clase_calculo_CRC Cal_CRC = new Clase_calculo_CRC();

        private Clase_Control_Repuesta Cont_Repuesta = new Clase_Control_Repuesta();

        byte[] CRC;

        byte[] Request_RTU;

        byte[] Request_TCP;

        /// <summary>
        /// Returns a two-character options code: for ISO 1745 it sends the 'N','B' request for this
        /// station and reads reply bytes 4 and 5 as characters; both Modbus protocols return the
        /// fixed "46", and any other Protocolo returns an empty string.
        /// </summary>
        public string QueryOptions()
        {

            // TRAMA:                                    Cabecera           Id_HI  ID_LO  TEXT   C1  C2   ETX  EDC
            byte[] QueryOptionsByte = new byte[8] { 0x01, 0x00, 0x00, 0x02, 0x4E, 0x42, 0x03, 0x2F };

            string ValorOpElectronica = "";

            switch (Protocolo)
            {
                case "ISO 1745":
                    // Station digits from TractaID replace the 0x00 placeholders.
                    QueryOptionsByte[1] = ID_HI;
                    QueryOptionsByte[2] = ID_LO;

                    byte[] BufferRecibo = envia_Comanda(QueryOptionsByte);
                    byte[] Option = new byte[2];

                    // A reply shorter than six bytes, including an empty one when nothing arrived
                    // within the wait, throws IndexOutOfRangeException here.
                    char Digito1 = (char)BufferRecibo[4];
                    char Digito2 = (char)BufferRecibo[5];
                    ValorOpElectronica = Digito1 + "" + Digito2;

                    break;

                case "Modbus RTU":

                    ValorOpElectronica = "46";
                    break;

                case "Modbus TCP":

                    ValorOpElectronica = "46";
                    break;
            }

            return ValorOpElectronica;
        }

        /// <summary>
        /// Identifies the terminal: ISO 1745 returns the two ASCII characters at reply bytes 4 and
        /// 5, both Modbus variants return "M1" for a recognised reply and an empty string
        /// otherwise, and a failed TCP connect returns "Error".
        /// </summary>
        public string Tipo_Terminal()
        {
            string Val = "";

            switch (Protocolo)
            {
                case "ISO 1745":
                    TipoTerm[0] = 0x01;
                    TipoTerm[1] = ID_HI;
                    TipoTerm[2] = ID_LO;
                    TipoTerm[3] = 0x02;
                    // Request code 'T','T', framed by SOH (0x01), STX (0x02) and ETX (0x03).
                    TipoTerm[4] = 0x54;
                    TipoTerm[5] = 0x54;
                    TipoTerm[6] = 0x03;
                    TipoTerm[7] = 0x23;

                    byte[] Rebut_Tipo_Term = envia_Comanda(TipoTerm);

                    byte[] ArrayTipoTerm = new byte[2];
                    ArrayTipoTerm[0] = Rebut_Tipo_Term[4];
                    ArrayTipoTerm[1] = Rebut_Tipo_Term[5];
                    Val = System.Text.Encoding.ASCII.GetString(ArrayTipoTerm);
                    break;

                case "Modbus RTU":

                    // The slave address is the first byte of GetBytes(ID), the low byte on
                    // little-endian hosts, so only the low eight bits of ID are used.
                    byte[] Bytes_ED_RTU = System.BitConverter.GetBytes(ID);

                    // Function 0x03 reads one holding register at address 0x009B; bytes 6 and 7
                    // are placeholders for the CRC computed over the first six bytes.
                    TipoTerm = new byte[8] { 0x00, 0x03, 0x00, 0x9B, 0x00, 0x01, 0x00, 0x00 };
                    TipoTerm[0] = Bytes_ED_RTU[0];

                    CRC = Cal_CRC.calculo_crc_metodo_byte_Index(TipoTerm, 6);
                    TipoTerm[6] = CRC[0];
                    TipoTerm[7] = CRC[1];

                    byte[] Rebut_Tipo_Term_RTU = envia_Comanda(TipoTerm);

                    Repuesta_OK = Cont_Repuesta.Control_Repuesta_Tipo_Terminal(BitConverter.ToString(Rebut_Tipo_Term_RTU));

                    if (Repuesta_OK)
                    {
                        string Repuesta_RTU = BitConverter.ToString(Rebut_Tipo_Term_RTU);
                        Repuesta_RTU = Repuesta_RTU.Replace("-", "");
                        // Dropping six hex characters skips the address, function code and byte
                        // count, and Remove(2) keeps the first data byte: a reply
                        // 01-03-02-6F-00-... yields "6F".
                        Repuesta_RTU = Repuesta_RTU.Substring(6);
                        Repuesta_RTU = Repuesta_RTU.Remove(2);

                        // Any of these three first data bytes maps to "M1"; any other value, or a
                        // reply rejected by Control_Repuesta_Tipo_Terminal, gives an empty string.
                        if (Repuesta_RTU == "6F" || Repuesta_RTU == "DE" || Repuesta_RTU == "70")
                        {
                            Val = "M1";
                        }
                        else
                        {
                            Val = "";
                        }

                    }
                    else
                    {
                        Val = "";
                    }
                    break;

                case "Modbus TCP":
                    // MBAP header with transaction and protocol id 0, length 6 and unit 1,
                    // followed by the same read of register 0x009B as the RTU request, with no
                    // CRC.
                    TipoTerm = new byte[12] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x9B, 0x00, 0x01, };

                    // A failed connect gives "Error", distinct from the empty string returned for
                    // an unrecognised reply.
                    if (N_Client.Connect() == "Error")
                    {
                        Val = "Error";
                    }
                    else
                    {
                        byte[] data = N_Client.Write_Read(TipoTerm);
                        // A first byte of 255 from Write_Read is handled as a failed exchange.
                        if (data[0] == 255)
                        {
                            Val = "";
                        }
                        else
                        {

                            string Repuesta_TCP = BitConverter.ToString(data);
                            Repuesta_TCP = Repuesta_TCP.Replace("-", "");
                            // Only the first byte of what Write_Read returned is compared, as two
                            // hex characters.
                            Repuesta_TCP = Repuesta_TCP.Remove(2);
                            if (Repuesta_TCP == "8B")
                            {
                                Val = "M1";
                            }
                            else
                            {
                                Val = "";
                            }
                        }
                    }

                    break;
            }

            return Val;
        }

        /// <summary>
        /// Reads the device's configuration block: ISO 1745 sends 'S','C' and returns the raw
        /// reply, while both Modbus variants read 0x71 (113) holding registers from address 0 and
        /// return the reply shifted up by 0x30.
        /// </summary>
        public byte[] Connectar()
        {
            byte[] SolicitudConnectData = new byte[8] { 0x01, 0x00, 0x00, 0x02, 0x53, 0x43, 0x03, 0x33 };

            switch (Protocolo)
            {
                case "ISO 1745":
                    SolicitudConnectData[1] = ID_HI;
                    SolicitudConnectData[2] = ID_LO;

                    comBufferTreb = envia_Comanda(SolicitudConnectData);
                    break;

                case "Modbus RTU":
                    byte[] Bytes_ED_RTU = BitConverter.GetBytes(ID);

                    SolicitudConnectData = new byte[8] { 0x00, 0x03, 0x00, 0x00, 0x00, 0x71, 0x00, 0x00 };

                    SolicitudConnectData[0] = Bytes_ED_RTU[0];

                    CRC = Cal_CRC.calculo_crc_metodo_byte_Index(SolicitudConnectData, 6);
                    SolicitudConnectData[6] = CRC[0];
                    SolicitudConnectData[7] = CRC[1];

                    comBufferTreb = envia_Comanda(SolicitudConnectData);

                    // The reply is validated before Sumar_30Hex alters it, but the shift happens
                    // before the exception below, so a rejected reply still overwrites
                    // comBufferTreb.
                    Repuesta_OK = Cont_Repuesta.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(comBufferTreb), 54);

                    comBufferTreb = Sumar_30Hex(comBufferTreb);

                    if (!Repuesta_OK)
                    {
                        // An invalid RTU reply surfaces as ArgumentException for the caller to
                        // handle.
                        throw new ArgumentException();
                    }

                    break;

                case "Modbus TCP":
                    SolicitudConnectData = new byte[12] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x00, 0x00, 0x71, };

                    if (N_Client.Connect() == "Error")
                    {
                        // On connection failure only a message is shown, and the previous
                        // comBufferTreb contents are returned.
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        comBufferTreb = N_Client.Write_Read(SolicitudConnectData);

                        if (comBufferTreb[0] == 255)
                            MessageBox.Show("Exception reading from Server" + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            comBufferTreb = Sumar_30Hex(comBufferTreb);
                    }

                    break;
            }

            return comBufferTreb;
        }

        /// <summary>
        /// Writes the 226 configuration bytes at offsets 4 to 229 of Datos_Por_Enviar, so the input
        /// must hold at least 230 bytes, then reports success or failure to the user in a message
        /// box.
        /// </summary>
        public void envia_Configuracio(byte[] Datos_Por_Enviar)
        {
            byte[] Datos = new byte[226];

            for (int i = 4; i < 230; i++)
            {
                Datos[i - 4] = Datos_Por_Enviar[i]; // Datos a enviar
            }

            switch (Protocolo)
            {
                case "ISO 1745":

                    byte[] Conf = new byte[234];

                    Conf[0] = 0x01;
                    Conf[1] = ID_HI;
                    Conf[2] = ID_LO;
                    Conf[3] = 0x02;
                    Conf[4] = 0x52;
                    Conf[5] = 0x43;

                    // Datos de configuración    Byte 6
                    for (int j = 0; j < 226; j++)
                    {
                        Conf[j + 6] = Datos[j];
                    }

                    // ETX closes the frame at offset 232; the final byte comes from
                    // Utils.CalcularBCC given the frame and 232.
                    Conf[232] = 0x03;

                    Utils Utilidades = new Utils();
                    Conf[233] = Utilidades.CalcularBCC(Conf, 232);

                    byte[] Rebut_Conf_ISO1745 = envia_Config(Conf);

                    Repuesta_OK = Cont_Repuesta.Control_Repuesta_ISO1745(BitConverter.ToString(Rebut_Conf_ISO1745));

                    break;

                case "Modbus RTU":

                    byte[] ConfigRTU = new byte[235];

                    for (int j = 4; j < 230; j++)
                    {
                        Datos[j - 4] = Datos_Por_Enviar[j]; // Datos a enviar

                    }
                    byte[] Bytes_ED_RTU = BitConverter.GetBytes(ID);

                    ConfigRTU[0] = Bytes_ED_RTU[0];
                    // Function 0x10 writes 0x71 (113) registers from address 0 with byte count
                    // 0xE2 (226 = 113 × 2), so data fill offsets 7 to 232 and the CRC over those
                    // first 233 bytes goes into offsets 233 and 234.
                    ConfigRTU[1] = 0x10;
                    ConfigRTU[2] = 0x00;
                    ConfigRTU[3] = 0x00;
                    ConfigRTU[4] = 0x00;
                    ConfigRTU[5] = 0x71;
                    ConfigRTU[6] = 0xE2;
                    // Modbus writes send the data shifted back down by 0x30, undoing the offset
                    // Sumar_30Hex adds when reading.
                    Datos = Restar_30Hex(Datos);

                    for (int j = 0; j < 226; j++)
                    {
                        ConfigRTU[j + 7] = Datos[j];
                    }

                    // Copies all but the two CRC slots, so calculo_crc_metodo_byte sees exactly
                    // the 233 bytes it protects.
                    byte[] Buffer = new byte[ConfigRTU.Length - 2];

                    System.Buffer.BlockCopy(ConfigRTU, 0, Buffer, 0, ConfigRTU.Length - 2);

                    CRC = Cal_CRC.calculo_crc_metodo_byte(Buffer);

                    ConfigRTU[233] = CRC[0];
                    ConfigRTU[234] = CRC[1];

                    byte[] Buffer_RTU = envia_Config(ConfigRTU);


                    Repuesta_OK = Cont_Repuesta.Control_Repuesta_Escritura_Modbus(BitConverter.ToString(Buffer_RTU));

                    break;

                case "Modbus TCP":
                    Datos = Restar_30Hex(Datos);

                    byte[] ConfigTCP = new byte[239];

                    ConfigTCP[0] = 0x00;
                    ConfigTCP[1] = 0x00;
                    ConfigTCP[2] = 0x00;
                    ConfigTCP[3] = 0x00;
                    ConfigTCP[4] = 0x00;
                    ConfigTCP[5] = 0x06;
                    ConfigTCP[6] = 0x01;
                    ConfigTCP[7] = 0x10;
                    ConfigTCP[8] = 0x00;
                    ConfigTCP[9] = 0x00;
                    ConfigTCP[10] = 0x00;
                    ConfigTCP[11] = 0x71;
                    // The same write request as RTU behind an MBAP header: 13 header bytes plus
                    // 226 data bytes give 239.
                    ConfigTCP[12] = 0xE2;

                    for (int j = 0; j < 226; j++)
                    {
                        ConfigTCP[j + 13] = Datos[j];
                    }
                    // Reset here because the TCP path sets the flag only on a successful exchange.
                    Repuesta_OK = false;
                    if (N_Client.Connect() == "Error")
                    {
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        comBufferTreb = N_Client.Write_Read(ConfigTCP);

                        if (comBufferTreb[0] == 255)
                            MessageBox.Show("Exception reading from Server" + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                        {
                            Repuesta_OK = true;
                        }
                    }
                    break;

            }

            if (Repuesta_OK)
            {
                MessageBox.Show(Clase_Var_Static.La_repuesta_se_ha_cargado_correctamente.Item1, Clase_Var_Static.La_repuesta_se_ha_cargado_correctamente.Item2, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                MessageBox.Show(Clase_Var_Static.Fallo_en_el_gravado.Item1, Clase_Var_Static.Fallo_en_el_gravado.Item2, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        // Enviar Trama al port
        public byte[] envia_Comanda(byte[] comanda)
        {
            // Ten-second timeouts bound the write; exactly the first eight bytes of comanda are
            // sent, so every caller builds eight-byte frames.
            comPort.WriteTimeout = 10000;
            comPort.ReadTimeout = 10000;

            ObrirPortCom();

            comPort.Write(comanda, 0, 8);

            Nbrbytes = comPort.BytesToRead;

            // The reply is whatever has arrived after a form- and baud-dependent pause; closing
            // the port afterwards discards late bytes, so they never reach the next call.
            rebut = comPort_DataReceived_LeerConfig();
            Nbrbytes = 0;

            TancarPortCom();

            return rebut;
        }

        /// <summary>
        /// Sends a whole frame of any length and reads after a fixed six-second wait, whatever the
        /// baud rate.
        /// </summary>
        public byte[] envia_Config(byte[] Config)
        {
            ObrirPortCom();

            comPort.Write(Config, 0, Config.Length);

            byte[] rebut = comPort_DataReceived_EnviarConfig();

            TancarPortCom();

            return rebut;
        }

        // Para abrir el port
        public void ObrirPortCom()
        {
            // Stale bytes are discarded whether or not the port was already open, so a reply is
            // not mixed with leftovers from an earlier exchange; Open throws if the port is
            // missing or in use.
            if (comPort.IsOpen)
            {
                comPort.DiscardInBuffer();
                comPort.DiscardOutBuffer();
            }
            else
            {
                comPort.Open();
                comPort.DiscardInBuffer();
                comPort.DiscardOutBuffer();
            }
        }

        // Para cerrar el port
        public void TancarPortCom()
        {
            if (comPort.IsOpen)
            {
                comPort.DiscardInBuffer();
                comPort.DiscardOutBuffer();
                comPort.Close();
            }
            else
            {
            }


        }

        /// <summary>
        /// Chooses the pause from the open forms and the baud rate. Every form overwrites the
        /// value, so the last form in Application.OpenForms decides: 500 ms if it is Estatica or
        /// Dinamica, otherwise 1000 ms at 9600 baud. A baud rate not listed leaves the previous
        /// form's value, or 0.
        /// </summary>
        private byte[] comPort_DataReceived_LeerConfig()
        {
            int Tiempo_Espera_ms = 0;
            foreach (Form frm in Application.OpenForms)
            {

                if (frm.Name == "Estatica" || frm.Name == "Dinamica")
                    Tiempo_Espera_ms = 500;
                else if (frm.Name != "Estatica" && frm.Name != "Dinamica")
                {
                    if (bauds == 1200 || bauds == 2400 || bauds == 4800)
                        Tiempo_Espera_ms = 3000;
                    if (bauds == 9600)
                        Tiempo_Espera_ms = 1000;
                    else if (bauds == 19200)
                        Tiempo_Espera_ms = 500;
                }

            }
            Thread.Sleep(Tiempo_Espera_ms);

            // Obtenemos los bytes que han llegado en el buffer del port serie
            int bytes = comPort.BytesToRead;

            // Definimos el array con el tamaño de los bytes que han llegado
            byte[] buffer = new byte[bytes];
            // A single read takes only what is buffered now, so a reply still arriving is cut
            // short, and nothing received gives an empty array.
            comPort.Read(buffer, 0, bytes);
            byte[] result = buffer.ToArray();
            return result;
        }

        private byte[] comPort_DataReceived_EnviarConfig()
        {
            // Fixed six-second pause before a single read of whatever has arrived.
            Thread.Sleep(6000);

            // Obtenemos los bytes que han llegado en el buffer del port serie
            int bytes = comPort.BytesToRead;

            // Definimos el array con el tamaño de los bytes que han llegado
            byte[] buffer = new byte[bytes];
            comPort.Read(buffer, 0, bytes);
            byte[] result = buffer.ToArray();
            return result;

        }

        /// <summary>
        /// Splits ID into two ASCII decimal digits: ID 12 gives Dec 1 + 48 = 0x31 ('1') and Unid 2
        /// + 48 = 0x32 ('2'); from 100 upward the tens value exceeds 9 and ID_HI is no longer a
        /// digit character.
        /// </summary>
        public void TractaID()
        {
            int Dec = ID / 10;
            int Unid = ID % 10;

            Dec += 48;
            Unid += 48;

            ID_HI = (byte)Dec;
            ID_LO = (byte)Unid;

            Thread.Sleep(10);
        }

        /// <summary>
        /// Prepends zero bytes (one for ISO 1745 and Modbus RTU, four for Modbus TCP, none
        /// otherwise) and adds 0x30 to every byte, wrapping past 0xFF. For example, RTU input
        /// {0x01, 0x03} becomes "000103" and then {0x30, 0x31, 0x33}, so the output is longer than
        /// the input and its data start one or four places later.
        /// </summary>
        private byte[] Sumar_30Hex(byte[] Input_byte)
        {
            String Input_Hex = BitConverter.ToString(Input_byte);

            Input_Hex = Input_Hex.Replace("-", "");

            if (Protocolo == "ISO 1745")
            {
                Input_Hex = "00" + Input_Hex;
            }
            else if (Protocolo == "Modbus RTU")
            {
                Input_Hex = "00" + Input_Hex;
            }
            else if (Protocolo == "Modbus TCP")
            {
                Input_Hex = "00000000" + Input_Hex;
            }

            int i = 0;

            Byte Single_byte;

            byte[] Byte = new byte[(Input_Hex.Length) / 2];

            // IndexOf with an empty string returns 0, so the loop walks the hex string two
            // characters, or one byte, at a time.
            for (int j = Input_Hex.IndexOf("", 0); j < Input_Hex.Length; j = j + 2)
            {
                String sTemp = Input_Hex.Substring(j, 2);
                Single_byte = byte.Parse(sTemp, System.Globalization.NumberStyles.HexNumber);

                Single_byte += 0x30;

                Byte[i] = Single_byte;
                i++;
            }

            return Byte;
        }

        /// <summary>
        /// Subtracts 0x30 from every nonzero byte, leaves zero bytes as zero and keeps the length:
        /// 0x35 becomes 0x05, 0x00 stays 0x00, and a nonzero byte below 0x30 wraps, so 0x10 becomes
        /// 0xE0.
        /// </summary>
        private byte[] Restar_30Hex(byte[] Input_byte)
        {
            String Input_Hex = BitConverter.ToString(Input_byte);

            Input_Hex = Input_Hex.Replace("-", "");

            int i = 0;

            Byte Single_byte;

            byte[] Byte = new byte[(Input_Hex.Length) / 2];

            for (int j = Input_Hex.IndexOf("", 0); j < Input_Hex.Length; j = j + 2)
            {
                String sTemp = Input_Hex.Substring(j, 2);
                Single_byte = byte.Parse(sTemp, System.Globalization.NumberStyles.HexNumber);

                // Zero is kept so unused or empty positions stay zero instead of wrapping to 0xD0.
                if (Single_byte != 0x00)
                {
                    Single_byte -= 0x30;
                }

                Byte[i] = Single_byte;
                i++;
            }

            return Byte;
        }
    }
}
