/*
 * Builds a printable configuration sheet in a RichTextBox from the bytes in Principal.arrayConf,
 * worded in Spanish, French or English according to Principal.Idioma. The constructor runs one of
 * three parallel builders. Each builder decodes every field through a TractaConf instance into the
 * imp* strings, then appends labelled, styled sections to RTB, and the card code in targes decides
 * which setpoint and analogue lines show real values. Four highlighted identification fields can
 * be edited after the Shown prompt, and Cambio_Texto copies them back into static fields on
 * closing and before saving. Saving writes the sheet as rich text plus a companion .dtl text file,
 * and printing previews RTB's plain text page by page through a shared StringReader.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MICRAE100
{
    public partial class Fichero_Configuración : Form
    {
        /// <summary>
        /// Identification values shown highlighted on the sheet. They are static, so they outlive
        /// each form instance: Cambio_Texto overwrites them from the edited text on closing, and
        /// the next sheet opened in the same process starts from the last edits rather than from
        /// these blanks.
        /// </summary>
        public static string Nombre_Empresa = "               "; //15
        public static string Num_Serie = "               "; //15
        public static string Nombre_Equipo = "               "; //15
        public static string Descripción = "               "; //15
        /// <summary>
        /// Holds the array that Principal.arrayConf referenced when this form was created. Only
        /// Guardar_Fichero reads it, to write the hex dump. A later reassignment of
        /// Principal.arrayConf therefore does not reach the saved dump, while in-place changes to
        /// that same array do.
        /// </summary>
        byte[] configs = Principal.arrayConf;
        /// <summary>
        /// Display strings filled by the Config_* builder and then joined into the sheet. A field
        /// whose code matches no case keeps its previous value, which on a fresh form is null, and
        /// string concatenation prints null as nothing after its label.
        /// </summary>
        string impEntrada; string impRango; string impDsp1; string impDsp2; string impInp1; string impInp2; string impFltP; string impRound; string impBrillo; string impECO;
        string impValEco; string impColorRUN; string impColorPROG; string impSP1; string impValSP1; string impModoSP1; string impRHSP1; string impValRHSP1; string impColSP1;
        string impSP2; string impValSP2; string impModoSP2; string impRHSP2; string impValRHSP2; string impColSP2; string impSP3; string impValSP3; string impModoSP3;
        string impRHSP3; string impValRHSP3; string impColSP3; string impSP4; string impValSP4; string impModoSP4; string impRHSP4; string impValRHSP4; string impColSP4;
        /// <summary>
        /// Pos1 to Pos4 hold the character offsets that Cambio_Texto finds for the four
        /// identification labels. Guardar_Fichero reads the same lines through them right after
        /// calling it.
        /// </summary>
        string impAnaHI; string impAnaLO; string impFlo1; string impFlo2; string impFlo3; int Pos1 = 0; int Pos2 = 0; int Pos3 = 0; int Pos4 = 0;
        /// <summary>
        /// The builder sets dosre, quatrere and ana once from targes, and they only ever become
        /// true. Reader is replaced on each preview and consumed across successive PrintPage calls,
        /// so its read position is what carries the page breaks from one page to the next.
        /// </summary>
        bool dosre; bool quatrere; bool ana; string targes; StringReader Reader = new StringReader("");

        /// <summary>
        /// Builds the sheet for the current language and leaves the caret at a fixed per-language
        /// offset near the top. If Principal.Idioma is not es, fr or en, no builder runs and RTB
        /// stays empty.
        /// </summary>
        public Fichero_Configuración()
        {
            // Must run before the builders, because they write straight into RTB, which this
            // creates and styles.
            InitializeComponent();
            switch (Principal.Idioma)
            {
                case "es":
                    Config_ES();
                    // The offsets 23, 17 and 15 are tied to the header text each builder writes,
                    // so rewording a header moves where this caret lands.
                    RTB.Select(23, 0); //Selecciona inicio
                    break;
                case "fr":
                    Config_FR();
                    RTB.Select(17, 0); //Selecciona inicio
                    break;
                case "en":
                    Config_EN();
                    RTB.Select(15, 0); //Selecciona inicio
                    break;
            }
        }
        /// <summary>
        /// Spanish builder. It first derives the option flags, then decodes every field into the
        /// imp* fields, and only then appends the sheet to RTB section by section. As a result, a
        /// parse or Insert exception during decoding aborts the build before any text is written.
        /// Each append relies on the caret staying at the end of RTB's text, which the sequential
        /// SelectedText appends keep true.
        /// </summary>
        void Config_ES()
        {
            // A new TractaConf per build, used only through getters that each take the whole
            // configuration array.
            TractaConf T = new TractaConf();
            byte[] config = Principal.arrayConf;
            // Determina el numeros de saidas instalados para mostrar o no determinados campos de la configuración
            if (Principal.Conectado) targes = Principal.tarjesinst; else targes = "4:";
            // When no device is connected, targes is forced to "4:". That code appears in both the
            // four-setpoint list and the analogue list below, so an offline sheet shows every
            // setpoint and the analogue output. Otherwise the code from Principal.tarjesinst is
            // compared against fixed lists.
            if (targes == "05" || targes == "09" || targes == "45" || targes == "49")
            { // 2 setpoints instalados, verifo que sean los dos primeros
                // Example: "45" is in this list and in the analogue list. Setpoints 1 and 2 and
                // the analogue output then get real values, while setpoints 3 and 4 print as not
                // installed.
                dosre = true;
            }
            if (targes == "06" || targes == "0:" || targes == "46" || targes == "4:") 
            { // 4 setpoints instalados, verifo que sean los cuatro
                // quatrere alone also makes setpoints 1 and 2 print, because the print step tests
                // dosre || quatrere for that pair.
                quatrere = true;
            }
            if (targes == "44" || targes == "45" || targes == "46" || targes == "48" || targes == "49" || targes == "4:") 
            { // Con analogica
                // Codes "44" and "48" set only this flag, so their sheets list all four setpoints
                // as not installed but still show the analogue limits. A code in none of the three
                // lists leaves every flag false.
                ana = true;
            }

            // The type code picks the wording here and, below, which range table and which input
            // decimal positions apply. Codes other than "0" to "3" leave impEntrada null, so the
            // Type line shows no value.
            string tE = T.getTipoEntrada(config);
            switch (tE)
            {
                case "0":
                    impEntrada = "Voltimetro DC"; break;
                case "1":
                    impEntrada = "Voltimetro AC"; break;
                case "2":
                    impEntrada = "Amperímetro DC"; break;
                case "3":
                    impEntrada = "Amperímetro AC"; break;
            }
            #region Rangos
            // The range code is read against the type: voltage types know codes 0 to 3 and current
            // types 0 to 5. The same code means different things, e.g. "2" is 20 V for a voltmeter
            // but 0.2 A for an ammeter.
            string Range = T.getRango(config);
            // Range wording is chosen only for the four known types; with any other type impRango
            // stays null.
            if (tE == "0" || tE == "1")
            {
                switch (Range)
                {
                    case "0":
                        impRango = "600 V"; break;
                    case "1":
                        impRango = "200 V"; break;
                    case "2":
                        impRango = "20 V"; break;
                    case "3":
                        impRango = "2 V"; break;
                }
            }
            else if (tE == "2" || tE == "3")
            {
                switch (Range)
                {
                    case "0":
                        impRango = "5 A"; break;
                    case "1":
                        impRango = "1 A"; break;
                    case "2":
                        impRango = "0.2 A"; break;
                    case "3":
                        impRango = "Shunt / 100mV"; break;
                    case "4":
                        impRango = "Shunt / 60mV"; break;
                    case "5":
                        impRango = "Shunt / 50mV"; break;
                }
            }
            #endregion
            #region ConfigParams
            // dec is the number of decimals applied to every display-scaled value below through
            // Insert(6 - dec, "."). int.Parse throws FormatException if the getter returns
            // non-numeric text, and a dec above 6 gives a negative index. Either one aborts the
            // constructor before the sheet is written.
            int dec = int.Parse(T.getdec(config));
            // Two calibration pairs are read: the input and display values of point A at offsets 6
            // and 16, and of point B at 11 and 21. The offsets step by five.
            string valorEntrada = T.get5bytes(config, 6);       //valor de entrada
            string valorDisplay = T.get5bytes(config, 16);      //valor del display
            string valorEntradaB = T.get5bytes(config, 11);     //valor de entrada
            string valorDisplayB = T.get5bytes(config, 21);     //valor del display
            // The filter value is printed exactly as the getter returns it, with no mapping.
            impFltP = T.getFiltP(config);
            string Brillo = T.getBrillo(config);
            string Round = T.getRound(config);
            string ECO = T.getECOmode(config);
            string minECO = T.getECOmin(config);
            #endregion
            // The raw input strings are copied first so the switch below can replace them with
            // dotted versions. For a type or range with no matching case they print raw, without a
            // decimal point.
            impInp1 = valorEntrada;
            impInp2 = valorEntradaB;
            #region Proceso de obtención de valores que debe mostrar
            // The input decimal point depends only on type and range, never on dec. With a raw
            // value such as "123456", Insert(5) gives "12345.6", Insert(4) "1234.56", Insert(3)
            // "123.456" and Insert(2) "12.3456". An index larger than the string's length throws
            // ArgumentOutOfRangeException.
            switch (tE)
            {
                case "0":
                case "1":
                    switch (Range)
                    {
                        case "0":
                            impInp1 = impInp1.Insert(5, "."); //600V
                            impInp2 = impInp2.Insert(5, ".");
                            break;
                        case "1":
                            impInp1 = impInp1.Insert(4, "."); //200V
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "2":
                            impInp1 = impInp1.Insert(3, "."); //20V
                            impInp2 = impInp2.Insert(3, ".");
                            break;
                        case "3":
                            impInp1 = impInp1.Insert(2, "."); //2V
                            impInp2 = impInp2.Insert(2, ".");
                            break;
                    }
                    break;
                case "2":
                case "3":
                    // The 5 A and 1 A ranges share index 3, while 0.2 A and all three shunt ranges
                    // share index 4.
                    switch (Range) //rango de corriente, con dsp
                    {
                        case "0":
                            impInp1 = impInp1.Insert(3, "."); //5A
                            impInp2 = impInp2.Insert(3, ".");
                            break;
                        case "1":
                            impInp1 = impInp1.Insert(3, "."); //1A
                            impInp2 = impInp2.Insert(3, ".");
                            break;
                        case "2":
                            impInp1 = impInp1.Insert(4, "."); //0,2A
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "3":
                            impInp1 = impInp1.Insert(4, "."); //Shunt 100mV
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "4":
                            impInp1 = impInp1.Insert(4, "."); //Shunt 60mV
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "5":
                            impInp1 = impInp1.Insert(4, "."); //Shunt 50mV
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                    }
                    break;
            }
            #endregion
            // Display values get the point dec places before position 6. With dec = 2, a raw
            // "012345" becomes "0123.45"; with dec = 0 the point lands at index 6, after the sixth
            // character.
            impDsp1 = valorDisplay;
            impDsp1 = impDsp1.Insert(6 - dec, ".");
            impDsp2 = valorDisplayB;
            impDsp2 = impDsp2.Insert(6 - dec, ".");

            // Only "0" means high brightness; any other code prints as low.
            if (Brillo == "0") impBrillo = "Alto"; else impBrillo = "Bajo";
            // With ECO off, the minutes are replaced by "--", so the stored minute value is shown
            // only when ECO is on.
            if (ECO == "0")
            {
                impECO = "OFF";
                impValEco = "--";
            }
            else
            {
                impECO = "ON";
                impValEco = minECO;
            }
            // Round codes 0, 1 and 2 map to the steps 01, 05 and 10. Any other code leaves
            // impRound null, and its line prints empty.
            if (Round == "0") impRound = "01";
            else if (Round == "1") impRound = "05";
            else if (Round == "2") impRound = "10";
            // The run and program colours come back as ints, unlike most getters here, so these
            // switches use integer cases 0 to 2. Other values leave the colour text null.
            int Cr = T.getColorRun(config); int Cp = T.getColorProg(config);
            switch (Cr)
            {
                case 0: impColorRUN = "Rojo"; break;
                case 1: impColorRUN = "Verde"; break;
                case 2: impColorRUN = "Naranja"; break;
            }
            switch (Cp)
            {
                case 0: impColorPROG = "Rojo"; break;
                case 1: impColorPROG = "Verde"; break;
                case 2: impColorPROG = "Naranja"; break;
            }
            #region Setpoint1ConfigParams
            // Each setpoint block reads its value at 58, 63, 68 or 73 and its delay or hysteresis
            // value at 78, 83, 88 or 93, five bytes apart. The four blocks differ only in these
            // offsets and in which numbered getters they call.
            string SP1value = T.get5bytes(config, 58);      //valor SP1
            string OnoffSP1 = T.getONOFFSP1(config);
            string HiLoSP1 = T.getHILOSP1(config);
            string RetHySP1 = T.getRETHYSP1(config);
            string Time_HysSP1 = T.get5bytes(config, 78);
            string ColourAlSP1 = T.getColorAlSP1(config);

            // On/off and HI/LO are two-way: "0" gives OFF or HI, and any other code gives ON or
            // LO.
            if (OnoffSP1 == "0") impSP1 = "OFF";
            else impSP1 = "ON";
            // The setpoint value is scaled with the same dec as the display, e.g. dec = 1 turns
            // "001500" into "00150.0".
            impValSP1 = SP1value.Insert(6 - dec, ".");
            if (HiLoSP1 == "0") impModoSP1 = "HI";
            else impModoSP1 = "LO";
            // Code "0" marks a delay. The point is fixed at index 5 and the first three characters
            // are then dropped, so "000125" becomes "00012.5" and then "12.5", whatever dec is.
            // Any other code means hysteresis in display units, which takes the dec-based point
            // like the setpoint value.
            if (RetHySP1 == "0")
            {
                impRHSP1 = "Retardo";
                string aux = Time_HysSP1.Insert(5, ".");
                impValRHSP1 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP1 = "Histéresis";
                impValRHSP1 = Time_HysSP1.Insert(6 - dec, ".");
            }
            // Alarm colour code "0" keeps the display colour unchanged, and codes "1" to "3" pick
            // a colour. Other codes print nothing.
            switch (ColourAlSP1)
            { // Colour alarm
                case "0":
                    impColSP1 = "No Cambia"; break;
                case "1":
                    impColSP1 = "Rojo"; break;
                case "2":
                    impColSP1 = "Verde"; break;
                case "3":
                    impColSP1 = "Naranja"; break;
            }
            #endregion
            #region Setpoint2ConfigParams
            // All four setpoints are decoded even when targes says they are not installed; the
            // flags only decide what gets printed.
            string SP2value = T.get5bytes(config, 63);      //valor SP2
            string OnoffSP2 = T.getONOFFSP2(config);
            string HiLoSP2 = T.getHILOSP2(config);
            string RetHySP2 = T.getRETHYSP2(config);
            string Time_HysSP2 = T.get5bytes(config, 83);
            string ColourAlSP2 = T.getColorAlSP2(config);

            if (OnoffSP2 == "0") impSP2 = "OFF";
            else impSP2 = "ON";
            impValSP2 = SP2value.Insert(6 - dec, ".");
            if (HiLoSP2 == "0") impModoSP2 = "HI";
            else impModoSP2 = "LO";
            if (RetHySP2 == "0")
            {
                impRHSP2 = "Retardo";
                string aux = Time_HysSP2.Insert(5, ".");
                impValRHSP2 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP2 = "Histéresis";
                impValRHSP2 = Time_HysSP2.Insert(6 - dec, ".");
            }
            switch (ColourAlSP2)
            { // Colour alarm
                case "0":
                    impColSP2 = "No Cambia"; break;
                case "1":
                    impColSP2 = "Rojo"; break;
                case "2":
                    impColSP2 = "Verde"; break;
                case "3":
                    impColSP2 = "Naranja"; break;
            }
            #endregion
            #region Setpoint3ConfigParams
            // Decoded from offsets 68 and 88, but printed only when quatrere is set.
            string SP3value = T.get5bytes(config, 68);      //valor SP3
            string OnoffSP3 = T.getONOFFSP3(config);
            string HiLoSP3 = T.getHILOSP3(config);
            string RetHySP3 = T.getRETHYSP3(config);
            string Time_HysSP3 = T.get5bytes(config, 88);
            string ColourAlSP3 = T.getColorAlSP3(config);

            if (OnoffSP3 == "0") impSP3 = "OFF";
            else impSP3 = "ON";
            impValSP3 = SP3value.Insert(6 - dec, ".");
            if (HiLoSP3 == "0") impModoSP3 = "HI";
            else impModoSP3 = "LO";
            if (RetHySP3 == "0")
            {
                impRHSP3 = "Retardo";
                string aux = Time_HysSP3.Insert(5, ".");
                impValRHSP3 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP3 = "Histéresis";
                impValRHSP3 = Time_HysSP3.Insert(6 - dec, ".");
            }
            switch (ColourAlSP3)
            { // Colour alarm
                case "0":
                    impColSP3 = "No Cambia"; break;
                case "1":
                    impColSP3 = "Rojo"; break;
                case "2":
                    impColSP3 = "Verde"; break;
                case "3":
                    impColSP3 = "Naranja"; break;
            }
            #endregion
            #region Setpoint4ConfigParams
            // Decoded from 73 and 93. A value too short for its Insert still aborts the build
            // here, even on a sheet that will list setpoint 4 as not installed.
            string SP4value = T.get5bytes(config, 73);      //valor SP4
            string OnoffSP4 = T.getONOFFSP4(config);
            string HiLoSP4 = T.getHILOSP4(config);
            string RetHySP4 = T.getRETHYSP4(config);
            string Time_HysSP4 = T.get5bytes(config, 93);
            string ColourAlSP4 = T.getColorAlSP4(config);

            if (OnoffSP4 == "0") impSP4 = "OFF";
            else impSP4 = "ON";
            impValSP4 = SP4value.Insert(6 - dec, ".");
            if (HiLoSP4 == "0") impModoSP4 = "HI";
            else impModoSP4 = "LO";
            if (RetHySP4 == "0")
            {
                impRHSP4 = "Retardo";
                string aux = Time_HysSP4.Insert(5, ".");
                impValRHSP4 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP4 = "Histéresis";
                impValRHSP4 = Time_HysSP4.Insert(6 - dec, ".");
            }
            switch (ColourAlSP4)
            { // Colour alarm
                case "0":
                    impColSP4 = "No Cambia"; break;
                case "1":
                    impColSP4 = "Rojo"; break;
                case "2":
                    impColSP4 = "Verde"; break;
                case "3":
                    impColSP4 = "Naranja"; break;
            }
            #endregion
            #region AnalogueConfigParams
            // The analogue limits are display values too, so they take the dec-based point. Like
            // the setpoints, they are decoded whatever ana says.
            string HI = T.getAnaHI(config);
            string LO = T.getAnaLO(config);
            impAnaHI = HI.Insert(6 - dec, ".");
            impAnaLO = LO.Insert(6 - dec, ".");
            #endregion
            #region LogicParams
            // The three logic function codes are printed as the getters' ToString text, not
            // translated into names.
            impFlo1 = T.getFlo1(config).ToString();
            impFlo2 = T.getFlo2(config).ToString();
            impFlo3 = T.getFlo3(config).ToString();
            #endregion

            // Text printed in place of values for hardware that the targes code does not list.
            string NInstalado = "No instalada";
            #region Imprime config
            /////////////////////...................NOMBRE Y FECHA..............................//////////////////////           
            RTB.SelectedText += "\n ";
            // The header lines use RTB's default formatting, since Formato_Titulo has not run yet.
            // Most of them end in "\n ", so the following line starts with a space. The date is
            // taken when the sheet is built, not when it is saved or printed.
            RTB.SelectedText += "Archivo: " + Principal.Fichero_Config + "  (...\\...\\.doc)\n ";
            RTB.SelectedText += "Fecha: " + System.DateTime.Now.ToString("dd-MM-yyyy  HH:mm") + "\n ";
            RTB.SelectedText += "Nombre de La empresa: ";
            // Fondo_Amarillo moves the selection to the end of the text and makes the background
            // yellow, so the value appended here is highlighted. Fondo_Transparente then switches
            // the background back to white for what follows. Cambio_Texto later finds this line by
            // the label written just before, so that label and its colon must stay as written.
            RTB.SelectedText += Fondo_Amarillo(Nombre_Empresa);
            RTB.SelectedText += Fondo_Transparente() + "\n ";
            RTB.SelectedText += "____________________________________________________________________________\n\n ";
            /////////////////////...................IDENTIFICACIÓN..............................//////////////////////
            Formato_Titulo();
            // From here on the text is blue. The identification labels below must match the
            // strings Cambio_Texto searches for, character for character.
            RTB.SelectedText += "Ficha de Configuración de Equipo: \n\n";
            RTB.SelectedText += "Modelo: MICRA-E         Fabricante: MELRETO \n ";
            RTB.SelectedText += "Numero de serie: ";
            RTB.SelectedText += Fondo_Amarillo(Num_Serie);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Nombre del equipo: ";
            RTB.SelectedText += Fondo_Amarillo(Nombre_Equipo);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Descripción: ";
            RTB.SelectedText += Fondo_Amarillo(Descripción);
            RTB.SelectedText += Fondo_Transparente() + "\n\n";
            /////////////////////...................ENTRADA..............................//////////////////////
            Formato_Menus();
            // Every section starts with a Formato_Menus call, which toggles italic and bold
            // relative to the font at the caret. Consecutive sections therefore alternate between
            // italic and bold instead of sharing one style.
            RTB.SelectedText += "Configuración Entrada\n";
            RTB.SelectedText += "Tipo: " + impEntrada + "\n";
            RTB.SelectedText += "Rango: " + impRango + "\n"; ;
            RTB.SelectedText += "\n";
            /////////////////////...................DISPLAY..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Configuración Display\n";
            // Input lines carry the range-based point, and display lines carry the dec-based
            // point.
            RTB.SelectedText += "Entrada 1: " + impInp1 + "\n";
            RTB.SelectedText += "Display 1: " + impDsp1 + "\n";
            RTB.SelectedText += "Entrada 2: " + impInp2 + "\n";
            RTB.SelectedText += "Display 2: " + impDsp2 + "\n";
            RTB.SelectedText += "Orden Filtro P: " + impFltP + "\n";
            RTB.SelectedText += "Redondeo: " + impRound + "\n";
            RTB.SelectedText += "Brillo: " + impBrillo + "\n";
            RTB.SelectedText += "Modo ECO: " + impECO + "\n";
            RTB.SelectedText += "Minutos: " + impValEco + "\n";
            RTB.SelectedText += "\n";
            /////////////////////...................DISPLAY COLOURS..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Colores Display\n";
            RTB.SelectedText += "Modo Run: " + impColorRUN + "\n";
            RTB.SelectedText += "Modo Prog: " + impColorPROG + "\n";
            RTB.SelectedText += "\n";
            /////////////////////...................SETPOINTS..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Configuración Setpoints\n";
            // Setpoints 1 and 2 print when either two or four setpoints are installed; setpoints 3
            // and 4 need quatrere.
            if (dosre || quatrere)
            {
                RTB.SelectedText += "Setpoint 1: " + impSP1 + "\n";
                RTB.SelectedText += "Valor: " + impValSP1 + "\n";
                RTB.SelectedText += "Modo: " + impModoSP1 + "\n";
                RTB.SelectedText += "Activación: " + impRHSP1 + "\n";
                RTB.SelectedText += "Valor: " + impValRHSP1 + "\n";
                RTB.SelectedText += "ColourAlarma: " + impColSP1 + "\n";

                RTB.SelectedText += "Setpoint 2: " + impSP2 + "\n";
                RTB.SelectedText += "Valor: " + impValSP2 + "\n";
                RTB.SelectedText += "Modo: " + impModoSP2 + "\n";
                RTB.SelectedText += "Activación: " + impRHSP2 + "\n";
                RTB.SelectedText += "Valor: " + impValRHSP2 + "\n";
                RTB.SelectedText += "ColourAlarma: " + impColSP2 + "\n";
            }
            else
            {
                // The values decoded above are not used on this path; only the not-installed text
                // appears.
                RTB.SelectedText += "Setpoint 1: " + NInstalado + "\n";
                RTB.SelectedText += "Setpoint 2: " + NInstalado + "\n";
            }
            if (quatrere)
            {
                RTB.SelectedText += "Setpoint 3: " + impSP3 + "\n";
                RTB.SelectedText += "Valor: " + impValSP3 + "\n";
                RTB.SelectedText += "Modo: " + impModoSP3 + "\n";
                RTB.SelectedText += "Activación: " + impRHSP3 + "\n";
                RTB.SelectedText += "Valor: " + impValRHSP3 + "\n";
                RTB.SelectedText += "ColourAlarma: " + impColSP3 + "\n";

                RTB.SelectedText += "Setpoint 4: " + impSP4 + "\n";
                RTB.SelectedText += "Valor: " + impValSP4 + "\n";
                RTB.SelectedText += "Modo: " + impModoSP4 + "\n";
                RTB.SelectedText += "Activación: " + impRHSP4 + "\n";
                RTB.SelectedText += "Valor: " + impValRHSP4 + "\n";
                RTB.SelectedText += "ColourAlarma: " + impColSP4 + "\n";
            }
            else
            {
                RTB.SelectedText += "Setpoint 3: " + NInstalado + "\n";
                RTB.SelectedText += "Setpoint 4: " + NInstalado + "\n";
            }
            RTB.SelectedText += "\n";
            /////////////////////...................Configuracion analogica..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Configuración Salida Analógica\n";
            // The analogue limits print only when targes was in the analogue list.
            if (ana)
            {
                RTB.SelectedText += "Display HI: " + impAnaHI + "\n";
                RTB.SelectedText += "Display LO: " + impAnaLO + "\n";
            }
            else
            {
                RTB.SelectedText += "Display HI: " + NInstalado + "\n";
                RTB.SelectedText += "Display LO: " + NInstalado + "\n";
            }
            RTB.SelectedText += "\n";
            /////////////////////...................FUNCIONES LOGICAS..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Funciones Lógicas\n";
            // The three logic lines are printed whatever the targes flags say.
            RTB.SelectedText += "Función Logica PIN 2: " + impFlo1 + "\n";
            RTB.SelectedText += "Función Logica PIN 3: " + impFlo2 + "\n";
            RTB.SelectedText += "Función Logica PIN 4: " + impFlo3 + "\n";
            #endregion
        }
        /// <summary>
        /// French builder with the same flag derivation, decoding and print order as Config_ES,
        /// using French labels and "Temporisation"/"Hystérésis" for the activation type. The logic
        /// is repeated rather than shared, so any change to offsets, decimal rules or flag lists
        /// has to be made in all three builders.
        /// </summary>
        void Config_FR()
        {
            TractaConf T = new TractaConf();
            byte[] config = Principal.arrayConf;

            // Determina el numeros de saidas instalados para mostrar o no determinados campos de la configuración
            if (Principal.Conectado) targes = Principal.tarjesinst; else targes = "4:";
            // Offline, targes is again "4:", which enables every setpoint and the analogue output
            // on the French sheet.
            if (targes == "05" || targes == "09" || targes == "45" || targes == "49")
            { // 2 setpoints instalados, verifo que sean los dos primeros
                dosre = true;
            }
            if (targes == "06" || targes == "0:" || targes == "46" || targes == "4:")
            { // 4 setpoints instalados, verifo que sean los cuatro
                quatrere = true;
            }
            if (targes == "44" || targes == "45" || targes == "46" || targes == "48" || targes == "49" || targes == "4:")
            { // Con analogica
                ana = true;
            }

            string tE = T.getTipoEntrada(config);
            // Type codes "0" to "3" map to French instrument names; other codes leave the type
            // blank.
            switch (tE)
            {
                case "0":
                    impEntrada = "Voltmètre DC"; break;
                case "1":
                    impEntrada = "Voltmètre AC"; break;
                case "2":
                    impEntrada = "Ampèremètre DC"; break;
                case "3":
                    impEntrada = "Ampèremètre AC"; break;
            }
            #region Rangos
            string Range = T.getRango(config);
            // Same type-dependent range tables as the Spanish builder. The range strings
            // themselves are identical in all languages.
            if (tE == "0" || tE == "1")
            {
                switch (Range)
                {
                    case "0":
                        impRango = "600 V"; break;
                    case "1":
                        impRango = "200 V"; break;
                    case "2":
                        impRango = "20 V"; break;
                    case "3":
                        impRango = "2 V"; break;
                }
            }
            else if (tE == "2" || tE == "3")
            {
                switch (Range)
                {
                    case "0":
                        impRango = "5 A"; break;
                    case "1":
                        impRango = "1 A"; break;
                    case "2":
                        impRango = "0.2 A"; break;
                    case "3":
                        impRango = "Shunt / 100mV"; break;
                    case "4":
                        impRango = "Shunt / 60mV"; break;
                    case "5":
                        impRango = "Shunt / 50mV"; break;
                }
            }
            #endregion
            #region ConfigParams
            // Parsed as in the other builders; a non-numeric value aborts construction before RTB
            // receives any text.
            int dec = int.Parse(T.getdec(config));
            string valorEntrada = T.get5bytes(config, 6);       //valor de entrada
            string valorDisplay = T.get5bytes(config, 16);      //valor del display
            string valorEntradaB = T.get5bytes(config, 11);     //valor de entrada
            string valorDisplayB = T.get5bytes(config, 21);     //valor del display
            impFltP = T.getFiltP(config);
            string Brillo = T.getBrillo(config);
            string Round = T.getRound(config);
            string ECO = T.getECOmode(config);
            string minECO = T.getECOmin(config);
            #endregion

            // As elsewhere, the inputs fall back to the raw string when no type or range case
            // matches.
            impInp1 = valorEntrada;
            impInp2 = valorEntradaB;
            #region Proceso de obtención de valores que debe mostrar
            switch (tE)
            {
                case "0":
                case "1":
                    switch (Range)
                    {
                        case "0":
                            impInp1 = impInp1.Insert(5, "."); //600V
                            impInp2 = impInp2.Insert(5, ".");
                            break;
                        case "1":
                            impInp1 = impInp1.Insert(4, "."); //200V
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "2":
                            impInp1 = impInp1.Insert(3, "."); //20V
                            impInp2 = impInp2.Insert(3, ".");
                            break;
                        case "3":
                            impInp1 = impInp1.Insert(2, "."); //2V
                            impInp2 = impInp2.Insert(2, ".");
                            break;
                    }
                    break;
                case "2":
                case "3":
                    switch (Range) //rango de corriente, con dsp
                    {
                        case "0":
                            impInp1 = impInp1.Insert(3, "."); //5A
                            impInp2 = impInp2.Insert(3, ".");
                            break;
                        case "1":
                            impInp1 = impInp1.Insert(3, "."); //1A
                            impInp2 = impInp2.Insert(3, ".");
                            break;
                        case "2":
                            impInp1 = impInp1.Insert(4, "."); //0,2A
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "3":
                            impInp1 = impInp1.Insert(4, "."); //Shunt 100mV
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "4":
                            impInp1 = impInp1.Insert(4, "."); //Shunt 60mV
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "5":
                            impInp1 = impInp1.Insert(4, "."); //Shunt 50mV
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                    }
                    break;
            }
            #endregion
            // Display points A and B are dotted with dec, independently of the input range.
            impDsp1 = valorDisplay;
            impDsp1 = impDsp1.Insert(6 - dec, ".");
            impDsp2 = valorDisplayB;
            impDsp2 = impDsp2.Insert(6 - dec, ".");

            // Only code "0" prints as high brightness.
            if (Brillo == "0") impBrillo = "Haute";
            else impBrillo = "Basse";
            if (ECO == "0")
            {
                impECO = "OFF";
                impValEco = "--";
            }
            else
            {
                impECO = "ON";
                impValEco = minECO;
            }
            // The round step strings are the same in every language.
            if (Round == "0") impRound = "01";
            else if (Round == "1") impRound = "05";
            else if (Round == "2") impRound = "10";
            // Declared in one statement here, but these are the same int codes 0 to 2 as in the
            // other builders.
            int Cr = T.getColorRun(config), Cp = T.getColorProg(config);
            switch (Cr)
            {
                case 0: impColorRUN = "Rouge"; break;
                case 1: impColorRUN = "Vert"; break;
                case 2: impColorRUN = "Orange"; break;
            }
            switch (Cp)
            {
                case 0: impColorPROG = "Rouge"; break;
                case 1: impColorPROG = "Vert"; break;
                case 2: impColorPROG = "Orange"; break;
            }
            #region Setpoint1ConfigParams
            // Setpoint 1 again uses offsets 58 and 78, so the byte layout stays in step with the
            // other builders.
            string SP1value = T.get5bytes(config, 58);      //valor SP1
            string OnoffSP1 = T.getONOFFSP1(config);
            string HiLoSP1 = T.getHILOSP1(config);
            string RetHySP1 = T.getRETHYSP1(config);
            string Time_HysSP1 = T.get5bytes(config, 78);
            string ColourAlSP1 = T.getColorAlSP1(config);

            if (OnoffSP1 == "0") impSP1 = "OFF";
            else impSP1 = "ON";
            impValSP1 = SP1value.Insert(6 - dec, ".");
            if (HiLoSP1 == "0") impModoSP1 = "HI";
            else impModoSP1 = "LO";
            // Delay values drop their first three characters after the point is fixed at index 5,
            // while hysteresis values follow dec.
            if (RetHySP1 == "0")
            {
                impRHSP1 = "Temporisation";
                string aux = Time_HysSP1.Insert(5, ".");
                impValRHSP1 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP1 = "Hystérésis";
                impValRHSP1 = Time_HysSP1.Insert(6 - dec, ".");
            }
            switch (ColourAlSP1)
            {// Colour alarm
                case "0":
                    impColSP1 = "Inchangée"; break;
                case "1":
                    impColSP1 = "Rouge"; break;
                case "2":
                    impColSP1 = "Vert"; break;
                case "3":
                    impColSP1 = "Orange"; break;
            }
            #endregion
            #region Setpoint2ConfigParams
            // Offsets 63 and 83, as in the other builders.
            string SP2value = T.get5bytes(config, 63);      //valor SP2
            string OnoffSP2 = T.getONOFFSP2(config);
            string HiLoSP2 = T.getHILOSP2(config);
            string RetHySP2 = T.getRETHYSP2(config);
            string Time_HysSP2 = T.get5bytes(config, 83);
            string ColourAlSP2 = T.getColorAlSP2(config);

            if (OnoffSP2 == "0") impSP2 = "OFF";
            else impSP2 = "ON";
            impValSP2 = SP2value.Insert(6 - dec, ".");
            if (HiLoSP2 == "0") impModoSP2 = "HI";
            else impModoSP2 = "LO";
            if (RetHySP2 == "0")
            {
                impRHSP2 = "Temporisation";
                string aux = Time_HysSP2.Insert(5, ".");
                impValRHSP2 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP2 = "Hystérésis";
                impValRHSP2 = Time_HysSP2.Insert(6 - dec, ".");
            }
            switch (ColourAlSP2)
            {// Colour alarm
                case "0":
                    impColSP2 = "Inchangée"; break;
                case "1":
                    impColSP2 = "Rouge"; break;
                case "2":
                    impColSP2 = "Vert"; break;
                case "3":
                    impColSP2 = "Orange"; break;
            }
            #endregion
            #region Setpoint3ConfigParams
            // Offsets 68 and 88; shown only with quatrere.
            string SP3value = T.get5bytes(config, 68);      //valor SP3
            string OnoffSP3 = T.getONOFFSP3(config);
            string HiLoSP3 = T.getHILOSP3(config);
            string RetHySP3 = T.getRETHYSP3(config);
            string Time_HysSP3 = T.get5bytes(config, 88);
            string ColourAlSP3 = T.getColorAlSP3(config);

            if (OnoffSP3 == "0") impSP3 = "OFF";
            else impSP3 = "ON";
            impValSP3 = SP3value.Insert(6 - dec, ".");
            if (HiLoSP3 == "0") impModoSP3 = "HI";
            else impModoSP3 = "LO";
            if (RetHySP3 == "0")
            {
                impRHSP3 = "Temporisation";
                string aux = Time_HysSP3.Insert(5, ".");
                impValRHSP3 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP3 = "Hystérésis";
                impValRHSP3 = Time_HysSP3.Insert(6 - dec, ".");
            }
            switch (ColourAlSP3)
            {// Colour alarm
                case "0":
                    impColSP3 = "Inchangée"; break;
                case "1":
                    impColSP3 = "Rouge"; break;
                case "2":
                    impColSP3 = "Vert"; break;
                case "3":
                    impColSP3 = "Orange"; break;
            }
            #endregion
            #region Setpoint4ConfigParams
            // Offsets 73 and 93; shown only with quatrere.
            string SP4value = T.get5bytes(config, 73);      //valor SP4
            string OnoffSP4 = T.getONOFFSP4(config);
            string HiLoSP4 = T.getHILOSP4(config);
            string RetHySP4 = T.getRETHYSP4(config);
            string Time_HysSP4 = T.get5bytes(config, 93);
            string ColourAlSP4 = T.getColorAlSP4(config);

            if (OnoffSP4 == "0") impSP4 = "OFF";
            else impSP4 = "ON";
            impValSP4 = SP4value.Insert(6 - dec, ".");
            if (HiLoSP4 == "0") impModoSP4 = "HI";
            else impModoSP4 = "LO";
            if (RetHySP4 == "0")
            {
                impRHSP4 = "Temporisation";
                string aux = Time_HysSP4.Insert(5, ".");
                impValRHSP4 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP4 = "Hystérésis";
                impValRHSP4 = Time_HysSP4.Insert(6 - dec, ".");
            }
            switch (ColourAlSP4)
            {// Colour alarm
                case "0":
                    impColSP4 = "Inchangée"; break;
                case "1":
                    impColSP4 = "Rouge"; break;
                case "2":
                    impColSP4 = "Vert"; break;
                case "3":
                    impColSP4 = "Orange"; break;
            }
            #endregion
            #region AnalogueConfigParams
            // Analogue limits dotted with dec and printed only when ana is set.
            string HI = T.getAnaHI(config);
            string LO = T.getAnaLO(config);
            impAnaHI = HI.Insert(6 - dec, ".");
            impAnaLO = LO.Insert(6 - dec, ".");
            #endregion
            #region LogicParams
            impFlo1 = T.getFlo1(config).ToString();
            impFlo2 = T.getFlo2(config).ToString();
            impFlo3 = T.getFlo3(config).ToString();
            #endregion
            // Label used for absent hardware in the French sheet.
            string NInstalado = "Non Installé";
            #region Imprime config
            /////////////////////...................NOMBRE Y FECHA..............................//////////////////////           
            RTB.SelectedText += "\n ";
            RTB.SelectedText += "Fichier: " + Principal.Fichero_Config + "  (...\\...\\.doc)\n ";
            RTB.SelectedText += "Date: " + System.DateTime.Now.ToString("dd-MM-yyyy  HH:mm") + "\n ";
            // No space follows this label's colon, so the value Cambio_Texto extracts starts
            // directly with the highlighted field text. The Spanish label has a trailing space,
            // which extraction keeps as part of the value.
            RTB.SelectedText += "Nom Entreprise:";
            RTB.SelectedText += Fondo_Amarillo(Nombre_Empresa);
            RTB.SelectedText += Fondo_Transparente() + "\n ";
            RTB.SelectedText += "____________________________________________________________________________\n\n ";
            /////////////////////...................IDENTIFICACIÓN..............................//////////////////////
            Formato_Titulo();
            // The four labels below are the French search keys in Cambio_Texto.
            RTB.SelectedText += "Fiche de Configuration d´Instrument: \n\n";
            RTB.SelectedText += "Modèle: MICRA-E    Fabricant: MELRETO \n ";
            RTB.SelectedText += "Numero de série: ";
            RTB.SelectedText += Fondo_Amarillo(Num_Serie);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Nom du dispositif: ";
            RTB.SelectedText += Fondo_Amarillo(Nombre_Equipo);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Description: ";
            RTB.SelectedText += Fondo_Amarillo(Descripción);
            RTB.SelectedText += Fondo_Transparente() + "\n\n";
            /////////////////////...................ENTRADA..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Configuration Entrée\n";
            RTB.SelectedText += "Type: " + impEntrada + "\n";
            RTB.SelectedText += "Plage: " + impRango + "\n"; ;
            RTB.SelectedText += "\n";
            /////////////////////...................DISPLAY..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Configuration Affichage\n";
            RTB.SelectedText += "Entrée 1: " + impInp1 + "\n";
            RTB.SelectedText += "Affichage 1: " + impDsp1 + "\n";
            RTB.SelectedText += "Entrée 2: " + impInp2 + "\n";
            RTB.SelectedText += "Affichage 2: " + impDsp2 + "\n";
            RTB.SelectedText += "Valeur Filtre P: " + impFltP + "\n";
            RTB.SelectedText += "Arrondi: " + impRound + "\n";
            RTB.SelectedText += "Brillance: " + impBrillo + "\n";
            RTB.SelectedText += "Mode ECO: " + impECO + "\n";
            RTB.SelectedText += "Minutes: " + impValEco + "\n";
            RTB.SelectedText += "\n";
            /////////////////////...................DISPLAY COLOURS..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Couleur Affichage\n";
            RTB.SelectedText += "Mode Run: " + impColorRUN + "\n";
            RTB.SelectedText += "Mode Prog: " + impColorPROG + "\n";
            RTB.SelectedText += "\n";
            /////////////////////...................SETPOINTS..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Configuration Seuils\n";
            // Setpoints 1 and 2 print with either setpoint flag.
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
                RTB.SelectedText += "Seuil 1: " + NInstalado + "\n";
                RTB.SelectedText += "Seuil 2: " + NInstalado + "\n";
            }
            if (quatrere)
            {
                RTB.SelectedText += "Seuil 3: " + impSP3 + "\n";
                RTB.SelectedText += "Valeur: " + impValSP3 + "\n";
                RTB.SelectedText += "Mode: " + impModoSP3 + "\n";
                RTB.SelectedText += "Activation: " + impRHSP3 + "\n";
                RTB.SelectedText += "Valeur: " + impValRHSP3 + "\n";
                RTB.SelectedText += "Coleur Alarme: " + impColSP3 + "\n";

                RTB.SelectedText += "Seuil 4: " + impSP4 + "\n";
                RTB.SelectedText += "Valeur: " + impValSP4 + "\n";
                RTB.SelectedText += "Mode: " + impModoSP4 + "\n";
                RTB.SelectedText += "Activation: " + impRHSP4 + "\n";
                RTB.SelectedText += "Valeur: " + impValRHSP4 + "\n";
                RTB.SelectedText += "Couleur Alarme: " + impColSP4 + "\n";
            }
            else
            {
                RTB.SelectedText += "Seuil 3: " + NInstalado + "\n";
                RTB.SelectedText += "Seuil 4: " + NInstalado + "\n";
            }
            RTB.SelectedText += "\n";
            /////////////////////...................Configuracion analogica..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Configuration Sortie Analogique\n";
            // The analogue section prints real limits only with ana.
            if (ana)
            {
                RTB.SelectedText += "Affichage HI: " + impAnaHI + "\n";
                RTB.SelectedText += "Affichage LO: " + impAnaLO + "\n";
            }
            else
            {
                RTB.SelectedText += "Affichage HI: " + NInstalado + "\n";
                RTB.SelectedText += "Affichage LO: " + NInstalado + "\n";
            }
            RTB.SelectedText += "\n";
            /////////////////////...................FUNCIONES LOGICAS..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Fonctions Logiques\n";
            RTB.SelectedText += "Fonction Logique PIN 2: " + impFlo1 + "\n";
            RTB.SelectedText += "Fonction Logique PIN 3: " + impFlo2 + "\n";
            RTB.SelectedText += "Fonction Logique PIN 4: " + impFlo3 + "\n";
            #endregion
        }
        /// <summary>
        /// English builder with the same logic as the other two. Only its labels differ, including
        /// "Delay" and "Hysteresis" for the activation type.
        /// </summary>
        void Config_EN()
        {
            TractaConf T = new TractaConf();
            byte[] config = Principal.arrayConf;

            // Determina el numeros de saidas instalados para mostrar o no determinados campos de la configuración
            if (Principal.Conectado) targes = Principal.tarjesinst; else targes = "4:";
            // Same code lists as the other builders; an offline "4:" again enables four setpoints
            // and the analogue output.
            if (targes == "05" || targes == "09" || targes == "45" || targes == "49")
            { // 2 setpoints instalados, verifo que sean los dos primeros
                dosre = true;
            }
            if (targes == "06" || targes == "0:" || targes == "46" || targes == "4:")
            { // 4 setpoints instalados, verifo que sean los cuatro
                quatrere = true;
            }
            if (targes == "44" || targes == "45" || targes == "46" || targes == "48" || targes == "49" || targes == "4:")
            { // Con analogica
                ana = true;
            }

            string tE = T.getTipoEntrada(config);
            #region Rangos
            switch (tE)
            {
                case "0":
                    impEntrada = "Voltmeter DC"; break;
                case "1":
                    impEntrada = "Voltmeter AC"; break;
                case "2":
                    impEntrada = "Ampmeter DC"; break;
                case "3":
                    impEntrada = "Ampmeter AC"; break;
            }
            string Range = T.getRango(config);
            if (tE == "0" || tE == "1")
            {
                switch (Range)
                {
                    case "0":
                        impRango = "600 V"; break;
                    case "1":
                        impRango = "200 V"; break;
                    case "2":
                        impRango = "20 V"; break;
                    case "3":
                        impRango = "2 V"; break;
                }
            }
            else if (tE == "2" || tE == "3")
            {
                switch (Range)
                {
                    case "0":
                        impRango = "5 A"; break;
                    case "1":
                        impRango = "1 A"; break;
                    case "2":
                        impRango = "0.2 A"; break;
                    case "3":
                        impRango = "Shunt / 100mV"; break;
                    case "4":
                        impRango = "Shunt / 60mV"; break;
                    case "5":
                        impRango = "Shunt / 50mV"; break;
                }
            }
            #endregion
            #region ConfigParams
            // dec drives every display, setpoint, hysteresis and analogue point below.
            int dec = int.Parse(T.getdec(config));
            string valorEntrada = T.get5bytes(config, 6);       //valor de entrada
            string valorDisplay = T.get5bytes(config, 16);      //valor del display
            string valorEntradaB = T.get5bytes(config, 11);     //valor de entrada
            string valorDisplayB = T.get5bytes(config, 21);     //valor del display
            impFltP = T.getFiltP(config);
            string Brillo = T.getBrillo(config);
            string Round = T.getRound(config);
            string ECO = T.getECOmode(config);
            string minECO = T.getECOmin(config);
            #endregion
            #region Proceso de obtención de valores que debe mostrar
            // Here the raw copies are made inside the region, just before the switch; the result
            // is the same as in the other builders.
            impInp1 = valorEntrada;
            impInp2 = valorEntradaB;
            switch (tE)
            {
                case "0":
                case "1":
                    switch (Range)
                    {
                        case "0":
                            impInp1 = impInp1.Insert(5, "."); //600V
                            impInp2 = impInp2.Insert(5, ".");
                            break;
                        case "1":
                            impInp1 = impInp1.Insert(4, "."); //200V
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "2":
                            impInp1 = impInp1.Insert(3, "."); //20V
                            impInp2 = impInp2.Insert(3, ".");
                            break;
                        case "3":
                            impInp1 = impInp1.Insert(2, "."); //2V
                            impInp2 = impInp2.Insert(2, ".");
                            break;
                    }
                    break;
                case "2":
                case "3":
                    switch (Range) //rango de corriente, con dsp
                    {
                        case "0":
                            impInp1 = impInp1.Insert(3, "."); //5A
                            impInp2 = impInp2.Insert(3, ".");
                            break;
                        case "1":
                            impInp1 = impInp1.Insert(3, "."); //1A
                            impInp2 = impInp2.Insert(3, ".");
                            break;
                        case "2":
                            impInp1 = impInp1.Insert(4, "."); //0,2A
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "3":
                            impInp1 = impInp1.Insert(4, "."); //Shunt 100mV
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "4":
                            impInp1 = impInp1.Insert(4, "."); //Shunt 60mV
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                        case "5":
                            impInp1 = impInp1.Insert(4, "."); //Shunt 50mV
                            impInp2 = impInp2.Insert(4, ".");
                            break;
                    }
                    break;
            }
            #endregion
            // Display values follow dec, while the inputs above followed type and range.
            impDsp1 = valorDisplay;
            impDsp1 = impDsp1.Insert(6 - dec, ".");
            impDsp2 = valorDisplayB;
            impDsp2 = impDsp2.Insert(6 - dec, ".");
            // Brightness is two-way: "0" is High, anything else Low.
            if (Brillo == "0") impBrillo = "High";
            else impBrillo = "Low";
            if (ECO == "0")
            {
                impECO = "OFF";
                impValEco = "--";
            }
            else
            {
                impECO = "ON";
                impValEco = minECO;
            }
            // Codes outside 0 to 2 leave the round value null.
            if (Round == "0") impRound = "01";
            else if (Round == "1") impRound = "05";
            else if (Round == "2") impRound = "10";
            // Integer colour codes 0 to 2; others leave the text null.
            int Cr = T.getColorRun(config);
            int Cp = T.getColorProg(config);
            switch (Cr)
            {
                case 0:
                    impColorRUN = "Red"; break;
                case 1:
                    impColorRUN = "Green"; break;
                case 2:
                    impColorRUN = "Orange"; break;
            }
            switch (Cp)
            {
                case 0:
                    impColorPROG = "Red"; break;
                case 1:
                    impColorPROG = "Green"; break;
                case 2:
                    impColorPROG = "Orange"; break;
            }
            #region Setpoint1ConfigParams
            string SP1value = T.get5bytes(config, 58);      //valor SP1
            string OnoffSP1 = T.getONOFFSP1(config);
            string HiLoSP1 = T.getHILOSP1(config);
            string RetHySP1 = T.getRETHYSP1(config);
            string Time_HysSP1 = T.get5bytes(config, 78);
            string ColourAlSP1 = T.getColorAlSP1(config);

            if (OnoffSP1 == "0") impSP1 = "OFF";
            else impSP1 = "ON";
            impValSP1 = SP1value.Insert(6 - dec, ".");
            if (HiLoSP1 == "0") impModoSP1 = "HI";
            else impModoSP1 = "LO";
            // Delay keeps one fixed decimal; hysteresis uses dec.
            if (RetHySP1 == "0")
            {
                impRHSP1 = "Delay";
                string aux = Time_HysSP1.Insert(5, ".");
                impValRHSP1 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP1 = "Hysteresis";
                impValRHSP1 = Time_HysSP1.Insert(6 - dec, ".");
            }
            switch (ColourAlSP1)
            {// Colour alarm
                case "0":
                    impColSP1 = "No Change"; break;
                case "1":
                    impColSP1 = "Red"; break;
                case "2":
                    impColSP1 = "Green"; break;
                case "3":
                    impColSP1 = "Orange"; break;
            }
            #endregion
            #region Setpoint2ConfigParams
            string SP2value = T.get5bytes(config, 63);      //valor SP2
            string OnoffSP2 = T.getONOFFSP2(config);
            string HiLoSP2 = T.getHILOSP2(config);
            string RetHySP2 = T.getRETHYSP2(config);
            string Time_HysSP2 = T.get5bytes(config, 83);
            string ColourAlSP2 = T.getColorAlSP2(config);

            if (OnoffSP2 == "0") impSP2 = "OFF";
            else impSP2 = "ON";
            impValSP2 = SP2value.Insert(6 - dec, ".");
            if (HiLoSP2 == "0") impModoSP2 = "HI";
            else impModoSP2 = "LO";
            if (RetHySP2 == "0")
            {
                impRHSP2 = "Delay";
                string aux = Time_HysSP2.Insert(5, ".");
                impValRHSP2 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP2 = "Hysteresis";
                impValRHSP2 = Time_HysSP2.Insert(6 - dec, ".");
            }
            switch (ColourAlSP2)
            {// Colour alarm
                case "0":
                    impColSP2 = "No Change"; break;
                case "1":
                    impColSP2 = "Red"; break;
                case "2":
                    impColSP2 = "Green"; break;
                case "3":
                    impColSP2 = "Orange"; break;
            }
            #endregion
            #region Setpoint3ConfigParams
            string SP3value = T.get5bytes(config, 68);      //valor SP3
            string OnoffSP3 = T.getONOFFSP3(config);
            string HiLoSP3 = T.getHILOSP3(config);
            string RetHySP3 = T.getRETHYSP3(config);
            string Time_HysSP3 = T.get5bytes(config, 88);
            string ColourAlSP3 = T.getColorAlSP3(config);

            if (OnoffSP3 == "0") impSP3 = "OFF";
            else impSP3 = "ON";
            impValSP3 = SP3value.Insert(6 - dec, ".");
            if (HiLoSP3 == "0") impModoSP3 = "HI";
            else impModoSP3 = "LO";
            if (RetHySP3 == "0")
            {
                impRHSP3 = "Delay";
                string aux = Time_HysSP3.Insert(5, ".");
                impValRHSP3 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP3 = "Hysteresis";
                impValRHSP3 = Time_HysSP3.Insert(6 - dec, ".");
            }
            switch (ColourAlSP3)
            {// Colour alarm
                case "0":
                    impColSP3 = "No Change"; break;
                case "1":
                    impColSP3 = "Red"; break;
                case "2":
                    impColSP3 = "Green"; break;
                case "3":
                    impColSP3 = "Orange"; break;
            }
            #endregion
            #region Setpoint4ConfigParams
            string SP4value = T.get5bytes(config, 73);      //valor SP4
            string OnoffSP4 = T.getONOFFSP4(config);
            string HiLoSP4 = T.getHILOSP4(config);
            string RetHySP4 = T.getRETHYSP4(config);
            string Time_HysSP4 = T.get5bytes(config, 93);
            string ColourAlSP4 = T.getColorAlSP4(config);

            if (OnoffSP4 == "0") impSP4 = "OFF";
            else impSP4 = "ON";
            impValSP4 = SP4value.Insert(6 - dec, ".");
            if (HiLoSP4 == "0") impModoSP4 = "HI";
            else impModoSP4 = "LO";
            if (RetHySP4 == "0")
            {
                impRHSP4 = "Delay";
                string aux = Time_HysSP4.Insert(5, ".");
                impValRHSP4 = aux.Remove(0, 3);
            }
            else
            {
                impRHSP4 = "Hysteresis";
                impValRHSP4 = Time_HysSP4.Insert(6 - dec, ".");
            }
            switch (ColourAlSP4)
            {// Colour alarm
                case "0":
                    impColSP4 = "No Change"; break;
                case "1":
                    impColSP4 = "Red"; break;
                case "2":
                    impColSP4 = "Green"; break;
                case "3":
                    impColSP4 = "Orange"; break;
            }
            #endregion
            #region AnalogueConfigParams
            string HI = T.getAnaHI(config);
            string LO = T.getAnaLO(config);
            impAnaHI = HI.Insert(6 - dec, ".");
            impAnaLO = LO.Insert(6 - dec, ".");
            #endregion
            #region LogicParams
            impFlo1 = T.getFlo1(config).ToString();
            impFlo2 = T.getFlo2(config).ToString();
            impFlo3 = T.getFlo3(config).ToString();
            #endregion

            // Label for hardware the targes code does not list.
            string NInstalado = "Not Instaled";
            #region Imprime config
            /////////////////////...................NOMBRE Y FECHA..............................//////////////////////           
            RTB.SelectedText += "\n ";
            RTB.SelectedText += "File Path: " + Principal.Fichero_Config + "  (...\\...\\.doc)\n ";
            RTB.SelectedText += "Date: " + System.DateTime.Now.ToString("dd-MM-yyyy  HH:mm") + "\n ";
            // Like the French label, this one has no space after the colon; the highlighted field
            // follows it directly.
            RTB.SelectedText += "Company Name:";
            RTB.SelectedText += Fondo_Amarillo(Nombre_Empresa);
            RTB.SelectedText += Fondo_Transparente() + "\n ";
            RTB.SelectedText += "____________________________________________________________________________\n\n ";
            /////////////////////...................IDENTIFICACIÓN..............................//////////////////////
            Formato_Titulo();
            // Company Name:, Serial Number:, Unit Name: and Description: are the English keys
            // Cambio_Texto looks for.
            RTB.SelectedText += "Instrument Configuration File: \n\n";
            RTB.SelectedText += "Model: MICRA-E    Manufacturer: MELRETO \n ";
            RTB.SelectedText += "Serial Number: ";
            RTB.SelectedText += Fondo_Amarillo(Num_Serie);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Unit Name: ";
            RTB.SelectedText += Fondo_Amarillo(Nombre_Equipo);
            RTB.SelectedText += Fondo_Transparente() + "\n";
            RTB.SelectedText += "Description: ";
            RTB.SelectedText += Fondo_Amarillo(Descripción);
            RTB.SelectedText += Fondo_Transparente() + "\n\n";
            /////////////////////...................ENTRADA..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Input Configuration\n";
            RTB.SelectedText += "Type: " + impEntrada + "\n";
            RTB.SelectedText += "Range: " + impRango + "\n"; ;
            RTB.SelectedText += "\n";
            /////////////////////...................DISPLAY..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Display Configuration\n";
            RTB.SelectedText += "Input 1: " + impInp1 + "\n";
            RTB.SelectedText += "Display 1: " + impDsp1 + "\n";
            RTB.SelectedText += "Input 2: " + impInp2 + "\n";
            RTB.SelectedText += "Display 2: " + impDsp2 + "\n";
            RTB.SelectedText += "Filter P Value: " + impFltP + "\n";
            RTB.SelectedText += "Round: " + impRound + "\n";
            RTB.SelectedText += "Brigthness: " + impBrillo + "\n";
            RTB.SelectedText += "ECO Mode: " + impECO + "\n";
            RTB.SelectedText += "Minutes: " + impValEco + "\n";
            RTB.SelectedText += "\n";
            /////////////////////...................DISPLAY COLOURS..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Display Colours\n";
            RTB.SelectedText += "Run Mode: " + impColorRUN + "\n";
            RTB.SelectedText += "Prog Mode: " + impColorPROG + "\n";
            RTB.SelectedText += "\n";
            /////////////////////...................SETPOINTS..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Setpoints Configuration\n";
            // Setpoints 1 and 2 print with either setpoint flag; 3 and 4 need quatrere.
            if (dosre || quatrere)
            {
                RTB.SelectedText += "Setpoint 1: " + impSP1 + "\n";
                RTB.SelectedText += "Value: " + impValSP1 + "\n";
                RTB.SelectedText += "Mode: " + impModoSP1 + "\n";
                RTB.SelectedText += "Activation: " + impRHSP1 + "\n";
                RTB.SelectedText += "Value: " + impValRHSP1 + "\n";
                RTB.SelectedText += "Alarm cOLOR: " + impColSP1 + "\n";

                RTB.SelectedText += "Setpoint 2: " + impSP2 + "\n";
                RTB.SelectedText += "Value: " + impValSP2 + "\n";
                RTB.SelectedText += "Mode: " + impModoSP2 + "\n";
                RTB.SelectedText += "Activation: " + impRHSP2 + "\n";
                RTB.SelectedText += "Value: " + impValRHSP2 + "\n";
                RTB.SelectedText += "Alarm Color: " + impColSP2 + "\n";
            }
            else
            {
                RTB.SelectedText += "Setpoint 1: " + NInstalado + "\n";
                RTB.SelectedText += "Setpoint 2: " + NInstalado + "\n";
            }
            if (quatrere)
            {
                RTB.SelectedText += "Setpoint 3: " + impSP3 + "\n";
                RTB.SelectedText += "Value: " + impValSP3 + "\n";
                RTB.SelectedText += "Mode: " + impModoSP3 + "\n";
                RTB.SelectedText += "Activation: " + impRHSP3 + "\n";
                RTB.SelectedText += "Value: " + impValRHSP3 + "\n";
                RTB.SelectedText += "Alarma Color: " + impColSP3 + "\n";

                RTB.SelectedText += "Setpoint 4: " + impSP4 + "\n";
                RTB.SelectedText += "Value: " + impValSP4 + "\n";
                RTB.SelectedText += "Mode: " + impModoSP4 + "\n";
                RTB.SelectedText += "Activation: " + impRHSP4 + "\n";
                RTB.SelectedText += "Value: " + impValRHSP4 + "\n";
                RTB.SelectedText += "Alarma Color: " + impColSP4 + "\n";
            }
            else
            {
                RTB.SelectedText += "Setpoint 3: " + NInstalado + "\n";
                RTB.SelectedText += "Setpoint 4: " + NInstalado + "\n";
            }
            RTB.SelectedText += "\n";
            /////////////////////...................Configuracion analogica..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Analogue Output Configuration\n";
            // The analogue limits print only when ana is set.
            if (ana)
            {
                RTB.SelectedText += "Display HI: " + impAnaHI + "\n";
                RTB.SelectedText += "Display LO: " + impAnaLO + "\n";
            }
            else
            {
                RTB.SelectedText += "Display HI: " + NInstalado + "\n";
                RTB.SelectedText += "Display LO: " + NInstalado + "\n";
            }
            RTB.SelectedText += "\n";
            /////////////////////...................FUNCIONES LOGICAS..............................//////////////////////
            Formato_Menus();
            RTB.SelectedText += "Logic Functions\n";
            RTB.SelectedText += "Logic Function PIN 2: " + impFlo1 + "\n";
            RTB.SelectedText += "Logic Function PIN 3: " + impFlo2 + "\n";
            RTB.SelectedText += "Logic Function PIN 4: " + impFlo3 + "\n";
            #endregion
        }
        /// <summary>
        /// Sets the formatting for text inserted at the caret from now on: blue, Arial 14 bold.
        /// Nothing restores the default colour afterwards, so every later section stays blue.
        /// </summary>
        void Formato_Titulo()
        {
            RTB.SelectionColor = Color.Blue;
            RTB.SelectionFont = new Font("Arial", 14, FontStyle.Bold);
        }
        /// <summary>
        /// Toggles italic and then bold from the font at the caret and applies the result to later
        /// insertions. Traced from the bold upright font left by Formato_Titulo, italic is added
        /// and bold removed, giving italic. The next call removes italic and adds bold. Family and
        /// size are kept because each new Font is built from RTB.SelectionFont.
        /// </summary>
        void Formato_Menus()
        {
            // ft carries the combined style. The second new Font is built from the font set by the
            // first, so both toggles take effect.
            FontStyle ft = RTB.SelectionFont.Style;
            RTB.SelectionColor = Color.Blue;
            if (!RTB.SelectionFont.Italic)
                ft |= FontStyle.Italic;
            else
                ft &= ~FontStyle.Italic;
            RTB.SelectionFont = new Font(RTB.SelectionFont, ft);
            if (!RTB.SelectionFont.Bold)
                ft |= FontStyle.Bold;
            else
                ft &= ~FontStyle.Bold;
            RTB.SelectionFont = new Font(RTB.SelectionFont, ft);
            RTB.Focus();
        }
        /// <summary>
        /// Returns its argument unchanged. Its work is the side effect of placing the selection at
        /// the end of RTB's text and making the background yellow, so that text assigned through
        /// SelectedText right after it appears highlighted.
        /// </summary>
        string Fondo_Amarillo(string Texto)
        {
            string Nom = Texto;
            int NBCaracteres = RTB.Text.Length;
            int Caracteres = Nom.Length; RTB.SelectionStart = NBCaracteres;
            RTB.SelectionLength = Caracteres;
            RTB.SelectionBackColor = Color.Yellow;
            return Nom;
        }
        /// <summary>
        /// Counterpart of Fondo_Amarillo: it collapses the selection at the end of the text, sets a
        /// white background and returns an empty string. Concatenating its result adds nothing but
        /// changes the formatting of the text appended with it.
        /// </summary>
        string Fondo_Transparente()
        {
            string Nom = "";
            int NBCaracteres = RTB.Text.Length;
            int Caracteres = Nom.Length; RTB.SelectionStart = NBCaracteres;
            RTB.SelectionLength = Caracteres;
            RTB.SelectionBackColor = Color.White;
            return Nom;
        }
        /// <summary>
        /// Writes two files from one dialog choice: the sheet as rich text with a .doc extension,
        /// and a .dtl text file with the same base name. The .dtl holds a model tag, the four
        /// identification fields and a hex dump of the configuration bytes. Any exception is shown
        /// in a message box and stops the save at that step.
        /// </summary>
        void Guardar_Fichero()
        {
            SaveFileDialog SF = new SaveFileDialog();
            // The filter offers only *.doc. An unknown language leaves the filter and title at
            // their defaults.
            switch (Principal.Idioma)
            {
                case "es":
                    SF.Filter = " Archivo de Configuración*.doc|*.doc";
                    SF.Title = "Seleccionar un archivo";
                    break;
                case "fr":
                    SF.Filter = " Fichier de Configuration*.doc|*.doc";
                    SF.Title = "Selectionner un fichier";
                    break;
                case "en":
                    SF.Filter = " Configuration File*.doc|*.doc";
                    SF.Title = "Select a File";
                    break;
            }
            // Makes the dialog restore the process's current directory after it closes.
            SF.RestoreDirectory = true;

            try
            {
                // The single & evaluates both sides. When the dialog is cancelled the result is
                // not OK, and nothing is written.
                if (SF.ShowDialog() == DialogResult.OK & SF.FileName.Length > 0)
                {
                    // The extension chosen in the dialog is replaced, so "panel" and
                    // "panel.dtl" both become "panel.doc".
                    SF.FileName = Path.ChangeExtension(SF.FileName, ".doc");
                    // With the RichText stream type the .doc file holds RTF, which keeps the
                    // colours, fonts and highlighting built in RTB.
                    RTB.SaveFile(SF.FileName, RichTextBoxStreamType.RichText);

                    string Fichero;
                    Fichero = SF.FileName;
                    // Dropping the extension leaves the base path, e.g. folder\panel.doc becomes
                    // folder\panel, to which .dtl is appended.
                    Fichero = Path.ChangeExtension(Fichero, null);

                    // File.Create replaces any existing .dtl with the same name.
                    FileStream fileoutdat = File.Create(Fichero + ".dtl");
                    StreamWriter Datos_Text = new StreamWriter(fileoutdat);
                    string[] Cfg = new string[6];
                    Cfg[0] = "Micra-E";
                    // Must run before the lines below. It refreshes Pos1 to Pos4 from the current
                    // text and updates the static fields, so the edits made since the sheet was
                    // built are the ones saved.
                    Cambio_Texto();
                    // Each value is the whole line containing the label, with everything up to and
                    // including its first colon removed, so any space after the colon stays in the
                    // saved value.
                    Cfg[1] = RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].IndexOf(':') + 1);
                    Cfg[2] = RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].IndexOf(':') + 1);
                    Cfg[3] = RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].IndexOf(':') + 1);
                    Cfg[4] = RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].IndexOf(':') + 1);
                    // BitConverter.ToString writes the bytes as uppercase hex pairs joined by
                    // dashes, e.g. bytes 10 and 255 give "0A-FF".
                    Cfg[5] = BitConverter.ToString(configs);
                    // Six lines in a fixed order: tag, company, serial number, unit name,
                    // description, hex dump. AppendLine ends each with a newline.
                    StringBuilder SB = new StringBuilder();
                    SB.AppendLine(Cfg[0]);
                    SB.AppendLine(Cfg[1]);
                    SB.AppendLine(Cfg[2]);
                    SB.AppendLine(Cfg[3]);
                    SB.AppendLine(Cfg[4]);
                    SB.AppendLine(Cfg[5]);                    
                    Datos_Text.Write(SB);
                    Datos_Text.Close();
                    fileoutdat.Close();
                    // Cleared only after both files are written, so a failure at any earlier step
                    // leaves the modified flag set.
                    Principal.Modifs_Application = false;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. When the .dtl step fails, the .doc may
                // already have been written.
                MessageBox.Show(ex.Message);
            }
        }
        void Guardar_Click(object sender, EventArgs e)
        {
            Guardar_Fichero();
        }
        /// <summary>
        /// Runs when the form is first displayed and asks whether the highlighted fields should be
        /// edited. Only a Yes answer lifts the read-only state set at design time. A No keeps the
        /// sheet read-only for the life of this form, and an unknown language skips the prompt.
        /// </summary>
        void Fichero_Configuración_Shown(object sender, EventArgs e)
        {
            switch (Principal.Idioma)
            {
                case "es":
                    if (MessageBox.Show("¿Desea modificar los campos signalizados ?", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        RTB.ReadOnly = false;
                    }
                    break;
                case "fr":
                    if (MessageBox.Show("Modifier les champs signalisés?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        RTB.ReadOnly = false;
                    }
                    break;
                case "en":
                    if (MessageBox.Show("Modifie the marked spaces?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        RTB.ReadOnly = false;
                    }
                    break;
            }
        } //Fin form shown
        /// <summary>
        /// Print preview. After the printer dialog is accepted, Reader is restarted on RTB's plain
        /// text so the first page begins at the top, and the preview then renders through
        /// printDocument1_PrintPage. The sheet's colours and fonts do not carry over, since only
        /// RTB.Text is read.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog ppd = new PrintPreviewDialog();
            if (this.SetupThePrinting(printDocument1))
            {
                Reader = new StringReader(RTB.Text);
                ppd.Document = printDocument1;
                ppd.WindowState = FormWindowState.Maximized;
                ppd.ShowDialog();
            }
        }

        /// <summary>
        /// Shows a printer dialog limited to whole-document printing and copies the chosen printer
        /// and its default page settings into PrintDoc. Returns false on cancel, leaving PrintDoc
        /// unchanged.
        /// </summary>
        private bool SetupThePrinting(PrintDocument PrintDoc)
        {
            PrintDialog PD = new PrintDialog();

            PD.AllowCurrentPage = false;
            PD.AllowPrintToFile = false;
            PD.AllowSelection = false;
            PD.AllowSomePages = false;
            PD.PrintToFile = false;
            PD.ShowHelp = false;
            PD.ShowNetwork = false;

            if (PD.ShowDialog() != DialogResult.OK)
                return false;

            PrintDoc.DocumentName = "MICRA-E Configuración";
            PrintDoc.PrinterSettings = PD.PrinterSettings;
            PrintDoc.DefaultPageSettings = PD.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch, so 40 on each side is 0.4 inch, replacing the
            // printer's default margins.
            PrintDoc.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
            return true;
        }

        /// <summary>
        /// Called once per page. It draws as many lines from Reader as fit between the margins and
        /// asks for another page while lines remain. Every line is drawn in RTB's base font in
        /// black, one line height apart.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            float LinesPerPage = 0;
            float YPosition = 0;
            int Count = 0;
            float LeftMargin = e.MarginBounds.Left;
            float TopMargin = e.MarginBounds.Top;
            string Line = null;
            Font PrintFont = RTB.Font;
            SolidBrush PrintBrush = new SolidBrush(Color.Black);

            // A float ratio: with a margin height of 1019 and a line height of 15.5 it is about
            // 65.7, so the loop draws while Count is 0 to 65.
            LinesPerPage = e.MarginBounds.Height / PrintFont.GetHeight(e.Graphics);

            // Count is tested first, so once the page is full ReadLine is not called and the line
            // just drawn stays in Line.
            while (Count < LinesPerPage && ((Line = Reader.ReadLine()) != null))
            {
                YPosition = TopMargin + (Count * PrintFont.GetHeight(e.Graphics));
                e.Graphics.DrawString(Line, PrintFont, PrintBrush, LeftMargin, YPosition, new StringFormat());
                Count++;
            }

            // A non-null Line means the page filled before the text ran out. A null Line means the
            // reader is exhausted, and Reader is restarted so that printing again from the preview
            // starts at the first line.
            if (Line != null)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
                Reader = new System.IO.StringReader(RTB.Text);
            }
            PrintBrush.Dispose();
        }

        /// <summary>
        /// Finds the four identification labels for the current language with RichTextBox.Find and
        /// stores their character offsets in Pos1 to Pos4. It then copies the text after each
        /// label's first colon into the matching static field. The labels searched for must be
        /// exactly the ones the builders write.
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
            }
            // GetLineFromCharIndex turns each offset into an index into RTB.Lines. For example, a
            // line "Serial Number: 12345" yields " 12345", with the leading space kept.
            Nombre_Empresa = RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].IndexOf(':') + 1);
            Num_Serie = RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].IndexOf(':') + 1);
            Nombre_Equipo = RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].IndexOf(':') + 1);
            Descripción = RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].Remove(0, RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].IndexOf(':') + 1);
        }

        /// <summary>
        /// Saves the edited identification fields into the static fields each time the form closes,
        /// whether or not a file was saved.
        /// </summary>
        private void Fichero_Configuración_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cambio_Texto();
        }
    }
}
