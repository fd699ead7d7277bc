/*
 * Maps individual device settings onto fixed positions of a configuration byte buffer, mostly one
 * ASCII character per setting. Every get method reads from the buffer passed in and returns text
 * or a number. Every put method writes into the shared static Principal.arrayConf, so reads and
 * writes can target different arrays. Numbers are stored as digit characters offset from '0'.
 * Signs use marker bytes such as '0', ';' and ':', and multi-character values take fixed runs of
 * four or five bytes.
 */
using System;
using System.Threading;

namespace DALROVEX
{
	class TractaConf
	{
		public string getEntrada(byte[] BuffConfig){
			// Each single-character getter casts the byte to a char, so byte 49 comes back as "1".
			// No range or meaning is checked.
			String entrada = ((char)BuffConfig[4]).ToString();
			return entrada;
		}
		public string getUnidad(byte[] BuffConfig){
			String unidad = ((char)BuffConfig[5]).ToString();
			return unidad;
		}
		public string getTipo_Proceso(byte[] BuffConfig){
			String tipo_Proceso = ((char)BuffConfig[6]).ToString();
			return tipo_Proceso;
		}
		public string getTipo_Temp(byte[] BuffConfig){
			String tipo_Temp = ((char)BuffConfig[7]).ToString();
			return tipo_Temp;
		}
		public string getTipo_Load(byte[] BuffConfig){	
			String tipo_load = ((char)BuffConfig[8]).ToString();
			return tipo_load;
		}
		public string getRes(byte[] BuffConfig){	
			String res = ((char)BuffConfig[9]).ToString();
			return res;
		}
		public string getTipo_TC(byte[] BuffConfig){	
			String tipo_tc = ((char)BuffConfig[10]).ToString();
			return tipo_tc;
		}
		public string getOffset(byte[] BuffConfig){
			// Index 132 holds the sign: '0' becomes plus, ';' becomes minus, and any other
			// character passes through unchanged. Indexes 133 and 134 add two digit characters, so
			// bytes '0','1','5' give "+15" with no decimal point.
			String signo = ((char)BuffConfig[132]).ToString();
			
			switch(signo)
			{
				case "0":
					signo = "+";
					break;
				
				case ";":
					signo = "-";
					break;
			}
			
			String offset = ((char)BuffConfig[133]).ToString();
			String offset_1 = ((char)BuffConfig[134]).ToString();
			
			String offset_son = signo + offset + offset_1;
			return offset_son;
		}	
		
		public void putEntrada(string entrada){
			// Convert.ToChar needs a one-character string and throws for any other length. The
			// cast to byte keeps only the low eight bits of the character. The other
			// single-character setters behave the same way.
			Principal.arrayConf[4] = (byte)Convert.ToChar(entrada);
		}
		public void putUnidad(string unidad){
			Principal.arrayConf[5] = (byte)Convert.ToChar(unidad);
		}
		public void putTipo_Proceso(string tipo_proceso){
			Principal.arrayConf[6] = (byte)Convert.ToChar(tipo_proceso);
		}
		public void putTipo_Temp(string tipo_temp){
			Principal.arrayConf[7] = (byte)Convert.ToChar(tipo_temp);
		}
		public void putTipo_Load(string tipo_load){
			Principal.arrayConf[8] = (byte)Convert.ToChar(tipo_load);
		}
		public void putRes(string res){
			Principal.arrayConf[9] = (byte)Convert.ToChar(res);
		}
		
