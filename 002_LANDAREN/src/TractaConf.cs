/*
 * Maps named settings onto fixed byte positions of a configuration buffer. Each get method reads
 * one or more bytes from the array the caller passes in and returns them. Most return the bytes as
 * characters joined into a string, and a few return a number offset by 48. Each put method writes
 * the matching bytes into the shared static Principal.arrayConf instead, so a value that was put
 * is seen by a get only when that array, or a copy taken from it, is the buffer passed.
 * Multi-character fields are converted with Utils.StrToByteArray, and signed numeric fields send
 * their leading sign byte through Utils.ConversorNegatius on read and desconversorNegatius on
 * write. Every index is hard-coded, so a buffer too short for a field throws
 * IndexOutOfRangeException.
 */
using System;

namespace LANDAREN
{
    /// <summary>
    /// Has no fields, so instances are interchangeable. Methods that need conversions create a
    /// fresh Utils on each call, and any state lives only in the caller's buffer or in
    /// Principal.arrayConf.
    /// </summary>
    class TractaConf
    {
        #region Config
        //configuración

        public String getModo(byte[] BuffConfig)
        {
            // Widens byte 5 to a char and returns it as a one-character string, so a stored 65
            // comes back as "A". Every single-byte getter in this class that returns a String
            // follows this same pattern.
            String sModo = ((Char)BuffConfig[5]).ToString();
            return sModo;
        }
        public void putModo(String modo)
        {
            // Convert.ToChar(string) accepts only a string of exactly one character. It throws
            // ArgumentNullException on null and FormatException on empty or longer text, and this
            // holds for every single-character put in the class. The char is then narrowed to a
            // byte.
            Principal.arrayConf[5] = (byte)(Convert.ToChar(modo));
        }

        /// <summary>
        /// The single-byte fields in this run use indices 4, 6, 7, 8, 10, 11, 12, 13 and 20. Each
        /// of them has a put method below that writes the same index.
        /// </summary>
        public String getTipoEntrada(byte[] BuffConfig)
        {
            String sTipoEnt = ((Char)BuffConfig[4]).ToString();
            return sTipoEnt;
        }
        public String getTipoContador(byte[] BuffConfig)
        {
            String sTipoCont = ((Char)BuffConfig[6]).ToString();
            return sTipoCont;
        }
        public String getTipoUni(byte[] BuffConfig)
        {
            String sTipoUni =((Char)BuffConfig[7]).ToString();
            return sTipoUni;
        }
        public String getTipoBidi(byte[] BuffConfig)
        {
            String sTipoBidi=((Char)BuffConfig[8]).ToString();
            return sTipoBidi;
        }
        public String getModoTac(byte[] BuffConfig)
        {
            String sModoTac = ((Char)BuffConfig[12]).ToString();
            return sModoTac;
        }
        public String getdecInp(byte[] BuffConfig)
        {
            String sDecInp =((Char)BuffConfig[20]).ToString();
            return sDecInp;
        }
        public String getModoTacRate(byte[] BuffConfig)
        {
            String sModoTacR = ((Char)BuffConfig[13]).ToString();
            return sModoTacR;
        }
        public String getEscalacron(byte[] BuffConfig)
        {
            String sEscala = ((Char)BuffConfig[11]).ToString();
            return sEscala;
        }
        public String getDireccion(byte[] BuffConfig)
        {
            String sDir = ((Char)BuffConfig[10]).ToString();
            return sDir;
        }
        /// <summary>
        /// Writes to Principal.arrayConf, not to any buffer handed to a getter. Reading the value
        /// back therefore requires passing that array to getTipoEntrada.
        /// </summary>
        public void putTipoEntrada(String tipoent)
        {
            Principal.arrayConf[4] = (Byte)(Convert.ToChar(tipoent));
        }
        public void putTipoContador(String tipocont)
        {
            Principal.arrayConf[6] = (Byte)(Convert.ToChar(tipocont));
        }
        public void putTipoUni(String tipouni)
        {
            Principal.arrayConf[7] = (Byte)(Convert.ToChar(tipouni));
        }
        public void putTipoBidi(String tipobidi)
        {
            Principal.arrayConf[8] = (Byte)(Convert.ToChar(tipobidi));
        }
        public void putModoTac(String modotac)
        {
            Principal.arrayConf[12] = (Byte)(Convert.ToChar(modotac));
        }
        public void putdecInp(String decInp)
        {
            Principal.arrayConf[20] = (Byte)(Convert.ToChar(decInp));
        }
        public void putmodoTacRate(String modoTacRate)
        {
            Principal.arrayConf[13] = (Byte)(Convert.ToChar(modoTacRate));
        }
        public void putEscalacron(String escalacron)
        {
            Principal.arrayConf[11] = (Byte)(Convert.ToChar(escalacron));
        }
        public void putDireccion(String direccion)
        {
            Principal.arrayConf[10] = (Byte)(Convert.ToChar(direccion));
        }
        public String getdecDsp(byte[] BuffConfig)
        {
            String sDecDsp =((Char)BuffConfig[37]).ToString();
            return sDecDsp;
        }
        public void putdecDsp(String decDsp)
        {
            Principal.arrayConf[37] = (Byte)(Convert.ToChar(decDsp));
        }

        public String getFacProcMultDiv(byte[] BuffConfig)
        {
            String sFacProc = ((Char)BuffConfig[68]).ToString();
            return sFacProc;
        }
        public void putFacProcMultDiv(String FacProcMultDiv)
        {
            Principal.arrayConf[68] = (Byte)(Convert.ToChar(FacProcMultDiv));
        }
        public String getdecFact(byte[] BuffConfig)
        {
            String sDecFact = ((Char)BuffConfig[67]).ToString();
            return sDecFact;
        }
        public void putdecFact(String decFact)
        {
            Principal.arrayConf[67] = (Byte)(Convert.ToChar(decFact));
        }

