/*
 * Reads and writes the fields of a fixed-layout configuration byte array. Each field sits at one
 * or more fixed offsets, and each byte holds one character. Every getter takes the buffer to read
 * as a parameter. It turns the bytes at its offsets into a string by casting each byte to a char,
 * or into an Int32 or byte by subtracting 48 (ASCII '0'). Every putter writes into the static
 * Principal.arrayConf instead, so to read back a value just set, pass Principal.arrayConf to the
 * getter. Multi-byte fields go through Utils.StrToByteArray when written, and signed fields route
 * their first byte through Utils.ConversorNegatius when read and desconversorNegatius when
 * written.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace MELRINEX
{
    /// <summary>
    /// Holds no fields, so any number of instances can be created; all writes land in the one
    /// shared Principal.arrayConf, and later writes to an offset replace earlier ones.
    /// </summary>
    class TractaConf
    {

        /* Tractamiento de la configuración */

        public string getModo(byte[] BuffConfig)
        {

            // Casting the byte to Char gives the character with the same code, so 0x41 becomes
            // "A"; the buffer needs more than 5 entries or an IndexOutOfRangeException is thrown.
            string mode = new string((Char)BuffConfig[5], 1);

            return mode;
        }

        public void putModo(string modo)
        {

            // Convert.ToChar(string) accepts only a one-character string, throwing FormatException
            // for any other length and ArgumentNullException for null; the (byte) cast then keeps
            // the low 8 bits of the char, so characters above U+00FF do not round-trip.
            Principal.arrayConf[5] = (byte)Convert.ToChar(modo);
        }

        public string getTipoEntrada(byte[] BuffConfig)
        {

            // Offset 4, decoded the same way as getModo; putTipoEntrada writes the same slot.
            string tipoentrada = new string((Char)BuffConfig[4], 1);

            return tipoentrada;
        }

        public string getTipoContador(byte[] BuffConfig)
        {

            // Offsets 4 to 12 hold consecutive one-character fields: 4 entry type, 5 mode, 6
            // counter type, 7 and 8 the Uni and Bidi types, 9 direction, 10 Escalacron, 11 and 12
            // the two Tac modes.
            string tipocont = new string((Char)BuffConfig[6], 1);

            return tipocont;
        }

        public string getTipoUni(byte[] BuffConfig)
        {

            string tipouni = new string((Char)BuffConfig[7], 1);

            return tipouni;
        }

        public string getTipoBidi(byte[] BuffConfig)
        {

            string tipobidi = new string((Char)BuffConfig[8], 1);

            return tipobidi;
        }

        public string getModoTac(byte[] BuffConfig)
        {

            string modotac = new string((Char)BuffConfig[11], 1);

            return modotac;
        }

        /* Captura del bloque de 5 bytes: formato display */
        public string get5bytes(byte[] BuffConfig, int n)
        {
            // Reads the five bytes from n to n+4 and joins them in buffer order, so bytes
            // '0','1','2','3','4' give "01234"; n is chosen by the caller and n+4 must lie inside
            // the buffer.
            string bloque5byte;
            string byte1;
            string byte2;
            string byte3;
            string byte4;
            string byte5;


            byte1 = new string((Char)BuffConfig[n], 1);

            switch (byte1)
            {

                case "10":

                    byte1 = "-1";

                    break;

                case "11":

                    byte1 = "-";

                    break;
            }

            byte2 = new string((Char)BuffConfig[n + 1], 1);
            byte3 = new string((Char)BuffConfig[n + 2], 1);
            byte4 = new string((Char)BuffConfig[n + 3], 1);
            byte5 = new string((Char)BuffConfig[n + 4], 1);

            // The first character is followed by the other four in buffer order, with no
            // separator.
            bloque5byte = byte1 + byte2 + byte3 + byte4 + byte5;

            return bloque5byte;
        }

        public string getdecInp(byte[] BuffConfig)
        {

            // Offset 19; putdecInp writes this same slot.
            string decInp = new string((Char)BuffConfig[19], 1);

            return decInp;
        }

        public string getdecDsp(byte[] BuffConfig)
        {

            // Offset 26; putdecDsp writes this same slot.
            string decDsp = new string((Char)BuffConfig[26], 1);

            return decDsp;
        }

        public string getModoTacRate(byte[] BuffConfig)
        {

            string modotacR = new string((Char)BuffConfig[12], 1);

            return modotacR;
        }

        public string getEscalacron(byte[] BuffConfig)
        {

            string getEscalaCron = new string((Char)BuffConfig[10], 1);

            return getEscalaCron;
        }

        public string getDireccion(byte[] BuffConfig)
        {

            string directRun = new string((Char)BuffConfig[9], 1);

            return directRun;
        }


        public void putTipoEntrada(string tipoent)
        {

            // Same Convert.ToChar rules as putModo: exactly one character, or an exception is
            // thrown before anything is written.
            Principal.arrayConf[4] = (byte)Convert.ToChar(tipoent);
        }

        public void putTipoContador(string tipocont)
        {

            Principal.arrayConf[6] = (byte)Convert.ToChar(tipocont);
        }

        public void putTipoUni(string tipouni)
        {

            Principal.arrayConf[7] = (byte)Convert.ToChar(tipouni);
        }

        public void putTipoBidi(string tipobidi)
        {

            Principal.arrayConf[8] = (byte)Convert.ToChar(tipobidi);
        }

        public void putModoTac(string modotac)
        {

            Principal.arrayConf[11] = (byte)Convert.ToChar(modotac);
        }


        public void putdecInp(string decInp)
        {

            Principal.arrayConf[19] = (byte)Convert.ToChar(decInp);
        }

        public void putdecDsp(string decDsp)
        {

            Principal.arrayConf[26] = (byte)Convert.ToChar(decDsp);
        }

        public void putmodoTacRate(string modoTacRate)
        {

            Principal.arrayConf[12] = (byte)Convert.ToChar(modoTacRate);
        }


        /* Captura del bloque de 5 bytes: Formato Display */
        public void put5bytes(string display, int numbyte_ini)
        {
            // Mirror of get5bytes: the first five entries returned by StrToByteArray go to
            // numbyte_ini through numbyte_ini+4, extra entries are ignored, and fewer than five
            // throw IndexOutOfRangeException partway through the copy.
            Utils UtilsBuffer = new Utils();

            byte[] arraybloqe5b;
            
            arraybloqe5b = UtilsBuffer.StrToByteArray(display);

            // Entries are copied one at a time, so an exception at a later index leaves the
            // earlier bytes already written.
            Principal.arrayConf[numbyte_ini] = arraybloqe5b[0];
            Principal.arrayConf[numbyte_ini + 1] = arraybloqe5b[1];
            Principal.arrayConf[numbyte_ini + 2] = arraybloqe5b[2];
            Principal.arrayConf[numbyte_ini + 3] = arraybloqe5b[3];
            Principal.arrayConf[numbyte_ini + 4] = arraybloqe5b[4];


        }

        public void putEscalacron(string escalacron)
        {

            Principal.arrayConf[10] = (byte)Convert.ToChar(escalacron);
        }

        public void putDireccion(string direccion)
        {

            Principal.arrayConf[9] = (byte)Convert.ToChar(direccion);
        }

        public string getBrillo(byte[] BuffConfig)
        {

            // Offset 161, the only field past 160 read as a character rather than as a digit
            // value.
            string brillo = new string((Char)BuffConfig[161], 1);

            return brillo;
        }

        public string getdecFact(byte[] BuffConfig)
        {

            // Offset 48, outside the run of display fields read elsewhere in this class.
            string decFact = new string((Char)BuffConfig[48], 1);

            return decFact;
        }

        public string getTotONOFF(byte[] BuffConfig)
        {

            // Offset 25; the totalizer fields sit at 25 (on/off), 27 (decimals) and 160 (factor
            // decimals).
            string totOnOff = new string((Char)BuffConfig[25], 1);

            return totOnOff;
        }

        public string getDecTot(byte[] BuffConfig)
        {

            string decTot = new string((Char)BuffConfig[27], 1);

            return decTot;
        }
        public string getDecFactTot(byte[] BuffConfig)
        {

            string decFacTot = new string((Char)BuffConfig[160], 1);

            return decFacTot;
        }

        public string getTave(byte[] BuffConfig)
        {
            // Two-byte field at offsets 31 and 32, kept in buffer order, unlike the reversed pulse
            // field; bytes '0','5' give "05".
            string byte1, byte2;
            string tave;

            byte1 = new string((Char)BuffConfig[31], 1);
            byte2 = new string((Char)BuffConfig[32], 1);

            tave = byte1 + byte2;

            return tave;
        }

        public string getTlim(byte[] BuffConfig)
        {
            // Three-byte field at offsets 28 to 30, just before the Tave bytes, joined in buffer
            // order.
            string byte1, byte2, byte3;
            string tlim;

            byte1 = new string((Char)BuffConfig[28], 1);
            byte2 = new string((Char)BuffConfig[29], 1);
            byte3 = new string((Char)BuffConfig[30], 1);

            tlim = byte1 + byte2 + byte3;

            return tlim;
        }

        public void putBrillo(string brillo)
        {

            Principal.arrayConf[161] = (byte)Convert.ToChar(brillo);
            // Blocks the calling thread for 10 ms after the write; putValorSetpointn also waits,
            // and no other putter in this class does.
            Thread.Sleep(10);

        }


        public void putdecFact(string decFact)
        {

            Principal.arrayConf[48] = (byte)Convert.ToChar(decFact);
        }

        public void putTotONOFF(string totOnOff)
        {

            Principal.arrayConf[25] = (byte)Convert.ToChar(totOnOff);
        }

        public void putDecTot(string decTot)
        {

            Principal.arrayConf[27] = (byte)Convert.ToChar(decTot);
        }
        public void putDecFacTot(string decFacTot)
        {

            Principal.arrayConf[160] = (byte)Convert.ToChar(decFacTot);
        }

        public void putTave(string tave)
        {

            Utils UtilsBuffer = new Utils();

            byte[] arraytlim;

            // Only the first two entries are copied, to 31 and 32; an array shorter than two
            // throws IndexOutOfRangeException after any earlier byte has been written.
            arraytlim = UtilsBuffer.StrToByteArray(tave);

            Principal.arrayConf[31] = arraytlim[0];
            Principal.arrayConf[32] = arraytlim[1];
        }

        public void putTlim(string tlim)
        {

            Utils UtilsBuffer = new Utils();

            byte[] arraytlim;

            // Copies entries 0 to 2 into 28 to 30; the array needs at least three entries.
            arraytlim = UtilsBuffer.StrToByteArray(tlim);

            Principal.arrayConf[28] = arraytlim[0];
            Principal.arrayConf[29] = arraytlim[1];
            Principal.arrayConf[30] = arraytlim[2];
        }
       

        /* Captura de los valores de SPn (Live Knob) 
         * Setpoints y Relés */
        public string getValorSPn(byte[] BuffConfig, int n, bool totalitzador)
        {
            // Each setpoint occupies an 8-byte slot starting at n. With totalitzador set, all
            // eight bytes are read and the first goes through ConversorNegatius. Without it, only
            // n+3 to n+7 are read, so n to n+2 do not affect the result.
            Utils UtilsBuffer = new Utils();
            string valorspn;
            string byte1, byte2, byte3, byte4, byte5;
            string byte6, byte7, byte8;


            if (totalitzador)
            {
                // The sign byte is decoded by ConversorNegatius and can yield more than one
                // character, so the result's length depends on that helper.
                byte1 = UtilsBuffer.ConversorNegatius(BuffConfig[n]);
                byte2 = new string((Char)BuffConfig[n + 1], 1);
                byte3 = new string((Char)BuffConfig[n + 2], 1);
                byte4 = new string((Char)BuffConfig[n + 3], 1);
                byte5 = new string((Char)BuffConfig[n + 4], 1);
                byte6 = new string((Char)BuffConfig[n + 5], 1);
                byte7 = new string((Char)BuffConfig[n + 6], 1);
                byte8 = new string((Char)BuffConfig[n + 7], 1);

                valorspn = byte1 + byte2 + byte3 + byte4 + byte5 + byte6 + byte7 + byte8;
            }

            else
            {

                // Non-totalizer values start three bytes into the slot, the same offset
                // putValorSetpointn writes to, so a slot at n=60 is read from 63 to 67.
                byte4 = UtilsBuffer.ConversorNegatius(BuffConfig[n+3]);
                byte5 = new string((Char)BuffConfig[n + 4], 1);
                byte6 = new string((Char)BuffConfig[n + 5], 1);
                byte7 = new string((Char)BuffConfig[n + 6], 1);
                byte8 = new string((Char)BuffConfig[n + 7], 1);

                valorspn = byte4 + byte5 + byte6 + byte7 + byte8;

            }


            return valorspn;
        }
       

        public string getValorDlyHistSPn(byte[] BuffConfig, int n)
        {

            // Five plain characters from n with no sign handling; putValorDlyHistSPn writes the
            // same five bytes.
            string delay;
            string byte1, byte2, byte3, byte4, byte5;


            byte1 = new string((Char)BuffConfig[n], 1);
            byte2 = new string((Char)BuffConfig[n + 1], 1);
            byte3 = new string((Char)BuffConfig[n + 2], 1);
            byte4 = new string((Char)BuffConfig[n + 3], 1);
            byte5 = new string((Char)BuffConfig[n + 4], 1);

            delay = byte1 + byte2 + byte3 + byte4 + byte5;

            return delay;
        }


        public string getONOFFSP1(byte[] BuffConfig)
        {

            // Per-setpoint one-byte flags sit in blocks of four, setpoint 1 first: 118-121 SAL,
            // 122-125 ONOFF, 126-129 HILO, 130-133 RETHY, 134-137 COMP, 138-141 ACT, 142-145 alarm
            // colour.
            string getrele1 = new string((Char)BuffConfig[122], 1);

            return getrele1;
        }

        public string getONOFFSP2(byte[] BuffConfig)
        {

            string getrele2 = new string((Char)BuffConfig[123], 1);

            return getrele2;
        }

        public string getONOFFSP3(byte[] BuffConfig)
        {

            string getrele3 = new string((Char)BuffConfig[124], 1);

            return getrele3;
        }

        public string getONOFFSP4(byte[] BuffConfig)
        {

            string getrele4 = new string((Char)BuffConfig[125], 1);

            return getrele4;
        }

        public string getHILOSP1(byte[] BuffConfig)
        {

            string gethilo1 = new string((Char)BuffConfig[126], 1);

            return gethilo1;
        }

        public string getHILOSP2(byte[] BuffConfig)
        {

            string gethilo2 = new string((Char)BuffConfig[127], 1);

            return gethilo2;
        }

        public string getHILOSP3(byte[] BuffConfig)
        {

            string gethilo3 = new string((Char)BuffConfig[128], 1);

            return gethilo3;
        }

        public string getHILOSP4(byte[] BuffConfig)
        {

            string gethilo4 = new string((Char)BuffConfig[129], 1);

            return gethilo4;
        }

        public string getRETHYSP1(byte[] BuffConfig)
        {

            // RETHY block, offsets 130 to 133, one per setpoint.
            string getretHys1 = new string((Char)BuffConfig[130], 1);

            return getretHys1;
        }

        public string getRETHYSP2(byte[] BuffConfig)
        {

            string getretHys2 = new string((Char)BuffConfig[131], 1);

            return getretHys2;
        }

        public string getRETHYSP3(byte[] BuffConfig)
        {

            string getretHys3 = new string((Char)BuffConfig[132], 1);

            return getretHys3;
        }

        public string getRETHYSP4(byte[] BuffConfig)
        {

            string getretHys4 = new string((Char)BuffConfig[133], 1);

            return getretHys4;
        }

        public string getCOMPSP1(byte[] BuffConfig)
        {

            // COMP block, offsets 134 to 137.
            string getcomp1 = new string((Char)BuffConfig[134], 1);

            return getcomp1;
        }

        public string getCOMPSP2(byte[] BuffConfig)
        {

            string getcomp2 = new string((Char)BuffConfig[135], 1);

            return getcomp2;
        }

        public string getCOMPSP3(byte[] BuffConfig)
        {

            string getcomp3 = new string((Char)BuffConfig[136], 1);

            return getcomp3;
        }

        public string getCOMPSP4(byte[] BuffConfig)
        {

            string getcomp4 = new string((Char)BuffConfig[137], 1);

            return getcomp4;
        }

        public string getACTSP1(byte[] BuffConfig)
        {

            // ACT block, offsets 138 to 141.
            string getact1 = new string((Char)BuffConfig[138], 1);

            return getact1;
        }

        public string getACTSP2(byte[] BuffConfig)
        {

            string getact2 = new string((Char)BuffConfig[139], 1);

            return getact2;
        }

        public string getACTSP3(byte[] BuffConfig)
        {

            string getact3 = new string((Char)BuffConfig[140], 1);

            return getact3;
        }

        public string getACTSP4(byte[] BuffConfig)
        {

            string getact4 = new string((Char)BuffConfig[141], 1);

            return getact4;
        }

        public string getSALSP1(byte[] BuffConfig)
        {

            // The SAL block precedes the ONOFF block, at offsets 118 to 121.
            string getsalsp1 = new string((Char)BuffConfig[118], 1);

            return getsalsp1;
        }

        public string getSALSP2(byte[] BuffConfig)
        {

            string getsalsp2 = new string((Char)BuffConfig[119], 1);

            return getsalsp2;
        }

        public string getSALSP3(byte[] BuffConfig)
        {

            string getsalsp3 = new string((Char)BuffConfig[120], 1);

            return getsalsp3;
        }

        public string getSALSP4(byte[] BuffConfig)
        {

            string getsalsp4 = new string((Char)BuffConfig[121], 1);

            return getsalsp4;
        }

        public string getTPulsoSPn(byte[] BuffConfig, int n)
        {
            string byte1, byte2;
            string tpulso;


            // n is the first of the two pulse bytes, and n+1 must also be inside the buffer.
            byte1 = new string((Char)BuffConfig[n], 1);
            byte2 = new string((Char)BuffConfig[n + 1], 1);

            // The two bytes are returned in reverse order: buffer bytes '1','2' give "21".
            // putValPulso stores them back the same way.
            tpulso = byte2 + byte1;

            return tpulso;
        }

           public string getColorAlSP1(byte[] BuffConfig)
        {

            // Alarm colour block, offsets 142 to 145, the last of the per-setpoint blocks.
            string getcolorAlarSP1 = new string((Char)BuffConfig[142], 1);

            return getcolorAlarSP1;
        }

        public string getColorAlSP2(byte[] BuffConfig)
        {

            string getcolorAlarSP2 = new string((Char)BuffConfig[143], 1);

            return getcolorAlarSP2;
        }

        public string getColorAlSP3(byte[] BuffConfig)
        {

            string getcolorAlarSP3 = new string((Char)BuffConfig[144], 1);

            return getcolorAlarSP3;
        }

        public string getColorAlSP4(byte[] BuffConfig)
        {

            string getcolorAlarSP4 = new string((Char)BuffConfig[145], 1);

            return getcolorAlarSP4;
        }


        public void putONOFFSP1(string ONOFFSP1)
        {

            // Each putter in the following run writes one character to the offset its getter
            // reads, under the same Convert.ToChar rules as putModo.
            Principal.arrayConf[122] = (byte)Convert.ToChar(ONOFFSP1);
        }

        public void putONOFFSP2(string ONOFFSP2)
        {

            Principal.arrayConf[123] = (byte)Convert.ToChar(ONOFFSP2);
        }

        public void putONOFFSP3(string ONOFFSP3)
        {

            Principal.arrayConf[124] = (byte)Convert.ToChar(ONOFFSP3);
        }

        public void putONOFFSP4(string ONOFFSP4)
        {

            Principal.arrayConf[125] = (byte)Convert.ToChar(ONOFFSP4);
        }

        public void putHILOSP1(string HILOSP1)
        {

            Principal.arrayConf[126] = (byte)Convert.ToChar(HILOSP1);
        }

        public void putHILOSP2(string HILOSP2)
        {

            Principal.arrayConf[127] = (byte)Convert.ToChar(HILOSP2);
        }

        public void putHILOSP3(string HILOSP3)
        {

            Principal.arrayConf[128] = (byte)Convert.ToChar(HILOSP3);
        }

        public void putHILOSP4(string HILOSP4)
        {

            Principal.arrayConf[129] = (byte)Convert.ToChar(HILOSP4);
        }


        public void putRETHYSP1(string RETHYSP1)
        {

            Principal.arrayConf[130] = (byte)Convert.ToChar(RETHYSP1);
        }

        public void putRETHYSP2(string RETHYSP2)
        {

            Principal.arrayConf[131] = (byte)Convert.ToChar(RETHYSP2);
        }

        public void putRETHYSP3(string RETHYSP3)
        {

            Principal.arrayConf[132] = (byte)Convert.ToChar(RETHYSP3);
        }

        public void putRETHYSP4(string RETHYSP4)
        {

            Principal.arrayConf[133] = (byte)Convert.ToChar(RETHYSP4);
        }

        public void putCOMPSP1(string COMPSP1)
        {

            Principal.arrayConf[134] = (byte)Convert.ToChar(COMPSP1);
        }

        public void putCOMPSP2(string COMPSP2)
        {

            Principal.arrayConf[135] = (byte)Convert.ToChar(COMPSP2);
        }

        public void putCOMPSP3(string COMPSP3)
        {

            Principal.arrayConf[136] = (byte)Convert.ToChar(COMPSP3);
        }

        public void putCOMPSP4(string COMPSP4)
        {

            Principal.arrayConf[137] = (byte)Convert.ToChar(COMPSP4);
        }

        public void putACTSP1(string ACTSP1)
        {

            Principal.arrayConf[138] = (byte)Convert.ToChar(ACTSP1);
        }

        public void putACTSP2(string ACTSP2)
        {

            Principal.arrayConf[139] = (byte)Convert.ToChar(ACTSP2);
        }

        public void putACTSP3(string ACTSP3)
        {

            Principal.arrayConf[140] = (byte)Convert.ToChar(ACTSP3);
        }

        public void putACTSP4(string ACTSP4)
        {

            Principal.arrayConf[141] = (byte)Convert.ToChar(ACTSP4);
        }

        public void putSALSP1(string SALSP1)
        {

            Principal.arrayConf[118] = (byte)Convert.ToChar(SALSP1);
        }

        public void putSALSP2(string SALSP2)
        {

            Principal.arrayConf[119] = (byte)Convert.ToChar(SALSP2);
        }

        public void putSALSP3(string SALSP3)
        {

            Principal.arrayConf[120] = (byte)Convert.ToChar(SALSP3);
        }

        public void putSALSP4(string SALSP4)
        {

            Principal.arrayConf[121] = (byte)Convert.ToChar(SALSP4);
        }

        public void putColorAlSP1(string colorSP1)
        {

            Principal.arrayConf[142] = (byte)Convert.ToChar(colorSP1);
        }

        public void putColorAlSP2(string colorSP2)
        {

            Principal.arrayConf[143] = (byte)Convert.ToChar(colorSP2);
        }

        public void putColorAlSP3(string colorSP3)
        {

            Principal.arrayConf[144] = (byte)Convert.ToChar(colorSP3);
        }

        public void putColorAlSP4(string colorSP4)
        {

            Principal.arrayConf[145] = (byte)Convert.ToChar(colorSP4);
        }

        public void putValorSetpointn(string valorSPn, int numbyte_ini, bool totalitzador)
        {
            // valorSPn must begin with a two-character sign field, which is collapsed into one
            // byte by desconversorNegatius; the digits come from array entries 2 onward.
            Utils UtilsBuffer = new Utils();

            if (totalitzador)
            {
                string sign;
                byte[] arraySP1;

                // Totalizer values need array entries 2 to 8, nine entries in all, and fill the
                // whole 8-byte slot; with numbyte_ini=60 this writes offsets 60 to 67.
                arraySP1 = UtilsBuffer.StrToByteArray(valorSPn);

                // Substring(0, 2) throws ArgumentOutOfRangeException for strings shorter than two
                // characters, before any byte is written.
                sign = valorSPn.Substring(0, 2);

                Principal.arrayConf[numbyte_ini] = UtilsBuffer.desconversorNegatius(sign);
                Principal.arrayConf[numbyte_ini + 1] = arraySP1[2];
                Principal.arrayConf[numbyte_ini + 2] = arraySP1[3];
                Principal.arrayConf[numbyte_ini + 3] = arraySP1[4];
                Principal.arrayConf[numbyte_ini + 4] = arraySP1[5];
                Principal.arrayConf[numbyte_ini + 5] = arraySP1[6];
                Principal.arrayConf[numbyte_ini + 6] = arraySP1[7];
                Principal.arrayConf[numbyte_ini + 7] = arraySP1[8];
            }
            else
            {
                string sign1;
                byte[] arraySP1;

                // Non-totalizer values need entries 2 to 5, six entries in all.
                arraySP1 = UtilsBuffer.StrToByteArray(valorSPn);

                sign1 = valorSPn.Substring(0, 2);

                // Only numbyte_ini+3 to numbyte_ini+7 are written, matching getValorSPn's read,
                // and the first three slot bytes keep their old contents.
                Principal.arrayConf[numbyte_ini + 3] = UtilsBuffer.desconversorNegatius(sign1);
                Principal.arrayConf[numbyte_ini + 4] = arraySP1[2];
                Principal.arrayConf[numbyte_ini + 5] = arraySP1[3];
                Principal.arrayConf[numbyte_ini + 6] = arraySP1[4];
                Principal.arrayConf[numbyte_ini + 7] = arraySP1[5];

            }

            Thread.Sleep(10);
        }


        public void putValorDlyHistSPn(string valorRHSPn, int numbyte_ini)
        {
            // The length checked is that of the string, not of the array StrToByteArray returns.
            Utils UtilsBuffer = new Utils();
            int lung = valorRHSPn.Length;
            byte[] arraySP1;

            // A five-character value is copied straight into the five bytes. Any other length
            // takes the padded path, whatever the length.
            if (lung == 5)
            {

                arraySP1 = UtilsBuffer.StrToByteArray(valorRHSPn);

                Principal.arrayConf[numbyte_ini] = arraySP1[0];
                Principal.arrayConf[numbyte_ini + 1] = arraySP1[1];
                Principal.arrayConf[numbyte_ini + 2] = arraySP1[2];
                Principal.arrayConf[numbyte_ini + 3] = arraySP1[3];
                Principal.arrayConf[numbyte_ini + 4] = arraySP1[4];
            }
            else
            {
                arraySP1 = UtilsBuffer.StrToByteArray(valorRHSPn);

                // Two 48s (ASCII '0') pad the front, and entries 0 to 2 fill the last three bytes.
                // If StrToByteArray yields the characters of "123", the field reads back as
                // "00123". Entries past index 2 are dropped, and fewer than three throw
                // IndexOutOfRangeException after the padding is written.
                Principal.arrayConf[numbyte_ini] = 48;
                Principal.arrayConf[numbyte_ini + 1] = 48;
                Principal.arrayConf[numbyte_ini + 2] = arraySP1[0];
                Principal.arrayConf[numbyte_ini + 3] = arraySP1[1];
                Principal.arrayConf[numbyte_ini + 4] = arraySP1[2];

            }
        }

        public void putValPulso(string valorPulsoSPn, int numbyte_ini)
        {
            Utils UtilsBuffer = new Utils();

            byte[] arrayPulso;

            // Stored in reverse order, as getTPulsoSPn reads it.
            arrayPulso = UtilsBuffer.StrToByteArray(valorPulsoSPn);

            // Entry 1 goes first and entry 0 second, so the array needs at least two entries.
            Principal.arrayConf[numbyte_ini] = arrayPulso[1];
            Principal.arrayConf[numbyte_ini + 1] = arrayPulso[0];

        }




        /* Captura de los valores de los analógicos de alarma */

        /* Analogico de Alarma por arriba */

        public string getAnaHI(byte[] BuffConfig)
        {

            // High alarm value: five bytes at 146 to 150, the first passed through
            // ConversorNegatius, laid out like a non-totalizer setpoint; putAnaHI writes the same
            // range.
            Utils UtilsBuffer = new Utils();
            string getANGHI;
            string byte1, byte2, byte3, byte4, byte5;


            byte1 = UtilsBuffer.ConversorNegatius(BuffConfig[146]);
            byte2 = new string((Char)BuffConfig[147], 1);
            byte3 = new string((Char)BuffConfig[148], 1);
            byte4 = new string((Char)BuffConfig[149], 1);
            byte5 = new string((Char)BuffConfig[150], 1);

            getANGHI = byte1 + byte2 + byte3 + byte4 + byte5;

            return getANGHI;
        }

        /* Analogico de alarma por abajo */
        public string getAnaLO(byte[] BuffConfig)
        {
            // Low alarm value, the same layout at offsets 151 to 155, directly after the high
            // alarm bytes.
            Utils UtilsBuffer = new Utils();

            string getANGLO;
            string byte1, byte2, byte3, byte4, byte5;


            byte1 = UtilsBuffer.ConversorNegatius(BuffConfig[151]);
            byte2 = new string((Char)BuffConfig[152], 1);
            byte3 = new string((Char)BuffConfig[153], 1);
            byte4 = new string((Char)BuffConfig[154], 1);
            byte5 = new string((Char)BuffConfig[155], 1);

            getANGLO = byte1 + byte2 + byte3 + byte4 + byte5;

            return getANGLO;
        }

        public void putAnaHI(string AnaHI)
        {
            Utils UtilsBuffer = new Utils();
            byte[] arrayAnaHI;
            string sign;

            // Needs at least six entries: the two-character sign field at indices 0 and 1 becomes
            // the byte at 146, and indices 2 to 5 go into 147 to 150.
            sign = AnaHI.Substring(0, 2);

            arrayAnaHI = UtilsBuffer.StrToByteArray(AnaHI);

            Principal.arrayConf[146] = UtilsBuffer.desconversorNegatius(sign);
            Principal.arrayConf[147] = arrayAnaHI[2];
            Principal.arrayConf[148] = arrayAnaHI[3];
            Principal.arrayConf[149] = arrayAnaHI[4];
            Principal.arrayConf[150] = arrayAnaHI[5];
        }

        public void putAnaLO(string AnaLO)
        {
            Utils UtilsBuffer = new Utils();
            byte[] arrayAnaLO;
            string sign;

            // Same layout as putAnaHI, shifted to offsets 151 to 155; strings shorter than two
            // characters throw from Substring before anything is written.
            sign = AnaLO.Substring(0, 2);

            arrayAnaLO = UtilsBuffer.StrToByteArray(AnaLO);

            Principal.arrayConf[151] = UtilsBuffer.desconversorNegatius(sign);
            Principal.arrayConf[152] = arrayAnaLO[2];
            Principal.arrayConf[153] = arrayAnaLO[3];
            Principal.arrayConf[154] = arrayAnaLO[4];
            Principal.arrayConf[155] = arrayAnaLO[5];
        }

        /* Captura de los valores de  FLO y SPFLOGn
         * (congelados por flotador, alarma y por funcion) */

        public Int32 getFlo1(byte[] BuffConfig)
        {
            // The stored byte is a digit character, so subtracting 48 gives its value: '2' (50)
            // returns 2. A byte below 48 gives a negative result and a letter gives a value above
            // 9; neither is range-checked here.
            Int32 contadorFLOG1 = BuffConfig[165] - 48;

            return contadorFLOG1;
        }

        public Int32 getFlo2(byte[] BuffConfig)
        {
            Int32 contadorFLOG2 = BuffConfig[166] - 48;

            return contadorFLOG2;
        }

        public Int32 getFlo3(byte[] BuffConfig)
        {
            Int32 contadorFLOG3 = BuffConfig[167] - 48;

            return contadorFLOG3;
        }

        public Int32 getFechaSINO(byte[] BuffConfig)
        {
            // Offset 168, decoded as a digit like the Flo fields at 165 to 167.
            Int32 Fecha = BuffConfig[168] - 48;

            return Fecha;
        }

        public Int32 getSPFlog12(byte[] BuffConfig)
        {
            // Offset 169, the last of the digit fields in this run.
            Int32 contadorSPFlog12 = BuffConfig[169] - 48;

            return contadorSPFlog12;
        }

        public void putFlo1(Int32 Flo1)
        {
            byte ofsetFlo1;

            // Adding 48 turns 0 to 9 into '0' to '9'. The (byte) cast is unchecked by default, so
            // values outside -48 to 207 wrap: 210 stores 2.
            ofsetFlo1 = (byte)(Flo1 + 48);
            Principal.arrayConf[165] = ofsetFlo1;
        }


        public void putFlo2(Int32 Flo2)
        {
            byte ofsetFlo2;

            ofsetFlo2 = (byte)(Flo2 + 48);
            Principal.arrayConf[166] = ofsetFlo2;
        }

        public void putFlo3(Int32 Flo3)
        {
            byte ofsetFlo3;

            ofsetFlo3 = (byte)(Flo3 + 48);
            Principal.arrayConf[167] = ofsetFlo3;

        }

        public void putFechaSINO(Int32 Fecha)
        {
            byte ofsetFecha;

            // Same encoding as putFlo1, at offset 168.
            ofsetFecha = (byte)(Fecha + 48);
            Principal.arrayConf[168] = ofsetFecha;
        }

        public void putSPFlog12(Int32 SPFlog12)
        {
            byte ofsetSPFLOG12;

            // Same encoding, at offset 169.
            ofsetSPFLOG12 = (byte)(SPFlog12 + 48);
            Principal.arrayConf[169] = ofsetSPFLOG12;
        }


        /* Captura de los valores del codigo y bloqueos */

        public string getCodigo(byte[] BuffConfig)
        {

            // Four characters at 156 to 159, joined in order; putCodigoNew writes the same
            // offsets.
            string byte1, byte2, byte3, byte4;
            string noucodi;


            byte1 = new string((Char)BuffConfig[156], 1);
            byte2 = new string((Char)BuffConfig[157], 1);
            byte3 = new string((Char)BuffConfig[158], 1);
            byte4 = new string((Char)BuffConfig[159], 1);

            noucodi = byte1 + byte2 + byte3 + byte4;

            return noucodi;
        }



        public void putCodigoNew(string noucodi)
        {
            Utils UtilsBuffer = new Utils();
            byte[] arraynoucodi;

            // Needs at least four entries; entries past index 3 are not written.
            arraynoucodi = UtilsBuffer.StrToByteArray(noucodi);

            Principal.arrayConf[156] = arraynoucodi[0];
            Principal.arrayConf[157] = arraynoucodi[1];
            Principal.arrayConf[158] = arraynoucodi[2];
            Principal.arrayConf[159] = arraynoucodi[3];
        }


        public byte getBloqueo1(byte[] BuffConfig)
        {
            Int32 i;

            // Reads offset 163, which putBloqueo2 writes. Convert.ToByte throws OverflowException
            // when the difference is outside 0 to 255, so a stored byte below 48 raises an
            // exception instead of returning a negative number.
            i = BuffConfig[163] - 48;
            byte cbloque1 = Convert.ToByte(i);

            return cbloque1;
        }

        public byte getBloqueo2(byte[] BuffConfig)
        {
            Int32 i;

            // Reads offset 162, which putBloqueo1 writes.
            i = BuffConfig[162] - 48;
            byte cbloque2 = Convert.ToByte(i);

            return cbloque2;
        }

        public byte getBloqueo3(byte[] BuffConfig)
        {
            Int32 i;

            // Reads offset 164, which putBloqueo3 writes.
            i = BuffConfig[164] - 48;
            byte cbloque3 = Convert.ToByte(i);

            return cbloque3;
        }

        public void putBloqueo1(byte[] arrayBloq1)
        {
            byte cbloque1;

            // Only element 0 is used, and 48 is added to make it a digit character. Convert.ToByte
            // throws OverflowException once element 0 exceeds 207, because the sum then passes
            // 255; an empty array throws IndexOutOfRangeException.
            Int32 i = arrayBloq1[0] + 48;
            cbloque1 = Convert.ToByte(i);
            Principal.arrayConf[162] = cbloque1;
        }


        public void putBloqueo2(byte[] arrayBloq2)
        {
            byte cbloque2;

            Int32 i = arrayBloq2[0] + 48;
            cbloque2 = Convert.ToByte(i);
            Principal.arrayConf[163] = cbloque2;
        }

        public void putBloqueo3(byte[] arrayBloq3)
        {
            byte cbloque3;

            Int32 i = arrayBloq3[0] + 48;
            cbloque3 = Convert.ToByte(i);
            Principal.arrayConf[164] = cbloque3;
        }

        public Int32 getColorRun(byte[] BuffConfig)
        {
            // Colour indices for the run, programming and totalizer displays sit at offsets 54 to
            // 56 as digit characters, decoded by subtracting 48.
            Int32 ColorRun = BuffConfig[54] - 48;

            return ColorRun;
        }

        public Int32 getColorProg(byte[] BuffConfig)
        {
            Int32 ColorProg = BuffConfig[55] - 48;

            return ColorProg;

        }

        public Int32 getColorTotal(byte[] BuffConfig)
        {
            Int32 ColorTot = BuffConfig[56] - 48;

            return ColorTot;
        }

        public void putColorRun(Int32 ColorRun)
        {
            // Same encoding as putFlo1: 48 is added and the result cast to byte, so values above
            // 207 wrap.
            byte ofsetColRun = (byte)(ColorRun + 48);
            Principal.arrayConf[54] = ofsetColRun;
        }

        public void putColorProg(Int32 ColorProg)
        {
            byte ofsetColProg = (byte)(ColorProg + 48);
            Principal.arrayConf[55] = ofsetColProg;
        }

        public void putColorTotal(Int32 ColorTotal)
        {
            // Offset 56, the last of the three colour bytes.
            byte ofsetColTotal = (byte)(ColorTotal + 48);
            Principal.arrayConf[56] = ofsetColTotal;
        }

    }
}
