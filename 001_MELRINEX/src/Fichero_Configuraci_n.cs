/*
 * Reads an instrument configuration from the shared byte array Principal.arrayConf through
 * TractaConf getters and shows it as a formatted report in a rich text box, in Spanish, French or
 * English according to Principal.Idioma. The constructor runs one of three parallel Config_*
 * methods; each first decodes codes into text held in the imp* fields, then appends the report
 * piece by piece through SelectedText, relying on the caret staying at the end so every append
 * lands last and takes the colour, font and background set by the four formatting helpers. When
 * the form is shown the user may unlock the box to edit the four yellow header fields, which
 * Cambio_Texto reads back by finding their labels, both on closing and before saving. Saving
 * writes the box as RTF under a .doc name plus a .dtl text file with those fields and the
 * configuration bytes in hex; the print button pages the plain text through a shared StringReader.
 */
using System;
using MELRINEX;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;

namespace MELRINEX
{
    public partial class Fichero_Configuración : Form
    {
        /// <summary>
        /// Header values the user may edit on the report. They are static, so the values
        /// Cambio_Texto reads back when the form closes are the ones the next instance writes under
        /// the same labels. Each starts as fifteen spaces, which gives the yellow background drawn
        /// by Fondo_Amarillo a visible width before anything has been typed into it.
        /// </summary>
        public static string Nombre_Empresa = "               ";
        public static string Num_Serie = "               ";
        public static string Nombre_Equipo = "               ";
        public static string Descripción = "               ";
        /// <summary>
        /// Holds the array that Principal.arrayConf referred to when this form was created; arrays
        /// are reference types, so this is the same object, not a copy. Guardar_Fichero writes it
        /// in hex into the .dtl file, so a later reassignment of Principal.arrayConf is not seen by
        /// the save.
        /// </summary>
        byte[] configs = Principal.arrayConf;

        /// <summary>
        /// Report texts filled in by the decoding phase of the Config_* method and printed by its
        /// rendering phase. A field whose decoding switch matched no case keeps its default null,
        /// and concatenating null in C# adds nothing, so the matching report line then shows only
        /// its label.
        /// </summary>
        private string impModo;
        private string impModoConteo;
        private string impEntrada;
        private string impEscalaCronometro;
        private string impDecDisplay;
        private string impFrecMaxMin;
        private string impModoTacRate;
        private string impPPR;
        private string impFrecImput;
        private string impDispRate;
        private string impOffset;
        private string impFactDisp;
        private string impFactorTotal;
        private string impDecTotal;
        private string impColorRUN;
        private string impColorPROG;
        private string impColorTot;
        private string impValorCompSP1;
        private string impValorCompSP2;
        private string impValorCompSP3;
        private string impValorCompSP4;
        private string impSP1;
        private string impValSP1;
        private string impModoSP1;
        private string impRHSP1;
        private string impValRHSP1;
        private string impColSP1;
        private string impSP2;
        private string impValSP2;
        private string impModoSP2;
        private string impRHSP2;
        private string impValRHSP2;
        private string impColSP2;
        private string impSP3;
        private string impValSP3;
        private string impModoSP3;
        private string impRHSP3;
        private string impValRHSP3;
        private string impColSP3;
        private string impSP4;
        private string impValSP4;
        private string impModoSP4;
        private string impRHSP4;
        private string impValRHSP4;
        private string impColSP4;
        private string impAnaHI;
        private string impAnaLO;
        private string impFlo1;
        private string impFlo2;
        private string impFlo3;
        /// <summary>
        /// Card flags derived from targes. They start false and are only ever set true; since the
        /// constructor runs exactly one Config_* method, each form instance evaluates them once.
        /// dosre or quatrere prints setpoints 1 and 2 in full, quatrere alone also prints setpoints
        /// 3 and 4, and ana prints the analogue values; otherwise those lines carry the
        /// not-installed text.
        /// </summary>
        private bool dosre;
        private bool quatrere;
        private bool ana;
        /// <summary>
        /// Two-character code compared as a whole string against fixed lists; it is never parsed,
        /// so a code that appears in no list leaves all three flags false.
        /// </summary>
        private string targes;

        /// <summary>
        /// Cursor over the plain text being printed. It lives in a field because PrintPage is
        /// called once per page and each call must resume where the previous one stopped;
        /// button1_Click and the end of every print pass replace it with a fresh reader over
        /// RTB.Text.
        /// </summary>
        private StringReader Reader = new StringReader("");

        /// <summary>
        /// The report is built entirely during construction, before the form is displayed, so the
        /// user sees it already filled when Shown asks about editing.
        /// </summary>
        public Fichero_Configuración()
        {
            // Must come first: the Config_* methods write into RTB, which exists only after
            // InitializeComponent has created it.
            InitializeComponent();

            // Only es, fr and en are handled; any other Idioma value matches no case and leaves
            // the rich text box empty and the imp* fields null.
            switch (Principal.Idioma)
            {
                case "es":
                    Config_ES();
                    // After rendering the caret sits at the end of the report. Select with a
                    // length of zero moves it to character 23 without selecting anything, so the
                    // box does not open scrolled to the last line; the offset is fixed per
                    // language, 17 for French and 15 for English below.
                    RTB.Select(23, 0);
                    break;

                case "fr":
                    Config_FR();
                    // Same caret placement as the Spanish case but at offset 17, since the French
                    // header text before it differs in length.
                    RTB.Select(17, 0);
                    break;

                case "en":
                    Config_EN();
                    // English header text gives offset 15 for the caret placement.
                    RTB.Select(15, 0);
                    break;
            }
        }

        /// <summary>
        /// Spanish report. First decodes every setting into locals and imp* fields, then appends
        /// the report in a fixed order: file, date and company header, title block, input, display,
        /// colours, setpoints, analogue output and logic functions. Config_FR and Config_EN repeat
        /// the same reads, offsets and branch structure with translated text, so any change to the
        /// decoding here has to be made in all three to keep the reports consistent.
        /// </summary>
        private void Config_ES()
        {
            // Every value below comes from bytes through TractaConf getters; bytes is the same
            // array reference configs holds when both are read from Principal.arrayConf without
            // reassignment in between.
            TractaConf TC = new TractaConf();
            byte[] bytes = Principal.arrayConf;

            // With a device connected, the installed-card code comes from Principal.tarjesinst.
            // Offline, the fixed code 4: is used, which appears in both the quatrere and ana lists
            // below, so an offline report prints every optional section in full.
            if (Principal.Conectado == true)
            {
                targes = Principal.tarjesinst;
            }
            else
            {
                // 4: is not in the dosre list, but quatrere alone already satisfies the dosre ||
                // quatrere test that gates setpoints 1 and 2.
                targes = "4:";//Todas las tarjetas                
            }

            // The three checks are independent, so one code can set several flags: 45 and 49 set
            // dosre and ana, while 46 and 4: set quatrere and ana. Codes such as 05 or 06 set only
            // a setpoint flag.
            if (targes == "05" || targes == "09" || targes == "45" || targes == "49")
            {
                dosre = true;
            }
            // quatrere enables all four setpoints in the rendering phase; dosre need not also be
            // true for setpoints 1 and 2 to print.
            if (targes == "06" || targes == "0:" || targes == "46" || targes == "4:")
            {
                quatrere = true;
            }
            // ana controls only whether the HI and LO analogue values are printed; impAnaHI and
            // impAnaLO are decoded regardless of it.
            if (targes == "44" || targes == "45" || targes == "46" || targes == "48" || targes == "49" || targes == "4:")
            {
                ana = true;
            }

            // Mode and sub-option codes are kept as one-character strings and compared as text
            // everywhere below. The mode codes 0 to 3 are the counter, chronometer, frequency
            // meter and tachometer branches named by the comments inside the switch.
            string modelo = TC.getModo(bytes);
            string Tcontador = TC.getTipoContador(bytes);
            string TipoUni = TC.getTipoUni(bytes);
            string TipoBidi = TC.getTipoBidi(bytes);
            string EscalaC = TC.getEscalacron(bytes);
            string Direcc = TC.getDireccion(bytes);
            // decd serves both as a switch selector and inside Insert positions such as 5 - decd
            // and 6 - decd. int.Parse throws FormatException on non-numeric text, which aborts
            // construction, and a value above 5 gives a negative Insert index, which makes
            // String.Insert throw ArgumentOutOfRangeException.
            int decd = int.Parse(TC.getdecDsp(bytes));
            string modoTac = TC.getModoTac(bytes);
            // Decimal count for the tachometer input values, the pulses-per-revolution figure and
            // the input frequency; it is not used for any other mode.
            int decinput = int.Parse(TC.getdecInp(bytes));
            // Only the text "1" counts as totalizer on; every later test compares against exactly
            // that string, so any other value is treated as off.
            string TOTONOFF = TC.getTotONOFF(bytes);
            string modotacRate;
            string Tipoentrada;

            // First decoding step: the work-mode text and the mode-specific fields. Fields
            // belonging to other modes stay null, which the report tolerates because the rendering
            // phase prints each of them only under the same modelo test that fills it. An unknown
            // modelo leaves impModo null as well.
            switch (modelo)
            {
                case "0":

                    // Counter type 0, 1 or 2 picks up, down or up-down; each builds impModo from
                    // the totalizer flag. Any other value leaves both impModo and impModoConteo
                    // null.
                    switch (Tcontador)
                    {
                        case "0": //nº encoders en  = 0
                            // CONTADOR UP
                            if (TOTONOFF == "1") impModo = "Contador UP con Totalizador";
                            else impModo = "Contador UP sin Totalizador";
                            // Single-direction counters only distinguish one input from two, so
                            // TipoUni is consulted here and TipoBidi is ignored.
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;

                        case "1": //nº encoders en = 1
                            // CONTADOR DOWN    
                            if (TOTONOFF == "1") impModo = "Contador DOWN con Totalizador";
                            else impModo = "Contador DOWN sin Totalizador";
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;

                        case "2": //nº encoders en = 2
                            // CONTADOR UP_DOWN
                            if (TOTONOFF == "1") impModo = "Contador UP-DOWN con Totalizador";
                            else impModo = "Contador UP-DOWN sin Totalizador";

                            // Up-down counters describe their counting with TipoBidi instead of
                            // TipoUni; a value outside 0 to 2 leaves impModoConteo null and its
                            // report line empty.
                            switch (TipoBidi)
                            {
                                case "0": impModoConteo = "Independiente"; break;

                                case "1": impModoConteo = "Direccional"; break;

                                case "2": impModoConteo = "Phase"; break;
                            }
                            break;
                    }
                    break;

                case "1": // CRONOMETRO

                    // The chronometer has no totalizer variant in its text; Direcc chooses UP or
                    // DOWN, and any other value leaves impModo null while TipoUni is still read
                    // for the counting text.
                    switch (Direcc)
                    {
                        case "0":
                            // CRONOMETRO UP
                            impModo = "Cronómetro UP";
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;

                        case "1":
                            // CRONOMETRO DOWN
                            impModo = "Cronómetro DOWN";
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;
                    }

                    // The scale code also fixes where the display section puts the point in the
                    // offset (position 4 for code 0, position 3 for codes 1 to 3), so these two
                    // switches have to stay in step if a scale is added.
                    switch (EscalaC)
                    {
                        case "0": impEscalaCronometro = "H:H"; break;

                        case "1": impEscalaCronometro = "H:MM"; break;

                        case "2": impEscalaCronometro = "M:SS"; break;

                        case "3": impEscalaCronometro = "0.01S"; break;
                    }
                    break;

                case "2":
                    // FRECUENCIMETRO

                    if (TOTONOFF == "1") impModo = "Frecuencimetro con Totalizador";
                    else impModo = "Frecuencimetro sin Totalizador";

                    // For the frequency meter, decd here selects the range text. The display
                    // section further down sets the decimal pattern in impDecDisplay.
                    switch (decd)
                    {
                        // Only decimal counts 0 to 2 have a range text; a decd of 3 or 4, which
                        // the display pattern switch below does accept, leaves impFrecMaxMin null.
                        case 0: impFrecMaxMin = "Max: 19 KHz (Sin relés) Min: 1Hz"; break;

                        case 1: impFrecMaxMin = "Max: 9999.9Hz Min: 0.1Hz"; break;

                        case 2: impFrecMaxMin = "Max: 999.99Hz Min: 0.01Hz"; break;
                    }
                    break;

                case "3":
                    // TACOMETRO

                    switch (modoTac)
                    {
                        // RPM mode describes the input as pulses per revolution, read at offset 33
                        // and formatted with decinput decimals; the RATE fields below stay null in
                        // this branch.
                        case "0": //Modo tacometro RPM

                            if (TOTONOFF == "1") impModo = "Tacómetro RPM con Totalizador";
                            else impModo = "Tacómetro RPM sin Totalizador";

                            impPPR = TC.get5bytes(bytes, 33);
                            // The point goes 5 - decinput characters in: for a returned "01200"
                            // and decinput 2, Insert(3) yields "012.00". With decinput 0 the point
                            // lands after the fifth character, leaving a trailing dot.
                            impPPR = impPPR.Insert(5 - decinput, ".");
                            break;

                        case "1": //Modo Tachometro RATE

                            if (TOTONOFF == "1") impModo = "Tacómetro RATE con Totalizador";
                            else impModo = "Tacómetro RATE sin Totalizador";

                            // RATE mode relates an input frequency at offset 14, with decinput
                            // decimals, to a display value at offset 20, with decd decimals; the
                            // rendering phase prints both in one sentence.
                            impFrecImput = TC.get5bytes(bytes, 14);
                            impFrecImput = impFrecImput.Insert(5 - decinput, ".");

                            impDispRate = TC.get5bytes(bytes, 20);
                            // The display side uses the display decimal count, so for decd 1 a
                            // returned "01000" becomes "0100.0".
                            impDispRate = impDispRate.Insert(5 - decd, ".");

                            // Each text carries a trailing space, which becomes part of the
                            // printed value after the label.
                            modotacRate = TC.getModoTacRate(bytes);
                            switch (modotacRate)
                            {
                                case "0": impModoTacRate = "Directa "; break;

                                case "1": impModoTacRate = "Inversa "; break;
                            }

                            break;
                    }
                    break;
            }

            // The input signal type is decoded for every mode and printed unconditionally; codes
            // outside 0 to 6 leave impEntrada null and the line shows only its label.
            Tipoentrada = TC.getTipoEntrada(bytes);
            switch (Tipoentrada)
            {
                case "0": impEntrada = "tensión de 10 a 300 V AC"; break;

                case "1": impEntrada = "Captador Magnético"; break;

                case "2": impEntrada = "Captador NAMUR"; break;

                case "3": impEntrada = "Captador tipo PNP"; break;

                case "4": impEntrada = "Captador tipo NPN"; break;

                case "5": impEntrada = "Señal TTL/24V DC (Encoder)"; break;

                case "6": impEntrada = "Contacto Libre"; break;
            }

            //Configuración Display

            String imp_Offset_Inicial = TC.get5bytes(bytes, 38);
            // Raw display values are read for every mode even though each mode uses only some of
            // them: offset 38 is formatted as the offset, 43 as the display factor and 49 as the
            // totalizer factor.
            String imp_FactorSalidaDisp = TC.get5bytes(bytes, 43);
            // Decimal count for the display factor only; the offset uses decd and the totalizer
            // factor uses decFactor_Tot, so each value can have its own point position.
            int decFactor = int.Parse(TC.getdecFact(bytes));
            String imp_FactorSalidaTotal = TC.get5bytes(bytes, 49);
            int decFactor_Tot = int.Parse(TC.getDecFactTot(bytes));
            string tAve = TC.getTave(bytes);
            // Average time gets exactly one integer digit: a returned "25" becomes "2.5", printed
            // as 2.5s. The limit time below gets two: "995" becomes "99.5".
            tAve = tAve.Insert(1, ".");
            string tLim = TC.getTlim(bytes);
            // Both times are formatted for every mode but printed only for the frequency meter and
            // tachometer.
            tLim = tLim.Insert(2, ".");
            // Totalizer decimal count; it drives the x pattern and, through 9 - decTot, the point
            // in totalizer-compared setpoint values.
            int decTot = int.Parse(TC.getDecTot(bytes));

            // Second decoding step, the display section. The counter uses offset and factors, the
            // chronometer only an offset placed by time scale, and the frequency meter and
            // tachometer a decimal pattern and factors; fields a mode does not use stay null.
            switch (modelo)
            {
                case "0":
                    // Worked example: decd 1 and a returned "00050" give Insert(4), so the offset
                    // reads "0005.0".
                    impOffset = imp_Offset_Inicial.Insert(5 - decd, ".");
                    // The display factor takes its own decimal count: decFactor 3 and "01000" give
                    // Insert(2), so "01.000".
                    impFactDisp = imp_FactorSalidaDisp.Insert(5 - decFactor, ".");

                    if (TOTONOFF == "1")
                    {
                        // The pattern shows where the point sits among five digits, e.g. decTot 2
                        // gives xxx.xx. Values outside 0 to 4 leave impDecTotal null, and the line
                        // is printed empty.
                        switch (decTot)
                        {
                            case 0: impDecTotal = "xxxxx."; break;

                            case 1: impDecTotal = "xxxx.x"; break;

                            case 2: impDecTotal = "xxx.xx"; break;

                            case 3: impDecTotal = "xx.xxx"; break;

                            case 4: impDecTotal = "x.xxxx"; break;
                        }
                        // The totalizer factor is formatted only with the totalizer on, matching
                        // the report, which prints both totalizer lines only under the same test.
                        impFactorTotal = imp_FactorSalidaTotal.Insert(5 - decFactor_Tot, ".");
                    }
                    break;

                case "1":

                    // The chronometer offset ignores decd and places the point from the time scale
                    // instead.
                    switch (EscalaC)
                    {
                        // Scale 0 puts the point after four characters, scales 1 to 3 after three,
                        // so "01230" becomes "012.30" for scales 1 to 3. An unknown scale leaves
                        // impOffset null.
                        case "0": impOffset = imp_Offset_Inicial.Insert(4, "."); break;

                        case "1": impOffset = imp_Offset_Inicial.Insert(3, "."); break;

                        case "2": impOffset = imp_Offset_Inicial.Insert(3, "."); break;

                        case "3": impOffset = imp_Offset_Inicial.Insert(3, "."); break;
                    }

                    break;

                case "2":
                case "3":
                    // No offset for these two modes: impOffset stays null, and the rendering phase
                    // never prints an offset line for them.
                    impFactDisp = imp_FactorSalidaDisp.Insert(5 - decFactor, ".");

                    // For frequency meter and tachometer, this sets the display point pattern.
                    switch (decd)
                    {
                        // Unlike the counter, these modes show the display point as an x pattern
                        // rather than inserting it into a value.
                        case 0: impDecDisplay = "xxxxx."; break;

                        case 1: impDecDisplay = "xxxx.x"; break;

                        case 2: impDecDisplay = "xxx.xx"; break;

                        case 3: impDecDisplay = "xx.xxx"; break;

                        case 4: impDecDisplay = "x.xxxx"; break;
                    }

                    // Same totalizer pattern and factor as in the counter branch, computed under
                    // the same totalizer test.
                    if (TOTONOFF == "1")
                    {
                        switch (decTot)
                        {
                            case 0: impDecTotal = "xxxxx."; break;

                            case 1: impDecTotal = "xxxx.x"; break;

                            case 2: impDecTotal = "xxx.xx"; break;

                            case 3: impDecTotal = "xx.xxx"; break;

                            case 4: impDecTotal = "x.xxxx"; break;
                        }
                        impFactorTotal = imp_FactorSalidaTotal.Insert(5 - decFactor_Tot, ".");
                    }
                    break;
            }

            //Colores Display
            int colorRUN = TC.getColorRun(bytes);
            int colorProg = TC.getColorProg(bytes);
            int colorTotal = TC.getColorTotal(bytes);

            // Display colour codes 0, 1 and 2 map to red, green and orange; any other code leaves
            // the text null. The alarm colours further down use a different numbering.
            switch (colorRUN)
            {
                case 0: impColorRUN = "Rojo"; break;
                case 1: impColorRUN = "Verde"; break;
                case 2: impColorRUN = "Naranja"; break;
            }
            switch (colorProg)
            {
                case 0: impColorPROG = "Rojo"; break;
                case 1: impColorPROG = "Verde"; break;
                case 2: impColorPROG = "Naranja"; break;
            }
            switch (colorTotal)
            {
                case 0: impColorTot = "Rojo"; break;
                case 1: impColorTot = "Verde"; break;
                case 2: impColorTot = "Naranja"; break;
            }

            //Configuración Setpoints
            string spON1 = TC.getONOFFSP1(bytes);
            // Setpoint 1 reads its on/off flag, comparison source and output type. The same block
            // repeats for setpoints 2 to 4 with shifted offsets: setpoint values at 58, 66, 74 and
            // 82 (step 8), delay or hysteresis at 90, 95, 100 and 105 (step 5), pulse times at
            // 110, 112, 114 and 116 (step 2).
            string comp1 = TC.getCOMPSP1(bytes);
            string sal1 = TC.getSALSP1(bytes);

            // Only "0" means off; any other text prints ON.
            if (spON1 == "0")
            {
                impSP1 = "OFF";
            }
            else impSP1 = "ON";

            // Comparison with the process value puts the point 6 - decd characters in: with decd
            // 2, a returned "001500" becomes "0015.00". The boolean passed to getValorSPn is false
            // here and true for the totalizer case.
            if (comp1 == "0")
            {
                impValorCompSP1 = "Proceso";

                impValSP1 = TC.getValorSPn(bytes, 58, false);
                impValSP1 = impValSP1.Insert(6 - decd, ".");
            }
            else
            {
                // For setpoint 1 the totalizer branch runs only with the totalizer on; otherwise
                // impValorCompSP1 and impValSP1 stay null and the report shows both labels with
                // nothing after them.
                if (TOTONOFF == "1")
                {
                    impValorCompSP1 = "Totalizador";

                    impValSP1 = TC.getValorSPn(bytes, 58, true);
                    // The totalizer value uses 9 - decTot: decTot 3 gives Insert(6), so
                    // "000012345" becomes "000012.345".
                    impValSP1 = impValSP1.Insert(9 - decTot, ".");
                }
            }

            string actSP1;
            string pulse1;
            string hys1;
            string hilos1;
            string valor1;

            // Activation details depend on the mode. Counter and chronometer have an action code
            // and a pulse-or-latch output; frequency meter and tachometer have a HI/LO direction
            // and a delay-or-hysteresis value. An unknown modelo leaves all of them null.
            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP1 = TC.getACTSP1(bytes);
                    // The pulse time is read even when the output is a latch; it is formatted only
                    // in the pulse case below.
                    pulse1 = TC.getTPulsoSPn(bytes, 110);

                    switch (actSP1)
                    {
                        case "0": impModoSP1 = "Sin Función"; break;

                        case "1": impModoSP1 = "Reset"; break;

                        case "2": impModoSP1 = "Stop"; break;

                        case "3": impModoSP1 = "Clear"; break;
                    }

                    // sal1 chooses pulse or latch. The rendering phase tests sal1 again to decide
                    // whether to append the value and the s unit, so these two tests must use the
                    // same values.
                    if (sal1 == "0")
                    {
                        impRHSP1 = "Pulso de ";
                        // The pulse time gets one integer digit: "15" becomes "1.5", printed as
                        // 1.5s after the pulse text.
                        impValRHSP1 = pulse1.Insert(1, ".");
                    }
                    else impRHSP1 = "Enclavado (Latch)";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos1 = TC.getHILOSP1(bytes);
                    // In these modes actSP1 holds the delay-or-hysteresis selector, not the action
                    // code it holds for counter and chronometer.
                    actSP1 = TC.getRETHYSP1(bytes);
                    hys1 = TC.getValorDlyHistSPn(bytes, 90);

                    // Only "0" selects HI; any other value prints LO.
                    if (hilos1 == "0")
                    {
                        impModoSP1 = "HI";
                    }
                    else impModoSP1 = "LO";

                    if (actSP1 == "1")
                    {
                        impRHSP1 = "Retardo";
                        // Delay first gets a point after four characters and then loses its first
                        // two: "012345" becomes "0123.45" and then "23.45", two integer digits and
                        // two decimals.
                        valor1 = hys1.Insert(4, ".");
                        impValRHSP1 = valor1.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP1 = "Histéresis";
                        // Hysteresis follows the display decimals instead: decd 1 and "00050" give
                        // "0005.0".
                        impValRHSP1 = hys1.Insert(5 - decd, ".");
                    }
                    break;
            }