        /// <summary>
        /// Joins bytes 42 and 43 as two characters, so stored bytes 48 and 53 give "05". putTave
        /// writes the same pair.
        /// </summary>
        public String getTave(byte[] BuffConfig)
        {
            String s1 = ((Char)BuffConfig[42]).ToString();
            String s2 = ((Char)BuffConfig[43]).ToString();
            String sTave = s1 + s2;           
            return sTave;
        }
        public void putTave(String tave)
        {
            Utils myuils = new Utils();
            // Only the first two elements of the converted array are stored. Fewer than two throws
            // IndexOutOfRangeException, and any extra elements are dropped.
            Byte[] tavebytes = myuils.StrToByteArray(tave);

           
            Principal.arrayConf[42] = tavebytes[0];
            Principal.arrayConf[43] = tavebytes[1];
        }

        

        /// <summary>
        /// Three characters from bytes 39 to 41, just before the pair that getTave reads.
        /// </summary>
        public String getTlim(byte[] BuffConfig)
        {
            String s1 = ((Char)BuffConfig[39]).ToString();
            String s2 = ((Char)BuffConfig[40]).ToString();
            String s3 = ((Char)BuffConfig[41]).ToString();
            String sTlim = s1 + s2 + s3;
            return sTlim;
        }
        public void putTlim(String tlim)
        {
            Utils myuils = new Utils();          
            
            // Needs at least three converted bytes, and anything past the third is ignored.
            Byte[] bytestlim = myuils.StrToByteArray(tlim);
            Principal.arrayConf[39] = bytestlim[0];
            Principal.arrayConf[40] = bytestlim[1];
            Principal.arrayConf[41] = bytestlim[2];
        }
        public String getTotONOFF(byte[] BuffConfig)
        {
            String sTotOnOff =((Char)BuffConfig[36]).ToString();
            return sTotOnOff;
        }
        public void putTotONOFF(String totOnOff)
        {
            Principal.arrayConf[36] = (Byte)(Convert.ToChar(totOnOff));
        }
        /// <summary>
        /// Byte 9 lies between the single-byte mode fields above, not beside the other Tot bytes at
        /// 36 and 38.
        /// </summary>
        public String getTotRelAbs(byte[] BuffConfig)
        {
            String sTotRelAbs =((Char)BuffConfig[9]).ToString();
            return sTotRelAbs;
        }
        public void putTotRelAbs(String TotRelAbs)
        {
            Principal.arrayConf[9] = (Byte)(Convert.ToChar(TotRelAbs));
        }
        public String getDecTot(byte[] BuffConfig)
        {
            String sDecTot = ((Char)BuffConfig[38]).ToString();
            return sDecTot;
        }
        public void putDecTot(String decTot)
        {
            Principal.arrayConf[38] = (Byte)(Convert.ToChar(decTot));
        }
        /// <summary>
        /// The Tot factor fields sit at 75 and 74, seven above the 68 and 67 used by
        /// getFacProcMultDiv and getdecFact.
        /// </summary>
        public String getFacTotMultDiv(byte[] BuffConfig)
        {
            String sFacProcTot = ((Char)BuffConfig[75]).ToString();
            return sFacProcTot;
        }
        public void putFacTotMultDiv(String FacTotMultDiv)
        {
            Principal.arrayConf[75] = (Byte)(Convert.ToChar(FacTotMultDiv));
        }
        public String getDecFactTot(byte[] BuffConfig)
        {
            String sDecFact = ((Char)BuffConfig[74]).ToString();
            return sDecFact;
        }
        public void putDecFacTot(String decFacTot)
        {
            Principal.arrayConf[74] = (Byte)(Convert.ToChar(decFacTot));
        }

        /// <summary>
        /// Reads a setpoint starting at offset n in one of two widths. With totalitzador true it
        /// reads eight bytes, n to n+7. Otherwise it reads five bytes, n+3 to n+7, and ignores n to
        /// n+2. In both cases the first byte read goes through ConversorNegatius to produce a text
        /// prefix, and the rest are appended as single characters. The same n and flag must be
        /// given to putValorSetpointn for the layouts to match.
        /// </summary>
        public String getValorSPn(byte[] BuffConfig, int n, bool totalitzador)
        {
            Utils myuils = new Utils();
            String svalorSPn;
            String s1, s2, s3, s4, s5, s6, s7, s8;
            // In the wide form the sign byte is at n itself, followed by seven digit characters.
            if (totalitzador == true) //si es el SP del totalitzador tenim els 8 bytes
            {
                s1 =myuils.ConversorNegatius((byte)(BuffConfig[n]));
                s2 = ((Char)BuffConfig[n + 1]).ToString();
                s3 = ((Char)BuffConfig[n + 2]).ToString();
                s4 = ((Char)BuffConfig[n + 3]).ToString();
                s5 = ((Char)BuffConfig[n + 4]).ToString();
                s6 = ((Char)BuffConfig[n + 5]).ToString();
                s7 = ((Char)BuffConfig[n + 6]).ToString();
                s8 = ((Char)BuffConfig[n + 7]).ToString();
                svalorSPn = s1 + s2 + s3 + s4 + s5 + s6 + s7 + s8;

            }
            else   //si es contador tenim només 5 digits
            {
                // In the short form the sign byte is at n+3 and four digit characters follow, so
                // n+3 to n+7 line up with what the short form of putValorSetpointn writes.
                s4 =myuils.ConversorNegatius((byte)(BuffConfig[n+3]));
                s5 = ((Char)BuffConfig[n + 4]).ToString();
                s6 = ((Char)BuffConfig[n + 5]).ToString();
                s7 = ((Char)BuffConfig[n + 6]).ToString();
                s8 = ((Char)BuffConfig[n + 7]).ToString();
                svalorSPn = s4 + s5 + s6 + s7 + s8;
            }
            return svalorSPn;
        }
        /// <summary>
        /// Returns five characters from n to n+4 with no sign conversion. putValorDlyHistSPn writes
        /// these five bytes, zero-padding two-character values.
        /// </summary>
        public String getValorDlyHistSPn(byte[] BuffConfig,int n)
        {
            String d1, d2, d3, d4,d5,DlyHistSPn;  
            d1 = ((Char)BuffConfig[n]).ToString();
            d2 = ((Char)BuffConfig[n+1]).ToString();
            d3 = ((Char)BuffConfig[n+2]).ToString();
            d4 = ((Char)BuffConfig[n+3]).ToString();
            d5 = ((Char)BuffConfig[n+4]).ToString();
            DlyHistSPn = d1 + d2 + d3 + d4 + d5;
            return DlyHistSPn;
        }

