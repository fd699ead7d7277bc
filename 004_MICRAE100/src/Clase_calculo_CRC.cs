/*
 * Computes the CRC-16 used by Modbus RTU: start at 0xFFFF, XOR each byte into the low byte, then
 * shift right eight times, XORing with 0xA001 whenever the bit shifted out is 1. All three methods
 * run that same loop and differ only in input: a whole byte array, the first Index bytes of an
 * array, or a string of hex digit pairs. Each returns two bytes, low byte first, ready to append
 * to a frame.
 */
using System;
using System.Text;

namespace MICRAE100
{
    class Clase_calculo_CRC
    {

        /// <summary>
        /// BYTES
        /// </summary>
        /// 

        public byte[] calculo_crc_metodo_byte(byte[] Trama_Modbus)
        {
            // The bytes are turned into hex text and parsed back pair by pair, so the loop sees
            // exactly the input bytes; an empty array leaves the result at 0xFF, 0xFF.
            string Trama_Modbus_string = BitConverter.ToString(Trama_Modbus);
            Trama_Modbus_string = Trama_Modbus_string.Replace("-", "");

            byte[] arrayData = new byte[2] { 0xFF, 0xFF };
            int Longitud = Trama_Modbus_string.Length / 2;

            Longitud = Longitud * 2;

            for (int i = Trama_Modbus_string.IndexOf("", 0); i < Trama_Modbus_string.Length; i += 2)
            {
                string Byte_ = Trama_Modbus_string.Substring(i, 2);

                byte valorByte = byte.Parse(Byte_, System.Globalization.NumberStyles.HexNumber);

                arrayData[0] = (byte)(arrayData[0] ^ valorByte);

                // Recombines the two result bytes into one 16-bit value before the eight shifts.
                int icrc = (int)((arrayData[1] << 8) | arrayData[0]);

                for (int j = 0; j < 8; j++)
                {
                    int flag = icrc & 0x0001;
                    icrc >>= 1;

                    if (flag == 1)
                    {
                        icrc ^= 0xA001;
                    }
                }

                // GetBytes yields four bytes; only the first two are read on the next pass, and
                // the upper two are zero because icrc never exceeds 0xFFFF.
                arrayData = BitConverter.GetBytes(icrc);
            }

            // Keeps the two low-order bytes: [0] is the CRC low byte and [1] the high byte.
            byte[] Ints_ = new byte[2] { (byte)(arrayData[0]), (byte)(arrayData[1]) };

            arrayData = Ints_;

            return arrayData;
        }

        public byte[] calculo_crc_metodo_byte_Index(byte[] Trama_Modbus, int Index)
        {
            string Trama_Modbus_string = BitConverter.ToString(Trama_Modbus);
            Trama_Modbus_string = Trama_Modbus_string.Replace("-", "");
            
           // Keeps the first Index bytes (two hex characters each), so with an 8-byte frame and
           // Index 6 the two CRC slots are left out; an Index beyond the array length makes
           // Substring throw.
           Trama_Modbus_string = Trama_Modbus_string.Substring(0, Index*2);
           
           

            byte[] arrayData = new byte[2] { 0xFF, 0xFF };
            int Longitud = Trama_Modbus_string.Length / 2;

            Longitud = Longitud * 2;

            for (int i = Trama_Modbus_string.IndexOf("", 0); i < Trama_Modbus_string.Length; i += 2)
            {
                string Byte_ = Trama_Modbus_string.Substring(i, 2);

                byte valorByte = byte.Parse(Byte_, System.Globalization.NumberStyles.HexNumber);

                arrayData[0] = (byte)(arrayData[0] ^ valorByte);

                int icrc = (int)((arrayData[1] << 8) | arrayData[0]);

                for (int j = 0; j < 8; j++)
                {
                    int flag = icrc & 0x0001;
                    icrc >>= 1;

                    if (flag == 1)
                    {
                        icrc ^= 0xA001;
                    }
                }

                arrayData = BitConverter.GetBytes(icrc);
            }

            byte[] Ints_ = new byte[2] { (byte)(arrayData[0]), (byte)(arrayData[1]) };


            arrayData = Ints_;

            return arrayData;
        }

        /// <summary>
        /// STRING
        /// </summary>
        /// 
        
        public byte[] calculo_crc_metodo_String(string trama_string)
        {

            // Expects hex digit pairs with no separators; an odd length makes the last Substring
            // throw, and a non-hex character makes byte.Parse throw.
            byte[] arrayData = new byte[2] { 0xFF, 0xFF };
            int Longitud = trama_string.Length / 2;

            Longitud = Longitud * 2;

            for (int i = trama_string.IndexOf("", 0); i < trama_string.Length; i += 2)
            {
                string Byte_ = trama_string.Substring(i, 2);

                byte valorByte = byte.Parse(Byte_, System.Globalization.NumberStyles.HexNumber);

                arrayData[0] = (byte)(arrayData[0] ^ valorByte);

                int icrc = (int)((arrayData[1] << 8) | arrayData[0]);

                for (int j = 0; j < 8; j++)
                {
                    int flag = icrc & 0x0001;
                    icrc >>= 1;

                    if (flag == 1)
                    {
                        icrc ^= 0xA001;
                    }
                }

                arrayData = BitConverter.GetBytes(icrc);
            }

            byte[] Ints_ = new byte[2] { (byte)(arrayData[0]), (byte)(arrayData[1]) };


            arrayData = Ints_;

            return arrayData;
        }

    }
}
