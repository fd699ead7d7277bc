using System;
using System.Text;

namespace DALROVEX
{
    /// <summary>
    /// The live display reads that Dinamica makes on every timer tick, one per protocol. Each gives
    /// the display text (sign, digits and point, e.g. "123.45" or "-12.3"), or "" when the reading
    /// fails. It runs from a timer, so it never throws and never shows a box.
    /// </summary>
    class Estatica
    {
        private Clase_Comunicacions c = new Clase_Comunicacions();
        private Clase_calculo_CRC Cal_CRC = new Clase_calculo_CRC();
        private Clase_Control_Repuesta Cont_Repuesta = new Clase_Control_Repuesta();
        private Utils u = new Utils();

        //ISO 1745 "0D": el display viene en ASCII desde el byte 4 (5, 6 o 7 caracteres según la
        //longitud de la repuesta, antes de ETX y BCC).
        public string Enviar_Comando(byte[] Trama)
        {
            try
            {
                byte[] rebut = c.envia_Comanda(Trama);
                int n = rebut.Length <= 11 ? 5 : rebut.Length == 12 ? 6 : rebut.Length == 13 ? 7 : 0;
                if (n == 0 || rebut.Length < 4 + n)
                    return "";
                return Encoding.ASCII.GetString(rebut, 4, n);
            }
            catch
            {
                return "";
            }
        }

        //Modbus RTU: lee 2 registros desde 'registro'; el valor son los 4 bytes de datos.
        public string ModbusRTU_Request(byte registro)
        {
            try
            {
                byte[] Request_RTU = new byte[8] { BitConverter.GetBytes(Clase_Comunicacions.ID)[0], 0x03, 0x00, registro, 0x00, 0x02, 0x00, 0x00 };
                byte[] CRC = Cal_CRC.calculo_crc_metodo_byte_Index(Request_RTU, 6);
                Request_RTU[6] = CRC[0];
                Request_RTU[7] = CRC[1];

                byte[] rebut = c.envia_Comanda(Request_RTU);
                if (rebut.Length < 9 || !Cont_Repuesta.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(rebut), 1))
                    return "";
                byte[] valor = new byte[4];
                Array.Copy(rebut, 3, valor, 0, 4);
                return Valor_Display(u.Conversion_bytes(valor));
            }
            catch
            {
                return "";
            }
        }

        //Modbus TCP: la misma lectura en una conexión nueva; Write_Read ya quita la cabecera.
        public string ModbusTCP_Request(byte registro)
        {
            try
            {
                byte[] Request_TCP = new byte[12] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, registro, 0x00, 0x02 };
                Client N_Client = new Client();
                if (N_Client.Connect() == "Error")
                    return "";
                byte[] rebut = N_Client.Write_Read(Request_TCP);
                if (rebut.Length < 4)
                    return "";
                byte[] valor = new byte[4];
                Array.Copy(rebut, 0, valor, 0, 4);
                return Valor_Display(u.Conversion_bytes(valor));
            }
            catch
            {
                return "";
            }
        }

        //Cifras del display con el punto de los decimales del display (byte 145) y sin ceros a la izquierda.
        private string Valor_Display(int valor)
        {
            if (valor < -99999) return "-oVEr";
            if (valor > 99999) return "oVEr";
            int decimales = Principal.arrayConf[145] - '0';
            if (decimales < 0 || decimales > 4) decimales = 0;
            string texto = u.Punto_Decimal(u.Num_Tractat_Omplir0(valor), new byte[] { (byte)decimales });
            return u.Num_Tractat_Treure0(texto, valor);
        }
    }
}