        /// <summary>
        /// Per-setpoint flags come in blocks of four consecutive bytes, one byte per setpoint: SAL
        /// at 144, ONOFF at 148, HILO at 152, RETHY at 156, COMP at 160, ACT at 164 and ColorAl at
        /// 168. The index is the block start plus the setpoint number minus one, so getHILOSP3
        /// reads 152 + 2 = 154.
        /// </summary>
        public String getONOFFSP1(byte[] BuffConfig)
        {
            String sOnOffSP1 = ((Char)BuffConfig[148]).ToString();
            return sOnOffSP1;
        }
        public String getONOFFSP2(byte[] BuffConfig)
        {
            String sOnOffSP2 = ((Char)BuffConfig[149]).ToString();
            return sOnOffSP2;
        }
        public String getONOFFSP3(byte[] BuffConfig)
        {
            String sOnOffSP3 = ((Char)BuffConfig[150]).ToString();
            return sOnOffSP3;
        }
        public String getONOFFSP4(byte[] BuffConfig)
        {
            String sOnOffSP4 =((Char)BuffConfig[151]).ToString();
            return sOnOffSP4;
        }
        public String getHILOSP1(byte[] BuffConfig)
        {
            String sHILOSP1 =((Char)BuffConfig[152]).ToString();
            return sHILOSP1;
        }
        public String getHILOSP2(byte[] BuffConfig)
        {
            String sHILOSP2 =((Char)BuffConfig[153]).ToString();
            return sHILOSP2;
        }
        public String getHILOSP3(byte[] BuffConfig)
        {
            String sHILOSP3 = ((Char)BuffConfig[154]).ToString();
            return sHILOSP3;
        }
        public String getHILOSP4(byte[] BuffConfig)
        {
            String sHILOSP4 = ((Char)BuffConfig[155]).ToString();
            return sHILOSP4;
        }
        public String getRETHYSP1(byte[] BuffConfig)
        {
            String sRETHYSP1 = ((Char)BuffConfig[156]).ToString();
            return sRETHYSP1;
        }
        public String getRETHYSP2(byte[] BuffConfig)
        {
            String sRETHYSP2 = ((Char)BuffConfig[157]).ToString();
            return sRETHYSP2;
        }
        public String getRETHYSP3(byte[] BuffConfig)
        {
            String sRETHYSP3 = ((Char)BuffConfig[158]).ToString();
            return sRETHYSP3;
        }
        public String getRETHYSP4(byte[] BuffConfig)
        {
            String sRETHYSP4 =((Char)BuffConfig[159]).ToString();
            return sRETHYSP4;
        }
        public String getCOMPSP1(byte[] BuffConfig)
        {
            String sCOMPSP1 = ((Char)BuffConfig[160]).ToString();
            return sCOMPSP1;
        }
        public String getCOMPSP2(byte[] BuffConfig)
        {
            String sCOMPSP2 = ((Char)BuffConfig[161]).ToString();
            return sCOMPSP2;
        }
        public String getCOMPSP3(byte[] BuffConfig)
        {
            String sCOMPSP3 = ((Char)BuffConfig[162]).ToString();
            return sCOMPSP3;
        }
        public String getCOMPSP4(byte[] BuffConfig)
        {
            String sCOMPSP4 = ((Char)BuffConfig[163]).ToString();
            return sCOMPSP4;
        }
        public String getACTSP1(byte[] BuffConfig)
        {
            String sACTSP1 = ((Char)BuffConfig[164]).ToString();
            return sACTSP1;
        }
        public String getACTSP2(byte[] BuffConfig)
        {
            String sACTSP2 = ((Char)BuffConfig[165]).ToString();
            return sACTSP2;
        }
        public String getACTSP3(byte[] BuffConfig)
        {
            String sACTSP3 =((Char)BuffConfig[166]).ToString();
            return sACTSP3;
        }
        public String getACTSP4(byte[] BuffConfig)
        {
            String sACTSP4 =((Char)BuffConfig[167]).ToString();
            return sACTSP4;
        }
        /// <summary>
        /// The SAL block starts at 144, the four bytes just before the ONOFF block.
        /// </summary>
        public String getSALSP1(byte[] BuffConfig)
        {
            String sSALSP1 =((Char)BuffConfig[144]).ToString();
            return sSALSP1;
        }
        public String getSALSP2(byte[] BuffConfig)
        {
            String sSALSP2 =((Char)BuffConfig[145]).ToString();
            return sSALSP2;
        }
        public String getSALSP3(byte[] BuffConfig)
        {
            String sSALSP3 =((Char)BuffConfig[146]).ToString();
            return sSALSP3;
        }
        public String getSALSP4(byte[] BuffConfig)
        {
            String sSALSP4 =((Char)BuffConfig[147]).ToString();
            return sSALSP4;
        }
        /// <summary>
        /// Two characters at n and n+1. putValPulso writes the same pair when given the same
        /// offset.
        /// </summary>
        public String getTPulsoSPn(byte[] BuffConfig, int n)
        {
            String d1, d2, TPulsoSPn;
            d1 = ((Char)BuffConfig[n]).ToString();
            d2 = ((Char)BuffConfig[n+1]).ToString();
            TPulsoSPn = d1 + d2;
            return TPulsoSPn;
        }
        /// <summary>
        /// Byte 169, read by getColorAlSP2, is also written by putSPFlog12, so the value returned
        /// reflects whichever of those two puts ran last.
        /// </summary>
        public String getColorAlSP1(byte[] BuffConfig)
        {
            String sColorAlSP1 =((Char)BuffConfig[168]).ToString();
            return sColorAlSP1;
        }
        public String getColorAlSP2(byte[] BuffConfig)
        {
            String sColorAlSP2 =((Char)BuffConfig[169]).ToString();
            return sColorAlSP2;
        }
        public String getColorAlSP3(byte[] BuffConfig)
        {
            String sColorAlSP3 =((Char)BuffConfig[170]).ToString();
            return sColorAlSP3;
        }
        public String getColorAlSP4(byte[] BuffConfig)
        {
            String sColorAlSP4 =((Char)BuffConfig[171]).ToString();
            return sColorAlSP4;
        }        