		public void putTipo_TC(string tipo_TC){
			Principal.arrayConf[10] = (byte)Convert.ToChar(tipo_TC);
		}
		/// <summary>
		/// Inverse of getOffset: dots are stripped, a leading '+' becomes '0' and any other first
		/// character becomes ';', then the next two characters fill 133 and 134. So "+1.5" stores
		/// '0','1','5'. After stripping, the string needs at least three characters or indexing
		/// throws.
		/// </summary>
		public void putOffset(string offset){
			offset = offset.Replace(".","");
			string signo = offset[0].ToString();
			
			if(signo == "+")
				signo = "0";
			else 
				signo = ";";
			string d1 =  offset[1].ToString();
			string d2 = offset[2].ToString();
			Principal.arrayConf[132] = (byte)Convert.ToChar(signo);
			Principal.arrayConf[133] = (byte)Convert.ToChar(d1);
			Principal.arrayConf[134] = (byte)Convert.ToChar(d2);
		}
		public string getBrillo(byte[] BuffConfig){
			String brillo = ((char)BuffConfig[222]).ToString();
			return brillo;
		}
		/// <summary>
		/// The point count is stored minus one as a digit character, with 58, the code just after
		/// '9', standing for 11 points. So '4' reads as "5" and 58 reads as "11", while any other
		/// non-digit byte makes int.Parse throw.
		/// </summary>
		public string getPuntosLinealizacion(byte[] BuffConfig){
			string puntos;
			
			if(BuffConfig[147] == 58)
				puntos = ("11");
			else
			{
				
				string p = ((char)BuffConfig[147]).ToString();
				puntos = (int.Parse(p)+1).ToString();
			}

			return puntos;
		}
		public string getPuntoDecimalInput(byte[] BuffConfig){
			String decinput = ((char)BuffConfig[146]).ToString();
			return decinput;
		}
		public string getPuntoDecimalDisplay(byte[] BuffConfig){
			String decdisp = ((char)BuffConfig[145]).ToString();
			return decdisp;
		}
		public string getModoTara(byte[] BuffConfig){
			String modotara = ((char)BuffConfig[224]).ToString();
			return modotara;
		}
		/// <summary>
		/// Reads five characters from n as a signed value: a leading ':' becomes "-1", ';' becomes
		/// "-0", and any other character is prefixed with '+'. So ':','2','3','4','5' yields
		/// "-12345" and '7','0','0','0','1' yields "+70001". No decimal point is restored.
		/// </summary>
		public string get5bytes(byte[] BuffConfig, int n){
			string valor;
			string signo = ((char)BuffConfig[n]).ToString();
			switch(signo)
			{
				case ":":
					signo = "-1";
					break;
				case ";":
					signo = "-0";
					break;
				default:
					signo = "+" + signo;
					break;
			}
			string byte1 = ((char)BuffConfig[n+1]).ToString();
			string byte2 = ((char)BuffConfig[n+2]).ToString();
			string byte3 = ((char)BuffConfig[n+3]).ToString();
			string byte4 = ((char)BuffConfig[n+4]).ToString();
			valor = signo + byte1 + byte2 + byte3 + byte4;
			return valor;
		}
		public string getRound(byte[] BuffConfig){
			String round = ((char)BuffConfig[219]).ToString();
			return round;
		}
		public string getOrdenFiltroP(byte[] BuffConfig){
			String order = ((char)BuffConfig[148]).ToString();
			return order;
		}
		public void putPuntosLinealizacion(string puntos){
			// Inverse of getPuntosLinealizacion: "11" stores 58, and any other count is stored as
			// the digit one lower, so "5" stores '4'. Other counts outside 1 to 10 produce more
			// than one character, and Convert.ToChar throws.
			if(puntos == "11")
			{
				Principal.arrayConf[147] = 58;
				// This branch sleeps here and again after the if, for 20 ms in all.
				Thread.Sleep(10);
			}
			else 
				Principal.arrayConf[147] = (byte)Convert.ToChar((int.Parse(puntos)-1).ToString());
			Thread.Sleep(10);
		}	
		public void putPuntoDecimalInput(string decinput){
			// This group of setters, unlike the others, blocks the calling thread for 10 ms after
			// each write.
			Principal.arrayConf[146] = (byte)Convert.ToChar(decinput);
			Thread.Sleep(10);
		}
		public void putPuntoDecimalDisplay(string decdisp){
			Principal.arrayConf[145] = (byte)Convert.ToChar(decdisp);
			Thread.Sleep(10);
		}
		public void putModoTara(string modotara){
			Principal.arrayConf[224] = (byte)Convert.ToChar(modotara);
			Thread.Sleep(10);
		}
		public void putRound(string round){
			Principal.arrayConf[219] = (byte)Convert.ToChar(round);
			Thread.Sleep(10);
		}
		public void putOrdenFiltroP(string modoFP){
			Principal.arrayConf[148] = (byte)Convert.ToChar(modoFP);
			Thread.Sleep(10);
		}
		public void putBrillo(string brillo){
			Principal.arrayConf[222] = (byte)Convert.ToChar(brillo);
			Thread.Sleep(10);
		}
		
