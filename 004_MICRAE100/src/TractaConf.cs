/*
 * Translates between individual settings and their fixed byte positions in a device configuration
 * buffer. Every get method reads from the buffer passed in, while every put method writes into the
 * shared static Principal.arrayConf. Most fields are one ASCII character; digit fields store a
 * value as its character code, and signed values take five bytes whose first byte combines sign
 * and leading digit. Most get/put pairs share an offset, so a value read can be written straight
 * back. Buffers must reach at least the highest fixed offset used, 111, or reads throw
 * IndexOutOfRangeException.
 */
using System;
using System.Windows.Forms;

namespace MICRAE100
{
    /// <summary>
    /// No fields: an instance carries nothing, and all written state lives in Principal.arrayConf.
    /// </summary>
    class TractaConf
    {

// lectura de la configuración de trabajo//
        public string getTipoEntrada(byte[] BuffConfig)
        {
            // Casting the byte to char keeps its code, so byte 4 comes back as a one-character
            // string. getRango reads byte 5 the same way.
            string tipodeEntrada;
            tipodeEntrada = (((char)BuffConfig[4]).ToString());
            return tipodeEntrada;
        }
        public string getRango(byte[] BuffConfig)
        {
            string rangodeEntrada;
            rangodeEntrada = (((char)BuffConfig[5]).ToString());
            
            return rangodeEntrada;
        }
        // grabado de la configuración de trabajo//
        public void putTipoEntrada(string tipoent)
        {
            
            // Convert.ToChar(string) needs exactly one character: an empty or longer string throws
            // FormatException, and null throws ArgumentNullException. The char is then narrowed to
            // a byte, so only codes up to 255 keep their value.
            Principal.arrayConf[4] = (byte)Convert.ToChar(tipoent);
 
        }
        public void putRango(string rango)
        {
            
            Principal.arrayConf[5] = (byte)Convert.ToChar(rango);
        }
// lectura de la configuración de trabajo 5bytes signo y decimales  incluidos//
        public string get5bytes(byte[] BuffConfig,int n)
        {
            string signo ;
            string cifra1;
            string cifra2;
            string cifra3;
            string cifra4;
            string d5bytes;

            // The first byte encodes sign and leading digit together: ':' becomes "-1", ';'
            // becomes "-0", and any other character gets a "+" in front. ':' and ';' are the two
            // ASCII codes right after '9'.
            signo = (((char)BuffConfig[n]).ToString());

            switch(signo)
            {
                case ":":
                 signo = ("-1");
                 break;
                 
                case ";":
                  signo = ("-0");
                  break;

                default:
                    signo = ("+" + signo);
                    break; 
            }
           
            // Example: bytes ':','2','5','0','0' at n give "-12500", and '0','0','4','5','6' give
            // "+00456". The result is always six characters, the layout put5bytes reads back.
            cifra1 = (((char)BuffConfig[n+1]).ToString());
            cifra2 = (((char)BuffConfig[n + 2]).ToString());
            cifra3 = (((char)BuffConfig[n + 3]).ToString());
            cifra4 = (((char)BuffConfig[n + 4]).ToString());

            d5bytes = signo + cifra1 + cifra2+cifra3+cifra4;
               
            return d5bytes;
        }
        public string getdec(byte[] BuffConfig)
        {
            string dec;
            // Byte 26. The neighbouring single-character settings at 27, 28 and 29 are read the
            // same way by getFiltP, getBrillo and getRound.
            dec = (((char)BuffConfig[26]).ToString());
            

            return dec;
        }
        public string getFiltP(byte[] BuffConfig)
        {
            string filtP;
            filtP = (((char)BuffConfig[27]).ToString());
            
            return filtP;
        }
        public string getBrillo(byte[] BuffConfig)
        {
            string brillo;
            brillo = (((char)(BuffConfig[28])).ToString());
            return brillo;
        }
        public string getRound(byte[] BuffConfig)
        {
            string round;
            round = (((char)(BuffConfig[29])).ToString());
            return round;
        }
           
        
        public string getECOmode(byte[] BuffConfig)
        {

            string eco;
            // The ECO settings are split: the mode character sits at 32, and getECOmin joins a
            // two-character value from 30 and 31 in that order.
            eco = (((char)(BuffConfig[32])).ToString());
            return eco;
        }
        public string getECOmin(byte[] BuffConfig)
        {
            string eco1;
            string eco2;
            string eco3;
            eco1 = (((char)(BuffConfig[30])).ToString());
            eco2 = (((char)(BuffConfig[31])).ToString());

            eco3 = (eco1 + eco2);
            return eco3;

        }
 // escritura de la configuración de trabajo 5bytes signo y decimales incluidos  //
        public void put5bytes(string display, int numbyte_ini)
        {
           // BYTES 0x3A  ->
           //+ 00000  -> 6 bytes configurados signo, decimales y numero
           //Tractar decimales y signo

            Utils utils = new Utils();

            // display must have at least six characters, or Substring throws
            // ArgumentOutOfRangeException. The first two characters choose the sign byte and the
            // next four are copied as they are.
            string sig = display.Substring(0, 2);
            string cifras = display.Substring(2, 4);
            string signow = "";
           
            // Only "+0", "+1", "-0" and "-1" are recognised. Any other prefix, such as "+5",
            // leaves signow empty, so cifras5s has just four characters.
            switch (sig)
            {
                case "+0":
                    signow = "0";
                    break;

                case "+1":
                    signow = "1";
                    break;

                case "-0":
                    signow = ";";
                    break;

                case "-1":
                    signow = ":";
                    break;
            }



            // Example: "-10250" gives sig "-1", so ':' is chosen, plus cifras "0250". The five
            // bytes StrToByteArray returns for ":0250" go to numbyte_ini through numbyte_ini + 4,
            // reversing get5bytes.
            string cifras5s = signow + cifras;
            byte[] cifras5b = utils.StrToByteArray(cifras5s);

            Principal.arrayConf[numbyte_ini]=cifras5b[0];
            Principal.arrayConf[numbyte_ini + 1] = cifras5b[1];
            Principal.arrayConf[numbyte_ini + 2] = cifras5b[2];
            Principal.arrayConf[numbyte_ini + 3] = cifras5b[3];
            Principal.arrayConf[numbyte_ini + 4] = cifras5b[4];
        }
        