        /// <summary>
        /// Each put in this block writes the index that its matching getter reads.
        /// </summary>
        public void putONOFFSP1(String ONOFFSP1)//puwrgam ready para l'envi al micra
        {
            Principal.arrayConf[148] = (byte)(Convert.ToChar(ONOFFSP1));
        }
        public void putONOFFSP2(String ONOFFSP2)
        {
            Principal.arrayConf[149] = (byte)(Convert.ToChar(ONOFFSP2));
        }
        public void putONOFFSP3(String ONOFFSP3)
        {
            Principal.arrayConf[150] = (byte)(Convert.ToChar(ONOFFSP3));
        }
        public void putONOFFSP4(String ONOFFSP4)
        {
            Principal.arrayConf[151] = (byte)(Convert.ToChar(ONOFFSP4));
        }
        public void putHILOSP1(String HILOSP1)
        {
            Principal.arrayConf[152] = (byte)(Convert.ToChar(HILOSP1));
        }
        public void putHILOSP2(String HILOSP2)
        {
            Principal.arrayConf[153] = (byte)(Convert.ToChar(HILOSP2));
        }
        public void putHILOSP3(String HILOSP3)
        {
            Principal.arrayConf[154] = (byte)(Convert.ToChar(HILOSP3));
        }
        public void putHILOSP4(String HILOSP4)
        {
            Principal.arrayConf[155] = (byte)(Convert.ToChar(HILOSP4));
        }
        public void putRETHYSP1(String RETHYSP1)
        {
            Principal.arrayConf[156] = (byte)(Convert.ToChar(RETHYSP1));
        }
        public void putRETHYSP2(String RETHYSP2)
        {
            Principal.arrayConf[157] = (byte)(Convert.ToChar(RETHYSP2));
        }
        public void putRETHYSP3(String RETHYSP3)
        {
            Principal.arrayConf[158] = (byte)(Convert.ToChar(RETHYSP3));
        }
        public void putRETHYSP4(String RETHYSP4)
        {
            Principal.arrayConf[159] = (byte)(Convert.ToChar(RETHYSP4));
        }
        public void putCOMPSP1(String COMPSP1)
        {
            Principal.arrayConf[160] = (byte)(Convert.ToChar(COMPSP1));
        }
        public void putCOMPSP2(String COMPSP2)
        {
            Principal.arrayConf[161] = (byte)(Convert.ToChar(COMPSP2));
        }
        public void putCOMPSP3(String COMPSP3)
        {
            Principal.arrayConf[162] = (byte)(Convert.ToChar(COMPSP3));
        }
        public void putCOMPSP4(String COMPSP4)
        {
            Principal.arrayConf[163] = (byte)(Convert.ToChar(COMPSP4));
        }
        public void putACTSP1(String ACTSP1)
        {
            Principal.arrayConf[164] = (byte)(Convert.ToChar(ACTSP1));
        }
        public void putACTSP2(String ACTSP2)
        {
            Principal.arrayConf[165] = (byte)(Convert.ToChar(ACTSP2));
        }
        public void putACTSP3(String ACTSP3)
        {
            Principal.arrayConf[166] = (byte)(Convert.ToChar(ACTSP3));
        }
        public void putACTSP4(String ACTSP4)
        {
            Principal.arrayConf[167] = (byte)(Convert.ToChar(ACTSP4));
        }
        public void putSALSP1(String SALSP1)
        {
            Principal.arrayConf[144] = (byte)(Convert.ToChar(SALSP1));
        }
        public void putSALSP2(String SALSP2)
        {
            Principal.arrayConf[145] = (byte)(Convert.ToChar(SALSP2));
        }
        public void putSALSP3(String SALSP3)
        {
            Principal.arrayConf[146] = (byte)(Convert.ToChar(SALSP3));
        }
        public void putSALSP4(String SALSP4)
        {
            Principal.arrayConf[147] = (byte)(Convert.ToChar(SALSP4));
        }
        public void putColorAlSP1(String colorSP1)
        {
            Principal.arrayConf[168] = (byte)(Convert.ToChar(colorSP1));
        }
        public void putColorAlSP2(String colorSP2)
        {
            Principal.arrayConf[169] = (byte)(Convert.ToChar(colorSP2));
        }
        public void putColorAlSP3(String colorSP3)
        {
            Principal.arrayConf[170] = (byte)(Convert.ToChar(colorSP3));
        }
        public void putColorAlSP4(String colorSP4)
        {
            Principal.arrayConf[171] = (byte)(Convert.ToChar(colorSP4));
        }

        /// <summary>
        /// Mirrors getValorSetpointn's two layouts. The first two characters, taken with
        /// Substring(0, 2), are a sign field that desconversorNegatius reduces to one stored byte.
        /// The elements from index 2 onward of StrToByteArray's result then fill the digit
        /// positions. A string shorter than two characters throws ArgumentOutOfRangeException. The
        /// short form needs at least 6 converted elements and the wide form at least 9.
        /// </summary>
        public void putValorSetpointn( String valorSPn, int numbyte_ini,bool totalitzador)
        {
            Utils myutils = new Utils();
            byte[] byteSPn;
            if (totalitzador==false)//si no es del totalitzador deixarem només 5 valors
            {
                String signo = valorSPn.Substring(0, 2);
                
                byteSPn = myutils.StrToByteArray(valorSPn);
                
                    // Short form: the sign byte goes to n+3 and elements 2 to 5 go to n+4 to n+7.
                    // Bytes n to n+2 are left untouched. With one byte per character, a
                    // two-character sign field plus four digits, six characters in total, fills it
                    // exactly.
                    Principal.arrayConf[numbyte_ini + 3] = myutils.desconversorNegatius(signo);
                    Principal.arrayConf[numbyte_ini + 4] = byteSPn[2];
                    Principal.arrayConf[numbyte_ini + 5] = byteSPn[3];
                    Principal.arrayConf[numbyte_ini + 6] = byteSPn[4];
                    Principal.arrayConf[numbyte_ini + 7] = byteSPn[5];                

            }
            else  //si es del totalitzador posem els 8 bytes
            {
                // Wide form: the sign byte goes to n and elements 2 to 8 go to n+1 to n+7, which
                // is seven digits after the sign.
                String signo = valorSPn.Substring(0, 2);              
                byteSPn = myutils.StrToByteArray(valorSPn);
                    Principal.arrayConf[numbyte_ini] = myutils.desconversorNegatius(signo);
                    Principal.arrayConf[numbyte_ini + 1] = byteSPn[2];
                    Principal.arrayConf[numbyte_ini + 2] = byteSPn[3];
                    Principal.arrayConf[numbyte_ini + 3] = byteSPn[4];
                    Principal.arrayConf[numbyte_ini + 4] = byteSPn[5];
                    Principal.arrayConf[numbyte_ini + 5] = byteSPn[6];
                    Principal.arrayConf[numbyte_ini + 6] = byteSPn[7];
                    Principal.arrayConf[numbyte_ini + 7] = byteSPn[8];

            }
            // Blocks the calling thread for 10 ms on every call, so code that writes many
            // setpoints in a row accumulates this delay.
            System.Threading.Thread.Sleep(10); //donem temps
        }

