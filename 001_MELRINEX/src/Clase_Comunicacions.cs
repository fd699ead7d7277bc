/*
 * Exchanges configuration frames with a device, over a serial port for ISO 1745 or Modbus RTU and
 * through Client for Modbus TCP. The static Protocolo string picks the branch inside each public
 * method. Every serial exchange opens the port, clears its buffers, writes, sleeps for a fixed
 * time, reads whatever bytes have arrived and closes the port again. Connectar reads the
 * configuration block, and for Modbus it adds 0x30 to each byte through Sumar_30Hex.
 * envia_Configuracio takes such a block back, copies 166 bytes from index 4, undoes the shift for
 * Modbus with Restar_30Hex, frames and writes it, then shows a success or failure box. The static
 * port settings, ID and, for ISO 1745, ID_HI/ID_LO from TractaID must be set before the instance
 * is built or a command is sent.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using System.Globalization;



namespace MELRINEX
{
    public class Clase_Comunicacions
    {
        /// <summary>
        /// Compared by exact string with "ISO 1745", "Modbus RTU" and "Modbus TCP". Any other value
        /// skips every branch: QueryOptions and Tipo_Terminal return an empty string, and Connectar
        /// returns comBufferTreb unchanged.
        /// </summary>
        public static string Protocolo;
        //----------We установка СОМ порт-----------------------
        public static string NumPort = "1";
        /// <summary>
        /// Also sets the reply wait in comPort_DataReceived_LeerConfig: 1200, 2400 or 4800 baud
        /// wait 3000 ms, 9600 waits 1000 ms and 19200 waits 500 ms.
        /// </summary>
        public static int bauds = 9600;
        public static int Bit_Datos = 8;
        /// <summary>
        /// Left unset, it holds the enum's default value 0, Parity.None.
        /// </summary>
        public static Parity Paridad;
        //----------------------------------------------
        public static int tipo_RS;
        /// <summary>
        /// Modbus RTU sends only the first byte of BitConverter.GetBytes(ID) as the slave address,
        /// and on a little-endian machine that is the low byte (ID 300 gives 44). ISO 1745 uses
        /// ID_HI/ID_LO instead.
        /// </summary>
        public static int ID;
        /// <summary>
        /// ASCII tens and units digits of ID, written only by TractaID; both stay 0 until it runs.
        /// </summary>
        public static byte ID_HI;
        public static byte ID_LO;

        /// <summary>
        /// The initializer reads NumPort, bauds, Paridad and Bit_Datos once, when the instance is
        /// built, so later changes to those statics do not reach an existing instance's port.
        /// </summary>
        private System.IO.Ports.SerialPort comPort = new SerialPort(
        NumPort,
        bauds,
        Paridad,
        Bit_Datos,
        StopBits.One);
        //----------We установка COM порт-----------------------
        private Byte[] comBufferTreb = new Byte[174];
        /// <summary>
        /// Holds the last reply of Connectar or of the TCP write in envia_Configuracio. Because
        /// Connectar returns it, a failed TCP connect hands back the earlier contents, which are
        /// 174 zero bytes on a new instance.
        /// </summary>
        private int Nbrbytes = 0;
        /// <summary>
        /// Last reply of envia_Comanda; several methods declare a local rebut that hides this
        /// field.
        /// </summary>
        private Byte[] rebut = new byte[0];
        //-----------------переменные для вычисления задержки------
        System.Diagnostics.Stopwatch tm = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// Shared between calls; each branch overwrites it before the result is checked, and
        /// envia_Configuracio's final message reads it.
        /// </summary>
        private bool Repuesta_OK = false;
        /// <summary>
        /// The reply checks get the reply as hyphenated hex text from BitConverter.ToString, for
        /// example {0x01,0x03} becomes "01-03".
        /// </summary>
        Clase_Control_Repuesta c = new Clase_Control_Repuesta();
        Client N_Client = new Client();

        /// <summary>
        /// For ISO 1745, sends one fixed 8-byte query and returns reply bytes 4 and 5 as two
        /// characters; a reply shorter than 6 bytes makes the indexing throw
        /// IndexOutOfRangeException. Both Modbus protocols return the constant "46" without
        /// contacting the device.
        /// </summary>
        public string QueryOptions()
        {
            string Configuration = "";
            if (Protocolo == "ISO 1745")
            {
                byte[] comanda = new byte[8];
                comanda = new byte[] { 0x01, ID_HI, ID_LO, 0x02, 0x4E, 0x42, 0x03, 0x2F };

                byte[] rebut = envia_Comanda(comanda);
                byte[] data = new byte[2];
                data[0] = rebut[4];
                data[1] = rebut[5];

                // Each byte is cast to a char, so reply bytes 0x34 and 0x36 give "46".
                Configuration = (Char)data[0] + "" + (Char)data[1];
                // envia_Comanda has already closed the port, so this call finds it closed and does
                // nothing.
                TancarPortCom();
            }
            if (Protocolo == "Modbus RTU" || Protocolo == "Modbus TCP")
            {
                Configuration = "46";
            }

            return Configuration;

        }

        /// <summary>
        /// For ISO 1745, returns reply byte 4 followed by "100". Both Modbus paths probe register
        /// 0x7F, then 0x80: a failed first read gives "", a good first read with a failed second
        /// gives "D100", and two good reads give "". Modbus TCP returns "Error" when the connection
        /// cannot be made.
        /// </summary>
        public string Tipo_Terminal()
        {
            string Tex_For_Label_ZENDAVO = "";

            if (Protocolo == "ISO 1745")
            {
                byte[] comanda = new byte[8];
                comanda = new byte[] { 0x01, ID_HI, ID_LO, 0x02, 0x54, 0x54, 0x03, 0x23 };

                byte[] rebut = envia_Comanda(comanda);
                byte[] data = new byte[1];
                data[0] = rebut[4] ;
                // Encoding.ASCII turns byte 4 into one character, so a reply byte 0x44 yields
                // "D100".
                Tex_For_Label_ZENDAVO = Encoding.ASCII.GetString(data) +"100";

            }
            if (Protocolo == "Modbus RTU")
            {
                byte[] CRCByte = BitConverter.GetBytes(ID);
                // Modbus read-holding-registers request (function 0x03) for one register at
                // address 0x007F. Bytes 6 and 7 are placeholders that are overwritten with the CRC
                // of bytes 0 to 5.
                byte[] comanda = new byte[8] { 0x00, 0x03, 0x00, 0x7F, 0x00, 0x01, 0x00, 0x00 };
                comanda[0] = CRCByte[0];
                Clase_calculo_CRC Metodo_CRC = new Clase_calculo_CRC();
                byte[] crc = Metodo_CRC.calculo_crc_metodo_byte_Index(comanda, 6);
                comanda[6] = crc[0];
                comanda[7] = crc[1];

                byte[] rebut = envia_Comanda(comanda);
                Repuesta_OK = c.Control_Repuesta_Tipo_Terminal(BitConverter.ToString(rebut));
                if (!Repuesta_OK)
                {
                    Tex_For_Label_ZENDAVO ="";
                }
                else 
                {
                    // Second probe, register 0x0080, which is read only after the first probe
                    // passed its check.
                    comanda = new byte[8] { 0x00, 0x03, 0x00, 0x80, 0x00, 0x01, 0x00, 0x00 };
                    comanda[0] = CRCByte[0];
                    crc = Metodo_CRC.calculo_crc_metodo_byte_Index(comanda, 6);
                    comanda[6] = crc[0];
                    comanda[7] = crc[1];

                    rebut = envia_Comanda(comanda);
                    Repuesta_OK = c.Control_Repuesta_Tipo_Terminal(BitConverter.ToString(rebut));
                    if (!Repuesta_OK)
                    {
                        Tex_For_Label_ZENDAVO = "D100";
                    }else
                    {
                        Tex_For_Label_ZENDAVO = "";
                    }
                }
            }
            if (Protocolo == "Modbus TCP")
            {
                // Modbus TCP frame: a 7-byte header (transaction 0, protocol 0, length 6, unit 1),
                // then the same 0x03 read of register 0x007F. The unit byte stays 1 whatever ID
                // holds.
                byte[] comanda = new byte[12] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x7F, 0x00, 0x01 };
                if (N_Client.Connect() == "Error")
                {
                    Tex_For_Label_ZENDAVO = "Error";
                }
                else
                {
                    byte[] rebut = N_Client.Write_Read(comanda);
                    // A first reply byte of 0xFF counts as a failed Write_Read.
                    if (rebut[0] == 0xFF)
                    {
                        Tex_For_Label_ZENDAVO = "";
                    }
                    else
                    {
                        comanda = new byte[12] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x80, 0x00, 0x01 };
                        rebut = N_Client.Write_Read(comanda);
                        if (rebut[0] == 0xFF)
                        {
                            Tex_For_Label_ZENDAVO = "D100";
                        }
                        else
                        {
                            Tex_For_Label_ZENDAVO = "";
                        }
                    }
                }
            }
            return Tex_For_Label_ZENDAVO;

        }


        /// <summary>
        /// For ISO 1745, sends one fixed command and keeps the raw reply. Modbus reads 0x53 = 83
        /// registers (166 bytes) from address 0. Modbus RTU throws ArgumentException when the reply
        /// check fails, while Modbus TCP only shows a message box and returns comBufferTreb as it
        /// then stands.
        /// </summary>
        public byte[] Connectar()
        {
            byte[] comanda = new byte[8];
            if (Protocolo == "ISO 1745")
            {
                comanda = new byte[] { 0x01, ID_HI, ID_LO, 0x02, 0x53, 0x43, 0x03, 0x33 };
                comanda[1] = ID_HI;
                comanda[2] = ID_LO;
                comBufferTreb = envia_Comanda(comanda);
            }
            if (Protocolo == "Modbus RTU")
            {
                byte[] CRCByte = BitConverter.GetBytes(ID);
                comanda = new byte[] { 0x00, 0x03, 0x00, 0x00, 0x00, 0x53, 0x00, 0x00 };
                comanda[0] = CRCByte[0];
                Clase_calculo_CRC Metodo_CRC = new Clase_calculo_CRC();
                byte[] crc = Metodo_CRC.calculo_crc_metodo_byte_Index(comanda, 6);
                comanda[6] = crc[0];
                comanda[7] = crc[1];

                comBufferTreb = envia_Comanda(comanda);
                Repuesta_OK = c.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(comBufferTreb), 0x36);
                if (!Repuesta_OK)
                {
                    throw new System.ArgumentException();
                }
                // The shift adds one leading byte, so in an 83-register reply (address, function,
                // byte count, data, CRC) the first data byte moves to index 4, which is where
                // envia_Configuracio starts copying.
                comBufferTreb = Sumar_30Hex(comBufferTreb);
            }
            if (Protocolo == "Modbus TCP")
            {
                comanda = new byte[12] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x00, 0x00, 0x53 };

                if (N_Client.Connect() == "Error")
                {
                    // The localized text is joined directly to Client.server. comBufferTreb keeps
                    // its earlier contents, and Connectar returns them.
                    DialogResult result_3 = MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server,
                                    Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    comBufferTreb = N_Client.Write_Read(comanda);
                    // On a 0xFF reply the raw reply stays in comBufferTreb and is returned
                    // unshifted.
                    if (comBufferTreb[0] == 0xFF)
                    {
                        DialogResult result_3 = MessageBox.Show("Exception reading from Server" + Client.server,
                        Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        comBufferTreb = Sumar_30Hex(comBufferTreb);
                    }
                }

            }
            return comBufferTreb;
        }

        /// <summary>
        /// Sends bytes 4 to 169 of the input (166 bytes) back to the device in the frame of the
        /// current protocol, then reports the result in a message box. ISO 1745 sends the bytes as
        /// they are; both Modbus branches first subtract 0x30 with Restar_30Hex, which reverses
        /// Connectar's Sumar_30Hex.
        /// </summary>
        public void envia_Configuracio(Byte[] Datos_Por_Enviar)
        {
            // 166 = 83 registers × 2 bytes, matching the 0x53 register count and the 0xA6 byte
            // count in the Modbus frames.
            byte[] Igualate = new byte[166];
            int n = 4;

            if (Protocolo == "ISO 1745")
            {
                // 174 = 1 SOH + 2 address + 1 STX + 2 command + 166 data + 1 ETX + 1 BCC.
                byte[] comanda = new byte[174];
                // Copies Datos_Por_Enviar[4..169] into Igualate[0..165]; an input shorter than 170
                // bytes throws IndexOutOfRangeException.
                while (n < 170)
                {
                    Igualate[n - 4] = Datos_Por_Enviar[n];
                    n++;
                }
                comanda[0] = 0x01;
                comanda[1] = ID_HI;
                comanda[2] = ID_LO;
                comanda[3] = 0x02;
                comanda[4] = 0x52;
                comanda[5] = 0x43;
                for (int x = 0; x < 166; x++) { comanda[x + 6] = Igualate[x]; }
                comanda[172] = 0x03;
                Utils Utilleria = new Utils();
                // The BCC covers bytes 0 to 171, everything before its own position.
                comanda[173] = Utilleria.CalcularBCC(comanda, 172);

                byte[] rebut = envia_Config(comanda);
                Repuesta_OK = c.Control_Repuesta_ISO1745(BitConverter.ToString(rebut));


            }

            if (Protocolo == "Modbus RTU")
            {
                // 175 = address + function 0x10 (write multiple registers) + start 0x0000 + count
                // 0x0053 + byte count 0xA6 + 166 data bytes + 2 CRC bytes.
                byte[] comanda = new byte[175];
                n = 4;
                while (n < 170)
                {
                    Igualate[n - 4] = Datos_Por_Enviar[n];
                    n++;
                }
                byte[] CRCByte = BitConverter.GetBytes(ID);
                comanda[0] = CRCByte[0];
                comanda[1] = 0x10;
                comanda[2] = 0x00;
                comanda[3] = 0x00;
                comanda[4] = 0x00;
                comanda[5] = 0x53;
                comanda[6] = 0xA6;
                Igualate = Restar_30Hex(Igualate);
                for (int x = 0; x < 166; x++) { comanda[x + 7] = Igualate[x]; }
                /////////Делаем разделение массива на байты
                Clase_calculo_CRC Metodo_CRC = new Clase_calculo_CRC();
                // The CRC covers every byte but the last two (173 bytes) and is stored at
                // positions 173 and 174.
                byte[] comanda_2 = new byte[comanda.Length - 2];
                System.Buffer.BlockCopy(comanda, 0, comanda_2, 0, comanda.Length - 2);
                byte[] crc = Metodo_CRC.calculo_crc_metodo_byte(comanda_2);
                comanda[173] = crc[0];
                comanda[174] = crc[1];


                byte[] rebut = envia_Config(comanda);
                Repuesta_OK = c.Control_Repuesta_Escritura_Modbus(BitConverter.ToString(rebut));

            }

            if (Protocolo == "Modbus TCP")
            {
                // 179 = 7-byte header + function 0x10 + start 0x0000 + count 0x0053 + byte count
                // 0xA6 + 166 data bytes.
                byte[] comanda_nuevo = new byte[179];
                n = 4;
                while (n < 170)
                {
                    Igualate[n - 4] = Datos_Por_Enviar[n];
                    n++;
                }

                comanda_nuevo[0] = 0x00;
                comanda_nuevo[1] = 0x00;
                comanda_nuevo[2] = 0x00;
                comanda_nuevo[3] = 0x00;
                comanda_nuevo[4] = 0x00;
                comanda_nuevo[5] = 0x06;
                comanda_nuevo[6] = 0x01;
                comanda_nuevo[7] = 0x10;
                comanda_nuevo[8] = 0x00;
                comanda_nuevo[9] = 0x00;
                comanda_nuevo[10] = 0x00;
                comanda_nuevo[11] = 0x53;
                comanda_nuevo[12] = 0xA6;
                Igualate = Restar_30Hex(Igualate);
                for (int x = 0; x < 166; x++) { comanda_nuevo[x + 13] = Igualate[x]; }

                Repuesta_OK = false;

                if (N_Client.Connect() == "Error")
                {
                    DialogResult result_3 = MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server,
                                    Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    comBufferTreb = N_Client.Write_Read(comanda_nuevo);
                    if (comBufferTreb[0] == 0xFF)
                    {
                        DialogResult result_3 = MessageBox.Show("Exception reading from Server" + Client.server,
                        Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        Repuesta_OK = true;
                    }
                }
            }

            // Repuesta_OK is a field; the TCP path clears it before writing so only a good reply
            // is shown as success.
            if (Repuesta_OK)
            {
                // For ISO 1745 and Modbus RTU the flag comes from the reply checks above. If
                // Protocolo matches no branch, it keeps its value from the previous call.
                DialogResult result_3 = MessageBox.Show(Clase_Var_Static.La_repuesta_se_ha_cargado_correctamente.Item1,
                Clase_Var_Static.La_repuesta_se_ha_cargado_correctamente.Item2, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                DialogResult result_3 = MessageBox.Show(Clase_Var_Static.Fallo_en_el_gravado.Item1,
                Clase_Var_Static.Fallo_en_el_gravado.Item2,
                MessageBoxButtons.OK,
                MessageBoxIcon.None);
            }

        }

        /// <summary>
        /// Writes only the first 8 bytes of comanda, so only 8-byte frames fit this path, and a
        /// shorter array makes Write throw. It then waits in comPort_DataReceived_LeerConfig and
        /// returns what arrived, which can be an empty array.
        /// </summary>
        public byte[] envia_Comanda(Byte[] comanda)
        {
            // The timeouts bound only the Write and Read calls; the reply wait itself is the sleep
            // in comPort_DataReceived_LeerConfig.
            this.comPort.WriteTimeout = 10000;
            this.comPort.ReadTimeout = 10000;
            ObrirPortCom();
            comPort.Write(comanda, 0, 8);
            Nbrbytes = comPort.BytesToRead;
            this.rebut = comPort_DataReceived_LeerConfig();
            Nbrbytes = 0;
            TancarPortCom();
            return rebut;
        }

        /// <summary>
        /// Writes the whole frame, waits a fixed 6 s and returns the bytes read. It sets no
        /// timeouts, so values set earlier by envia_Comanda on this instance apply; otherwise the
        /// SerialPort defaults apply.
        /// </summary>
        public byte[] envia_Config(Byte[] Config)
        {

            ObrirPortCom();
            this.comPort.Write(Config, 0, Config.Length);
            byte[] rebut_2 = comPort_DataReceived_EnviarConfig();
            TancarPortCom();
            return rebut_2;
        }

        /// <summary>
        /// Both buffers are discarded whether the port was open or just opened, so bytes left from
        /// an earlier exchange are not read as part of the next reply. Open throws when the port
        /// cannot be opened.
        /// </summary>
        public void ObrirPortCom()
        {
            if (comPort.IsOpen)
            {
                comPort.DiscardInBuffer();
                comPort.DiscardOutBuffer();
            }
            else
            {
                this.comPort.Open();
                comPort.DiscardInBuffer();
                comPort.DiscardOutBuffer();
            }

        }

        /// <summary>
        /// Does nothing on a closed port, so repeated calls leave it closed.
        /// </summary>
        public void TancarPortCom()
        {
            if (comPort.IsOpen)
            {
                comPort.DiscardInBuffer();
                comPort.DiscardOutBuffer();
                this.comPort.Close();
            }
            else
            {
            }

        }
        
        private Byte[] comPort_DataReceived_LeerConfig()
        {
            int SleepTime = 0;
            // SleepTime is reassigned for every open form, so the last form in
            // Application.OpenForms decides. With forms [main, Estatica] at 9600 baud, main sets
            // 1000 and Estatica then sets 500; in the reverse order the result is 1000. An
            // unlisted baud rate leaves the previous value, or 0 if there is none.
            foreach (Form Fo in Application.OpenForms)
            {
                if (Fo.Name == "Estatica" || Fo.Name == "Dinamica") SleepTime = 500;

                if (Fo.Name != "Estatica" && Fo.Name != "Dinamica")
                {
                    if (Clase_Comunicacions.bauds == 1200 ||
                        Clase_Comunicacions.bauds == 2400 ||
                        Clase_Comunicacions.bauds == 4800) SleepTime = 3000;

                    if (Clase_Comunicacions.bauds == 9600) SleepTime = 1000;

                    if (Clase_Comunicacions.bauds == 19200) SleepTime = 500;

                }
            }
            // No DataReceived event is used: the reply is whatever has arrived when the sleep
            // ends, so a slow device gives a partial or empty array.
            System.Threading.Thread.Sleep(SleepTime);
            int nb = comPort.BytesToRead;
            byte[] Datos_Leidos = new byte[nb];
            comPort.Read(Datos_Leidos, 0, nb);


            Byte[] Datos_Leidos_2 = Datos_Leidos.ToArray();

            return Datos_Leidos_2;

        }

        private Byte[] comPort_DataReceived_EnviarConfig()
        {
            // A fixed 6 s wait, independent of baud rate and of the open forms.
            System.Threading.Thread.Sleep(6000);
           int nb = comPort.BytesToRead;
            byte[] Datos_Leidos = new byte[nb];
            comPort.Read(Datos_Leidos, 0, nb);


            Byte[] Datos_Leidos_2 = Datos_Leidos.ToArray();

            return Datos_Leidos_2;
            
        }

        /// <summary>
        /// Splits ID into two ASCII decimal digits: ID 25 gives 2 and 5, stored as 0x32 and 0x35.
        /// Only 0 to 99 give two digit characters; ID 123 gives a tens value of 12 and byte 60,
        /// which lies outside '0' to '9'.
        /// </summary>
        public void TractaID()
        {
            int N0 = ID / 10;
            int N1 = ID % 10;
            N0 = N0 + 48;
            N1 = N1 + 48;
            ID_HI = (byte)N0;
            ID_LO = (byte)N1;
            System.Threading.Thread.Sleep(10);
        }
        /// <summary>
        /// Prepends zero bytes (one for ISO 1745 and Modbus RTU, four for Modbus TCP, none
        /// otherwise) and adds 0x30 to every byte, wrapping past 0xFF. Under Modbus RTU,
        /// {0x01,0x03,0xD5} becomes {0x30,0x31,0x33,0x05}. The result is as long as the input plus
        /// the prefix.
        /// </summary>
        private Byte[] Sumar_30Hex(Byte[] Input_byte)
        {
            string a1 = BitConverter.ToString(Input_byte);
            a1 = a1.Replace("-", "");
            switch (Protocolo)
            {
                case "ISO 1745":
                    {
                        a1 = "00" + a1;
                        break;
                    }
                case "Modbus RTU":
                    {
                        a1 = "00" + a1;
                        break;

                    }
                case "Modbus TCP":
                    {
                        a1 = "00000000" + a1;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            int e = 0;
            Byte x;
            Byte[] Input_byte_30hex = new Byte[a1.Length / 2];
            // Walks the hex text two characters at a time from its start and parses each pair back
            // into one byte, so byte order is kept.
            for (int Index = a1.IndexOf("", e); Index < a1.Length; Index += 2)
            {
                string stringValue = a1.Substring(Index, 2);
                x = byte.Parse(stringValue, System.Globalization.NumberStyles.HexNumber);
                x = (Byte)(x + 0x30);
                Input_byte_30hex[e] = x;
                e = e + 1;
            }
            return Input_byte_30hex;

        }
        /// <summary>
        /// Subtracts 0x30 from each byte except 0x00, which stays 0x00: {0x35,0x00,0x30} gives
        /// {0x05,0x00,0x00}. Nonzero bytes below 0x30 wrap, so 0x10 gives 0xE0. No prefix is added,
        /// so the length is unchanged.
        /// </summary>
        private Byte[] Restar_30Hex(Byte[] Input_byte)
        {
            string a1 = BitConverter.ToString(Input_byte);
            a1 = a1.Replace("-", "");
            int e = 0;
            Byte x;
            Byte[] Input_byte_30hex = new Byte[a1.Length / 2];
            for (int Index = a1.IndexOf("", e); Index < a1.Length; Index += 2)
            {
                string stringValue = a1.Substring(Index, 2);
                x = byte.Parse(stringValue, System.Globalization.NumberStyles.HexNumber);
                if (x != 0)
                {
                    x = (Byte)(x - 0x30);
                }

                Input_byte_30hex[e] = x;
                e = e + 1;
            }
            return Input_byte_30hex;
        }
        
    }
        
        

}