		/// <summary>
		/// Inverse of get5bytes. After dots are removed, the first two characters are read as a
		/// sign with a digit: "+d" stores d, "-0" stores ';' and "-1" stores ':', and the next four
		/// characters follow. The stripped string needs at least six characters. For example,
		/// "-1.2345" becomes ":2345", and its five bytes from Utils.StrToByteArray land at
		/// numbyte_ini onward.
		/// </summary>
		public void put5bytes(string display, int numbyte_ini){
			
				Utils utiles = new Utils();
				string display1 = display.Replace(".","");
				string signo = display1.Substring(0,2);
				string valor ="";
				string valorConSigno="";
				switch(signo)
				{
					case "+0":
						valorConSigno = "0";
						valor = display1.Substring(2,4);
						break;
					case "+1":
						valorConSigno = "1";
						valor = display1.Substring(2,4);
						break;
					case "+2":
						valorConSigno = "2";
						valor = display1.Substring(2,4);
						break;
					case "+3":
						valorConSigno = "3";
						valor = display1.Substring(2,4);
						break;
					case "+4":
						valorConSigno = "4";
						valor = display1.Substring(2,4);
						break;
					case "+5":
						valorConSigno = "5";
						valor = display1.Substring(2,4);
						break;
					case "+6":
						valorConSigno = "6";
						valor = display1.Substring(2,4);
						break;
					case "+7":
						valorConSigno = "7";
						valor = display1.Substring(2,4);
						break;
					case "+8":
						valorConSigno = "8";
						valor = display1.Substring(2,4);
						break;
					case "+9":
						valorConSigno = "9";
						valor = display1.Substring(2,4);
						break;
					case "-0":
						valorConSigno = ";";
						valor = display1.Substring(2,4);
						break;
					case "-1":
						valorConSigno = ":";
						valor = display1.Substring(2,4);
						break;
				}
				string valor_final = valorConSigno+valor;
				byte[] tratado1_bytes = utiles.StrToByteArray(valor_final);
				
				Principal.arrayConf[numbyte_ini] = tratado1_bytes[0];
				Principal.arrayConf[numbyte_ini+1] = tratado1_bytes[1];
				Principal.arrayConf[numbyte_ini+2] = tratado1_bytes[2];
				Principal.arrayConf[numbyte_ini+3] = tratado1_bytes[3];
				Principal.arrayConf[numbyte_ini+4] = tratado1_bytes[4];
		}
		
		/// <summary>
		/// Returns the five characters from n unchanged, with no sign decoding, unlike get5bytes.
		/// </summary>
		public string getValorRETHISSPn(byte[] BuffConfig, int n){
			String valor_0 = ((char)BuffConfig[n]).ToString();
			String valor_1 = ((char)BuffConfig[n+1]).ToString();
			String valor_2 = ((char)BuffConfig[n+2]).ToString();
			String valor_3 = ((char)BuffConfig[n+3]).ToString();
			String valor_4 = ((char)BuffConfig[n+4]).ToString();
			string valor = valor_0 + valor_1 + valor_2 + valor_3 + valor_4;
			return valor;
		}
		