        /// <summary>
        /// Stores a five-character field at numbyte_ini to numbyte_ini+4, which getValorDlyHistSPn
        /// reads back.
        /// </summary>
        public void putValorDlyHistSPn(String valorRHSPn, int numbyte_ini)
        {
            Utils myutils = new Utils();
            int numB = valorRHSPn.Length;
            byte[] byteRHSPn;
            // Only a string of exactly five characters is copied as-is. Any other length,
            // including 3 or 4, falls to the padded branch.
            if (numB == 5)
            {
                byteRHSPn = myutils.StrToByteArray(valorRHSPn);
                Principal.arrayConf[numbyte_ini] = byteRHSPn[0];
                Principal.arrayConf[numbyte_ini + 1] = byteRHSPn[1];
                Principal.arrayConf[numbyte_ini + 2] = byteRHSPn[2];
                Principal.arrayConf[numbyte_ini + 3] = byteRHSPn[3];
                Principal.arrayConf[numbyte_ini + 4] = byteRHSPn[4];

            }
            else  // lletgam amb 000 delant
            {
                // Pads with three '0' bytes (ASCII 48) and keeps only the first two converted
                // bytes. For example, "42" is stored as '0','0','0','4','2' and reads back as
                // "00042". A conversion yielding fewer than two bytes throws.
                byteRHSPn = myutils.StrToByteArray(valorRHSPn);
                Principal.arrayConf[numbyte_ini] = 48; // 0
                Principal.arrayConf[numbyte_ini +1 ] = 48; // 0
                Principal.arrayConf[numbyte_ini + 2] = 48; // 0
                Principal.arrayConf[numbyte_ini + 3] = byteRHSPn[0];
                Principal.arrayConf[numbyte_ini + 4] = byteRHSPn[1];
                           

            }
        }
              
        /// <summary>
        /// Copies the first two converted bytes to numbyte_ini and numbyte_ini+1, the pair
        /// getTPulsoSPn reads, and ignores anything after them.
        /// </summary>
        public void putValPulso(String valorPulsoSPn, int numbyte_ini)
        {
            Utils myutils = new Utils();
            byte[] bytePulsoSPn;
             bytePulsoSPn = myutils.StrToByteArray(valorPulsoSPn);
                    Principal.arrayConf[numbyte_ini] = bytePulsoSPn[0];
                    Principal.arrayConf[numbyte_ini+1] = bytePulsoSPn[1];
        }

        
        /// <summary>
        /// Single character at byte 173, paired with putCOMPANA.
        /// </summary>
        public string getCOMPANA(byte[] BuffConfig)
        {
            String sOnOffSP1 = ((Char)BuffConfig[173]).ToString();
            return sOnOffSP1;
        }
       /// <summary>
       /// Five bytes from 174 to 178: a sign byte converted by ConversorNegatius, then four digit
       /// characters, the same shape as the short form of getValorSPn.
       /// </summary>
       public String getAnaHI(byte[] BuffConfig)
        {
            Utils myutils = new Utils();
            String s1 = myutils.ConversorNegatius((byte)(BuffConfig[174]));
            String s2 = ((Char)BuffConfig[175]).ToString();
            String s3 = ((Char)BuffConfig[176]).ToString();
            String s4 = ((Char)BuffConfig[177]).ToString();
            String s5 = ((Char)BuffConfig[178]).ToString();
            String sHIAna = s1 + s2 + s3 + s4 + s5;
            return sHIAna;
        }
        /// <summary>
        /// Same layout as getAnaHI shifted eight bytes up, 182 to 186. Bytes 179 to 181 are not
        /// touched by either method.
        /// </summary>
        public String getAnaLO(byte[] BuffConfig)
        {
            Utils myutils = new Utils();
            String s1 = myutils.ConversorNegatius((byte)(BuffConfig[182]));
            String s2 = ((Char)BuffConfig[183]).ToString();
            String s3 = ((Char)BuffConfig[184]).ToString();
            String s4 = ((Char)BuffConfig[185]).ToString();
            String s5 = ((Char)BuffConfig[186]).ToString();
            String sLOAna = s1 + s2 + s3 + s4 + s5;
            return sLOAna;
        }

