/*
 * Lets the user edit the high and low analog output limits as fixed-format numbers, then either
 * store them in the configuration or store them and send the configuration to the connected
 * device. The constructor reads the decimal count and both limits from the configuration array,
 * picks a matching input mask and fills the two boxes. Load takes a text snapshot of the controls,
 * and both buttons store the edits and retake it, so FormClosing asks to save only when the
 * controls differ from the last snapshot. Each box remembers its text when clicked or entered and
 * restores it if it is left with an incomplete mask.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;



namespace MELRINEX
{
    /// <summary>
    /// Description of AnaOut.
    /// </summary>
    public partial class AnaOut : Form
    {
        /// <summary>
        /// Refers to whatever Principal.arrayConf holds when the form is created; the constructor
        /// parses the decimal count and both limits from it.
        /// </summary>
        byte[] configs = Principal.arrayConf;
        string Estado_Controles1 = "";
        string Estado_Controles2 = "";
        /// <summary>
        /// A single backup shared by both boxes: the space-stripped text of whichever box was last
        /// clicked or entered, which the Validated handlers put back.
        /// </summary>
        string Copia_MaskedTexT_X = "";

        /// <summary>
        /// Static, so these values are shared by every AnaOut instance and outlive a closed form;
        /// each constructor overwrites them.
        /// </summary>
        private static string AnaHI;
        private static string AnaLO;
        private static int decDisp;

        public AnaOut()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Entering a box by keyboard also runs its MouseDown handler, so the backup is taken
            // however the box gets focus; null is passed because those handlers never read their
            // MouseEventArgs.
            maskedTextBox_AnaHI.Enter += (s, ev) => maskedTextBox_AnaHI_MouseDown(s, null);
            maskedTextBox_AnaLO.Enter += (s, ev) => maskedTextBox_AnaLO_MouseDown(s, null);

            // Without a connection only the store button remains, so nothing can be sent.
            if (Principal.Conectado == false)
            {
                button_EnviaConf_ANA.Hide();
            }
            
            // Int32.Parse below throws if the stored decimal count is not numeric text, so the
            // form cannot be built from such an array.
            TractaConf util = new TractaConf();
            Utils u = new Utils(); 

            // leemos los datos en el array guardado o enviado por el zendavo
            decDisp = Int32.Parse(util.getdecDsp(configs));
           
            AnaHI = util.getAnaHI(configs);
            AnaLO = util.getAnaLO(configs);

            // Every case keeps six digit positions and moves the point left. For decDisp 2, the
            // mask #000.00 takes an optional sign or digit, three required digits, the point and
            // two required digits, as in +012.50. A value outside 0 to 4 keeps the mask set by the
            // designer.
            switch (decDisp)
            {
                case 0:
                    {
                        maskedTextBox_AnaHI.Mask = "#00000";
                        maskedTextBox_AnaLO.Mask = "#00000";
                        break;
                    }
                case 1:
                    {
                        maskedTextBox_AnaHI.Mask = "#0000.0";
                        maskedTextBox_AnaLO.Mask = "#0000.0";
                        break;
                    }

                case 2:
                    {
                        maskedTextBox_AnaHI.Mask = "#000.00";
                        maskedTextBox_AnaLO.Mask = "#000.00";
                        break;
                    }
                case 3:
                    {
                        maskedTextBox_AnaHI.Mask = "#00.000";
                        maskedTextBox_AnaLO.Mask = "#00.000";
                        break;
                    }

                case 4:
                    {
                        maskedTextBox_AnaHI.Mask = "#0.0000";
                        maskedTextBox_AnaLO.Mask = "#0.0000";
                        break;
                    }

            }              

            // The texts are assigned after the mask so that they are laid out under it.
            maskedTextBox_AnaHI.Text = AnaHI;
            maskedTextBox_AnaLO.Text = AnaLO;       
         
        }


        void button_EnviaConf_ANA_Click(object sender, EventArgs e)
        {
            // guardamos los cambios en el array de configuración
            Guardar_Cambios ();

            // guardamos las posiziones de los controles.
            Estado_Controles_Form jj = new Estado_Controles_Form();
            // Retaking the snapshot right after saving means a later close asks again only if the
            // controls change.
            Estado_Controles1 = jj.Controles_Varios (this);

            //  Reconvertimos lo que hemos escrito (anterior a la conversión) para poner el punto decimal
            //  y el signo.

            TractaConf util = new TractaConf();
            Clase_Comunicacions comms = new Clase_Comunicacions();

            Utils u = new Utils(); 
            
            // The limits are converted and stored a second time. envia_Configuracio then sends
            // Principal.arrayConf, not the configs field.
            AnaHI = u.TreuDecimal (maskedTextBox_AnaHI.Text);
            AnaLO = u.TreuDecimal(maskedTextBox_AnaLO.Text);
            
            util.putAnaHI (AnaHI); 
            util.putAnaLO(AnaLO);

            comms.envia_Configuracio(Principal.arrayConf);
            

        }

        void button_Guarda_Ana_Click(object sender, EventArgs e)
        {
            // Guardamos los cambios en el array de configuración
            Guardar_Cambios();

            // guardamos las posiziones de los controles.
            Estado_Controles_Form jj = new Estado_Controles_Form();
            Estado_Controles1 = jj.Controles_Varios (this);
        }

        void AnaOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            //comparamos las posiziones de los controles

            Estado_Controles_Form jj = new Estado_Controles_Form();
            Estado_Controles2 = jj.Controles_Varios(this);
            
            // A difference from the snapshot taken at load or at the last save counts as unsaved
            // edits.
            if (Estado_Controles2 != Estado_Controles1)
            {
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) 
                {
                    // Cancel ends up false in both branches, so the form always closes, with or
                    // without saving.
                    e.Cancel = true;
                    Guardar_Cambios();
                    e.Cancel = false;
                }
                else
                    e.Cancel = false;
          
            }

        }
        void AnaOut_Load(object sender, EventArgs e)
        {
            Estado_Controles_Form jj = new Estado_Controles_Form();
            // The baseline is taken after the constructor has filled the boxes, so the initial
            // values do not count as edits.
            Estado_Controles1 = jj.Controles_Varios(this);
        }

        /// <summary>
        /// TreuDecimal converts each box's text and the put calls store the result.
        /// Principal.Modifs_Application is set to true.
        /// </summary>
        void Guardar_Cambios()
        {            
            TractaConf util = new TractaConf();
            Utils u = new Utils(); 

            // guardamos los cambios
            AnaHI = u.TreuDecimal (maskedTextBox_AnaHI.Text);
            AnaLO = u.TreuDecimal(maskedTextBox_AnaLO.Text);
            util.putAnaHI (AnaHI); 
            util.putAnaLO(AnaLO);
            Principal.Modifs_Application = true;
        }

        void maskedTextBox_AnaHI_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = maskedTextBox_AnaHI.Text;
            // Unfilled mask positions appear as spaces in Text, so stripping them leaves only the
            // filled characters and the literals.
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");

            // When fewer than six characters remain, the backup becomes a plus sign followed by
            // the mask itself; under #000.00 that is +#000.00.
            if (Copia_MaskedTexT_X.Length < 6) Copia_MaskedTexT_X = "+" + maskedTextBox_AnaHI.Mask;
                    
            
        }

        void maskedTextBox_AnaHI_Validated(object sender, EventArgs e)
        {
            // MaskCompleted stays false while any required position is empty. In that case the
            // error is shown and the shared backup is written back.
            if (!maskedTextBox_AnaHI.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                maskedTextBox_AnaHI.Text = Copia_MaskedTexT_X;
            }
        }

        void maskedTextBox_AnaLO_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = maskedTextBox_AnaLO.Text;
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");

            // The same rule as the high box: fewer than six non-space characters give a plus sign
            // followed by the mask.
            if (Copia_MaskedTexT_X.Length < 6) Copia_MaskedTexT_X = "+" + maskedTextBox_AnaLO.Mask;
        }

        void maskedTextBox_AnaLO_Validated(object sender, EventArgs e)
        {
            if (!maskedTextBox_AnaLO.MaskCompleted)
            {
 MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Hand); 
  maskedTextBox_AnaLO.Text = Copia_MaskedTexT_X;
            }
        }
    }
}