        public void putdec(string dec)
        {
            // putdec, putFiltP, putBrillo and putRound write bytes 26 to 29 under the same
            // one-character rule as putTipoEntrada.
            Principal.arrayConf[26] = (byte)Convert.ToChar(dec);

        }

        public void putFiltP(string filtP)
        {
            Principal.arrayConf[27] = (byte)Convert.ToChar(filtP);

        }

        public void putBrillo(string brillo)
        {
            Principal.arrayConf[28] = (byte)Convert.ToChar(brillo);

        }
        public void putRound(string round)
        {
            Principal.arrayConf[29] = (byte)Convert.ToChar(round);
        }

        public void putECOmode(string eco)
        {
            Principal.arrayConf[32] = (byte)Convert.ToChar(eco);
        }

        public void putECOmin(string ecomin)
        {

            Utils utils = new Utils();

            // The first two returned bytes go to 30 and 31, so ecomin must convert to at least two
            // bytes; any further bytes are dropped.
            byte[] ecomin3 = utils.StrToByteArray(ecomin);

                Principal.arrayConf[30] = ecomin3[0];
                Principal.arrayConf[31] = ecomin3[1];
        }
// lectura de los bytes de configuración de los SP//
        public string getONOFFSP1(byte[] BuffConfig)
        {
            // Bytes 46 to 57 hold three groups of four one-character settings in SP1 to SP4 order:
            // ONOFF at 46-49, HILO at 50-53 and RETHY at 54-57. The ColorAl settings for the same
            // four sit at 98-101.
            string OnOffSP1;
            OnOffSP1 = ((((char)BuffConfig[46]).ToString()));
            return OnOffSP1;
        }

