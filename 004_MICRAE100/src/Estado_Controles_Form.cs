/*
 * Reads the current values of a form's input controls and joins them into one string, in the order
 * the controls sit in each Controls collection. Text-type controls contribute their Text, while
 * check boxes and radio buttons contribute "1" when checked and "0" otherwise. The walk goes down
 * a fixed set of levels: top-level controls, group boxes, the tab pages of a tab control, and
 * group boxes on those tab pages.
 */
using System.Windows.Forms;

namespace MICRAE100
{
    /// <summary>
    /// Holds no state, so one instance can serve any number of forms.
    /// </summary>
    class Estado_Controles_Form
    {
        /// <summary>
        /// Example: a form with a TextBox holding "25", a checked CheckBox, and a GroupBox
        /// containing an unchecked RadioButton and a ComboBox showing "A" yields "2510A". The
        /// result depends on the order of each Controls collection, so reordering controls changes
        /// the string even when no value changed.
        /// </summary>
        public string Controles_Varios(Form This_x)
        {
            // Starts empty, so a form with no matching controls returns an empty string.
            string cumulador_direcciones = "";

            foreach (Control control in This_x.Controls)
            {//cogemos los datos que no son radio button,no tienen subelementos,estan en primera linea
                // MaskedTextBox derives from TextBoxBase, not TextBox, so masked boxes fail this
                // test. At this top level, masked boxes, combo boxes, radio buttons and numeric
                // spinners are not read at all.
                if (control is TextBox)
                {//cadena ascii

                    cumulador_direcciones += (control.Text);
                }
                // RadioButton does not derive from CheckBox and never passes this test. Radio
                // buttons are only read inside group boxes and tab pages.
                if (control is CheckBox)
                {
                    CheckBox checkbox = (CheckBox)control;
                    if (checkbox.Checked) { cumulador_direcciones += ("1"); }
                    else { cumulador_direcciones += ("0"); }
                }

                // Only the group's direct children are read. A panel or group box nested inside
                // this group is skipped along with everything in it.
                if (control is GroupBox)
                {
                   
                    foreach (Control control2 in control.Controls)
                    {
                        if (control2 is TextBox)
                        {
                           
                            cumulador_direcciones += (control2.Text);
                        }
                        if (control2 is CheckBox)
                        {
                            CheckBox checkbox = (CheckBox)control2;
                            if (checkbox.Checked) { cumulador_direcciones += ("1"); }
                            else { cumulador_direcciones += ("0"); }
                        }
                        if (control2 is RadioButton)// y radis button
                        {
                            RadioButton radiobutton2 = (RadioButton)control2;
                            if (radiobutton2.Checked) { cumulador_direcciones += ("1"); }
                            else { cumulador_direcciones += ("0"); }
                        }
                        // ComboBox.Text is the displayed text, not the selected index, so two
                        // items with the same text produce the same output.
                        if (control2 is ComboBox)
                        {
                          
                            cumulador_direcciones += (control2.Text);
                        }
                        if (control2 is MaskedTextBox)
                        {//cadena ascii
                       
                            cumulador_direcciones += (control2.Text);
                        }
                        if (control2 is MaskedTextBox)
                        {//cadena ascii
                           
                            cumulador_direcciones += (control2.Text);
                        }
                        // NumericUpDown.Text is the formatted display, so settings such as
                        // DecimalPlaces change the characters appended for the same value.
                        if (control2 is NumericUpDown)
                        {
                          
                            cumulador_direcciones += (control2.Text);
                        }
                    }
                }

                // Every tab page is read, not only the selected one, so values on tabs not
                // currently shown still count.
                if (control is TabControl)
                {
                  
                    foreach (Control control2 in control.Controls)
                    {//cogemos los datos de los tabpages incluidos en el tabcontrol

                        if (control2 is TabPage)
                        {
                            // Combo boxes and numeric spinners placed directly on a tab page are
                            // not read. They are picked up only inside a group box on the page.
                            foreach (Control control3 in control2.Controls)
                            {

                                if (control3 is TextBox)
                                {//cadena ascii
                                   
                                    cumulador_direcciones += (control3.Text);
                                }
                                if (control3 is CheckBox)
                                {
                                    CheckBox checkbox = (CheckBox)control3;
                                    if (checkbox.Checked) { cumulador_direcciones += ("1"); }
                                    else { cumulador_direcciones += ("0"); }
                                }
                                if (control3 is RadioButton)//y radio button
                                {
                                    RadioButton radiobutton2 = (RadioButton)control3;
                                    if (radiobutton2.Checked) { cumulador_direcciones += ("1"); }
                                    else { cumulador_direcciones += ("0"); }
                                }
                                if (control3 is MaskedTextBox)
                                {//cadena ascii
                                    
                                    cumulador_direcciones += (control3.Text);
                                }

                                if (control3 is GroupBox)
                                {
                                   
                                    // Check boxes inside a group box on a tab page are not read,
                                    // unlike those in group boxes placed directly on the form.
                                    foreach (Control control4 in control3.Controls)
                                    {
                                        if (control4 is TextBox)
                                        {//cadena ascii

                                            cumulador_direcciones += (control4.Text);
                                        }
                                        if (control4 is RadioButton)
                                        {
                                            RadioButton radiobutton3 = (RadioButton)control4;
                                            if (radiobutton3.Checked) { cumulador_direcciones += ("1"); }
                                            else { cumulador_direcciones += ("0"); }
                                        }
                                        if (control4 is ComboBox)
                                        {
                                            
                                            cumulador_direcciones += (control4.Text);
                                        }
                                        if (control4 is MaskedTextBox)
                                        {//cadena ascii
                                      
                                            cumulador_direcciones += (control4.Text);
                                        }

                                        if (control4 is NumericUpDown)
                                        {
                                           
                                            cumulador_direcciones += (control4.Text);
                                        }
                                    }
                                }

                            }
                        }

                    }
                }
            }

                // Values are joined with no separator, so different states can give the same
                // string. A text "1" followed by "23" and a text "12" followed by "3" both produce
                // "123".
                return cumulador_direcciones;
        }


    }
}