		/// <summary>
		/// The ONOFF, HILO and ACT fields for setpoints 1 to 4 occupy consecutive bytes 149 to 160.
		/// The COMP and alarm color fields sit at 201 to 208.
		/// </summary>
		public string getONOFFSP1(byte[] BuffConfig){	
			String ONOFFSP1 = ((char)BuffConfig[149]).ToString();
			return ONOFFSP1;
		}
		public string getONOFFSP2(byte[] BuffConfig){	
			String ONOFFSP2 = ((char)BuffConfig[150]).ToString();
			return ONOFFSP2;
		}
		public string getONOFFSP3(byte[] BuffConfig){	
			String ONOFFSP3 = ((char)BuffConfig[151]).ToString();
			return ONOFFSP3;
		}
		public string getONOFFSP4(byte[] BuffConfig){	
			String ONOFFSP4 = ((char)BuffConfig[152]).ToString();
			return ONOFFSP4;
		}
		public string getHILOSP1(byte[] BuffConfig){	
			String HILOSP1 = ((char)BuffConfig[153]).ToString();
			return HILOSP1;
		}
		public string getHILOSP2(byte[] BuffConfig){	
			String HILOSP2 = ((char)BuffConfig[154]).ToString();
			return HILOSP2;
		}
		public string getHILOSP3(byte[] BuffConfig){	
			String HILOSP3 = ((char)BuffConfig[155]).ToString();
			return HILOSP3;
		}
		public string getHILOSP4(byte[] BuffConfig){	
			String HILOSP4 = ((char)BuffConfig[156]).ToString();
			return HILOSP4;
		}
		public string getCOMPSP1(byte[] BuffConfig){
			String COMPSP1 = ((char)BuffConfig[201]).ToString();
			return COMPSP1;
		}
		public string getCOMPSP2(byte[] BuffConfig){
			String COMPSP2 = ((char)BuffConfig[202]).ToString();
			return COMPSP2;
		}
		public string getCOMPSP3(byte[] BuffConfig){
			String COMPSP3 = ((char)BuffConfig[203]).ToString();
			return COMPSP3;
		}
		public string getCOMPSP4(byte[] BuffConfig){
			String COMPSP4 = ((char)BuffConfig[204]).ToString();
			return COMPSP4;
		}
		public string getACTSP1(byte[] BuffConfig){
			String ACTSP1 = ((char)BuffConfig[157]).ToString();
			return ACTSP1;
		}
		public string getACTSP2(byte[] BuffConfig){
			String ACTSP2 = ((char)BuffConfig[158]).ToString();
			return ACTSP2;
		}
		public string getACTSP3(byte[] BuffConfig){
			String ACTSP3 = ((char)BuffConfig[159]).ToString();
			return ACTSP3;
		}
		public string getACTSP4(byte[] BuffConfig){
			String ACTSP4 = ((char)BuffConfig[160]).ToString();
			return ACTSP4;
		}
		public string getColorAlSP1(byte[] BuffConfig){
			String colorSP1 = ((char)BuffConfig[205]).ToString();
			return colorSP1;
		}
		public string getColorAlSP2(byte[] BuffConfig){
			String colorSP2 = ((char)BuffConfig[206]).ToString();
			return colorSP2;
		}
		public string getColorAlSP3(byte[] BuffConfig){
			String colorSP3 = ((char)BuffConfig[207]).ToString();
			return colorSP3;
		}
		public string getColorAlSP4(byte[] BuffConfig){
			String colorSP4 = ((char)BuffConfig[208]).ToString();
			return colorSP4;
		}
		/// <summary>
		/// Each setpoint setter writes one character to the same index its matching getter reads.
		/// </summary>
		public void putONOFFSP1(string ONOFFSP1){
			Principal.arrayConf[149] = (byte)Convert.ToChar(ONOFFSP1);
		}
		public void putONOFFSP2(string ONOFFSP2){
			Principal.arrayConf[150] = (byte)Convert.ToChar(ONOFFSP2);
		}
		public void putONOFFSP3(string ONOFFSP3){
			Principal.arrayConf[151] = (byte)Convert.ToChar(ONOFFSP3);
		}
		public void putONOFFSP4(string ONOFFSP4){
			Principal.arrayConf[152] = (byte)Convert.ToChar(ONOFFSP4);
		}
		public void putHILOSP1(string HILOSP1){
			Principal.arrayConf[153] = (byte)Convert.ToChar(HILOSP1);
		}
		public void putHILOSP2(string HILOSP2){
			Principal.arrayConf[154] = (byte)Convert.ToChar(HILOSP2);
		}
		public void putHILOSP3(string HILOSP3){
			Principal.arrayConf[155] = (byte)Convert.ToChar(HILOSP3);
		}
		public void putHILOSP4(string HILOSP4){
			Principal.arrayConf[156] = (byte)Convert.ToChar(HILOSP4);
		}
		public void putCOMPSP1(string COMPSP1){
			Principal.arrayConf[201] = (byte)Convert.ToChar(COMPSP1);
		}
		public void putCOMPSP2(string COMPSP2){
			Principal.arrayConf[202] = (byte)Convert.ToChar(COMPSP2);
		}
		public void putCOMPSP3(string COMPSP3){
			Principal.arrayConf[203] = (byte)Convert.ToChar(COMPSP3);
		}
		public void putCOMPSP4(string COMPSP4){
			Principal.arrayConf[204] = (byte)Convert.ToChar(COMPSP4);
		}
		public void putACTSP1(string ACTSP1){
			Principal.arrayConf[157] = (byte)Convert.ToChar(ACTSP1);
		}
		public void putACTSP2(string ACTSP2){
			Principal.arrayConf[158] = (byte)Convert.ToChar(ACTSP2);
		}
		public void putACTSP3(string ACTSP3){
			Principal.arrayConf[159] = (byte)Convert.ToChar(ACTSP3);
		}
		public void putACTSP4(string ACTSP4){
			Principal.arrayConf[160] = (byte)Convert.ToChar(ACTSP4);
		}
		public void putColorAlSP1(string colorSP1){
			Principal.arrayConf[205] = (byte)Convert.ToChar(colorSP1);
		}
		public void putColorAlSP2(string colorSP2){
			Principal.arrayConf[206] = (byte)Convert.ToChar(colorSP2);
		}
		public void putColorAlSP3(string colorSP3){
			Principal.arrayConf[207] = (byte)Convert.ToChar(colorSP3);
		}
		public void putColorAlSP4(string colorSP4){
			Principal.arrayConf[208] = (byte)Convert.ToChar(colorSP4);
		}
		/// <summary>
		/// Strips dots and writes the first five bytes of the converted string from numbyte_ini
		/// onward with no sign mapping, so it mirrors getValorRETHISSPn rather than get5bytes.
		/// </summary>
		public void putValorRHSetpointn(string valorRHSPn, int numbyte_ini){
			Utils utiles = new Utils();
			string valorSP = valorRHSPn.Replace(".","");
			byte[] arrayRH = utiles.StrToByteArray(valorSP);
			Principal.arrayConf[numbyte_ini] = arrayRH[0];
			Principal.arrayConf[numbyte_ini+1] = arrayRH[1];
			Principal.arrayConf[numbyte_ini+2] = arrayRH[2];
			Principal.arrayConf[numbyte_ini+3] = arrayRH[3];
			Principal.arrayConf[numbyte_ini+4] = arrayRH[4];
		}
		
