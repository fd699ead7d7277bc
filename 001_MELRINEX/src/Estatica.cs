/*
 * Shows one reading at a time from a connected device on a fixed-size form. Each button sends one
 * request over the protocol named in Clase_Comunicacions.Protocolo (ISO 1745, Modbus RTU or Modbus
 * TCP) and puts the formatted answer in textBox_Valor. The constructor reads setpoint values,
 * comparison directions and alarm colours from the configuration array, then enables only the
 * buttons that the installed card, the configured mode and the protocol allow. Handlers share
 * form-level state: Display_Estatico holds the text to show, num the last integer read and
 * Color_Run the run colour. Enviar_Comando and Comandos_Varios fill this state for ISO 1745 and
 * Modbus RTU, and the TCP branches fill it inline. Only the Display button recolours the text
 * against the four setpoints; every other handler ends in red.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;


namespace MELRINEX
{
    public partial class Estatica : Form
    {
        // Variables Globals
        byte[] configs = Principal.arrayConf;
        /// <summary>
        /// Setpoint thresholds that Control_Color_Set_Point compares with num. The constructor
        /// fills them once with int.Parse on configuration text, so a non-numeric entry throws
        /// FormatException while the form is being built.
        /// </summary>
        int VALSP1;
        int VALSP2;
        int VALSP3;
        int VALSP4;
        /// <summary>
        /// Per-setpoint configuration text. PROCTOTSPn chooses the flag passed to getValorSPn.
        /// ACTSPn picks the comparison direction: "0" fires above the setpoint, "1" below.
        /// ColorAlSPn is the colour code that Control_Color_Set_Point maps to a Color.
        /// </summary>
        String PROCTOTSP1 = "";
        String ACTSP1 = "";
        String ColorAlSP1 = "";
        String PROCTOTSP2 = "";
        String ACTSP2 = "";
        String ColorAlSP2 = "";
        String PROCTOTSP3 = "";
        String ACTSP3 = "";
        String ColorAlSP3 = "";
        String PROCTOTSP4 = "";
        String ACTSP4 = "";
        String ColorAlSP4 = "";
        /// <summary>
        /// Display_Estatico is what every handler writes into textBox_Valor at its end. It is a
        /// field so that Enviar_Comando can set it for the ISO 1745 branches, and it keeps its
        /// previous value whenever a path leaves it untouched. The a and b variants hold the
        /// intermediate formatting steps of the TCP paths.
        /// </summary>
        String Display_Estatico = "";
        String aDisplay_Estatico = "";
        String bDisplay_Estatico = "";
        /// <summary>
        /// Outgoing frame used by the Display handler and by Comandos_Varios; the other handlers
        /// declare a local of the same name that hides this field.
        /// </summary>
        byte[] Display = new byte[0];
        /// <summary>
        /// Result of the last Modbus RTU reply check made in Comandos_Varios.
        /// </summary>
        Boolean Repuesta_OK = false;
        /// <summary>
        /// Run colour code, which Control_Color_Run maps as 0 red, 1 green, 2 orange. It starts
        /// from the configuration and is overwritten by byte 31 of each Modbus RTU reply.
        /// </summary>
        int Color_Run = 0;
        /// <summary>
        /// Last integer read from the device. Control_Color_Set_Point compares against this field
        /// rather than a parameter, so it must hold the current reading before the colour methods
        /// run. A failed ISO 1745 parse leaves the previous value in place.
        /// </summary>
        Int32 num = 0;

        // Class Utils ==> Funciones necesarias para el uso del programa.
        Client Na_Client = new Client();
        /// <summary>
        /// Supplies Conversion_bytes, Punto_Decimal and Num_Tractat_Treure0, the three steps every
        /// numeric path uses to turn reply bytes into displayed text.
        /// </summary>
        Utils Na_Utils = new Utils();

        /// <summary>
        /// Raw replies kept between calls. frame_tractada_display reads from rebut_TCP, so
        /// rebut_TCP must hold the current reply before that method is called.
        /// </summary>
        byte[] rebut_TCP = new byte[0];
        byte[] rebut_TCP_SetPoints = new byte[0];
        byte[] rebut_TCP_Max_Min = new byte[0];
        byte[] message_display = new byte[0];
        byte[] frame_rebuda_display_estatic = new byte[0];
        byte[] frame_rebuda_offset = new byte[0];
        /// <summary>
        /// Modbus TCP read requests in the standard MBAP layout: transaction and protocol ids of
        /// zero, length 6, unit 1, function 3 (read holding registers), then start register and
        /// count. This one reads 6 registers from 0x000B (11). It is sent after each TCP value read
        /// to fetch the decimal-point data.
        /// </summary>
        byte[] pedir_Punto_Decimal_est = new byte[] { 0, 0, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x0B, 0x00, 0x06 };
        /// <summary>
        /// Reads 9 registers from 0x006A (106). Each SP button sends this same request and keeps a
        /// different four-byte slice of the returned array.
        /// </summary>
        byte[] pedir_SetPoints = new byte[] { 0, 0, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x6A, 0x00, 0x09 };
        /// <summary>
        /// Reads 6 registers from 0x005E (94). The Maximo button takes bytes 0–3 of the returned
        /// array and the Min button bytes 4–7.
        /// </summary>
        byte[] pedir_Max_Min = new byte[] { 0, 0, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x5E, 0x00, 0x06 };
        /// <summary>
        /// Decimal-point data handed to Punto_Decimal. The TCP paths fill it with a separate
        /// request; Comandos_Varios fills it with a single byte from the RTU reply.
        /// </summary>
        byte[] rebut_Punto_Decimal_est = new byte[0];

        /// <summary>
        /// Loads the configuration-driven state, then gates the buttons. InitializeComponent must
        /// run first because the availability checks below set Enabled on the designer-created
        /// buttons.
        /// </summary>
        public Estatica()
        {
            InitializeComponent();

            // Obtenemos ColorRun de Arrays
            TractaConf rTC = new TractaConf();

            // Initial run colour. A Modbus RTU read later replaces it with the value from the
            // reply.
            Color_Run = rTC.getColorRun(configs);

            // Obtenemos los datos de Setpoints y sus Colores del array de configuraciones                 
            PROCTOTSP1 = rTC.getCOMPSP1(configs);
            // Proceso total = 0 ==> No proceso
            // Proceso total = 1 ==> Proceso
            if (PROCTOTSP1 == "0")
            {
                // Each setpoint value sits at its own configuration offset: 58, 66, 74 and 82,
                // eight apart. The flag only follows whether the matching COMPSPn text is exactly
                // "0"; any other text, not just "1", selects true.
                VALSP1 = int.Parse(rTC.getValorSPn(configs, 58, false));
            }
            else
            {
                VALSP1 = int.Parse(rTC.getValorSPn(configs, 58, true));
            }

            // Direction and colour code for SP1, used together with VALSP1 in
            // Control_Color_Set_Point.
            ACTSP1 = rTC.getACTSP1(configs);
            ColorAlSP1 = rTC.getColorAlSP1(configs);

            PROCTOTSP2 = rTC.getCOMPSP2(configs);
            // Proceso total = 0 ==> No proceso
            // Proceso total = 1 ==> Proceso
            if (PROCTOTSP2 == "0")
            {
                // Offset 66 for SP2, eight past SP1's 58.
                VALSP2 = int.Parse(rTC.getValorSPn(configs, 66, false));
            }
            else
            {
                VALSP2 = int.Parse(rTC.getValorSPn(configs, 66, true));
            }

            ACTSP2 = rTC.getACTSP2(configs);
            ColorAlSP2 = rTC.getColorAlSP2(configs);

            PROCTOTSP3 = rTC.getCOMPSP3(configs);
            // Proceso total = 0 ==> No proceso
            // Proceso total = 1 ==> Proceso
            if (PROCTOTSP3 == "0")
            {
                // Offset 74 for SP3.
                VALSP3 = int.Parse(rTC.getValorSPn(configs, 74, false));
            }
            else
            {
                VALSP3 = int.Parse(rTC.getValorSPn(configs, 74, true));
            }

            ACTSP3 = rTC.getACTSP3(configs);
            ColorAlSP3 = rTC.getColorAlSP3(configs);

            PROCTOTSP4 = rTC.getCOMPSP4(configs);
            // Proceso total = 0 ==> No proceso
            // Proceso total = 1 ==> Proceso
            if (PROCTOTSP4 == "0")
            {
                // Offset 82 for SP4.
                VALSP4 = int.Parse(rTC.getValorSPn(configs, 82, false));
            }
            else
            {
                VALSP4 = int.Parse(rTC.getValorSPn(configs, 82, true));
            }

            ACTSP4 = rTC.getACTSP4(configs);
            ColorAlSP4 = rTC.getColorAlSP4(configs);

            // Comprobaciones de la disponibilidad de los SP
            if ((Principal.tarjesinst == "05") || (Principal.tarjesinst == "09") || (Principal.tarjesinst == "45") || (Principal.tarjesinst == "49"))
            {
                // Card codes 05, 09, 45 and 49 allow only SP1 and SP2.
                button_SP1.Enabled = true;
                button_SP2.Enabled = true;
                button_SP3.Enabled = false;
                button_SP4.Enabled = false;
            }
            else if ((Principal.tarjesinst == "06") || (Principal.tarjesinst == "0:") || (Principal.tarjesinst == "46") || (Principal.tarjesinst == "4:"))
            {
                // Codes 06, 0:, 46 and 4: allow all four setpoints. The codes are compared as
                // exact strings, including the colon.
                button_SP3.Enabled = true;
                button_SP4.Enabled = true;
                button_SP1.Enabled = true;
                button_SP2.Enabled = true;
            }
            else
            {
                // Any other card code, including an unset one, disables every setpoint button.
                button_SP3.Enabled = false;
                button_SP4.Enabled = false;
                button_SP1.Enabled = false;
                button_SP2.Enabled = false;
            }

            // Comprobaciones de la disponibilidad de los botones MIN/MAX            
            string misc_modo = rTC.getModo(configs);

            // Modes 0 to 2 have no min, max, resets or probe type. Modes 2 and 3 have no offset.
            // Mode 2 therefore loses all of these.
            if (misc_modo == "0" || misc_modo == "1" || misc_modo == "2")
            {
                button_Min.Enabled = false;
                button_Maximo.Enabled = false;
                button_RstMin.Enabled = false;
                button_RstMax.Enabled = false;
                button_TipoTerm.Enabled = false;
            }
            // This is a separate if, not an else-if, so mode "2" is caught by both checks.
            if (misc_modo == "2" || misc_modo == "3")
            {
                button_Offset.Enabled = false;
            }
            // This block runs last and nothing after it re-enables a button. Over Modbus RTU,
            // therefore, only the Display button stays enabled, whatever the card and mode checks
            // decided.
            if (Clase_Comunicacions.Protocolo == "Modbus RTU")
            {
                button_SP3.Enabled = false;
                button_SP4.Enabled = false;
                button_SP1.Enabled = false;
                button_SP2.Enabled = false;
                button_TipoTerm.Enabled = false;
                button_RstMin.Enabled = false;
                button_RstMax.Enabled = false;
                button_Min.Enabled = false;
                button_Maximo.Enabled = false;
                button_Offset.Enabled = false;
            }
            // Fin disponibilidad botones
        }

        #region BOTONS
        //==================================================================================================
        // Display Estatico.
        //==================================================================================================
        private void button_Display_Click(object sender, EventArgs e)
        {
            // The box is emptied first and refilled from Display_Estatico at the end, so whatever
            // this handler leaves in Display_Estatico, new or old, is what appears.
            textBox_Valor.Text = "";

            // A Protocolo value matching none of the three cases skips every branch, and the box
            // then shows the previous Display_Estatico.
            switch (Clase_Comunicacions.Protocolo)
            {
                // ISO 1745 path. It builds an eight-byte frame: fixed framing bytes around the two
                // address bytes from Clase_Comunicacions and a two-byte command, ending in a
                // constant final byte for this command. Enviar_Comando sends the frame and stores
                // the answer text in Display_Estatico.
                case "ISO 1745":
                    // Montamos la trama a enviar a la central.
                    Display = new byte[8];
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x30;
                    Display[5] = 0x44;
                    Display[6] = 0x03;
                    Display[7] = 0x77;


                    Enviar_Comando(Display);
                    try
                    {
                        // The text reply is turned back into num so the colour checks below can
                        // compare it. Dots are stripped first, so "12.34" parses as 1234. A parse
                        // failure is swallowed and num keeps its previous value.
                        num = Int32.Parse(Display_Estatico.Replace(".", ""));
                    }
                    catch
                    {
                    }

                    break;

                case "Modbus RTU":
                    // Comandos_Varios reads one large register block and takes four bytes ending
                    // at indexes 163 and 164, that is bytes 161–164. It also updates num and
                    // Color_Run, which the colour logic at the end of this handler uses.
                    Display_Estatico = Comandos_Varios(163, 164);

                    break;

                case "Modbus TCP":
                    // Reads 8 registers from 0x005A (90) over Modbus TCP.
                    byte[] pedir= { 0, 0, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x5A, 0x00, 0x08 };

                    // Connect reports failure by returning the string "Error". This branch then
                    // clears Display_Estatico so the box ends empty; the other TCP handlers leave
                    // the previous text in place instead.
                    if (Na_Client.Connect() == "Error")
                    {
                        // The server name from Client.server is appended to the connection
                        // message.
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                        // CORRECCION ERRORES
                        textBox_Valor.Text = "";
                        Display_Estatico = "";
                        // On this path only, a second, generic error box follows the connection
                        // message.
                        MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                    // Enviamos ID + Comando.
                    message_display = new byte[4];

                    // The value comes from bytes 0–3 of whatever Write_Read returns.
                    // frame_tractada_display reads them from the rebut_TCP field assigned here.
                    rebut_TCP = Na_Client.Write_Read(pedir);

                    message_display = frame_tractada_display(rebut_TCP);
                    // num is set before the range check so the colour comparisons below see the
                    // newly read value.
                    num = Na_Utils.Conversion_bytes(message_display);

                    // Five display digits hold -99999 to 99999; a value beyond that range is shown
                    // as an overflow text instead of a number.
                    if (num >= -99999 && num <= 99999)
                    {
                        // Decimal-point data is fetched only for in-range values.
                        rebut_Punto_Decimal_est = Na_Client.Write_Read(pedir_Punto_Decimal_est);

                        // D5 pads to five digits, so 42 becomes "00042" and -42 becomes "-00042".
                        // Punto_Decimal then applies the decimal-point reply, and
                        // Num_Tractat_Treure0 receives that text together with num.
                        aDisplay_Estatico = (num).ToString("D5");
                        bDisplay_Estatico = Na_Utils.Punto_Decimal(aDisplay_Estatico, rebut_Punto_Decimal_est);
                        Display_Estatico = Na_Utils.Num_Tractat_Treure0(bDisplay_Estatico, num);
                        textBox_Valor.Text = Display_Estatico;
                    }
                    else if (num < -99999)
                    {
                        // Negative overflow keeps the sign in the text, and num keeps the raw
                        // value for colouring.
                        Display_Estatico = "-oVEr";
                        textBox_Valor.Text = Display_Estatico;
                    }
                    else if (num > 99999)
                    {
                        Display_Estatico = "oVEr";
                        textBox_Valor.Text = Display_Estatico;
                    }
                    else
                    {
                        /*Error*/
                    }

                    break;
            }

            // Colour is layered: the run colour comes first, then each setpoint from SP1 to SP4
            // may replace it, so when several setpoints fire the last matching one wins. These
            // calls read the field num, which the ISO 1745 branch fills by parsing and the other
            // branches by byte conversion.
            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.ForeColor = Control_Color_Set_Point(VALSP1, ACTSP1, ColorAlSP1, textBox_Valor.ForeColor);
            textBox_Valor.ForeColor = Control_Color_Set_Point(VALSP2, ACTSP2, ColorAlSP2, textBox_Valor.ForeColor);
            textBox_Valor.ForeColor = Control_Color_Set_Point(VALSP3, ACTSP3, ColorAlSP3, textBox_Valor.ForeColor);
            textBox_Valor.ForeColor = Control_Color_Set_Point(VALSP4, ACTSP4, ColorAlSP4, textBox_Valor.ForeColor);
            // Written after the colours, so the box shows Display_Estatico, including the empty
            // text left by a failed TCP connection.
            textBox_Valor.Text = Display_Estatico;

        }
        //==================================================================================================
        // Tractamos los bytes de la PDU_Data para quitar cebeceras y pasarla a una Array de 4Bytes.
        //==================================================================================================
        public byte[] frame_tractada_display(byte[] Input_byte)
        {
            // The result comes from the rebut_TCP field, not from the argument, so the reply must
            // be stored in rebut_TCP first, as both callers do. A fresh four-byte array is filled
            // from bytes 0–3; a reply shorter than four bytes throws IndexOutOfRangeException.
            Input_byte = new byte[4];

            Input_byte[0] = rebut_TCP[0];
            Input_byte[1] = rebut_TCP[1];
            Input_byte[2] = rebut_TCP[2];
            Input_byte[3] = rebut_TCP[3];

            return Input_byte;
        }
        //==================================================================================================
        // Display Offset.
        //==================================================================================================
        private void button_Offset_Click(object sender, EventArgs e)
        {
            // Offset reading. It has the same three protocol paths as the Display button but reads
            // a different value, and the text is always red here, with no setpoint colouring.
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                    // Montamos la trama a enviar a la central.
                    byte[] Display = new byte[8];
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x30;
                    Display[5] = 0x54;
                    Display[6] = 0x03;
                    Display[7] = 0x67;

                    // Enviar_Comando stores the answer text in Display_Estatico. Unlike the
                    // Display button, this handler does not re-parse num, so num keeps whatever
                    // the last read left.
                    Enviar_Comando(Display);

                    break;

                case "Modbus RTU":
                    // Same register block as the Display button but a different slice: bytes
                    // 169–172 of the RTU reply.
                    Display_Estatico = Comandos_Varios(171, 172);

                    break;

                case "Modbus TCP":
                    // Reads 6 registers from 0x0074 (116). The value is bytes 0–3 of the returned
                    // array, the same layout as the Display request.
                    byte[] pedir = { 0, 0, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x74, 0x00, 0x06 };

                    if (Na_Client.Connect() == "Error")
                    {
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                        // On a connection failure Display_Estatico is left as it was, so the final
                        // lines show the previous reading again.
                        break;
                    }

                    // Enviamos ID + Comando.
                    message_display = new byte[4];

                    rebut_TCP = Na_Client.Write_Read(pedir);

                    message_display = frame_tractada_display(rebut_TCP);
                    num = Na_Utils.Conversion_bytes(message_display);

                    // Same range check and formatting as the Display button. Each branch also sets
                    // red, which the final lines repeat.
                    if (num >= -99999 && num <= 99999)
                    {
                        rebut_Punto_Decimal_est = Na_Client.Write_Read(pedir_Punto_Decimal_est);

                        aDisplay_Estatico = (num).ToString("D5");
                        bDisplay_Estatico = Na_Utils.Punto_Decimal(aDisplay_Estatico, rebut_Punto_Decimal_est);
                        Display_Estatico = Na_Utils.Num_Tractat_Treure0(bDisplay_Estatico, num);
                        textBox_Valor.ForeColor = Color.Red;
                        textBox_Valor.Text = Display_Estatico;
                    }
                    else if (num < -99999)
                    {
                        Display_Estatico = "-oVEr";
                        textBox_Valor.ForeColor = Color.Red;
                        textBox_Valor.Text = Display_Estatico;
                    }
                    else if (num > 99999)
                    {
                        Display_Estatico = "oVEr";
                        textBox_Valor.ForeColor = Color.Red;
                        textBox_Valor.Text = Display_Estatico;
                    }
                    else
                    {
                        /*Error*/
                    }

                    break;
            }
            // Runs for every protocol and on every exit from the switch, so the box always ends
            // red and showing Display_Estatico.
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Estatico;
        }
        //==================================================================================================
        // Display Minimo.
        //==================================================================================================
        private void button_Min_Click(object sender, EventArgs e)
        {
            // Minimum reading: an ISO 1745 command frame, the Modbus RTU slice ending at 175/176,
            // or the max/min register block over TCP.
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                    // Montamos la trama a enviar a la central.
                    byte[] Display = new byte[8];
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x30;
                    Display[5] = 0x56;
                    Display[6] = 0x03;
                    Display[7] = 0x65;

                    Enviar_Comando(Display);
           
                    break;

                case "Modbus RTU":
                    // Bytes 173–176 of the RTU reply.
                    Display_Estatico = Comandos_Varios(175, 176);

                    break;

                case "Modbus TCP":
                    // This TCP branch uses if/else rather than break on failure. Either way,
                    // Display_Estatico is replaced only after a successful connect.
                    if (Na_Client.Connect() == "Error")
                    {
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                        
                    }
                    else
                    {
                        // The minimum comes from bytes 4–7 of the max/min block. No overflow range
                        // check precedes the formatting on this path, so any value is formatted.
                        rebut_TCP_Max_Min = Na_Client.Write_Read(pedir_Max_Min);

                        byte[] byteStringValvar = new byte[4];
                        byteStringValvar[0] = rebut_TCP_Max_Min[4];
                        byteStringValvar[1] = rebut_TCP_Max_Min[5];
                        byteStringValvar[2] = rebut_TCP_Max_Min[6];
                        byteStringValvar[3] = rebut_TCP_Max_Min[7];

                        num = Na_Utils.Conversion_bytes(byteStringValvar);


                        // As in every TCP value read, the decimal-point data is requested right
                        // after the value.
                        rebut_Punto_Decimal_est = Na_Client.Write_Read(pedir_Punto_Decimal_est);

                        aDisplay_Estatico = (num).ToString("D5");
                        bDisplay_Estatico = Na_Utils.Punto_Decimal(aDisplay_Estatico, rebut_Punto_Decimal_est);
                        Display_Estatico = Na_Utils.Num_Tractat_Treure0(bDisplay_Estatico, num);

                    }


                    break;
            }
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Estatico;
        }
        //==================================================================================================
        // Display Maximo.
        //==================================================================================================
        private void button_Maximo_Click(object sender, EventArgs e)
        {
            // Maximum reading; same structure as the Min handler.
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                    // Montamos la trama a enviar a la central.
                    byte[] Display = new byte[8];
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x30;
                    Display[5] = 0x50;
                    Display[6] = 0x03;
                    Display[7] = 0x63;

                    Enviar_Comando(Display);

                    break;

                case "Modbus RTU":
                    // Indexes 171 and 172 give bytes 169–172, the same slice the Offset button's
                    // RTU path uses.
                    Display_Estatico = Comandos_Varios(171, 172);

                    break;

                case "Modbus TCP":
                    if (Na_Client.Connect() == "Error")
                    {
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                        break;
                    }

                    // Bytes 0–3 of the same six-register block that the Min button reads. Here
                    // too, no range check precedes the formatting.
                    rebut_TCP_Max_Min = Na_Client.Write_Read(pedir_Max_Min);

                    byte[] byteStringValvar = new byte[4];
                    byteStringValvar[0] = rebut_TCP_Max_Min[0];
                    byteStringValvar[1] = rebut_TCP_Max_Min[1];
                    byteStringValvar[2] = rebut_TCP_Max_Min[2];
                    byteStringValvar[3] = rebut_TCP_Max_Min[3];

                    num = Na_Utils.Conversion_bytes(byteStringValvar);


                    rebut_Punto_Decimal_est = Na_Client.Write_Read(pedir_Punto_Decimal_est);

                    aDisplay_Estatico = (num).ToString("D5");
                    bDisplay_Estatico = Na_Utils.Punto_Decimal(aDisplay_Estatico, rebut_Punto_Decimal_est);
                    Display_Estatico = Na_Utils.Num_Tractat_Treure0(bDisplay_Estatico, num);

                    break;
            }
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Estatico;
        }
        //==================================================================================================
        // Display SP1.
        //==================================================================================================
        private void button_SP1_Click(object sender, EventArgs e)
        {
            // Setpoint 1 reading: an ISO 1745 command frame, the Modbus RTU slice ending at
            // 195/196, or a slice of the nine-register setpoint block over TCP.
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                    // Montamos la trama a enviar a la central.
                    byte[] Display = new byte[8];
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x4C;
                    Display[5] = 0x31;
                    Display[6] = 0x03;
                    Display[7] = 0x7E;

                    Enviar_Comando(Display);

                    break;

                case "Modbus RTU":
                    // Bytes 193–196 of the RTU reply.
                    Display_Estatico = Comandos_Varios(195, 196);

                    break;

                case "Modbus TCP":
                    if (Na_Client.Connect() == "Error")
                    {
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                        break;
                    }

                    // Every SP button sends this request and keeps its own slice: SP1 bytes 12–15,
                    // SP2 8–11, SP3 4–7, SP4 0–3. The array therefore runs from SP4 up to SP1, and
                    // a reply shorter than sixteen bytes throws at the SP1 slice.
                    rebut_TCP_SetPoints = Na_Client.Write_Read(pedir_SetPoints);

                    byte[] byteStringValvar = new byte[4];
                    byteStringValvar[0] = rebut_TCP_SetPoints[12];
                    byteStringValvar[1] = rebut_TCP_SetPoints[13];
                    byteStringValvar[2] = rebut_TCP_SetPoints[14];
                    byteStringValvar[3] = rebut_TCP_SetPoints[15];

                    num = Na_Utils.Conversion_bytes(byteStringValvar);

                    rebut_Punto_Decimal_est = Na_Client.Write_Read(pedir_Punto_Decimal_est);

                    aDisplay_Estatico = (num).ToString("D5");
                    bDisplay_Estatico = Na_Utils.Punto_Decimal(aDisplay_Estatico, rebut_Punto_Decimal_est);
                    Display_Estatico = Na_Utils.Num_Tractat_Treure0(bDisplay_Estatico, num);


                    break;
            }
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Estatico;
        }
        //==================================================================================================
        // Display SP2.
        //==================================================================================================
        private void button_SP2_Click(object sender, EventArgs e)
        {
            // Setpoint 2 reading; same structure as SP1, with a different command byte and slices.
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                    // Montamos la trama a enviar a la central.
                    byte[] Display = new byte[8];
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x4C;
                    Display[5] = 0x32;
                    Display[6] = 0x03;
                    Display[7] = 0x7D;

                    Enviar_Comando(Display);

                    break;

                case "Modbus RTU":
                    // Bytes 197–200 of the RTU reply.
                    Display_Estatico = Comandos_Varios(199, 200);

                    break;

                case "Modbus TCP":
                    if (Na_Client.Connect() == "Error")
                    {
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                        break;
                    }

                    // Slice 8–11 of the setpoint block.
                    rebut_TCP_SetPoints = Na_Client.Write_Read(pedir_SetPoints);

                    byte[] byteStringValvar = new byte[4];
                    byteStringValvar[0] = rebut_TCP_SetPoints[8];
                    byteStringValvar[1] = rebut_TCP_SetPoints[9];
                    byteStringValvar[2] = rebut_TCP_SetPoints[10];
                    byteStringValvar[3] = rebut_TCP_SetPoints[11];

                    num = Na_Utils.Conversion_bytes(byteStringValvar);

                    rebut_Punto_Decimal_est = Na_Client.Write_Read(pedir_Punto_Decimal_est);

                    aDisplay_Estatico = (num).ToString("D5");
                    bDisplay_Estatico = Na_Utils.Punto_Decimal(aDisplay_Estatico, rebut_Punto_Decimal_est);
                    Display_Estatico = Na_Utils.Num_Tractat_Treure0(bDisplay_Estatico, num);


                    break;
            }
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Estatico;
        }
        //==================================================================================================
        // Display SP3.
        //==================================================================================================
        private void button_SP3_Click(object sender, EventArgs e)
        {
            // Setpoint 3 reading; same structure as SP1.
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                    textBox_Valor.Text = "";

                    // Montamos la trama a enviar a la central.
                    byte[] Display = new byte[8];
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x4C;
                    Display[5] = 0x33;
                    Display[6] = 0x03;
                    Display[7] = 0x7C;

                    Enviar_Comando(Display);

                    break;

                case "Modbus RTU":
                    // Bytes 201–204 of the RTU reply.
                    Display_Estatico = Comandos_Varios(203, 204);

                    break;

                case "Modbus TCP":
                    if (Na_Client.Connect() == "Error")
                    {
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                        break;
                    }

                    // Slice 4–7 of the setpoint block.
                    rebut_TCP_SetPoints = Na_Client.Write_Read(pedir_SetPoints);

                    byte[] byteStringValvar = new byte[4];
                    byteStringValvar[0] = rebut_TCP_SetPoints[4];
                    byteStringValvar[1] = rebut_TCP_SetPoints[5];
                    byteStringValvar[2] = rebut_TCP_SetPoints[6];
                    byteStringValvar[3] = rebut_TCP_SetPoints[7];

                    num = Na_Utils.Conversion_bytes(byteStringValvar);

                    rebut_Punto_Decimal_est = Na_Client.Write_Read(pedir_Punto_Decimal_est);

                    aDisplay_Estatico = (num).ToString("D5");
                    bDisplay_Estatico = Na_Utils.Punto_Decimal(aDisplay_Estatico, rebut_Punto_Decimal_est);
                    Display_Estatico = Na_Utils.Num_Tractat_Treure0(bDisplay_Estatico, num);


                    break;
            }

            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Estatico;
        }
        //==================================================================================================
        // Display SP4.
        //==================================================================================================
        private void button_SP4_Click(object sender, EventArgs e)
        {
            // Setpoint 4 reading; same structure as SP1.
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                    // Montamos la trama a enviar a la central.
                    byte[] Display = new byte[8];
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x4C;
                    Display[5] = 0x34;
                    Display[6] = 0x03;
                    Display[7] = 0x7B;

                    Enviar_Comando(Display);

                    break;

                case "Modbus RTU":
                    // Bytes 205–208 of the RTU reply, so that reply must hold at least 209 bytes
                    // or Comandos_Varios throws.
                    Display_Estatico = Comandos_Varios(207, 208);

                    break;

                case "Modbus TCP":
                    if (Na_Client.Connect() == "Error")
                    {
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                        break;
                    }

                    // Slice 0–3 of the setpoint block.
                    rebut_TCP_SetPoints = Na_Client.Write_Read(pedir_SetPoints);

                    byte[] byteStringValvar = new byte[4];
                    byteStringValvar[0] = rebut_TCP_SetPoints[0];
                    byteStringValvar[1] = rebut_TCP_SetPoints[1];
                    byteStringValvar[2] = rebut_TCP_SetPoints[2];
                    byteStringValvar[3] = rebut_TCP_SetPoints[3];

                    num = Na_Utils.Conversion_bytes(byteStringValvar);

                    rebut_Punto_Decimal_est = Na_Client.Write_Read(pedir_Punto_Decimal_est);

                    aDisplay_Estatico = (num).ToString("D5");
                    bDisplay_Estatico = Na_Utils.Punto_Decimal(aDisplay_Estatico, rebut_Punto_Decimal_est);
                    Display_Estatico = Na_Utils.Num_Tractat_Treure0(bDisplay_Estatico, num);
                    break;
            }
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Estatico;
        }
        //==================================================================================================
        // Display Reset Minimo.
        //==================================================================================================
        private void button_RstMin_Click(object sender, EventArgs e)
        {
            // ISO 1745 makes two exchanges. The first is a command frame whose reply is checked
            // for the device address and a 0x06 third byte. The second is the same frame the Min
            // button sends, so Display_Estatico ends holding the minimum read after the command.
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                    // PRIMER ENVIO PETICIÓN SWITCH.
                    byte[] param = new byte[8];
                    param[0] = 0x01;
                    param[1] = Clase_Comunicacions.ID_HI;
                    param[2] = Clase_Comunicacions.ID_LO;
                    param[3] = 0x02;
                    param[4] = 0x30;
                    param[5] = 0x76; // Switch ARRIBA = Params_1 = ""v"
                    param[6] = 0x03;
                    param[7] = 0x45;

                    // Sent straight through Clase_Comunicacions rather than Enviar_Comando,
                    // because only the first three reply bytes are examined here.
                    Clase_Comunicacions Clas = new Clase_Comunicacions();
                    byte[] frame_rebuda_enviar_Params_1 = Clas.envia_Comanda(param);
                    // Stays all zero when the reply has fewer than three bytes, so the check below
                    // compares zeros instead of reading past the end.
                    byte[] frame_rebuda_ID_Params_1 = new byte[3];
                    if (frame_rebuda_enviar_Params_1.Length >= 3)
                    {
                        frame_rebuda_ID_Params_1[0] = frame_rebuda_enviar_Params_1[0];
                        frame_rebuda_ID_Params_1[1] = frame_rebuda_enviar_Params_1[1];
                        frame_rebuda_ID_Params_1[2] = frame_rebuda_enviar_Params_1[2];
                    }

                    // The OK or ERROR text stays only until the handler's last line replaces it
                    // with Display_Estatico.
                    if (frame_rebuda_ID_Params_1[0] == Clase_Comunicacions.ID_HI && frame_rebuda_ID_Params_1[1] == Clase_Comunicacions.ID_LO && frame_rebuda_ID_Params_1[2] == 0x06)
                    {
                        textBox_Valor.ForeColor = Color.Red;
                        textBox_Valor.Text = "OK";
                    }
                    else
                    {
                        textBox_Valor.ForeColor = Color.Red;
                        textBox_Valor.Text = "ERROR";
                    }

                    // SEGUNDO ENVIO PETICIÓN INDICACIÓN.
                    byte[] Display = new byte[8];
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x30;
                    Display[5] = 0x56;
                    Display[6] = 0x03;
                    Display[7] = 0x65;

                    // Refreshes Display_Estatico with the minimum, which the final lines show.
                    Enviar_Comando(Display);

                    break;

                case "Modbus RTU":
                case "Modbus TCP":
                    // Reset and probe type are not offered over Modbus.
                    Display_Estatico = "Not Available";

                    break;
            }
            // Over Modbus this shows the fixed text. Over ISO 1745 it shows the minimum just read,
            // replacing OK or ERROR.
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Estatico;
        }
        //==================================================================================================
        // Display Reset Maximo.
        //==================================================================================================
        private void button_RstMax_Click(object sender, EventArgs e)
        {
            // Mirrors the reset-minimum handler: a different first command, then the frame the
            // Maximo button sends.
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                    // PRIMER ENVIO PETICIÓN SWITCH.
                    byte[] param = new byte[8];
                    param[0] = 0x01;
                    param[1] = Clase_Comunicacions.ID_HI;
                    param[2] = Clase_Comunicacions.ID_LO;
                    param[3] = 0x02;
                    param[4] = 0x30;
                    param[5] = 0x70; // Switch ARRIBA = Params_1 = ""p"
                    param[6] = 0x03;
                    param[7] = 0x43;

                    Clase_Comunicacions Clas = new Clase_Comunicacions();
                    byte[] frame_rebuda_enviar_Params_1 = Clas.envia_Comanda(param);
                    byte[] frame_rebuda_ID_Params_1 = new byte[3];
                    if (frame_rebuda_enviar_Params_1.Length >= 3)
                    {
                        frame_rebuda_ID_Params_1[0] = frame_rebuda_enviar_Params_1[0];
                        frame_rebuda_ID_Params_1[1] = frame_rebuda_enviar_Params_1[1];
                        frame_rebuda_ID_Params_1[2] = frame_rebuda_enviar_Params_1[2];
                    }

                    // Same reply test as the reset-minimum handler: the address bytes echoed back
                    // and a third byte of 0x06.
                    if (frame_rebuda_ID_Params_1[0] == Clase_Comunicacions.ID_HI && frame_rebuda_ID_Params_1[1] == Clase_Comunicacions.ID_LO && frame_rebuda_ID_Params_1[2] == 0x06)
                    {
                        textBox_Valor.ForeColor = Color.Red;
                        textBox_Valor.Text = "OK";
                    }
                    else
                    {
                        textBox_Valor.ForeColor = Color.Red;
                        textBox_Valor.Text = "ERROR";
                    }

                    // SEGUNDO ENVIO PETICIÓN INDICACIÓN.
                    byte[] Display = new byte[8];
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x30;
                    Display[5] = 0x50;
                    Display[6] = 0x03;
                    Display[7] = 0x63;

                    // Display_Estatico ends holding the maximum, which replaces the OK or ERROR
                    // text at the end.
                    Enviar_Comando(Display);

                    break;

                case "Modbus RTU":
                case "Modbus TCP":
                    // Modbus reaches this only if the button is enabled. The constructor disables
                    // it for Modbus RTU but not for Modbus TCP.
                    Display_Estatico = "Not Available";

                    break;
            }
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Estatico;
        }
        //==================================================================================================
        // Display Tipo Termopar.
        //==================================================================================================
        private void button_TipoTerm_Click(object sender, EventArgs e)
        {
            // Probe type: only ISO 1745 sends a request, and both Modbus protocols show a fixed
            // text.
            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":
                    textBox_Valor.Text = "";

                    // Montamos la trama a enviar a la central.
                    byte[] Display = new byte[8];
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x54;
                    Display[5] = 0x54;
                    Display[6] = 0x03;
                    Display[7] = 0x23;

                    // The reply text that Enviar_Comando extracts is shown as is.
                    Enviar_Comando(Display);

                    break;

                case "Modbus RTU":
                case "Modbus TCP":
                    Display_Estatico = "Not Available";

                    break;
            }
            textBox_Valor.ForeColor = Color.Red;
            textBox_Valor.Text = Display_Estatico;
        }

        #endregion


        // Enviar_Comando
        //==================================================================================================
        private void Enviar_Comando(byte[] Comando)
        {
            // Sends one ISO 1745 frame and keeps the text payload that starts at reply byte 4. The
            // payload length follows the reply length: 11 bytes or fewer gives 5 characters (bytes
            // 4–8), 12 gives 6 (bytes 4–9), and 13 gives 7 (bytes 4–10).
            Clase_Comunicacions Clas = new Clase_Comunicacions();
            byte[] frame_rebuda = Clas.envia_Comanda(Comando);

            // A reply of 11 bytes or fewer still reads bytes 4 to 8. Anything shorter than 9 bytes
            // therefore throws inside the try, shows the communication-error box and leaves
            // Display_Estatico unchanged.
            if (frame_rebuda.Length <= 11)
            {
                try
                {
                    byte[] dis = new byte[5];
                    dis[0] = frame_rebuda[4];
                    dis[1] = frame_rebuda[5];
                    dis[2] = frame_rebuda[6];
                    dis[3] = frame_rebuda[7];
                    dis[4] = frame_rebuda[8];
                    // Decoded as ASCII. The handlers show this text directly, and the Display
                    // handler also parses it into num.
                    Display_Estatico = System.Text.Encoding.ASCII.GetString(dis);
                }
                catch
                {
                    MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (frame_rebuda.Length == 12)
            {
                try
                {
                    // Six-character payload for a 12-byte reply.
                    byte[] dis = new byte[6];
                    dis[0] = frame_rebuda[4];
                    dis[1] = frame_rebuda[5];
                    dis[2] = frame_rebuda[6];
                    dis[3] = frame_rebuda[7];
                    dis[4] = frame_rebuda[8];
                    dis[5] = frame_rebuda[9];
                    Display_Estatico = System.Text.Encoding.ASCII.GetString(dis);
                }
                catch
                {
                    MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (frame_rebuda.Length == 13)
            {
                try
                {
                    // Seven characters for a 13-byte reply. Longer replies match no branch, and
                    // Display_Estatico keeps its previous value.
                    byte[] dis = new byte[7];
                    dis[0] = frame_rebuda[4];
                    dis[1] = frame_rebuda[5];
                    dis[2] = frame_rebuda[6];
                    dis[3] = frame_rebuda[7];
                    dis[4] = frame_rebuda[8];
                    dis[5] = frame_rebuda[9];
                    dis[6] = frame_rebuda[10];
                    Display_Estatico = System.Text.Encoding.ASCII.GetString(dis);
                }
                catch
                {
                    MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        //==================================================================================================
        // Comandos_Varios 163, 164
        private string Comandos_Varios(int index2, int index3)
        {
            // Builds and sends one Modbus RTU request and returns the formatted text of four reply
            // bytes. The local Display_Estatico hides the field, so the caller must store the
            // return value. Each caller here passes index3 = index2 + 1, so bytes index2-2 to
            // index3 are used; for example, (163, 164) reads bytes 161–164.
            String Display_Estatico = "";

            // BitConverter.GetBytes follows the machine's byte order. On a little-endian machine,
            // element 0 is the lowest byte of the device ID, and it becomes the first byte of the
            // frame.
            byte[] ID_another = BitConverter.GetBytes(Clase_Comunicacions.ID);
            {
                // Modbus RTU read-holding-registers frame: slave address, function 3, start
                // register 0x000B (11), count 0x0056 (86), then two CRC bytes filled in below. The
                // frame is stored in the Display field.
                this.Display = new byte[] {  0x00,   0x03,   0x00,   0x0B,   0x00,   0x56,   0,   0 };
                this.Display[0] = ID_another[0];
            }

            // Obtenemos en variable el CRC calculado:
            Clase_calculo_CRC RTU_CRC = new Clase_calculo_CRC();
            // The CRC is computed with length 6 and written to bytes 6 and 7. Any change to the
            // first six bytes after this point leaves a mismatched CRC.
            byte[] out_frame_CRC = RTU_CRC.calculo_crc_metodo_byte_Index(this.Display, 6);

            // Anyadimos el valor del CRC en los últimos Indexes [6] y [7]
            this.Display[6] = out_frame_CRC[0];
            this.Display[7] = out_frame_CRC[1];
            
            Clase_Comunicacions Clas = new Clase_Comunicacions();
            byte[] frame_rebuda_preg_comanda_ID = Clas.envia_Comanda(this.Display);

            Clase_Control_Repuesta CTRL = new Clase_Control_Repuesta();

            // The reply is checked in the hyphenated hex-string form that BitConverter.ToString
            // produces, together with the value 51 (3 * 17).
            this.Repuesta_OK = CTRL.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(frame_rebuda_preg_comanda_ID), 3 * 17);

            if (!this.Repuesta_OK)
            {
                MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1 + "   (" + Clase_Var_Static.Metodo_Mensage_Error + ")", Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On a rejected reply, the error box includes
                // Clase_Var_Static.Metodo_Mensage_Error and an empty string is returned, so the
                // caller's box ends empty.
                return Display_Estatico = "";
            }
            else
            {
                byte[] byteStringValvar = new byte[4];
                // Indexes count from the start of the array that envia_Comanda returns.
                byteStringValvar[0] = frame_rebuda_preg_comanda_ID[index2 -2];
                byteStringValvar[1] = frame_rebuda_preg_comanda_ID[index2 - 1];
                byteStringValvar[2] = frame_rebuda_preg_comanda_ID[index2];
                byteStringValvar[3] = frame_rebuda_preg_comanda_ID[index3];

                //Color run
                Color_Run = frame_rebuda_preg_comanda_ID[31];

                // Decimal-point data comes from byte 3 of this same reply rather than from a
                // separate request, and the run colour has just been refreshed from byte 31.
                rebut_Punto_Decimal_est = new byte[] { 0 };
                rebut_Punto_Decimal_est[0] = frame_rebuda_preg_comanda_ID[3];
                // num is updated here too, so the Display handler's colour checks see the RTU
                // value.
                num = Na_Utils.Conversion_bytes(byteStringValvar);

                // Same five-digit window as the TCP paths: 123456 gives "oVEr" and -123456 gives
                // "-oVEr".
                if (num >= -99999 && num <= 99999)
                {
                    String aDisplay_Estatico = (num).ToString("D5");
                    String bDisplay_Estatico = Na_Utils.Punto_Decimal(aDisplay_Estatico, rebut_Punto_Decimal_est);
                    Display_Estatico = Na_Utils.Num_Tractat_Treure0(bDisplay_Estatico, num);
                }
                else if (num < -99999)
                {
                    Display_Estatico = "-oVEr";
                }
                else if (num > 99999)
                {
                    Display_Estatico = "oVEr";
                }             
                return Display_Estatico;
            }
        }
        //==================================================================================================
        // Comprobación 
        // =================================================================================================
        private Color Control_Color_Run()
        {
            // Maps Color_Run 0, 1 and 2 to red, green and orange. Because Color_set starts as new
            // Color(), any other code returns that default Color value.
            Color Color_set = new Color();

            switch (Color_Run)
            {
                case 0:
                    Color_set = Color.Red;

                    break;

                case 1:
                    Color_set = Color.Green;

                    break;

                case 2:
                    Color_set = Color.Orange;

                    break;
            }
            return Color_set;
        }
        /// <summary>
        /// Returns Color_anterior unless this setpoint fires. HI_LO "0" fires when num is above
        /// Val_Set and "1" when below; equality never fires. The colour code then picks the run
        /// colour ("0"), red, green or orange, and an unknown direction or colour code keeps the
        /// incoming colour. Example: num 150, Val_Set 100, HI_LO "0", Color_set "3" gives orange.
        /// </summary>
        private Color Control_Color_Set_Point(int Val_Set, String HI_LO, String Color_set, Color Color_anterior)
        {
            Color _Colorset = new Color();

            _Colorset = Color_anterior;

            switch (HI_LO)
            {
                case "0":
                    // Strict comparison against the field num, so num must hold the current
                    // reading.
                    if (num > Val_Set)
                    {
                        switch (Color_set)
                        {
                            case "0":      // Operacio
                                // Run colour recomputed from Color_Run, which the last RTU read
                                // may have refreshed.
                                _Colorset = Control_Color_Run();

                                break;
                            case "1":      // ALARMA
                                _Colorset = Color.Red;

                                break;

                            case "2":      // REARMAR
                                _Colorset = Color.Green;

                                break;

                            case "3":      // REARMAR
                                _Colorset = Color.Orange;

                                break;
                        }
                    }

                    break;

                case "1":
                    // Mirror of the case above, for readings below the setpoint.
                    if (num < Val_Set)
                    {
                        switch (Color_set)
                        {
                            case "0":      // Operacio
                                _Colorset = Control_Color_Run();

                                break;
                            case "1":      // ALARMA
                                _Colorset = Color.Red;

                                break;

                            case "2":      // REARMAR
                                _Colorset = Color.Green;

                                break;

                            case "3":      // REARMAR
                                _Colorset = Color.Orange;

                                break;
                        }
                    }

                    break;
            }
            // Unchanged from Color_anterior when nothing fired, which lets the Display handler
            // chain the four setpoint calls.
            return _Colorset;
        }
    }
}