        public string getONOFFSP2(byte[] BuffConfig)
        {
            string OnOffSP2;
            OnOffSP2 = ((((char)BuffConfig[47]).ToString()));
            return OnOffSP2;
        }

        public string getONOFFSP3(byte[] BuffConfig)
        {
            string OnOffSP3;
            OnOffSP3 = ((((char)BuffConfig[48]).ToString()));
            return OnOffSP3;
        }
        public string getONOFFSP4(byte[] BuffConfig)
        {
            string OnOffSP4;
            OnOffSP4 = ((((char)BuffConfig[49]).ToString()));
            return OnOffSP4;
        }
        public string getHILOSP1(byte[] BuffConfig)
        {
            string HILOSP1;
            HILOSP1 = ((((char)BuffConfig[50]).ToString()));
            return HILOSP1;

        }
        public string getHILOSP2(byte[] BuffConfig)
        {
            string HILOSP2;
            HILOSP2 = ((((char)BuffConfig[51]).ToString()));
            return HILOSP2;

        }
        public string getHILOSP3(byte[] BuffConfig)
        {
            string HILOSP3;
            HILOSP3 = ((((char)BuffConfig[52]).ToString()));
            return HILOSP3;

        }
        public string getHILOSP4(byte[] BuffConfig)
        {
            string HILOSP4;
            HILOSP4 = ((((char)BuffConfig[53]).ToString()));
            return HILOSP4;

        }
        public string getRETHYSP1(byte[] BuffConfig)
        {
            string RETHYSP1;
            RETHYSP1 = ((((char)BuffConfig[54]).ToString()));
            return RETHYSP1;

        }
        public string getRETHYSP2(byte[] BuffConfig)
        {
            string RETHYSP2;
            RETHYSP2 = ((((char)BuffConfig[55]).ToString()));
            return RETHYSP2;

        }
        public string getRETHYSP3(byte[] BuffConfig)
        {
            string RETHYSP3;
            RETHYSP3 = ((((char)BuffConfig[56]).ToString()));
            return RETHYSP3;

        }
        public string getRETHYSP4(byte[] BuffConfig)
        {
            string RETHYSP4;
            RETHYSP4 = ((((char)BuffConfig[57]).ToString()));
            return RETHYSP4;

        }
        public string getColorAlSP1(byte[] BuffConfig)
        {
            string SP1;
            SP1 = ((((char)BuffConfig[98]).ToString()));
            return SP1;

        }
        public string getColorAlSP2(byte[] BuffConfig)
        {
            string SP2;
            SP2 = ((((char)BuffConfig[99]).ToString()));
            return SP2;

        }
        public string getColorAlSP3(byte[] BuffConfig)
        {
            string SP3;
            SP3 = ((((char)BuffConfig[100]).ToString()));
            return SP3;

        }
        public string getColorAlSP4(byte[] BuffConfig)
        {
            string SP4;
            SP4 = ((((char)BuffConfig[101]).ToString()));
            return SP4;

        }
// escritura de los bytes de configuración de los SP//
        public void putONOFFSP1(string ONOFFSP1)
        {
            // Each put here writes the same offset its matching get reads, one character per call.
            Principal.arrayConf[46] = (byte)Convert.ToChar(ONOFFSP1);

        }
        public void putONOFFSP2(string ONOFFSP2)
        {
            Principal.arrayConf[47] = (byte)Convert.ToChar(ONOFFSP2);

        }
        public void putONOFFSP3(string ONOFFSP3)
        {
            Principal.arrayConf[48] = (byte)Convert.ToChar(ONOFFSP3);

        }
        public void putONOFFSP4(string ONOFFSP4)
        {
            Principal.arrayConf[49] = (byte)Convert.ToChar(ONOFFSP4);

        }
        public void putHILOSP1(string HILOSP1)
        {
            Principal.arrayConf[50] = (byte)Convert.ToChar(HILOSP1);

        } 
        public void putHILOSP2(string HILOSP2)
        {
            Principal.arrayConf[51] = (byte)Convert.ToChar(HILOSP2);

        }
        public void putHILOSP3(string HILOSP3)
        {
            Principal.arrayConf[52] = (byte)Convert.ToChar(HILOSP3);

        }
        public void putHILOSP4(string HILOSP4)
        {
            Principal.arrayConf[53] = (byte)Convert.ToChar(HILOSP4);

        }
        public void putRETHYSP1(string RETHYSP1)
        {
            Principal.arrayConf[54] = (byte)Convert.ToChar(RETHYSP1);

        }
        public void putRETHYSP2(string RETHYSP2)
        {
            Principal.arrayConf[55] = (byte)Convert.ToChar(RETHYSP2);

        }

