/*
 * Fills the frequency/tachometer setpoint controls for relays 3 and 4 of the Setpoints form from
 * configs, using calls on t. Each method first stores the relay's values in form fields: on/off
 * state, setpoint value, delay or hysteresis, activation mode, pulse time and colour. It then
 * picks one of two layouts. Process mode shows a single masked value plus the delay/hysteresis
 * group. Totalizer mode shows a split low/high value plus the activation-mode and output-type
 * groups. Shared choices follow, and the off state is applied last so it hides every group
 * whatever the branches showed; relay 4 adds a third, tracking state.
 */
using System.Windows.Forms;

namespace LANDAREN
{
    public partial class Setpoints : Form
    {
        /// <summary>
        /// Frequency/tachometer loader for relay 3, as getSP1FrecTac with value offset 100,
        /// delay/hysteresis offset 126 and pulse offset 140.
        /// </summary>
        private void getSP3FrecTac()
        {
            // ONOFFSP3 is tested twice: "1" here shows every group, and "0" at the end of the
            // method hides them again; any other value leaves the groups as they were before the
            // call.
            ONOFFSP3 = t.getONOFFSP3(configs);
            if (ONOFFSP3 == "1")
                {
                    radioButton_R3FTON.Checked = true;
                    groupBox_R3FTProcTot.Visible = true;
                    groupBox_ActivacionR3FT.Visible = true;
                    groupBox_RetR3FT.Visible = true;
                    groupBox_ColR3FT.Visible = true;
                    groupBox_ModoActR3FT.Visible = true;
                    groupBox_TipoSalR3FT.Visible = true;
                }
            // The third argument is true exactly when the mode stored in PROCTOTSP3 on the next
            // line is "1". That is the totalizer branch, which later slices VALSP3 into 5 and 4
            // characters.
            VALSP3 = t.getValorSPn(configs, 100, t.getCOMPSP3(configs) == "1");
            PROCTOTSP3 = t.getCOMPSP3(configs);
            HILOSP3 = t.getHILOSP3(configs);
            SALRETSP3 = t.getRETHYSP3(configs);
            // TDlyHisSP3 is used either as a delay or as a hysteresis, chosen by SALRETSP3 in the
            // process branch below; totalizer mode does not load it into any box.
            TDlyHisSP3 = t.getValorDlyHistSPn(configs, 126);
            ACTSP3 = t.getACTSP3(configs);
            HILOSP3 = t.getHILOSP3(configs);
            SALPULSP3 = t.getSALSP3(configs);
            TPulsoSP3 = t.getTPulsoSPn(configs, 140);
            ColorAlSP3 = t.getColorAlSP3(configs);

            // Process mode keeps only the process-value tab in the tab control. Setting a
            // TabPage's Parent to null removes it from the control, and assigning the tab control
            // puts it back, so a later call in the other mode restores the page.
            if (PROCTOTSP3 == "0")
            {
                radioButton_R3FTProc.Checked = true;
                tabPage_ValProcR3FT.Parent = tabControl_ValorsR3FT;
                tabPage_ValTotR3FT.Parent = null;

                string dec = t.getdecDsp(configs);
                // The codes "0" to "4" equal the number of decimal places in the chosen mask. Each
                // mask keeps six positions, the first a '#' (digit, space or sign), and only moves
                // the decimal point: "2" gives "#000.00". Any other code leaves the previous mask
                // in place before the text is loaded.
                switch (dec)
                {
                    case "0":
                        maskedTextBox_ValProcR3FT.Mask = "#00000";
                        break;
                    case "1":
                        maskedTextBox_ValProcR3FT.Mask = "#0000.0";
                        break;
                    case "2":
                        maskedTextBox_ValProcR3FT.Mask = "#000.00";
                        break;
                    case "3":
                        maskedTextBox_ValProcR3FT.Mask = "#00.000";
                        break;
                    case "4":
                        maskedTextBox_ValProcR3FT.Mask = "#0.0000";
                        break;
                }

                // The text is set after the mask so it is fitted to the format just chosen.
                maskedTextBox_ValProcR3FT.Text = VALSP3;
                groupBox_ActivacionR3FT.Visible = true;
                // The second low option is offered only in process mode; the totalizer branch
                // hides it again.
                radioButton_R3FTLO2.Visible = true;

                groupBox_RetR3FT.Visible = true;

                // Activation mode and output type belong to totalizer mode, so they are hidden
                // here even though the on state just showed them.
                groupBox_ModoActR3FT.Visible = false;
                groupBox_TipoSalR3FT.Visible = false;
                groupBox_ColR3FT.Visible = true;

                // SALRETSP3 "0" shows a two-digit delay. Remove(0, 3) drops the first three
                // characters, so "00015" becomes "15". TDlyHisSP3 needs at least three characters
                // or Remove throws.
                if (SALRETSP3 == "0")
                {
                    radioButton_TempFTR3.Checked = true;
                    maskedTextBox_TempHistR3FT.Mask = "00";
                    string th = TDlyHisSP3.Remove(0, 3);
                    maskedTextBox_TempHistR3FT.Text = th;
                }
                // SALRETSP3 "1" shows the whole TDlyHisSP3 as a hysteresis with the same decimal
                // count as the process value but no leading sign position, e.g. "1" gives
                // "0000.0". Values other than "0" and "1" leave the delay/hysteresis box
                // untouched.
                if (SALRETSP3 == "1")
                {
                    radioButton_HistFTR3.Checked = true;
                    switch (dec)
                    {
                        case "0":
                            maskedTextBox_TempHistR3FT.Mask = "00000";
                            break;
                        case "1":
                            maskedTextBox_TempHistR3FT.Mask = "0000.0";
                            break;
                        case "2":
                            maskedTextBox_TempHistR3FT.Mask = "000.00";
                            break;
                        case "3":
                            maskedTextBox_TempHistR3FT.Mask = "00.000";
                            break;
                        case "4":
                            maskedTextBox_TempHistR3FT.Mask = "0.0000";
                            break;
                    }
                    maskedTextBox_TempHistR3FT.Text = TDlyHisSP3;
                }
            }

            // Totalizer mode swaps which tab page is attached and shows the activation-mode and
            // output-type groups in place of the delay/hysteresis group.
            if (PROCTOTSP3 == "1")
                {
                    radioButton_R3FTTot.Checked = true;
                    tabPage_ValProcR3FT.Parent = null;
                    tabPage_ValTotR3FT.Parent = tabControl_ValorsR3FT;

                    // VALSP3 must hold at least nine characters or Substring throws; for
                    // "123456789", L is "12345" and H is "6789".
                    string L = VALSP3.Substring(0, 5);
                    string H = VALSP3.Substring(5, 4);
                    // Totalizer decimals use getDecTot rather than getdecDsp; every TotL mask
                    // keeps four digit positions, matching the four-character H.
                    string dec = t.getDecTot(configs);
                    switch (dec)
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
                    // The four-character H is loaded into the TotL box and the five-character L
                    // into TotH, whose mask is not set in this method.
                    maskedTextBox_TotLR3FT.Text = H;
                    maskedTextBox_TotHR3FT.Text = L;
                    groupBox_ActivacionR3FT.Visible = true;

                    radioButton_R3FTLO2.Visible = false;

                    groupBox_RetR3FT.Visible = false;

                    groupBox_ModoActR3FT.Visible = true;
                    groupBox_TipoSalR3FT.Visible = true;
                    groupBox_ColR3FT.Visible = true;

                    // ACTSP3 "0" to "4" checks one of the five activation-mode buttons M1 to M5;
                    // other values leave the current selection.
                    switch (ACTSP3)
                    {
                        case "0":
                            radioButton_R3FTM1.Checked = true;
                            break;
                        case "1":
                            radioButton_R3FTM2.Checked = true;
                            break;
                        case "2":
                            radioButton_R3FTM3.Checked = true;
                            break;
                        case "3":
                            radioButton_R3FTM4.Checked = true;
                            break;
                        case "4":
                            radioButton_R3FTM5.Checked = true;
                            break;
                    }
                    // Only pulse output uses TPulsoSP3, shown with one decimal; latch output hides
                    // the pulse-time box without clearing its text.
                    if (SALPULSP3 == "1")
                    {
                        radioButton_R3FTPulse.Checked = true;
                        maskedTextBox_ValPulseR3FT.Mask = "0.0";
                        maskedTextBox_ValPulseR3FT.Text = TPulsoSP3;
                    }
                    else
                    {
                        radioButton_R3FTLatch.Checked = true;
                        maskedTextBox_ValPulseR3FT.Visible = false;
                    }
                }

                // The high/low choice runs for both modes, after the branches, so a stored "2"
                // still checks the second low button even when totalizer mode has hidden it.
                switch (HILOSP3)
                {
                    case "0":
                        radioButton_R3FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_R3FTLO.Checked = true;
                        break;
                    case "2":
                        radioButton_R3FTLO2.Checked = true;
                        break;
                }

                // ColorAlSP3 "0" to "3" checks one of four colour buttons; unknown values change
                // nothing.
                switch (ColorAlSP3)
                {
                    case "0":
                        radioButton_R3FTNC.Checked = true;
                        break;
                    case "1":
                        radioButton_R3FTAMA.Checked = true;
                        break;
                    case "2":
                        radioButton_R3FTROJ.Checked = true;
                        break;
                    case "3":
                        radioButton_R3FTVERD.Checked = true;
                        break;
                }

            // Applied last so the off state overrides every Visible set above; the radio
            // selections made earlier stay in place behind the hidden groups.
            if (ONOFFSP3 == "0")
            {
                radioButton_R3FTOFF.Checked = true;
                groupBox_R3FTProcTot.Visible = false;
                groupBox_ActivacionR3FT.Visible = false;
                groupBox_RetR3FT.Visible = false;
                groupBox_ColR3FT.Visible = false;
                groupBox_ModoActR3FT.Visible = false;
                groupBox_TipoSalR3FT.Visible = false;
            }
        }