        /// <summary>
        /// Uses exactly the same byte layout as getValorSPn: eight bytes with the sign at n when
        /// totalitzador is true, otherwise five bytes with the sign at n+3.
        /// </summary>
        public String getValorANAn(byte[] BuffConfig, int n, bool totalitzador)
        {
            Utils myuils = new Utils();
            String svalorANAn;
            String s1, s2, s3, s4, s5, s6, s7, s8;
            if (totalitzador == true)
            {
                s1 = myuils.ConversorNegatius((byte)(BuffConfig[n]));
                s2 = ((Char)BuffConfig[n + 1]).ToString();
                s3 = ((Char)BuffConfig[n + 2]).ToString();
                s4 = ((Char)BuffConfig[n + 3]).ToString();
                s5 = ((Char)BuffConfig[n + 4]).ToString();
                s6 = ((Char)BuffConfig[n + 5]).ToString();
                s7 = ((Char)BuffConfig[n + 6]).ToString();
                s8 = ((Char)BuffConfig[n + 7]).ToString();
                svalorANAn = s1 + s2 + s3 + s4 + s5 + s6 + s7 + s8;

            }
            else
            {
                s4 = myuils.ConversorNegatius((byte)(BuffConfig[n + 3]));
                s5 = ((Char)BuffConfig[n + 4]).ToString();
                s6 = ((Char)BuffConfig[n + 5]).ToString();
                s7 = ((Char)BuffConfig[n + 6]).ToString();
                s8 = ((Char)BuffConfig[n + 7]).ToString();
                svalorANAn = s4 + s5 + s6 + s7 + s8;
            }
            return svalorANAn;
        }
        public void putCOMPANA(String COMPANA)//puwrgam ready para l'envi al micra
        {
            Principal.arrayConf[173] = (byte)(Convert.ToChar(COMPANA));
        }
        /// <summary>
        /// Same encoding as the short form of putValorSetpointn, at fixed offsets. The first two
        /// characters become the sign byte at 174, and converted elements 2 to 5 fill 175 to 178.
        /// </summary>
        public void putAnaHI(String AnaHI)
        {
            Utils myutils = new Utils();
            String signo = AnaHI.Substring(0, 2);
            byte[] anaHIbytes;
            anaHIbytes = myutils.StrToByteArray(AnaHI);
                  
            Principal.arrayConf[174] =myutils.desconversorNegatius(signo);
            Principal.arrayConf[175] = anaHIbytes[2];
            Principal.arrayConf[176] = anaHIbytes[3];
            Principal.arrayConf[177] = anaHIbytes[4];
            Principal.arrayConf[178] = anaHIbytes[5];
            }
        /// <summary>
        /// Like putAnaHI but writes 182 to 186, the bytes getAnaLO reads.
        /// </summary>
        public void putAnaLO(String AnaLO)
        {
            Utils myutils = new Utils();
            String signo = AnaLO.Substring(0, 2);
            byte[] anaLObytes;
            anaLObytes = myutils.StrToByteArray(AnaLO);

            Principal.arrayConf[182] = myutils.desconversorNegatius(signo);
            Principal.arrayConf[183] = anaLObytes[2];
            Principal.arrayConf[184] = anaLObytes[3];
            Principal.arrayConf[185] = anaLObytes[4];
            Principal.arrayConf[186] = anaLObytes[5];
        }
        /// <summary>
        /// Same two layouts and length requirements as putValorSetpointn, including the 10 ms pause
        /// at the end.
        /// </summary>
        public void putValorANAn(String valorANAn, int numbyte_ini, bool totalitzador)
        {
            Utils myutils = new Utils();
            byte[] byteANAn;
            if (totalitzador == false)
            {
                String signo = valorANAn.Substring(0, 2);
                
                byteANAn = myutils.StrToByteArray(valorANAn);
                
                    Principal.arrayConf[numbyte_ini + 3] = myutils.desconversorNegatius(signo);
                    Principal.arrayConf[numbyte_ini + 4] = byteANAn[2];
                    Principal.arrayConf[numbyte_ini + 5] = byteANAn[3];
                    Principal.arrayConf[numbyte_ini + 6] = byteANAn[4];
                    Principal.arrayConf[numbyte_ini + 7] = byteANAn[5];
            }
            else
            {
                String signo = valorANAn.Substring(0, 2);
                
                byteANAn = myutils.StrToByteArray(valorANAn);
                    Principal.arrayConf[numbyte_ini] = myutils.desconversorNegatius(signo);
                    Principal.arrayConf[numbyte_ini + 1] = byteANAn[2];
                    Principal.arrayConf[numbyte_ini + 2] = byteANAn[3];
                    Principal.arrayConf[numbyte_ini + 3] = byteANAn[4];
                    Principal.arrayConf[numbyte_ini + 4] = byteANAn[5];
                    Principal.arrayConf[numbyte_ini + 5] = byteANAn[6];
                    Principal.arrayConf[numbyte_ini + 6] = byteANAn[7];
                    Principal.arrayConf[numbyte_ini + 7] = byteANAn[8];

            }
            System.Threading.Thread.Sleep(10);//donem temps
        }

        //comunica

        public String getID(byte[] BuffConfig)
        {
            Utils myutils = new Utils();
            String sIDBytes;
            // Two characters from bytes 206 and 207, returned without any sign conversion.
            String s1 = ((Char)BuffConfig[206]).ToString();
            String s2 = ((Char)BuffConfig[207]).ToString();
            sIDBytes = s1 + s2;
            return  sIDBytes;
          }
        /// <summary>
        /// Bytes 208, 209 and 210, read by this method, getProt and getDelay, are each returned as
        /// one character.
        /// </summary>
        public String getBauds(byte[] BuffConfig)
        {
            String sComBauds =((Char)BuffConfig[208]).ToString();
            return sComBauds;
        }
        public String getProt(byte[] BuffConfig)
        {
            String sComProt =((Char)BuffConfig[209]).ToString();
            return sComProt;
        }
        public String getDelay(byte[] BuffConfig)
        {
            String sDelay =((Char)BuffConfig[210]).ToString();
            return sDelay;
        }
        /// <summary>
        /// Unlike the other getters, this returns the byte's decimal value as text, so a stored 192
        /// gives "192" rather than the character with that code.
        /// </summary>
        public String getIPn(byte[] BuffConfig,int n)
        {
            Utils myutils = new Utils();
            String sIPnBytes = BuffConfig[n].ToString();
            return sIPnBytes;
        }
        public int getFlo1(byte[] BuffConfig)
        {
            // Subtracting 48 undoes putFlo1's +48, for example '7' (55) becomes 7 and 'B' (66) 18.
            int Flo1 = BuffConfig[197] - 48;
            return Flo1;

        }
        /// <summary>
        /// getFlo2 and getFlo3 repeat getFlo1's minus-48 decoding for bytes 198 and 199.
        /// </summary>
        public int getFlo2(byte[] BuffConfig)
        {
            int Flo2 = BuffConfig[198] - 48;
            return Flo2;

        }
        public int getFlo3(byte[] BuffConfig)
        {
            int Flo3 = BuffConfig[199] - 48;
            return Flo3;

        }
        /// <summary>
        /// Adds 48 so that 0 to 9 are stored as the characters '0' to '9', so 3 becomes 51. Only
        /// values from -48 to 207 fit in the byte and read back unchanged through getFlo1.
        /// </summary>
        public void putFlo1(int Flo1)
        {
            byte a = (byte)(Flo1 + 48);
            Principal.arrayConf[197] = a;
        }
        public void putFlo2(int Flo2)
        {
            byte a = (byte)(Flo2 + 48);
            Principal.arrayConf[198] = a;
        }
        public void putFlo3(int Flo3)
        {
            byte a = (byte)(Flo3+48);
            Principal.arrayConf[199] = a;
        }
        /// <summary>
        /// Stores at byte 200 using the same plus-48 encoding as putFlo1.
        /// </summary>
        public void putFechaSINO(int Fecha)
        {
            byte a = (byte)(Fecha + 48);
            Principal.arrayConf[200] = a;
        }
        /// <summary>
        /// Writes byte 169, the same byte putColorAlSP2 sets, so calling order decides which value
        /// remains.
        /// </summary>
        public void putSPFlog12(int SPFlog12)
        {
            byte a = (byte)(SPFlog12 + 48);
            Principal.arrayConf[169] = a;
        }
        /// <summary>
        /// Four characters from bytes 190 to 193, which putCodigoNew writes.
        /// </summary>
        public String getCodigo(byte[] BuffConfig)
        {
             String s1 = ((Char)BuffConfig[190]).ToString();
            String s2 = ((Char)BuffConfig[191]).ToString();
            String s3 = ((Char)BuffConfig[192]).ToString();
            String s4 = ((Char)BuffConfig[193]).ToString();
            String sCodig = s1 + s2 + s3 + s4;
            return sCodig;
        }

