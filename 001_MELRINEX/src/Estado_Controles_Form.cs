/*
 * Turns the state of a Windows Forms form or container into one string. It walks each Controls
 * collection in order, appending the Text of text-like inputs and a "1" or "0" for each CheckBox
 * or RadioButton, depending on Checked. Controles_Varios goes down through a fixed set of
 * GroupBox, TabControl and TabPage nestings written out level by level, and each level reads its
 * own list of control types. Control_Unico reads only the radio buttons placed directly in one
 * container. Both methods start from an empty string and keep no state between calls, so they can
 * be called in any order and as often as needed.
 */
using System.Windows.Forms;

namespace MELRINEX
{
    /// <summary>
    /// Holds no fields; each method builds its result in a local string, so one instance can serve
    /// any number of forms or containers.
    /// </summary>
    class Estado_Controles_Form
    {
        #region funciones y procedimientos

        /// <summary>
        /// Reads the form's top-level controls and the containers nested under them, and returns
        /// the values joined with no separator. For example, take a form with a TextBox holding
        /// "Ana", a checked CheckBox, and a GroupBox holding an unchecked RadioButton and a
        /// NumericUpDown showing 5. It yields "Ana" + "1" + "0" + "5" = "Ana105". Because values
        /// are joined bare, the result depends on both the values and the order controls sit in
        /// each Controls collection. A null form throws NullReferenceException when its Controls is
        /// read.
        /// </summary>
        public string Controles_Varios(Form This_x)
        {
            // Starting from an empty string means a form with no readable controls returns ""
            // rather than null, and every branch below only appends to it.
            string stado = "";
            
            // Each if below is tested on its own rather than as else-if, so every control is
            // checked against every type in turn. At this top level only TextBox, CheckBox,
            // GroupBox and TabControl are acted on. A RadioButton, ComboBox, MaskedTextBox or
            // NumericUpDown placed directly on the form adds nothing, and other containers such as
            // a Panel are not entered.
            foreach (Control Control_X in This_x.Controls)
            {
                // MaskedTextBox derives from TextBoxBase rather than TextBox in Windows Forms, so
                // this test does not pick up masked fields, and at this level they are skipped.
                if (Control_X is TextBox)
                {
                    stado = stado + Control_X.Text;
                    
                }

                // A CheckBox adds exactly one character, so each check box reached takes one
                // position in the result whether or not it is ticked.
                if (Control_X is CheckBox)
                {
                    CheckBox check_x = (CheckBox)Control_X;
                    if (check_x.Checked)
                    {
                        stado = stado + "1";
                    }
                    else
                    {
                        stado = stado + "0";
                    }
                }

                // Only the group's direct children are read here; a GroupBox nested inside this
                // one is not entered, so controls inside it add nothing.
                if (Control_X is GroupBox)
                {
                    // Inside a top-level group, only TextBox, RadioButton, CheckBox, ComboBox,
                    // MaskedTextBox and NumericUpDown children are read.
                    foreach (Control Control_X_Group_X in Control_X.Controls)
                    {
                        if (Control_X_Group_X is TextBox)
                        {
                            stado = stado + Control_X_Group_X.Text;

                        }
                        // A RadioButton adds one character; a group holding only three radio
                        // buttons with the second selected adds "010".
                        if (Control_X_Group_X is RadioButton)
                        {
                            RadioButton radio_x = (RadioButton)Control_X_Group_X;

                            if (radio_x.Checked)
                            {
                                stado = stado + "1";
                            }
                            else
                            {
                                stado = stado + "0";
                            }
                        }
                        if (Control_X_Group_X is CheckBox)
                        {
                            CheckBox check_x = (CheckBox)Control_X_Group_X;
                            if (check_x.Checked)
                            {
                                stado = stado + "1";
                            }
                            else
                            {
                                stado = stado + "0";
                            }
                        }
                        // For a ComboBox the appended value is its Text, the displayed or typed
                        // text, not its selected index.
                        if (Control_X_Group_X is ComboBox)
                        {
                            stado = stado + Control_X_Group_X.Text;


                        }
                        if (Control_X_Group_X is MaskedTextBox)
                        {
                            stado = stado + Control_X_Group_X.Text;

                        }
                        if (Control_X_Group_X is MaskedTextBox)
                        {
                            stado = stado + Control_X_Group_X.Text;

                        }
                        // NumericUpDown contributes its Text, the number as currently shown in its
                        // edit box, so display settings such as DecimalPlaces change the string.
                        if (Control_X_Group_X is NumericUpDown)
                        {
                            stado = stado + Control_X_Group_X.Text;

                        }
                    }
                }
                // A TabControl's children are its TabPage objects, and every page is read, not
                // just the selected one, so values on hidden tabs still count. On a page, TextBox,
                // CheckBox, RadioButton and MaskedTextBox children are read directly. A ComboBox
                // or NumericUpDown placed straight on a page adds nothing.
                if (Control_X is TabControl)
                {
                    foreach (Control RR in Control_X.Controls)
                    {
                        if (RR is TabPage)
                        {
                            // Values from one page are appended before the next page's, following
                            // the page order of the TabControl's Controls collection.
                            foreach (Control Control_X_Group_X in RR.Controls)
                            {
                                if (Control_X_Group_X is TextBox)
                                {
                                    stado = stado + Control_X_Group_X.Text;

                                }
                                if (Control_X_Group_X is CheckBox)
                                {
                                    CheckBox check_x = (CheckBox)Control_X_Group_X;
                                    if (check_x.Checked)
                                    {
                                        stado = stado + "1";
                                    }
                                    else
                                    {
                                        stado = stado + "0";
                                    }
                                }
                                if (Control_X_Group_X is RadioButton)
                                {
                                    RadioButton radio_x = (RadioButton)Control_X_Group_X;

                                    if (radio_x.Checked)
                                    {
                                        stado = stado + "1";
                                    }
                                    else
                                    {
                                        stado = stado + "0";
                                    }
                                }

                                if (Control_X_Group_X is MaskedTextBox)
                                {
                                    stado = stado + Control_X_Group_X.Text;

                                }


                                // A GroupBox on a tab page reads TextBox, RadioButton, ComboBox,
                                // MaskedTextBox and NumericUpDown children. Unlike the top-level
                                // group, a CheckBox here adds nothing. One further GroupBox level
                                // below it is also read.
                                if (Control_X_Group_X is GroupBox)
                                {
                                    foreach (Control Control_X_Group_X_2 in Control_X_Group_X.Controls)
                                    {
                                        if (Control_X_Group_X_2 is TextBox)
                                        {
                                            stado = stado + Control_X_Group_X_2.Text;

                                        }
                                        if (Control_X_Group_X_2 is RadioButton)
                                        {
                                            RadioButton radio_x = (RadioButton)Control_X_Group_X_2;

                                            if (radio_x.Checked)
                                            {
                                                stado = stado + "1";
                                            }
                                            else
                                            {
                                                stado = stado + "0";
                                            }
                                        }
                                        if (Control_X_Group_X_2 is ComboBox)
                                        {
                                            stado = stado + Control_X_Group_X_2.Text;


                                        }
                                        if (Control_X_Group_X_2 is MaskedTextBox)
                                        {
                                            stado = stado + Control_X_Group_X_2.Text;


                                        }
                                        if (Control_X_Group_X_2 is NumericUpDown)
                                        {
                                            stado = stado + Control_X_Group_X_2.Text;
                                        }
                                        // Second group level under a tab page, read with the same
                                        // five types as its parent group; anything nested deeper
                                        // than this group is not entered.
                                        if (Control_X_Group_X_2 is GroupBox)
                                        {
                                            foreach (Control Control_X_Group_X_3 in Control_X_Group_X_2.Controls)
                                            {
                                                if (Control_X_Group_X_3 is TextBox)
                                                {
                                                    stado = stado + Control_X_Group_X_3.Text;
                                                }
                                                if (Control_X_Group_X_3 is RadioButton)
                                                {
                                                    RadioButton radio_x = (RadioButton)Control_X_Group_X_3;

                                                    if (radio_x.Checked)
                                                    {
                                                        stado = stado + "1";
                                                    }
                                                    else
                                                    {
                                                        stado = stado + "0";
                                                    }
                                                }
                                                if (Control_X_Group_X_3 is ComboBox)
                                                {
                                                    stado = stado + Control_X_Group_X_3.Text;

                                                }
                                                if (Control_X_Group_X_3 is MaskedTextBox)
                                                {
                                                    stado = stado + Control_X_Group_X_3.Text;

                                                }
                                                if (Control_X_Group_X_3 is NumericUpDown)
                                                {
                                                    stado = stado + Control_X_Group_X_3.Text;

                                                }

                                            }
                                        }
                                    }
                                }
                                // For a TabControl inside a tab page, each direct child is tested;
                                // its pages reach the TabPage branch further down, where the
                                // reading of that inner level happens.
                                if (Control_X_Group_X is TabControl)
                                {
                                    foreach (Control Control_X_Group_X_2 in Control_X_Group_X.Controls)
                                    {
                                        if (Control_X_Group_X_2 is TextBox)
                                        {
                                            stado = stado + Control_X_Group_X_2.Text;

                                        }
                                        if (Control_X_Group_X_2 is CheckBox)
                                        {
                                            CheckBox check_x = (CheckBox)Control_X_Group_X_2;
                                            if (check_x.Checked)
                                            {
                                                stado = stado + "1";
                                            }
                                            else
                                            {
                                                stado = stado + "0";
                                            }
                                        }

                                        if (Control_X_Group_X_2 is GroupBox)
                                        {
                                            foreach (Control Control_X_Group_X_3 in Control_X_Group_X_2.Controls)
                                            {
                                                if (Control_X_Group_X_3 is TextBox)
                                                {
                                                    stado = stado + Control_X_Group_X_3.Text;

                                                }
                                                if (Control_X_Group_X_3 is RadioButton)
                                                {
                                                    RadioButton radio_x = (RadioButton)Control_X_Group_X_3;

                                                    if (radio_x.Checked)
                                                    {
                                                        stado = stado + "1";
                                                    }
                                                    else
                                                    {
                                                        stado = stado + "0";
                                                    }
                                                }
                                                if (Control_X_Group_X_3 is ComboBox)
                                                {
                                                    stado = stado + Control_X_Group_X_3.Text;


                                                }
                                                if (Control_X_Group_X_3 is MaskedTextBox)
                                                {
                                                    stado = stado + Control_X_Group_X_3.Text;

                                                }
                                                if (Control_X_Group_X_3 is MaskedTextBox)
                                                {
                                                    stado = stado + Control_X_Group_X_3.Text;


                                                }
                                                if (Control_X_Group_X_3 is NumericUpDown)
                                                {
                                                    stado = stado + Control_X_Group_X_3.Text;

                                                }

                                            }
                                        }
                                        // Each page of the inner TabControl reads TextBox,
                                        // CheckBox, RadioButton and MaskedTextBox children and
                                        // enters GroupBox children. As on the outer pages, a
                                        // ComboBox or NumericUpDown placed directly on the page
                                        // adds nothing.
                                        if (Control_X_Group_X_2 is TabPage)
                                        {
                                            foreach (Control Control_X_Group_X_3 in Control_X_Group_X_2.Controls)
                                            {
                                                if (Control_X_Group_X_3 is TextBox)
                                                {
                                                    stado = stado + Control_X_Group_X_3.Text;

                                                }
                                                if (Control_X_Group_X_3 is CheckBox)
                                                {
                                                    CheckBox check_x = (CheckBox)Control_X_Group_X_3;
                                                    if (check_x.Checked)
                                                    {
                                                        stado = stado + "1";
                                                    }
                                                    else
                                                    {
                                                        stado = stado + "0";
                                                    }
                                                }
                                                if (Control_X_Group_X_3 is RadioButton)
                                                {
                                                    RadioButton radio_x = (RadioButton)Control_X_Group_X_3;

                                                    if (radio_x.Checked)
                                                    {
                                                        stado = stado + "1";
                                                    }
                                                    else
                                                    {
                                                        stado = stado + "0";
                                                    }
                                                }

                                                if (Control_X_Group_X_3 is MaskedTextBox)
                                                {
                                                    stado = stado + Control_X_Group_X_3.Text;

                                                }


                                                // A group on an inner tab page reads the five input
                                                // types and goes into both a nested GroupBox and a
                                                // nested TabControl, the deepest levels this method
                                                // reaches.
                                                if (Control_X_Group_X_3 is GroupBox)
                                                {
                                                    foreach (Control Control_X_Group_X_4 in Control_X_Group_X_3.Controls)
                                                    {
                                                        if (Control_X_Group_X_4 is TextBox)
                                                        {
                                                            stado = stado + Control_X_Group_X_4.Text;

                                                        }
                                                        if (Control_X_Group_X_4 is RadioButton)
                                                        {
                                                            RadioButton radio_x = (RadioButton)Control_X_Group_X_4;

                                                            if (radio_x.Checked)
                                                            {
                                                                stado = stado + "1";
                                                            }
                                                            else
                                                            {
                                                                stado = stado + "0";
                                                            }
                                                        }
                                                        if (Control_X_Group_X_4 is ComboBox)
                                                        {
                                                            stado = stado + Control_X_Group_X_4.Text;


                                                        }
                                                        if (Control_X_Group_X_4 is MaskedTextBox)
                                                        {
                                                            stado = stado + Control_X_Group_X_4.Text;


                                                        }
                                                        if (Control_X_Group_X_4 is NumericUpDown)
                                                        {
                                                            stado = stado + Control_X_Group_X_4.Text;
                                                        }
                                                        // Group within a group on an inner tab page; its
                                                        // direct children of the five input types are read
                                                        // and nothing below them is entered.
                                                        if (Control_X_Group_X_4 is GroupBox)
                                                        {
                                                            foreach (Control Control_X_Group_X_5 in Control_X_Group_X_4.Controls)
                                                            {
                                                                if (Control_X_Group_X_5 is TextBox)
                                                                {
                                                                    stado = stado + Control_X_Group_X_5.Text;

                                                                }
                                                                if (Control_X_Group_X_5 is RadioButton)
                                                                {
                                                                    RadioButton radio_x = (RadioButton)Control_X_Group_X_5;

                                                                    if (radio_x.Checked)
                                                                    {
                                                                        stado = stado + "1";
                                                                    }
                                                                    else
                                                                    {
                                                                        stado = stado + "0";
                                                                    }
                                                                }
                                                                if (Control_X_Group_X_5 is ComboBox)
                                                                {
                                                                    stado = stado + Control_X_Group_X_5.Text;


                                                                }
                                                                if (Control_X_Group_X_5 is MaskedTextBox)
                                                                {
                                                                    stado = stado + Control_X_Group_X_5.Text;

                                                                }
                                                                if (Control_X_Group_X_5 is NumericUpDown)
                                                                {
                                                                    stado = stado + Control_X_Group_X_5.Text;

                                                                }
                                                            }
                                                        }
                                                        // For a TabControl at this depth, only MaskedTextBox
                                                        // controls placed directly on its pages are read.
                                                        // Text boxes, check boxes, radio buttons, combo
                                                        // boxes and any further containers on those pages
                                                        // add nothing.
                                                        if (Control_X_Group_X_4 is TabControl)
                                                        {
                                                            foreach (Control Control_X_Group_X_5 in Control_X_Group_X_4.Controls)
                                                            {
                                                                if (Control_X_Group_X_5 is TabPage)
                                                                {
                                                                    foreach (Control Control_X_Group_X_6 in Control_X_Group_X_5.Controls)
                                                                    {
                                                                        if (Control_X_Group_X_6 is MaskedTextBox)
                                                                        {
                                                                            stado = stado + Control_X_Group_X_6.Text;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The returned string has one character per CheckBox or RadioButton reached and the
            // full Text of each other control reached, so its length varies with what has been
            // typed.
            return stado;
        }


        /// <summary>
        /// Reads only the RadioButton controls that are direct children of the given container, one
        /// character each, in Controls order, and ignores every other child. Radio buttons inside a
        /// nested container are not reached. For four buttons with only the first checked the
        /// result is "1000". A container with no radio buttons returns an empty string, and a null
        /// argument throws NullReferenceException when Controls is read.
        /// </summary>
        public string Control_Unico(Control Control_X)
        {
            string stado = "";

            foreach (Control Control_X_Group_X in Control_X.Controls)
            {
                if (Control_X_Group_X is RadioButton)
                {
                    RadioButton radio_x = (RadioButton)Control_X_Group_X;

                    if (radio_x.Checked)
                    {
                        stado = stado + "1";
                    }
                    else
                    {
                        stado = stado + "0";
                    }
                }
                
            }
            return stado;
        }
        #endregion

    }
}