            // Alarm colour codes are shifted by one against the display colours: 0 means the
            // display colour does not change, and 1 to 3 are red, green and orange.
            string ColorAl1 = TC.getColorAlSP1(bytes);
            switch (ColorAl1)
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
            }


            // Setpoint 2 repeats the setpoint 1 steps with its value at offset 66, its delay or
            // hysteresis at 95 and its pulse time at 112.
            string spON2 = TC.getONOFFSP2(bytes);
            string comp2 = TC.getCOMPSP2(bytes);
            string sal2 = TC.getSALSP2(bytes);

            if (spON2 == "0")
            {
                impSP2 = "OFF";
            }
            else impSP2 = "ON";

            // Process comparison uses the same 6 - decd point position as setpoint 1.
            if (comp2 == "0")
            {
                impValorCompSP2 = "Proceso";

                impValSP2 = TC.getValorSPn(bytes, 66, false);
                impValSP2 = impValSP2.Insert(6 - decd, ".");
            }
            else
            {
                // Unlike setpoint 1, this branch does not test TOTONOFF, so any comparison code
                // other than "0" yields the totalizer text and a totalizer-formatted value.
                impValorCompSP2 = "Totalizador";

                impValSP2 = TC.getValorSPn(bytes, 66, true);
                // 9 - decTot puts the point so that decTot digits follow it, as for setpoint 1.
                impValSP2 = impValSP2.Insert(9 - decTot, ".");
            }

            string actSP2;
            string pulse2;
            string hys2;
            string hilos2;
            string valor2;

            // Same split by mode as setpoint 1: action and pulse-or-latch for modes 0 and 1,
            // direction and delay-or-hysteresis for modes 2 and 3.
            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP2 = TC.getACTSP2(bytes);
                    // Pulse time for setpoint 2 sits two bytes after the one for setpoint 1.
                    pulse2 = TC.getTPulsoSPn(bytes, 112);

                    switch (actSP2)
                    {
                        case "0": impModoSP2 = "Sin Función"; break;

                        case "1": impModoSP2 = "Reset"; break;

                        case "2": impModoSP2 = "Stop"; break;

                        case "3": impModoSP2 = "Clear"; break;
                    }

                    if (sal2 == "0")
                    {
                        impRHSP2 = "Pulso de ";
                        impValRHSP2 = pulse2.Insert(1, ".");
                    }
                    else impRHSP2 = "Enclavado (Latch)";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos2 = TC.getHILOSP2(bytes);
                    actSP2 = TC.getRETHYSP2(bytes);
                    // Delay or hysteresis for setpoint 2 sits five bytes after the one for
                    // setpoint 1.
                    hys2 = TC.getValorDlyHistSPn(bytes, 95);

                    if (hilos2 == "0")
                    {
                        impModoSP2 = "HI";
                    }
                    else impModoSP2 = "LO";