		/// <summary>
		/// The ID is the two characters at 232 and 233 joined as text, so '0','7' gives "07".
		/// </summary>
		public string getID(byte[] BuffConfig){
			Utils utiles = new Utils();
			string ID_receptor;
			string direcc_str = ((char)BuffConfig[232]).ToString();
			string direcc1_str = ((char)BuffConfig[233]).ToString();
			ID_receptor = direcc_str + direcc1_str;
			return ID_receptor;
		}
		public string getBauds(byte[] BuffConfig){	
			String bauds = ((char)BuffConfig[231]).ToString();
			return bauds;
		}
		public string getProt(byte[] BuffConfig){	
			String prot = ((char)BuffConfig[234]).ToString();
			return prot;
		}
		public string getDelay(byte[] BuffConfig){	
			String delay = ((char)BuffConfig[235]).ToString();
			return delay;
		}
		/// <summary>
		/// Unlike the character getters, this returns the byte's decimal value, so 192 gives "192".
		/// Each octet occupies the single byte at n.
		/// </summary>
		public string getIPn(byte[] BuffConfig, int n){	
			Utils utiles = new Utils();
			String IPn = BuffConfig[n].ToString();
			return IPn;
		}
		public string getAnaHI(byte[] BuffConfig){
			String num1 = BuffConfig[135].ToString();
			
			// The first byte is compared as a decimal number: 58 expands to "-1", 59 to "-", and
			// anything else is taken as a character. So 58,'2','3','4','5' reads "-12345" and
			// 59,'2','3','4','5' reads "-2345".
			switch(num1){
				case "58":
					num1 = "-1";
					break;
				case "59":
					num1 = "-";
					break;
				default:
					num1 = ((char)BuffConfig[135]).ToString();
					break;
			}
			String num2 = ((char)BuffConfig[136]).ToString();
			String num3 = ((char)BuffConfig[137]).ToString();
			String num4 = ((char)BuffConfig[138]).ToString();
			String num5 = ((char)BuffConfig[139]).ToString();
			String AnaHI = num1 + num2 + num3 + num4 + num5;
			return AnaHI;
		}	
		/// <summary>
		/// Same encoding as getAnaHI, applied to bytes 140 to 144.
		/// </summary>
		public string getAnaLO(byte[] BuffConfig){
			String num1 = BuffConfig[140].ToString();
			
			switch(num1){
					case "58":
						num1 = "-1";
						break;
					case "59":
						num1 = "-";
						break;
					default:
						num1 = ((char)BuffConfig[140]).ToString();
						break;
			}
			String num2 = ((char)BuffConfig[141]).ToString();
			String num3 = ((char)BuffConfig[142]).ToString();
			String num4 = ((char)BuffConfig[143]).ToString();
			String num5 = ((char)BuffConfig[144]).ToString();
			String AnaLO = num1 + num2 + num3 + num4 + num5;
			return AnaLO;
		}	
		/// <summary>
		/// Inverse of getAnaHI, applied to the text returned by Utils.DesformataPantalla. A
		/// six-character result stores 58 followed by its last four characters, dropping its first
		/// two. Otherwise the first byte becomes 59 if the text contains a minus anywhere, or the
		/// first character if not, and characters 1 to 4 follow. Shorter results need at least five
		/// characters.
		/// </summary>
		public void putAnaHI(string AnaHI){
			Utils utiles = new Utils();
			string AH = utiles.DesformataPantalla(AnaHI);
			int longAH = AH.Length; 
			if(longAH == 6)
			{
				byte[] AH_bytes = utiles.StrToByteArray(AH);
				Principal.arrayConf[135] = (byte)(58); //58
				Principal.arrayConf[136] = AH_bytes[2];
				Principal.arrayConf[137] = AH_bytes[3];
				Principal.arrayConf[138] = AH_bytes[4];
				Principal.arrayConf[139] = AH_bytes[5];
			}
			else{
				byte[] AH_bytes = utiles.StrToByteArray(AH);
				if(AH.Contains("-") == true)
				{
					Principal.arrayConf[135] = (byte)(59); //59
				}
				else
				{
					Principal.arrayConf[135] = AH_bytes[0];
				}
				Principal.arrayConf[136] = AH_bytes[1];
				Principal.arrayConf[137] = AH_bytes[2];
				Principal.arrayConf[138] = AH_bytes[3];
				Principal.arrayConf[139] = AH_bytes[4];
			}
		}
		/// <summary>
		/// Same layout as putAnaHI, written to bytes 140 to 144.
		/// </summary>
		public void putAnaLO(string AnaLO){
			Utils utiles = new Utils();
			string AL = utiles.DesformataPantalla(AnaLO);
			int longAL = AL.Length; 
			if(longAL == 6)
			{
				byte[] AL_bytes = utiles.StrToByteArray(AL);
				Principal.arrayConf[140] = (byte)(58); //58
				Principal.arrayConf[141] = AL_bytes[2];
				Principal.arrayConf[142] = AL_bytes[3];
				Principal.arrayConf[143] = AL_bytes[4];
				Principal.arrayConf[144] = AL_bytes[5];
			}
			else{
				byte[] AL_bytes = utiles.StrToByteArray(AL);
				if(AL.Contains("-") == true)
				{
					Principal.arrayConf[140] = (byte)(59); //59
				}
				else
				{
					Principal.arrayConf[140] = AL_bytes[0];
				}
				Principal.arrayConf[141] = AL_bytes[1];
				Principal.arrayConf[142] = AL_bytes[2];
				Principal.arrayConf[143] = AL_bytes[3];
				Principal.arrayConf[144] = AL_bytes[4];
			}
		}
		/// <summary>
		/// Digit fields store '0' plus the value, so byte 51, which is '3', reads as 3. A byte
		/// below '0' gives a negative result, and any other non-digit gives a value above 9.
		/// </summary>
		public int getFlo1(byte[] BuffConfig){	
			int Flo1 = BuffConfig[215]-48;
			return Flo1;
		}
		public int getFlo2(byte[] BuffConfig){	
			int Flo2 = BuffConfig[216]-48;
			return Flo2;
		}
		public int getFlo3(byte[] BuffConfig){	
			int Flo3 = BuffConfig[217]-48;
			return Flo3;
		}
		public int getFechaSINO(byte[] BuffConfig){	
			int SiNo = BuffConfig[223]-48;
			return SiNo;
		}
		public int getSPFlog12(byte[] BuffConfig){	
			int SpFlog12 = BuffConfig[218]-48;
			return SpFlog12;
		}
		public void putFlo1(int Flo1){	
			// Adds 48, so the values 0 to 9 become the characters '0' to '9'. Each digit setter
			// below uses the same encoding at the index its getter reads.
			byte Flo1_byte = (byte)(Flo1+48);
			Principal.arrayConf[215] = Flo1_byte;
		}
		public void putFlo2(int Flo2){	
			byte Flo2_byte = (byte)(Flo2+48);
			Principal.arrayConf[216] = Flo2_byte;
		}
		public void putFlo3(int Flo3){	
			byte Flo3_byte = (byte)(Flo3+48);
			Principal.arrayConf[217] = Flo3_byte;
		}
		public void putFechaSINO(int Fecha){	
			byte siNo_byte = (byte)(Fecha+48);
			Principal.arrayConf[223] = siNo_byte;
		}
		public void putSPFlog12(int SPFlog12){	
			byte SPFlog12_byte = (byte)(SPFlog12+48);
			Principal.arrayConf[218] = SPFlog12_byte;
		}
		