        /// <summary>
        /// Frequency/tachometer loader for relay 4, as getSP2FrecTac (with tracking) with value offset
        /// 108, delay/hysteresis offset 131 and pulse offset 142.
        /// </summary>
        private void getSP4FrecTac()
        {
            // ONOFFSP4 has three handled states: "1" on, "2" tracking, and "0" off, which is
            // applied at the end of the method.
            ONOFFSP4 = t.getONOFFSP4(configs);
            if (ONOFFSP4 == "1")
            {
                radioButton_R4FTON.Checked = true;
                groupBox_R4FTProcTot.Visible = true;
                groupBox_ActivacionR4FT.Visible = true;
                groupBox_RetR4FT.Visible = true;
                groupBox_ModoActR4FT.Visible = true;
                groupBox_TipoSalR4FT.Visible = true;
                groupBox_ColR4FT.Visible = true;
            }

            if (ONOFFSP4 == "2")
            {
                // Tracking hides the process radio button and every group except the mode and
                // colour groups. The PROCTOTSP4 branches below run afterwards and set several of
                // these groups again, so their final visibility follows the selected mode.
                radioButton_R4FTTRACK.Checked = true;
                groupBox_R4FTProcTot.Visible = true;
                groupBox_ActivacionR4FT.Visible = false;
                radioButton_R4FTProc.Visible = false;
                groupBox_ModoActR4FT.Visible = false;
                groupBox_RetR4FT.Visible = false;
                groupBox_TipoSalR4FT.Visible = false;
                groupBox_ColR4FT.Visible = true;
            }

            // As for relay 3, the flag passed is true exactly when PROCTOTSP4, read on the next
            // line, is "1".
            VALSP4 = t.getValorSPn(configs, 108, t.getCOMPSP4(configs) == "1");
            PROCTOTSP4 = t.getCOMPSP4(configs);
            HILOSP4 = t.getHILOSP4(configs);
            SALRETSP4 = t.getRETHYSP4(configs);
            TDlyHisSP4 = t.getValorDlyHistSPn(configs, 131);
            ACTSP4 = t.getACTSP4(configs);
            HILOSP4 = t.getHILOSP4(configs);
            SALPULSP4 = t.getSALSP4(configs);
            TPulsoSP4 = t.getTPulsoSPn(configs, 142);
            ColorAlSP4 = t.getColorAlSP4(configs);

            // Process mode for relay 4 mirrors relay 3: a single value tab masked by the getdecDsp
            // code, with the delay or hysteresis shown.
            if (PROCTOTSP4 == "0")
            {
                radioButton_R4FTProc.Checked = true;
                tabPage_ValProcR4FT.Parent = tabControl_ValorsR4FT;
                tabPage_ValTotR4FT.Parent = null;

                string dec = t.getdecDsp(configs);
                switch (dec)
                {
                    case "0":
                        maskedTextBox_ValProcR4FT.Mask = "#00000";
                        break;
                    case "1":
                        maskedTextBox_ValProcR4FT.Mask = "#0000.0";
                        break;
                    case "2":
                        maskedTextBox_ValProcR4FT.Mask = "#000.00";
                        break;
                    case "3":
                        maskedTextBox_ValProcR4FT.Mask = "#00.000";
                        break;
                    case "4":
                        maskedTextBox_ValProcR4FT.Mask = "#0.0000";
                        break;
                }

                maskedTextBox_ValProcR4FT.Text = VALSP4;
                groupBox_ActivacionR4FT.Visible = true;

                // Shown here and hidden in totalizer mode, so its visibility follows the last mode
                // loaded.
                radioButton_R4FTLO2.Visible = true;

                groupBox_RetR4FT.Visible = true;

                groupBox_ModoActR4FT.Visible = false;
                groupBox_TipoSalR4FT.Visible = false;
                groupBox_ColR4FT.Visible = true;

                // Delay keeps only the characters after the first three of TDlyHisSP4 in a
                // two-digit box. The hysteresis case below shows the full value with the display's
                // decimal count.
                if (SALRETSP4 == "0")
                {
                    radioButton_TempFTR4.Checked = true;
                    maskedTextBox_TempHistR4FT.Mask = "00";
                    string th = TDlyHisSP4.Remove(0, 3);
                    maskedTextBox_TempHistR4FT.Text = th;
                }
                if (SALRETSP4 == "1")
                {
                    radioButton_HistFTR4.Checked = true;
                    switch (dec)
                    {
                        case "0":
                            maskedTextBox_TempHistR4FT.Mask = "00000";
                            break;
                        case "1":
                            maskedTextBox_TempHistR4FT.Mask = "0000.0";
                            break;
                        case "2":
                            maskedTextBox_TempHistR4FT.Mask = "000.00";
                            break;
                        case "3":
                            maskedTextBox_TempHistR4FT.Mask = "00.000";
                            break;
                        case "4":
                            maskedTextBox_TempHistR4FT.Mask = "0.0000";
                            break;
                    }
                    maskedTextBox_TempHistR4FT.Text = TDlyHisSP4;
                }
            }

            // Totalizer mode splits VALSP4 at index 5, so it needs nine characters; "000120034"
            // gives L "00012" and H "0034", with H going to the TotL box.
            if (PROCTOTSP4 == "1")
            {
                radioButton_R4FTTot.Checked = true;
                tabPage_ValProcR4FT.Parent = null;
                tabPage_ValTotR4FT.Parent = tabControl_ValorsR4FT;

                string L = VALSP4.Substring(0, 5);
                string H = VALSP4.Substring(5, 4);
                string dec = t.getDecTot(configs);
                switch (dec)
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
                maskedTextBox_TotLR4FT.Text = H;
                maskedTextBox_TotHR4FT.Text = L;
                groupBox_ActivacionR4FT.Visible = true;

                radioButton_R4FTLO2.Visible = false;

                groupBox_RetR4FT.Visible = false;

                groupBox_ModoActR4FT.Visible = true;
                groupBox_TipoSalR4FT.Visible = true;
                groupBox_ColR4FT.Visible = true;

                // ACTSP4 "0" to "4" checks one of buttons M1 to M5; other values change nothing.
                switch (ACTSP4)
                {
                    case "0":
                        radioButton_R4FTM1.Checked = true;
                        break;
                    case "1":
                        radioButton_R4FTM2.Checked = true;
                        break;
                    case "2":
                        radioButton_R4FTM3.Checked = true;
                        break;
                    case "3":
                        radioButton_R4FTM4.Checked = true;
                        break;
                    case "4":
                        radioButton_R4FTM5.Checked = true;
                        break;
                }
                // Pulse output loads TPulsoSP4 with a "0.0" mask; any value other than "1" is
                // treated as latch and hides the pulse box.
                if (SALPULSP4 == "1")
                {
                    radioButton_R4FTPulse.Checked = true;
                    maskedTextBox_ValPulseR4FT.Mask = "0.0";
                    maskedTextBox_ValPulseR4FT.Text = TPulsoSP4;
                }
                else
                {
                    radioButton_R4FTLatch.Checked = true;
                    maskedTextBox_ValPulseR4FT.Visible = false;
                }
            }

                // Runs for every on/off state, including tracking and off, so the stored high/low
                // choice is selected whatever the mode.
                switch (HILOSP4)
                {
                    case "0":
                        radioButton_R4FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_R4FTLO.Checked = true;
                        break;
                    case "2":
                        radioButton_R4FTLO2.Checked = true;
                        break;
                }

            // Colour codes "0" to "3" map onto the four colour buttons as for relay 3.
            switch (ColorAlSP4)
            {
                case "0":
                    radioButton_R4FTNC.Checked = true;
                    break;
                case "1":
                    radioButton_R4FTAMA.Checked = true;
                    break;
                case "2":
                    radioButton_R4FTROJ.Checked = true;
                    break;
                case "3":
                    radioButton_R4FTVERD.Checked = true;
                    break;
            }
            // Off is handled last; tracking ("2") is not matched here, so its visibility is
            // whatever the tracking block and the mode branches left.
            if (ONOFFSP4 == "0")
            {
                radioButton_R4FTOFF.Checked = true;
                groupBox_R4FTProcTot.Visible = false;
                groupBox_ActivacionR4FT.Visible = false;
                groupBox_RetR4FT.Visible = false;
                groupBox_ColR4FT.Visible = false;
                groupBox_ModoActR4FT.Visible = false;
                groupBox_TipoSalR4FT.Visible = false;
            }
        }
    }
}
