/*
 * Edits the display colour, brightness and eco settings held in the shared configuration array
 * Principal.arrayConf. The constructor reads each setting through TractaConf into static fields
 * and checks the matching radio buttons, and each CheckedChanged handler overwrites its field with
 * its own code. Guardar_Cambios writes the six values back through TractaConf, and the send button
 * also transmits Principal.arrayConf through Clase_Comunicacions. Load takes a snapshot of the
 * control states, saving refreshes it, and closing compares a fresh snapshot against it to offer
 * saving unsaved edits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;

namespace LANDAREN
{
    public partial class Colores : Form
    {
        public Colores()
        {
            InitializeComponent();

            // Without a connection the send button is hidden, so only local saving is offered.
            if (!Principal.Conectado)
            {
                button_Envia_Conf_Color.Hide();
            }

            ColorRUN = t.getColorRun(configs);  /*Color del Display Runner*/
            ColorProg = t.getColorProg(configs);/*Color del Display Program*/
            ColorTotal = t.getColorTotal(configs);/*Color del Display Total*/
            brillo = t.getBrillo(configs);/*0=AltoBrillo 1=Bajobrillo*/
            eco = t.getEco(configs);   /*0=Eco OFF   1=Eco ON*/
            Eco_Temp = t.getEco_Temp(configs, 82);   /*min Mode ECO*/

            // A code outside 0 to 2 matches no case, leaving every button in the group unchecked
            // while the field keeps that code; the same holds for the next two switches.
            switch (ColorRUN)   /*0=Naranja 1=Rojo 2=Verde*/
            {
                case 0:
                    radioButton_RunNar.Checked = true;
                    break;
                case 1:
                    radioButton_RunRoj.Checked = true;
                    break;
                case 2:
                    radioButton_RunVer.Checked = true;
                    break;
            }

            switch (ColorProg)
            {
                case 0:
                    radioButton_ProNar.Checked = true;
                    break;
                case 1:
                    radioButton_ProRoj.Checked = true;
                    break;
                case 2:
                    radioButton_ProVer.Checked = true;
                    break;
            }

            switch (ColorTotal)
            {
                case 0:
                    radioButton_TotNar.Checked = true;
                    break;
                case 1:
                    radioButton_TotRoj.Checked = true;
                    break;
                case 2:
                    radioButton_TotVer.Checked = true;
                    break;
            }

            // Any value other than "0", null included, selects low brightness; the eco check below
            // works the same way.
            if (brillo == "0")
            {
                radioButton_BrilloAl.Checked = true;
            }
            else
            {
                radioButton_BrilloBaj.Checked = true;
            }

            if (eco == "0")
            {
                radioButton_EcoOFF.Checked = true;
            }
            else
            {
                radioButton_EcoON.Checked = true;
            }

            // The "00" mask accepts only digits and counts as complete only when both places are
            // filled, which maskedTextBox_Eco_Validated checks.
            maskedTextBox_Eco.Mask = "00";
            maskedTextBox_Eco.Text = Eco_Temp; 
        }

        private void radioButton_RunRoj_CheckedChanged(object sender, EventArgs e) { ColorRUN = 1; }  /*0=Naranja 1=Rojo 2=Verde*/
        private void radioButton_RunNar_CheckedChanged(object sender, EventArgs e) { ColorRUN = 0; }  /*0=Naranja 1=Rojo 2=Verde*/
        private void radioButton_RunVer_CheckedChanged(object sender, EventArgs e) {  ColorRUN = 2;  } /*0=Naranja 1=Rojo 2=Verde*/
        private void radioButton_ProRoj_CheckedChanged(object sender, EventArgs e) { ColorProg = 1; } /*0=Naranja 1=Rojo 2=Verde*/
        private void radioButton_ProNar_CheckedChanged(object sender, EventArgs e) { ColorProg = 0; } /*0=Naranja 1=Rojo 2=Verde*/
        private void radioButton_ProVer_CheckedChanged(object sender, EventArgs e) { ColorProg = 2; } /*0=Naranja 1=Rojo 2=Verde*/
        private void radioButton_TotRoj_CheckedChanged(object sender, EventArgs e) { ColorTotal = 1; }/*0=Naranja 1=Rojo 2=Verde*/
        private void radioButton_TotNar_CheckedChanged(object sender, EventArgs e) { ColorTotal = 0; }/*0=Naranja 1=Rojo 2=Verde*/
        private void radioButton_TotVer_CheckedChanged(object sender, EventArgs e) { ColorTotal = 2; }/*0=Naranja 1=Rojo 2=Verde*/
        private void radioButton_BrilloBaj_CheckedChanged(object sender, EventArgs e) { brillo = "1"; }  /*0=AltoBrillo 1=Bajobrillo*/
        private void radioButton_BrilloAl_CheckedChanged(object sender, EventArgs e) { brillo = "0"; }   /*0=AltoBrillo 1=Bajobrillo*/
        /// <summary>
        /// Turning eco off only disables the minutes box; Guardar_Cambios still stores its text.
        /// </summary>
        private void radioButton_EcoOFF_CheckedChanged(object sender, EventArgs e) {eco ="0";maskedTextBox_Eco.Enabled = false; }        /*0=Eco OFF   1=Eco ON*/
        private void radioButton_EcoON_CheckedChanged(object sender, EventArgs e) {eco = "1";maskedTextBox_Eco.Enabled = true; }         /*0=Eco OFF   1=Eco ON*/

        /// <summary>
        /// Guardar_Cambios runs first, then the snapshot is refreshed so closing will not prompt,
        /// and the three colour puts are repeated before Principal.arrayConf is sent.
        /// </summary>
        private void button_Envia_Conf_Color_Click(object sender, EventArgs e) { Guardar_Cambios(); Estado_Controles_Form o = new Estado_Controles_Form(); Estado_Controles1 = o.Controles_Varios(this); Clase_Comunicacions envia = new Clase_Comunicacions(); t.putColorProg(ColorProg); t.putColorRun(ColorRUN); t.putColorTotal(ColorTotal); envia.envia_Configuracio(Principal.arrayConf); }
        private void button_Guarda_col_Click(object sender, EventArgs e) { Guardar_Cambios(); Estado_Controles_Form o = new Estado_Controles_Form(); Estado_Controles1 = o.Controles_Varios(this); }
        private void label1_Click(object sender, EventArgs e) { }

        /// <summary>
        /// An incomplete entry, such as a single digit, shows the error and restores the text
        /// copied at the last mouse press.
        /// </summary>
        private void maskedTextBox_Eco_Validated(object sender, EventArgs e) { if (!maskedTextBox_Eco.MaskCompleted) { MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error); maskedTextBox_Eco.Text = Copia_MaskedTexT_X; } }
        /// <summary>
        /// Spaces are stripped before the length check, so a text of "7 " becomes "7", which is
        /// shorter than two and makes the copy fall back to the mask string "00".
        /// </summary>
        private void maskedTextBox_Eco_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedTexT_X = maskedTextBox_Eco.Text; Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", ""); if (Copia_MaskedTexT_X.Length <2) Copia_MaskedTexT_X = maskedTextBox_Eco.Mask; }

        private void Colores_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Compares against the snapshot from Load or the last save; only a difference prompts,
            // Yes runs Guardar_Cambios, and closing goes ahead in both branches.
            Estado_Controles_Form o = new Estado_Controles_Form(); Estado_Controles2 = o.Controles_Varios(this); if (Estado_Controles2 != Estado_Controles1)
            {if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {e.Cancel = true; Guardar_Cambios(); e.Cancel = false; }
                else
                    e.Cancel = false;
        } }
        /// <summary>
        /// Taken after the constructor has set the controls, so this snapshot is the unchanged
        /// baseline.
        /// </summary>
        private void Colores_Load(object sender, EventArgs e)
        { Estado_Controles_Form o = new Estado_Controles_Form(); Estado_Controles1 = o.Controles_Varios(this); }

        /// <summary>
        /// Writes the six settings through TractaConf and flags Principal.Modifs_Application so the
        /// application knows the configuration changed.
        /// </summary>
        private void Guardar_Cambios()
        {
            try
            {
                t.putColorProg(ColorProg);
                t.putColorRun(ColorRUN);
                t.putColorTotal(ColorTotal);
                t.putBrillo(brillo);
                t.putEco(eco);
                // TreuDecimal converts the box text before it is stored, using the same 82
                // argument the constructor passed when reading it.
                t.putEco_Temp(u.TreuDecimal(maskedTextBox_Eco.Text), 82);
                Principal.Modifs_Application = true;
            }
            catch 
            {
                // Any exception from the puts lands here; puts made before the failure stay
                // applied and Modifs_Application is not set.
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