        public void putRETHYSP3(string RETHYSP3)
        {
            Principal.arrayConf[56] = (byte)Convert.ToChar(RETHYSP3);

        }

        public void putRETHYSP4(string RETHYSP4)
        {
            Principal.arrayConf[57] = (byte)Convert.ToChar(RETHYSP4);

        }
        public void putColorAlSP1(string colorSP1)
        {
            Principal.arrayConf[98] = (byte)Convert.ToChar(colorSP1);

        }
        public void putColorAlSP2(string colorSP2)
        {
            Principal.arrayConf[99] = (byte)Convert.ToChar(colorSP2);

        }

        public void putColorAlSP3(string colorSP3)
        {
            Principal.arrayConf[100] = (byte)Convert.ToChar(colorSP3);

        }

        public void putColorAlSP4(string colorSP4)
        {
            Principal.arrayConf[101] = (byte)Convert.ToChar(colorSP4);

        }
// lectura de las constantes de la salida analogica//
        public string getAnaLO(byte[] BuffConfig)
        {
            // Same decoding as get5bytes at the fixed bytes 102-106. getAnaHI uses 107-111, so the
            // low value lies directly before the high one.
            string signo;
            string cifra1;
            string cifra2;
            string cifra3;
            string cifra4;
            string AnaLO;

            signo = (((char)BuffConfig[102]).ToString());

            switch (signo)
            {
                case ":":
                    signo = ("-1");
                    break;

                case ";":
                    signo = ("-0");
                    break;

                default:
                    signo = ("+" + signo);
                    break;
            }

            cifra1 = (((char)BuffConfig[103]).ToString());
            cifra2 = (((char)BuffConfig[104]).ToString());
            cifra3 = (((char)BuffConfig[105]).ToString());
            cifra4 = (((char)BuffConfig[106]).ToString());

            AnaLO = signo + cifra1 + cifra2 + cifra3 + cifra4;
            return AnaLO;

        }

        public string getAnaHI(byte[] BuffConfig)
        {
            string signo;
            string cifra1;
            string cifra2;
            string cifra3;
            string cifra4;
            string AnaHI;

            signo = (((char)BuffConfig[107]).ToString());

            switch (signo)
            {
                case ":":
                    signo = ("-1");
                    break;

                case ";":
                    signo = ("-0");
                    break;

                default:
                    signo = ("+" + signo);
                    break;
            }

            cifra1 = (((char)BuffConfig[108]).ToString());
            cifra2 = (((char)BuffConfig[109]).ToString());
            cifra3 = (((char)BuffConfig[110]).ToString());
            cifra4 = (((char)BuffConfig[111]).ToString());

            AnaHI = signo + cifra1 + cifra2 + cifra3 + cifra4;
            return AnaHI;

        }
// escritura de los parametros de la salida analogica //
        public void putAnaHI(string AnaHI)
        {

            // Same encoding as put5bytes, writing bytes 107-111. AnaHI needs at least six
            // characters, and a prefix other than "+0", "+1", "-0" or "-1" leaves only four
            // characters to convert.
            Utils utils = new Utils();

            string sig = AnaHI.Substring(0, 2);
            string cifras = AnaHI.Substring(2, 4);
            string signow = "";

            switch (sig)
            {
                case "+0":
                    signow = "0";
                    break;

                case "+1":
                    signow = "1";
                    break;

                case "-0":
                    signow = ";";
                    break;

                case "-1":
                    signow = ":";
                    break;
            }



            string cifras5s = signow + cifras;
            byte[] cifras5b = utils.StrToByteArray(cifras5s);

            Principal.arrayConf[107] = cifras5b[0];
            Principal.arrayConf[108] = cifras5b[1];
            Principal.arrayConf[109] = cifras5b[2];
            Principal.arrayConf[110] = cifras5b[3];
            Principal.arrayConf[111] = cifras5b[4];
        }


