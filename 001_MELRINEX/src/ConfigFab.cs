/*
 * Restores the factory configuration after the user enters an access code. The group holding the
 * restore button stays disabled until the OK button accepts the code. A restore builds a fresh
 * configuration array with array_fabrica. When connected, that array is sent to the device and
 * Principal.arrayConf is replaced by what Connectar returns. Otherwise the array replaces
 * Principal.arrayConf directly and a confirmation is shown in the current language.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MELRINEX
{
    /// <summary>
    /// Description of ConfigFab.
    /// </summary>
    public partial class ConfigFab : Form
    {
        /// <summary>
        /// Replaced by the 170-byte result of array_fabrica on each restore, so its initial 172
        /// bytes are never read here.
        /// </summary>
        byte[] configfab = new  byte[172];

        public ConfigFab()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Keeps the restore button unreachable until the code is accepted.
            groupBox_ConFab.Enabled = false;
        }

        void button_OK74_Click(object sender, EventArgs e)
        {
            string password = textBox_Codi74.Text;

            // Only these two exact texts pass. Once accepted, the OK button is disabled and the
            // group stays enabled for as long as this form lives.
            if (password == "74" || password == "0074") {
                groupBox_ConFab.Enabled = true;
                button_OK74.Enabled = false;
            }
            else
            {
                MessageBox.Show(Clase_Var_Static.Error_de_codigo.Item1, Clase_Var_Static.Error_de_codigo.Item2, MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                // The box is emptied after a wrong code so that the next attempt starts blank.
                textBox_Codi74.Text = "";
            }
        }

        void button_Restore_Fabrica_Click(object sender, EventArgs e)
        {
            configfab = array_fabrica();

            if (Principal.Conectado == true)
            {
                Clase_Comunicacions comms = new Clase_Comunicacions();

                // The device receives the factory bytes first. Connectar then supplies the new
                // Principal.arrayConf, so the shared array holds what the device returns rather
                // than the local array.
                comms.envia_Configuracio(configfab);
                Principal.arrayConf = comms.Connectar();
                System.Threading.Thread.Sleep(10);
                
            }
            else
            {
                Principal.arrayConf = configfab;

                // Only es, fr and en show a confirmation; any other language code restores without
                // a message.
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            MessageBox.Show("Cambio á configuration de fabrica hecho", "Mensage", MessageBoxButtons.OK, MessageBoxIcon.None);
                            break;
                        }
                    case "fr":
                        {
                            MessageBox.Show("Changement á la configuration d´usine éffectué", "Avis", MessageBoxButtons.OK, MessageBoxIcon.None);
                            break;
                        }
                    case "en":
                        {
                            MessageBox.Show("Change  to factory configuration,has been done ", "Message ", MessageBoxButtons.OK, MessageBoxIcon.None);
                            break;
                        }
                }
            }
            // Set in both branches, whether the array went to the device or only into memory.
            Principal.Modifs_Application = true;
        }

        /// <summary>
        /// All 170 bytes start as 0x30 and only the offsets set below differ; positions not listed,
        /// such as 1, 5 and 7, keep 0x30.
        /// </summary>
        public byte[] array_fabrica()
        {
            byte[] chars = new byte[170];

            for (int i = 0; i < 170; i++)
            {
                chars[i] = 0x30;
            }

            chars[0] = 0x01;   //calbr_Active:bool   
            chars[2] = 0x31;   //edicio:byte;        
            chars[3] = 0x02;   //lo_ModeA:byte;      
            chars[4] = 0x35;   //Entrada:byte;       
            chars[6] = 0x32;   //baud   : byte;      
            chars[8] = 0x32;   //parity   :byte;     
            chars[10] = 0x32;  //num_stopBit :byte;  
            chars[11] = 0x31;  //Ntc:byte;                
            chars[18] = 0x31;  //Salida:byte;
            chars[24] = 0x31;  //Num_BPA:byte;      
            chars[25] = 0x31;  //Seleccio_FiltreMA  :byte;
            chars[29] = 0x31;  //nom_PuntDecim:byte;    
            chars[47] = 0x31;  //LinHD_mode:byte;      
            chars[53] = 0x31;  //BombaMode :byte;      
            chars[54] = 0x31;  //lo_ModeA_alarm :byte;  
            chars[55] = 0x32;  //alarm_OffToOn :byte;   
            chars[57] = 0x37;  //hysteresis    :byte;   
            chars[62] = 0x31;  //AckLPA :byte;          
            chars[70] = 0x32;  //Calendari :byte;      
            chars[78] = 0x33;  //BackGration :byte;   
            chars[86] = 0x34;  //Time_display_BCKOUT :byte;

            chars[118] = 0x31;  //alarmes_MuteTime
            chars[119] = 0x31;  //tr_Habilita
            chars[120] = 0x31;  //tr_Olor
            chars[121] = 0x31;  //tr_Modo
            chars[122] = 0x31;  //tr_AlarmHI
            chars[123] = 0x31;  //tr_Alarm+LO
            chars[124] = 0x31;  //tr_AlLO
            chars[125] = 0x31;  //tr_AlLO_LO
            chars[142] = 0x31;  //alAutoReset
            chars[143] = 0x31;  //alAutoAck
            chars[144] = 0x31;  //alModbus
            chars[145] = 0x31;  //alMicroat
            chars[147] = 0x31;  //Micro10
            chars[165] = 0x31;  //Especial
            chars[166] = 0x32;  // llengua
            chars[167] = 0x36;  //Bargraph_display


            // Besides building the array, the method sets the four Fichero_Configuración text
            // fields to fifteen spaces and empties Principal.Fichero_Config. Any caller therefore
            // also clears those values.
            Fichero_Configuración.Descripción = "               ";
            Fichero_Configuración.Nombre_Empresa = "               ";
            Fichero_Configuración.Nombre_Equipo = "               ";
            Fichero_Configuración.Num_Serie = "               ";
            Principal.Fichero_Config = "";
            return chars;
        }
    }
}
