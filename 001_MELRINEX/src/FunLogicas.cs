/*
 * Edits five settings read from the shared configuration array: three 1-based function selections,
 * a date flag and a numeric option. The constructor loads all five values and mirrors them into
 * the controls. The control handlers then write each change back into the static fields.
 * amagaSetData enables the dependent controls from the three selections. Saving writes the fields
 * back through TractaConf, and sending also transmits Principal.arrayConf. On load, on saving and
 * on closing, a string snapshot of the controls is taken; the close prompt compares the two
 * snapshots.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MELRINEX
{
    public partial class FunLogicas : Form
    {
        /// <summary>
        /// Static, so these values are shared by every instance of the form and survive between
        /// openings.
        /// </summary>
        private static int Flo1, Flo2, Flo3, Fecha, SPFlog12;
       
        byte[] configs = Principal.arrayConf;
        string Estado_Controles1 = "", Estado_Controles2="";

        public FunLogicas()
        {
            InitializeComponent();
            
            if (Principal.Conectado==false)
            {
               // Without a connection only local saving is offered.
               button_Envia_Funlog.Hide();
            }
            
            //-------------cargar caracteristicas----------------
            TractaConf tr = new TractaConf();
            Flo1 = tr.getFlo1(configs);
            Flo2 = tr.getFlo2(configs);
            Flo3 = tr.getFlo3(configs);
            Fecha = tr.getFechaSINO(configs);
            // All five values are loaded before any control is set, because setting a
            // SelectedIndex runs its handler, which calls amagaSetData and reads all three
            // selections.
            SPFlog12 = tr.getSPFlog12(configs);
            //---------posar característiques--------------------
            comboBox_Flo1.SelectedIndex = Flo1 - 1;
            comboBox_Flo2.SelectedIndex = Flo2 - 1;
            comboBox_Flo3.SelectedIndex = Flo3 - 1;
            // comboBox_SPnum has four items, so SPFlog12 must be 0..4.
            comboBox_SPnum.SelectedIndex = SPFlog12-1;
            if(Fecha==0)
            {
                radioButton_FechaNO.Checked = true;
            }
            else
            {
                radioButton_FechaSI.Checked = true;
            }

            // Checking a radio button runs its CheckedChanged handler, which writes
            // Fecha again with the same value.
            System.Threading.Thread.Sleep(10);

        }

        private void comboBox_Flo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Flo1 = comboBox_Flo1.SelectedIndex + 1;
            amagaSetData();
        }

        private void comboBox_Flo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Flo2 = comboBox_Flo2.SelectedIndex + 1;
            amagaSetData();
        }

        private void comboBox_Flo3_SelectedIndexChanged(object sender, EventArgs e)
        {            
            Flo3 = comboBox_Flo3.SelectedIndex + 1;
            amagaSetData();
        }

        private void radioButton_FechaSI_CheckedChanged(object sender, EventArgs e)
        {
            Fecha = 1;
        }

        private void radioButton_FechaNO_CheckedChanged(object sender, EventArgs e)
        {
            Fecha = 0;
        }

        private void comboBox_SPnum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the function lists, this handler does not call amagaSetData, because the
            // number option does not gate any other control.
            SPFlog12 = comboBox_SPnum.SelectedIndex + 1;
       }

        private void button_Envia_Funlog_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();

            Estado_Controles_Form estado = new Estado_Controles_Form();
            // Taking a fresh snapshot makes the saved state the new baseline, so closing
            // afterwards does not prompt.
            Estado_Controles1 = estado.Controles_Varios(this);
            Principal.Modifs_Application = true;


            TractaConf tr = new TractaConf();
            Clase_Comunicacions obj_com = new Clase_Comunicacions();
            //-------------grabar caracteristicas----------------
            tr.putFlo1(Flo1);
            tr.putFlo2(Flo2);
            tr.putFlo3(Flo3);
            tr.putFechaSINO(Fecha);
            tr.putSPFlog12(SPFlog12);
            // The put calls are repeated here and then the whole configuration array is
            // transmitted.
            obj_com.envia_Configuracio(Principal.arrayConf);
        }

        private void amagaSetData()
        {
            // The number option is usable only while at least one of the three selections is 12.
            if (Flo1 == 12 || Flo2 == 12 || Flo3 == 12)
            {
                comboBox_SPnum.Enabled = true;
            }
            else
            {
                comboBox_SPnum.Enabled = false;
            }

            // The date choice is enabled when any selection is 7, 8, 9, 14 or 15. For example,
            // Flo1=8 with the others at 3 enables the date group and disables the number option.
            if (Flo1 == 07 || Flo2 == 07 || Flo3 == 07 || Flo1 == 08 || Flo2 == 08 || Flo3 == 08 || Flo1 == 09 || Flo2 == 09 || Flo3 == 09 || Flo1 == 14 || Flo2 == 14 || Flo3 == 14 || Flo1 == 15 || Flo2 == 15 || Flo3 == 15)
            {
                groupBox_Fecha.Enabled = true;
            }
            else
            {
                groupBox_Fecha.Enabled = false;
            }
        }


        private void button_Guarda_Funlog_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();
            Estado_Controles_Form estado = new Estado_Controles_Form();
            Estado_Controles1 = estado.Controles_Varios(this);
            Principal.Modifs_Application = true;
        }

        private void groupBox_FunLog_Enter(object sender, EventArgs e)
        {

        }

        private void FunLogicas_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form estado = new Estado_Controles_Form();
            Estado_Controles2 = estado.Controles_Varios(this);
            // The prompt appears only when the controls differ from the last baseline snapshot.
            if (Estado_Controles2 != Estado_Controles1)
            {
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Cancel ends false on both branches, so the form still closes after saving or
                    // declining.
                    e.Cancel = true;
                    Guardar_Cambios();
                    e.Cancel = false;
                }
                else e.Cancel = false;
            }
        }

        private void FunLogicas_Load(object sender, EventArgs e)
        {
            Estado_Controles_Form estado = new Estado_Controles_Form();
            // The baseline is taken after the constructor has set the controls, so the loaded
            // values are not counted as changes.
            Estado_Controles1 = estado.Controles_Varios(this);
        }

        private void Guardar_Cambios()
        {
            //-------------grabar caracteristicas----------------
            TractaConf tr = new TractaConf();
            Clase_Comunicacions obj_com = new Clase_Comunicacions();
            try
            {
                tr.putFlo1(Flo1);
                tr.putFlo2(Flo2);
                tr.putFlo3(Flo3);
                tr.putFechaSINO(Fecha);
                tr.putSPFlog12(SPFlog12);
                // This flag is set only when every put succeeds; an exception skips it and shows
                // the input error instead.
                Principal.Modifs_Application = true;
            }
            catch
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
    }
}
