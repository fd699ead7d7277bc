/*
 * Drives a serial link to a device addressed by a numeric ID, using either ISO 1745 framing or
 * Modbus RTU depending on the static Protocolo string. The static fields hold the link settings
 * and the address and are shared by every instance. Each instance builds its own SerialPort from
 * those values when it is created. Each exchange opens the port, writes a request, sleeps for a
 * fixed time, reads whatever bytes have arrived and closes the port. TractaID must run after ID
 * changes, because ISO 1745 frames carry ID_HI and ID_LO rather than ID. Under Modbus RTU,
 * Connectar shifts each byte it reads up by 0x30, and envia_Configuracio shifts the data back down
 * before writing it.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;

namespace MICRAE100
{
    class Clase_Comunicacions
    {
        /// <summary>
        /// Declaració de variables públiqües
        /// </summary>
        public static string NumPort = "1";
        public static int bauds = 9600;
        public static string Protocolo;
        public static Parity Paridad;
        public static int Bit_Datos = 8;
        public static int tipo_RS = 0;
        /// <summary>
        /// Modbus frames use only byte 0 of BitConverter.GetBytes(ID) as the slave address, which
        /// is the low byte on little-endian hardware, so an ID of 300 (0x12C) would be sent as
        /// 0x2C.
        /// </summary>
        public static int ID;
        /// <summary>
        /// ASCII digit bytes derived from ID by TractaID and placed at indices 1 and 2 of the ISO
        /// 1745 frames.
        /// </summary>
        public static  byte ID_HI;
        public static byte ID_LO;
        private int ConfEnviar_Lenght = 0;
        private int ConfActual_Lenght = 0;
        /// <summary>
        /// Built once per instance from the static settings as they are at construction; later
        /// changes to NumPort, bauds, Paridad or Bit_Datos do not reach this object's port.
        /// </summary>
        SerialPort comPort = new SerialPort(NumPort, bauds, Paridad, Bit_Datos, StopBits.One);
        /// <summary>
        /// Replaced on every comPort_DataReceived call by a new array of exactly the received
        /// length, so its size is not fixed at 174.
        /// </summary>
        private byte[] comBufferTreb = new byte[174];
        private bool Repuesta_OK = false;
        Clase_Control_Repuesta c = new Clase_Control_Repuesta();

        public void ObrirPortCom()
        {
            // An already open port is left as it is after a 1 ms pause; otherwise SerialPort.Open
            // throws if the port name does not exist or is in use.
            if (comPort.IsOpen)
            {
                System.Threading.Thread.Sleep(1);
                return;
            }
            else
            {
                comPort.Open();
            }
        }

        public void TancarPortCom()
        {
            comPort.Close();
        }

        /// <summary>
        /// Returns two characters: under ISO 1745 the bytes at reply offsets 4 and 5 read as chars,
        /// under Modbus RTU the fixed text "46" with no exchange, and an empty string for any other
        /// protocol.
        /// </summary>
        public string QueryOptions()
        {
            string retVal = "";

            ObrirPortCom();
            if (Protocolo == "ISO 1745")
            {
                #region ISO 1745
                byte[] pregunta = new byte[8]{0x01,0x00,
                                             0x00,0X02,
                                             0x4E,0x42,
                                             0x03,0x2f};

                // The address digits prepared by TractaID replace the two placeholder bytes.
                pregunta[1] = ID_HI;
                pregunta[2] = ID_LO;

                comPort.Write(pregunta, 0, 8);
                System.Threading.Thread.Sleep(50);

                // Waits and reads into comBufferTreb; a reply shorter than six bytes makes the
                // indexing below throw IndexOutOfRangeException.
                comPort_DataReceived();

                char od,oi;
                od = (char )comBufferTreb[4];
                oi = (char) comBufferTreb[5] ;
                retVal = od.ToString() + oi.ToString();


                TancarPortCom();
                #endregion 
            }
            if (Protocolo == "Modbus RTU")
            {
                #region Modbus
                retVal = "46";
                #endregion Modbus
            }
            return retVal;
        }

        /// <summary>
        /// Under ISO 1745 returns the single ASCII character at reply offset 4. Under Modbus RTU
        /// reads register 0x004A, and only if that reply passes Control_Repuesta_Tipo_Terminal
        /// reads register 0x007F; the result is "E" when the second check fails and empty in every
        /// other case, including a failed first check.
        /// </summary>
        public string Tipo_Terminal()
        {
            byte[] pregunta = new byte[8];
            byte[] respuesta = new byte[1];
            string retVal = "";
            switch (Protocolo)
            {
                #region ISO 1745
                case "ISO 1745":
 
                        pregunta[0] = 0x01;
                        pregunta[1] = ID_HI;
                        pregunta[2] = ID_LO;
                        pregunta[3] = 0x02;
                        pregunta[4] = 0x54;
                        pregunta[5] = 0x54;
                        pregunta[6] = 0x03;
                        pregunta[7] = 0x23;
                        // envia_Comanda opens, writes, waits, reads and closes; a reply shorter
                        // than five bytes throws on the index below.
                        byte[] respuesta_ISO = envia_Comanda(pregunta);
                        respuesta[0] = respuesta_ISO[4];
                        retVal = Encoding.ASCII.GetString(respuesta);
                       
                    break;
                #endregion
                #region Modbus
                case "Modbus RTU":

                    byte[] aux_ID = BitConverter.GetBytes(ID);
                    // Function 0x03 (read holding registers) for one register starting at 0x004A;
                    // bytes 6 and 7 receive the CRC.
                    pregunta = new byte[8] { 0x00, 0x03, 0x00, 0x4a, 0x00, 0x01, 0x00, 0x00 };
                    pregunta[0] = aux_ID[0];

                    Clase_calculo_CRC crc_buff = new Clase_calculo_CRC();
                    // The CRC covers only the first 6 bytes, leaving out its own two slots, and
                    // comes back low byte first, the order Modbus transmits it.
                    byte[] crc_res = crc_buff.calculo_crc_metodo_byte_Index(pregunta, 6);
                    pregunta[6] = crc_res[0];
                    pregunta[7] = crc_res[1];
                    respuesta = envia_Comanda(pregunta);

                    // The reply is passed as the dash-separated hex text BitConverter.ToString
                    // produces, so bytes 0x01, 0x03 become "01-03".
                    Repuesta_OK = c.Control_Repuesta_Tipo_Terminal(BitConverter.ToString(respuesta));
                    if (Repuesta_OK == false)
                    {
                        retVal = "";
                    }
                    else
                    {
                        pregunta = new byte[8] { 0x00, 0x03, 0x00, 0x7f, 0x00, 0x01, 0x00, 0x00 };
                        pregunta[0] = aux_ID[0];

                        crc_res = crc_buff.calculo_crc_metodo_byte_Index(pregunta, 6);
                        pregunta[6] = crc_res[0];
                        pregunta[7] = crc_res[1];
                        respuesta = envia_Comanda(pregunta);

                        Repuesta_OK = c.Control_Repuesta_Tipo_Terminal(BitConverter.ToString(respuesta));
                        if (Repuesta_OK == false)
                        {
                         retVal = "E";
                        }
                        else
                        {
                        retVal = "";
                        }
                    }
                    break;
                #endregion
                default: break;
            }

            return retVal;
        }

        /// <summary>
        /// Reads the device's configuration block. Under ISO 1745 the raw reply is returned
        /// unchanged. Under Modbus RTU it reads 0x36 (54) registers from address 0, checks the
        /// reply and returns it through Sumar_30Hex; a failed check throws ArgumentException, but
        /// only after comBufferTreb has been transformed. For any other protocol the port is opened
        /// and the previous contents of comBufferTreb are returned.
        /// </summary>
        public byte[] Connectar()
        {
            ObrirPortCom();        
            byte[] pregunta = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
            byte[] aux_ID;

        Clase_calculo_CRC Clase_crc = new Clase_calculo_CRC();
        byte[] crc;

        switch(Protocolo)
        {
            case "ISO 1745":
                    pregunta = new byte[8] { 0x01, 0x00, 0x00, 0x02, 0x53, 0x43, 0x03, 0x33 };
                    pregunta[1] = ID_HI;
                    pregunta[2] = ID_LO;

                    comPort.Write(pregunta, 0, 8);
                    comPort_DataReceived();
                    TancarPortCom();
                break;
            case "Modbus RTU":
                    aux_ID = BitConverter.GetBytes(ID);
                    pregunta = new byte[8] { 0, 3, 0, 0, 0, 0x36, 0, 0 };
                    pregunta[0] = aux_ID[0];

                    crc = Clase_crc.calculo_crc_metodo_byte_Index(pregunta, 6);
                    pregunta[6] = crc[0];
                    pregunta[7] = crc[1];

                    comPort.Write(pregunta, 0, 8);
                    comPort_DataReceived();
                    TancarPortCom();

                    // 54 matches the register count requested in the frame above.
                    Repuesta_OK = c.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(comBufferTreb),54);
                    // Worked example: a full reply for 54 registers is 113 bytes (address,
                    // function, byte count 108, 108 data bytes, 2 CRC). After this call it is 114
                    // bytes, and data byte k sits at index k+4, which is the range 4..111 that
                    // envia_Configuracio copies back.
                    comBufferTreb = Sumar_30Hex(comBufferTreb);

                    if(Repuesta_OK == false)
                    {
                        throw new ArgumentException();  
                    }
                break;
        }

            return comBufferTreb;
        }

        /// <summary>
        /// Sleeps for a fixed time and then takes whatever is buffered, without waiting further if
        /// the reply is still arriving. Each open form overwrites the wait, so the last form
        /// enumerated decides it: 500 ms if that form is named Estatica or Dinamica or no form is
        /// open, otherwise 3000 ms at 1200, 2400 or 4800 baud and 1000 ms at other rates. For
        /// example, with Principal then Estatica open at 9600 baud the wait is 500 ms.
        /// </summary>
        private void comPort_DataReceived()
            {
            int reposar = 500;
            foreach (Form c in Application.OpenForms)
            {
                if(c.Name == "Estatica" || c.Name == "Dinamica" ) reposar = 500;

                if(c.Name != "Estatica" && c.Name != "Dinamica")
                    {
                    if(bauds== 1200 || bauds == 2400 || bauds == 4800)
                        reposar = 3000;
                    else
                        reposar = 1000;
                    }
            }

            System.Threading.Thread.Sleep(reposar);

                int Length = 0 ;
                // If nothing arrived, Length is 0 and comBufferTreb becomes an empty array, so
                // callers that index it will throw.
                Length = comPort.BytesToRead;
                byte []byteBuffer = new byte[Length];
           
                    comPort.Read(byteBuffer, 0,Length ); 
                    comBufferTreb = byteBuffer.ToArray();
                System.Threading.Thread.Sleep(10);
            }

        /// <summary>
        /// Same timing and read as comPort_DataReceived, but the bytes are returned to the caller
        /// and comBufferTreb is left untouched.
        /// </summary>
        private byte[] comPort_DataRecevived()
        {
          

            int reposar = 500;
            foreach (Form c in Application.OpenForms)
            {
                if (c.Name == "Estatica" || c.Name == "Dinamica") reposar = 500;

                if (c.Name != "Estatica" && c.Name != "Dinamica")
                {
                    if (bauds == 1200 || bauds == 2400 || bauds == 4800)
                        reposar = 3000;
                    else
                        reposar = 1000;
                }
            }

            System.Threading.Thread.Sleep(reposar);
           
            int Length = 0 ;
            Length = comPort.BytesToRead;
            byte []byteBuffer = new byte[Length];
           
                    comPort.Read(byteBuffer, 0,Length ); 
                    byte [] buffer_if = byteBuffer.ToArray();
                    return buffer_if;   
            
          
        }
        
        /// <summary>
        /// Writes a 108-byte configuration block taken from indices 4..111 of Datos_Por_Enviar,
        /// which must therefore hold at least 112 bytes, then shows the outcome in a message box.
        /// ISO 1745 sends 116 bytes: 6 header bytes, the data, the end byte 0x03 and a check byte
        /// from Utils.CalcularBCC. Modbus RTU sends 117 bytes: a 7-byte header, the data shifted
        /// down by 0x30 and a 2-byte CRC.
        /// </summary>
        public void envia_Configuracio(byte[] Datos_Por_Enviar)
        {
            byte[] Array_Enviar;
            byte[] Config_Enviar = new byte[108];

            int index = 4;
            while(index < 112)
            {
                Config_Enviar[index-4] = Datos_Por_Enviar[index];
                index ++;
            }
            switch(Protocolo)
            {
                case "ISO 1745":
                    ConfEnviar_Lenght = 116;
                    break;
                case "Modbus RTU":
                    ConfEnviar_Lenght = 117;
                    break;
            }
            Array_Enviar = new byte[ConfEnviar_Lenght];


            switch(Protocolo)
            {
                case "ISO 1745":
                    Array_Enviar[0] = 0x01;
                    Array_Enviar[1] = ID_HI;
                    Array_Enviar[2] = ID_LO;
                    Array_Enviar[3] = 0x02;
                    Array_Enviar[4] = 0x52;
                    Array_Enviar[5] = 0x43;

                    /*matix_trames 108
                     bucle de 6 a 113
                     */
                    for (int i = 0; i < 108; i++)
                    {
                        Array_Enviar[i + 6] = Config_Enviar[i];
                    }
                    Array_Enviar[114] = 0x03;
                    // This local c is a Utils and hides the Clase_Control_Repuesta field only
                    // within this switch; the reply check further down uses the field.
                    Utils c = new Utils();

                    Array_Enviar[115] = c.CalcularBCC(Array_Enviar, 114);
                break;

                case "Modbus RTU":

                     byte [] aux_ID_byte = BitConverter.GetBytes(ID);
                    Array_Enviar[0] = aux_ID_byte[0];
                    // Function 0x10 (write multiple registers) from start address 0x0000, count
                    // 0x0036 (54) and byte count 108, which is 54 registers of 2 bytes each.
                    Array_Enviar[1] = 0x10;
                    Array_Enviar[2] = 0;
                    Array_Enviar[3] = 0;
                    Array_Enviar[4] = 0;
                    Array_Enviar[5] = 0x36;
                    Array_Enviar[6] = 108;
                    // Reverses the upward shift Connectar applies, except that zero bytes stay
                    // zero.
                    Config_Enviar = Restar_30Hex(Config_Enviar);

                    for(int i=0;i<108; i++)
                    {
                        Array_Enviar[i+7] = Config_Enviar[i];
                    }

                    Clase_calculo_CRC Clase_crc = new Clase_calculo_CRC();
                    // The CRC is taken over bytes 0..114 (117 − 2) and stored low byte first in
                    // the last two slots.
                    byte[] sub_buffer = new byte[ConfEnviar_Lenght - 2];
                    Buffer.BlockCopy(Array_Enviar, 0, sub_buffer, 0, ConfEnviar_Lenght - 2);

                    byte[] CRC = Clase_crc.calculo_crc_metodo_byte(sub_buffer);
                    Array_Enviar[115] = CRC[0];
                    Array_Enviar[116] = CRC[1];
                    break;
            }

            ObrirPortCom();  
            comPort.Write(Array_Enviar, 0, ConfEnviar_Lenght);
            // These 150 ms pauses come on top of the wait inside comPort_DataReceived.
            System.Threading.Thread.Sleep(150);
            comPort_DataReceived();
            System.Threading.Thread.Sleep(150);

            switch (Protocolo)
            {
                    
                case "ISO 1745":
                    // With a Protocolo value other than these two, Repuesta_OK keeps its value
                    // from an earlier call.
                    Repuesta_OK = c.Control_Repuesta_ISO1745(BitConverter.ToString(comBufferTreb));
                    break;

                case "Modbus RTU":
                     Repuesta_OK = c.Control_Repuesta_Escritura_Modbus(BitConverter.ToString(comBufferTreb));
                    break;
            }
            TancarPortCom();
           
            if(Repuesta_OK == true)
            {
                    // Only es, fr and en produce a message; any other Principal.Idioma shows
                    // nothing.
                    switch (Principal.Idioma)
                    { 
                        case "es":
                          MessageBox.Show("La configuración se ha cargado correctamente", "REPUESTA EQUIPO", MessageBoxButtons.OK, MessageBoxIcon.None);
                        break;

                        case "fr":
                          MessageBox.Show("La configuration a été enregistrée correctement ", "RÉPONSE INSTRUMENT", MessageBoxButtons.OK, MessageBoxIcon.None);
                        break;
               
                        case "en":
                           MessageBox.Show("Store successfull", "UNIT RESPONSE ", MessageBoxButtons.OK, MessageBoxIcon.None);
                        break;
                    }
            }
            else
            {
          
                switch (Principal.Idioma)
                { 
                    case "es":
                        MessageBox.Show("Fallo en el gravado!!!", "REPUESTA EQUIPO", MessageBoxButtons.OK, MessageBoxIcon.None);
                    break;

                    case "fr":
                     MessageBox.Show("Echec de l´Enregistrement!!!", "RÉPONSE INSTRUMENT", MessageBoxButtons.OK, MessageBoxIcon.None);
                        break;

                    case "en":
                         MessageBox.Show("Store Failled!!!", "UNIT RESPONSE ", MessageBoxButtons.OK, MessageBoxIcon.None);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the first 8 bytes of comanda, so it only fits the fixed-size query frames; a
        /// shorter array makes Write throw. The reply is returned rather than stored in
        /// comBufferTreb.
        /// </summary>
        public byte[] envia_Comanda(byte[] comanda)

        {
            ObrirPortCom();   
            comPort.Write(comanda, 0, 8);
            byte[] respH = comPort_DataRecevived(); 
            TancarPortCom();

            return respH;
        }

        /// <summary>
        /// Turns ID into two ASCII digit bytes: tens into ID_HI and units into ID_LO. ID 42 gives
        /// 0x34 and 0x32, and ID 7 gives 0x30 and 0x37. At 100 or more the tens value exceeds 9, so
        /// ID 123 makes ID_HI 0x3C, which is not a digit.
        /// </summary>
        public void TractaID()
        {
            int High=0;
            int Low = 0;

            High = ID / 10;
            Low = ID % 10;

            High = High + 0x30;
            Low = Low + 0x30;

            ID_HI =(byte) High;
            ID_LO = (byte) Low;

            System.Threading.Thread.Sleep(10);

        }
        
        /// <summary>
        /// Returns a copy one byte longer than the input: a leading 0x30 produced from the "00"
        /// prefix, then each input byte plus 0x30, wrapping past 0xFF, so 0x05 becomes 0x35 and
        /// 0xE0 becomes 0x10. The bytes pass through hex text and are parsed back two characters at
        /// a time.
        /// </summary>
        private byte[] Sumar_30Hex(byte[] Input_byte)
        {
            string str = BitConverter.ToString(Input_byte);
            str = str.Replace("-", "");
            str = "00" + str;


            int BFZ_Index = 0;
            byte value;
            byte[] BFZ = new byte[(str.Length) / 2];

            for (int i = str.IndexOf("", 0); i < str.Length; i += 2)
            {
                string hexStr = str.Substring(i, 2);

                value = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
                value += 0x30;

                BFZ[BFZ_Index] = value;
                BFZ_Index++;
            }
            return BFZ;
        }

        /// <summary>
        /// Returns a copy of the same length with 0x30 subtracted from each non-zero byte. Zero
        /// bytes are kept as zero, and bytes below 0x30 wrap, so 0x35 becomes 0x05 and 0x12 becomes
        /// 0xE2.
        /// </summary>
        private byte[] Restar_30Hex(byte[] Input_byte)
        {
            string str = BitConverter.ToString(Input_byte);
            str = str.Replace("-", "");

            int BFZ_Index = 0;
            byte value;
            byte[] BFZ = new byte[(str.Length) / 2];

            for (int i = str.IndexOf("", 0); i < str.Length; i += 2)
            {
                string hexStr = str.Substring(i, 2);

                value = byte.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
                if (value != 0)
                {
                    value -= 0x30;
                }

                BFZ[BFZ_Index] = value;
                BFZ_Index++;
            }
            return BFZ;
        }

    }
}