        public void putAnaLO(string AnaLO)
        {
            //Tractar decimales y signo

            Utils utils = new Utils();

            // Mirror of putAnaHI for bytes 102-106.
            string sig = AnaLO.Substring(0, 2);
            string cifras = AnaLO.Substring(2, 4);
            string signow = "";

            switch (sig)
            {
                case "+0":
                    signow = "0";
                    break;

                case "+1":
                    signow = "1";
                    break;

                case "-0":
                    signow = ";";
                    break;

                case "-1":
                    signow = ":";
                    break;
            }

            string cifras5s = signow + cifras;
            byte[] cifras5b = utils.StrToByteArray(cifras5s);

            Principal.arrayConf[102] = cifras5b[0];
            Principal.arrayConf[103] = cifras5b[1];
            Principal.arrayConf[104] = cifras5b[2];
            Principal.arrayConf[105] = cifras5b[3];
            Principal.arrayConf[106] = cifras5b[4];
        }



       //Metodo para la lectura de la configuración 
    
        public int getFlo1(byte[] BuffConfig)
        {
            // Subtracting 48, the code of '0', turns a stored digit character into its value: byte
            // 51 ('3') gives 3. A non-digit byte gives a value outside 0-9, negative for bytes
            // below 48.
            int flo1;
            flo1= ((int)BuffConfig[33]) - 48 ;
            return flo1;
        }

        public int getFlo2(byte[] BuffConfig)
        {
            int flo2;
            flo2= ((int)BuffConfig[34]) - 48;
            return flo2;
        }
         public int getFlo3(byte[] BuffConfig)
        {
            int flo3;
            flo3 = ((int)BuffConfig[35]) - 48;
            return flo3;
        }

        public int getFechaSINO(byte[] BuffConfig)
        {
            int fechaSINO;
            fechaSINO = ((int)BuffConfig[37]) - 48;
            return fechaSINO;
        }


      

        public int getSPFlog12(byte[] BuffConfig)
        {
            int SPFlog12;
            // The offsets do not follow method order: the three Flo values use 33-35, SPFlog12
            // uses 36 and FechaSINO uses 37.
            SPFlog12 = ((int)BuffConfig[36]) - 48;
            return SPFlog12;
        }

        //Metodos para la escritura de la configuración en el array para ser enviada

        public void putFlo1(int Flo1) 
        {
            byte Flo1_2;
            // Adding 48 stores a value 0-9 as its digit character: 7 becomes 55 ('7'). The same
            // rule is used by putFlo2, putFlo3, putFechaSINO and putSPFlog12.
            Flo1_2 = (byte)(Flo1 + 48);

            Principal.arrayConf[33] = Flo1_2; 
        }
  
        public void putFlo2(int Flo2) 
        {
            byte Flo2_2;
            Flo2_2 = (byte)(Flo2 + 48);
            Principal.arrayConf[34] = Flo2_2;
        }

        public void putFlo3(int Flo3) 
        {
            byte Flo3_2;
            Flo3_2 = (byte)(Flo3 + 48);
            Principal.arrayConf[35] = Flo3_2;
        }

        public void putFechaSINO(int Fecha) 
        {
            byte Fecha_2;
            Fecha_2 = (byte)(Fecha + 48);
            Principal.arrayConf[37] = Fecha_2;
        }