        /// <summary>
        /// Stores the first four converted bytes. Fewer than four throws IndexOutOfRangeException.
        /// </summary>
        public void putCodigoNew(String noucodi)
        {
            Utils myutils = new Utils();  
            byte[] codibytes = myutils.StrToByteArray(noucodi);          
                Principal.arrayConf[190] = codibytes[0];
                Principal.arrayConf[191] = codibytes[1];
                Principal.arrayConf[192] = codibytes[2];
                Principal.arrayConf[193] = codibytes[3];
            
        }

        /// <summary>
        /// Reads byte 195, which is the byte putBloqueo2 writes, not the one putBloqueo1 writes.
        /// Convert.ToByte throws OverflowException when the stored byte is below 48, because
        /// subtracting 48 then gives a negative number.
        /// </summary>
        public byte getBloqueo1(byte[] BuffConfig)//muestro código bloqueo 1 -48
        {
            int sBloqueo1 = BuffConfig[195]-48;
            Byte arrayB = Convert.ToByte(sBloqueo1);
            return arrayB;            
        }
        /// <summary>
        /// Reads byte 194, the byte that putBloqueo1 writes.
        /// </summary>
        public byte getBloqueo2(byte[] BuffConfig)
        {
            int sBloqueo2 = BuffConfig[194]-48;
            Byte arrayB = Convert.ToByte(sBloqueo2);
            return arrayB;
        }
        public byte getBloqueo3(byte[] BuffConfig)
        {
            int sBloqueo3 = BuffConfig[196]-48;
            Byte arrayB = Convert.ToByte(sBloqueo3);
            return arrayB;
        }
        /// <summary>
        /// Uses only the first element of the array. It adds 48, so 2 is stored as 50, and writes
        /// byte 194. Convert.ToByte throws OverflowException if the element is above 207.
        /// </summary>
        public void putBloqueo1(byte[] arrayBloq1)
        {
            int sBloqueo1 = (arrayBloq1[0] + 48);
            Byte arrayB = Convert.ToByte(sBloqueo1);
            Principal.arrayConf[194] = arrayB;
        }
        public void putBloqueo2(byte[] arrayBloq2)
        {
            int sBloqueo2 = (arrayBloq2[0] + 48);
            Byte arrayB = Convert.ToByte(sBloqueo2);
            Principal.arrayConf[195] = arrayB;
        }
        public void putBloqueo3(byte[] arrayBloq3)
        {
            int sBloqueo3 = (arrayBloq3[0] + 48);
            Byte arrayB = Convert.ToByte(sBloqueo3);
            Principal.arrayConf[196] = arrayB;
        }
        /// <summary>
        /// Returns the byte minus 48 as an int with no range check. Bytes 76, 77 and 78 hold the
        /// run, prog and total colours, and a stored byte below 48 yields a negative result.
        /// </summary>
        public int getColorRun(byte[] BuffConfig)
        {
            int sColorrun = BuffConfig[76]-48;
            return sColorrun;
        }
        public int getColorProg(byte[] BuffConfig)
        {
            int sColorprog = BuffConfig[77]-48;
            return sColorprog;
        }
        public int getColorTotal(byte[] BuffConfig)
        {
            int sColortot = BuffConfig[78]-48;
            return sColortot;
        }
        /// <summary>
        /// Byte 80, while getEco reads the neighbouring byte 79.
        /// </summary>
        public String getBrillo(byte[] BuffConfig)
        {
           String sBrillo = ((Char)BuffConfig[80]).ToString();
           return sBrillo;
        }
        public String getEco(byte[] BuffConfig)
        {
            String sEco = ((Char)BuffConfig[79]).ToString();
            return sEco;
        } 
        
        /// <summary>
        /// Two characters at n and n+1, the pair that putEco_Temp writes.
        /// </summary>
        public String getEco_Temp(byte[] BuffConfig, int n)
        {
            String d1, d2, Eco_T;
            d1 = ((Char)BuffConfig[n]).ToString();
            d2 = ((Char)BuffConfig[n + 1]).ToString();
            Eco_T = d1 + d2;
            return Eco_T;
        }

