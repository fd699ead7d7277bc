/*
 * Checks device replies given as hex text and returns true or false. Hyphens are removed first, so
 * each byte becomes two characters. The Modbus read and write checks treat the last four
 * characters as a CRC. They recompute it with the shared Nuevo_CRC helper over the text before it
 * and compare the two as text. The read check also turns five-byte exception replies into a
 * message in Clase_Var_Static.Metodo_Mensage_Error, chosen by Principal.Idioma. The ISO1745 and
 * terminal checks only test fixed character positions, and no method depends on another having run
 * first.
 */
using System;
using System.Collections.Generic;

namespace MELRINEX
{
    class Clase_Control_Repuesta
    {
        /// <summary>
        /// The only state in the class is this CRC helper, which the read and write checks share.
        /// </summary>
        Clase_calculo_CRC Nuevo_CRC = new Clase_calculo_CRC();

        public Clase_Control_Repuesta()
        {
        }

        #region Control Repuesta Lectura

        /// <summary>
        /// Se controla la repuesta de los procesos de lectura
        /// </summary>
        /// <param name="Repuesta">Repuesta del sistema</param>
        /// <param name="Num_Palabras">2--> Bytes*2</param>
        /// <returns></returns>
        public bool Control_Repuesta_Lectura_Modbus(string Repuesta,int Num_Palabras)
        {
            

            // Every offset below counts characters, two per byte, on the hyphen-free text.
            String Rep = Repuesta.Replace("-","");
            Boolean Repuesta_Modbus = false;


            // Text shorter than four characters cannot even hold the two-byte CRC.
            if (Rep.Length < 4)
            {// No tiene ni CRC
                Repuesta_Modbus = false;
                return Repuesta_Modbus;
            }
            // A reply of exactly ten characters is read as five bytes: address (0-1), function
            // (2-3), exception code (4-5) and CRC (6-9). This branch only sets the message. The
            // length test below is then skipped, so the method returns false.
            if (Rep.Length == 10)
            {// Error lectura

                String Msg_Error = Rep.Substring(0, 6);
                String Tipo_Error = Msg_Error.Remove(0, 4);
                Msg_Error = Msg_Error.Substring(0, 4);
                Msg_Error = Msg_Error.Remove(0, 2);

                // int.Parse reads the function characters as decimal. "83" gives 83, which equals
                // 0x50 + 3 and enters the exception branch. Text with hex letters, such as "8A",
                // throws FormatException.
                int Msg_Error_Hex = int.Parse(Msg_Error);

                if (Msg_Error_Hex == (0x50 + 3))
                {
                       switch (Tipo_Error)
	                    {
                            case "01":
                           
                                    // A message is written only for codes 01 to 03 and for the
                                    // languages es, fr and en. Any other code or language leaves
                                    // Metodo_Mensage_Error as it was.
                                    switch (Principal.Idioma)
                                    {
                                        
                                        case "es":
                                            Clase_Var_Static.Metodo_Mensage_Error = ": Función incorrecta o incompatible con datos";
                                            break;
                                        case "fr":
                                            Clase_Var_Static.Metodo_Mensage_Error = ": Fonction incorrecte ou imcompatibilité de données";
                                            break;
                                        case "en":
                                            Clase_Var_Static.Metodo_Mensage_Error = ": Wrong Fonction or datas incompatibility";
                                            break;
                                        default:
                                            break;
                                    }
                                       
                            break;
                            case "02":
                                    switch (Principal.Idioma)
                                    {
                                        case "es":
                                            Clase_Var_Static.Metodo_Mensage_Error = ": Datos o CRC incorrectos";
                                            break;
                                         case "fr":
                                            Clase_Var_Static.Metodo_Mensage_Error = ": Données ou CRC incorrect";
                                            break;
                                         case "en":
                                            Clase_Var_Static.Metodo_Mensage_Error = ": Wrong datas or CRC";
                                            break;
                                        default:
                                            break;
                                    }
                        
                            break;
                            case "03":
                                    switch (Principal.Idioma)
                                    {
                                        case "es":
                                            Clase_Var_Static.Metodo_Mensage_Error = "Sobreescala del instrumento";
                                            break;
                                        case "fr":
                                            Clase_Var_Static.Metodo_Mensage_Error = "Dépassement échelle instrument";
                                            break;
                                        case "en":
                                            Clase_Var_Static.Metodo_Mensage_Error = "Overflow of unit";
                                            break;
                                        default:
                                            break;
                                    }
                            break;
                            default:
                                break;
	                    }
                     
                }
            }

            if (Rep.Length > 10)
            {// Controla que no ha habido error y que el número de palabras leidas sea el correcto

                int x = Rep.Length - 4;
                String Repuesta_Num_Palabras = Rep.Substring(0, x); ;
                // Drops the first three bytes, leaving only the data characters between them and
                // the CRC.
                String Identificador_Cod_Hex = Repuesta_Num_Palabras.Remove(0, 6);

                // Every four data characters count as one word, plus one. For example, data
                // "AABBCCDD" is 8 characters, so 8/4 + 1 = 3. That passes when Num_Palabras is 3
                // or less and returns false when it is 4.
                if (((Identificador_Cod_Hex.Length / 4) + 1) < Num_Palabras)
                {// Número de palabras menor
                    Repuesta_Modbus = false;
                    return Repuesta_Modbus;
                }

                 // Takes the last four characters. The string comparison below is case-sensitive,
                 // and BitConverter.ToString writes upper-case hex, so reply text in lower case
                 // never matches.
                 String Check_Sum_Repuesta = Rep.Remove(0, x);
                 byte [] Check_Sum_Result = Nuevo_CRC.calculo_crc_metodo_String(Repuesta_Num_Palabras);
                 String Check_Sum = BitConverter.ToString(Check_Sum_Result);
                        Check_Sum = Check_Sum.Replace("-","");

                 if (Check_Sum_Repuesta != Check_Sum)
                 {// Check_sum erroneo
                     Repuesta_Modbus = false;
                     return Repuesta_Modbus;
                 }

                 Repuesta_Modbus = true;                 
            }
            // Replies of four to ten characters reach no success path and return false.
            return Repuesta_Modbus;
        }