        public void putSPFlog12(int SPFlog12) 
        {
            byte SPFlog12_2;
            SPFlog12_2 = (byte)(SPFlog12 + 48);
            Principal.arrayConf[36] = SPFlog12_2;

        }

          public string getCodigo(byte[] BuffConfig)
        {
            string codig1;
            string codig2;
            string codig3;
            string codig4;
            string codigo;
           
            codig1 = (((char)BuffConfig[42]).ToString());
            codig2 = (((char)BuffConfig[43]).ToString());
            codig3 = (((char)BuffConfig[44]).ToString());
            codig4 = (((char)BuffConfig[45]).ToString());
            // Joins the four characters at 42-45 in order, the same bytes putCodigoNew writes.
            codigo= codig1 + codig2 + codig3 + codig4;
            return codigo;
       }

        public void putCodigoNew(string noucodi)
        {

            Utils utils = new Utils();

            byte[] parts = utils.StrToByteArray(noucodi);

            // Only the first four bytes of parts are used, so noucodi must convert to at least
            // four bytes; extras are ignored.
            for (int i = 0; i < 4; i++)
            {
               Principal.arrayConf[42+i] = parts[i];
            }
        }
        
        public byte getBloqueo1(byte[] BuffConfig)
        {
            int ibloq1;
            // Convert.ToByte throws OverflowException for results outside 0-255. A stored byte of
            // 47 gives -1 and throws instead of returning.
            ibloq1 = ((int)BuffConfig[41]) - 48;

            byte bloq1 = Convert.ToByte(ibloq1);
            return bloq1;
        }

        public byte getBloqueo2(byte[] BuffConfig)
        {
            int ibloq2;
            // getBloqueo2 reads byte 40, the byte putBloqueo1 writes; getBloqueo1 reads 41, the
            // byte putBloqueo2 writes.
            ibloq2 = ((int)BuffConfig[40]) - 48;

            byte bloq2 = Convert.ToByte(ibloq2);
            return bloq2;
        }
        public void putBloqueo1(byte[] arrayBloq1)
        {
            int numero_a;
            byte binario_n;
            
            // Only element 0 of the array is used, and adding 48 turns a value 0-9 into its digit
            // character. Convert.ToByte throws OverflowException when arrayBloq1[0] exceeds 207,
            // since 208 + 48 = 256.
            numero_a=((int)arrayBloq1[0]) + 48;
          
            binario_n = Convert.ToByte(numero_a);
           
            Principal.arrayConf[40] = binario_n;
        }

        public void putBloqueo2(byte[] arrayBloq2)
        {
            int numero_a2;
            byte binario_n2;

            // Same as putBloqueo1 but writes byte 41, applying the same 207 limit to
            // arrayBloq2[0].
            numero_a2 = ((int)arrayBloq2[0]) + 48;

            binario_n2 = Convert.ToByte(numero_a2);

            Principal.arrayConf[41] = binario_n2;
        }

        public int getColorRun(byte[] BuffConfig)
        {
            int colorR;
            // ColorRun sits at byte 39 and ColorProg at 38, both decoded by subtracting 48 like
            // the Flo fields.
            colorR = ((int)BuffConfig[39]) - 48;
            return colorR;
        }
        public int getColorProg(byte[] BuffConfig)
        {
            int colorP;
            colorP = ((int)BuffConfig[38]) - 48;
            return colorP;
        }

        public void putColorRun(int ColorRun)
        {
            byte ColorRun_2;
            // Inverse of getColorRun: 2 is stored as 50 ('2') at byte 39. putColorProg does the
            // same at byte 38.
            ColorRun_2 = (byte)(ColorRun + 48);
            Principal.arrayConf[39] = ColorRun_2;
        }
        public void putColorProg(int ColorProg)
        {
            byte ColorProg_2;
            ColorProg_2 = (byte)(ColorProg + 48);
            Principal.arrayConf[38] = ColorProg_2;
        }

    }
}