        /// <summary>
        /// Adds 48 so the colour is stored as a digit character, so 5 becomes 53. putColorProg and
        /// putColorTotal do the same for bytes 77 and 78.
        /// </summary>
        public void putColorRun(int ColorRun)
        {
            byte a = (byte)(ColorRun + 48);
            Principal.arrayConf[76] = a;
        }
        public void putColorProg(int ColorProg)
        {
            byte a = (byte)(ColorProg + 48);
            Principal.arrayConf[77] = a;
        }
        public void putColorTotal(int ColorTotal)
        {
            byte a = (byte)(ColorTotal + 48);
            Principal.arrayConf[78] = a;
        }
        /// <summary>
        /// Like putEco, it pauses the caller for 10 ms after storing the byte.
        /// </summary>
        public void putBrillo(String brillo)
        {
            Principal.arrayConf[80] = (byte)(Convert.ToChar(brillo));
            System.Threading.Thread.Sleep(10);
        }
        public void putEco(String eco)
        {
            Principal.arrayConf[79] = (byte)(Convert.ToChar(eco));
            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Stores the first two converted bytes at numbyte_ini and numbyte_ini+1, the same pattern
        /// as putValPulso.
        /// </summary>
        public void putEco_Temp(String valorPulsoSPn, int numbyte_ini)
        {
            Utils myutils = new Utils();
            byte[] bytePulsoSPn;
            bytePulsoSPn = myutils.StrToByteArray(valorPulsoSPn);
            Principal.arrayConf[numbyte_ini] = bytePulsoSPn[0];
            Principal.arrayConf[numbyte_ini + 1] = bytePulsoSPn[1];
        }
        //Display

        public String get4bytes(byte[] BuffConfig, int n)
        {
            // Reads the four bytes after n, from n+1 to n+4, and skips n itself. put4bytes uses
            // the same offsets, so both methods must be given the same n.
            String s1, s2, s3, s4, svalor;
                s1 = ((Char)BuffConfig[n + 1]).ToString();
                s2 = ((Char)BuffConfig[n + 2]).ToString();
                s3 = ((Char)BuffConfig[n + 3]).ToString();
                s4 = ((Char)BuffConfig[n + 4]).ToString();
                svalor = s1 + s2 + s3 + s4;
           
            return svalor;
        }
        /// <summary>
        /// Builds the returned value from the five characters at n to n+4.
        /// </summary>
        public String get5bytes(byte[] BuffConfig, int n)
        {
            String s1, s2, s3, s4, s5, s6, svalor;
            s1 = ((Char)BuffConfig[n]).ToString();
            switch (s1)
            {
                case "10":
                    s1 = "-1";
                    break;
                case "11":
                    s1 = "-";
                    break;
            }
            s2 = ((Char)BuffConfig[n + 1]).ToString();
            s3 = ((Char)BuffConfig[n + 2]).ToString();
            s4 = ((Char)BuffConfig[n + 3]).ToString();
            s5 = ((Char)BuffConfig[n + 4]).ToString();
            s6 = ((Char)BuffConfig[n + 5]).ToString();
            svalor = s1 + s2 + s3 + s4 + s5;

            return svalor;
        }
        /// <summary>
        /// Returns the eight characters at n to n+7. Unlike getValorSPn, the first byte is not
        /// passed through ConversorNegatius.
        /// </summary>
        public String get8bytes(byte[] BuffConfig, int n)
        {
            String s1, s2, s3, s4, s5, s6, s7, s8, svalor;
            s1 = ((Char)BuffConfig[n]).ToString();
            switch (s1)
            {
                case "10":
                    s1 = "-1";
                    break;
                case "11":
                    s1 = "-";
                    break;
            }
            s2 = ((Char)BuffConfig[n + 1]).ToString();
            s3 = ((Char)BuffConfig[n + 2]).ToString();
            s4 = ((Char)BuffConfig[n + 3]).ToString();
            s5 = ((Char)BuffConfig[n + 4]).ToString();
            s6 = ((Char)BuffConfig[n + 5]).ToString();
            s7 = ((Char)BuffConfig[n + 6]).ToString();
            s8 = ((Char)BuffConfig[n + 7]).ToString();
            svalor = s1 + s2 + s3 + s4 + s5+s6+s7+s8;
            return svalor;
        }
        /// <summary>
        /// Writes the first four converted bytes to n+1 to n+4, leaving byte n unchanged, to match
        /// get4bytes.
        /// </summary>
        public void put4bytes(String display, int numbyte_ini)
        {
            Utils myutils = new Utils();
            byte[] bytedisplay;
            bytedisplay = myutils.StrToByteArray(display);
                Principal.arrayConf[numbyte_ini + 1] = bytedisplay[0];
                Principal.arrayConf[numbyte_ini + 2] = bytedisplay[1];
                Principal.arrayConf[numbyte_ini + 3] = bytedisplay[2];
                Principal.arrayConf[numbyte_ini + 4] = bytedisplay[3];            
        }
        /// <summary>
        /// Copies the first five converted bytes to n to n+4 with no sign handling, the bytes that
        /// get5bytes joins.
        /// </summary>
        public void put5bytes(String display, int numbyte_ini)
        {
            Utils myutils = new Utils();
            byte[] bytedisplay;
            bytedisplay = myutils.StrToByteArray(display);
            Principal.arrayConf[numbyte_ini] = bytedisplay[0];
            Principal.arrayConf[numbyte_ini + 1] = bytedisplay[1];
            Principal.arrayConf[numbyte_ini + 2] = bytedisplay[2];
            Principal.arrayConf[numbyte_ini + 3] = bytedisplay[3];
            Principal.arrayConf[numbyte_ini + 4] = bytedisplay[4];
        }
        /// <summary>
        /// Copies the first eight converted bytes to n to n+7. Fewer than eight throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void put8bytes(String display, int numbyte_ini)
        {
            Utils myutils = new Utils();
            byte[] bytedisplay;
            bytedisplay = myutils.StrToByteArray(display);
                Principal.arrayConf[numbyte_ini] = bytedisplay[0];
                Principal.arrayConf[numbyte_ini + 1] = bytedisplay[1];
                Principal.arrayConf[numbyte_ini + 2] = bytedisplay[2];
                Principal.arrayConf[numbyte_ini + 3] = bytedisplay[3];
                Principal.arrayConf[numbyte_ini + 4] = bytedisplay[4];
                Principal.arrayConf[numbyte_ini + 5] = bytedisplay[5];
                Principal.arrayConf[numbyte_ini + 6] = bytedisplay[6];
                Principal.arrayConf[numbyte_ini + 7] = bytedisplay[7];
        }
        #endregion

    }
}
