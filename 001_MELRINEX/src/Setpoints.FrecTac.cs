using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MELRINEX
{
    public partial class Setpoints : Form
    {
        /// <summary>
        /// Copies the shared setpoint-1 fields (ONOFFSP1, PROCTOTSP1, VALSP1, ACTSP1, SALRETSP1,
        /// TDlyHisSP1, ColorAlSP1) into the R1FT controls. Those fields must already hold their
        /// string codes before this runs. Nothing is written back to them here.
        /// </summary>
        private void ompleSP1FrecTac()
        {
            // A new TractaConf is used only to read the display-decimal and totaliser-decimal
            // codes from configs. It is a local, so nothing from it outlives this method.
            TractaConf llegConf = new TractaConf();

            // Only the exact string "1" counts as on; any other value takes the off branch. The on
            // branch checks ON but leaves the four group boxes' Enabled state as it already was.
            if (ONOFFSP1 == "1")
            {
                radioButton_R1FTON.Checked = true;
            }
            else
            {
                radioButton_R1FTOFF.Checked = true;
                // Disabling the four groups keeps the value, action, delay and colour choices
                // visible but stops them being edited while the setpoint is off.
                groupBox_R1FrecTac.Enabled = false;
                groupBox_ModoActR1FT.Enabled = false;
                groupBox_RetR1FT.Enabled = false;
                groupBox_ColR1FT.Enabled = false;
            }

            // "0" selects the process-value layout. Every other code, "1" included, falls into the
            // totaliser branch, which splits VALSP1 into two words.
            if (PROCTOTSP1 == "0")
            {
                radioButton_R1FTProc.Checked = true;
                // Setting a TabPage's Parent to the tab control adds the page to it, and setting
                // Parent to null removes it. Only the page for the chosen mode stays in the
                // control.
                tabPage_ValProcR1FT.Parent = this.tabControl_ValorsR1FT;
                tabPage_ValTotR1FT.Parent = null;
                // The decimal code sets how many digits follow the point. For "2" the mask
                // "+000.00" gives three digits before the point and two after. A code outside "0"
                // to "4" matches no case, so the mask stays as it was.
                String decDspSP1 = llegConf.getdecDsp(configs);
                switch (decDspSP1)
                {
                    case "0":
                        // In a MaskedTextBox mask '0' is a required digit and '+' is not a mask
                        // element. The plus sign is therefore shown as a fixed literal, and the
                        // five digit positions hold only the magnitude.
                        maskedTextBox_ValProcR1FT.Mask = "+00000";
                        break;
                    case "1":
                        // '.' in a mask is the placeholder for the current culture's decimal
                        // separator, so the point shown follows the system's regional settings.
                        maskedTextBox_ValProcR1FT.Mask = "+0000.0";
                        break;
                    case "2":
                        maskedTextBox_ValProcR1FT.Mask = "+000.00";
                        break;
                    case "3":
                        maskedTextBox_ValProcR1FT.Mask = "+00.000";
                        break;
                    case "4":
                        maskedTextBox_ValProcR1FT.Mask = "+0.0000";
                        break;
                }
                // Assigning Text after Mask lets the box fit VALSP1 into the digit positions
                // chosen just above.
                maskedTextBox_ValProcR1FT.Text = VALSP1;
                // Only "0" (HI) and "1" (LO) are mapped. Any other ACTSP1 code leaves both buttons
                // as they were. The R1M3 and R1M4 handlers further down write "2" and "3" into
                // this same field.
                switch (ACTSP1)
                {
                    case "0":
                        radioButton_ActR1FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_ActR1FTLO.Checked = true;
                        break;
                }
                // With SALRETSP1 "1", the delay choice is shown with the fixed one-decimal mask
                // "00.0". Any other code shows the hysteresis choice, whose mask follows the
                // display-decimal code.
                if (SALRETSP1 == "1")
                {
                    radioButton_TempFTR1.Checked = true;
                    maskedTextBox_TempHistR1.Mask = "00.0";
                    // Remove(0, 2) drops the first two characters, leaving the digits the "00.0"
                    // mask takes; for example, "00125" becomes "125". A string shorter than two
                    // characters throws ArgumentOutOfRangeException.
                    String hdly = TDlyHisSP1.Remove(0, 2);
                    maskedTextBox_TempHistR1.Text = hdly;
                }
                else
                {
                    radioButton_HistFTR1.Checked = true;
                    // The hysteresis masks match the process-value masks above without the sign
                    // literal. Both fields therefore use the same decimal count from getdecDsp.
                    switch (decDspSP1)
                    {
                        case "0":
                            maskedTextBox_TempHistR1.Mask = "00000";
                            break;
                        case "1":
                            maskedTextBox_TempHistR1.Mask = "0000.0";
                            break;
                        case "2":
                            maskedTextBox_TempHistR1.Mask = "000.00";
                            break;
                        case "3":
                            maskedTextBox_TempHistR1.Mask = "00.000";
                            break;
                        case "4":
                            maskedTextBox_TempHistR1.Mask = "0.0000";
                            break;
                    }
                    // Here the whole TDlyHisSP1 string is assigned, unlike the delay branch, which
                    // strips two leading characters first.
                    maskedTextBox_TempHistR1.Text = TDlyHisSP1;
                }
            }
            else
            {
                // In totaliser mode VALSP1 holds a nine-character string: the first five
                // characters are the high word and the next four are the low word.
                radioButton_R1FTTot.Checked = true;
                tabPage_ValProcR1FT.Parent = null;
                tabPage_ValTotR1FT.Parent = this.tabControl_ValorsR1FT;
                // Substring(0, 5) and Substring(5, 4) need at least nine characters. For example,
                // "123456789" gives "12345" for the high box and "6789" for the low box. A shorter
                // value throws ArgumentOutOfRangeException.
                String TotHSP1 = VALSP1.Substring(0, 5);
                String TotLSP1 = VALSP1.Substring(5, 4);
                // The totaliser has its own decimal code from getDecTot, separate from the process
                // display code. Only the low-word box gets a decimal mask; the high-word box keeps
                // the mask it already has.
                String decTot = llegConf.getDecTot(configs);
                switch (decTot)
                {
                    case "0":
                        maskedTextBox_TotLR1FT.Mask = "0000";
                        break;
                    case "1":
                        maskedTextBox_TotLR1FT.Mask = "000.0";
                        break;
                    case "2":
                        maskedTextBox_TotLR1FT.Mask = "00.00";
                        break;
                    case "3":
                        maskedTextBox_TotLR1FT.Mask = "0.000";
                        break;
                    case "4":
                        // With code "4" all four low-word digits fall after the point, so the mask
                        // has no integer digit at all.
                        maskedTextBox_TotLR1FT.Mask = ".0000";
                        break;
                }
                maskedTextBox_TotLR1FT.Text = TotLSP1;
                maskedTextBox_TotHR1FT.Text = TotHSP1;
                // This is the same HI/LO mapping as in the process branch. It is repeated because
                // each branch sets the action on its own.
                switch (ACTSP1)
                {
                    case "0":
                        radioButton_ActR1FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_ActR1FTLO.Checked = true;
                        break;
                }
                // The totaliser branch always forces the delay choice and disables the hysteresis
                // button, without reading SALRETSP1. Hysteresis cannot be picked while this
                // setpoint is a totaliser.
                radioButton_TempFTR1.Checked = true;
                radioButton_HistFTR1.Enabled = false;
                // The totaliser delay is shown through "00.0", as the mode switch and the sheet read it.
                maskedTextBox_TempHistR1.Mask = "00.0";
                // This is the same two-character strip as the process delay branch, and it throws
                // in the same way when TDlyHisSP1 is shorter than two characters.
                String hdly = TDlyHisSP1.Remove(0, 2);
                maskedTextBox_TempHistR1.Text = hdly;
            }
            // Colour codes "0" to "3" map to the NC, ROJ, VERD and AMA buttons; any other code
            // leaves all four unchanged. This step runs in both modes, whether the setpoint is on
            // or off.
            switch (ColorAlSP1)
            {
                case "0":
                    radioButton_R1FTNC.Checked = true;
                    break;
                case "1":
                    radioButton_R1FTROJ.Checked = true;
                    break;
                case "2":
                    radioButton_R1FTVERD.Checked = true;
                    break;
                case "3":
                    radioButton_R1FTAMA.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Loads setpoint 2's shared fields from configs. It must run before ompleSP2FrecTac, which
        /// only reads these fields. The mode is read before the value because the mode decides
        /// which form getValorSPn returns.
        /// </summary>
        private void getSP2FrecTac ()
        {
            TractaConf llegConf = new TractaConf();
            // Each getter takes the whole configs object and returns a string code, such as "0" or
            // "1", which the fill method compares directly.
            ONOFFSP2 = llegConf.getONOFFSP2(configs);
            PROCTOTSP2 = llegConf.getCOMPSP2(configs);
            // The flag passed to getValorSPn follows the mode. False gives the decimal process
            // value; true gives the nine-character high/low string whose Substring calls in the
            // fill method need all nine characters.
            if (PROCTOTSP2 == "0")
            {
                // Offset 66 is also passed by the radioButton_R2CCProc and radioButton_R2CCTot
                // handlers, so both paths read the same stored value.
                VALSP2 = llegConf.getValorSPn(configs, 66, false); //VALSP2 contindrà un valor Double de 4 digits i decimals segons dec_dsp  
            }
            else
            {
                VALSP2 = llegConf.getValorSPn(configs, 66, true);  //VALSP2 contindrà un valor string format per 5 digits MSW + 4 digits LSW
            }
            ACTSP2 = llegConf.getHILOSP2(configs);
            SALRETSP2 = llegConf.getRETHYSP2(configs);
            // The delay/hysteresis text is stored whole. In delay mode ompleSP2FrecTac strips its
            // first two characters when displaying it.
            TDlyHisSP2 = llegConf.getValorDlyHistSPn(configs, 95);
            ColorAlSP2 = llegConf.getColorAlSP2(configs);
        }
        /// <summary>
        /// Applies the ompleSP1FrecTac layout to the R2FT controls, using the fields filled by
        /// getSP2FrecTac. If it runs before that method, it shows whatever those fields held
        /// earlier.
        /// </summary>
        private void ompleSP2FrecTac()
        {
            TractaConf llegConf = new TractaConf();
            // As for setpoint 1, only "1" is on, and the on branch does not re-enable the groups.
            if (ONOFFSP2 == "1")
            {
                radioButton_R2FTON.Checked = true;
            }
            else
            {
                radioButton_R2FTOFF.Checked = true;
                groupBox_R2FrecTac.Enabled = false;
                groupBox_ModoActR2FT.Enabled = false;
                groupBox_RetR2FT.Enabled = false;
                groupBox_ColR2FT.Enabled = false;
            }

            // "0" shows the process page and removes the totaliser page. Every other code takes
            // the totaliser path.
            if (PROCTOTSP2 == "0")
            {
                radioButton_R2FTProc.Checked = true;
                tabPage_ValProcR2FT.Parent = this.tabControl_ValorsR2FT;
                tabPage_ValTotR2FT.Parent = null;
                // The display-decimal code is read fresh from configs here. Each setpoint's fill
                // method therefore works without relying on another one having run.
                String decDspSP2 = llegConf.getdecDsp(configs);
                switch (decDspSP2)
                {
                    case "0":
                        maskedTextBox_ValProcR2FT.Mask = "+00000";
                        break;
                    case "1":
                        maskedTextBox_ValProcR2FT.Mask = "+0000.0";
                        break;
                    case "2":
                        maskedTextBox_ValProcR2FT.Mask = "+000.00";
                        break;
                    case "3":
                        maskedTextBox_ValProcR2FT.Mask = "+00.000";
                        break;
                    case "4":
                        maskedTextBox_ValProcR2FT.Mask = "+0.0000";
                        break;
                }
                maskedTextBox_ValProcR2FT.Text = VALSP2;
                switch (ACTSP2)
                {
                    case "0":
                        radioButton_ActR2FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_ActR2FTLO.Checked = true;
                        break;
                }
                // "1" selects delay with the fixed "00.0" mask. Other codes select hysteresis with
                // the decimal-code masks.
                if (SALRETSP2 == "1")
                {
                    radioButton_TempFTR2.Checked = true;
                    maskedTextBox_TempHistR2.Mask = "00.0";
                    // The first two characters are dropped before display. The string needs at
                    // least two characters or Remove throws.
                    String hdly = TDlyHisSP2.Remove(0, 2);
                    maskedTextBox_TempHistR2.Text = hdly;
                }
                else
                {
                    radioButton_HistFTR2.Checked = true;
                    switch (decDspSP2)
                    {
                        case "0":
                            maskedTextBox_TempHistR2.Mask = "00000";
                            break;
                        case "1":
                            maskedTextBox_TempHistR2.Mask = "0000.0";
                            break;
                        case "2":
                            maskedTextBox_TempHistR2.Mask = "000.00";
                            break;
                        case "3":
                            maskedTextBox_TempHistR2.Mask = "00.000";
                            break;
                        case "4":
                            maskedTextBox_TempHistR2.Mask = "0.0000";
                            break;
                    }
                    maskedTextBox_TempHistR2.Text = TDlyHisSP2;
                }
            }
            else
            {
                radioButton_R2FTTot.Checked = true;
                tabPage_ValProcR2FT.Parent = null;
                tabPage_ValTotR2FT.Parent = this.tabControl_ValorsR2FT;
                // The high/low split needs a nine-character VALSP2, which getSP2FrecTac supplies
                // when PROCTOTSP2 is not "0".
                String TotHSP2 = VALSP2.Substring(0, 5);
                String TotLSP2 = VALSP2.Substring(5, 4);
                String decTot = llegConf.getDecTot(configs);
                switch (decTot)
                {
                    case "0":
                        maskedTextBox_TotLR2FT.Mask = "0000";
                        break;
                    case "1":
                        maskedTextBox_TotLR2FT.Mask = "000.0";
                        break;
                    case "2":
                        maskedTextBox_TotLR2FT.Mask = "00.00";
                        break;
                    case "3":
                        maskedTextBox_TotLR2FT.Mask = "0.000";
                        break;
                    case "4":
                        maskedTextBox_TotLR2FT.Mask = ".0000";
                        break;
                }
                maskedTextBox_TotLR2FT.Text = TotLSP2;
                maskedTextBox_TotHR2FT.Text = TotHSP2;
                switch (ACTSP2)
                {
                    case "0":
                        radioButton_ActR2FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_ActR2FTLO.Checked = true;
                        break;
                }
                // As in the other fill methods, totaliser mode forces the delay choice and locks
                // out hysteresis.
                radioButton_TempFTR2.Checked = true;
                radioButton_HistFTR2.Enabled = false;
                maskedTextBox_TempHistR2.Mask = "00.0";
                String hdly = TDlyHisSP2.Remove(0, 2);
                maskedTextBox_TempHistR2.Text = hdly;
            }
            // The colour mapping is the same as for setpoint 1. Unknown codes check no colour
            // button.
            switch (ColorAlSP2)
            {
                case "0":
                    radioButton_R2FTNC.Checked = true;
                    break;
                case "1":
                    radioButton_R2FTROJ.Checked = true;
                    break;
                case "2":
                    radioButton_R2FTVERD.Checked = true;
                    break;
                case "3":
                    radioButton_R2FTAMA.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Loads setpoint 3's fields in the same order as getSP2FrecTac, with value offset 74 and
        /// delay offset 100. It must run before ompleSP3FrecTac.
        /// </summary>
        private void getSP3FrecTac()
        {
            TractaConf llegConf = new TractaConf();
            ONOFFSP3 = llegConf.getONOFFSP3(configs);
            PROCTOTSP3 = llegConf.getCOMPSP3(configs);
            // The mode read just above decides whether VALSP3 comes back in decimal form or in the
            // nine-character form.
            if (PROCTOTSP3 == "0")
            {
                VALSP3 = llegConf.getValorSPn(configs, 74, false); //VALSP3 contindrà un valor Double de 4 digits i decimals segons dec_dsp  
            }
            else
            {
                VALSP3 = llegConf.getValorSPn(configs, 74, true);  //VALSP3 contindrà un valor string format per 5 digits MSW + 4 digits LSW
            }
            ACTSP3 = llegConf.getHILOSP3(configs);
            SALRETSP3 = llegConf.getRETHYSP3(configs);
            // The delay text is kept whole; only the delay-mode display strips its first two
            // characters.
            TDlyHisSP3 = llegConf.getValorDlyHistSPn(configs, 100);
            ColorAlSP3 = llegConf.getColorAlSP3(configs);
        }
        /// <summary>
        /// Fills the R3FT controls from the setpoint-3 fields, following the same steps as the
        /// setpoint-1 and setpoint-2 fill methods.
        /// </summary>
        private void ompleSP3FrecTac()
        {
            TractaConf llegConf = new TractaConf();
            if (ONOFFSP3 == "1")
            {
                radioButton_R3FTON.Checked = true;
            }
            else
            {
                radioButton_R3FTOFF.Checked = true;
                groupBox_R3FrecTac.Enabled = false;
                groupBox_ModoActR3FT.Enabled = false;
                groupBox_RetR3FT.Enabled = false;
                groupBox_ColR3FT.Enabled = false;
            }

            // "0" selects the process page; every other code selects the totaliser page and splits
            // VALSP3.
            if (PROCTOTSP3 == "0")
            {
                radioButton_R3FTProc.Checked = true;
                tabPage_ValProcR3FT.Parent = this.tabControl_ValorsR3FT;
                tabPage_ValTotR3FT.Parent = null;
                String decDspSP3 = llegConf.getdecDsp(configs);
                switch (decDspSP3)
                {
                    case "0":
                        maskedTextBox_ValProcR3FT.Mask = "+00000";
                        break;
                    case "1":
                        maskedTextBox_ValProcR3FT.Mask = "+0000.0";
                        break;
                    case "2":
                        maskedTextBox_ValProcR3FT.Mask = "+000.00";
                        break;
                    case "3":
                        maskedTextBox_ValProcR3FT.Mask = "+00.000";
                        break;
                    case "4":
                        maskedTextBox_ValProcR3FT.Mask = "+0.0000";
                        break;
                }
                maskedTextBox_ValProcR3FT.Text = VALSP3;
                switch (ACTSP3)
                {
                    case "0":
                        radioButton_ActR3FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_ActR3FTLO.Checked = true;
                        break;
                }
                // Delay ("1") uses the fixed one-decimal mask; otherwise hysteresis follows the
                // display-decimal code.
                if (SALRETSP3 == "1")
                {
                    radioButton_TempFTR3.Checked = true;
                    maskedTextBox_TempHistR3.Mask = "00.0";
                    String hdly = TDlyHisSP3.Remove(0, 2);
                    maskedTextBox_TempHistR3.Text = hdly;
                }
                else
                {
                    radioButton_HistFTR3.Checked = true;
                    switch (decDspSP3)
                    {
                        case "0":
                            maskedTextBox_TempHistR3.Mask = "00000";
                            break;
                        case "1":
                            maskedTextBox_TempHistR3.Mask = "0000.0";
                            break;
                        case "2":
                            maskedTextBox_TempHistR3.Mask = "000.00";
                            break;
                        case "3":
                            maskedTextBox_TempHistR3.Mask = "00.000";
                            break;
                        case "4":
                            maskedTextBox_TempHistR3.Mask = "0.0000";
                            break;
                    }
                    maskedTextBox_TempHistR3.Text = TDlyHisSP3;
                }
            }
            else
            {
                radioButton_R3FTTot.Checked = true;
                tabPage_ValProcR3FT.Parent = null;
                tabPage_ValTotR3FT.Parent = this.tabControl_ValorsR3FT;
                // This needs VALSP3 to be at least nine characters: five for the high word, then
                // four for the low word.
                String TotHSP3 = VALSP3.Substring(0, 5);
                String TotLSP3 = VALSP3.Substring(5, 4);
                String decTot = llegConf.getDecTot(configs);
                switch (decTot)
                {
                    case "0":
                        maskedTextBox_TotLR3FT.Mask = "0000";
                        break;
                    case "1":
                        maskedTextBox_TotLR3FT.Mask = "000.0";
                        break;
                    case "2":
                        maskedTextBox_TotLR3FT.Mask = "00.00";
                        break;
                    case "3":
                        maskedTextBox_TotLR3FT.Mask = "0.000";
                        break;
                    case "4":
                        maskedTextBox_TotLR3FT.Mask = ".0000";
                        break;
                }
                maskedTextBox_TotLR3FT.Text = TotLSP3;
                maskedTextBox_TotHR3FT.Text = TotHSP3;
                switch (ACTSP3)
                {
                    case "0":
                        radioButton_ActR3FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_ActR3FTLO.Checked = true;
                        break;
                }
                // The hysteresis button is disabled in totaliser mode, so only the delay value is
                // editable there.
                radioButton_TempFTR3.Checked = true;
                radioButton_HistFTR3.Enabled = false;
                maskedTextBox_TempHistR3.Mask = "00.0";
                String hdly = TDlyHisSP3.Remove(0, 2);
                maskedTextBox_TempHistR3.Text = hdly;
            }
            // Codes "0" to "3" pick the colour button; other codes leave the selection untouched.
            switch (ColorAlSP3)
            {
                case "0":
                    radioButton_R3FTNC.Checked = true;
                    break;
                case "1":
                    radioButton_R3FTROJ.Checked = true;
                    break;
                case "2":
                    radioButton_R3FTVERD.Checked = true;
                    break;
                case "3":
                    radioButton_R3FTAMA.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Loads setpoint 4's fields with value offset 82 and delay offset 105. It follows the same
        /// order rule: the mode before the value, and all fields before ompleSP4FrecTac.
        /// </summary>
        private void getSP4FrecTac()
        {
            TractaConf llegConf = new TractaConf();
            ONOFFSP4 = llegConf.getONOFFSP4(configs);
            PROCTOTSP4 = llegConf.getCOMPSP4(configs);
            if (PROCTOTSP4 == "0")
            {
                // False returns the decimal process form that the "+..." masks in ompleSP4FrecTac
                // display.
                VALSP4 = llegConf.getValorSPn(configs, 82, false); //VALSP4 contindrà un valor Double de 4 digits i decimals segons dec_dsp  
            }
            else
            {
                VALSP4 = llegConf.getValorSPn(configs, 82, true);  //VALSP4 contindrà un valor string format per 5 digits MSW + 4 digits LSW
            }
            ACTSP4 = llegConf.getHILOSP4(configs);
            SALRETSP4 = llegConf.getRETHYSP4(configs);
            TDlyHisSP4 = llegConf.getValorDlyHistSPn(configs, 105);
            ColorAlSP4 = llegConf.getColorAlSP4(configs);
        }
        /// <summary>
        /// Fills the R4FT controls from the setpoint-4 fields, following the same branches as the
        /// other three fill methods.
        /// </summary>
        private void ompleSP4FrecTac()
        {
            TractaConf llegConf = new TractaConf();
            if (ONOFFSP4 == "1")
            {
                radioButton_R4FTON.Checked = true;
            }
            else
            {
                radioButton_R4FTOFF.Checked = true;
                groupBox_R4FrecTac.Enabled = false;
                groupBox_ModoActR4FT.Enabled = false;
                groupBox_RetR4FT.Enabled = false;
                groupBox_ColR4FT.Enabled = false;
            }

            // The process branch picks masks from the display-decimal code; the totaliser branch
            // picks them from the totaliser code.
            if (PROCTOTSP4 == "0")
            {
                radioButton_R4FTProc.Checked = true;
                tabPage_ValProcR4FT.Parent = this.tabControl_ValorsR4FT;
                tabPage_ValTotR4FT.Parent = null;
                String decDspSP4 = llegConf.getdecDsp(configs);
                switch (decDspSP4)
                {
                    case "0":
                        maskedTextBox_ValProcR4FT.Mask = "+00000";
                        break;
                    case "1":
                        maskedTextBox_ValProcR4FT.Mask = "+0000.0";
                        break;
                    case "2":
                        maskedTextBox_ValProcR4FT.Mask = "+000.00";
                        break;
                    case "3":
                        maskedTextBox_ValProcR4FT.Mask = "+00.000";
                        break;
                    case "4":
                        maskedTextBox_ValProcR4FT.Mask = "+0.0000";
                        break;
                }
                maskedTextBox_ValProcR4FT.Text = VALSP4;
                switch (ACTSP4)
                {
                    case "0":
                        radioButton_ActR4FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_ActR4FTLO.Checked = true;
                        break;
                }
                // Only "1" selects delay mode; other codes select hysteresis.
                if (SALRETSP4 == "1")
                {
                    radioButton_TempFTR4.Checked = true;
                    maskedTextBox_TempHistR4.Mask = "00.0";
                    String hdly = TDlyHisSP4.Remove(0, 2);
                    maskedTextBox_TempHistR4.Text = hdly;
                }
                else
                {
                    radioButton_HistFTR4.Checked = true;
                    switch (decDspSP4)
                    {
                        case "0":
                            maskedTextBox_TempHistR4.Mask = "00000";
                            break;
                        case "1":
                            maskedTextBox_TempHistR4.Mask = "0000.0";
                            break;
                        case "2":
                            maskedTextBox_TempHistR4.Mask = "000.00";
                            break;
                        case "3":
                            maskedTextBox_TempHistR4.Mask = "00.000";
                            break;
                        case "4":
                            maskedTextBox_TempHistR4.Mask = "0.0000";
                            break;
                    }
                    maskedTextBox_TempHistR4.Text = TDlyHisSP4;
                }
            }
            else
            {
                radioButton_R4FTTot.Checked = true;
                tabPage_ValProcR4FT.Parent = null;
                tabPage_ValTotR4FT.Parent = this.tabControl_ValorsR4FT;
                // For example, "000120045" gives "00012" for the high box and "0045" for the low
                // box.
                String TotHSP4 = VALSP4.Substring(0, 5);
                String TotLSP4 = VALSP4.Substring(5, 4);
                String decTot = llegConf.getDecTot(configs);
                switch (decTot)
                {
                    case "0":
                        maskedTextBox_TotLR4FT.Mask = "0000";
                        break;
                    case "1":
                        maskedTextBox_TotLR4FT.Mask = "000.0";
                        break;
                    case "2":
                        maskedTextBox_TotLR4FT.Mask = "00.00";
                        break;
                    case "3":
                        maskedTextBox_TotLR4FT.Mask = "0.000";
                        break;
                    case "4":
                        maskedTextBox_TotLR4FT.Mask = ".0000";
                        break;
                }
                maskedTextBox_TotLR4FT.Text = TotLSP4;
                maskedTextBox_TotHR4FT.Text = TotHSP4;
                switch (ACTSP4)
                {
                    case "0":
                        radioButton_ActR4FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_ActR4FTLO.Checked = true;
                        break;
                }
                // The delay choice is forced and hysteresis is locked out for the totaliser,
                // whatever SALRETSP4 holds.
                radioButton_TempFTR4.Checked = true;
                radioButton_HistFTR4.Enabled = false;
                maskedTextBox_TempHistR4.Mask = "00.0";
                String hdly = TDlyHisSP4.Remove(0, 2);
                maskedTextBox_TempHistR4.Text = hdly;
            }
            // This last step sets the alarm colour button for setpoint 4.
            switch (ColorAlSP4)
            {
                case "0":
                    radioButton_R4FTNC.Checked = true;
                    break;
                case "1":
                    radioButton_R4FTROJ.Checked = true;
                    break;
                case "2":
                    radioButton_R4FTVERD.Checked = true;
                    break;
                case "3":
                    radioButton_R4FTAMA.Checked = true;
                    break;
            }
        }


        /// <summary>
        /// Records "0" in ONOFFSP1 and disables the four R1 groups. The handler does not test the
        /// sender's Checked. CheckedChanged is raised both when a radio button becomes checked and
        /// when it is cleared, so this also runs when the off button loses its check.
        /// </summary>
        private void radioButton_R1CCOFF_CheckedChanged(object sender, EventArgs e)
        {
            ONOFFSP1 = "0";
            groupBox_R1ProcTot.Enabled = false;
            groupBox_ModoActR1.Enabled = false;
            groupBox_TipoSalR1.Enabled = false;
            groupBox_ColR1.Enabled = false;
        }

        /// <summary>
        /// Sets ONOFFSP1 to "1" and re-enables the same four groups that the off handler disables.
        /// Like that handler, it runs on both check and uncheck.
        /// </summary>
        private void radioButton_R1CCON_CheckedChanged(object sender, EventArgs e)
        {
            ONOFFSP1 = "1";
            groupBox_R1ProcTot.Enabled = true;
            groupBox_ModoActR1.Enabled = true;
            groupBox_TipoSalR1.Enabled = true;
            groupBox_ColR1.Enabled = true;
        }

        /// <summary>
        /// Puts setpoint 1 in process mode. VALSP1 is reread from configs in decimal form (flag
        /// false), so a value typed on the totaliser page is not carried over.
        /// </summary>
        private void radioButton_R1CCProc_CheckedChanged(object sender, EventArgs e)
        {
            TractaConf llegConf = new TractaConf();
            PROCTOTSP1 = "0";
            VALSP1 = llegConf.getValorSPn(configs, 58, false);  //VALSP1 contindrà un valor Double de 4 digits i decimals segons dec_dsp

            String decDspSP1 = llegConf.getdecDsp(configs);
            // '#' in a MaskedTextBox mask accepts a digit, a space or a + or - sign. This field
            // therefore allows a signed entry, whereas the R1FT process masks show '+' as a fixed
            // literal.
            switch (decDspSP1)
            {
                case "0":
                    maskedTextBox_ValProcR1.Mask = "#00000";
                    break;
                case "1":
                    maskedTextBox_ValProcR1.Mask = "#0000.0";
                    break;
                case "2":
                    maskedTextBox_ValProcR1.Mask = "#000.00";
                    break;
                case "3":
                    maskedTextBox_ValProcR1.Mask = "#00.000";
                    break;
                case "4":
                    maskedTextBox_ValProcR1.Mask = "#0.0000";
                    break;
            }
            maskedTextBox_ValProcR1.Text = VALSP1;
            // The process page is added and the totaliser page removed, the same swap used by the
            // fill methods.
            tabPage_ValProcR1.Parent = this.tabControl_ValorsR1;
            tabPage_ValTotR1.Parent = null;

        }

        /// <summary>
        /// Puts setpoint 1 in totaliser mode. VALSP1 is reread with flag true so it holds the
        /// nine-character form before being split. Offset 58 matches the process handler.
        /// </summary>
        private void radioButton_R1CCTot_CheckedChanged(object sender, EventArgs e)
        {
            TractaConf llegConf = new TractaConf();
            PROCTOTSP1 = "1";
            VALSP1 = llegConf.getValorSPn(configs, 58, true);  //VALSP1 contindrà un valor string format per 5 digits MSW + 4 digits LSW
            // Five high-word and four low-word characters: "123456789" gives "12345" and "6789". A
            // shorter string throws ArgumentOutOfRangeException.
            String TotHSP1 = VALSP1.Substring(0, 5);
            String TotLSP1 = VALSP1.Substring(5, 4);
            maskedTextBox_TotHR1.Text = TotHSP1;
            maskedTextBox_TotLR1.Text = TotLSP1;
            tabPage_ValProcR1.Parent = null;
            tabPage_ValTotR1.Parent = this.tabControl_ValorsR1;
        }

        /// <summary>
        /// The M1 to M4 buttons write action codes "0" to "3" into ACTSP1. Every mode except M2
        /// re-enables the latch button.
        /// </summary>
        private void radioButton_R1M1_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP1 = "0";
            radioButton_R1Latch.Enabled = true;
        }

        /// <summary>
        /// M2 checks pulse before disabling latch, so latch cannot stay selected while it is greyed
        /// out.
        /// </summary>
        private void radioButton_R1M2_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP1 = "1";
            radioButton_R1Pulse.Checked = true;
            radioButton_R1Latch.Enabled = false;
        }

        private void radioButton_R1M3_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP1 = "2";
            radioButton_R1Latch.Enabled = true;
        }

        private void radioButton_R1M4_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP1 = "3";
            radioButton_R1Latch.Enabled = true;
        }

        /// <summary>
        /// Sets SALRETSP1 to "0" and enables the pulse box with the one-decimal mask "0.0". It
        /// refills the box from TPulsoSP1, so switching back from latch shows the stored pulse
        /// time, not the text last typed.
        /// </summary>
        private void radioButton_R1Pulse_CheckedChanged(object sender, EventArgs e)
        {
            SALRETSP1 = "0";
            maskedTextBox_ValPulseR1.Enabled = true;
            maskedTextBox_ValPulseR1.Mask = "0.0";
            maskedTextBox_ValPulseR1.Text = TPulsoSP1;
        }

        /// <summary>
        /// Sets SALRETSP1 to "1" and only disables the pulse box. Its text and TPulsoSP1 are left
        /// as they are.
        /// </summary>
        private void radioButton_R1Latch_CheckedChanged(object sender, EventArgs e)
        {
            SALRETSP1 = "1";
            maskedTextBox_ValPulseR1.Enabled = false;
        }

        /// <summary>
        /// The colour codes use the same numbering the fill methods read: "0" NC, "1" ROJ, "2"
        /// VERD, "3" AMA.
        /// </summary>
        private void radioButton_R1NC_CheckedChanged(object sender, EventArgs e)
        {
            ColorAlSP1 = "0";
        }

        private void radioButton_R1ROJ_CheckedChanged(object sender, EventArgs e)
        {
            ColorAlSP1 = "1";
        }

        private void radioButton_R1VERD_CheckedChanged(object sender, EventArgs e)
        {
            ColorAlSP1 = "2";
        }

        private void radioButton_R1AMA_CheckedChanged(object sender, EventArgs e)
        {
            ColorAlSP1 = "3";
        }

        /// <summary>
        /// The setpoint-2 handlers mirror the setpoint-1 ones, writing ONOFFSP2 and toggling the
        /// four R2 groups.
        /// </summary>
        private void radioButton_R2CCOFF_CheckedChanged(object sender, EventArgs e)
        {
            ONOFFSP2 = "0";
            groupBox_R2ProcTot.Enabled = false;
            groupBox_ModoActR2.Enabled = false;
            groupBox_TipoSalR2.Enabled = false;
            groupBox_ColR2.Enabled = false;
        }

        private void radioButton_R2CCON_CheckedChanged(object sender, EventArgs e)
        {
            ONOFFSP2 = "1";
            groupBox_R2ProcTot.Enabled = true;
            groupBox_ModoActR2.Enabled = true;
            groupBox_TipoSalR2.Enabled = true;
            groupBox_ColR2.Enabled = true;
        }

        /// <summary>
        /// Offset 66 and flag false match getSP2FrecTac's process-mode read, so both yield the same
        /// decimal value.
        /// </summary>
        private void radioButton_R2CCProc_CheckedChanged(object sender, EventArgs e)
        {
            TractaConf llegConf = new TractaConf();
            PROCTOTSP2 = "0";
            VALSP2 = llegConf.getValorSPn(configs, 66, false);  //VALSP2 contindrà un valor Double de 4 digits i decimals segons dec_dsp

            String decDspSP2 = llegConf.getdecDsp(configs);
            switch (decDspSP2)
            {
                case "0":
                    maskedTextBox_ValProcR2.Mask = "#00000";
                    break;
                case "1":
                    maskedTextBox_ValProcR2.Mask = "#0000.0";
                    break;
                case "2":
                    maskedTextBox_ValProcR2.Mask = "#000.00";
                    break;
                case "3":
                    maskedTextBox_ValProcR2.Mask = "#00.000";
                    break;
                case "4":
                    maskedTextBox_ValProcR2.Mask = "#0.0000";
                    break;
            }
            maskedTextBox_ValProcR2.Text = VALSP2;
            tabPage_ValProcR2.Parent = this.tabControl_ValorsR2;
            tabPage_ValTotR2.Parent = null;
        }

        /// <summary>
        /// Flag true returns the nine-character form needed by the Substring(0, 5) and Substring(5,
        /// 4) calls below.
        /// </summary>
        private void radioButton_R2CCTot_CheckedChanged(object sender, EventArgs e)
        {
            TractaConf llegConf = new TractaConf();
            PROCTOTSP2 = "1";
            VALSP2 = llegConf.getValorSPn(configs, 66, true);  //VALSP2 contindrà un valor string format per 5 digits MSW + 4 digits LSW
            String TotHSP2 = VALSP2.Substring(0, 5);
            String TotLSP2 = VALSP2.Substring(5, 4);
            maskedTextBox_TotHR2.Text = TotHSP2;
            maskedTextBox_TotLR2.Text = TotLSP2;
            tabPage_ValProcR2.Parent = null;
            tabPage_ValTotR2.Parent = this.tabControl_ValorsR2;
        }

        /// <summary>
        /// The action codes "0" to "3" and the latch rules are the same as for setpoint 1.
        /// </summary>
        private void radioButton_R2M1_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP2 = "0";
            radioButton_R2Latch.Enabled = true;
        }

        /// <summary>
        /// Pulse is forced before latch is disabled, as in the setpoint-1 M2 handler.
        /// </summary>
        private void radioButton_R2M2_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP2 = "1";
            radioButton_R2Pulse.Checked = true;
            radioButton_R2Latch.Enabled = false;
        }

        private void radioButton_R2M3_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP2 = "2";
            radioButton_R2Latch.Enabled = true;
        }

        private void radioButton_R2M4_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP2 = "3";
            radioButton_R2Latch.Enabled = true;
        }

        /// <summary>
        /// Restores the stored pulse time from TPulsoSP2 each time pulse is chosen.
        /// </summary>
        private void radioButton_R2Pulse_CheckedChanged(object sender, EventArgs e)
        {
            SALRETSP2 = "0";
            maskedTextBox_ValPulseR2.Enabled = true;
            maskedTextBox_ValPulseR2.Mask = "0.0";
            maskedTextBox_ValPulseR2.Text = TPulsoSP2;
        }

        private void radioButton_R2Latch_CheckedChanged(object sender, EventArgs e)
        {
            SALRETSP2 = "1";
            maskedTextBox_ValPulseR2.Enabled = false;
        }

        /// <summary>
        /// These write the same colour code numbering that ompleSP2FrecTac reads.
        /// </summary>
        private void radioButton_R2NC_CheckedChanged(object sender, EventArgs e)
        {
            ColorAlSP2 = "0";
        }

        private void radioButton_R2ROJ_CheckedChanged(object sender, EventArgs e)
        {
            ColorAlSP2 = "1";
        }

        private void radioButton_R2VERD_CheckedChanged(object sender, EventArgs e)
        {
            ColorAlSP2 = "2";
        }

        private void radioButton_R2AMA_CheckedChanged(object sender, EventArgs e)
        {
            ColorAlSP2 = "3";
        }

        /// <summary>
        /// Setting ONOFFSP3 to "0" disables the four R3 groups. The on handler below enables them
        /// again.
        /// </summary>
        private void radioButton_R3CCOFF_CheckedChanged(object sender, EventArgs e)
        {
            ONOFFSP3 = "0";
            groupBox_R3ProcTot.Enabled = false;
            groupBox_ModoActR3.Enabled = false;
            groupBox_TipoSalR3.Enabled = false;
            groupBox_ColR3.Enabled = false;
        }

        /// <summary>
        /// Sets ONOFFSP3 to "1" and re-enables the R3 groups. It also runs when this button is
        /// cleared, because the handler does not read Checked.
        /// </summary>
        private void radioButton_R3CCON_CheckedChanged(object sender, EventArgs e)
        {
            ONOFFSP3 = "1";
            groupBox_R3ProcTot.Enabled = true;
            groupBox_ModoActR3.Enabled = true;
            groupBox_TipoSalR3.Enabled = true;
            groupBox_ColR3.Enabled = true;
        }

    }
}