		/// <summary>
		/// The code is the four raw characters at 211 to 214, returned without any conversion.
		/// </summary>
		public string getCodigo(byte[] BuffConfig)
		{
			String num1 = ((char)BuffConfig[211]).ToString();
			String num2 = ((char)BuffConfig[212]).ToString();
			String num3 = ((char)BuffConfig[213]).ToString();
			String num4 = ((char)BuffConfig[214]).ToString();
			String codigofinal = num1 + num2 + num3 + num4;
			return codigofinal;
		}
		/// <summary>
		/// Writes the first four bytes of the converted string to 211 to 214, the same slots
		/// getCodigo reads.
		/// </summary>
		public void putCodigoNew(string noucodi){	
			Utils utiles = new Utils();		
			byte[] noucodi_bytes = utiles.StrToByteArray(noucodi);
			Principal.arrayConf[211] = noucodi_bytes[0];
			Principal.arrayConf[212] = noucodi_bytes[1];
			Principal.arrayConf[213] = noucodi_bytes[2];
			Principal.arrayConf[214] = noucodi_bytes[3];
		}
		
		public byte getBloqueo1(byte[] BuffConfig){
			// Subtracts 48 before converting to byte. Convert.ToByte throws OverflowException when
			// the stored byte is below 48, so the result is never negative.
			int bloq1 = BuffConfig[209]-48;
			byte bloq1_byte = System.Convert.ToByte(bloq1);
			return bloq1_byte;
		}
		public byte getBloqueo2(byte[] BuffConfig){
			int bloq2 = BuffConfig[210]-48;
			byte bloq2_byte = System.Convert.ToByte(bloq2);
			return bloq2_byte;
		}
		