        #endregion

        #region Control Repuesta Escritura

        /// <summary>
        /// Controla la trama de repuesta estandard de Modbus
        /// </summary>
        /// <param name="Repuesta"></param>
        /// <returns>Booleano</returns>
        public bool Control_Repuesta_Escritura_Modbus(string Repuesta)
        {

            // Hyphens are removed so that the fixed offsets below line up with byte boundaries.
            String Rep = Repuesta.Replace("-", "");
                       
            Boolean Repuesta_Modbus = false;

            if (Rep.Length < 4)
            {// No tiene ni CRC
                Repuesta_Modbus = false;
                return Repuesta_Modbus;
            }          

            // A reply of exactly four characters skips this block and returns false.
            if (Rep.Length > 4)
            { // controla la repuesta de estado y el check_sum

                int x = Rep.Length - 4;

                String Repuesta_Num_Palabras = Rep.Substring(0, x);
                // This drops the first 10 characters. Everything left before the CRC is parsed as
                // hex text, and a reply of 14 characters or fewer returns false.
                if (Repuesta_Num_Palabras.Length <= 10)
                {
                    Repuesta_Modbus = false;
                    return Repuesta_Modbus;
                }
                String Palabra_Hex = Repuesta_Num_Palabras.Remove(0, 10);

                // Non-hex text here throws FormatException instead of returning false.
                int Palabra_Hex_Int = int.Parse(Palabra_Hex, System.Globalization.NumberStyles.HexNumber);

                // Rejects any value below 35. For example, "23" parses to 35, and 35 + 1 is not
                // below 36, so it passes. "22" parses to 34, and 34 + 1 = 35 is below 36, so the
                // method returns false.
                if ((Palabra_Hex_Int + 1) < 36)
                {// Comprueba la palabra 36
                    Repuesta_Modbus = false;
                    return Repuesta_Modbus;
                }

                // The same CRC test as the read check: the last four characters must equal the
                // helper's result for the text before them.
                String Check_Sum_Repuesta = Rep.Remove(0, x);
                byte[] Check_Sum_Result = Nuevo_CRC.calculo_crc_metodo_String(Repuesta_Num_Palabras);
                String Check_Sum = BitConverter.ToString(Check_Sum_Result);
                Check_Sum = Check_Sum.Replace("-", "");

                if (Check_Sum_Repuesta != Check_Sum)
                {// Check_sum erroneo
                    Repuesta_Modbus = false;
                    return Repuesta_Modbus;
                }
                Repuesta_Modbus = true;
            }           
         return Repuesta_Modbus;
        }
        #endregion 


        #region Control Repuesta ISO1745


        public bool Control_Repuesta_ISO1745(string Repuesta)
        {

            bool Repuesta_ISO1745 = false;

            // Hyphens are removed first, so the length test and the offsets count two characters
            // per byte.
            Repuesta = Repuesta.Replace("-","");

            if (Repuesta.Length < 6)
            { // Si la repuesta es menor de 6

                return Repuesta_ISO1745;
            }

            if (Repuesta.Length >= 6)
            {
                // After the first four characters are dropped, the rest must equal "06" exactly.
                // So only a six-character reply ending in 06, the ASCII ACK code, returns true.
                // Longer replies return false even if they contain 06.
                Repuesta = Repuesta.Remove(0,4);

                if (Repuesta == "06")            
                 {
                    Repuesta_ISO1745 = true;
                  }
            }
           return Repuesta_ISO1745;
        } 
        #endregion

        #region Control Repuesta Tipo de instrumento


        public bool Control_Repuesta_Tipo_Terminal(string Repuesta)
        {
            // This method has no length check. The text must hold at least six characters, or
            // Substring throws ArgumentOutOfRangeException.
            String Rep = Repuesta.Replace("-", "");
                 
            // Starts as true, so any reply that is not read as an exception keeps true.
            Boolean Repuesta_AHV200 = true;                               

             String Msg_Error = Rep.Substring(0, 6);
             String Tipo_Error = Msg_Error.Remove(0, 4);
                    Msg_Error = Msg_Error.Substring(0, 4);
                    Msg_Error = Msg_Error.Remove(0, 2);         

            // As in the read check, the function characters are parsed as decimal, and a non-digit
            // character throws FormatException.
            int Msg_Error_Hex = int.Parse(Msg_Error);

             // Function text "83" marks an exception reply. Only exception code "01" turns the
             // result to false. Codes 02 and 03 and any other code keep true.
             if (Msg_Error_Hex == (0x50 + 3))
             {
                       switch (Tipo_Error)
	                    {
                            case "01":
                                Repuesta_AHV200 = false;
                            break;
                            case "02":
                            break;
                            case "03":
                            break;
                            default:
                            break;
	                    }
                     
             }
            
            return Repuesta_AHV200;
        } 
        #endregion

    }
}
