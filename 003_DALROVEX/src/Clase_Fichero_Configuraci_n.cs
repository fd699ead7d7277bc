/*
 * Builds a printable configuration sheet for an instrument inside a RichTextBox. It reads the
 * shared configuration byte array through TractaConf getters and turns each code into a localized
 * label. The constructor picks one of three builders by Principal.Idioma, and each builder works
 * in a fixed order: it sets the installed-option flags, decodes every field into the imp* string
 * fields, and only then appends text, using helpers that move the caret and set the selection
 * color, font and background. The four identification values live in static fields that
 * Cambio_Texto refills from the edited text on saving or closing, so they carry over to the next
 * sheet. Saving writes the formatted text as RTF plus a six-line data file, and printing pages out
 * the plain text through a StringReader that is rewound after the last page.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace DALROVEX
{
    /// <summary>
    /// En esta clase vamos a extraer información de forma adecuada de la matriz de configuración
    /// </summary> 
    public partial class Fichero_Configuración : Form
    {

        /// <summary>
        /// These are static, so every instance of the form shares them. The builders print them
        /// into yellow fields, and Cambio_Texto overwrites them from the edited sheet, so the last
        /// edited values reappear the next time a sheet is built. They start as fifteen spaces,
        /// which gives the yellow area a visible width before anything has been typed.
        /// </summary>
        public static String Nombre_Empresa = "               ";  
        public static String Num_Serie = "               ";         //Esta variable almacena el número de serie del instrumento
        public static String Nombre_Equipo = "               ";
        public static String Descripción = "               ";
          
        /// <summary>
        /// This holds the array reference that Principal.arrayConf had when the form was
        /// constructed, and only Guardar_Fichero reads it, for the hex line of the data file. If
        /// Principal.arrayConf is later replaced by another array, this field keeps pointing at the
        /// one the sheet was built from.
        /// </summary>
        byte[] configs = Principal.arrayConf;

        /// <summary>
        /// These are the character offsets of the four identification labels in RTB. They stay 0
        /// until Cambio_Texto locates the labels, which is why Guardar_Fichero calls Cambio_Texto
        /// before reading them.
        /// </summary>
        int Pos1 = 0;
        int Pos2 = 0;
        int Pos3 = 0;
        int Pos4 = 0;
               
        /// <summary>
        /// These option flags are set by the builders from targes. dosre or quatrere enables
        /// printing of setpoints 1 and 2, quatrere alone enables setpoints 3 and 4, and ana enables
        /// the analog-output values. When a flag is false, its section prints the not-installed
        /// text instead. The code only ever sets these flags to true.
        /// </summary>
        bool dosre = false, quatrere = false, ana = false;
        /// <summary>
        /// This two-character code is compared only against fixed literals. A null value matches
        /// none of them and leaves all three flags false.
        /// </summary>
        String targes;

        /// <summary>
        /// This reader is the line source for printDocument1_PrintPage. The empty reader created
        /// here is replaced in button1_Click before the preview and again after the last page, so
        /// each print pass starts at the first line of RTB.Text.
        /// </summary>
        StringReader Reader = new StringReader("");

        //Variable de configuración
        String impEntrada;
        /// <summary>
        /// This is filled by the input-type switch. A sub-code that matches no case leaves it null,
        /// and concatenating null in C# adds nothing, so the printed line simply ends after its
        /// label.
        /// </summary>
        String impRango;
        String impTermopar;
        String impUnidad;
        String impRes;
        /// <summary>
        /// The offset is copied from its getter without any mapping and appears only in the
        /// temperature layout.
        /// </summary>
        String impOffset;
        /// <summary>
        /// This holds two characters for every count the tables handle ('02' to '11'), because the
        /// printing branches compare against these zero-padded strings.
        /// </summary>
        String impPuntosLinealización;
        String impFltP;
        String impBrillo;
        String impRound;
        String impModoTare;

        /// <summary>
        /// These are the formatted input and display values of up to eleven linearization points.
        /// All eleven are decoded on every build, but only the first N are printed, where N is the
        /// count in impPuntosLinealización.
        /// </summary>
        String impInp1, impInp2, impInp3, impInp4, impInp5, impInp6, impInp7, impInp8, impInp9, impInp10, impInp11;
        String impDsp1, impDsp2, impDsp3, impDsp4, impDsp5, impDsp6, impDsp7, impDsp8, impDsp9, impDsp10, impDsp11;

        /// <summary>
        /// These are the localized color names for run and program mode. A color code outside 0 to
        /// 2 leaves them null.
        /// </summary>
        String impColorRUN;
        String impColorPROG;

        /// <summary>
        /// Each setpoint has six strings: its ON/OFF state, formatted value, HI/LO mode, activation
        /// kind, formatted delay or hysteresis value, and alarm color. The same set of six repeats
        /// for setpoints 2 to 4.
        /// </summary>
        String impSP1;
        String impValSP1;
        String impModoSP1;
        String impRHSP1;
        String impValRHSP1;
        String impColSP1;

        String impSP2;
        String impValSP2;
        String impModoSP2;
        String impRHSP2;
        String impValRHSP2;
        String impColSP2;

        String impSP3;
        String impValSP3;
        String impModoSP3;
        String impRHSP3;
        String impValRHSP3;
        String impColSP3;

        String impSP4;
        String impValSP4;
        String impModoSP4;
        String impRHSP4;
        String impValRHSP4;
        String impColSP4;

        /// <summary>
        /// These are the formatted values read at offsets 135 and 140. They are printed only when
        /// ana is true.
        /// </summary>
        String impAnaHI;
        String impAnaLO;

        /// <summary>
        /// The logic-function values are converted with ToString and printed without any mapping to
        /// labels.
        /// </summary>
        String impFlo1;
        String impFlo2;
        String impFlo3;

        /// <summary>
        /// The whole sheet is built here, before the form is shown. 'de' reuses the English
        /// builder, and any other language value builds nothing, leaving RTB as InitializeComponent
        /// set it up. Nothing here catches exceptions, so a failure while decoding, such as
        /// Int32.Parse on non-numeric text, escapes the constructor.
        /// </summary>
        public Fichero_Configuración()
        {
            // This must run first, because the builders write into RTB, which exists only after
            // InitializeComponent.
            InitializeComponent();
            String idi = Principal.Idioma;
            switch (idi)
            {
                case "es":
                    Config_ES();
                    // The selection collapses to a caret at character 23, so the first
                    // SelectedText assignments insert there; each language uses its own offset
                    // (23, 17 or 15). From the first Fondo_Amarillo call onward, the caret is at
                    // the end of the text.
                    RTB.Select(23, 0);
                    break;
                case "fr":
                    Config_FR();
                    RTB.Select(17, 0);
                    break;
                case "en":
                    Config_EN();
                    RTB.Select(15, 0);
                    break;
                case "de":
                    // German shares the English sheet. Cambio_Texto also searches the English
                    // label strings for 'de', so the two must stay in step.
                    Config_EN();
                    RTB.Select(15, 0);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This is the Spanish builder, and it works in two phases. First it decodes every
        /// configuration field into the imp* fields, whatever the input type. Then it appends the
        /// sheet to RTB, choosing a layout by cadEntrada. Process and load-cell inputs get the
        /// display and linearization section, temperature inputs get resolution and offset instead,
        /// and any other code prints only the identification block and the input heading. The
        /// identification labels printed here must match the 'es' search strings in Cambio_Texto
        /// exactly.
        /// </summary>
        private void Config_ES()
        {
            // New helper instances are created for each build, and none of their state is kept in
            // fields.
            Utils Ut = new Utils();
            TractaConf TR = new TractaConf();

            // This local array shadows the configs field. Both come from Principal.arrayConf, and
            // every getter call below reads from the local.
            byte[] configs = Principal.arrayConf;

            if (Principal.Conectado)
            {
                //Recibimos la cadena de tarjetas instaladas en el instrumento y la almacenamos en la variable targes
                targes = Principal.tarjesinst;
            }
            else
            {
                // When no instrument is connected, targes is set to '4:'. That code is in the
                // quatrere and ana lists but not the dosre list, and since the test is dosre ||
                // quatrere, all four setpoints and the analog output still print.
                targes = "4:";
            }
            // The three tests are independent, so one code can set several flags. For example,
            // '45' sets dosre and ana, '46' sets quatrere and ana, and '05' sets only dosre.
            if (targes == "05" || targes == "09" || targes == "45" || targes == "49") { dosre = true; }

            // Any quatrere code also satisfies the later dosre || quatrere test, so it prints
            // setpoints 1 to 4 without also needing to be in the dosre list.
            if (targes == "06" || targes == "0:" || targes == "46" || targes == "4:") { quatrere = true; }

            // The ana list is checked separately from the relay lists. '44' and '48' set only ana,
            // so they print both setpoint pairs as not installed but still show the analog values.
            if (targes == "44" ||
                targes == "45" ||
                targes == "46" ||
                targes == "48" ||
                targes == "49" ||
                targes == "4:") { ana = true; }



            /////////////////////////////////////////////Lee la matriz de configuración/////////////////////////////////////////////////
            
            String cadEntrada = TR.getEntrada(configs);
            // Every code is fetched up front, even those the active input type never uses. Each
            // getter returns a string that is compared against literals such as "0", "1" and "2".
            String cadUnidad = TR.getUnidad(configs);
            String cadTipoPro = TR.getTipo_Proceso(configs);
            String cadTipTemp = TR.getTipo_Temp(configs);
            String cadTipTC = TR.getTipo_TC(configs);
            String cadTipLoad = TR.getTipo_Load(configs);
            String cadRes = TR.getRes(configs);
            impOffset = TR.getOffset(configs);

            // The codes are '0' for process, '1' for load cell and '2' for temperature. Any other
            // code leaves impEntrada and impRango null and later matches neither print branch.
            switch (cadEntrada)
            {
                case "0":
                    impEntrada = " Proceso";
                    // Only process codes '0' and '1' are mapped. Any other code leaves impRango
                    // null, and the range line then prints nothing after its label.
                    switch (cadTipoPro)
                    {
                        case "0":
                            impRango = " +-10V";
                            break;
                        case "1":
                            impRango = " +-20mA";
                            break;
                    }
                    break;

                case "1":
                    impEntrada = " Célula de Carga";
                    // Three load-cell ranges are mapped. An unmatched code leaves the range empty
                    // on the sheet.
                    switch (cadTipLoad)
                    {
                        case "0":
                            impRango = " 15mV";
                            break;
                        case "1":
                            impRango = " 30mV";
                            break;
                        case "2":
                            impRango = " 150mV";
                            break;
                    }
                    break;
                case "2":
                    impEntrada = " Temperatura";
                    // Pt100 has no sub-type. For thermocouples, the J, K or T letter goes into
                    // impTermopar, which only the thermocouple print case appends.
                    if (cadTipTemp == "0")
                    {
                        impRango = " Pt100";
                    }
                    else
                        if (cadTipTemp == "1")
                        {
                            impRango = " Termopar";
                            switch (cadTipTC)
                            {
                                case "0":
                                    impTermopar = " J";
                                    break;
                                case "1":
                                    impTermopar = " K";
                                    break;
                                case "2":
                                    impTermopar = " T";
                                    break;
                            }
                        }

                    // Resolution and unit are decoded only for temperature inputs. They are
                    // printed side by side as one value; for example, ' 0.1º' followed by '
                    // Celcius' produces 'Resolución:  0.1º Celcius'.
                    if (cadRes == "0") impRes = " 1º";
                    else if (cadRes == "1") impRes = " 0.1º";

                    if (cadUnidad == "0") impUnidad = " Celcius";
                    else if (cadUnidad == "1") impUnidad = " Fahrenheit";
                    break;
                default:
                    break;
            }


            //// Configuración de Display
            //////CONFIGURACION DISPLAY///////////////////////
            /////////////PARÁMETROS INPUT Y DISPLAY
            int puntoDecimalInput = Int32.Parse(TR.getPuntoDecimalInput(configs));
            // Int32.Parse throws FormatException on non-numeric text, and this method does not
            // catch it. A bad decimal-point code therefore aborts the build from the constructor
            // before any text reaches RTB. The two counts feed FormataPantallaString for input
            // values and for display-scaled values respectively.
            int puntoDecimalDisplay = Int32.Parse(TR.getPuntoDecimalDisplay(configs));
            /////////////PUNTOS DE LINEARIZACION
            String puntosLinealizacion = TR.getPuntosLinealizacion(configs);
            /////////////ORDEN DEL FILTRO P
            impFltP = TR.getOrdenFiltroP(configs);
            // Only brightness code "0" maps to the high label; every other value, including an
            // unexpected one, gets the low label, because the test below has no else-if chain.
            String brillo = TR.getBrillo(configs);
            // Rounding codes "0", "1" and "2" map to "01", "05" and "10". Any other code leaves
            // impRound null, so the printed rounding line is empty after its label.
            String round = TR.getRound(configs);
            // Tare codes "0" to "2" map to modes 1 to 3. Any other code leaves impModoTare null.
            String modoTare = TR.getModoTara(configs);

            // The point values sit at fixed offsets. Inputs start at 11 and step by 6, so input n
            // is at 11 + 6(n-1) and input 11 is at 71. Displays start at 77 and step by 5, so
            // display 11 is at 127.
            String input1pos5 = TR.get5bytes(configs, 11);
            String input2pos5 = TR.get5bytes(configs, 17);
            String input3pos5 = TR.get5bytes(configs, 23);
            String input4pos5 = TR.get5bytes(configs, 29);
            String input5pos5 = TR.get5bytes(configs, 35);
            String input6pos5 = TR.get5bytes(configs, 41);
            String input7pos5 = TR.get5bytes(configs, 47);
            String input8pos5 = TR.get5bytes(configs, 53);
            String input9pos5 = TR.get5bytes(configs, 59);
            String input10pos5 = TR.get5bytes(configs, 65);
            String input11pos5 = TR.get5bytes(configs, 71);
            String disp1pos5 = TR.get5bytes(configs, 77);
            String disp2pos5 = TR.get5bytes(configs, 82);
            String disp3pos5 = TR.get5bytes(configs, 87);
            String disp4pos5 = TR.get5bytes(configs, 92);
            String disp5pos5 = TR.get5bytes(configs, 97);
            String disp6pos5 = TR.get5bytes(configs, 102);
            String disp7pos5 = TR.get5bytes(configs, 107);
            String disp8pos5 = TR.get5bytes(configs, 112);
            String disp9pos5 = TR.get5bytes(configs, 117);
            String disp10pos5 = TR.get5bytes(configs, 122);
            String disp11pos5 = TR.get5bytes(configs, 127);
            /////////////DISPLAY A MOSTRAR INPUT 1
            impInp1 = Ut.FormataPantallaString(input1pos5, puntoDecimalInput);
            // Input values use the input decimal-point count and display values use the display
            // count, so the two halves of one linearization point can show different numbers of
            // decimals.
            impDsp1 = Ut.FormataPantallaString(disp1pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 2
            impInp2 = Ut.FormataPantallaString(input2pos5, puntoDecimalInput);
            impDsp2 = Ut.FormataPantallaString(disp2pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 3
            impInp3 = Ut.FormataPantallaString(input3pos5, puntoDecimalInput);
            impDsp3 = Ut.FormataPantallaString(disp3pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 4
            impInp4 = Ut.FormataPantallaString(input4pos5, puntoDecimalInput);
            impDsp4 = Ut.FormataPantallaString(disp4pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 5
            impInp5 = Ut.FormataPantallaString(input5pos5, puntoDecimalInput);
            impDsp5 = Ut.FormataPantallaString(disp5pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 6
            impInp6 = Ut.FormataPantallaString(input6pos5, puntoDecimalInput);
            impDsp6 = Ut.FormataPantallaString(disp6pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 7
            impInp7 = Ut.FormataPantallaString(input7pos5, puntoDecimalInput);
            impDsp7 = Ut.FormataPantallaString(disp7pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 8
            impInp8 = Ut.FormataPantallaString(input8pos5, puntoDecimalInput);
            impDsp8 = Ut.FormataPantallaString(disp8pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 9
            impInp9 = Ut.FormataPantallaString(input9pos5, puntoDecimalInput);
            impDsp9 = Ut.FormataPantallaString(disp9pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 10
            impInp10 = Ut.FormataPantallaString(input10pos5, puntoDecimalInput);
            impDsp10 = Ut.FormataPantallaString(disp10pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 11
            impInp11 = Ut.FormataPantallaString(input11pos5, puntoDecimalInput);
            impDsp11 = Ut.FormataPantallaString(disp11pos5, puntoDecimalDisplay);
            /////////////BRILLO
            if (brillo == "0") impBrillo = "Alto";
                else impBrillo = "Bajo";
             
            /////////////ROUND
            if (round == "0") impRound = "01";
            else if (round == "1") impRound = "05";
                else if (round == "2") impRound = "10";
            /////////////TARE
            if (modoTare == "0") impModoTare = "Tara 1";
            else if (modoTare == "1") impModoTare = "Tara 2";
                else if (modoTare == "2") impModoTare = "Tara 3";
         
            /////////////PUNTOS LINEARIZACION
            if (puntosLinealizacion == "11") impPuntosLinealización = "11"; 
            else if (puntosLinealizacion == "10") impPuntosLinealización = "10"; 
             else impPuntosLinealización = "0" + puntosLinealizacion;

            // Run and program colors come back as ints, so these switches compare numbers rather
            // than strings. Codes other than 0, 1 and 2 leave the label null.
            int colorRun = TR.getColorRun(configs);
            int colorProg = TR.getColorProg(configs);
            switch (colorRun)
            {
                case 0:
                    impColorRUN = "Rojo";
                    break;
                case 1:
                    impColorRUN = "Verde";
                    break;
                case 2:
                    impColorRUN = "Naranja";
                    break;
                default:
                    break;
            }
            switch (colorProg)
            {
                case 0:
                    impColorPROG = "Rojo";                   
                    break;
                case 1:
                    impColorPROG = "Verde";                    
                    break;
                case 2:
                    impColorPROG = "Naranja";                    
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 1

            String valorSP1 = TR.get5bytes(configs, 161);

            // Setpoint n reads its value at 161 + 5(n-1) and its delay or hysteresis value at 181
            // + 5(n-1), which gives the pairs 161/181, 166/186, 171/191 and 176/196 for setpoints
            // 1 to 4.
            String cadONOFFSP1 = TR.getONOFFSP1(configs);
            String cadHILOSP1 = TR.getHILOSP1(configs);
            String cadACTSP1 = TR.getACTSP1(configs);
            String cadValorRHSP1 = TR.getValorRETHISSPn(configs, 181);

            String cadColorAlaSP1 = TR.getColorAlSP1(configs);

            // Setpoint values use the display decimal count, the same scale as the display column
            // of the linearization table.
            impValSP1 = Ut.FormataPantallaString(valorSP1, puntoDecimalDisplay);
            // Only "0" counts as OFF; any other value, including null, counts as ON. In the same
            // way, only "0" gives HI and everything else gives LO.
            if (cadONOFFSP1 == "0") { impSP1 = "OFF"; } else { impSP1 ="ON" ; }
            if (cadHILOSP1 == "0") { impModoSP1 = "HI"; } else { impModoSP1 = "LO"; }
            // With activation "1", the value is formatted as a delay with no decimal argument;
            // with "0", it is formatted as hysteresis with the display decimal count. Any other
            // code leaves both the label and the value null, so both printed lines end right after
            // their labels.
            if (cadACTSP1 == "1") { impValRHSP1 = Ut.FormataPantallaString_Ret(cadValorRHSP1); impRHSP1 = "Retardo";  }
            if (cadACTSP1 == "0") { impValRHSP1 = Ut.FormataPantallaString_Hys(cadValorRHSP1, puntoDecimalDisplay); impRHSP1 = "Histéresis";  }
            // Alarm color codes run from 0 to 3, one more than the display colors, because "0"
            // means the color is left unchanged.
            switch (cadColorAlaSP1)
            {
                case "0":
                    impColSP1 = "No Cambia";
                    break;
                case "1":
                    impColSP1 = "Rojo";
                    break;
                case "2":
                    impColSP1 = "Verde";
                    break;
                case "3":
                    impColSP1 = "Naranja";
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 2

            String valorSP2 = TR.get5bytes(configs, 166);
            
                       
            // Setpoint 2 follows the same rules as setpoint 1 but uses its own getters, with its
            // value at offset 166 and its delay or hysteresis value at 186.
            String cadONOFFSP2 = TR.getONOFFSP2(configs);
            String cadHILOSP2 = TR.getHILOSP2(configs);
            String cadACTSP2 = TR.getACTSP2(configs);          
            String cadValorRHSP2 = TR.getValorRETHISSPn(configs, 186);        
            String cadColorAlaSP2 = TR.getColorAlSP2(configs);  
           
            // The decimal count here is the same display count used for setpoint 1, so all four
            // setpoint values share one scale.
            impValSP2 = Ut.FormataPantallaString(valorSP2, puntoDecimalDisplay);           
            if (cadONOFFSP2 == "0") { impSP2 = "OFF"; } else { impSP2 = "ON"; }

            if (cadHILOSP2 == "0") { impModoSP2 = "HI"; } else { impModoSP2 = "LO"; }
            if (cadACTSP2 == "1") { impValRHSP2 = Ut.FormataPantallaString_Ret(cadValorRHSP2); impRHSP2 = "Retardo"; }
            if (cadACTSP2 == "0") { impValRHSP2 = Ut.FormataPantallaString_Hys(cadValorRHSP2, puntoDecimalDisplay); impRHSP2 = "Histéresis"; }
          
            switch (cadColorAlaSP2)
            {
                case "0":
                    impColSP2 = "No Cambia";
                    break;
                case "1":
                    impColSP2 = "Rojo";
                    break;
                case "2":
                    impColSP2 = "Verde";
                    break;
                case "3":
                    impColSP2 = "Naranja";
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 3

            String valorSP3 = TR.get5bytes(configs, 171);
            
            
            // Setpoints 3 and 4 are decoded even when quatrere is false; only the print phase
            // decides whether they appear.
            String cadONOFFSP3 = TR.getONOFFSP3(configs);
            String cadHILOSP3 = TR.getHILOSP3(configs);
            String cadACTSP3 = TR.getACTSP3(configs);          
            String cadValorRHSP3 = TR.getValorRETHISSPn(configs, 191);        
            String cadColorAlaSP3 = TR.getColorAlSP3(configs);  
            
            
            impValSP3 = Ut.FormataPantallaString(valorSP3, puntoDecimalDisplay);
            if (cadONOFFSP3 == "0") { impSP3 = "OFF"; } else { impSP3 = "ON"; }
            if (cadHILOSP3 == "0") { impModoSP3 = "HI"; } else { impModoSP3 = "LO"; }
            if (cadACTSP3 == "1") { impValRHSP3 = Ut.FormataPantallaString_Ret(cadValorRHSP3); impRHSP3 = "Retardo"; }
            if (cadACTSP3 == "0") { impValRHSP3 = Ut.FormataPantallaString_Hys(cadValorRHSP3, puntoDecimalDisplay); impRHSP3 = "Histéresis"; }
            switch (cadColorAlaSP3)
            {
                case "0":
                    impColSP3 = "No Cambia";
                    break;
                case "1":
                    impColSP3 = "Rojo";
                    break;
                case "2":
                    impColSP3 = "Verde";
                    break;
                case "3":
                    impColSP3 = "Naranja";
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 4
            
            String valorSP4 = TR.get5bytes(configs,176);
            // Setpoint 4 reads its value at 176 and its delay or hysteresis value at 196, the last
            // pair in the five-byte steps.
            String cadONOFFSP4 = TR.getONOFFSP4(configs);
            String cadHILOSP4 = TR.getHILOSP4(configs);
            String cadACTSP4 = TR.getACTSP4(configs);          
            String cadValorRHSP4 = TR.getValorRETHISSPn(configs, 196);
            String cadColorAlaSP4 = TR.getColorAlSP4(configs);

            impValSP4 = Ut.FormataPantallaString(valorSP4, puntoDecimalDisplay);
            if (cadONOFFSP4 == "0") { impSP4 = "OFF"; } else { impSP4 = "ON"; }

            if (cadHILOSP4 == "0") { impModoSP4 = "HI"; } else { impModoSP4 = "LO"; }
            if (cadACTSP4 == "1") { impValRHSP4 = Ut.FormataPantallaString_Ret(cadValorRHSP4); impRHSP4 = "Retardo"; }
            if (cadACTSP4 == "0") { impValRHSP4 = Ut.FormataPantallaString_Hys(cadValorRHSP4, puntoDecimalDisplay); impRHSP4 = "Histéresis"; }
            switch (cadColorAlaSP4)
            {
                case "0":
                    impColSP4 = "No Cambia";
                    break;
                case "1":
                    impColSP4 = "Rojo";
                    break;
                case "2":
                    impColSP4 = "Verde";
                    break;
                case "3":
                    impColSP4 = "Naranja";
                    break;
                default:
                    break;
            }

            //Las Pos 135, 140 corresponden a SAL1 HI , SAL1 LO
            String SAL1HI = TR.get5bytes(configs, 135);
            // Both analog-output values are formatted with the display decimal count, whether or
            // not ana is set.
            String SAL1LO = TR.get5bytes(configs, 140);
            impAnaHI = Ut.FormataPantallaString(SAL1HI, puntoDecimalDisplay);
            impAnaLO = Ut.FormataPantallaString(SAL1LO, puntoDecimalDisplay);

            // In the print phase, Flo1, Flo2 and Flo3 are shown as the functions of pins 2, 3 and
            // 4 respectively.
            impFlo1 = TR.getFlo1(configs).ToString();
            impFlo2 =TR.getFlo2(configs).ToString();
            impFlo3 =TR.getFlo3(configs).ToString();

            // This text is printed in place of any setpoint pair or analog value whose option flag
            // is false.
            String no_inst = "No instalada";
            
            //CONTROL DE LA IMPRESIÓN                     
                                                                   
            ///************BLOQUE IDENTIFICACION
            RTB.SelectedText += "\n ";
            // Each += reads the current selection, which is empty at the caret, and replaces it
            // with the new text. Every fragment is therefore inserted at the caret, and the caret
            // moves past it. The space after each newline makes the next line start with a space.
            RTB.SelectedText += "Archivo: " + Principal.Fichero_Config + "  (...\\...\\.doc)\n ";
            // The timestamp records when the sheet was built, not when the configuration was read,
            // formatted as day-month-year with 24-hour time.
            RTB.SelectedText += "Fecha: " + System.DateTime.Now.ToString("dd-MM-yyyy  HH:mm") + "\n ";

            RTB.SelectedText += "Nombre de La empresa: ";
            // The getter of SelectedText runs before Fondo_Amarillo and the setter runs after it.
            // That lets the helper move the caret to the end and switch on the yellow background
            // just before the name is inserted, so only the name comes out highlighted.
            RTB.SelectedText += Fondo_Amarillo(Nombre_Empresa);
            // Fondo_Transparente returns an empty string after setting a white background at the
            // end of the text, so the newline and everything after it lose the highlight.
            RTB.SelectedText += Fondo_Transparente() + "\n ";
            RTB.SelectedText += "____________________________________________________________________________\n\n ";
            // This switches to blue, bold, 14-point Arial. The title and the identification lines
            // after it keep that format until the next Formato_Menus call, and nothing later sets
            // the color back, so the rest of the sheet stays blue.
            Formato_Titulo();
            RTB.SelectedText += "Ficha de Configuración de Equipo: \n\n";
            RTB.SelectedText += "Modelo: edisplay M905\n";
            RTB.SelectedText += "Numero de serie: ";
            RTB.SelectedText += Fondo_Amarillo(Num_Serie);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Nombre del equipo: ";
            RTB.SelectedText += Fondo_Amarillo(Nombre_Equipo);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Descripción: ";
            RTB.SelectedText += Fondo_Amarillo(Descripción);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "\n";
            // Each Formato_Menus call flips both italic and bold. Starting from the bold title
            // font, the first call gives italic, the second bold, the third italic again, so
            // successive headings alternate between the two styles while keeping Arial 14.
            Formato_Menus();
            RTB.SelectedText += "Configuración Entrada\n";
            
            //////////////////BLOQUE INPUT
            if (cadEntrada == "0" || cadEntrada == "1")
            {
                // Process and load-cell inputs share this layout; temperature inputs use the
                // branch further down.
                RTB.SelectedText += "Tipo: " + impEntrada + "\n";
                RTB.SelectedText += "Rango: " + impRango + "\n";
                RTB.SelectedText += "\n";

                // This second call flips the style back to bold for the display section.
                Formato_Menus();
                RTB.SelectedText += "Configuración Display\n";
                // The count was zero-padded during decoding: '11' and '10' are kept as they are,
                // and any other value gets a leading zero, so '7' becomes '07'. A value that pads
                // to something outside '02'–'11' matches no table and prints only this line.
                RTB.SelectedText += "Puntos de linealización: " + impPuntosLinealización + "\n\n";
                // The points are laid out in two columns, with the first ceil(N/2) points on the
                // left and the rest on the right. For example, 11 points give 1–6 on the left and
                // 7–11 on the right, and 7 points give 1–4 and 5–7. Two and three points print as
                // a single column. These ifs are independent, but at most one can match.
                if (impPuntosLinealización == "11")
                {
                    RTB.SelectedText += "Entrada 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Entrada  7: " + impInp7 + "      Display  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Entrada 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Entrada  8: " + impInp8 + "      Display  8: " + impDsp8 + "\n";
                    RTB.SelectedText += "Entrada 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Entrada  9: " + impInp9 + "      Display  9: " + impDsp9 + "\n";
                    RTB.SelectedText += "Entrada 4: " + impInp4 + "     Display 4: " + impDsp4 + "         Entrada 10: " + impInp10 + "     Display 10: " + impDsp10 + "\n";
                    RTB.SelectedText += "Entrada 5: " + impInp5 + "     Display 5: " + impDsp5 + "         Entrada 11: " + impInp11 + "     Display 11: " + impDsp11 + "\n";
                    // For an odd count, the last row has only a left entry, and the double newline
                    // closes the table.
                    RTB.SelectedText += "Entrada 6: " + impInp6 + "     Display 6: " + impDsp6 + "\n\n";
                }
                if (impPuntosLinealización == "10")
                {
                    RTB.SelectedText += "Entrada 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Entrada  6: " + impInp6 + "      Display  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Entrada 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Entrada  7: " + impInp7 + "      Display  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Entrada 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Entrada  8: " + impInp8 + "      Display  8: " + impDsp8 + "\n";
                    RTB.SelectedText += "Entrada 4: " + impInp4 + "     Display 4: " + impDsp4 + "         Entrada  9: " + impInp9 + "      Display  9: " + impDsp9 + "\n";
                    RTB.SelectedText += "Entrada 5: " + impInp5 + "     Display 5: " + impDsp5 + "         Entrada 10: " + impInp10 + "     Display 10: " + impDsp10 + "\n\n";
                }

                if (impPuntosLinealización == "09")
                {
                    RTB.SelectedText += "Entrada 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Entrada  6: " + impInp6 + "      Display  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Entrada 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Entrada  7: " + impInp7 + "      Display  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Entrada 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Entrada  8: " + impInp8 + "      Display  8: " + impDsp8 + "\n";
                    RTB.SelectedText += "Entrada 4: " + impInp4 + "     Display 4: " + impDsp4 + "         Entrada  9: " + impInp9 + "      Display  9: " + impDsp9 + "\n";
                    RTB.SelectedText += "Entrada 5: " + impInp5 + "     Display 5: " + impDsp5+ "\n\n";
               }
                if (impPuntosLinealización == "08")
                {
                    RTB.SelectedText += "Entrada 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Entrada  5: " + impInp5 + "      Display  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Entrada 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Entrada  6: " + impInp6 + "      Display  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Entrada 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Entrada  7: " + impInp7 + "      Display  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Entrada 4: " + impInp4 + "     Display 4: " + impDsp4 + "         Entrada  8: " + impInp8 + "      Display  8: " + impDsp8 + "\n\n";
                }
                if (impPuntosLinealización == "07")
                {
                    RTB.SelectedText += "Entrada 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Entrada  5: " + impInp5 + "      Display  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Entrada 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Entrada  6: " + impInp6 + "      Display  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Entrada 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Entrada  7: " + impInp7 + "      Display  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Entrada 4: " + impInp4 + "     Display 4: " + impDsp4 + "\n\n";
                }
                if (impPuntosLinealización == "06")
                {
                    RTB.SelectedText += "Entrada 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Entrada  4: " + impInp4 + "      Display  4: " + impDsp4 + "\n";
                    RTB.SelectedText += "Entrada 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Entrada  5: " + impInp5 + "      Display  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Entrada 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Entrada  6: " + impInp6 + "      Display  6: " + impDsp6 + "\n\n";
                }
                if (impPuntosLinealización == "05")
                {
                    RTB.SelectedText += "Entrada 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Entrada  4: " + impInp4 + "      Display  4: " + impDsp4 + "\n";
                    RTB.SelectedText += "Entrada 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Entrada  5: " + impInp5 + "      Display  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Entrada 3: " + impInp3 + "     Display 3: " + impDsp3 + "\n\n";
                }
                if (impPuntosLinealización == "04")
                {
                    RTB.SelectedText += "Entrada 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Entrada  3: " + impInp3 + "      Display  3: " + impDsp3 + "\n";
                    RTB.SelectedText += "Entrada 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Entrada  4: " + impInp4 + "      Display  4: " + impDsp4 + "\n\n";
                }
                if (impPuntosLinealización == "03")
                {
                    RTB.SelectedText += "Entrada 1: " + impInp1 + "     Display 1: " + impDsp1 + "\n";
                    RTB.SelectedText += "Entrada 2: " + impInp2 + "     Display 2: " + impDsp2 + "\n";
                    RTB.SelectedText += "Entrada 3: " + impInp3 + "     Display 3: " + impDsp3 + "\n\n";
                }
                // With two points, both rows stay in one column, unlike the ceil(N/2) split used
                // from four points upward.
                if (impPuntosLinealización == "02")
                {
                    RTB.SelectedText += "Entrada 1: " + impInp1 + "     Display 1: " + impDsp1 + "\n";
                    RTB.SelectedText += "Entrada 2: " + impInp2 + "     Display 2: " + impDsp2 + "\n\n";
                }
                // The filter order, rounding, brightness and tare mode are printed only for
                // process and load-cell inputs.
                RTB.SelectedText += "Orden Filtro P: " + impFltP + "\n";
                RTB.SelectedText += "Redondeo: " + impRound + "\n";
                RTB.SelectedText += "Brillo: " + impBrillo + "\n";
                RTB.SelectedText += "Modo Tara: " + impModoTare + "\n";
                RTB.SelectedText += "\n";

                // This is the third call, so the colors heading is italic.
                Formato_Menus();
                RTB.SelectedText += "Colores Display\n";
                RTB.SelectedText += "Modo Run: " + impColorRUN +"\n";
                RTB.SelectedText += "Modo Prog: " + impColorPROG +"\n";
                RTB.SelectedText += "\n";
                Formato_Menus();
                RTB.SelectedText += "Configuración Setpoints\n";
                // Setpoints 1 and 2 print in full when either dosre or quatrere is set. Otherwise
                // both are reported as not installed.
                if (dosre || quatrere)
                {
                    RTB.SelectedText += "Setpoint 1: " + impSP1 + "\n";
                    RTB.SelectedText += "Valor: " + impValSP1 + "\n";
                    RTB.SelectedText += "Modo: " + impModoSP1 + "\n";
                    RTB.SelectedText += "Activación: " + impRHSP1 + "\n";
                    RTB.SelectedText += "Valor: " + impValRHSP1 + "\n";
                    RTB.SelectedText += "Color Alarma: " + impColSP1 + "\n";

                    RTB.SelectedText += "Setpoint 2: " + impSP2 + "\n";
                    RTB.SelectedText += "Valor: " + impValSP2 + "\n";
                    RTB.SelectedText += "Modo: " + impModoSP2 + "\n";
                    RTB.SelectedText += "Activación: " + impRHSP2 + "\n";
                    RTB.SelectedText += "Valor: " + impValRHSP2 + "\n";
                    RTB.SelectedText += "Color Alarma: " + impColSP2 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Setpoint 1: " + no_inst + "\n";
                    RTB.SelectedText += "Setpoint 2: " + no_inst + "\n";
                }
                // Setpoints 3 and 4 depend on quatrere alone, so a dosre-only code prints 1 and 2
                // in full and 3 and 4 as not installed.
                if (quatrere)
                {

                    RTB.SelectedText += "Setpoint 3: " + impSP3 + "\n";
                    RTB.SelectedText += "Valor: " + impValSP3 + "\n";
                    RTB.SelectedText += "Modo: " + impModoSP3 + "\n";
                    RTB.SelectedText += "Activación: " + impRHSP3 + "\n";
                    RTB.SelectedText += "Valor: " + impValRHSP3 + "\n";
                    RTB.SelectedText += "Color Alarma: " + impColSP3 + "\n";
                    RTB.SelectedText += "Setpoint 4: " + impSP4 + "\n";
                    RTB.SelectedText += "Valor: " + impValSP4 + "\n";
                    RTB.SelectedText += "Modo: " + impModoSP4 + "\n";
                    RTB.SelectedText += "Activación: " + impRHSP4 + "\n";
                    RTB.SelectedText += "Valor: " + impValRHSP4 + "\n";
                    RTB.SelectedText += "Color Alarma: " + impColSP4 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Setpoint 3: " + no_inst + "\n";
                    RTB.SelectedText += "Setpoint 4: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "Configuración Salida Analógica\n";
                // The analog values were decoded regardless; ana only decides whether they are
                // shown.
                if (ana)
                {
                    RTB.SelectedText += "Display HI: " + impAnaHI + "\n";
                    RTB.SelectedText += "Display LO: " + impAnaLO + "\n";
                }
                else
                {
                    RTB.SelectedText += "Display HI: " + no_inst + "\n";
                    RTB.SelectedText += "Display LO: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "Funciones Lógicas\n";
                // The values are shown in Flo1, Flo2, Flo3 order against pins 2, 3 and 4.
                RTB.SelectedText += "Función Logica PIN 2: " + impFlo1 + "\n";
                RTB.SelectedText += "Función Logica PIN 3: " + impFlo2 + "\n";
                RTB.SelectedText += "Función Logica PIN 4: " + impFlo3 + "\n";
            }
            else if (cadEntrada == "2")
            {
                // Only Pt100 ("0") and thermocouple ("1") print the type, resolution and offset
                // lines. Any other temperature code skips them, and the sheet continues with the
                // colors.
                switch (cadTipTemp)
                {
                    case "0":
                        RTB.SelectedText += "Tipo: " + impRango + "\n";
                        RTB.SelectedText += "Resolución: " + impRes + impUnidad + "\n";
                        RTB.SelectedText += "Offset: " + impOffset + "\n";
                        break;
                    case "1":
                        // The thermocouple letter is joined after an extra space, for example '
                        // Termopar' + ' ' + ' K'.
                        RTB.SelectedText += "Tipo: " + impRango + " " + impTermopar + "\n";
                        RTB.SelectedText += "Resolución: " + impRes + impUnidad + "\n";
                        RTB.SelectedText += "Offset: " + impOffset + "\n";
                        break;
                    default:
                        break;
                }
                
                // No Formato_Menus call comes before this heading, so it keeps the italic style
                // set for the input heading. The calls that follow continue the alternation from
                // that point, making the setpoints heading bold.
                RTB.SelectedText += "Colores Display\n";
                RTB.SelectedText += "Modo Run: " + impColorRUN + "\n";
                RTB.SelectedText += "Modo Prog: " + impColorPROG + "\n";
                RTB.SelectedText += "\n";
                Formato_Menus();
                RTB.SelectedText += "Configuración Setpoints\n";
                // The option gating here is the same as in the process and load-cell layout.
                if (dosre || quatrere)
                {
                    RTB.SelectedText += "Setpoint 1: " + impSP1 + "\n";
                    RTB.SelectedText += "Valor: " + impValSP1 + "\n";
                    RTB.SelectedText += "Modo: " + impModoSP1 + "\n";
                    RTB.SelectedText += "Activación: " + impRHSP1 + "\n";
                    RTB.SelectedText += "Valor: " + impValRHSP1 + "\n";
                    RTB.SelectedText += "Color Alarma: " + impColSP1 + "\n";

                    RTB.SelectedText += "Setpoint 2: " + impSP2 + "\n";
                    RTB.SelectedText += "Valor: " + impValSP2 + "\n";
                    RTB.SelectedText += "Modo: " + impModoSP2 + "\n";
                    RTB.SelectedText += "Activación: " + impRHSP2 + "\n";
                    RTB.SelectedText += "Valor: " + impValRHSP2 + "\n";
                    RTB.SelectedText += "Color Alarma: " + impColSP2 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Setpoint 1: " + no_inst + "\n";
                    RTB.SelectedText += "Setpoint 2: " + no_inst + "\n";
                }
                if (quatrere)
                {

                    RTB.SelectedText += "Setpoint 3: " + impSP3 + "\n";
                    RTB.SelectedText += "Valor: " + impValSP3 + "\n";
                    RTB.SelectedText += "Modo: " + impModoSP3 + "\n";
                    RTB.SelectedText += "Activación: " + impRHSP3 + "\n";
                    RTB.SelectedText += "Valor: " + impValRHSP3 + "\n";
                    RTB.SelectedText += "Color Alarma: " + impColSP3 + "\n";
                    RTB.SelectedText += "Setpoint 4: " + impSP4 + "\n";
                    RTB.SelectedText += "Valor: " + impValSP4 + "\n";
                    RTB.SelectedText += "Modo: " + impModoSP4 + "\n";
                    RTB.SelectedText += "Activación: " + impRHSP4 + "\n";
                    RTB.SelectedText += "Valor: " + impValRHSP4 + "\n";
                    RTB.SelectedText += "Color Alarma: " + impColSP4 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Setpoint 3: " + no_inst + "\n";
                    RTB.SelectedText += "Setpoint 4: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "Configuración Salida Analógica\n";
                // The analog values are shown only when ana is set, as in the other layout.
                if (ana)
                {
                    RTB.SelectedText += "Display HI: " + impAnaHI + "\n";
                    RTB.SelectedText += "Display LO: " + impAnaLO + "\n";
                }
                else
                {
                    RTB.SelectedText += "Display HI: " + no_inst + "\n";
                    RTB.SelectedText += "Display LO: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                // In this layout, the pin 4 line is written before the pin 3 line, while each
                // value stays tied to the same pin as elsewhere.
                RTB.SelectedText += "Funciones Lógicas\n";
                RTB.SelectedText += "Función Logica PIN 2: " + impFlo1 + "\n";
                RTB.SelectedText += "Función Logica PIN 4: " + impFlo3 + "\n";
                RTB.SelectedText += "Función Logica PIN 3: " + impFlo2 + "\n";
            }
        }

        /// <summary>
        /// This is the French builder. Its decoding and layout follow the Spanish builder step for
        /// step, and only the label texts differ. The identification labels printed here must match
        /// the 'fr' search strings in Cambio_Texto, so changing a label in one place means changing
        /// it in the other.
        /// </summary>
        private void Config_FR()
        {
            Utils Ut = new Utils();
            TractaConf TR = new TractaConf();

            // This local array shadows the configs field, as in the other builders.
            byte[] configs = Principal.arrayConf;

            if (Principal.Conectado)
            {
                //Recibimos la cadena de tarjetas instaladas en el instrumento y la almacenamos en la variable targes
                targes = Principal.tarjesinst;
            }
            else
            {
                // Offline, '4:' again sets quatrere and ana, so the French sheet shows all four
                // thresholds and the analog output.
                targes = "4:";
            }

            // The constructor runs only one builder per instance, so these flags, which are only
            // ever set to true, reflect a single option code.
            if (targes == "05" || targes == "09" || targes == "45" || targes == "49") { dosre = true; }

            if (targes == "06" || targes == "0:" || targes == "46" || targes == "4:") { quatrere = true; }

            if (targes == "44" ||
                targes == "45" ||
                targes == "46" ||
                targes == "48" ||
                targes == "49" ||
                targes == "4:") { ana = true; }



            /////////////////////////////////////////////Lee la matriz de configuración/////////////////////////////////////////////////

            String cadEntrada = TR.getEntrada(configs);
            // All codes are read before the switch, whichever input type is active.
            String cadUnidad = TR.getUnidad(configs);
            String cadTipoPro = TR.getTipo_Proceso(configs);
            String cadTipTemp = TR.getTipo_Temp(configs);
            String cadTipTC = TR.getTipo_TC(configs);
            String cadTipLoad = TR.getTipo_Load(configs);
            String cadRes = TR.getRes(configs);
            impOffset = TR.getOffset(configs);

            switch (cadEntrada)
            {
                case "0":
                    impEntrada = " Process";
                    switch (cadTipoPro)
                    {
                        case "0":
                            impRango = " +-10V";
                            break;
                        case "1":
                            impRango = " +-20mA";
                            break;
                    }
                    break;

                case "1":
                    impEntrada = " Cellule de Charge";
                    switch (cadTipLoad)
                    {
                        case "0":
                            impRango = " 15mV";
                            break;
                        case "1":
                            impRango = " 30mV";
                            break;
                        case "2":
                            impRango = " 150mV";
                            break;
                    }
                    break;
                case "2":
                    impEntrada = " Température";
                    if (cadTipTemp == "0")
                    {
                        impRango = " Pt100";
                    }
                    else
                        if (cadTipTemp == "1")
                        {
                            // Only Pt100 and thermocouple are named. The J, K or T letter is kept
                            // separately in impTermopar.
                            impRango = " Termocouple";
                            switch (cadTipTC)
                            {
                                case "0":
                                    impTermopar = " J";
                                    break;
                                case "1":
                                    impTermopar = " K";
                                    break;
                                case "2":
                                    impTermopar = " T";
                                    break;
                            }
                        }

                    // Resolution and unit codes other than "0" and "1" leave the labels null, and
                    // the printed line then shows only what was mapped.
                    if (cadRes == "0") impRes = " 1º";
                    else if (cadRes == "1") impRes = " 0.1º";

                    if (cadUnidad == "0") impUnidad = " Celcius";
                    else if (cadUnidad == "1") impUnidad = " Fahrenheit";
                    break;
                default:
                    break;
            }


            //// Configuración de Display
            //////CONFIGURACION DISPLAY///////////////////////
            /////////////PARÁMETROS INPUT Y DISPLAY
            int puntoDecimalInput = Int32.Parse(TR.getPuntoDecimalInput(configs));
            // As in the other builders, a non-numeric decimal-point code throws here, before any
            // text is written to RTB.
            int puntoDecimalDisplay = Int32.Parse(TR.getPuntoDecimalDisplay(configs));
            /////////////PUNTOS DE LINEARIZACION
            String puntosLinealizacion = TR.getPuntosLinealizacion(configs);
            /////////////ORDEN DEL FILTRO P
            impFltP = TR.getOrdenFiltroP(configs);
            // Code "0" gives 'Haute'. Every other code, expected or not, falls through to 'Basse'.
            String brillo = TR.getBrillo(configs);
            String round = TR.getRound(configs);
            String modoTare = TR.getModoTara(configs);

            // The offsets are the same as in the other builders: inputs every 6 bytes from 11,
            // displays every 5 from 77.
            String input1pos5 = TR.get5bytes(configs, 11);
            String input2pos5 = TR.get5bytes(configs, 17);
            String input3pos5 = TR.get5bytes(configs, 23);
            String input4pos5 = TR.get5bytes(configs, 29);
            String input5pos5 = TR.get5bytes(configs, 35);
            String input6pos5 = TR.get5bytes(configs, 41);
            String input7pos5 = TR.get5bytes(configs, 47);
            String input8pos5 = TR.get5bytes(configs, 53);
            String input9pos5 = TR.get5bytes(configs, 59);
            String input10pos5 = TR.get5bytes(configs, 65);
            String input11pos5 = TR.get5bytes(configs, 71);
            String disp1pos5 = TR.get5bytes(configs, 77);
            String disp2pos5 = TR.get5bytes(configs, 82);
            String disp3pos5 = TR.get5bytes(configs, 87);
            String disp4pos5 = TR.get5bytes(configs, 92);
            String disp5pos5 = TR.get5bytes(configs, 97);
            String disp6pos5 = TR.get5bytes(configs, 102);
            String disp7pos5 = TR.get5bytes(configs, 107);
            String disp8pos5 = TR.get5bytes(configs, 112);
            String disp9pos5 = TR.get5bytes(configs, 117);
            String disp10pos5 = TR.get5bytes(configs, 122);
            String disp11pos5 = TR.get5bytes(configs, 127);
            /////////////DISPLAY A MOSTRAR INPUT 1
            impInp1 = Ut.FormataPantallaString(input1pos5, puntoDecimalInput);
            // The display value of each point is formatted with the display decimal count, and the
            // input value with the input decimal count.
            impDsp1 = Ut.FormataPantallaString(disp1pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 2
            impInp2 = Ut.FormataPantallaString(input2pos5, puntoDecimalInput);
            impDsp2 = Ut.FormataPantallaString(disp2pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 3
            impInp3 = Ut.FormataPantallaString(input3pos5, puntoDecimalInput);
            impDsp3 = Ut.FormataPantallaString(disp3pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 4
            impInp4 = Ut.FormataPantallaString(input4pos5, puntoDecimalInput);
            impDsp4 = Ut.FormataPantallaString(disp4pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 5
            impInp5 = Ut.FormataPantallaString(input5pos5, puntoDecimalInput);
            impDsp5 = Ut.FormataPantallaString(disp5pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 6
            impInp6 = Ut.FormataPantallaString(input6pos5, puntoDecimalInput);
            impDsp6 = Ut.FormataPantallaString(disp6pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 7
            impInp7 = Ut.FormataPantallaString(input7pos5, puntoDecimalInput);
            impDsp7 = Ut.FormataPantallaString(disp7pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 8
            impInp8 = Ut.FormataPantallaString(input8pos5, puntoDecimalInput);
            impDsp8 = Ut.FormataPantallaString(disp8pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 9
            impInp9 = Ut.FormataPantallaString(input9pos5, puntoDecimalInput);
            impDsp9 = Ut.FormataPantallaString(disp9pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 10
            impInp10 = Ut.FormataPantallaString(input10pos5, puntoDecimalInput);
            impDsp10 = Ut.FormataPantallaString(disp10pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 11
            impInp11 = Ut.FormataPantallaString(input11pos5, puntoDecimalInput);
            impDsp11 = Ut.FormataPantallaString(disp11pos5, puntoDecimalDisplay);
            /////////////BRILLO
            if (brillo == "0") impBrillo = "Haute";
            else impBrillo = "Basse"; 

            /////////////ROUND
            if (round == "0") impRound = "01";
            else if (round == "1") impRound = "05";
            else if (round == "2") impRound = "10";
            /////////////TARE
            if (modoTare == "0") impModoTare = "Tare 1";
            else if (modoTare == "1") impModoTare = "Tare 2";
            else if (modoTare == "2") impModoTare = "Tare 3";

            /////////////PUNTOS LINEARIZACION
            if (puntosLinealizacion == "11") impPuntosLinealización = "11"; 
            else if (puntosLinealizacion == "10") impPuntosLinealización = "10"; 
            else impPuntosLinealización = "0" + puntosLinealizacion;

            // Color codes 0 to 2 become red, green and orange in French. Other ints leave the
            // field null.
            int colorRun = TR.getColorRun(configs);
            int colorProg = TR.getColorProg(configs);
            switch (colorRun)
            {
                case 0:
                    impColorRUN = "Rouge";
                    break;
                case 1:
                    impColorRUN = "Vert";
                    break;
                case 2:
                    impColorRUN = "Orange";
                    break;
                default:
                    break;
            }
            switch (colorProg)
            {
                case 0:
                    impColorPROG = "Rouge";                   
                    break;
                case 1:
                    impColorPROG = "Vert";                    
                    break;
                case 2:
                    impColorPROG = "Orange";                    
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 1

            String valorSP1 = TR.get5bytes(configs, 161);

            // Setpoint 1 reads its value at 161 and its delay or hysteresis value at 181, as in
            // the Spanish builder.
            String cadONOFFSP1 = TR.getONOFFSP1(configs);
            String cadHILOSP1 = TR.getHILOSP1(configs);
            String cadACTSP1 = TR.getACTSP1(configs);
            String cadValorRHSP1 = TR.getValorRETHISSPn(configs, 181);

            String cadColorAlaSP1 = TR.getColorAlSP1(configs);

            impValSP1 = Ut.FormataPantallaString(valorSP1, puntoDecimalDisplay);
            // Only "0" counts as OFF and only "0" counts as HI. Any other code gives ON and LO.
            if (cadONOFFSP1 == "0") { impSP1 = "OFF"; } else { impSP1 = "ON"; }
            if (cadHILOSP1 == "0") { impModoSP1 = "HI"; } else { impModoSP1 = "LO"; }
            // Activation "1" labels the value as a delay and "0" labels it as hysteresis. Only the
            // hysteresis formatter takes the display decimal count. Other codes leave both fields
            // null.
            if (cadACTSP1 == "1") { impValRHSP1 = Ut.FormataPantallaString_Ret(cadValorRHSP1); impRHSP1 = "Temporisation"; }
            if (cadACTSP1 == "0") { impValRHSP1 = Ut.FormataPantallaString_Hys(cadValorRHSP1, puntoDecimalDisplay); impRHSP1 = "Hystérésis"; }
            // Code "0" keeps the display color, and codes 1 to 3 name a color. Unknown codes leave
            // the field null.
            switch (cadColorAlaSP1)
            {
                case "0":
                    impColSP1 = "Inchangé";
                    break;
                case "1":
                    impColSP1 = "Rouge";
                    break;
                case "2":
                    impColSP1 = "Vert";
                    break;
                case "3":
                    impColSP1 = "Orange";
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 2

            String valorSP2 = TR.get5bytes(configs, 166);

            // Setpoint 2 uses offsets 166 and 186 with the same decoding rules.
            String cadONOFFSP2 = TR.getONOFFSP2(configs);
            String cadHILOSP2 = TR.getHILOSP2(configs);
            String cadACTSP2 = TR.getACTSP2(configs);
            String cadValorRHSP2 = TR.getValorRETHISSPn(configs, 186);
            String cadColorAlaSP2 = TR.getColorAlSP2(configs);

            impValSP2 = Ut.FormataPantallaString(valorSP2, puntoDecimalDisplay);
            if (cadONOFFSP2 == "0") { impSP2 = "OFF"; } else { impSP2 = "ON"; }

            if (cadHILOSP2 == "0") { impModoSP2 = "HI"; } else { impModoSP2 = "LO"; }
            if (cadACTSP2 == "1") { impValRHSP2 = Ut.FormataPantallaString_Ret(cadValorRHSP2); impRHSP2 = "Temporisation"; }
            if (cadACTSP2 == "0") { impValRHSP2 = Ut.FormataPantallaString_Hys(cadValorRHSP2, puntoDecimalDisplay); impRHSP2 = "Hystérésis"; }

            switch (cadColorAlaSP2)
            {
                case "0":
                    impColSP2 = "Inchangé";
                    break;
                case "1":
                    impColSP2 = "Rouge";
                    break;
                case "2":
                    impColSP2 = "Vert";
                    break;
                case "3":
                    impColSP2 = "Orange";
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 3

            String valorSP3 = TR.get5bytes(configs, 171);


            // Setpoint 3 uses offsets 171 and 191. Like setpoint 4, it is decoded even when only
            // two setpoints are installed.
            String cadONOFFSP3 = TR.getONOFFSP3(configs);
            String cadHILOSP3 = TR.getHILOSP3(configs);
            String cadACTSP3 = TR.getACTSP3(configs);
            String cadValorRHSP3 = TR.getValorRETHISSPn(configs, 191);
            String cadColorAlaSP3 = TR.getColorAlSP3(configs);


            impValSP3 = Ut.FormataPantallaString(valorSP3, puntoDecimalDisplay);
            if (cadONOFFSP3 == "0") { impSP3 = "OFF"; } else { impSP3 = "ON"; }
            if (cadHILOSP3 == "0") { impModoSP3 = "HI"; } else { impModoSP3 = "LO"; }
            if (cadACTSP3 == "1") { impValRHSP3 = Ut.FormataPantallaString_Ret(cadValorRHSP3); impRHSP3 = "Temporisation"; }
            if (cadACTSP3 == "0") { impValRHSP3 = Ut.FormataPantallaString_Hys(cadValorRHSP3, puntoDecimalDisplay); impRHSP3 = "Hystérésis"; }
            switch (cadColorAlaSP3)
            {
                case "0":
                    impColSP3 = "Inchangé";
                    break;
                case "1":
                    impColSP3 = "Rouge";
                    break;
                case "2":
                    impColSP3 = "Vert";
                    break;
                case "3":
                    impColSP3 = "Orange";
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 4

            String valorSP4 = TR.get5bytes(configs, 176);
            // Setpoint 4 uses offsets 176 and 196.
            String cadONOFFSP4 = TR.getONOFFSP4(configs);
            String cadHILOSP4 = TR.getHILOSP4(configs);
            String cadACTSP4 = TR.getACTSP4(configs);
            String cadValorRHSP4 = TR.getValorRETHISSPn(configs, 196);
            String cadColorAlaSP4 = TR.getColorAlSP4(configs);

            impValSP4 = Ut.FormataPantallaString(valorSP4, puntoDecimalDisplay);
            if (cadONOFFSP4 == "0") { impSP4 = "OFF"; } else { impSP4 = "ON"; }

            if (cadHILOSP4 == "0") { impModoSP4 = "HI"; } else { impModoSP4 = "LO"; }
            if (cadACTSP4 == "1") { impValRHSP4 = Ut.FormataPantallaString_Ret(cadValorRHSP4); impRHSP4 = "Temporisation"; }
            if (cadACTSP4 == "0") { impValRHSP4 = Ut.FormataPantallaString_Hys(cadValorRHSP4, puntoDecimalDisplay); impRHSP4 = "Hystérésis"; }
            switch (cadColorAlaSP4)
            {
                case "0":
                    impColSP4 = "Inchangé";
                    break;
                case "1":
                    impColSP4 = "Rouge";
                    break;
                case "2":
                    impColSP4 = "Vert";
                    break;
                case "3":
                    impColSP4 = "Orange";
                    break;
                default:
                    break;
            }

            //Las Pos 135, 140 corresponden a SAL1 HI , SAL1 LO
            String SAL1HI = TR.get5bytes(configs, 135);
            // The analog HI and LO values are formatted like display values even when ana is
            // false; only printing depends on the flag.
            String SAL1LO = TR.get5bytes(configs, 140);
            impAnaHI = Ut.FormataPantallaString(SAL1HI, puntoDecimalDisplay);
            impAnaLO = Ut.FormataPantallaString(SAL1LO, puntoDecimalDisplay);

            // The values are converted with ToString and printed as they are, against pins 2, 3
            // and 4.
            impFlo1 = TR.getFlo1(configs).ToString();
            impFlo2 = TR.getFlo2(configs).ToString();
            impFlo3 = TR.getFlo3(configs).ToString();

            // This text is printed for each threshold pair or analog value whose flag is false.
            String no_inst = "Non Installé";


            //CONTROL DE LA IMPRESIÓN                     

            ///************BLOQUE IDENTIFICACION
            RTB.SelectedText += "\n ";
            // The configuration path from Principal is printed as it is, followed by a fixed
            // literal.
            RTB.SelectedText += "Fichier: " + Principal.Fichero_Config + "  (...\\...\\.doc)\n ";
            // The build time uses the same day-month-year, 24-hour format in all three languages.
            RTB.SelectedText += "Date: " + System.DateTime.Now.ToString("dd-MM-yyyy  HH:mm") + "\n ";

            // Unlike the Spanish label, this one has no trailing space, so the highlighted value
            // starts right after the colon, and Cambio_Texto later reads it back without a leading
            // space.
            RTB.SelectedText += "Nom Entreprise:";
            RTB.SelectedText += Fondo_Amarillo(Nombre_Empresa);
            RTB.SelectedText += Fondo_Transparente() + "\n ";
            RTB.SelectedText += "____________________________________________________________________________\n\n ";
            // This switches to blue, bold, 14-point Arial for the title and the identification
            // lines that follow.
            Formato_Titulo();
            RTB.SelectedText += "Fiche de Configuration d´Instrument: \n\n";
            RTB.SelectedText += "Modèle: edisplay M905\n";
            RTB.SelectedText += "Numero de série: ";
            RTB.SelectedText += Fondo_Amarillo(Num_Serie);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Nom du dispositif: ";
            RTB.SelectedText += Fondo_Amarillo(Nombre_Equipo);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Description: ";
            RTB.SelectedText += Fondo_Amarillo(Descripción);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "\n";
            // As in the Spanish sheet, this first call turns bold off and italic on for the input
            // heading. Later headings alternate between bold and italic.
            Formato_Menus();
            RTB.SelectedText += "Configuration Entrée\n";

            //////////////////BLOQUE INPUT
            if (cadEntrada == "0" || cadEntrada == "1")
            {
                // Process and load-cell inputs share the full layout with the display
                // configuration and the linearization table.
                RTB.SelectedText += "Type: " + impEntrada + "\n";
                RTB.SelectedText += "Plage: " + impRango + "\n";
                RTB.SelectedText += "\n";


                Formato_Menus();
                RTB.SelectedText += "Configuration Affichage\n";
                // The count is printed in its padded form, and only '02' to '11' produce a table
                // below.
                RTB.SelectedText += "Points de Linéarisation: " + impPuntosLinealización + "\n\n";
                // The two-column arrangement is the same as in the Spanish table: the first
                // ceil(N/2) points on the left, the rest on the right.
                if (impPuntosLinealización == "11")
                {

                    RTB.SelectedText += "Entrée 1: " + impInp1 + "     Affichage 1: " + impDsp1 + "         Entrée  7: " + impInp7 + "      Affichage  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Entrée 2: " + impInp2 + "     Affichage 2: " + impDsp2 + "         Entrée  8: " + impInp8 + "      Affichage  8: " + impDsp8 + "\n";
                    RTB.SelectedText += "Entrée 3: " + impInp3 + "     Affichage 3: " + impDsp3 + "         Entrée  9: " + impInp9 + "      Affichage  9: " + impDsp9 + "\n";
                    RTB.SelectedText += "Entrée 4: " + impInp4 + "     Affichage 4: " + impDsp4 + "         Entrée 10: " + impInp10 + "     Affichage 10: " + impDsp10 + "\n";
                    RTB.SelectedText += "Entrée 5: " + impInp5 + "     Affichage 5: " + impDsp5 + "         Entrée 11: " + impInp11 + "     Affichage 11: " + impDsp11 + "\n";
                    RTB.SelectedText += "Entrée 6: " + impInp6 + "     Affichage 6: " + impDsp6 + "\n\n";
                }
                if (impPuntosLinealización == "10")
                {
                    RTB.SelectedText += "Entrée 1: " + impInp1 + "     Affichage 1: " + impDsp1 + "         Entrée  6: " + impInp6 + "      Affichage  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Entrée 2: " + impInp2 + "     Affichage 2: " + impDsp2 + "         Entrée  7: " + impInp7 + "      Affichage  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Entrée 3: " + impInp3 + "     Affichage 3: " + impDsp3 + "         Entrée  8: " + impInp8 + "      Affichage  8: " + impDsp8 + "\n";
                    RTB.SelectedText += "Entrée 4: " + impInp4 + "     Affichage 4: " + impDsp4 + "         Entrée  9: " + impInp9 + "      Affichage  9: " + impDsp9 + "\n";
                    RTB.SelectedText += "Entrée 5: " + impInp5 + "     Affichage 5: " + impDsp5 + "         Entrée 10: " + impInp10 + "     Affichage 10: " + impDsp10 + "\n\n";
                }

                if (impPuntosLinealización == "09")
                {
                    RTB.SelectedText += "Entrée 1: " + impInp1 + "     Affichage 1: " + impDsp1 + "         Entrée  6: " + impInp6 + "      Affichage  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Entrée 2: " + impInp2 + "     Affichage 2: " + impDsp2 + "         Entrée  7: " + impInp7 + "      Affichage  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Entrée 3: " + impInp3 + "     Affichage 3: " + impDsp3 + "         Entrée  8: " + impInp8 + "      Affichage  8: " + impDsp8 + "\n";
                    RTB.SelectedText += "Entrée 4: " + impInp4 + "     Affichage 4: " + impDsp4 + "         Entrée  9: " + impInp9 + "      Affichage  9: " + impDsp9 + "\n";
                    RTB.SelectedText += "Entrée 5: " + impInp5 + "     Affichage 5: " + impDsp5 + "\n\n";
                }
                if (impPuntosLinealización == "08")
                {
                    RTB.SelectedText += "Entrée 1: " + impInp1 + "     Affichage 1: " + impDsp1 + "         Entrée  5: " + impInp5 + "      Affichage  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Entrée 2: " + impInp2 + "     Affichage 2: " + impDsp2 + "         Entrée  6: " + impInp6 + "      Affichage  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Entrée 3: " + impInp3 + "     Affichage 3: " + impDsp3 + "         Entrée  7: " + impInp7 + "      Affichage  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Entrée 4: " + impInp4 + "     Affichage 4: " + impDsp4 + "         Entrée  8: " + impInp8 + "      Affichage  8: " + impDsp8 + "\n\n";
                }
                if (impPuntosLinealización == "07")
                {
                    RTB.SelectedText += "Entrée 1: " + impInp1 + "     Affichage 1: " + impDsp1 + "         Entrée  5: " + impInp5 + "      Affichage  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Entrée 2: " + impInp2 + "     Affichage 2: " + impDsp2 + "         Entrée  6: " + impInp6 + "      Affichage  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Entrée 3: " + impInp3 + "     Affichage 3: " + impDsp3 + "         Entrée  7: " + impInp7 + "      Affichage  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Entrée 4: " + impInp4 + "     Affichage 4: " + impDsp4 + "\n\n";
                }
                if (impPuntosLinealización == "06")
                {
                    RTB.SelectedText += "Entrée 1: " + impInp1 + "     Affichage 1: " + impDsp1 + "         Entrée  4: " + impInp4 + "      Affichage  4: " + impDsp4 + "\n";
                    RTB.SelectedText += "Entrée 2: " + impInp2 + "     Affichage 2: " + impDsp2 + "         Entrée  5: " + impInp5 + "      Affichage  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Entrée 3: " + impInp3 + "     Affichage 3: " + impDsp3 + "         Entrée  6: " + impInp6 + "      Affichage  6: " + impDsp6 + "\n\n";
                }
                if (impPuntosLinealización == "05")
                {
                    RTB.SelectedText += "Entrée 1: " + impInp1 + "     Affichage 1: " + impDsp1 + "         Entrée  4: " + impInp4 + "      Affichage  4: " + impDsp4 + "\n";
                    RTB.SelectedText += "Entrée 2: " + impInp2 + "     Affichage 2: " + impDsp2 + "         Entrée  5: " + impInp5 + "      Affichage  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Entrée 3: " + impInp3 + "     Affichage 3: " + impDsp3 + "\n\n";
                }
                if (impPuntosLinealización == "04")
                {
                    RTB.SelectedText += "Entrée 1: " + impInp1 + "     Affichage 1: " + impDsp1 + "         Entrée  3: " + impInp3 + "      Affichage  3: " + impDsp3 + "\n";
                    RTB.SelectedText += "Entrée 2: " + impInp2 + "     Affichage 2: " + impDsp2 + "         Entrée  4: " + impInp4 + "      Affichage  4: " + impDsp4 + "\n\n";
                }
                // Three points, like two, print as a single column.
                if (impPuntosLinealización == "03")
                {
                    RTB.SelectedText += "Entrée 1: " + impInp1 + "     Affichage 1: " + impDsp1 + "\n";
                    RTB.SelectedText += "Entrée 2: " + impInp2 + "     Affichage 2: " + impDsp2 + "\n";
                    RTB.SelectedText += "Entrée 3: " + impInp3 + "     Affichage 3: " + impDsp3 + "\n\n";
                }
                if (impPuntosLinealización == "02")
                {
                    RTB.SelectedText += "Entrée 1: " + impInp1 + "     Affichage 1: " + impDsp1 + "\n";
                    RTB.SelectedText += "Entrée 2: " + impInp2 + "     Affichage 2: " + impDsp2 + "\n\n";
                }
                // Filter, rounding, brightness and tare mode are printed only in this input
                // branch.
                RTB.SelectedText += "Valeur Filtre P: " + impFltP + "\n";
                RTB.SelectedText += "Arrondi: " + impRound + "\n";
                RTB.SelectedText += "Brillance: " + impBrillo + "\n";
                RTB.SelectedText += "Mode Tare: " + impModoTare + "\n";
                RTB.SelectedText += "\n";

                // This third call makes the colors heading italic again.
                Formato_Menus();
                RTB.SelectedText += "Couleurs Affichage\n";
                RTB.SelectedText += "Mode Run: " + impColorRUN + "\n";
                RTB.SelectedText += "Mode Prog: " + impColorPROG + "\n";
                RTB.SelectedText += "\n";
                Formato_Menus();
                RTB.SelectedText += "Configuration Seuils\n";
                // Thresholds 1 and 2 appear when dosre or quatrere is set; thresholds 3 and 4 need
                // quatrere.
                if (dosre || quatrere)
                {
                    RTB.SelectedText += "Seuil 1: " + impSP1 + "\n";
                    RTB.SelectedText += "Valeur: " + impValSP1 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP1 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP1 + "\n";
                    RTB.SelectedText += "Valeur: " + impValRHSP1 + "\n";
                    RTB.SelectedText += "Couleur Alarme: " + impColSP1 + "\n";

                    RTB.SelectedText += "Seuil 2: " + impSP2 + "\n";
                    RTB.SelectedText += "Valeur: " + impValSP2 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP2 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP2 + "\n";
                    RTB.SelectedText += "Valeur: " + impValRHSP2 + "\n";
                    RTB.SelectedText += "Couleur Alarme: " + impColSP2 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Seuil 1: " + no_inst + "\n";
                    RTB.SelectedText += "Seuil 2: " + no_inst + "\n";
                }
                // With a dosre-only code, this branch prints thresholds 3 and 4 as not installed.
                if (quatrere)
                {

                    RTB.SelectedText += "Seuil 3: " + impSP3 + "\n";
                    RTB.SelectedText += "Valeur: " + impValSP3 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP3 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP3 + "\n";
                    RTB.SelectedText += "Valeur: " + impValRHSP3 + "\n";
                    RTB.SelectedText += "Couleur Alarme: " + impColSP3 + "\n";
                    RTB.SelectedText += "Seuil 4: " + impSP4 + "\n";
                    RTB.SelectedText += "Valeur: " + impValSP4 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP4 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP4 + "\n";
                    RTB.SelectedText += "Valeur: " + impValRHSP4 + "\n";
                    RTB.SelectedText += "Couleur Alarme: " + impColSP4 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Seuil 3: " + no_inst + "\n";
                    RTB.SelectedText += "Seuil 4: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "Configuration Sortie Analogique\n";
                // The analog-output section shows values only when ana is set.
                if (ana)
                {
                    RTB.SelectedText += "Affichage HI: " + impAnaHI + "\n";
                    RTB.SelectedText += "Affichage LO: " + impAnaLO + "\n";
                }
                else
                {
                    RTB.SelectedText += "Affichage HI: " + no_inst + "\n";
                    RTB.SelectedText += "Affichage LO: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "Fonctions Logiques\n";
                // Flo1, Flo2 and Flo3 map to pins 2, 3 and 4.
                RTB.SelectedText += "Fonction Logique PIN 2: " + impFlo1 + "\n";
                RTB.SelectedText += "Fonction Logique PIN 3: " + impFlo2 + "\n";
                RTB.SelectedText += "Fonction Logique PIN 4: " + impFlo3 + "\n";
            }
            else if (cadEntrada == "2")
            {
                // The temperature layout prints type, resolution and offset only for sub-types "0"
                // and "1".
                switch (cadTipTemp)
                {
                    case "0":
                        RTB.SelectedText += "Type: " + impRango + "\n";
                        RTB.SelectedText += "Résolution: " + impRes + impUnidad + "\n";
                        RTB.SelectedText += "Offset: " + impOffset + "\n";
                        break;
                    case "1":
                        // The thermocouple letter follows the type after an extra space.
                        RTB.SelectedText += "Type: " + impRango + " " + impTermopar + "\n";
                        RTB.SelectedText += "Résolution: " + impRes + impUnidad + "\n";
                        RTB.SelectedText += "Offset: " + impOffset + "\n";
                        break;
                    default:
                        break;
                }

                // This heading follows the temperature lines without a new Formato_Menus call, so
                // it inherits the style set for the input heading.
                RTB.SelectedText += "Couleurs Affichage\n";
                RTB.SelectedText += "Mode Run: " + impColorRUN + "\n";
                RTB.SelectedText += "Mode Prog: " + impColorPROG + "\n";
                RTB.SelectedText += "\n";
                Formato_Menus();
                RTB.SelectedText += "Configuration Seuils\n";
                // Threshold gating is the same as in the process and load-cell layout.
                if (dosre || quatrere)
                {
                    RTB.SelectedText += "Seuil 1: " + impSP1 + "\n";
                    RTB.SelectedText += "Valeur: " + impValSP1 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP1 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP1 + "\n";
                    RTB.SelectedText += "Valeur: " + impValRHSP1 + "\n";
                    RTB.SelectedText += "Couleur Alarme: " + impColSP1 + "\n";

                    RTB.SelectedText += "Seuil 2: " + impSP2 + "\n";
                    RTB.SelectedText += "Valeur: " + impValSP2 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP2 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP2 + "\n";
                    RTB.SelectedText += "Valeur: " + impValRHSP2 + "\n";
                    RTB.SelectedText += "Couleur Alarme: " + impColSP2 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Seuil 1: " + no_inst + "\n";
                    RTB.SelectedText += "Seuil 2: " + no_inst + "\n";
                }
                if (quatrere)
                {

                    RTB.SelectedText += "Seuil 3: " + impSP3 + "\n";
                    RTB.SelectedText += "Valeur: " + impValSP3 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP3 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP3 + "\n";
                    RTB.SelectedText += "Valeur: " + impValRHSP3 + "\n";
                    RTB.SelectedText += "Couleur Alarme: " + impColSP3 + "\n";
                    RTB.SelectedText += "Seuil 4: " + impSP4 + "\n";
                    RTB.SelectedText += "Valeur: " + impValSP4 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP4 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP4 + "\n";
                    RTB.SelectedText += "Valeur: " + impValRHSP4 + "\n";
                    RTB.SelectedText += "Couleur Alarme: " + impColSP4 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Seuil 3: " + no_inst + "\n";
                    RTB.SelectedText += "Seuil 4: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "Configuration Sortie Analogique\n";
                // The analog values are again gated by ana alone.
                if (ana)
                {
                    RTB.SelectedText += "Affichage HI: " + impAnaHI + "\n";
                    RTB.SelectedText += "Affichage LO: " + impAnaLO + "\n";
                }
                else
                {
                    RTB.SelectedText += "Affichage HI: " + no_inst + "\n";
                    RTB.SelectedText += "Affichage LO: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "Fonctions Logiques\n";
                // In this layout the pin 4 line comes before the pin 3 line, while each value
                // keeps its pin.
                RTB.SelectedText += "Fonction Logique PIN 2: " + impFlo1 + "\n";
                RTB.SelectedText += "Fonction Logique PIN 4: " + impFlo3 + "\n";
                RTB.SelectedText += "Fonction Logique PIN 3: " + impFlo2 + "\n";
            }

         
        }
        /// <summary>
        /// This is the English builder, and the constructor also uses it for German. Its decoding
        /// and layout match the other two builders. The identification labels printed here
        /// ('Company Name:', 'Serial Number:', 'Unit Name:', 'Description:') are exactly what
        /// Cambio_Texto searches for under both 'en' and 'de'.
        /// </summary>
        private void Config_EN()
        {
            Utils Ut = new Utils();
            TractaConf TR = new TractaConf();

            // This local array shadows the field of the same name; both refer to
            // Principal.arrayConf.
            byte[] configs = Principal.arrayConf;

            if (Principal.Conectado)
            {
                //Recibimos la cadena de tarjetas instaladas en el instrumento y la almacenamos en la variable targes
                targes = Principal.tarjesinst;
            }
            else
            {
                // Offline, '4:' sets quatrere and ana, so the English sheet lists all four
                // setpoints and the analog output.
                targes = "4:";
            }

            // As in the other builders, the three code lists are checked independently, and one
            // code can set more than one flag.
            if (targes == "05" || targes == "09" || targes == "45" || targes == "49") { dosre = true; }

            if (targes == "06" || targes == "0:" || targes == "46" || targes == "4:") { quatrere = true; }

            if (targes == "44" ||
                targes == "45" ||
                targes == "46" ||
                targes == "48" ||
                targes == "49" ||
                targes == "4:") { ana = true; }



            /////////////////////////////////////////////Lee la matriz de configuración/////////////////////////////////////////////////

            String cadEntrada = TR.getEntrada(configs);
            // Every code is fetched before the input-type switch, even those that the chosen type
            // never prints.
            String cadUnidad = TR.getUnidad(configs);
            String cadTipoPro = TR.getTipo_Proceso(configs);
            String cadTipTemp = TR.getTipo_Temp(configs);
            String cadTipTC = TR.getTipo_TC(configs);
            String cadTipLoad = TR.getTipo_Load(configs);
            String cadRes = TR.getRes(configs);
            impOffset = TR.getOffset(configs);

            switch (cadEntrada)
            {
                case "0":
                    impEntrada = " Process";
                    switch (cadTipoPro)
                    {
                        case "0":
                            impRango = " +-10V";
                            break;
                        case "1":
                            impRango = " +-20mA";
                            break;
                    }
                    break;

                case "1":
                    // The load-cell ranges use the same three codes as in the other languages, and
                    // an unmatched code leaves the range empty.
                    impEntrada = " Load Cell";
                    switch (cadTipLoad)
                    {
                        case "0":
                            impRango = " 15mV";
                            break;
                        case "1":
                            impRango = " 30mV";
                            break;
                        case "2":
                            impRango = " 150mV";
                            break;
                    }
                    break;
                case "2":
                    impEntrada = " Temperature";
                    if (cadTipTemp == "0")
                    {
                        impRango = " Pt100";
                    }
                    else
                        if (cadTipTemp == "1")
                        {
                            // Temperature sub-type "1" sets the thermocouple label, and the J, K
                            // or T letter goes into impTermopar.
                            impRango = " Termocouple";
                            switch (cadTipTC)
                            {
                                case "0":
                                    impTermopar = " J";
                                    break;
                                case "1":
                                    impTermopar = " K";
                                    break;
                                case "2":
                                    impTermopar = " T";
                                    break;
                            }
                        }

                    // Resolution "0" gives ' 1º' and "1" gives ' 0.1º'. The leading space
                    // separates each value from the label it follows.
                    if (cadRes == "0") impRes = " 1º";
                    else if (cadRes == "1") impRes = " 0.1º";

                    if (cadUnidad == "0") impUnidad = " Celcius";
                    else if (cadUnidad == "1") impUnidad = " Fahrenheit";
                    break;
                default:
                    break;
            }


            //// Configuración de Display
            //////CONFIGURACION DISPLAY///////////////////////
            /////////////PARÁMETROS INPUT Y DISPLAY
            int puntoDecimalInput = Int32.Parse(TR.getPuntoDecimalInput(configs));
            // A non-numeric display decimal code throws FormatException here, before any sheet
            // text is written.
            int puntoDecimalDisplay = Int32.Parse(TR.getPuntoDecimalDisplay(configs));
            /////////////PUNTOS DE LINEARIZACION
            String puntosLinealizacion = TR.getPuntosLinealizacion(configs);
            /////////////ORDEN DEL FILTRO P
            impFltP = TR.getOrdenFiltroP(configs);
            // Only "0" maps to 'High'; any other code prints 'Low'.
            String brillo = TR.getBrillo(configs);
            String round = TR.getRound(configs);
            String modoTare = TR.getModoTara(configs);

            // Inputs step by 6 from offset 11 and displays by 5 from offset 77, so point 11 uses
            // offsets 71 and 127.
            String input1pos5 = TR.get5bytes(configs, 11);
            String input2pos5 = TR.get5bytes(configs, 17);
            String input3pos5 = TR.get5bytes(configs, 23);
            String input4pos5 = TR.get5bytes(configs, 29);
            String input5pos5 = TR.get5bytes(configs, 35);
            String input6pos5 = TR.get5bytes(configs, 41);
            String input7pos5 = TR.get5bytes(configs, 47);
            String input8pos5 = TR.get5bytes(configs, 53);
            String input9pos5 = TR.get5bytes(configs, 59);
            String input10pos5 = TR.get5bytes(configs, 65);
            String input11pos5 = TR.get5bytes(configs, 71);
            String disp1pos5 = TR.get5bytes(configs, 77);
            String disp2pos5 = TR.get5bytes(configs, 82);
            String disp3pos5 = TR.get5bytes(configs, 87);
            String disp4pos5 = TR.get5bytes(configs, 92);
            String disp5pos5 = TR.get5bytes(configs, 97);
            String disp6pos5 = TR.get5bytes(configs, 102);
            String disp7pos5 = TR.get5bytes(configs, 107);
            String disp8pos5 = TR.get5bytes(configs, 112);
            String disp9pos5 = TR.get5bytes(configs, 117);
            String disp10pos5 = TR.get5bytes(configs, 122);
            String disp11pos5 = TR.get5bytes(configs, 127);
            /////////////DISPLAY A MOSTRAR INPUT 1
            impInp1 = Ut.FormataPantallaString(input1pos5, puntoDecimalInput);
            // Input and display halves of a point use different decimal counts, so their precision
            // can differ.
            impDsp1 = Ut.FormataPantallaString(disp1pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 2
            impInp2 = Ut.FormataPantallaString(input2pos5, puntoDecimalInput);
            impDsp2 = Ut.FormataPantallaString(disp2pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 3
            impInp3 = Ut.FormataPantallaString(input3pos5, puntoDecimalInput);
            impDsp3 = Ut.FormataPantallaString(disp3pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 4
            impInp4 = Ut.FormataPantallaString(input4pos5, puntoDecimalInput);
            impDsp4 = Ut.FormataPantallaString(disp4pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 5
            impInp5 = Ut.FormataPantallaString(input5pos5, puntoDecimalInput);
            impDsp5 = Ut.FormataPantallaString(disp5pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 6
            impInp6 = Ut.FormataPantallaString(input6pos5, puntoDecimalInput);
            impDsp6 = Ut.FormataPantallaString(disp6pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 7
            impInp7 = Ut.FormataPantallaString(input7pos5, puntoDecimalInput);
            impDsp7 = Ut.FormataPantallaString(disp7pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 8
            impInp8 = Ut.FormataPantallaString(input8pos5, puntoDecimalInput);
            impDsp8 = Ut.FormataPantallaString(disp8pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 9
            impInp9 = Ut.FormataPantallaString(input9pos5, puntoDecimalInput);
            impDsp9 = Ut.FormataPantallaString(disp9pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 10
            impInp10 = Ut.FormataPantallaString(input10pos5, puntoDecimalInput);
            impDsp10 = Ut.FormataPantallaString(disp10pos5, puntoDecimalDisplay);
            /////////////DISPLAY A MOSTRAR INPUT 11
            impInp11 = Ut.FormataPantallaString(input11pos5, puntoDecimalInput);
            impDsp11 = Ut.FormataPantallaString(disp11pos5, puntoDecimalDisplay);
            /////////////BRILLO
            if (brillo == "0") impBrillo = "High"; 
            else impBrillo = "Low"; 

            /////////////ROUND
            if (round == "0") impRound = "01";
            else if (round == "1") impRound = "05";
            else if (round == "2") impRound = "10";
            /////////////TARE
            if (modoTare == "0") impModoTare = "Tare 1";
            else if (modoTare == "1") impModoTare = "Tare 2";
            else if (modoTare == "2") impModoTare = "Tare 3";

            /////////////PUNTOS LINEARIZACION
            if (puntosLinealizacion == "11") impPuntosLinealización = "11"; 
            else if (puntosLinealizacion == "10") impPuntosLinealización = "10"; 
            else impPuntosLinealización = "0" + puntosLinealizacion;

            // Run and program colors are int codes 0 to 2. Any other value leaves the color null.
            int colorRun = TR.getColorRun(configs);
            int colorProg = TR.getColorProg(configs);
            switch (colorRun)
            {
                case 0:
                    impColorRUN = "Red";
                    break;
                case 1:
                    impColorRUN = "Green";
                    break;
                case 2:
                    impColorRUN = "Orange";
                    break;
                default:
                    break;
            }
            switch (colorProg)
            {
                case 0:
                    impColorPROG = "Red";
                    break;
                case 1:
                    impColorPROG = "Green";
                    break;
                case 2:
                    impColorPROG = "Orange";
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 1

            String valorSP1 = TR.get5bytes(configs, 161);

            // Setpoint 1 reads its value at 161 and its delay or hysteresis value at 181.
            String cadONOFFSP1 = TR.getONOFFSP1(configs);
            String cadHILOSP1 = TR.getHILOSP1(configs);
            String cadACTSP1 = TR.getACTSP1(configs);
            String cadValorRHSP1 = TR.getValorRETHISSPn(configs, 181);

            String cadColorAlaSP1 = TR.getColorAlSP1(configs);

            // The value is scaled with the display decimal count.
            impValSP1 = Ut.FormataPantallaString(valorSP1, puntoDecimalDisplay);
            if (cadONOFFSP1 == "0") { impSP1 = "OFF"; } else { impSP1 = "ON"; }
            if (cadHILOSP1 == "0") { impModoSP1 = "HI"; } else { impModoSP1 = "LO"; }
            // "1" means a delay, formatted without a decimal count, and "0" means hysteresis,
            // formatted with the display decimal count. Other codes leave both the label and the
            // value null.
            if (cadACTSP1 == "1") { impValRHSP1 = Ut.FormataPantallaString_Ret(cadValorRHSP1); impRHSP1 = "Delay"; }
            if (cadACTSP1 == "0") { impValRHSP1 = Ut.FormataPantallaString_Hys(cadValorRHSP1, puntoDecimalDisplay); impRHSP1 = "Hysteresis"; }
            // Alarm code "0" maps to 'No Change', and codes 1 to 3 map to colors.
            switch (cadColorAlaSP1)
            {
                case "0":
                    impColSP1 = "No Change";
                    break;
                case "1":
                    impColSP1 = "Red";
                    break;
                case "2":
                    impColSP1 = "Green";
                    break;
                case "3":
                    impColSP1 = "Orange";
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 2

            String valorSP2 = TR.get5bytes(configs, 166);

            // Setpoint 2 reads offsets 166 and 186.
            String cadONOFFSP2 = TR.getONOFFSP2(configs);
            String cadHILOSP2 = TR.getHILOSP2(configs);
            String cadACTSP2 = TR.getACTSP2(configs);
            String cadValorRHSP2 = TR.getValorRETHISSPn(configs, 186);
            String cadColorAlaSP2 = TR.getColorAlSP2(configs);

            impValSP2 = Ut.FormataPantallaString(valorSP2, puntoDecimalDisplay);
            if (cadONOFFSP2 == "0") { impSP2 = "OFF"; } else { impSP2 = "ON"; }

            if (cadHILOSP2 == "0") { impModoSP2 = "HI"; } else { impModoSP2 = "LO"; }
            if (cadACTSP2 == "1") { impValRHSP2 = Ut.FormataPantallaString_Ret(cadValorRHSP2); impRHSP2 = "Delay"; }
            if (cadACTSP2 == "0") { impValRHSP2 = Ut.FormataPantallaString_Hys(cadValorRHSP2, puntoDecimalDisplay); impRHSP2 = "Hysteresis"; }

            switch (cadColorAlaSP2)
            {
                case "0":
                    impColSP2 = "No Change";
                    break;
                case "1":
                    impColSP2 = "Red";
                    break;
                case "2":
                    impColSP2 = "Green";
                    break;
                case "3":
                    impColSP2 = "Orange";
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 3

            String valorSP3 = TR.get5bytes(configs, 171);


            // Setpoint 3 reads offsets 171 and 191 and is decoded even if only two setpoints are
            // installed.
            String cadONOFFSP3 = TR.getONOFFSP3(configs);
            String cadHILOSP3 = TR.getHILOSP3(configs);
            String cadACTSP3 = TR.getACTSP3(configs);
            String cadValorRHSP3 = TR.getValorRETHISSPn(configs, 191);
            String cadColorAlaSP3 = TR.getColorAlSP3(configs);


            impValSP3 = Ut.FormataPantallaString(valorSP3, puntoDecimalDisplay);
            if (cadONOFFSP3 == "0") { impSP3 = "OFF"; } else { impSP3 = "ON"; }
            if (cadHILOSP3 == "0") { impModoSP3 = "HI"; } else { impModoSP3 = "LO"; }
            if (cadACTSP3 == "1") { impValRHSP3 = Ut.FormataPantallaString_Ret(cadValorRHSP3); impRHSP3 = "Delay"; }
            if (cadACTSP3 == "0") { impValRHSP3 = Ut.FormataPantallaString_Hys(cadValorRHSP3, puntoDecimalDisplay); impRHSP3 = "Hysteresis"; }
            switch (cadColorAlaSP3)
            {
                case "0":
                    impColSP3 = "No Change";
                    break;
                case "1":
                    impColSP3 = "Red";
                    break;
                case "2":
                    impColSP3 = "Green";
                    break;
                case "3":
                    impColSP3 = "Orange";
                    break;
                default:
                    break;
            }

            /////////CONFIGURACION SETPOINT 4

            String valorSP4 = TR.get5bytes(configs, 176);
            // Setpoint 4 reads offsets 176 and 196.
            String cadONOFFSP4 = TR.getONOFFSP4(configs);
            String cadHILOSP4 = TR.getHILOSP4(configs);
            String cadACTSP4 = TR.getACTSP4(configs);
            String cadValorRHSP4 = TR.getValorRETHISSPn(configs, 196);
            String cadColorAlaSP4 = TR.getColorAlSP4(configs);

            impValSP4 = Ut.FormataPantallaString(valorSP4, puntoDecimalDisplay);
            if (cadONOFFSP4 == "0") { impSP4 = "OFF"; } else { impSP4 = "ON"; }

            if (cadHILOSP4 == "0") { impModoSP4 = "HI"; } else { impModoSP4 = "LO"; }
            if (cadACTSP4 == "1") { impValRHSP4 = Ut.FormataPantallaString_Ret(cadValorRHSP4); impRHSP4 = "Delay"; }
            if (cadACTSP4 == "0") { impValRHSP4 = Ut.FormataPantallaString_Hys(cadValorRHSP4, puntoDecimalDisplay); impRHSP4 = "Hysteresis"; }
            switch (cadColorAlaSP4)
            {
                case "0":
                    impColSP4 = "No Change";
                    break;
                case "1":
                    impColSP4 = "Red";
                    break;
                case "2":
                    impColSP4 = "Green";
                    break;
                case "3":
                    impColSP4 = "Orange";
                    break;
                default:
                    break;
            }

            //Las Pos 135, 140 corresponden a SAL1 HI , SAL1 LO
            String SAL1HI = TR.get5bytes(configs, 135);
            // The analog HI and LO values are formatted whether or not ana is set.
            String SAL1LO = TR.get5bytes(configs, 140);
            impAnaHI = Ut.FormataPantallaString(SAL1HI, puntoDecimalDisplay);
            impAnaLO = Ut.FormataPantallaString(SAL1LO, puntoDecimalDisplay);

            // Flo1, Flo2 and Flo3 are printed against pins 2, 3 and 4.
            impFlo1 = TR.getFlo1(configs).ToString();
            impFlo2 = TR.getFlo2(configs).ToString();
            impFlo3 = TR.getFlo3(configs).ToString();

            // This label replaces the values of any section whose option flag is false.
            String no_inst = "Not Instaled";


            //CONTROL DE LA IMPRESIÓN                     

            ///************BLOQUE IDENTIFICACION
            RTB.SelectedText += "\n ";
            // The path from Principal is printed as it is, followed by a fixed literal.
            RTB.SelectedText += "File Path: " + Principal.Fichero_Config + "  (...\\...\\.doc)\n ";
            RTB.SelectedText += "Date: " + System.DateTime.Now.ToString("dd-MM-yyyy  HH:mm") + "\n ";

            // There is no space after this colon, so the company value follows it directly and
            // Cambio_Texto reads it back without a leading space.
            RTB.SelectedText += "Company Name:";
            RTB.SelectedText += Fondo_Amarillo(Nombre_Empresa);
            RTB.SelectedText += Fondo_Transparente() + "\n ";
            RTB.SelectedText += "____________________________________________________________________________\n\n ";
            // This sets the title format: blue, bold, 14-point Arial. The identification lines
            // below keep it.
            Formato_Titulo();
            RTB.SelectedText += "Instrument Configuration File: \n\n";
            RTB.SelectedText += "Model: edisplay M905\n";
            RTB.SelectedText += "Serial Number: ";
            RTB.SelectedText += Fondo_Amarillo(Num_Serie);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Unit Name: ";
            RTB.SelectedText += Fondo_Amarillo(Nombre_Equipo);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Description: ";
            RTB.SelectedText += Fondo_Amarillo(Descripción);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "\n";
            // The first Formato_Menus call after the bold title gives an italic heading.
            Formato_Menus();
            RTB.SelectedText += "Input Configuration\n";

            //////////////////BLOQUE INPUT
            if (cadEntrada == "0" || cadEntrada == "1")
            {
                // The full display layout applies only to process and load-cell inputs.
                RTB.SelectedText += "Type: " + impEntrada + "\n";
                RTB.SelectedText += "Range: " + impRango + "\n";
                RTB.SelectedText += "\n";


                Formato_Menus();
                RTB.SelectedText += "Display Configuration\n";
                // The padded count decides which table prints. A count outside '02' to '11' prints
                // no rows.
                RTB.SelectedText += "Linearization Points: " + impPuntosLinealización + "\n\n";
                // Left column entries run from 1 to ceil(N/2) and the right column holds the rest;
                // for example, 11 points give 1–6 and 7–11.
                if (impPuntosLinealización == "11")
                {

                    RTB.SelectedText += "Input 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Input  7: " + impInp7 + "      Display  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Input 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Input  8: " + impInp8 + "      Display  8: " + impDsp8 + "\n";
                    RTB.SelectedText += "Input 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Input  9: " + impInp9 + "      Display  9: " + impDsp9 + "\n";
                    RTB.SelectedText += "Input 4: " + impInp4 + "     Display 4: " + impDsp4 + "         Input 10: " + impInp10 + "     Display 10: " + impDsp10 + "\n";
                    RTB.SelectedText += "Input 5: " + impInp5 + "     Display 5: " + impDsp5 + "         Input 11: " + impInp11 + "     Display 11: " + impDsp11 + "\n";
                    RTB.SelectedText += "Input 6: " + impInp6 + "     Display 6: " + impDsp6 + "\n\n";
                }
                if (impPuntosLinealización == "10")
                {
                    RTB.SelectedText += "Input 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Input  6: " + impInp6 + "      Display  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Input 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Input  7: " + impInp7 + "      Display  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Input 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Input  8: " + impInp8 + "      Display  8: " + impDsp8 + "\n";
                    RTB.SelectedText += "Input 4: " + impInp4 + "     Display 4: " + impDsp4 + "         Input  9: " + impInp9 + "      Display  9: " + impDsp9 + "\n";
                    RTB.SelectedText += "Input 5: " + impInp5 + "     Display 5: " + impDsp5 + "         Input 10: " + impInp10 + "     Display 10: " + impDsp10 + "\n\n";
                }

                if (impPuntosLinealización == "09")
                {
                    RTB.SelectedText += "Input 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Input  6: " + impInp6 + "      Display  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Input 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Input  7: " + impInp7 + "      Display  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Input 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Input  8: " + impInp8 + "      Display  8: " + impDsp8 + "\n";
                    RTB.SelectedText += "Input 4: " + impInp4 + "     Display 4: " + impDsp4 + "         Input  9: " + impInp9 + "      Display  9: " + impDsp9 + "\n";
                    RTB.SelectedText += "Input 5: " + impInp5 + "     Display 5: " + impDsp5 + "\n\n";
                }
                if (impPuntosLinealización == "08")
                {
                    RTB.SelectedText += "Input 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Input  5: " + impInp5 + "      Display  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Input 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Input  6: " + impInp6 + "      Display  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Input 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Input  7: " + impInp7 + "      Display  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Input 4: " + impInp4 + "     Display 4: " + impDsp4 + "         Input  8: " + impInp8 + "      Display  8: " + impDsp8 + "\n\n";
                }
                if (impPuntosLinealización == "07")
                {
                    RTB.SelectedText += "Input 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Input  5: " + impInp5 + "      Display  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Input 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Input  6: " + impInp6 + "      Display  6: " + impDsp6 + "\n";
                    RTB.SelectedText += "Input 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Input  7: " + impInp7 + "      Display  7: " + impDsp7 + "\n";
                    RTB.SelectedText += "Input 4: " + impInp4 + "     Display 4: " + impDsp4 + "\n\n";
                }
                if (impPuntosLinealización == "06")
                {
                    RTB.SelectedText += "Input 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Input  4: " + impInp4 + "      Display  4: " + impDsp4 + "\n";
                    RTB.SelectedText += "Input 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Input  5: " + impInp5 + "      Display  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Input 3: " + impInp3 + "     Display 3: " + impDsp3 + "         Input  6: " + impInp6 + "      Display  6: " + impDsp6 + "\n\n";
                }
                if (impPuntosLinealización == "05")
                {
                    RTB.SelectedText += "Input 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Input  4: " + impInp4 + "      Display  4: " + impDsp4 + "\n";
                    RTB.SelectedText += "Input 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Input  5: " + impInp5 + "      Display  5: " + impDsp5 + "\n";
                    RTB.SelectedText += "Input 3: " + impInp3 + "     Display 3: " + impDsp3 + "\n\n";
                }
                if (impPuntosLinealización == "04")
                {
                    RTB.SelectedText += "Input 1: " + impInp1 + "     Display 1: " + impDsp1 + "         Input  3: " + impInp3 + "      Display  3: " + impDsp3 + "\n";
                    RTB.SelectedText += "Input 2: " + impInp2 + "     Display 2: " + impDsp2 + "         Input  4: " + impInp4 + "      Display  4: " + impDsp4 + "\n\n";
                }
                if (impPuntosLinealización == "03")
                {
                    RTB.SelectedText += "Input 1: " + impInp1 + "     Display 1: " + impDsp1 + "\n";
                    RTB.SelectedText += "Input 2: " + impInp2 + "     Display 2: " + impDsp2 + "\n";
                    RTB.SelectedText += "Input 3: " + impInp3 + "     Display 3: " + impDsp3 + "\n\n";
                }
                // Two points print as a single column, as do three.
                if (impPuntosLinealización == "02")
                {
                    RTB.SelectedText += "Input 1: " + impInp1 + "     Display 1: " + impDsp1 + "\n";
                    RTB.SelectedText += "Input 2: " + impInp2 + "     Display 2: " + impDsp2 + "\n\n";
                }
                // Filter, rounding, brightness and tare lines appear only for process and
                // load-cell inputs.
                RTB.SelectedText += "Filter P Value: " + impFltP + "\n";
                RTB.SelectedText += "Round: " + impRound + "\n";
                RTB.SelectedText += "Brightness: " + impBrillo + "\n";
                RTB.SelectedText += "Tare Mode: " + impModoTare + "\n";
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "Display Colours\n";
                RTB.SelectedText += "Run Mode: " + impColorRUN + "\n";
                RTB.SelectedText += "Prog Mode: " + impColorPROG + "\n";
                RTB.SelectedText += "\n";
                Formato_Menus();
                RTB.SelectedText += "Setpoints Configuration\n";
                // Setpoints 1 and 2 need dosre or quatrere. Without either, both print as not
                // installed.
                if (dosre || quatrere)
                {
                    RTB.SelectedText += "Setpoint 1: " + impSP1 + "\n";
                    RTB.SelectedText += "Value: " + impValSP1 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP1 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP1 + "\n";
                    RTB.SelectedText += "Value: " + impValRHSP1 + "\n";
                    RTB.SelectedText += "Alarm Color: " + impColSP1 + "\n";

                    RTB.SelectedText += "Setpoint 2: " + impSP2 + "\n";
                    RTB.SelectedText += "Value: " + impValSP2 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP2 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP2 + "\n";
                    RTB.SelectedText += "Value: " + impValRHSP2 + "\n";
                    RTB.SelectedText += "Alarm Color: " + impColSP2 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Setpoint 1: " + no_inst + "\n";
                    RTB.SelectedText += "Setpoint 2: " + no_inst + "\n";
                }
                // Setpoints 3 and 4 need quatrere.
                if (quatrere)
                {

                    RTB.SelectedText += "Setpoint 3: " + impSP3 + "\n";
                    RTB.SelectedText += "Value: " + impValSP3 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP3 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP3 + "\n";
                    RTB.SelectedText += "Value: " + impValRHSP3 + "\n";
                    RTB.SelectedText += "Alarm Color: " + impColSP3 + "\n";
                    RTB.SelectedText += "Setpoint 4: " + impSP4 + "\n";
                    RTB.SelectedText += "Value: " + impValSP4 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP4 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP4 + "\n";
                    RTB.SelectedText += "Value: " + impValRHSP4 + "\n";
                    RTB.SelectedText += "Alarm Color: " + impColSP4 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Setpoint 3: " + no_inst + "\n";
                    RTB.SelectedText += "Setpoint 4: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "ANALOGUE Output Configuration\n";
                // The analog values are shown only when ana is set.
                if (ana)
                {
                    RTB.SelectedText += "Display HI: " + impAnaHI + "\n";
                    RTB.SelectedText += "Display LO: " + impAnaLO + "\n";
                }
                else
                {
                    RTB.SelectedText += "Display HI: " + no_inst + "\n";
                    RTB.SelectedText += "Display LO: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "Logics Functions\n";
                RTB.SelectedText += "Logic Function PIN 2: " + impFlo1 + "\n";
                RTB.SelectedText += "Logic Function PIN 3: " + impFlo2 + "\n";
                RTB.SelectedText += "Logic Function PIN 4: " + impFlo3 + "\n";
            }
            else if (cadEntrada == "2")
            {
                // Only Pt100 and thermocouple sub-types print the type, resolution and offset
                // lines.
                switch (cadTipTemp)
                {
                    case "0":
                        RTB.SelectedText += "Type: " + impRango + "\n";
                        RTB.SelectedText += "Resolution: " + impRes + impUnidad + "\n";
                        RTB.SelectedText += "Offset: " + impOffset + "\n";
                        break;
                    case "1":
                        RTB.SelectedText += "Type: " + impRango + " " + impTermopar + "\n";
                        RTB.SelectedText += "Resolution: " + impRes + impUnidad + "\n";
                        RTB.SelectedText += "Offset: " + impOffset + "\n";
                        break;
                    default:
                        break;
                }

                // No Formato_Menus call comes before this heading, so it keeps the style of the
                // input heading.
                RTB.SelectedText += "Display Colours\n";
                RTB.SelectedText += "Run Mode: " + impColorRUN + "\n";
                RTB.SelectedText += "Prog Mode: " + impColorPROG + "\n";
                RTB.SelectedText += "\n";
                Formato_Menus();
                RTB.SelectedText += "Setpoints Configuration\n";
                // The setpoint gating is the same as in the process and load-cell layout.
                if (dosre || quatrere)
                {
                    RTB.SelectedText += "Setpoint 1: " + impSP1 + "\n";
                    RTB.SelectedText += "Value: " + impValSP1 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP1 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP1 + "\n";
                    RTB.SelectedText += "Value: " + impValRHSP1 + "\n";
                    RTB.SelectedText += "Alarm Color: " + impColSP1 + "\n";

                    RTB.SelectedText += "Setpoint 2: " + impSP2 + "\n";
                    RTB.SelectedText += "Value: " + impValSP2 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP2 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP2 + "\n";
                    RTB.SelectedText += "Value: " + impValRHSP2 + "\n";
                    RTB.SelectedText += "Alarm Color: " + impColSP2 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Setpoint 1: " + no_inst + "\n";
                    RTB.SelectedText += "Setpoint 2: " + no_inst + "\n";
                }
                if (quatrere)
                {

                    RTB.SelectedText += "Setpoint 3: " + impSP3 + "\n";
                    RTB.SelectedText += "Value: " + impValSP3 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP3 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP3 + "\n";
                    RTB.SelectedText += "Value: " + impValRHSP3 + "\n";
                    RTB.SelectedText += "Alarm Color: " + impColSP3 + "\n";
                    RTB.SelectedText += "Setpoint 4: " + impSP4 + "\n";
                    RTB.SelectedText += "Value: " + impValSP4 + "\n";
                    RTB.SelectedText += "Mode: " + impModoSP4 + "\n";
                    RTB.SelectedText += "Activation: " + impRHSP4 + "\n";
                    RTB.SelectedText += "Value: " + impValRHSP4 + "\n";
                    RTB.SelectedText += "Alarm Color: " + impColSP4 + "\n";
                }
                else
                {
                    RTB.SelectedText += "Setpoint 3: " + no_inst + "\n";
                    RTB.SelectedText += "Setpoint 4: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "ANALOGUE Output Configuration\n";
                // The analog-output section is gated by ana, as in the other layout.
                if (ana)
                {
                    RTB.SelectedText += "Display HI: " + impAnaHI + "\n";
                    RTB.SelectedText += "Display LO: " + impAnaLO + "\n";
                }
                else
                {
                    RTB.SelectedText += "Display HI: " + no_inst + "\n";
                    RTB.SelectedText += "Display LO: " + no_inst + "\n";

                }
                RTB.SelectedText += "\n";

                Formato_Menus();
                RTB.SelectedText += "Logics Functions\n";
                // In this layout the pin 4 line is written before the pin 3 line, and each value
                // still goes with its pin.
                RTB.SelectedText += "Logic Function PIN 2: " + impFlo1 + "\n";
                RTB.SelectedText += "Logic Function PIN 4: " + impFlo3 + "\n";
                RTB.SelectedText += "Logic Function PIN 3: " + impFlo2 + "\n";
            }
        }

        //Cambiar el color de los títulos del documento del archivo de configuracion
        private void Formato_Titulo()
        {
            // Everything inserted after this is blue, 14-point bold Arial until Formato_Menus
            // changes the style.
            RTB.SelectionColor = Color.Blue;
            RTB.SelectionFont = new Font("Arial", 14, FontStyle.Bold);
        }

        /// <summary>
        /// This sets blue and flips both italic and bold relative to the font at the caret, keeping
        /// the family and size. Calls therefore alternate: from the bold title font, the first call
        /// gives italic, the next bold, then italic again.
        /// </summary>
        private void Formato_Menus()
        {
            FontStyle Estilo_Letra = RTB.SelectionFont.Style;
            RTB.SelectionColor = Color.Blue;
            // Trace from a Bold style: italic is absent, so it is added, giving Bold|Italic. Bold
            // is present, so it is removed next, leaving Italic.
            if (!RTB.SelectionFont.Italic) Estilo_Letra |= FontStyle.Italic;
            else Estilo_Letra &= ~FontStyle.Italic;
            // Estilo_Letra accumulates both flips, so the second font built below carries the
            // italic change as well as the bold change.
            RTB.SelectionFont = new Font(RTB.SelectionFont, Estilo_Letra);
            if (!RTB.SelectionFont.Bold) Estilo_Letra |= FontStyle.Bold;
            else Estilo_Letra &= ~FontStyle.Bold;
            RTB.SelectionFont = new Font(RTB.SelectionFont, Estilo_Letra);
            
            RTB.Focus();
        }

        //Esta función cambia el color de la letra de negro para fondo en amarillo
        private String Fondo_Amarillo(String Texto)
        {
            // This inserts nothing itself. It moves the caret to the end of the text, sets a
            // yellow background there, and returns its argument unchanged so that the caller's +=
            // inserts it. Because the selection starts at the end of the text, no existing
            // character is recolored, and the background applies to what is inserted next.
            String Texto_Seleccionado = Texto;
            int pos1 = RTB.Text.Length;
            int longitud = (Texto_Seleccionado.Length);
            RTB.SelectionStart = pos1;
            RTB.SelectionLength = longitud;          
            RTB.SelectionBackColor = Color.Yellow;
            return Texto_Seleccionado;
        }

        /// <summary>
        /// This is the counterpart of Fondo_Amarillo. It moves the caret to the end, sets a white
        /// background for text inserted next, and returns an empty string so the call can be
        /// concatenated with the following text.
        /// </summary>
        private String Fondo_Transparente()
        {
            String Texto_Seleccionado = "";
            int pos1 = RTB.Text.Length;
            int longitud = (Texto_Seleccionado.Length);
            RTB.SelectionStart = pos1;
            RTB.SelectionLength = longitud;
            RTB.SelectionBackColor = Color.White;
            return Texto_Seleccionado;
        }

        /// <summary>
        /// This asks for a base file name and writes two files side by side: the sheet as RTF under
        /// .doc, and a six-line text file under .dtl. Any exception from the dialog or the writes
        /// is shown in a message box, and the method returns without clearing
        /// Principal.Modifs_Application.
        /// </summary>
        private void Guardar_Fichero()
        {
            SaveFileDialog objSaveFileDialog = new SaveFileDialog();
            // The filter and title come from a static tuple, Item1 and Item2 respectively.
            objSaveFileDialog.Filter = Clase_Var_Static.Guardar_Archivo_de_configuración.Item1;
            objSaveFileDialog.Title = Clase_Var_Static.Guardar_Archivo_de_configuración.Item2;
            // This makes the dialog restore the process's current directory when it closes, so
            // later relative paths are not affected by where the user browsed.
            objSaveFileDialog.RestoreDirectory = true;

            try
            {

                // The length test also rejects an OK that comes with an empty file name.
                if (objSaveFileDialog.ShowDialog() == DialogResult.OK && objSaveFileDialog.FileName.Length > 0)
                {
                    // The extension chosen in the dialog (.dtl, .doc or none) is dropped, so the
                    // sheet goes to name.doc and the data to name.dtl.
                    string fD = Path.ChangeExtension(objSaveFileDialog.FileName, null);
                    // The text is saved in RichText format, keeping the colors, fonts and yellow
                    // fields, even though the extension is .doc.
                    RTB.SaveFile(fD + ".doc", RichTextBoxStreamType.RichText);

                    // File.Create replaces any existing .dtl file of the same name.
                    System.IO.FileStream Document = File.Create(fD + ".dtl");
                    StreamWriter Configurados = new StreamWriter(Document);
                    string[] configuracionProgramacion = new string[6];
                    configuracionProgramacion[0] = "Micra-M";
                    // This must come before the four reads below: it locates the label offsets
                    // into Pos1 to Pos4 and also refreshes the static identification fields.
                    Cambio_Texto();
                    // Each entry is the whole line holding the label, minus everything up to and
                    // including its first colon, so 'Serial Number: 12' gives ' 12' with the space
                    // kept. If a line has no colon, IndexOf returns -1 and Remove(0, 0) keeps the
                    // whole line.
                    configuracionProgramacion[1] = RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].IndexOf(":") + 1);
                    configuracionProgramacion[2] = RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].IndexOf(":") + 1);
                    configuracionProgramacion[3] = RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].IndexOf(":") + 1);
                    configuracionProgramacion[4] = RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].IndexOf(":") + 1);
                    // BitConverter.ToString writes the bytes as two-digit uppercase hex pairs
                    // joined by hyphens, so the bytes 0x0A and 0xFF become '0A-FF'. A null array
                    // makes it throw, and the catch below reports that.
                    configuracionProgramacion[5] = BitConverter.ToString(configs);
                    StringBuilder DataDocument = new StringBuilder();

                    // AppendLine ends each entry with Environment.NewLine, so the file has six
                    // lines in a fixed order that any reader of the .dtl file depends on.
                    DataDocument.AppendLine(configuracionProgramacion[0]);
                    DataDocument.AppendLine(configuracionProgramacion[1]);
                    DataDocument.AppendLine(configuracionProgramacion[2]);
                    DataDocument.AppendLine(configuracionProgramacion[3]);
                    DataDocument.AppendLine(configuracionProgramacion[4]);
                    DataDocument.AppendLine(configuracionProgramacion[5]);
                    // The writer is closed before the underlying stream, so its buffered text is
                    // flushed to the file first.
                    Configurados.Write(DataDocument);
                    Configurados.Close();
                    Document.Close();
                    // This is reset only after both files have been written; an exception at any
                    // earlier step skips it.
                    Principal.Modifs_Application = false;


                }
            }
            catch (Exception Mensaje)
            {
                MessageBox.Show(Mensaje.Message);
            }
        }

        /// <summary>
        /// The save button only delegates; all dialog and error handling is in Guardar_Fichero.
        /// </summary>
        private void Guardar_Click(object sender, EventArgs e)
        {
            Guardar_Fichero();
        }

        /// <summary>
        /// This runs once, when the form is first displayed. RTB starts read-only, and only a Yes
        /// here makes it editable so the user can change the yellow identification fields.
        /// Answering No, or any language outside the four handled, keeps it read-only for the life
        /// of the form.
        /// </summary>
        private void Fichero_Configuración_Shown(object sender, EventArgs e)
        {
            switch (Principal.Idioma)
            {
                case "es":

                    if (MessageBox.Show("¿Desea modificar los campos signalizados ?",
                    "Información",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        RTB.ReadOnly = false;
                    }

                    break;
                case "fr":
                    if (MessageBox.Show("Modifier les champs signalisés?",
                    "Information",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        RTB.ReadOnly = false;
                    }

                    break;
                case "en":
                    if (MessageBox.Show("Modifie the marked spaces?",
                        "Information",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        RTB.ReadOnly = false;
                    }

                    break;
                case "de":
                    if (MessageBox.Show("Ändern Sie die markierten Felder?",
                        "Informationen",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        RTB.ReadOnly = false;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This is the print preview button. The print dialog runs first, and only on OK is the
        /// reader rewound to the start of the current text and the preview shown. The preview
        /// raises PrintPage for each page, and each call pulls lines from Reader.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog PPDialog = new PrintPreviewDialog();
            if (SetupThePrinting(printDocument1))
            {
                // This snapshots RTB.Text at this moment, as plain text without any formatting.
                Reader = new StringReader(RTB.Text);
                PPDialog.Document = printDocument1;
                PPDialog.WindowState = FormWindowState.Maximized;
                PPDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Returns false when the dialog is cancelled, leaving PrintDoc untouched. On OK it copies
        /// the chosen printer and its default page settings onto PrintDoc and sets its margins.
        /// </summary>
        private bool SetupThePrinting(PrintDocument PrintDoc)
        {
            PrintDialog MyPrintDialog = new PrintDialog();
            // These settings turn off page ranges, selection, current page and print to file, so
            // the document always prints in full.
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            if (MyPrintDialog.ShowDialog() != DialogResult.OK) return false;

            PrintDoc.DocumentName = "MICRA-M Configuration";
            PrintDoc.PrinterSettings = MyPrintDialog.PrinterSettings;
            PrintDoc.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch, so each side gets 0.4 inch. This line must
            // follow the DefaultPageSettings assignment above, which would otherwise replace it.
            PrintDoc.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
            return true;
        }

        /// <summary>
        /// This is called once per page while printing or previewing. It draws consecutive lines
        /// from the Reader field, so the read position carries over from one page to the next, and
        /// it sets HasMorePages.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            // MarginBounds is the page area inside the margins. Dividing its height by the line
            // height gives the page's line capacity; for example, 1020 / 17 = 60 lines.
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            string line = null;
            // Every line is drawn with the control's base font and a black brush, so the colors,
            // sizes and highlights of the on-screen sheet are not reproduced.
            Font printFont = RTB.Font;
            SolidBrush myBrush = new SolidBrush(Color.Black);

            // Carefully calculate lines per page based on the font in
            // use and the height of the printing area.
            linesPerPage = e.MarginBounds.Height / printFont.GetHeight(e.Graphics);

            // Iterate over the lines of the text and
            // call the DrawString method until we have filled the 
            // print page.  
            while (count < linesPerPage &&
                ((line = Reader.ReadLine()) != null))
            {

                // Line n of the page is drawn at the top margin plus n line heights; with a
                // 17-unit line height, count 3 sits 51 units below the top margin.
                yPos = topMargin + (count * printFont.GetHeight(e.Graphics));
                e.Graphics.DrawString(line, printFont, myBrush, leftMargin,
                   yPos, new StringFormat());
                count++;
            }

            // If a line is still pending there are more pages to send to the printer.
            if (line != null)
            {
                // A null read ends the loop with line set to null, so a non-null line here means
                // the loop stopped because the page was full. The next PrintPage call resumes from
                // the reader's position.
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
                // A fresh reader over the text lets a second pass, such as printing from the
                // preview window after previewing, start again from the first line.
                Reader = new StringReader(RTB.Text);
            }

            // The brush is created anew on each call and released here.
            myBrush.Dispose();
        }

        /// <summary>
        /// This reads the four identification values back from the edited sheet into the static
        /// fields, and records the label offsets in Pos1 to Pos4 for Guardar_Fichero. Labels are
        /// found by their localized text, so the search strings here must match exactly what the
        /// builders print.
        /// </summary>
        public void Cambio_Texto()
        {
            switch (Principal.Idioma)
            {
                case "es":
                    Pos1 = RTB.Find("Nombre de La empresa:");
                    Pos2 = RTB.Find("Numero de serie:");
                    Pos3 = RTB.Find("Nombre del equipo:");
                    Pos4 = RTB.Find("Descripción:");
                    break;
                case "fr":
                    Pos1 = RTB.Find("Nom Entreprise:");
                    Pos2 = RTB.Find("Numero de série:");
                    Pos3 = RTB.Find("Nom du dispositif:");
                    Pos4 = RTB.Find("Description:");
                    break;
                case "en":
                    Pos1 = RTB.Find("Company Name:");
                    Pos2 = RTB.Find("Serial Number:");
                    Pos3 = RTB.Find("Unit Name:");
                    Pos4 = RTB.Find("Description:");
                    break;
                case "de":
                    // 'de' searches the English labels because the constructor builds German
                    // sheets with Config_EN.
                    Pos1 = RTB.Find("Company Name:");
                    Pos2 = RTB.Find("Serial Number:");
                    Pos3 = RTB.Find("Unit Name:");
                    Pos4 = RTB.Find("Description:");
                    break;
                default:
                    // For any other language, Pos1 to Pos4 keep their previous values (0 on first
                    // use), and the lines below read from the lines at those offsets.
                    break;
            }
            // Each value is the text after the first colon on its label's line, including any
            // space printed between the label and the value. For example, 'Numero de serie: 12'
            // gives ' 12'. A line without a colon is kept whole, because IndexOf returns -1 and
            // Remove(0, 0) removes nothing.
            Nombre_Empresa = RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].IndexOf(":") + 1);
            Num_Serie = RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].IndexOf(":") + 1);
            Nombre_Equipo = RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].IndexOf(":") + 1);
            Descripción = RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].IndexOf(":") + 1);

        }
        /// <summary>
        /// This runs on every close, whether or not the sheet was saved, so edits to the yellow
        /// fields always reach the static fields and appear in the next sheet built.
        /// </summary>
        private void Fichero_Configuración_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cambio_Texto();
        }
    }
}