		public void putBloqueo1(byte[] arrayBloq1){
			// Only the first element of the array is used. It is turned into a character by adding
			// 48, and Convert.ToByte throws if that sum exceeds 255.
			int arrayBloq1_ch = arrayBloq1[0]+48;
			byte bloq1_byte = System.Convert.ToByte(arrayBloq1_ch);
			Principal.arrayConf[209] = bloq1_byte;
		}
		public void putBloqueo2(byte[] arrayBloq2){
			int arrayBloq2_ch = arrayBloq2[0]+48;
			byte bloq2_byte = System.Convert.ToByte(arrayBloq2_ch);
			Principal.arrayConf[210] = bloq2_byte;
		}
		
		/// <summary>
		/// The run and programming colors use the same digit encoding, at bytes 220 and 221.
		/// </summary>
		public int getColorRun(byte[] BuffConfig){	
			int ColorRun = BuffConfig[220]-48;
			return ColorRun;
		}
		public int getColorProg(byte[] BuffConfig){	
			int ColorProg = BuffConfig[221]-48;
			return ColorProg;
		}
		public void putColorRun(int ColorRun){	
			byte ColorRun_byte = (byte)(ColorRun+48);
			Principal.arrayConf[220] = ColorRun_byte;
		}
		public void putColorProg(int ColorProg){	
			byte ColorProg_byte = (byte)(ColorProg+48);
			Principal.arrayConf[221] = ColorProg_byte;
		}
	}
}
