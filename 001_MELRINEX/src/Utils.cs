/*
 * Stateless helpers for the instrument protocols and the reading display. They cover a BCC
 * checksum, ASCII conversion, a two-way mapping between sign bytes and signed digits, and
 * hex-to-int parsing. They also provide string steps that insert the decimal point and add or
 * strip leading zeros. Dinamica runs Conversion_bytes, Punto_Decimal and Num_Tractat_Treure0 in
 * that order to turn reply bytes into display text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace MELRINEX
{
    class Utils
    {
        //************************************
        //Nombre: CalcularBCC
        //Objetivo: calcula BCC siguiendo instrucciones de manual
        //Recibe: 
        //           -array_para_BCC --> array con las posiciones a tratar
        //           -longitud --> longitud del array
        //Retorna:
        //          -byte --> valor del bcc
        //************************************
        public byte CalcularBCC(byte[] array_para_BCC, int longitud)
        {
            int i;
            byte codigoBCC;

            // XORs bytes 4 through longitud inclusive, so longitud is the last index rather than a
            // count. Example: 0x30, 0x44 and 0x03 at indexes 4 to 6 give 0x74, then 0x77.
            codigoBCC = array_para_BCC[4]; //después de los 5 primeros bytes ya se puede empezar a calcular el BCC

            for (i = 5; i <= longitud; i++)
            {
                codigoBCC ^= array_para_BCC[i];
            }

            // Any result under 32 is lifted into 32 to 63, so the checksum is never an ASCII
            // control character.
            if (codigoBCC < 32)
            {
                codigoBCC += 32; //si codigo <32 añadir 32
            }
                        
            return codigoBCC;
        }


        public byte[] StrToByteArray(string str)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            // Characters outside ASCII become '?' bytes.
            return encoding.GetBytes(str);
        }

        public string TreuDecimal(string valorambpunt)
        {
            // Removes every comma and the current culture's decimal separator, so "1,25" and, on a
            // '.' culture, "1.25" both become "125".
            int a=valorambpunt.Length;
            //El separador decimal es "," o el de la cultura actual
            string valor_traslated = valorambpunt.Replace(",", "").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "");
            return valor_traslated;
        }

        // Fumcio per aplicar en al impressio per pantalla dels valors negatius alfanumercis,  
        public string ConversorNegatius(byte valor)
        {
            string temp;
            // The ten listed bytes map to "-0" to "-9". Any other byte is read as a character with
            // a plus sign, so 0x35 gives "+5". desconversorNegatius is the inverse.
            switch (valor)
            {
                case (0x3B):
                    temp = "-0";
                    break;
                case (0x2F):
                    temp = "-1";
                    break;
                case (0x2E):
                    temp = "-2";
                    break;
                case (0x2D):
                    temp = "-3";
                    break;
                case (0x2C):
                    temp = "-4";
                    break;
                case (0x2B):
                    temp = "-5";
                    break;
                case (0x2A):
                    temp = "-6";
                    break;
                case (0x29):
                    temp = "-7";
                    break;
                case (0x28):
                    temp = "-8";
                    break;
                case (0x27):
                    temp = "-9";
                    break;
                default:
                    // (Char)valor uses the byte as a UTF-16 code, which matches ASCII below 0x80.
                    temp = ((Char)valor).ToString();
                    temp = "+" + temp;
                    break;
            }
            return temp;        
        
        }

        public byte desconversorNegatius(string valor)
        {
            byte hola;
            // Inverse of ConversorNegatius, so "-2" gives 0x2E. Any other string uses its second
            // character, so "+7" gives 0x37, and a string shorter than two characters makes
            // Substring throw.
            switch (valor)
            {
                case ("-0"):
                    hola = 0x3B;
                    break;
                case ("-1"):
                    hola = 0x2F;
                    break;
                case ("-2"):
                    hola = 0x2E;
                    break;
                case ("-3"):
                    hola = 0x2D;
                    break;
                case ("-4"):
                    hola = 0x2C;
                    break;
                case ("-5"):
                    hola = 0x2B;
                    break;
                case ("-6"):
                    hola = 0x2A;
                    break;
                case ("-7"):
                    hola = 0x29;
                    break;
                case ("-8"):
                    hola = 0x28;
                    break;
                case ("-9"):
                    hola = 0x27;
                    break;
                default:
                     valor= valor.Substring(1, 1);
                    // Convert.ToByte throws for a character whose code is above 0xFF.
                    hola= Convert.ToByte(Convert.ToChar(valor));
                    break;
            }
            return hola;           

        }


        //Hexadecimal a Int
        public int Conversion_bytes(byte[] Input_byte)
        {
            int resultado;

            // Joins the bytes as hex digits and parses them, so {00, 01, 86, A0} becomes
            // "000186A0", which is 100000. Eight digits with the top bit set give a negative int
            // (FFFFFFFF is -1), and an empty array throws a FormatException.
            string rebut_string = BitConverter.ToString(Input_byte);
            rebut_string = rebut_string.Replace("-", "");
            resultado = Int32.Parse(rebut_string, NumberStyles.HexNumber);

            return resultado;
        }
        


        //Poner el punto decimal en el número del Bus ComData.
        public string Punto_Decimal(string valor_display, byte[] Input_byte)
        {
            string parteAnterior = "";
            string parteSiguiente = "";
            string resultado = "";
            string resultado_punto = "";

            // Input_byte[0] is the number of decimals, 0 to 4, and the point goes before that many
            // trailing characters. So "00042" with 2 becomes "000.42" and "-00042" becomes
            // "-000.42". Any other value returns an empty string.
            switch (Input_byte[0])
            {
                case 0x00:
                    resultado_punto = valor_display;
                    
                    break;
                case 0x01://1 decimal
                    // Both halves split at Length minus the decimal count, so a string shorter
                    // than that count throws.
                    parteAnterior = valor_display.Substring(0, valor_display.Length - 1);
                    parteSiguiente = valor_display.Remove(0, valor_display.Length - 1);
                    resultado = parteAnterior + "." + parteSiguiente;
                    resultado_punto = resultado;
                    break;
                case 0x02://2 decimales
                    parteAnterior = valor_display.Substring(0, valor_display.Length - 2);
                    parteSiguiente = valor_display.Remove(0, valor_display.Length - 2);
                    resultado = parteAnterior + "." + parteSiguiente;
                    resultado_punto = resultado;
                    break;
                case 0x03://3 decimales
                    parteAnterior = valor_display.Substring(0, valor_display.Length - 3);
                    parteSiguiente = valor_display.Remove(0, valor_display.Length - 3);
                    resultado = parteAnterior + "." + parteSiguiente;
                    resultado_punto = resultado;
                    break;
                case 0x04://4 decimales
                    parteAnterior = valor_display.Substring(0, valor_display.Length - 4);
                    parteSiguiente = valor_display.Remove(0, valor_display.Length - 4);
                    resultado = parteAnterior + "." + parteSiguiente;
                    resultado_punto = resultado;
                    break;
            }
            return resultado_punto;
        }




        //Treure els 0 a la esquerra del número del Bus ComData.
        public string Num_Tractat_Treure0(string valor_display, int num_valor)
        {
            Boolean negativo = false;
            string resultado = "";
            // The sign comes from num_valor, not from the text: the '-' is removed, up to four
            // leading zeros are stripped, and then the sign is put back.
            if (num_valor < 0)
                negativo = true;
            switch (negativo)
            {
                case true:
                    valor_display = valor_display.Replace("-", "");
                    for (int i = 0; i < 4; i++)
                    {
                        // A zero directly before the point is kept, so "000.42" stops at "0.42"
                        // while "00042" becomes "42"; each check needs the text to have at least
                        // two characters.
                        if (valor_display.Substring(0, 1) == "0" && valor_display.Substring(1, 1) != ".")
                        {
                            valor_display = valor_display.Remove(0, 1);
                        }
                    }
                    resultado = "-" + valor_display;
                    break;
                case false:
                    for (int i = 0; i < 4; i++)
                    {
                        if (valor_display.Substring(0, 1) == "0" && valor_display.Substring(1, 1) != ".")
                        {
                            valor_display = valor_display.Remove(0, 1);
                        }
                    }
                    resultado = valor_display;
                    break;
            }
            return resultado;
        }

        


        //Omplim els 0 a l'esquerra per al numero del bus ComData.
        public string Num_Tractat_Omplir0(int valor)
        {
            Boolean negativo = false;
            string resultado;
            int i;
            if (valor < 0)
                negativo = true;

            // Pads the digits with zeros to at least five and restores the sign, so -42 gives
            // "-00042", while 123456 is left as it is.
            resultado = valor.ToString();
            resultado = resultado.Replace("-","");
            switch (negativo)
            {
                case true:
                    if (resultado.Length < 5)
                    {
                        for (i = 0; resultado.Length < 5; i++)
                        {
                            resultado = "0" + resultado;
                        }
                    }
                    resultado = "-" + resultado;
                    break;
                case false:
                    if (resultado.Length < 5)
                    {
                        for (i = 0; resultado.Length < 5; i++)
                        {
                            resultado = "0" + resultado;
                        }
                    }
                    break;
            }
            return resultado;

        }

   }
}
