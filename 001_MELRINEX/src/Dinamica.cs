/*
 * Polls the instrument on a timer and shows its current reading in a read-only display box,
 * coloured by run state and by four set-point alarms. The constructor reads each set point's
 * threshold, HI/LO direction and alarm colour from the shared configuration array. Every tick sets
 * the next interval from the track bar and sends a read request over the protocol named in
 * Clase_Comunicacions.Protocolo. It then turns the reply into the text Display_Dinamico and the
 * integer num, and recomputes the fore colour. The num field links the two halves: the tick writes
 * it and Control_Color_Set_Point reads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Configuration;
using System.Data;


namespace MELRINEX
{
    public partial class Dinamica : Form
    {          
        /// <summary>
        /// Configuration bytes captured when the form is built; the set-point values are read from
        /// offsets 58, 66, 74 and 82.
        /// </summary>
        private byte[] configs = Principal.arrayConf;
        private string Display_Dinamico="";
        private string aDisplay_Dinamico="";
        private string bDisplay_Dinamico = "";
        private byte[] Display = new byte[0];
        private bool Repuesta_OK =false;
        /// <summary>
        /// Selects the run colour: 0 red, 1 green, 2 orange. It is set from configuration, then
        /// overwritten by each valid Modbus RTU reply.
        /// </summary>
        private int Color_Run = 0;
        /// <summary>
        /// Last parsed reading, compared against the set points; it keeps its previous value
        /// whenever a tick fails to parse a new one.
        /// </summary>
        private int num=0;

        /// <summary>
        /// Set-point thresholds; together with the ACTSPn flag ("0" HI, "1" LO) and ColorAlSPn ("0"
        /// to "3") they drive Control_Color_Set_Point.
        /// </summary>
        private int VALSP1, VALSP2, VALSP3, VALSP4;
        private string PROCTOTSP1, ACTSP1, ColorAlSP1, PROCTOTSP2, ACTSP2, ColorAlSP2, PROCTOTSP3,
        ACTSP3, ColorAlSP3, PROCTOTSP4, ACTSP4, ColorAlSP4;

        private byte[] tractat = new byte[0];
        private byte[] Mensage = new byte[0];
        private byte[] rebut = new byte[0];
        private byte[] rebut_TCP = new byte[0];
        private byte[] rebut_Punto_Decimal_din = new byte[0];
        private byte[] message_display = new byte[0];
        /// <summary>
        /// Request sent after each in-range Modbus TCP reading; Punto_Decimal takes the first byte
        /// of its stripped reply as the count of decimals.
        /// </summary>
        private byte[] pedir_Punto_Decimal_din = new byte[] { 0, 0, 0, 0, 0, 6, 1, 3, 0, 0x0b, 0, 01 };

        private TractaConf t = new TractaConf();
        private Client N_Client = new Client();
        private Utils N_Utils = new Utils();
      
    // COSAS DEL CONSTRUCTOR
       public Dinamica()
        {
            // Builds the controls and enables the timer from the designer; ticks only run through
            // the message loop, so none fires before this constructor returns.
            InitializeComponent();
                    
            textBoxFilename.Text = Principal.Fichero_Config;
            // Serial protocols show the instrument ID and Modbus TCP shows the server address; any
            // other protocol leaves the designer's text.
            switch (Clase_Comunicacions.Protocolo)
             {
                    case "ISO 1745":
                     case"Modbus RTU":
                         textBoxID.Text = "ID =" + ConfigurationManager.AppSettings["ID"].ToString();
                         break;
                     case "Modbus TCP":
                         textBoxID.Text = "IP =" + ConfigurationManager.AppSettings["IP"];

                         break;			

            }
                                   
            Color_Run = t.getColorRun(configs);
          
            // For each set point the compare flag picks which form getValorSPn returns, and
            // int.Parse throws if that is not a plain integer string, which makes the constructor
            // throw.
            PROCTOTSP1 = t.getCOMPSP1(configs);
            if (PROCTOTSP1 == "0")
                VALSP1 = int.Parse(t.getValorSPn(configs, 58, false));
            else
                VALSP1 = int.Parse(t.getValorSPn(configs, 58, true));
            ACTSP1 = t.getACTSP1(configs);
            ColorAlSP1 = t.getColorAlSP1(configs);

            PROCTOTSP2 = t.getCOMPSP2(configs);
            if (PROCTOTSP2 == "0")
                VALSP2 = int.Parse(t.getValorSPn(configs, 66, false));
            else
                VALSP2 = int.Parse(t.getValorSPn(configs, 66, true));
            ACTSP2 = t.getACTSP2(configs);
            ColorAlSP2 = t.getColorAlSP2(configs);

            PROCTOTSP3 = t.getCOMPSP3(configs);
            if (PROCTOTSP3 == "0")
                VALSP3 = int.Parse(t.getValorSPn(configs, 74, false));
            else
                VALSP3 = int.Parse(t.getValorSPn(configs, 74, true));
            ACTSP3 = t.getACTSP3(configs);
            ColorAlSP3 = t.getColorAlSP3(configs);

            PROCTOTSP4 = t.getCOMPSP4(configs);
            if (PROCTOTSP4 == "0")
                VALSP4 = int.Parse(t.getValorSPn(configs, 82, false));
            else
                VALSP4 = int.Parse(t.getValorSPn(configs, 82, true));
            ACTSP4 = t.getACTSP4(configs);
            ColorAlSP4 = t.getColorAlSP4(configs);
                    

        }
       //El Timer per actualitzar el Display.
        void Timer_Visualitzacio_Tick(object sender, EventArgs e)
        {
           
            
            // Maps the track bar's 0 to 5 to about 1000/(value+1) ms, so 2 gives 333 ms; the new
            // interval takes effect from the next tick.
            switch (trackBar_Mostres.Value)
            {
                case 0:
                    timer_Visualitzacio.Interval = (1000);
                    break;
                case 1:
                    timer_Visualitzacio.Interval = (500);
                    break;
                case 2:
                    timer_Visualitzacio.Interval = (333);
                    break;
                case 3:
                    timer_Visualitzacio.Interval = (250);
                    break;
                case 4:
                    timer_Visualitzacio.Interval = (200);
                    break;
                case 5:
                    timer_Visualitzacio.Interval = (167);
                    break;
            }
       
         // An unrecognised protocol sends nothing, and the tick only repaints the previous text
         // with fresh colours.
         switch (Clase_Comunicacions.Protocolo)
            {

               

                // The reply length decides the layout. Up to 11 bytes gives five characters from
                // offset 4, 12 gives six, and exactly 13 gives seven. Any longer reply leaves the previous text
                // on screen.
                case "ISO 1745":
                    //ENVIO DE LA FRAME COMANDA AL INSTRUMENTO.
                    Display = new byte[8];
                    // Fixed 8-byte command frame in which only bytes 1 and 2, the instrument ID,
                    // vary. Its last byte equals Utils.CalcularBCC(Display, 6): 0x30 XOR 0x44 is
                    // 0x74, and XOR 0x03 gives 0x77.
                    Display[0] = 0x01;
                    Display[1] = Clase_Comunicacions.ID_HI;
                    Display[2] = Clase_Comunicacions.ID_LO;
                    Display[3] = 0x02;
                    Display[4] = 0x30;
                    Display[5] = 0x44;
                    Display[6] = 0x03;
                    Display[7] = 0x77;
                    Clase_Comunicacions N_Comunicaciones = new Clase_Comunicacions();
                    rebut = N_Comunicaciones.envia_Comanda(Display);
                    if (rebut.Length <= 12)
                    {
                        try
                        {
                            // Indexing up to rebut[9] throws when the reply has fewer than 10
                            // bytes, which lands in the catch and shows the communication error.
                            Mensage = new byte[6];
                            Mensage[0] = rebut[4];
                            Mensage[1] = rebut[5];
                            Mensage[2] = rebut[6];
                            Mensage[3] = rebut[7];
                            Mensage[4] = rebut[8];
                            Mensage[5] = rebut[9];
                            Display_Dinamico = Encoding.ASCII.GetString(Mensage, 0, rebut.Length <= 11 ? 5 : 6);
                        }
                        catch
                        {
                            // The timer is stopped while the modal box is up so further ticks
                            // cannot stack more dialogs, and restarted once the box is dismissed.
                            timer_Visualitzacio.Stop();
                            textBox_Display.Text = "";
                            Display_Dinamico = "";
                            MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            timer_Visualitzacio.Start();
                        }
                    }
                    else if (rebut.Length == 13)
                    {
                        try
                        {
                            Mensage = new byte[7];
                            Mensage[0] = rebut[4];
                            Mensage[1] = rebut[5];
                            Mensage[2] = rebut[6];
                            Mensage[3] = rebut[7];
                            Mensage[4] = rebut[8];
                            Mensage[5] = rebut[9];
                            Mensage[6] = rebut[10];
                            Display_Dinamico = Encoding.ASCII.GetString(Mensage);
                        }
                        catch
                        {
                            timer_Visualitzacio.Stop();
                            textBox_Display.Text = "";
                            Display_Dinamico = "";
                            MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            timer_Visualitzacio.Start();
                        }
                    }
                    // Dots are removed before parsing, so "12.34" gives 1234. After an error
                    // Display_Dinamico is empty, so the parse fails silently and num keeps its old
                    // value.
                    try { num = int.Parse(Display_Dinamico.Replace(".", "")); }
                    catch { }

                    break;
                case "Modbus RTU":
                    Display = new byte[8];
                    
                    // Only element 0 is sent, which on a little-endian machine is the ID's lowest
                    // byte.
                    byte[] id_bytes = BitConverter.GetBytes(Clase_Comunicacions.ID);
                    Display = new byte[] { id_bytes[0], 0x03, 0x00, 0x0b, 0x00, 0x52, 0x00, 0x00 };
                    
                    Clase_calculo_CRC N_Modbus = new Clase_calculo_CRC();
                    // The CRC covers the first 6 bytes and fills the two zero bytes at the end.
                    byte[] crc = N_Modbus.calculo_crc_metodo_byte_Index(Display, 6);//6 es el index pk ya estan los 2 crc a 0 
                    Display[6] = crc[0];
                    Display[7] = crc[1];

                    Clase_Comunicacions N_Comunicaciones1 = new Clase_Comunicacions();
                    rebut = N_Comunicaciones1.envia_Comanda(Display);

                    Clase_Control_Repuesta N_control = new Clase_Control_Repuesta();
                    // The reply is checked as a hex string before any indexing; a failed check
                    // stops the timer and reports the error together with
                    // Clase_Var_Static.Metodo_Mensage_Error.
                    Repuesta_OK = N_control.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(rebut), 51);
                    if (Repuesta_OK)
                    {
                        byte[] rebut2 = new byte[4];
                        // Bytes 161 to 164 hold the 32-bit reading, high byte first; rebut[3]
                        // gives the decimal count and rebut[31] replaces the run colour.
                        rebut2[0] = rebut[161];
                        rebut2[1] = rebut[162];
                        rebut2[2] = rebut[163];
                        rebut2[3] = rebut[164];
                        
                        rebut_Punto_Decimal_din = new byte[1];
                        rebut_Punto_Decimal_din[0] = rebut[3];
                        Color_Run= rebut[31];

                        // Parses the four bytes as hex, so 00 01 86 A0 gives 100000 and FF FF FF
                        // FF gives -1.
                        num = N_Utils.Conversion_bytes(rebut2);
                        // Only values that fit in five digits are formatted; larger magnitudes
                        // show oVEr or -oVEr, while num keeps the raw value for the set-point
                        // checks.
                        if (num >= -99999 && num <= 99999)
                        {
                            // Example: num 42 with 2 decimals becomes "00042", then "000.42", then
                            // "0.42" once the leading zeros are stripped.
                            aDisplay_Dinamico = num.ToString("D5");
                            bDisplay_Dinamico = N_Utils.Punto_Decimal(aDisplay_Dinamico, rebut_Punto_Decimal_din);

                            Display_Dinamico = N_Utils.Num_Tractat_Treure0(bDisplay_Dinamico, num);
                            textBox_Display.Text = Display_Dinamico;
                        }
                        else if (num < -99999)
                        {
                            Display_Dinamico = "-oVEr";
                            textBox_Display.Text = Display_Dinamico;
                        }
                        else if (num > 99999)
                        {
                            Display_Dinamico = "oVEr";
                            textBox_Display.Text = Display_Dinamico;
                        }

                    }
                    else
                    {
                        timer_Visualitzacio.Stop();
                        textBox_Display.Text = "";
                        Display_Dinamico = "";
                        MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1 + "   (" + Clase_Var_Static.Metodo_Mensage_Error + ")", Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timer_Visualitzacio.Start();

                    }
                    break;
                case "Modbus TCP":
                    // Only the first 4 data bytes of its reply, the reading, are used.
                    byte[] pedir_display = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x5a, 0x00, 0x08 };
                    // Connects afresh each tick. Write_Read closes the socket afterwards, so the
                    // decimal-count request below reconnects on its own.
                    if (N_Client.Connect() != "Error")
                    {
                        message_display = new byte[4];
                        rebut_TCP = N_Client.Write_Read(pedir_display);

                        // Catches Write_Read's one-byte 0xFF marker and any reply too short to
                        // hold the reading.
                        if (rebut_TCP.Length < 4)
                        {
                            timer_Visualitzacio.Stop();
                            textBox_Display.Text = "";
                            Display_Dinamico = "";
                            MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            timer_Visualitzacio.Start();
                            break;
                        }
                        // Takes the first 4 bytes of rebut_TCP, high byte first, as the reading.
                        message_display = frame_tractada_display(rebut_TCP);
                        num = N_Utils.Conversion_bytes(message_display);
                        if (num >= -99999 && num <= 99999)
                        {
                            // If this request fails, Write_Read's 0xFF byte matches no decimal
                            // count in Punto_Decimal, which then returns an empty string.
                            rebut_Punto_Decimal_din = N_Client.Write_Read(pedir_Punto_Decimal_din);

                            aDisplay_Dinamico = num.ToString("D5");
                            bDisplay_Dinamico = N_Utils.Punto_Decimal(aDisplay_Dinamico, rebut_Punto_Decimal_din);
                           
                            Display_Dinamico = N_Utils.Num_Tractat_Treure0(bDisplay_Dinamico, num);
                            textBox_Display.Text = Display_Dinamico;
                        }
                        else if (num < -99999)
                        {
                            Display_Dinamico = "-oVEr";
                            textBox_Display.Text = Display_Dinamico;
                        }
                        else if (num > 99999)
                        {
                            Display_Dinamico = "oVEr";
                            textBox_Display.Text = Display_Dinamico;
                        }

                    }
                    else
                    {
                        // A connection failure shows the unreachable address first, then the
                        // general communication error.
                        timer_Visualitzacio.Stop();
                        MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        textBox_Display.Text = "";
                        Display_Dinamico = "";
                        MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timer_Visualitzacio.Start();
                    }
                    
                    break;


            }
            
                    //el color del display depende del color Run i no de les alarmes.
                    textBox_Display.ForeColor = Control_Color_Run();

                    //Cambiar el color del display en funcio del SP1
                    textBox_Display.ForeColor = Control_Color_Set_Point(VALSP1, ACTSP1, ColorAlSP1, textBox_Display.ForeColor);

                    //Cambiar el color del display en funcio del SP2
                    textBox_Display.ForeColor = Control_Color_Set_Point(VALSP2, ACTSP2, ColorAlSP2, textBox_Display.ForeColor);

                    //Cambiar el color del display en funcio del SP3
                    textBox_Display.ForeColor = Control_Color_Set_Point(VALSP3, ACTSP3, ColorAlSP3, textBox_Display.ForeColor);

                    //Cambiar el color del display en funcio del SP4
                    textBox_Display.ForeColor = Control_Color_Set_Point(VALSP4, ACTSP4, ColorAlSP4, textBox_Display.ForeColor);
                    //mostrem el valo del display.

                    textBox_Display.Text = Display_Dinamico;
            }

        /// <summary>
        /// Ignores its argument and copies the first 4 bytes of the rebut_TCP field, so it must run
        /// after rebut_TCP holds at least 4 bytes.
        /// </summary>
        public byte[] frame_tractada_display(byte[] Input_byte)
        {
            Input_byte = new byte[4];
            Input_byte[0] = rebut_TCP[0];
            Input_byte[1] = rebut_TCP[1];
            Input_byte[2] = rebut_TCP[2];
            Input_byte[3] = rebut_TCP[3];
          
            return Input_byte;
        }

        //cierra el timer.
        private void Dinamica_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops polling so that no tick runs against a closing form.
            timer_Visualitzacio.Stop();
        }

        //comprovem el color Run i retornem els COLORS.
        private Color Control_Color_Run()
        {
            // Any Color_Run outside 0 to 2 returns an empty Color.
            Color mycol= new Color();
            switch (Color_Run)
            {
                case 0:                
                    mycol = Color.Red;
                    break;
                case 1:                 
                    mycol = Color.Green;
                    break;
                case 2:                   
                    mycol = Color.Orange;
                    break;
            }
            return mycol;
        }

        //Control color del Set Point.
        private Color Control_Color_Set_Point(int Val_Set, string HI_LO, string Color_set, Color Color_anterior)
        {
            // HI ("0") triggers when num >= Val_Set and LO ("1") when num <= Val_Set; colour "0"
            // means the run colour. An inactive set point or an unknown code returns
            // Color_anterior unchanged. The tick calls this for SP1 to SP4 in turn, so the last
            // active one wins: num 150 with SP1 HI 100 red and SP2 HI 120 green shows green.
            Color Color_new= new Color();
            Color_new=Color_anterior;
            switch (HI_LO)
            {
                case "0"://HI
                    if (num >= Val_Set)
                    {
                        switch (Color_set)
                        {
                            case "0":
                                Color_new = Control_Color_Run();
                                break;
                            case "1":
                                Color_new = Color.Red;
                                break;
                            case "2":
                                Color_new = Color.Green;
                                break;
                            case "3":
                                Color_new = Color.Orange;
                                break;
                        }
                    }
                    break;
                case "1"://LO
                    if (num <= Val_Set)
                    {
                        switch (Color_set)
                        {
                            case "0":
                                Color_new = Control_Color_Run();
                                break;
                            case "1":
                                Color_new = Color.Red;
                                break;
                            case "2":
                                Color_new = Color.Green;
                                break;
                            case "3":
                                Color_new = Color.Orange;
                                break;
                        }
                    }
                    
                    break;
            }
            return Color_new;
        }


    }
}
