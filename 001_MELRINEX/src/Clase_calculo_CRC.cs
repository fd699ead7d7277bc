using System;

namespace MELRINEX
{
    /// <summary>
    /// Modbus RTU CRC-16: the register starts at 0xFFFF and each byte is shifted through it least
    /// significant bit first with 0xA001, the reflected form of 0x8005. For example, 01 03 00 00 00
    /// 01 gives 84 0A.
    /// </summary>
    class Clase_calculo_CRC
    {
        //metodo que recibe un byte[] lo transforma a string y retorna un byte[] CRC
        public byte[] calculo_crc_metodo_byte(byte[] Trama_Modbus)
        {
            string memoria_de_trama;
            // Index 0 holds the low byte of the register and index 1 the high byte. An empty
            // message returns FF FF.
            byte[] registro_crc = new byte[] { 0xFF, 0xFF };
            int max_count;
            int counter;
            string substring_2_bytes;
            byte crc_registro_xor;
            int lsb_bandera;
            int bit_shift_count;
            int lsb;

            // ToString writes each byte as two uppercase hex digits joined by dashes. Once the
            // dashes are removed, every byte takes exactly two characters, which the loop relies
            // on.
            memoria_de_trama = BitConverter.ToString(Trama_Modbus);
            memoria_de_trama = memoria_de_trama.Replace("-", "");

            max_count = memoria_de_trama.Length / 2;
            max_count = max_count * 2;

            // Searching for the empty string always returns 0, so the loop starts at the first
            // character.
            counter = memoria_de_trama.IndexOf("", 0);

            for (; counter < memoria_de_trama.Length; counter = counter + 2)
            {
                //toma 2 bytes en string
                substring_2_bytes = memoria_de_trama.Substring(counter, 2);

                //transforma los 2 bytes en un byte
                crc_registro_xor = byte.Parse(substring_2_bytes, System.Globalization.NumberStyles.HexNumber);

                //operacion xor al primer byte del registro CRC
                registro_crc[0] = (byte)(registro_crc[0] ^ crc_registro_xor);

                //convierte el registro de dos bytes en una sola palabra
                lsb_bandera = (registro_crc[1] << 8 | registro_crc[0]);
                for (bit_shift_count = 0; bit_shift_count < 8; bit_shift_count++)
                {
                    lsb = (lsb_bandera & 0x01);
                    // Shifting right before XOR with 0xA001 keeps the register within 16 bits, so
                    // the high byte of the next step stays valid.
                    lsb_bandera = lsb_bandera >> 1;
                    if ((lsb == 1))
                    {
                        lsb_bandera = lsb_bandera ^ 0xA001;
                    }
                }
                //convierte ese byte una palabra del registro de 16 bits y lo entrega en dos bytes separados
                registro_crc = BitConverter.GetBytes(lsb_bandera);
            }

            byte[] z;
            // GetBytes(int) returns four bytes, so only the low two are copied. The result is the
            // low byte first, which is the order the CRC is appended to an RTU message.
            byte[] trama = new byte[2] { registro_crc[0], registro_crc[1] };

            z = trama;

            registro_crc = z;
            return registro_crc;
        }

        //se usa el metodo anterior con un indice
        public byte[] calculo_crc_metodo_byte_Index(byte[] Trama_Modbus, int Index)
        {
            string memoria_de_trama;
            byte[] registro_crc = new byte[] { 0xFF, 0xFF };
            int max_count;
            int counter;
            string substring_2_bytes;
            byte crc_registro_xor;
            int lsb_bandera;
            int bit_shift_count;
            int lsb;
            memoria_de_trama = BitConverter.ToString(Trama_Modbus);
            memoria_de_trama = memoria_de_trama.Replace("-", "");
            // Only the first Index bytes are checked, for example all but the two trailing CRC
            // bytes. An Index larger than the array length, or a negative one, throws
            // ArgumentOutOfRangeException.
            memoria_de_trama = memoria_de_trama.Substring(0, Index * 2);
            max_count = memoria_de_trama.Length / 2;
            max_count = max_count * 2;
            counter = memoria_de_trama.IndexOf("", 0);
            for (; counter < memoria_de_trama.Length; counter = counter + 2)
            {
                substring_2_bytes = memoria_de_trama.Substring(counter, 2);
                crc_registro_xor = byte.Parse(substring_2_bytes, System.Globalization.NumberStyles.HexNumber);
                registro_crc[0] = (byte)(registro_crc[0] ^ crc_registro_xor);
                lsb_bandera = ((registro_crc[1] << 8) | registro_crc[0]);
                for (bit_shift_count = 0; (bit_shift_count < 8); bit_shift_count++)
                {
                    lsb = (lsb_bandera & 0x01);
                    lsb_bandera = (lsb_bandera >> 1);
                    if ((lsb == 1))
                    {
                        lsb_bandera = (lsb_bandera ^ 0xA001);
                    }
                }
                registro_crc = BitConverter.GetBytes(lsb_bandera);
            }
            //recibe trama bytes
            //retorna CRC en bytes
            byte[] z;
            byte[] trama = new byte[2] { registro_crc[0], registro_crc[1] };
            z = trama;
            registro_crc = z;
            return registro_crc;
        }

        //metodo recibe trama string y retorna CRC en bytes
        public byte[] calculo_crc_metodo_String(string trama_string)
        {
            byte[] registro_crc = new byte[] { 0xFF, 0xFF };
            int max_count;
            int counter;
            string substring_2_bytes;
            byte crc_registro_xor;
            int lsb_bandera;
            int bit_shift_count;
            int lsb;

            max_count = trama_string.Length / 2;
            max_count = max_count * 2;

            // The text must be plain hex pairs with no spaces, dashes or 0x prefix. Lowercase
            // digits are accepted. An odd length makes the last Substring throw, and a non-hex
            // pair makes byte.Parse throw FormatException.
            counter = trama_string.IndexOf("", 0);

            for (; counter < trama_string.Length; counter = counter + 2)
            {
                //toma 2 bytes en string
                substring_2_bytes = trama_string.Substring(counter, 2);

                //transforma los 2 bytes en un byte
                crc_registro_xor = byte.Parse(substring_2_bytes, System.Globalization.NumberStyles.HexNumber);

                //operacion xor al primer byte del registro CRC
                registro_crc[0] = (byte)(registro_crc[0] ^ crc_registro_xor);

                //convierte el registro de dos bytes en una sola palabra
                lsb_bandera = (registro_crc[1] << 8 | registro_crc[0]);
                for (bit_shift_count = 0; bit_shift_count < 8; bit_shift_count++)
                {
                    lsb = (lsb_bandera & 0x01);
                    lsb_bandera = lsb_bandera >> 1;
                    if ((lsb == 1))
                    {
                        lsb_bandera = lsb_bandera ^ 0xA001;
                    }
                }
                //convierte ese byte una palabra del registro de 16 bits y lo entrega en dos bytes separados
                registro_crc = BitConverter.GetBytes(lsb_bandera);
            }

            byte[] z;
            byte[] trama = new byte[2] { registro_crc[0], registro_crc[1] };

            z = trama;

            registro_crc = z;
            return registro_crc;
        }
    }
}