                    if (actSP2 == "1")
                    {
                        impRHSP2 = "Retardo";
                        valor2 = hys2.Insert(4, ".");
                        // Same trimming as setpoint 1: "012345" becomes "23.45".
                        impValRHSP2 = valor2.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP2 = "Histéresis";
                        impValRHSP2 = hys2.Insert(5 - decd, ".");
                    }
                    break;
            }

            // Alarm colour numbering is the same shifted scale as for setpoint 1, with 0 meaning
            // no change.
            string ColorAl2 = TC.getColorAlSP2(bytes);
            switch (ColorAl2)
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
            }


            // Setpoint 3 uses offsets 74, 100 and 114. It is decoded on every report, but printed
            // only when quatrere is set.
            string spON3 = TC.getONOFFSP3(bytes);
            string comp3 = TC.getCOMPSP3(bytes);
            string sal3 = TC.getSALSP3(bytes);

            if (spON3 == "0")
            {
                impSP3 = "OFF";
            }
            else impSP3 = "ON";

            // As for setpoint 2, the totalizer branch below runs for any non-zero comparison code
            // without a totalizer test.
            if (comp3 == "0")
            {
                impValorCompSP3 = "Proceso";

                impValSP3 = TC.getValorSPn(bytes, 74, false);
                impValSP3 = impValSP3.Insert(6 - decd, ".");
            }
            else
            {
                impValorCompSP3 = "Totalizador";

                impValSP3 = TC.getValorSPn(bytes, 74, true);
                impValSP3 = impValSP3.Insert(9 - decTot, ".");
            }

            string actSP3;
            string pulse3;
            string hys3;
            string hilos3;
            string valor3;

            // Mode split identical to setpoints 1 and 2.
            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP3 = TC.getACTSP3(bytes);
                    pulse3 = TC.getTPulsoSPn(bytes, 114);

                    switch (actSP3)
                    {
                        case "0": impModoSP3 = "Sin Función"; break;

                        case "1": impModoSP3 = "Reset"; break;

                        case "2": impModoSP3 = "Stop"; break;

                        case "3": impModoSP3 = "Clear"; break;
                    }

                    if (sal3 == "0")
                    {
                        impRHSP3 = "Pulso de ";
                        impValRHSP3 = pulse3.Insert(1, ".");
                    }
                    else impRHSP3 = "Enclavado (Latch)";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos3 = TC.getHILOSP3(bytes);
                    actSP3 = TC.getRETHYSP3(bytes);
                    // Offset 100 continues the step of five from 90 and 95.
                    hys3 = TC.getValorDlyHistSPn(bytes, 100);

                    if (hilos3 == "0")
                    {
                        impModoSP3 = "HI";
                    }
                    else impModoSP3 = "LO";

                    if (actSP3 == "1")
                    {
                        impRHSP3 = "Retardo";
                        valor3 = hys3.Insert(4, ".");
                        impValRHSP3 = valor3.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP3 = "Histéresis";
                        impValRHSP3 = hys3.Insert(5 - decd, ".");
                    }
                    break;
            }

            // Alarm colour for setpoint 3, same numbering as the others.
            string ColorAl3 = TC.getColorAlSP3(bytes);
            switch (ColorAl3)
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
            }


            // Setpoint 4 uses offsets 82, 105 and 116, the last entries of each offset series;
            // like setpoint 3 it is printed only with quatrere.
            string spON4 = TC.getONOFFSP4(bytes);
            string comp4 = TC.getCOMPSP4(bytes);
            string sal4 = TC.getSALSP4(bytes);

            if (spON4 == "0")
            {
                impSP4 = "OFF";
            }
            else impSP4 = "ON";

            if (comp4 == "0")
            {
                impValorCompSP4 = "Proceso";

                // Process value point at 6 - decd, as for the other setpoints.
                impValSP4 = TC.getValorSPn(bytes, 82, false);
                impValSP4 = impValSP4.Insert(6 - decd, ".");
            }
            else
            {
                impValorCompSP4 = "Totalizador";

                impValSP4 = TC.getValorSPn(bytes, 82, true);
                impValSP4 = impValSP4.Insert(9 - decTot, ".");
            }

            string actSP4;
            string pulse4;
            string hys4;
            string hilos4;
            string valor4;

            // Mode split identical to the other setpoints.
            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP4 = TC.getACTSP4(bytes);
                    pulse4 = TC.getTPulsoSPn(bytes, 116);

                    switch (actSP4)
                    {
                        case "0": impModoSP4 = "Sin Función"; break;

                        case "1": impModoSP4 = "Reset"; break;

                        case "2": impModoSP4 = "Stop"; break;

                        case "3": impModoSP4 = "Clear"; break;
                    }

                    if (sal4 == "0")
                    {
                        impRHSP4 = "Pulso de ";
                        impValRHSP4 = pulse4.Insert(1, ".");
                    }
                    else impRHSP4 = "Enclavado (Latch)";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos4 = TC.getHILOSP4(bytes);
                    actSP4 = TC.getRETHYSP4(bytes);
                    // Offset 105 is the last delay-or-hysteresis slot.
                    hys4 = TC.getValorDlyHistSPn(bytes, 105);

                    if (hilos4 == "0")
                    {
                        impModoSP4 = "HI";
                    }
                    else impModoSP4 = "LO";

                    if (actSP4 == "1")
                    {
                        impRHSP4 = "Retardo";
                        valor4 = hys4.Insert(4, ".");
                        impValRHSP4 = valor4.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP4 = "Histéresis";
                        impValRHSP4 = hys4.Insert(5 - decd, ".");
                    }
                    break;
            }

            // Alarm colour for setpoint 4, same numbering as the others.
            string ColorAl4 = TC.getColorAlSP4(bytes);
            switch (ColorAl4)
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
            }


            //Configuración Analógica
            string valorAnaHI = TC.getAnaHI(bytes);
            // Analogue HI and LO are formatted like process setpoint values, point at 6 - decd,
            // and are decoded whether or not ana is set.
            string valorAnaLO = TC.getAnaLO(bytes);
            // With decd 2, a returned "010000" becomes "0100.00".
            impAnaHI = valorAnaHI.Insert(6 - decd, ".");
            impAnaLO = valorAnaLO.Insert(6 - decd, ".");


            //Funciones Lógicas
            impFlo1 = TC.getFlo1(bytes).ToString();
            // The logic-function values are printed as they come from ToString, with no lookup
            // table, unlike every other section.
            impFlo2 = TC.getFlo2(bytes).ToString();
            impFlo3 = TC.getFlo3(bytes).ToString();

            // Shown in place of the values of any section whose card flag is false.
            string noInstalada = "No instalada";


            // Rendering phase. Each SelectedText += reads the empty selection at the caret and
            // replaces it with the new text, which leaves the caret right after it; this is what
            // keeps every append in order at the end of the box. The space after several newlines
            // is part of the layout.
            RTB.SelectedText += "\n ";
            // Prints the configured file path, followed by a fixed literal in parentheses.
            RTB.SelectedText += "Archivo: " + Principal.Fichero_Config + "  (...\\...\\.doc)\n ";
            // Day-month-year, two spaces, then 24-hour time, taken from the local clock when the
            // form is built.
            RTB.SelectedText += "Fecha: " + DateTime.Now.ToString("dd-MM-yyyy  HH:mm") + "\n ";

            // This label, including its colon, has to match exactly the text Cambio_Texto searches
            // for, or the edited company name cannot be read back.
            RTB.SelectedText += "Nombre de La empresa: ";
            // In the expanded assignment SelectedText is read first, then Fondo_Amarillo runs and
            // sets the yellow background, and only then is the text inserted, so the inserted
            // value takes the yellow background.
            RTB.SelectedText += this.Fondo_Amarillo(Nombre_Empresa);
            // Fondo_Transparente returns an empty string and only resets the background to white,
            // so the newline and everything after it is not highlighted.
            RTB.SelectedText += this.Fondo_Transparente() + "\n ";

            // A separator of underscores drawn in the default font, before the title formatting is
            // applied.
            RTB.SelectedText += "____________________________________________________________________________\n\n ";


            // From here the selection colour is blue and the font Arial 14 bold; nothing later
            // resets the colour, so every following line of the report is blue.
            Formato_Titulo();
            // The title line is the last text written with the bold title font before
            // Formato_Menus starts toggling styles.
            RTB.SelectedText += "Ficha de Configuración de Equipo: \n\n";

            // A fixed line naming model and maker; it carries no value from the configuration.
            RTB.SelectedText += "Modelo: MICRA-D         Fabricante: MELRETO \n ";

            RTB.SelectedText += "Numero de serie: ";
            RTB.SelectedText += this.Fondo_Amarillo(Num_Serie);
            RTB.SelectedText += this.Fondo_Transparente() + "\n";

            RTB.SelectedText += "Nombre del equipo: ";
            RTB.SelectedText += this.Fondo_Amarillo(Nombre_Equipo);
            RTB.SelectedText += this.Fondo_Transparente() + "\n";

            RTB.SelectedText += "Descripción: ";
            RTB.SelectedText += this.Fondo_Amarillo(Descripción);
            RTB.SelectedText += this.Fondo_Transparente() + "\n\n";

            // IMPORTAR VARIBLES
            Formato_Menus();
            // Formato_Menus flips italic and bold relative to the caret font. After the bold title
            // the first call gives italic, the second bold, the third italic again, so the six
            // sections alternate italic and bold down the report.
            RTB.SelectedText += "Configuración Entrada\n";

            // impModo can be null for an unknown mode code, in which case only the label prints.
            RTB.SelectedText += "Modo de Trabajo: " + this.impModo + "\n";

            // Each mode-specific input line is printed only under the same modelo test that filled
            // its field in the decoding phase, so null fields of other modes never appear.
            if (modelo == "0" || modelo == "1")
            {
                RTB.SelectedText += "Modo de Conteo: " + this.impModoConteo + "\n";
            }

            // The scale line is printed only for the chronometer, the one mode that set
            // impEscalaCronometro.
            if (modelo == "1")
            {
                RTB.SelectedText += "Escala: " + this.impEscalaCronometro + "\n";
            }

            if (modelo == "2")
            {
                RTB.SelectedText += "Frecuencia Max-Min: " + this.impFrecMaxMin + "\n";
            }

            // modoTac is tested here directly, so a modoTac other than 0 prints the RATE lines
            // even if neither RATE field was filled.
            if (modelo == "3")
            {
                if (modoTac == "0")
                {
                    RTB.SelectedText += "Pulsos por vuelta (PPR): " + this.impPPR + "\n";
                }
                else
                {
                    RTB.SelectedText += "Tipo escala: " + this.impModoTacRate + "\n";
                    // The two values were formatted with decinput and decd decimals respectively.
                    RTB.SelectedText += "Relación Frecuencia-Display: " + this.impFrecImput + " Hz corresponde a un display de " + impDispRate + "\n";
                }
            }

            // Printed for every mode, since impEntrada was decoded for every mode.
            RTB.SelectedText += "Tipo señal Entrada: " + this.impEntrada + "\n";

            RTB.SelectedText += "\n";

            Formato_Menus();
            // Second section, in bold per the alternation described at the first section.
            RTB.SelectedText += "Configuración Display\n";

            // Counter shows offset and factor, with the totalizer lines only when it is on.
            if (modelo == "0")
            {
                RTB.SelectedText += "Offset: " + this.impOffset + "\n";
                RTB.SelectedText += "Factor multiplicador Display: " + this.impFactDisp + "\n";

                // Both totalizer lines hang on the same test that formatted them.
                if (TOTONOFF == "1")
                {
                    RTB.SelectedText += "Punto decimal Totalizador: " + this.impDecTotal + "\n";
                    RTB.SelectedText += "Factor multiplicador Totalizador: " + this.impFactorTotal + "\n";
                }
            }

            // The chronometer shows only the offset placed by time scale.
            if (modelo == "1")
            {
                RTB.SelectedText += "Offset: " + this.impOffset + "\n";
            }

            // Frequency meter and tachometer show the decimal pattern instead of an offset, plus
            // both times.
            if (modelo == "2" || modelo == "3")
            {
                RTB.SelectedText += "Punto decimal Display: " + this.impDecDisplay + "\n";
                RTB.SelectedText += "Factor multiplicador Display: " + this.impFactDisp + "\n";

                if (TOTONOFF == "1")
                {
                    RTB.SelectedText += "Punto decimal Totalizador: " + this.impDecTotal + "\n";
                    RTB.SelectedText += "Factor multiplicador Totalizador: " + this.impFactorTotal + "\n";
                }

                // The s unit is added here; the values themselves carry only digits and the point.
                RTB.SelectedText += "Tiempo Promedio: " + tAve + "s\n";
                RTB.SelectedText += "Tiempo Limite: " + tLim + "s\n";
            }

            RTB.SelectedText += "\n";

            Formato_Menus();
            // Display colours are printed for every mode without a card test.
            RTB.SelectedText += "Colores Display\n";

            RTB.SelectedText += "Modo Run: " + this.impColorRUN + "\n";
            RTB.SelectedText += "Modo Prog: " + this.impColorPROG + "\n";
            RTB.SelectedText += "Modo Tot: " + this.impColorTot + "\n";

            RTB.SelectedText += "\n";

            Formato_Menus();
            // Setpoint section header; the content below depends on the card flags, not on whether
            // each setpoint is ON.
            RTB.SelectedText += "Configuración Setpoints\n";

            // Setpoints 1 and 2 print whenever either card flag is set; quatrere alone also prints
            // setpoints 3 and 4 in the next block.
            if (dosre == true || quatrere == true)
            {
                RTB.SelectedText += "Setpoint 1: " + this.impSP1 + "\n";
                RTB.SelectedText += "Valor de comparación: " + this.impValorCompSP1 + "\n";
                RTB.SelectedText += "Valor: " + this.impValSP1 + "\n";

                // Modes 2 and 3 print the delay or hysteresis value on its own line, without a
                // unit.
                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Modo de activación: " + this.impModoSP1 + "\n";
                    RTB.SelectedText += "Activación: " + this.impRHSP1 + "\n";
                    RTB.SelectedText += "Valor: " + this.impValRHSP1 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Modo de activación: " + this.impModoSP1 + "\n";
                    // Modes 0 and 1 append the pulse time with an s unit right after the pulse
                    // text; in the latch case impValRHSP1 was never set and is not printed.
                    if (sal1 == "0")
                    {
                        RTB.SelectedText += "Activación: " + this.impRHSP1 + this.impValRHSP1 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activación: " + this.impRHSP1 + "\n";
                    }
                }

                // Alarm colour is printed for every mode.
                RTB.SelectedText += "ColorAlarma: " + this.impColSP1 + "\n";

                // Setpoint 2 follows immediately, inside the same card test as setpoint 1.
                RTB.SelectedText += "Setpoint 2: " + this.impSP2 + "\n";
                RTB.SelectedText += "Valor de comparación: " + this.impValorCompSP2 + "\n";
                RTB.SelectedText += "Valor: " + this.impValSP2 + "\n";

                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Modo de activación: " + this.impModoSP2 + "\n";
                    RTB.SelectedText += "Activación: " + this.impRHSP2 + "\n";
                    RTB.SelectedText += "Valor: " + this.impValRHSP2 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Modo de activación: " + this.impModoSP2 + "\n";

                    if (sal2 == "0")
                    {
                        RTB.SelectedText += "Activación: " + this.impRHSP2 + this.impValRHSP2 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activación: " + this.impRHSP2 + "\n";
                    }
                }

                RTB.SelectedText += "ColorAlarma: " + this.impColSP2 + "\n";
            }
            else
            {
                // Without either card, only the two setpoint names with the not-installed text are
                // printed.
                RTB.SelectedText += "Setpoint 1: " + noInstalada + "\n";
                RTB.SelectedText += "Setpoint 2: " + noInstalada + "\n";
            }


            // Setpoints 3 and 4 need quatrere; dosre alone prints only the first pair.
            if (quatrere == true)
            {
                RTB.SelectedText += "Setpoint 3: " + this.impSP3 + "\n";
                RTB.SelectedText += "Valor de comparación: " + this.impValorCompSP3 + "\n";
                RTB.SelectedText += "Valor: " + this.impValSP3 + "\n";

                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Modo de activación: " + this.impModoSP3 + "\n";
                    RTB.SelectedText += "Activación: " + this.impRHSP3 + "\n";
                    RTB.SelectedText += "Valor: " + this.impValRHSP3 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Modo de activación: " + this.impModoSP3 + "\n";
                    if (sal3 == "0")
                    {
                        RTB.SelectedText += "Activación: " + this.impRHSP3 + this.impValRHSP3 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activación: " + this.impRHSP3 + "\n";
                    }
                }

                RTB.SelectedText += "Color Alarma: " + this.impColSP3 + "\n";

                RTB.SelectedText += "Setpoint 4: " + this.impSP4 + "\n";
                RTB.SelectedText += "Valor de comparación: " + this.impValorCompSP4 + "\n";
                RTB.SelectedText += "Valor: " + this.impValSP4 + "\n";

                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Modo de activación: " + this.impModoSP4 + "\n";
                    RTB.SelectedText += "Activación: " + this.impRHSP4 + "\n";
                    RTB.SelectedText += "Valor: " + this.impValRHSP4 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Modo de activación: " + this.impModoSP4 + "\n";

                    if (sal4 == "0")
                    {
                        RTB.SelectedText += "Activación: " + this.impRHSP4 + this.impValRHSP4 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activación: " + this.impRHSP4 + "\n";
                    }
                }

                RTB.SelectedText += "Color Alarma: " + this.impColSP4 + "\n";
            }
            else
            {
                // Without the four-setpoint card, the last pair prints as not installed.
                RTB.SelectedText += "Setpoint 3: " + noInstalada + "\n";
                RTB.SelectedText += "Setpoint 4: " + noInstalada + "\n";
            }

            RTB.SelectedText += "\n";

            Formato_Menus();
            // Analogue output section, gated by ana only.
            RTB.SelectedText += "Configuración Salida Analógica\n";

            // The values formatted earlier are shown only when the analogue card flag is set.
            if (ana == true)
            {
                RTB.SelectedText += "Display HI: " + this.impAnaHI + "\n";
                RTB.SelectedText += "Display LO: " + this.impAnaLO + "\n";
            }
            else
            {
                // Without the card, both lines are printed with the not-installed text.
                RTB.SelectedText += "Display HI: " + noInstalada + "\n";
                RTB.SelectedText += "Display LO: " + noInstalada + "\n";
            }

            RTB.SelectedText += "\n";

            Formato_Menus();
            // Last section; it has no card test and closes the report without a trailing blank
            // line.
            RTB.SelectedText += "Funciones Lógicas\n";

            // Each value was converted with ToString in the decoding phase, so it prints exactly
            // as returned.
            RTB.SelectedText += "Función Logica PIN 2: " + this.impFlo1 + "\n";
            RTB.SelectedText += "Función Logica PIN 3: " + this.impFlo2 + "\n";
            RTB.SelectedText += "Función Logica PIN 4: " + this.impFlo3 + "\n";

        }

        /// <summary>
        /// French report: the same reads, offsets, point positions and card gating as Config_ES,
        /// with French texts. A change to a decoding step or offset here has to be mirrored in the
        /// other two methods.
        /// </summary>
        private void Config_FR()
        {
            TractaConf TC = new TractaConf();
            byte[] bytes = Principal.arrayConf;

            // Same source of the card code as in the Spanish report; offline the fixed code again
            // enables every optional section.
            if (Principal.Conectado == true)
            {
                targes = Principal.tarjesinst;
            }
            else
            {
                targes = "4:";//Todas las tarjetas                
            }

            // The flag lists are identical to those of the other two languages, so a given card
            // code yields the same sections in every language.
            if (targes == "05" || targes == "09" || targes == "45" || targes == "49")
            {
                dosre = true;
            }
            if (targes == "06" || targes == "0:" || targes == "46" || targes == "4:")
            {
                quatrere = true;
            }
            if (targes == "44" || targes == "45" || targes == "46" || targes == "48" || targes == "49" || targes == "4:")
            {
                ana = true;
            }

            // Values and decimal counts are read exactly as in Config_ES; the same FormatException
            // and Insert index limits apply.
            string modelo = TC.getModo(bytes);
            string Tcontador = TC.getTipoContador(bytes);
            string TipoUni = TC.getTipoUni(bytes);
            string TipoBidi = TC.getTipoBidi(bytes);
            string EscalaC = TC.getEscalacron(bytes);
            string Direcc = TC.getDireccion(bytes);
            int decd = int.Parse(TC.getdecDsp(bytes));
            string modoTac = TC.getModoTac(bytes);
            int decinput = int.Parse(TC.getdecInp(bytes));
            string TOTONOFF = TC.getTotONOFF(bytes);
            string modotacRate;
            string Tipoentrada;

            // Mode texts are French, but the codes and the fields each branch fills are unchanged.
            switch (modelo)
            {
                case "0":

                    switch (Tcontador)
                    {
                        case "0": //nº encoders en  = 0
                            // CONTADOR UP
                            if (TOTONOFF == "1") impModo = "Compteur UP avec Totalisateur";
                            else impModo = "Compteur UP sans Totalisateurr";
                            // The counting text for a single-direction counter stays In A or In
                            // A-B in every language.
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;

                        case "1": //nº encoders en = 1
                            // CONTADOR DOWN    
                            if (TOTONOFF == "1") impModo = "Compteur DOWN avec Totalisateur";
                            else impModo = "Compteur DOWN sans Totalisateur";
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;

                        case "2": //nº encoders en = 2
                            // CONTADOR UP_DOWN
                            if (TOTONOFF == "1") impModo = "Compteur UP-DOWN avec Totalisateur";
                            else impModo = "Compteur UP-DOWN sana Totalisateur";

                            switch (TipoBidi)
                            {
                                case "0": impModoConteo = "Indépendant"; break;

                                case "1": impModoConteo = "Directionnel"; break;

                                case "2": impModoConteo = "Phase"; break;
                            }
                            break;
                    }
                    break;

                case "1": // CRONOMETRO

                    switch (Direcc)
                    {
                        case "0":
                            // CRONOMETRO UP
                            impModo = "Chronomètre UP";
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;

                        case "1":
                            // CRONOMETRO DOWN
                            impModo = "Chronomètre DOWN";
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;
                    }

                    // Chronometer scale texts are the same in all languages and still tie to the
                    // offset point position further down.
                    switch (EscalaC)
                    {
                        case "0": impEscalaCronometro = "H:H"; break;

                        case "1": impEscalaCronometro = "H:MM"; break;

                        case "2": impEscalaCronometro = "M:SS"; break;

                        case "3": impEscalaCronometro = "0.01S"; break;
                    }
                    break;

                case "2":
                    // FRECUENCIMETRO

                    if (TOTONOFF == "1") impModo = "Fréquencemètre avec Totalisateur";
                    else impModo = "Fréquencemètre sans Totalisateur";

                    // The French range texts carry the same limits as the Spanish ones, again only
                    // for decimal counts 0 to 2.
                    switch (decd)
                    {
                        case 0: impFrecMaxMin = "Max: 19 KHz (Sans relais) Min: 1Hz"; break;

                        case 1: impFrecMaxMin = "Max: 9999.9Hz Min: 0.1Hz"; break;

                        case 2: impFrecMaxMin = "Max: 999.99Hz Min: 0.01Hz"; break;
                    }
                    break;

                case "3":
                    // TACOMETRO

                    switch (modoTac)
                    {
                        case "0": //Modo tacometro RPM

                            if (TOTONOFF == "1") impModo = "Tachymètre RPM avec Totalisateur";
                            else impModo = "Tachymètre RPM sans Totalisateur";

                            // Pulses per revolution at offset 33 with the point at 5 - decinput,
                            // as in Config_ES.
                            impPPR = TC.get5bytes(bytes, 33);
                            impPPR = impPPR.Insert(5 - decinput, ".");
                            break;

                        case "1": //Modo Tachometro RATE

                            if (TOTONOFF == "1") impModo = "Tachymètre RATE avec Totalisateur";
                            else impModo = "Tachymètre RATE sans Totalisateur";

                            // RATE fields at offsets 14 and 20, formatted with decinput and decd
                            // respectively.
                            impFrecImput = TC.get5bytes(bytes, 14);
                            impFrecImput = impFrecImput.Insert(5 - decinput, ".");

                            impDispRate = TC.get5bytes(bytes, 20);
                            impDispRate = impDispRate.Insert(5 - decd, ".");

                            modotacRate = TC.getModoTacRate(bytes);
                            switch (modotacRate)
                            {
                                case "0": impModoTacRate = "Directe "; break;

                                case "1": impModoTacRate = "Inverse "; break;
                            }

                            break;
                    }
                    break;
            }

            // Same seven input codes as in the Spanish report; others leave the text null.
            Tipoentrada = TC.getTipoEntrada(bytes);
            switch (Tipoentrada)
            {
                case "0": impEntrada = "tension de 10 a 300 V AC"; break;

                case "1": impEntrada = "Capteur Magnético"; break;

                case "2": impEntrada = "Capteur NAMUR"; break;

                case "3": impEntrada = "Capteur tipo PNP"; break;

                case "4": impEntrada = "Capteur tipo NPN"; break;

                case "5": impEntrada = "Signal TTL/24V DC (Codeur)"; break;

                case "6": impEntrada = "Contact Libre"; break;
            }

            //Configuración Display

            String imp_Offset_Inicial = TC.get5bytes(bytes, 38);
            // The display section reads the same offsets 38, 43 and 49 and the same decimal
            // counts.
            String imp_FactorSalidaDisp = TC.get5bytes(bytes, 43);
            int decFactor = int.Parse(TC.getdecFact(bytes));
            String imp_FactorSalidaTotal = TC.get5bytes(bytes, 49);
            int decFactor_Tot = int.Parse(TC.getDecFactTot(bytes));
            string tAve = TC.getTave(bytes);
            tAve = tAve.Insert(1, ".");
            string tLim = TC.getTlim(bytes);
            tLim = tLim.Insert(2, ".");
            int decTot = int.Parse(TC.getDecTot(bytes));

            // Branching by mode is identical to the Spanish display section.
            switch (modelo)
            {
                case "0":
                    impOffset = imp_Offset_Inicial.Insert(5 - decd, ".");
                    impFactDisp = imp_FactorSalidaDisp.Insert(5 - decFactor, ".");

                    if (TOTONOFF == "1")
                    {
                        switch (decTot)
                        {
                            case 0: impDecTotal = "xxxxx."; break;

                            case 1: impDecTotal = "xxxx.x"; break;

                            case 2: impDecTotal = "xxx.xx"; break;

                            case 3: impDecTotal = "xx.xxx"; break;

                            case 4: impDecTotal = "x.xxxx"; break;
                        }
                        impFactorTotal = imp_FactorSalidaTotal.Insert(5 - decFactor_Tot, ".");
                    }
                    break;

                case "1":

                    switch (EscalaC)
                    {
                        // Chronometer offset point at 4 for scale 0 and 3 otherwise, as before.
                        case "0": impOffset = imp_Offset_Inicial.Insert(4, "."); break;

                        case "1": impOffset = imp_Offset_Inicial.Insert(3, "."); break;

                        case "2": impOffset = imp_Offset_Inicial.Insert(3, "."); break;

                        case "3": impOffset = imp_Offset_Inicial.Insert(3, "."); break;
                    }

                    break;

                case "2":
                case "3":
                    impFactDisp = imp_FactorSalidaDisp.Insert(5 - decFactor, ".");

                    switch (decd)
                    {
                        case 0: impDecDisplay = "xxxxx."; break;

                        case 1: impDecDisplay = "xxxx.x"; break;

                        case 2: impDecDisplay = "xxx.xx"; break;

                        case 3: impDecDisplay = "xx.xxx"; break;

                        case 4: impDecDisplay = "x.xxxx"; break;
                    }

                    if (TOTONOFF == "1")
                    {
                        switch (decTot)
                        {
                            case 0: impDecTotal = "xxxxx."; break;

                            case 1: impDecTotal = "xxxx.x"; break;

                            case 2: impDecTotal = "xxx.xx"; break;

                            case 3: impDecTotal = "xx.xxx"; break;

                            case 4: impDecTotal = "x.xxxx"; break;
                        }
                        impFactorTotal = imp_FactorSalidaTotal.Insert(5 - decFactor_Tot, ".");
                    }
                    break;
            }

            //Colores Display
            int colorRUN = TC.getColorRun(bytes);
            int colorProg = TC.getColorProg(bytes);
            int colorTotal = TC.getColorTotal(bytes);

            // Display colours in French, same 0 to 2 numbering.
            switch (colorRUN)
            {
                case 0: impColorRUN = "Rouge"; break;
                case 1: impColorRUN = "Vert"; break;
                case 2: impColorRUN = "Orange"; break;
            }
            switch (colorProg)
            {
                case 0: impColorPROG = "Rouge"; break;
                case 1: impColorPROG = "Vert"; break;
                case 2: impColorPROG = "Orange"; break;
            }
            switch (colorTotal)
            {
                case 0: impColorTot = "Rouge"; break;
                case 1: impColorTot = "Vert"; break;
                case 2: impColorTot = "Orange"; break;
            }

            //Configuración Setpoints
            string spON1 = TC.getONOFFSP1(bytes);
            // Setpoint 1 uses offsets 58, 90 and 110 as in the other languages.
            string comp1 = TC.getCOMPSP1(bytes);
            string sal1 = TC.getSALSP1(bytes);

            if (spON1 == "0")
            {
                impSP1 = "OFF";
            }
            else impSP1 = "ON";

            if (comp1 == "0")
            {
                impValorCompSP1 = "Process";

                impValSP1 = TC.getValorSPn(bytes, 58, false);
                impValSP1 = impValSP1.Insert(6 - decd, ".");
            }
            else
            {
                // Here too setpoint 1 fills its totalizer fields only when the totalizer is on;
                // setpoints 2 to 4 below do not test it.
                if (TOTONOFF == "1")
                {
                    impValorCompSP1 = "Totalisateur";

                    impValSP1 = TC.getValorSPn(bytes, 58, true);
                    impValSP1 = impValSP1.Insert(9 - decTot, ".");
                }
            }

            string actSP1;
            string pulse1;
            string hys1;
            string hilos1;
            string valor1;

            // Same mode split for the activation details as in Config_ES.
            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP1 = TC.getACTSP1(bytes);
                    pulse1 = TC.getTPulsoSPn(bytes, 110);

                    switch (actSP1)
                    {
                        case "0": impModoSP1 = "Sans Fonction"; break;

                        case "1": impModoSP1 = "Reset"; break;

                        case "2": impModoSP1 = "Stop"; break;

                        case "3": impModoSP1 = "Clear"; break;
                    }

                    if (sal1 == "0")
                    {
                        impRHSP1 = "Pulsation de ";
                        impValRHSP1 = pulse1.Insert(1, ".");
                    }
                    else impRHSP1 = "Enclavé (Latch)";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos1 = TC.getHILOSP1(bytes);
                    actSP1 = TC.getRETHYSP1(bytes);
                    hys1 = TC.getValorDlyHistSPn(bytes, 90);

                    if (hilos1 == "0")
                    {
                        impModoSP1 = "HI";
                    }
                    else impModoSP1 = "LO";

                    if (actSP1 == "1")
                    {
                        impRHSP1 = "Temporisation";
                        // Delay value trimmed the same way: "012345" becomes "23.45".
                        valor1 = hys1.Insert(4, ".");
                        impValRHSP1 = valor1.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP1 = "Hystérésis";
                        impValRHSP1 = hys1.Insert(5 - decd, ".");
                    }
                    break;
            }

            // Alarm colour numbering as before, 0 meaning no change.
            string ColorAl1 = TC.getColorAlSP1(bytes);
            switch (ColorAl1)
            {
                case "0":
                    impColSP1 = "No Cambia";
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
            }


            // Setpoint 2 at offsets 66, 95 and 112.
            string spON2 = TC.getONOFFSP2(bytes);
            string comp2 = TC.getCOMPSP2(bytes);
            string sal2 = TC.getSALSP2(bytes);

            if (spON2 == "0")
            {
                impSP2 = "OFF";
            }
            else impSP2 = "ON";

            if (comp2 == "0")
            {
                impValorCompSP2 = "Process";

                impValSP2 = TC.getValorSPn(bytes, 66, false);
                impValSP2 = impValSP2.Insert(6 - decd, ".");
            }
            else
            {
                // Totalizer branch taken for any non-zero comparison code.
                impValorCompSP2 = "Totalisateur";

                impValSP2 = TC.getValorSPn(bytes, 66, true);
                impValSP2 = impValSP2.Insert(9 - decTot, ".");
            }

            string actSP2;
            string pulse2;
            string hys2;
            string hilos2;
            string valor2;

            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP2 = TC.getACTSP2(bytes);
                    pulse2 = TC.getTPulsoSPn(bytes, 112);

                    switch (actSP2)
                    {
                        case "0": impModoSP2 = "Sans Fonction"; break;

                        case "1": impModoSP2 = "Reset"; break;

                        case "2": impModoSP2 = "Stop"; break;

                        case "3": impModoSP2 = "Clear"; break;
                    }

                    if (sal2 == "0")
                    {
                        impRHSP2 = "Pulsation de ";
                        impValRHSP2 = pulse2.Insert(1, ".");
                    }
                    else impRHSP2 = "Enclavé (Latch)";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos2 = TC.getHILOSP2(bytes);
                    actSP2 = TC.getRETHYSP2(bytes);
                    hys2 = TC.getValorDlyHistSPn(bytes, 95);

                    if (hilos2 == "0")
                    {
                        impModoSP2 = "HI";
                    }
                    else impModoSP2 = "LO";

                    if (actSP2 == "1")
                    {
                        impRHSP2 = "Temporisation";
                        valor2 = hys2.Insert(4, ".");
                        impValRHSP2 = valor2.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP2 = "Hystérésis";
                        impValRHSP2 = hys2.Insert(5 - decd, ".");
                    }
                    break;
            }

            string ColorAl2 = TC.getColorAlSP2(bytes);
            switch (ColorAl2)
            {
                case "0":
                    impColSP2 = "No Cambia";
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
            }


            // Setpoint 3 at offsets 74, 100 and 114, printed only with quatrere.
            string spON3 = TC.getONOFFSP3(bytes);
            string comp3 = TC.getCOMPSP3(bytes);
            string sal3 = TC.getSALSP3(bytes);

            if (spON3 == "0")
            {
                impSP3 = "OFF";
            }
            else impSP3 = "ON";

            if (comp3 == "0")
            {
                impValorCompSP3 = "Process";

                impValSP3 = TC.getValorSPn(bytes, 74, false);
                impValSP3 = impValSP3.Insert(6 - decd, ".");
            }
            else
            {
                impValorCompSP3 = "Totalisateur";

                impValSP3 = TC.getValorSPn(bytes, 74, true);
                impValSP3 = impValSP3.Insert(9 - decTot, ".");
            }

            string actSP3;
            string pulse3;
            string hys3;
            string hilos3;
            string valor3;

            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP3 = TC.getACTSP3(bytes);
                    pulse3 = TC.getTPulsoSPn(bytes, 114);

                    switch (actSP3)
                    {
                        case "0": impModoSP3 = "Sans Fonction"; break;

                        case "1": impModoSP3 = "Reset"; break;

                        case "2": impModoSP3 = "Stop"; break;

                        case "3": impModoSP3 = "Clear"; break;
                    }

                    if (sal3 == "0")
                    {
                        impRHSP3 = "Pulsation de ";
                        impValRHSP3 = pulse3.Insert(1, ".");
                    }
                    else impRHSP3 = "Enclavé (Latch)";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos3 = TC.getHILOSP3(bytes);
                    actSP3 = TC.getRETHYSP3(bytes);
                    hys3 = TC.getValorDlyHistSPn(bytes, 100);

                    if (hilos3 == "0")
                    {
                        impModoSP3 = "HI";
                    }
                    else impModoSP3 = "LO";

                    if (actSP3 == "1")
                    {
                        impRHSP3 = "Temporisation";
                        valor3 = hys3.Insert(4, ".");
                        impValRHSP3 = valor3.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP3 = "Hystérésis";
                        impValRHSP3 = hys3.Insert(5 - decd, ".");
                    }
                    break;
            }

            string ColorAl3 = TC.getColorAlSP3(bytes);
            switch (ColorAl3)
            {
                case "0":
                    impColSP3 = "No Cambia";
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
            }


            // Setpoint 4 at offsets 82, 105 and 116, printed only with quatrere.
            string spON4 = TC.getONOFFSP4(bytes);
            string comp4 = TC.getCOMPSP4(bytes);
            string sal4 = TC.getSALSP4(bytes);

            if (spON4 == "0")
            {
                impSP4 = "OFF";
            }
            else impSP4 = "ON";

            if (comp4 == "0")
            {
                impValorCompSP4 = "Process";

                impValSP4 = TC.getValorSPn(bytes, 82, false);
                impValSP4 = impValSP4.Insert(6 - decd, ".");
            }
            else
            {
                impValorCompSP4 = "Totalisateur";

                impValSP4 = TC.getValorSPn(bytes, 82, true);
                impValSP4 = impValSP4.Insert(9 - decTot, ".");
            }

            string actSP4;
            string pulse4;
            string hys4;
            string hilos4;
            string valor4;

            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP4 = TC.getACTSP4(bytes);
                    pulse4 = TC.getTPulsoSPn(bytes, 116);

                    switch (actSP4)
                    {
                        case "0": impModoSP4 = "Sans Fonction"; break;

                        case "1": impModoSP4 = "Reset"; break;

                        case "2": impModoSP4 = "Stop"; break;

                        case "3": impModoSP4 = "Clear"; break;
                    }

                    if (sal4 == "0")
                    {
                        impRHSP4 = "Pulsation de ";
                        impValRHSP4 = pulse4.Insert(1, ".");
                    }
                    else impRHSP4 = "Enclavé (Latch)";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos4 = TC.getHILOSP4(bytes);
                    actSP4 = TC.getRETHYSP4(bytes);
                    hys4 = TC.getValorDlyHistSPn(bytes, 105);

                    if (hilos4 == "0")
                    {
                        impModoSP4 = "HI";
                    }
                    else impModoSP4 = "LO";

                    if (actSP4 == "1")
                    {
                        impRHSP4 = "Temporisation";
                        valor4 = hys4.Insert(4, ".");
                        impValRHSP4 = valor4.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP4 = "Hystérésis";
                        impValRHSP4 = hys4.Insert(5 - decd, ".");
                    }
                    break;
            }

            string ColorAl4 = TC.getColorAlSP4(bytes);
            switch (ColorAl4)
            {
                case "0":
                    impColSP4 = "No Cambia";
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
            }


            //Configuración Analógica
            string valorAnaHI = TC.getAnaHI(bytes);
            // Analogue values formatted at 6 - decd regardless of the card flag.
            string valorAnaLO = TC.getAnaLO(bytes);
            impAnaHI = valorAnaHI.Insert(6 - decd, ".");
            impAnaLO = valorAnaLO.Insert(6 - decd, ".");


            //Funciones Lógicas
            impFlo1 = TC.getFlo1(bytes).ToString();
            impFlo2 = TC.getFlo2(bytes).ToString();
            impFlo3 = TC.getFlo3(bytes).ToString();

            // French not-installed text, printed by the gated sections below.
            string noInstalada = "Non Installé";


            // Rendering follows the same caret-at-end appending as in Config_ES.
            RTB.SelectedText += "\n ";
            RTB.SelectedText += "Fichier: " + Principal.Fichero_Config + "  (...\\...\\.doc)\n ";
            RTB.SelectedText += "Date: " + DateTime.Now.ToString("dd-MM-yyyy  HH:mm") + "\n ";

            // This label has no trailing space and matches the text Cambio_Texto searches for in
            // French; the value is appended directly after the colon.
            RTB.SelectedText += "Nom Entreprise:";
            RTB.SelectedText += this.Fondo_Amarillo(Nombre_Empresa);
            RTB.SelectedText += this.Fondo_Transparente() + "\n ";

            RTB.SelectedText += "____________________________________________________________________________\n\n ";


            // Title formatting starts here and the blue colour persists to the end of the report.
            Formato_Titulo();
            // Last line in the bold title font before the section styles start alternating.
            RTB.SelectedText += "Fiche de Configuration d´Instrument: \n\n";

            RTB.SelectedText += "Modèle: MICRA-D    Fabricant: MELRETO \n ";

            RTB.SelectedText += "Numero de série: ";
            RTB.SelectedText += this.Fondo_Amarillo(Num_Serie);
            RTB.SelectedText += this.Fondo_Transparente() + "\n";

            RTB.SelectedText += "Nom du dispositif: ";
            RTB.SelectedText += this.Fondo_Amarillo(Nombre_Equipo);
            RTB.SelectedText += this.Fondo_Transparente() + "\n";

            RTB.SelectedText += "Description: ";
            RTB.SelectedText += this.Fondo_Amarillo(Descripción);
            RTB.SelectedText += this.Fondo_Transparente() + "\n\n";

            // IMPORTAR VARIBLES
            Formato_Menus();
            // First section, italic, by the same alternation as in the Spanish report.
            RTB.SelectedText += "Configuration Entrée\n";

            RTB.SelectedText += "Mode de Travail: " + this.impModo + "\n";

            if (modelo == "0" || modelo == "1")
            {
                RTB.SelectedText += "Modo de Comptage: " + this.impModoConteo + "\n";
            }

            if (modelo == "1")
            {
                RTB.SelectedText += "Échelle: " + this.impEscalaCronometro + "\n";
            }

            if (modelo == "2")
            {
                RTB.SelectedText += "Fréquence Max-Min: " + this.impFrecMaxMin + "\n";
            }

            if (modelo == "3")
            {
                if (modoTac == "0")
                {
                    RTB.SelectedText += "Pulsation par Révolution (PPR): " + this.impPPR + "\n";
                }
                else
                {
                    RTB.SelectedText += "Type d´Échelle: " + this.impModoTacRate + "\n";
                    // The linking phrase between the two RATE values is the same text as in the
                    // Spanish report.
                    RTB.SelectedText += "Relation Fréquence-Affichage: " + this.impFrecImput + " Hz corresponde a un display de " + impDispRate + "\n";
                }
            }

            RTB.SelectedText += "Type signal d´entrée : " + this.impEntrada + "\n";

            RTB.SelectedText += "\n";

            Formato_Menus();
            // Display section rules match Config_ES: offset for counter and chronometer, pattern
            // and times for modes 2 and 3.
            RTB.SelectedText += "Configuration Affichage\n";

            if (modelo == "0")
            {
                RTB.SelectedText += "Offset: " + this.impOffset + "\n";
                RTB.SelectedText += "Facteur Multiplicateur Affichage: " + this.impFactDisp + "\n";

                if (TOTONOFF == "1")
                {
                    RTB.SelectedText += "Point décimal Totalisateur: " + this.impDecTotal + "\n";
                    RTB.SelectedText += "Facteur Multiplicateur Totalisateur: " + this.impFactorTotal + "\n";
                }
            }

            if (modelo == "1")
            {
                RTB.SelectedText += "Offset: " + this.impOffset + "\n";
            }

            if (modelo == "2" || modelo == "3")
            {
                RTB.SelectedText += "Point décimal Affichage: " + this.impDecDisplay + "\n";
                RTB.SelectedText += "Facteur Multiplicateur Affichage: " + this.impFactDisp + "\n";

                if (TOTONOFF == "1")
                {
                    RTB.SelectedText += "Point décimal Totalisateur: " + this.impDecTotal + "\n";
                    RTB.SelectedText += "Facteur Multiplicateur Totalisateur: " + this.impFactorTotal + "\n";
                }

                RTB.SelectedText += "Temps Moyen: " + tAve + "s\n";
                RTB.SelectedText += "Temps Limite: " + tLim + "s\n";
            }

            RTB.SelectedText += "\n";

            Formato_Menus();
            RTB.SelectedText += "Couleurs Affichage\n";

            RTB.SelectedText += "Mode Run: " + this.impColorRUN + "\n";
            RTB.SelectedText += "Mode Prog: " + this.impColorPROG + "\n";
            RTB.SelectedText += "Mode Tot: " + this.impColorTot + "\n";

            RTB.SelectedText += "\n";

            Formato_Menus();
            RTB.SelectedText += "Configuration Seuils\n";

            // Same card gating as in the Spanish report: either flag for the first pair, quatrere
            // for the second.
            if (dosre == true || quatrere == true)
            {
                RTB.SelectedText += "Seuil 1: " + this.impSP1 + "\n";
                RTB.SelectedText += "Valeur de Comparaison: " + this.impValorCompSP1 + "\n";
                RTB.SelectedText += "Valeur: " + this.impValSP1 + "\n";

                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Mode de Activation: " + this.impModoSP1 + "\n";
                    RTB.SelectedText += "Activation: " + this.impRHSP1 + "\n";
                    RTB.SelectedText += "Valeur: " + this.impValRHSP1 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Mode de Activation: " + this.impModoSP1 + "\n";
                    if (sal1 == "0")
                    {
                        RTB.SelectedText += "Activation: " + this.impRHSP1 + this.impValRHSP1 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activation: " + this.impRHSP1 + "\n";
                    }
                }

                RTB.SelectedText += "Couleur Alarme: " + this.impColSP1 + "\n";

                RTB.SelectedText += "Seuil 2: " + this.impSP2 + "\n";
                RTB.SelectedText += "Valeur de Comparaison: " + this.impValorCompSP2 + "\n";
                RTB.SelectedText += "Valeur: " + this.impValSP2 + "\n";

                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Mode de Activation: " + this.impModoSP2 + "\n";
                    RTB.SelectedText += "Activation: " + this.impRHSP2 + "\n";
                    RTB.SelectedText += "Valeur: " + this.impValRHSP2 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Mode de Activation: " + this.impModoSP2 + "\n";

                    if (sal2 == "0")
                    {
                        RTB.SelectedText += "Activation: " + this.impRHSP2 + this.impValRHSP2 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activation: " + this.impRHSP2 + "\n";
                    }
                }

                RTB.SelectedText += "Couleur Alarme: " + this.impColSP2 + "\n";
            }
            else
            {
                RTB.SelectedText += "Seuil 1: " + noInstalada + "\n";
                RTB.SelectedText += "Seuil 2: " + noInstalada + "\n";
            }


            // Seuils 3 and 4 appear only with the four-setpoint card.
            if (quatrere == true)
            {
                RTB.SelectedText += "Seuil 3: " + this.impSP3 + "\n";
                RTB.SelectedText += "Valeur de Comparaison: " + this.impValorCompSP3 + "\n";
                RTB.SelectedText += "Valeur: " + this.impValSP3 + "\n";

                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Mode de Activation: " + this.impModoSP3 + "\n";
                    RTB.SelectedText += "Activation: " + this.impRHSP3 + "\n";
                    RTB.SelectedText += "Valeur: " + this.impValRHSP3 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Mode de Activation: " + this.impModoSP3 + "\n";
                    if (sal3 == "0")
                    {
                        RTB.SelectedText += "Activation: " + this.impRHSP3 + this.impValRHSP3 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activation: " + this.impRHSP3 + "\n";
                    }
                }

                RTB.SelectedText += "Couleur Alarme: " + this.impColSP3 + "\n";

                RTB.SelectedText += "Seuil 4: " + this.impSP4 + "\n";
                RTB.SelectedText += "Valeur de Comparaison: " + this.impValorCompSP4 + "\n";
                RTB.SelectedText += "Valeur: " + this.impValSP4 + "\n";

                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Mode de Activation: " + this.impModoSP4 + "\n";
                    RTB.SelectedText += "Activation: " + this.impRHSP4 + "\n";
                    RTB.SelectedText += "Valeur: " + this.impValRHSP4 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Mode de Activation: " + this.impModoSP4 + "\n";

                    if (sal4 == "0")
                    {
                        RTB.SelectedText += "Activation: " + this.impRHSP4 + this.impValRHSP4 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activation: " + this.impRHSP4 + "\n";
                    }
                }

                RTB.SelectedText += "Couleur Alarme: " + this.impColSP4 + "\n";
            }
            else
            {
                RTB.SelectedText += "Seuil 3: " + noInstalada + "\n";
                RTB.SelectedText += "Seuil 4: " + noInstalada + "\n";
            }

            RTB.SelectedText += "\n";

            Formato_Menus();
            RTB.SelectedText += "Configuration Sortie Analogique\n";

            // Analogue values only with ana set.
            if (ana == true)
            {
                RTB.SelectedText += "Affichage HI: " + this.impAnaHI + "\n";
                RTB.SelectedText += "Affichage LO: " + this.impAnaLO + "\n";
            }
            else
            {
                RTB.SelectedText += "Affichage HI: " + noInstalada + "\n";
                RTB.SelectedText += "Affichage LO: " + noInstalada + "\n";
            }

            RTB.SelectedText += "\n";

            Formato_Menus();
            RTB.SelectedText += "Fonctions Logiques\n";

            // The logic-function values print as returned, with no French text around them beyond
            // the labels.
            RTB.SelectedText += "Fonction Logique PIN 2: " + this.impFlo1 + "\n";
            RTB.SelectedText += "Fonction Logique PIN 3: " + this.impFlo2 + "\n";
            RTB.SelectedText += "Fonction Logique PIN 4: " + this.impFlo3 + "\n";

        }

        /// <summary>
        /// English report with the same reads, offsets, point positions and card gating as the
        /// other two methods.
        /// </summary>
        private void Config_EN()
        {
            TractaConf TC = new TractaConf();
            byte[] bytes = Principal.arrayConf;

            // Card code source and offline fallback identical to the other languages.
            if (Principal.Conectado == true)
            {
                targes = Principal.tarjesinst;
            }
            else
            {
                targes = "4:";//Todas las tarjetas                
            }

            if (targes == "05" || targes == "09" || targes == "45" || targes == "49")
            {
                dosre = true;
            }
            if (targes == "06" || targes == "0:" || targes == "46" || targes == "4:")
            {
                quatrere = true;
            }
            if (targes == "44" || targes == "45" || targes == "46" || targes == "48" || targes == "49" || targes == "4:")
            {
                ana = true;
            }

            // Same values and decimal counts as in Config_ES, with the same parse and Insert
            // limits.
            string modelo = TC.getModo(bytes);
            string Tcontador = TC.getTipoContador(bytes);
            string TipoUni = TC.getTipoUni(bytes);
            string TipoBidi = TC.getTipoBidi(bytes);
            string EscalaC = TC.getEscalacron(bytes);
            string Direcc = TC.getDireccion(bytes);
            int decd = int.Parse(TC.getdecDsp(bytes));
            string modoTac = TC.getModoTac(bytes);
            int decinput = int.Parse(TC.getdecInp(bytes));
            string TOTONOFF = TC.getTotONOFF(bytes);
            string modotacRate;
            string Tipoentrada;

            // English mode texts; codes and filled fields unchanged.
            switch (modelo)
            {
                case "0":

                    switch (Tcontador)
                    {
                        case "0": //nº encoders en  = 0
                            // CONTADOR UP
                            if (TOTONOFF == "1") impModo = "Counter UP with Totalizer";
                            else impModo = "Counter UP without Totalizer";
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;

                        case "1": //nº encoders en = 1
                            // CONTADOR DOWN    
                            if (TOTONOFF == "1") impModo = "Counter DOWN with Totalizer";
                            else impModo = "Counter DOWN without Totalizer";
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;

                        case "2": //nº encoders en = 2
                            // CONTADOR UP_DOWN
                            if (TOTONOFF == "1") impModo = "Counter UP-DOWN with Totalizer";
                            else impModo = "Counter UP-DOWN without Totalizer";

                            switch (TipoBidi)
                            {
                                case "0": impModoConteo = "Independent"; break;

                                case "1": impModoConteo = "Directional"; break;

                                case "2": impModoConteo = "Phase"; break;
                            }
                            break;
                    }
                    break;

                case "1": // CRONOMETRO

                    switch (Direcc)
                    {
                        case "0":
                            // CRONOMETRO UP
                            impModo = "Chronometer UP";
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;

                        case "1":
                            // CRONOMETRO DOWN
                            impModo = "Chronometer DOWN";
                            if (TipoUni == "0") { impModoConteo = "In A"; } else impModoConteo = "In A-B";
                            break;
                    }

                    switch (EscalaC)
                    {
                        case "0": impEscalaCronometro = "H:H"; break;

                        case "1": impEscalaCronometro = "H:MM"; break;

                        case "2": impEscalaCronometro = "M:SS"; break;

                        case "3": impEscalaCronometro = "0.01S"; break;
                    }
                    break;

                case "2":
                    // FRECUENCIMETRO

                    if (TOTONOFF == "1") impModo = "Frequency Meter with Totalizer";
                    else impModo = "Frequency Meter without Totalizer";

                    // Range texts only for decimal counts 0 to 2, as in the other languages.
                    switch (decd)
                    {
                        case 0: impFrecMaxMin = "Max: 19 KHz (No relays) Min: 1Hz"; break;

                        case 1: impFrecMaxMin = "Max: 9999.9Hz Min: 0.1Hz"; break;

                        case 2: impFrecMaxMin = "Max: 999.99Hz Min: 0.01Hz"; break;
                    }
                    break;

                case "3":
                    // TACOMETRO

                    switch (modoTac)
                    {
                        case "0": //Modo tacometro RPM

                            if (TOTONOFF == "1") impModo = "Tachometer RPM with Totalizer";
                            else impModo = "Tachometer RPM without Totalizer";

                            // Pulses per revolution at offset 33, point at 5 - decinput.
                            impPPR = TC.get5bytes(bytes, 33);
                            impPPR = impPPR.Insert(5 - decinput, ".");
                            break;

                        case "1": //Modo Tachometro RATE

                            if (TOTONOFF == "1") impModo = "Tachometer RATE with Totalizer";
                            else impModo = "Tachometer RATE without Totalizer";

                            // RATE input frequency at offset 14 with decinput decimals, display
                            // value at offset 20 with decd decimals.
                            impFrecImput = TC.get5bytes(bytes, 14);
                            impFrecImput = impFrecImput.Insert(5 - decinput, ".");

                            impDispRate = TC.get5bytes(bytes, 20);
                            impDispRate = impDispRate.Insert(5 - decd, ".");

                            modotacRate = TC.getModoTacRate(bytes);
                            switch (modotacRate)
                            {
                                case "0": impModoTacRate = "Direct "; break;

                                case "1": impModoTacRate = "Reverse "; break;
                            }

                            break;
                    }
                    break;
            }

            // Same seven input codes; unmatched codes leave the text null.
            Tipoentrada = TC.getTipoEntrada(bytes);
            switch (Tipoentrada)
            {
                case "0": impEntrada = "Voltage 10 to 300 V AC"; break;

                case "1": impEntrada = "Magnetic Pickup"; break;

                case "2": impEntrada = "NAMUR Sensor"; break;

                case "3": impEntrada = "PNP Sensor"; break;

                case "4": impEntrada = "NPN Sensor"; break;

                case "5": impEntrada = "Signal TTL/24V DC (Encoder)"; break;

                case "6": impEntrada = "Contact Closure"; break;
            }

            //Configuración Display

            String imp_Offset_Inicial = TC.get5bytes(bytes, 38);
            // Same display offsets 38, 43 and 49.
            String imp_FactorSalidaDisp = TC.get5bytes(bytes, 43);
            int decFactor = int.Parse(TC.getdecFact(bytes));
            String imp_FactorSalidaTotal = TC.get5bytes(bytes, 49);
            int decFactor_Tot = int.Parse(TC.getDecFactTot(bytes));
            string tAve = TC.getTave(bytes);
            tAve = tAve.Insert(1, ".");
            string tLim = TC.getTlim(bytes);
            tLim = tLim.Insert(2, ".");
            int decTot = int.Parse(TC.getDecTot(bytes));

            // Display branching by mode identical to the other languages.
            switch (modelo)
            {
                case "0":
                    impOffset = imp_Offset_Inicial.Insert(5 - decd, ".");
                    impFactDisp = imp_FactorSalidaDisp.Insert(5 - decFactor, ".");

                    if (TOTONOFF == "1")
                    {
                        switch (decTot)
                        {
                            case 0: impDecTotal = "xxxxx."; break;

                            case 1: impDecTotal = "xxxx.x"; break;

                            case 2: impDecTotal = "xxx.xx"; break;

                            case 3: impDecTotal = "xx.xxx"; break;

                            case 4: impDecTotal = "x.xxxx"; break;
                        }
                        impFactorTotal = imp_FactorSalidaTotal.Insert(5 - decFactor_Tot, ".");
                    }
                    break;

                case "1":

                    switch (EscalaC)
                    {
                        case "0": impOffset = imp_Offset_Inicial.Insert(4, "."); break;

                        case "1": impOffset = imp_Offset_Inicial.Insert(3, "."); break;

                        case "2": impOffset = imp_Offset_Inicial.Insert(3, "."); break;

                        case "3": impOffset = imp_Offset_Inicial.Insert(3, "."); break;
                    }

                    break;

                case "2":
                case "3":
                    impFactDisp = imp_FactorSalidaDisp.Insert(5 - decFactor, ".");

                    switch (decd)
                    {
                        case 0: impDecDisplay = "xxxxx."; break;

                        case 1: impDecDisplay = "xxxx.x"; break;

                        case 2: impDecDisplay = "xxx.xx"; break;

                        case 3: impDecDisplay = "xx.xxx"; break;

                        case 4: impDecDisplay = "x.xxxx"; break;
                    }

                    if (TOTONOFF == "1")
                    {
                        switch (decTot)
                        {
                            case 0: impDecTotal = "xxxxx."; break;

                            case 1: impDecTotal = "xxxx.x"; break;

                            case 2: impDecTotal = "xxx.xx"; break;

                            case 3: impDecTotal = "xx.xxx"; break;

                            case 4: impDecTotal = "x.xxxx"; break;
                        }
                        impFactorTotal = imp_FactorSalidaTotal.Insert(5 - decFactor_Tot, ".");
                    }
                    break;
            }

            //Colores Display
            int colorRUN = TC.getColorRun(bytes);
            int colorProg = TC.getColorProg(bytes);
            int colorTotal = TC.getColorTotal(bytes);

            // Display colours in English, same 0 to 2 numbering.
            switch (colorRUN)
            {
                case 0: impColorRUN = "Red"; break;
                case 1: impColorRUN = "Green"; break;
                case 2: impColorRUN = "Orange"; break;
            }
            switch (colorProg)
            {
                case 0: impColorPROG = "Red"; break;
                case 1: impColorPROG = "Green"; break;
                case 2: impColorPROG = "Orange"; break;
            }
            switch (colorTotal)
            {
                case 0: impColorTot = "Red"; break;
                case 1: impColorTot = "Green"; break;
                case 2: impColorTot = "Orange"; break;
            }

            //Configuración Setpoints
            string spON1 = TC.getONOFFSP1(bytes);
            // Setpoint 1 at offsets 58, 90 and 110.
            string comp1 = TC.getCOMPSP1(bytes);
            string sal1 = TC.getSALSP1(bytes);

            if (spON1 == "0")
            {
                impSP1 = "OFF";
            }
            else impSP1 = "ON";

            if (comp1 == "0")
            {
                impValorCompSP1 = "Process";

                impValSP1 = TC.getValorSPn(bytes, 58, false);
                impValSP1 = impValSP1.Insert(6 - decd, ".");
            }
            else
            {
                // As in the other languages, only setpoint 1 checks the totalizer flag before
                // taking the totalizer branch.
                if (TOTONOFF == "1")
                {
                    impValorCompSP1 = "Totalizer";

                    impValSP1 = TC.getValorSPn(bytes, 58, true);
                    impValSP1 = impValSP1.Insert(9 - decTot, ".");
                }
            }

            string actSP1;
            string pulse1;
            string hys1;
            string hilos1;
            string valor1;

            // Mode split for the activation details unchanged.
            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP1 = TC.getACTSP1(bytes);
                    pulse1 = TC.getTPulsoSPn(bytes, 110);

                    switch (actSP1)
                    {
                        case "0": impModoSP1 = "No Function"; break;

                        case "1": impModoSP1 = "Reset"; break;

                        case "2": impModoSP1 = "Stop"; break;

                        case "3": impModoSP1 = "Clear"; break;
                    }

                    if (sal1 == "0")
                    {
                        impRHSP1 = "Pulse of ";
                        impValRHSP1 = pulse1.Insert(1, ".");
                    }
                    else impRHSP1 = "Latch";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos1 = TC.getHILOSP1(bytes);
                    actSP1 = TC.getRETHYSP1(bytes);
                    hys1 = TC.getValorDlyHistSPn(bytes, 90);

                    if (hilos1 == "0")
                    {
                        impModoSP1 = "HI";
                    }
                    else impModoSP1 = "LO";

                    // The delay text shown for modes 2 and 3 is the Spanish word; the value is
                    // trimmed to two integer digits and two decimals as before.
                    if (actSP1 == "1")
                    {
                        impRHSP1 = "Retardo";
                        valor1 = hys1.Insert(4, ".");
                        impValRHSP1 = valor1.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP1 = "Hysteresis";
                        impValRHSP1 = hys1.Insert(5 - decd, ".");
                    }
                    break;
            }

            // Alarm colour code 0 prints the same text as the no-action code of the counter
            // setpoints; 1 to 3 are colours.
            string ColorAl1 = TC.getColorAlSP1(bytes);
            switch (ColorAl1)
            {
                case "0":
                    impColSP1 = "No Function";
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
            }


            // Setpoint 2 at offsets 66, 95 and 112.
            string spON2 = TC.getONOFFSP2(bytes);
            string comp2 = TC.getCOMPSP2(bytes);
            string sal2 = TC.getSALSP2(bytes);

            if (spON2 == "0")
            {
                impSP2 = "OFF";
            }
            else impSP2 = "ON";

            if (comp2 == "0")
            {
                impValorCompSP2 = "Process";

                impValSP2 = TC.getValorSPn(bytes, 66, false);
                impValSP2 = impValSP2.Insert(6 - decd, ".");
            }
            else
            {
                impValorCompSP2 = "Totalizer";

                impValSP2 = TC.getValorSPn(bytes, 66, true);
                impValSP2 = impValSP2.Insert(9 - decTot, ".");
            }

            string actSP2;
            string pulse2;
            string hys2;
            string hilos2;
            string valor2;

            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP2 = TC.getACTSP2(bytes);
                    pulse2 = TC.getTPulsoSPn(bytes, 112);

                    switch (actSP2)
                    {
                        case "0": impModoSP2 = "No Function"; break;

                        case "1": impModoSP2 = "Reset"; break;

                        case "2": impModoSP2 = "Stop"; break;

                        case "3": impModoSP2 = "Clear"; break;
                    }

                    if (sal2 == "0")
                    {
                        impRHSP2 = "Pulse of ";
                        impValRHSP2 = pulse2.Insert(1, ".");
                    }
                    else impRHSP2 = "Latch";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos2 = TC.getHILOSP2(bytes);
                    actSP2 = TC.getRETHYSP2(bytes);
                    hys2 = TC.getValorDlyHistSPn(bytes, 95);

                    if (hilos2 == "0")
                    {
                        impModoSP2 = "HI";
                    }
                    else impModoSP2 = "LO";

                    if (actSP2 == "1")
                    {
                        impRHSP2 = "Retardo";
                        valor2 = hys2.Insert(4, ".");
                        impValRHSP2 = valor2.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP2 = "Hysteresis";
                        impValRHSP2 = hys2.Insert(5 - decd, ".");
                    }
                    break;
            }

            string ColorAl2 = TC.getColorAlSP2(bytes);
            switch (ColorAl2)
            {
                case "0":
                    impColSP2 = "No Function";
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
            }


            // Setpoint 3 at offsets 74, 100 and 114, printed only with quatrere.
            string spON3 = TC.getONOFFSP3(bytes);
            string comp3 = TC.getCOMPSP3(bytes);
            string sal3 = TC.getSALSP3(bytes);

            if (spON3 == "0")
            {
                impSP3 = "OFF";
            }
            else impSP3 = "ON";

            if (comp3 == "0")
            {
                impValorCompSP3 = "Process";

                impValSP3 = TC.getValorSPn(bytes, 74, false);
                impValSP3 = impValSP3.Insert(6 - decd, ".");
            }
            else
            {
                impValorCompSP3 = "Totalizer";

                impValSP3 = TC.getValorSPn(bytes, 74, true);
                impValSP3 = impValSP3.Insert(9 - decTot, ".");
            }

            string actSP3;
            string pulse3;
            string hys3;
            string hilos3;
            string valor3;

            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP3 = TC.getACTSP3(bytes);
                    pulse3 = TC.getTPulsoSPn(bytes, 114);

                    switch (actSP3)
                    {
                        case "0": impModoSP3 = "No Function"; break;

                        case "1": impModoSP3 = "Reset"; break;

                        case "2": impModoSP3 = "Stop"; break;

                        case "3": impModoSP3 = "Clear"; break;
                    }

                    if (sal3 == "0")
                    {
                        impRHSP3 = "Pulse of ";
                        impValRHSP3 = pulse3.Insert(1, ".");
                    }
                    else impRHSP3 = "Latch";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos3 = TC.getHILOSP3(bytes);
                    actSP3 = TC.getRETHYSP3(bytes);
                    hys3 = TC.getValorDlyHistSPn(bytes, 100);

                    if (hilos3 == "0")
                    {
                        impModoSP3 = "HI";
                    }
                    else impModoSP3 = "LO";

                    if (actSP3 == "1")
                    {
                        impRHSP3 = "Retardo";
                        valor3 = hys3.Insert(4, ".");
                        impValRHSP3 = valor3.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP3 = "Hysteresis";
                        impValRHSP3 = hys3.Insert(5 - decd, ".");
                    }
                    break;
            }

            string ColorAl3 = TC.getColorAlSP3(bytes);
            switch (ColorAl3)
            {
                case "0":
                    impColSP3 = "No Function";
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
            }


            // Setpoint 4 at offsets 82, 105 and 116, printed only with quatrere.
            string spON4 = TC.getONOFFSP4(bytes);
            string comp4 = TC.getCOMPSP4(bytes);
            string sal4 = TC.getSALSP4(bytes);

            if (spON4 == "0")
            {
                impSP4 = "OFF";
            }
            else impSP4 = "ON";

            if (comp4 == "0")
            {
                impValorCompSP4 = "Process";

                impValSP4 = TC.getValorSPn(bytes, 82, false);
                impValSP4 = impValSP4.Insert(6 - decd, ".");
            }
            else
            {
                impValorCompSP4 = "Totalizer";

                impValSP4 = TC.getValorSPn(bytes, 82, true);
                impValSP4 = impValSP4.Insert(9 - decTot, ".");
            }

            string actSP4;
            string pulse4;
            string hys4;
            string hilos4;
            string valor4;

            switch (modelo)
            {
                case "0":
                case "1":
                    // Contador y cronómetro
                    actSP4 = TC.getACTSP4(bytes);
                    pulse4 = TC.getTPulsoSPn(bytes, 116);

                    switch (actSP4)
                    {
                        case "0": impModoSP4 = "No Function"; break;

                        case "1": impModoSP4 = "Reset"; break;

                        case "2": impModoSP4 = "Stop"; break;

                        case "3": impModoSP4 = "Clear"; break;
                    }

                    if (sal4 == "0")
                    {
                        impRHSP4 = "Pulse of ";
                        impValRHSP4 = pulse4.Insert(1, ".");
                    }
                    else impRHSP4 = "Latch";
                    break;

                case "2":
                case "3":
                    //Frecuencimetro y Tacómetro                            
                    hilos4 = TC.getHILOSP4(bytes);
                    actSP4 = TC.getRETHYSP4(bytes);
                    hys4 = TC.getValorDlyHistSPn(bytes, 105);

                    if (hilos4 == "0")
                    {
                        impModoSP4 = "HI";
                    }
                    else impModoSP4 = "LO";

                    if (actSP4 == "1")
                    {
                        impRHSP4 = "Retardo";
                        valor4 = hys4.Insert(4, ".");
                        impValRHSP4 = valor4.Remove(0, 2);
                    }
                    else
                    {
                        impRHSP4 = "Hysteresis";
                        impValRHSP4 = hys4.Insert(5 - decd, ".");
                    }
                    break;
            }

            string ColorAl4 = TC.getColorAlSP4(bytes);
            switch (ColorAl4)
            {
                case "0":
                    impColSP4 = "No Function";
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
            }


            //Configuración Analógica
            string valorAnaHI = TC.getAnaHI(bytes);
            // Analogue values formatted at 6 - decd whatever the card flag.
            string valorAnaLO = TC.getAnaLO(bytes);
            impAnaHI = valorAnaHI.Insert(6 - decd, ".");
            impAnaLO = valorAnaLO.Insert(6 - decd, ".");


            //Funciones Lógicas
            impFlo1 = TC.getFlo1(bytes).ToString();
            impFlo2 = TC.getFlo2(bytes).ToString();
            impFlo3 = TC.getFlo3(bytes).ToString();

            // English not-installed text for the gated sections below.
            string noInstalada = "Not Instaled";


            // Appending relies on the caret staying at the end, as in the other methods.
            RTB.SelectedText += "\n ";
            RTB.SelectedText += "File Path: " + Principal.Fichero_Config + "  (...\\...\\.doc)\n ";
            RTB.SelectedText += "Date: " + DateTime.Now.ToString("dd-MM-yyyy  HH:mm") + "\n ";

            // Label without a trailing space; it matches the English search text in Cambio_Texto.
            RTB.SelectedText += "Company Name:";
            RTB.SelectedText += this.Fondo_Amarillo(Nombre_Empresa);
            RTB.SelectedText += this.Fondo_Transparente() + "\n ";

            RTB.SelectedText += "____________________________________________________________________________\n\n ";


            // Blue and bold title formatting from here on.
            Formato_Titulo();
            RTB.SelectedText += "Instrument Configuration File: \n\n";

            RTB.SelectedText += "Model: MICRA-D    Manufacturer: MELRETO \n ";

            RTB.SelectedText += "Serial Number: ";
            RTB.SelectedText += this.Fondo_Amarillo(Num_Serie);
            RTB.SelectedText += this.Fondo_Transparente() + "\n";

            RTB.SelectedText += "Unit Name: ";
            RTB.SelectedText += this.Fondo_Amarillo(Nombre_Equipo);
            RTB.SelectedText += this.Fondo_Transparente() + "\n";

            RTB.SelectedText += "Description: ";
            RTB.SelectedText += this.Fondo_Amarillo(Descripción);
            RTB.SelectedText += this.Fondo_Transparente() + "\n\n";

            // IMPORTAR VARIBLES
            Formato_Menus();
            // First section, italic after the bold title.
            RTB.SelectedText += "Input Configuration\n";

            RTB.SelectedText += "Work Mode: " + this.impModo + "\n";

            if (modelo == "0" || modelo == "1")
            {
                RTB.SelectedText += "Count Mode: " + this.impModoConteo + "\n";
            }

            if (modelo == "1")
            {
                RTB.SelectedText += "Scale: " + this.impEscalaCronometro + "\n";
            }

            if (modelo == "2")
            {
                RTB.SelectedText += "Frequency Max-Min: " + this.impFrecMaxMin + "\n";
            }

            if (modelo == "3")
            {
                if (modoTac == "0")
                {
                    RTB.SelectedText += "Pulse per revolution (PPR): " + this.impPPR + "\n";
                }
                else
                {
                    RTB.SelectedText += "Type of Scale: " + this.impModoTacRate + "\n";
                    // The linking phrase between the two RATE values is the Spanish text, as in
                    // the French report.
                    RTB.SelectedText += "Frequency-Display relation: " + this.impFrecImput + " Hz corresponde a un display de " + impDispRate + "\n";
                }
            }

            RTB.SelectedText += "Input signal: " + this.impEntrada + "\n";

            RTB.SelectedText += "\n";

            Formato_Menus();
            RTB.SelectedText += "Display Configuration\n";

            if (modelo == "0")
            {
                RTB.SelectedText += "Offset: " + this.impOffset + "\n";
                RTB.SelectedText += "Display Scale Factor: " + this.impFactDisp + "\n";

                if (TOTONOFF == "1")
                {
                    RTB.SelectedText += "Totalizer Decimal Point: " + this.impDecTotal + "\n";
                    RTB.SelectedText += "Totalizer Scale Factor: " + this.impFactorTotal + "\n";
                }
            }

            if (modelo == "1")
            {
                RTB.SelectedText += "Offset: " + this.impOffset + "\n";
            }

            if (modelo == "2" || modelo == "3")
            {
                RTB.SelectedText += "Display Decimal Point: " + this.impDecDisplay + "\n";
                RTB.SelectedText += "Display Scale Factor: " + this.impFactDisp + "\n";

                if (TOTONOFF == "1")
                {
                    RTB.SelectedText += "Totalizer Decimal Point: " + this.impDecTotal + "\n";
                    RTB.SelectedText += "Totalizer Scale Factor: " + this.impFactorTotal + "\n";
                }

                RTB.SelectedText += "Average Time: " + tAve + "s\n";
                RTB.SelectedText += "Time Limit: " + tLim + "s\n";
            }

            RTB.SelectedText += "\n";

            Formato_Menus();
            RTB.SelectedText += "Display Colours\n";

            RTB.SelectedText += "Run Mode: " + this.impColorRUN + "\n";
            RTB.SelectedText += "Prog Mode: " + this.impColorPROG + "\n";
            RTB.SelectedText += "Tot Mode: " + this.impColorTot + "\n";

            RTB.SelectedText += "\n";

            Formato_Menus();
            RTB.SelectedText += "Setpoints Configuration\n";

            // Either card flag prints setpoints 1 and 2; the second pair needs quatrere.
            if (dosre == true || quatrere == true)
            {
                RTB.SelectedText += "Setpoint 1: " + this.impSP1 + "\n";
                RTB.SelectedText += "Comparison Value: " + this.impValorCompSP1 + "\n";
                RTB.SelectedText += "Value: " + this.impValSP1 + "\n";

                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Activation Mode: " + this.impModoSP1 + "\n";
                    RTB.SelectedText += "Activation : " + this.impRHSP1 + "\n";
                    RTB.SelectedText += "Value: " + this.impValRHSP1 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Activation Mode: " + this.impModoSP1 + "\n";
                    if (sal1 == "0")
                    {
                        RTB.SelectedText += "Activation : " + this.impRHSP1 + this.impValRHSP1 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activation : " + this.impRHSP1 + "\n";
                    }
                }

                RTB.SelectedText += "Alarm Color: " + this.impColSP1 + "\n";

                RTB.SelectedText += "Setpoint 2: " + this.impSP2 + "\n";
                RTB.SelectedText += "Comparison Value: " + this.impValorCompSP2 + "\n";
                RTB.SelectedText += "Value: " + this.impValSP2 + "\n";

                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Activation Mode: " + this.impModoSP2 + "\n";
                    RTB.SelectedText += "Activation : " + this.impRHSP2 + "\n";
                    RTB.SelectedText += "Value: " + this.impValRHSP2 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Activation Mode: " + this.impModoSP2 + "\n";

                    if (sal2 == "0")
                    {
                        RTB.SelectedText += "Activation : " + this.impRHSP2 + this.impValRHSP2 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activation : " + this.impRHSP2 + "\n";
                    }
                }

                RTB.SelectedText += "Alarm Color: " + this.impColSP2 + "\n";
            }
            else
            {
                RTB.SelectedText += "Setpoint 1: " + noInstalada + "\n";
                RTB.SelectedText += "Setpoint 2: " + noInstalada + "\n";
            }


            // Setpoints 3 and 4 only with the four-setpoint card.
            if (quatrere == true)
            {
                RTB.SelectedText += "Setpoint 3: " + this.impSP3 + "\n";
                RTB.SelectedText += "Comparison Value: " + this.impValorCompSP3 + "\n";
                RTB.SelectedText += "Value: " + this.impValSP3 + "\n";

                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Activation Mode: " + this.impModoSP3 + "\n";
                    RTB.SelectedText += "Activation : " + this.impRHSP3 + "\n";
                    RTB.SelectedText += "Value: " + this.impValRHSP3 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Activation Mode: " + this.impModoSP3 + "\n";
                    if (sal3 == "0")
                    {
                        RTB.SelectedText += "Activation : " + this.impRHSP3 + this.impValRHSP3 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activation : " + this.impRHSP3 + "\n";
                    }
                }

                RTB.SelectedText += "Alarm Color: " + this.impColSP3 + "\n";

                RTB.SelectedText += "Setpoint 4: " + this.impSP4 + "\n";
                RTB.SelectedText += "Comparison Value: " + this.impValorCompSP4 + "\n";
                RTB.SelectedText += "Value: " + this.impValSP4 + "\n";

                if (modelo == "2" || modelo == "3")
                {
                    RTB.SelectedText += "Activation Mode: " + this.impModoSP4 + "\n";
                    RTB.SelectedText += "Activation : " + this.impRHSP4 + "\n";
                    RTB.SelectedText += "Value: " + this.impValRHSP4 + "\n";
                }

                if (modelo == "0" || modelo == "1")
                {
                    RTB.SelectedText += "Activation Mode: " + this.impModoSP4 + "\n";

                    if (sal4 == "0")
                    {
                        RTB.SelectedText += "Activation : " + this.impRHSP4 + this.impValRHSP4 + "s\n";
                    }
                    else
                    {
                        RTB.SelectedText += "Activation : " + this.impRHSP4 + "\n";
                    }
                }

                RTB.SelectedText += "Alarm Color: " + this.impColSP4 + "\n";
            }
            else
            {
                RTB.SelectedText += "Setpoint 3: " + noInstalada + "\n";
                RTB.SelectedText += "Setpoint 4: " + noInstalada + "\n";
            }

            RTB.SelectedText += "\n";

            Formato_Menus();
            RTB.SelectedText += "Analogue  Output Configuration\n";

            // Analogue values only with ana set.
            if (ana == true)
            {
                RTB.SelectedText += "Display HI: " + this.impAnaHI + "\n";
                RTB.SelectedText += "Display LO: " + this.impAnaLO + "\n";
            }
            else
            {
                RTB.SelectedText += "Display HI: " + noInstalada + "\n";
                RTB.SelectedText += "Display LO: " + noInstalada + "\n";
            }

            RTB.SelectedText += "\n";

            Formato_Menus();
            RTB.SelectedText += "Logic Functions\n";

            // Last lines of the English report; the values print as returned.
            RTB.SelectedText += "Logic Function PIN 2: " + this.impFlo1 + "\n";
            RTB.SelectedText += "Logic Function PIN 3: " + this.impFlo2 + "\n";
            RTB.SelectedText += "Logic Function PIN 4: " + this.impFlo3 + "\n";

        }


        /// <summary>
        /// Sets the caret format for text appended after it; text already in the box keeps its
        /// format because the selection is empty at the end.
        /// </summary>
        private void Formato_Titulo()
        {
            RTB.SelectionColor = System.Drawing.Color.Blue;
            // A new Font object each call; the previous caret font is replaced, not modified.
            RTB.SelectionFont = new Font("Arial", 14, FontStyle.Bold);
        }

        /// <summary>
        /// Formato
        /// </summary>

        private void Formato_Menus()
        {
            // Starts from the caret's current style so that only italic and bold change; the
            // family, size and colour of the text already appended are kept.
            FontStyle NuevoEstilo = RTB.SelectionFont.Style;
            // Reapplies blue, which is already in effect after Formato_Titulo, so section text
            // stays blue even if called before the title.
            RTB.SelectionColor = System.Drawing.Color.Blue;
            // Toggles italic: set if absent, cleared if present. From the bold title style this
            // yields Bold|Italic here.
            if (!RTB.SelectionFont.Italic)
                NuevoEstilo |= FontStyle.Italic;
            else NuevoEstilo &= ~FontStyle.Italic;

            // Applying the intermediate font is needed because the bold test below reads
            // RTB.SelectionFont, not NuevoEstilo.
            RTB.SelectionFont = new Font(RTB.SelectionFont, NuevoEstilo);

            // Toggles bold the same way, so from Bold|Italic the result is Italic; starting again
            // from Italic the two steps give Bold. This is why successive sections alternate.
            if (!RTB.SelectionFont.Bold)
                NuevoEstilo |= FontStyle.Bold;
            else NuevoEstilo &= ~FontStyle.Bold;

            // new Font(prototype, style) keeps the family and size of the prototype, here Arial 14
            // from the title.
            RTB.SelectionFont = new Font(RTB.SelectionFont, NuevoEstilo);

            // Gives the box keyboard focus; the caret position set above is unaffected.
            RTB.Focus();
        }

        /// <summary>
        /// Moves the caret to the end and sets a yellow background there, then returns its argument
        /// unchanged for the caller to insert, so the inserted text is the highlighted part.
        /// </summary>
        private string Fondo_Amarillo(string Texto)
        {
            string Datos1 = Texto;
            // RTB.Text.Length is the position just past the last character, where the next append
            // lands.
            int Texto1 = RTB.Text.Length;
            int Longitud1 = Datos1.Length;

            // Starting the selection at the end keeps the next insertion after all existing text.
            RTB.SelectionStart = Texto1;
            // There is no text past the end to select, so the selection stays empty whatever the
            // length, and SelectedText reads as empty in the caller's assignment.
            RTB.SelectionLength = Longitud1;
            // Applies to text inserted at this caret position, not to text already in the box.
            RTB.SelectionBackColor = Color.Yellow;

            // Returns the same string, so the caller's concatenation inserts exactly the header
            // value.
            return (Datos1);

        }

        /// <summary>
        /// Counterpart of Fondo_Amarillo: restores a white background at the end and returns an
        /// empty string, so appending its result adds no text and only ends the highlight.
        /// </summary>
        private string Fondo_Transparente()
        {

            // The empty string keeps the selection length at zero as well as what the caller
            // inserts.
            string Datos1 = "";
            int Texto1 = RTB.Text.Length;
            int Longitud1 = Datos1.Length;

            RTB.SelectionStart = Texto1;
            RTB.SelectionLength = Longitud1;
            // White matches the box background set in the designer.
            RTB.SelectionBackColor = Color.White;

            return (Datos1);
        }

        /// <summary>
        /// Asks for a file name, then writes two files with the same base name: the report as RTF
        /// with a .doc extension, and a .dtl text file. Any exception from the dialog, the writes
        /// or the line extraction is caught and shown as a message box, and the unsaved flag is
        /// cleared only when everything succeeds.
        /// </summary>
        private void Guardar_Fichero()
        {
            // A local dialog named like the button field; within this method Guardar refers to the
            // dialog.
            SaveFileDialog Guardar = new SaveFileDialog();
            //Título y filtro del dialogo
            Guardar.Filter = Clase_Var_Static.Guardar_Archivo_de_configuración.Item1;
            // The filter and title come from a static tuple, Item1 being the filter and Item2 the
            // title.
            Guardar.Title = Clase_Var_Static.Guardar_Archivo_de_configuración.Item2;

            //validaciones
            Guardar.RestoreDirectory = true;
            // Covers the file operations and the RichTextBox line access below, which can throw if
            // the labels cannot be located.
            try
            {
                // A cancelled dialog or an empty name skips the whole save.
                if (Guardar.ShowDialog() == DialogResult.OK && Guardar.FileName.Length > 0)
                {
                    // The extension chosen in the dialog is replaced: "a.dtl" and "a" become "a.doc".
                    Guardar.FileName = Path.ChangeExtension(Guardar.FileName, ".doc");
                    // RichText stream type writes the formatted content, including colours, fonts
                    // and the yellow highlights.
                    RTB.SaveFile(Guardar.FileName, RichTextBoxStreamType.RichText);

                    string Datos2 = Guardar.FileName;
                    // ChangeExtension with null strips the extension: report.doc becomes report,
                    // then .dtl is appended.
                    Datos2 = Path.ChangeExtension(Datos2, null);

                    // File.Create creates or overwrites the companion file.
                    FileStream fs2 = File.Create(Datos2 + ".dtl");
                    StreamWriter sw2 = new StreamWriter(fs2);
                    // A fixed identifier on the first line, four header values and the hex bytes;
                    // the four empty slots are filled below.
                    string[] Lineas = { "Micra-D", "", "", "", "", "" };
                    // Refreshes Pos1 to Pos4 from the current text, since the user may have edited
                    // the box after it was built; the static header fields are updated as a side
                    // effect.
                    Cambio_Texto();
                    // Keeps everything after the first colon of the label's line, leading space
                    // included. IndexOf returns -1 when the line has no colon, making Remove(0, 0)
                    // keep the whole line.
                    Lineas[1] = RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].Remove(0, (RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].IndexOf(":") + 1));
                    Lineas[2] = RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].Remove(0, (RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].IndexOf(":") + 1));
                    Lineas[3] = RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].Remove(0, (RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].IndexOf(":") + 1));
                    // Same extraction for the description line; the four values are read from the
                    // box, not from the static fields.
                    Lineas[4] = RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].Remove(0, (RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].IndexOf(":") + 1));                    

                    // BitConverter.ToString gives uppercase hex pairs joined by hyphens, e.g.
                    // bytes 0x1A and 0x02 become 1A-02.
                    Lineas[5] = BitConverter.ToString(configs);

                    // AppendLine adds Environment.NewLine after each of the six entries, so the
                    // file ends with a line break.
                    StringBuilder Texto2 = new StringBuilder();
                    Texto2.AppendLine(Lineas[0]);
                    Texto2.AppendLine(Lineas[1]);
                    Texto2.AppendLine(Lineas[2]);
                    Texto2.AppendLine(Lineas[3]);
                    Texto2.AppendLine(Lineas[4]);
                    Texto2.AppendLine(Lineas[5]);

                    // Writes the builder's text with StreamWriter's default UTF-8 encoding;
                    // closing the writer flushes it before the stream is closed.
                    sw2.Write(Texto2);
                    sw2.Close();
                    fs2.Close();

                    // Cleared only after both files are written, so a failed save leaves the flag
                    // as it was.
                    Principal.Modifs_Application = false;

                }
            }
            catch (Exception ex)
            {
                //si se produce un error que lo controle y nos lo muestre
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The save button only forwards to Guardar_Fichero.
        /// </summary>
        private void Guardar_Click(object sender, EventArgs e)
        {
            Guardar_Fichero();
        }

        
        /// <summary>
        /// Runs once the form is visible, after the constructor has filled the report, and asks
        /// whether to unlock editing.
        /// </summary>
        private void Fichero_Configuración_Shown(object sender, EventArgs e)
        {
            // An Idioma other than the three codes asks nothing and leaves the box read-only.
            switch (Principal.Idioma)
            {
                case "es":
                    if (MessageBox.Show("¿Desea modificar los campos signalizados ?", "Información",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // Unlocks the whole box, not only the yellow fields; labels can be edited
                        // too, and an edited label is then no longer found by Cambio_Texto.
                        this.RTB.ReadOnly = false;
                    }
                    break;

                case "fr":
                    if (MessageBox.Show("Modifier les champs signalisés?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        this.RTB.ReadOnly = false;                        
                    }
                    break;

                case "en":
                    if (MessageBox.Show("Modifie the marked spaces?", "Information",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        this.RTB.ReadOnly = false;
                    }
                    break;

            }            
        }

        /// <summary>
        /// Print button: lets the user choose a printer, then shows a maximized preview of
        /// printDocument1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // A new preview dialog per click; only printDocument1 and Reader are shared between
            // clicks.
            PrintPreviewDialog PPD = new PrintPreviewDialog();
            // A cancelled print dialog ends here without a preview.
            if (SetupThePrinting(printDocument1))
            {
                // Restarts the reader at the first line, so the preview starts from the top even
                // if an earlier pass stopped partway.
                Reader = new StringReader(RTB.Text);
                PPD.Document = printDocument1;
                PPD.WindowState = FormWindowState.Maximized;
                // The preview raises PrintPage for each page; printing from the preview window
                // runs PrintPage again, which is why the reader is reset when a pass ends.
                PPD.ShowDialog();
            }
        }

        //--------------Imprimir---------------------/

        private bool SetupThePrinting(PrintDocument PrintDoc)
        {
            // Only whole-document printing to a real printer is offered: page ranges, selection,
            // current page and print to file are disabled.
            PrintDialog MyPrintDialog = new PrintDialog();
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            // Any result other than OK, such as Cancel, means no printing.
            if (MyPrintDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            else
            {
                // The name printers and print queues show for the job.
                PrintDoc.DocumentName = "MICRA-D Configuration";
                // Copies the chosen printer and its default page settings into the document.
                PrintDoc.PrinterSettings = MyPrintDialog.PrinterSettings;
                PrintDoc.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
                // Margins are in hundredths of an inch, so 40 on each side is 0.4 inch;
                // e.MarginBounds in PrintPage reflects them.
                PrintDoc.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

                return true;
            }
        }

        /// <summary>
        /// Character positions of the four header labels, found by Cambio_Texto and read again by
        /// Guardar_Fichero right after calling it. They stay 0 until Cambio_Texto runs.
        /// </summary>
        int Pos1 = 0;
        int Pos2 = 0;
        int Pos3 = 0;
        int Pos4 = 0;

        /// <summary>
        /// Draws one page of plain text from Reader in the box's base font and black; colours,
        /// highlights and per-section fonts of the report are not printed.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Creamos las variables de ajuste de línea
            float LinesPerPage = 0;
            // Recomputed for each line from its index on this page.
            float YPosition = 0;
            // Lines drawn on this page; it starts at zero on every call.
            int Count = 0;

            // Anchura del contenido de la página
            float LeftMargin = e.MarginBounds.Left;

            // Altura inicial del contenido de la página
            float TopMargin = e.MarginBounds.Top;

            // Cambiamos a la cadena que queremos imprimir o conjunto de caracteres
            string Line = null;

            // Cambiamos la fuente
            Font PrintFont = this.RTB.Font;

            // Cambiamos el pincel a negro
            SolidBrush PrintBrush = new SolidBrush(Color.Black);

            // Calcular el número de líneas por página de impresión
            LinesPerPage = (e.MarginBounds.Height / PrintFont.GetHeight(e.Graphics));

            // Imprimir cada línea del archivo
            while ((Count < LinesPerPage) && ((Line = Reader.ReadLine()) != null))
            {
                // Line n of the page is drawn n font heights below the top margin. LinesPerPage is
                // margin height divided by font height; for 1020 and 18.4 it is about 55.4, so
                // counts 0 to 55 pass the test and 56 lines are drawn.
                YPosition = TopMargin + (Count * PrintFont.GetHeight(e.Graphics));
                // The count test comes before ReadLine in the loop condition, so when the page is
                // full no line is read and lost; the next page resumes with it.
                e.Graphics.DrawString(Line, PrintFont, PrintBrush, LeftMargin, YPosition, new StringFormat());
                Count++;
            }

            // Line is non-null only when the loop stopped on the page limit; null means the text
            // ran out, so the pass ends and the reader is reset for any later pass.
            if (Line != null) { e.HasMorePages = true; }
            else { e.HasMorePages = false; Reader = new StringReader(RTB.Text); }

            // Eliminamos el pincel
            PrintBrush.Dispose();
        }
        /// <summary>
        /// Reads the four header values back from the box by finding each label for the current
        /// language and taking the text after the first colon on its line, storing them in the
        /// static fields. It also leaves the label positions in Pos1 to Pos4 for Guardar_Fichero.
        /// </summary>
        public void Cambio_Texto()
        {
            // An Idioma outside the three codes keeps the previous positions, initially 0, so the
            // first line of the box would be read for all four values.
            switch (Principal.Idioma)
            {
                case "es":
                    // The search texts must equal the labels written by Config_ES; Find returns
                    // the first match, and -1 when the text is absent.
                    Pos1 = RTB.Find("Nombre de La empresa:");
                    Pos2 = RTB.Find("Numero de serie:");
                    Pos3 = RTB.Find("Nombre del equipo:");
                    Pos4 = RTB.Find("Descripción:");
                    break;

                case "fr":
                    // French labels as written by Config_FR, without trailing spaces.
                    Pos1 = RTB.Find("Nom Entreprise:");
                    Pos2 = RTB.Find("Numero de série:");
                    Pos3 = RTB.Find("Nom du dispositif:");
                    Pos4 = RTB.Find("Description:");
                    break;

                case "en":
                    // English labels as written by Config_EN; Description: is also the French
                    // label text.
                    Pos1 = RTB.Find("Company Name:");
                    Pos2 = RTB.Find("Serial Number:");
                    Pos3 = RTB.Find("Unit Name:");
                    Pos4 = RTB.Find("Description:");
                    break;
            }

            // GetLineFromCharIndex turns the label position into a line index in RTB.Lines;
            // everything after the first colon, including a leading space, becomes the value, so
            // colons typed inside the value are kept.
            Nombre_Empresa = RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].Remove(0, (RTB.Lines[RTB.GetLineFromCharIndex(Pos1)].IndexOf(":") + 1));
            Num_Serie = RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].Remove(0, (RTB.Lines[RTB.GetLineFromCharIndex(Pos2)].IndexOf(":") + 1));
            Nombre_Equipo = RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].Remove(0, (RTB.Lines[RTB.GetLineFromCharIndex(Pos3)].IndexOf(":") + 1));
            Descripción = RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].Remove(0, (RTB.Lines[RTB.GetLineFromCharIndex(Pos4)].IndexOf(":") + 1));
        }
        /// <summary>
        /// Saves the edited header values into the static fields when the form closes, so the next
        /// report shows them again.
        /// </summary>
        private void Fichero_Configuración_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, saved or not, so unsaved edits to the header fields are still
            // carried into the next instance.
            Cambio_Texto();
        }
    }

}
