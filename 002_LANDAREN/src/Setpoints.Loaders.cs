/*
 * Fills the Setpoints form's controls from stored setpoint codes. It covers setpoints SP2 to SP4
 * on the ContaCron page and SP1 to SP2 on the FrecTac page, with every value coming from calls on
 * t with configs. Each method stores the codes in form fields such as ONOFFSPn, PROCTOTSPn, ACTSPn
 * and VALSPn, then uses them to choose radio buttons, input masks, the visible tab page and which
 * option groups are shown. Process mode shows a single-value tab masked by getdecDsp; total mode
 * shows a two-box tab, cuts the value into five and four characters and masks it by getDecTot. The
 * on/off code "0" is checked last in every method, so it hides the groups after all other steps
 * have run. getSP2ContaCron and getSP2FrecTac write the same SP2 fields, so whichever runs later
 * leaves its values there.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace LANDAREN
{
    public partial class Setpoints : Form
    {
        //INICIO GET S.P. CONTADOR /CRONÓMETRO

        private void getSP2ContaCron()
        {

            // Loads SP2 for the ContaCron page. On/off code "1" shows all five option groups. Code
            // "2" shows the process/total and colour groups but hides the process radio and the
            // mode, activation and output-type groups. Code "0" is handled at the end of the
            // method, and any other code leaves group visibility as it was before the call.
            ONOFFSP2 = t.getONOFFSP2(configs);
            // Codes are compared as exact strings, so a value such as " 1" or "01" matches no
            // branch and changes nothing.
            if (ONOFFSP2 == "1")
            {
                radioButton_R2CCON.Checked = true;
                groupBox_R2ProcTot.Visible = true;
                groupBox_ModoActR2.Visible = true;
                groupBox_ActivacionR2.Visible = true;
                groupBox_TipoSalR2.Visible = true;
                groupBox_ColR2.Visible = true;
            }
            // The "1" and "2" blocks are separate ifs on the same value, so at most one of them
            // runs. Hiding radioButton_R2CCProc leaves only the other choices visible in the
            // process/total group.
            if (ONOFFSP2 == "2")
            {
                radioButton_R2CCTRACK.Checked = true;
                groupBox_R2ProcTot.Visible = true;
                radioButton_R2CCProc.Visible = false;
                groupBox_ModoActR2.Visible = false;
                groupBox_ActivacionR2.Visible = false;
                groupBox_TipoSalR2.Visible = false;
                groupBox_ColR2.Visible = true;
            }
            // All remaining SP2 codes are fetched before any control is touched, so the branches
            // below depend only on these fields. The pulse time uses argument 138; in this file
            // the pulse arguments for SP1 to SP4 are 136, 138, 140 and 142, two apart.
            PROCTOTSP2 = t.getCOMPSP2(configs);
            ACTSP2 = t.getACTSP2(configs);
            HILOSP2 = t.getHILOSP2(configs);
            SALPULSP2 = t.getSALSP2(configs);
            TPulsoSP2 = t.getTPulsoSPn(configs, 138);
            ColorAlSP2 = t.getColorAlSP2(configs);


            // Process mode is PROCTOTSP2 "0". The value is fetched with false as the last
            // argument, whereas the total branch passes true. VALSP2 is read only inside these two
            // branches, so any other code leaves VALSP2 holding its previous value.
            if (PROCTOTSP2 == "0")
            {
                VALSP2 = t.getValorSPn(configs, 92, false);
                radioButton_R2CCProc.Checked = true;
                // Setting a TabPage's Parent to the tab control adds the page, and setting it to
                // null removes it. After this pair only the process tab is shown; the total branch
                // does the reverse.
                tabPage_ValProcR2.Parent = tabControl_ValorsR2;
                tabPage_ValTotR2.Parent = null;

                // getdecDsp gives the number of decimals for the process mask. In a MaskedTextBox
                // mask, # accepts a digit, space or sign, and 0 requires a digit. So code "2"
                // gives "#000.00": one sign-or-digit place, three digits, a decimal separator and
                // two decimals. A code outside "0" to "4" leaves the box with its previous mask.
                string dec = t.getdecDsp(configs);
                switch (dec)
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

                // The text is set after the mask because the control fits assigned text to the
                // mask that is current at that moment.
                maskedTextBox_ValProcR2.Text = VALSP2;
            }
            if (PROCTOTSP2 == "1")
            {
                // Total mode fetches with true. The result must be at least nine characters long,
                // because Substring(5, 4) throws ArgumentOutOfRangeException on a shorter string.
                VALSP2 = t.getValorSPn(configs, 92, true);
                radioButton_R2CCTot.Checked = true;
                tabPage_ValProcR2.Parent = null;
                tabPage_ValTotR2.Parent = tabControl_ValorsR2;

                // The value is split by position, not by number. For "123456789", L becomes
                // "12345" and H becomes "6789". Further down, L is written to maskedTextBox_TotHR2
                // and H to maskedTextBox_TotLR2.
                string L = VALSP2.Substring(0, 5);
                string H = VALSP2.Substring(5, 4);
                // Only the TotL box gets a decimal mask, chosen by getDecTot. Every one of these
                // masks has four digit places (code "1" gives "000.0"), so the four-character H
                // fills it. The TotH box keeps whatever mask it already had.
                string dec = t.getDecTot(configs);
                switch (dec)
                {
                    case "0":
                        maskedTextBox_TotLR2.Mask = "0000";
                        break;
                    case "1":
                        maskedTextBox_TotLR2.Mask = "000.0";
                        break;
                    case "2":
                        maskedTextBox_TotLR2.Mask = "00.00";
                        break;
                    case "3":
                        maskedTextBox_TotLR2.Mask = "0.000";
                        break;
                    case "4":
                        maskedTextBox_TotLR2.Mask = ".0000";
                        break;
                }
                // H, the last four characters, goes into the masked TotL box; L, the first five,
                // goes into the TotH box.
                maskedTextBox_TotLR2.Text = H;
                maskedTextBox_TotHR2.Text = L;

            }
            // ACTSP2 codes "0" to "4" select one of the five mode radios, M1 to M5. With the
            // default AutoCheck, checking one radio button unchecks the others in the same
            // container, so a single assignment sets the whole group. An unknown code leaves the
            // previous selection.
            switch (ACTSP2)
            {
                case "0":
                    radioButton_R2M1.Checked = true;
                    break;
                case "1":
                    radioButton_R2M2.Checked = true;
                    break;
                case "2":
                    radioButton_R2M3.Checked = true;
                    break;
                case "3":
                    radioButton_R2M4.Checked = true;
                    break;
                case "4":
                    radioButton_R2M5.Checked = true;
                    break;
            }
            // HILOSP2 "0" selects HI and "1" selects LO. This runs whatever the process/total code
            // is.
            switch (HILOSP2)
            {
                case "0":
                    radioButton_R2HI.Checked = true;
                    break;
                case "1":
                    radioButton_R2LO.Checked = true;
                    break;
            }
            // Only "1" counts as pulse output; any other code selects latch.
            if (SALPULSP2 == "1")
            {
                radioButton_R2Pulse.Checked = true;
                // The "0.0" mask holds one required digit, a decimal separator and one required
                // digit. It is set before the text so that TPulsoSP2 is placed into it.
                maskedTextBox_ValPulseR2.Mask = "0.0";
                maskedTextBox_ValPulseR2.Text = TPulsoSP2;
            }
            else
            {
                // Latch hides the pulse-time box. The pulse branch sets the box's mask and text
                // but leaves its Visible value as it is.
                radioButton_R2Latch.Checked = true;
                maskedTextBox_ValPulseR2.Visible = false;
            }
            // Colour codes "0" to "3" map to the NC, AMA, ROJ and VERD radios. Any other code
            // leaves the colour choice unchanged.
            switch (ColorAlSP2)
            {
                case "0":
                    radioButton_R2NC.Checked = true;
                    break;
                case "1":
                    radioButton_R2AMA.Checked = true;
                    break;
                case "2":
                    radioButton_R2ROJ.Checked = true;
                    break;
                case "3":
                    radioButton_R2VERD.Checked = true;
                    break;
            }
            // Off is applied last, so with ONOFFSP2 "0" the groups end up hidden whatever was set
            // above. The codes and values have still been loaded into the hidden controls.
            if (ONOFFSP2 == "0")
            {
                radioButton_R2CCOFF.Checked = true;
                groupBox_R2ProcTot.Visible = false;
                groupBox_ModoActR2.Visible = false;
                groupBox_ActivacionR2.Visible = false;
                groupBox_TipoSalR2.Visible = false;
                groupBox_ColR2.Visible = false;
            }
        }

        /// <summary>
        /// Loads SP3 for the ContaCron page with the same sequence as getSP2ContaCron, using value
        /// argument 100 and pulse argument 140. Here only on/off codes "1" and "0" change group
        /// visibility; there is no "2" branch. Any other code therefore leaves the groups as they
        /// were, and this method checks none of the on/off radios.
        /// </summary>
        private void getSP3ContaCron()
        {

            ONOFFSP3 = t.getONOFFSP3(configs);
            if (ONOFFSP3 == "1")
            {
                radioButton_R3CCON.Checked = true;
                groupBox_R3ProcTot.Visible = true;
                groupBox_ModoActR3.Visible = true;
                groupBox_ActivacionR3.Visible = true;
                groupBox_TipoSalR3.Visible = true;
                groupBox_ColR3.Visible = true;
            }
           
            // As for SP2, all codes are fetched first and the value is read later inside whichever
            // process/total branch matches.
            PROCTOTSP3 = t.getCOMPSP3(configs);
            ACTSP3 = t.getACTSP3(configs);
            HILOSP3 = t.getHILOSP3(configs);
            SALPULSP3 = t.getSALSP3(configs);
            TPulsoSP3 = t.getTPulsoSPn(configs, 140);
            ColorAlSP3 = t.getColorAlSP3(configs);


            // The process branch reads the value with false and masks it by getdecDsp with the
            // same five masks as SP2.
            if (PROCTOTSP3 == "0")
            {
                VALSP3 = t.getValorSPn(configs, 100, false);
                radioButton_R3CCProc.Checked = true;
                tabPage_ValProcR3.Parent = tabControl_ValorsR3;
                tabPage_ValTotR3.Parent = null;
                string dec = t.getdecDsp(configs);
                switch (dec)
                {
                    case "0":
                        maskedTextBox_ValProcR3.Mask = "#00000";
                        break;
                    case "1":
                        maskedTextBox_ValProcR3.Mask = "#0000.0";
                        break;
                    case "2":
                        maskedTextBox_ValProcR3.Mask = "#000.00";
                        break;
                    case "3":
                        maskedTextBox_ValProcR3.Mask = "#00.000";
                        break;
                    case "4":
                        maskedTextBox_ValProcR3.Mask = "#0.0000";
                        break;
                }
                maskedTextBox_ValProcR3.Text = VALSP3;
            }
            // The total branch reads with true, so VALSP3 must again be nine characters or longer
            // before it is split.
            if (PROCTOTSP3 == "1")
            {
                VALSP3 = t.getValorSPn(configs, 100, true);
                radioButton_R3CCTot.Checked = true;
                tabPage_ValProcR3.Parent = null;
                tabPage_ValTotR3.Parent = tabControl_ValorsR3;

                // Same split as SP2: the first five characters go to maskedTextBox_TotHR3, and the
                // last four go to maskedTextBox_TotLR3 under the getDecTot mask.
                string L = VALSP3.Substring(0, 5);
                string H = VALSP3.Substring(5, 4);
                string dec = t.getDecTot(configs);
                switch (dec)
                {
                    case "0":
                        maskedTextBox_TotLR3.Mask = "0000";
                        break;
                    case "1":
                        maskedTextBox_TotLR3.Mask = "000.0";
                        break;
                    case "2":
                        maskedTextBox_TotLR3.Mask = "00.00";
                        break;
                    case "3":
                        maskedTextBox_TotLR3.Mask = "0.000";
                        break;
                    case "4":
                        maskedTextBox_TotLR3.Mask = ".0000";
                        break;
                }
                maskedTextBox_TotLR3.Text = H;
                maskedTextBox_TotHR3.Text = L;

            }

            // Mode, HI/LO, pulse/latch and colour are set in both process and total mode, just as
            // for SP2.
            switch (ACTSP3)
            {
                case "0":
                    radioButton_R3M1.Checked = true;
                    break;
                case "1":
                    radioButton_R3M2.Checked = true;
                    break;
                case "2":
                    radioButton_R3M3.Checked = true;
                    break;
                case "3":
                    radioButton_R3M4.Checked = true;
                    break;
                case "4":
                    radioButton_R3M5.Checked = true;
                    break;
            }
            switch (HILOSP3)
            {
                case "0":
                    radioButton_R3HI.Checked = true;
                    break;
                case "1":
                    radioButton_R3LO.Checked = true;
                    break;
            }
            // Only "1" selects pulse. Latch hides the pulse-time box, and the pulse path does not
            // make it visible again.
            if (SALPULSP3 == "1")
            {
                radioButton_R3Pulse.Checked = true;
                maskedTextBox_ValPulseR3.Mask = "0.0";
                maskedTextBox_ValPulseR3.Text = TPulsoSP3;
            }
            else
            {
                radioButton_R3Latch.Checked = true;
                maskedTextBox_ValPulseR3.Visible = false;
            }
            switch (ColorAlSP3)
            {
                case "0":
                    radioButton_R3NC.Checked = true;
                    break;
                case "1":
                    radioButton_R3AMA.Checked = true;
                    break;
                case "2":
                    radioButton_R3ROJ.Checked = true;
                    break;
                case "3":
                    radioButton_R3VERD.Checked = true;
                    break;
            }
            // Handled after the rest of SP3 has been filled, so "0" leaves all five groups hidden.
            if (ONOFFSP3 == "0")
            {
                radioButton_R3CCOFF.Checked = true;
                groupBox_R3ProcTot.Visible = false;
                groupBox_ModoActR3.Visible = false;
                groupBox_ActivacionR3.Visible = false;
                groupBox_TipoSalR3.Visible = false;
                groupBox_ColR3.Visible = false;
            }
        }

        /// <summary>
        /// Loads SP4 with the SP2 ContaCron sequence, including the "2" branch that hides the
        /// process radio. It uses value argument 108 and pulse argument 142. The value arguments
        /// for SP2 to SP4 are 92, 100 and 108, eight apart.
        /// </summary>
        private void getSP4ContaCron()
        {

            ONOFFSP4 = t.getONOFFSP4(configs);
            if (ONOFFSP4 == "1")
            {
                radioButton_R4CCON.Checked = true;
                groupBox_R4ProcTot.Visible = true;
                groupBox_ModoActR4.Visible = true;
                groupBox_ActivacionR4.Visible = true;
                groupBox_TipoSalR4.Visible = true;
                groupBox_ColR4.Visible = true;
            }
            if (ONOFFSP4 == "2")
            {
                radioButton_R4CCTRACK.Checked = true;
                groupBox_R4ProcTot.Visible = true;
                radioButton_R4CCProc.Visible = false;
                groupBox_ModoActR4.Visible = false;
                groupBox_ActivacionR4.Visible = false;
                groupBox_TipoSalR4.Visible = false;
                groupBox_ColR4.Visible = true;
            }
            

            // Codes are fetched in the same order as for SP2 and SP3, before any control changes.
            PROCTOTSP4 = t.getCOMPSP4(configs);
            ACTSP4 = t.getACTSP4(configs);
            HILOSP4 = t.getHILOSP4(configs);
            SALPULSP4 = t.getSALSP4(configs);
            TPulsoSP4 = t.getTPulsoSPn(configs, 142);
            ColorAlSP4 = t.getColorAlSP4(configs);


            // The process branch reads with false, shows only the process tab and masks the value
            // by getdecDsp.
            if (PROCTOTSP4 == "0")
            {
                VALSP4 = t.getValorSPn(configs, 108, false);
                radioButton_R4CCProc.Checked = true;
                tabPage_ValProcR4.Parent = tabControl_ValorsR4;
                tabPage_ValTotR4.Parent = null;

                string dec = t.getdecDsp(configs);
                switch (dec)
                {
                    case "0":
                        maskedTextBox_ValProcR4.Mask = "#00000";
                        break;
                    case "1":
                        maskedTextBox_ValProcR4.Mask = "#0000.0";
                        break;
                    case "2":
                        maskedTextBox_ValProcR4.Mask = "#000.00";
                        break;
                    case "3":
                        maskedTextBox_ValProcR4.Mask = "#00.000";
                        break;
                    case "4":
                        maskedTextBox_ValProcR4.Mask = "#0.0000";
                        break;
                }

                maskedTextBox_ValProcR4.Text = VALSP4;
            }
            if (PROCTOTSP4 == "1")
            {
                VALSP4 = t.getValorSPn(configs, 108, true);
                radioButton_R4CCTot.Checked = true;
                tabPage_ValProcR4.Parent = null;
                tabPage_ValTotR4.Parent = tabControl_ValorsR4;

                // Five-plus-four split as for SP2: L goes to maskedTextBox_TotHR4 and H goes to
                // maskedTextBox_TotLR4.
                string L = VALSP4.Substring(0, 5);
                string H = VALSP4.Substring(5, 4);
                string dec = t.getDecTot(configs);
                switch (dec)
                {
                    case "0":
                        maskedTextBox_TotLR4.Mask = "0000";
                        break;
                    case "1":
                        maskedTextBox_TotLR4.Mask = "000.0";
                        break;
                    case "2":
                        maskedTextBox_TotLR4.Mask = "00.00";
                        break;
                    case "3":
                        maskedTextBox_TotLR4.Mask = "0.000";
                        break;
                    case "4":
                        maskedTextBox_TotLR4.Mask = ".0000";
                        break;
                }
                maskedTextBox_TotLR4.Text = H;
                maskedTextBox_TotHR4.Text = L;

            }
            // Same five-way mode selection as SP2. An unknown code leaves the previous radio
            // checked.
            switch (ACTSP4)
            {
                case "0":
                    radioButton_R4M1.Checked = true;
                    break;
                case "1":
                    radioButton_R4M2.Checked = true;
                    break;
                case "2":
                    radioButton_R4M3.Checked = true;
                    break;
                case "3":
                    radioButton_R4M4.Checked = true;
                    break;
                case "4":
                    radioButton_R4M5.Checked = true;
                    break;
            }
            switch (HILOSP4)
            {
                case "0":
                    radioButton_R4HI.Checked = true;
                    break;
                case "1":
                    radioButton_R4LO.Checked = true;
                    break;
            }
            // Pulse sets the "0.0" mask and text; any other code selects latch and hides the pulse
            // box.
            if (SALPULSP4 == "1")
            {
                radioButton_R4Pulse.Checked = true;
                maskedTextBox_ValPulseR4.Mask = "0.0";
                maskedTextBox_ValPulseR4.Text = TPulsoSP4;
            }
            else
            {
                radioButton_R4Latch.Checked = true;
                maskedTextBox_ValPulseR4.Visible = false;
            }
            switch (ColorAlSP4)
            {
                case "0":
                    radioButton_R4NC.Checked = true;
                    break;
                case "1":
                    radioButton_R4AMA.Checked = true;
                    break;
                case "2":
                    radioButton_R4ROJ.Checked = true;
                    break;
                case "3":
                    radioButton_R4VERD.Checked = true;
                    break;
            }
            // Runs last so that SP4 with on/off "0" ends with all five groups hidden.
            if (ONOFFSP4 == "0")
            {
                radioButton_R4CCOFF.Checked = true;
                groupBox_R4ProcTot.Visible = false;
                groupBox_ModoActR4.Visible = false;
                groupBox_ActivacionR4.Visible = false;
                groupBox_TipoSalR4.Visible = false;
                groupBox_ColR4.Visible = false;
            }
        }

        //FIN GET S.P. CONTADOR /CRONÓMETRO



        //INICIO GET S.P. FREC /TACH

        private void getSP1FrecTac()
        {

            // Loads SP1 for the FrecTac page. Unlike the ContaCron loaders, on/off "1" here also
            // shows the RetR1FT group, and SP1 has no "2" branch. The process and total branches
            // below then change some group visibilities again, and "0" at the end hides all six
            // groups.
            ONOFFSP1 = t.getONOFFSP1(configs);
            if (ONOFFSP1 == "1")
                {
                    radioButton_R1FTON.Checked = true;
                    groupBox_R1FTProcTot.Visible = true;
                    groupBox_ActivacionR1FT.Visible = true;
                    groupBox_RetR1FT.Visible = true;
                    groupBox_ColR1FT.Visible = true;
                    groupBox_ModoActR1FT.Visible = true;
                    groupBox_TipoSalR1FT.Visible = true;
                }
            // The value is read in total form (nine characters) when the total code is "1", as
            // the total branch below cuts it into 5 + 4 characters.
            VALSP1 = t.getValorSPn(configs, 84, t.getCOMPSP1(configs) == "1");
            // The process/total code is fetched again for the branches. VALSP1 has already been
            // read in the form that this code selects.
            PROCTOTSP1 = t.getCOMPSP1(configs);
            HILOSP1 = t.getHILOSP1(configs);
            // SALRETSP1 chooses whether TDlyHisSP1, read from argument 116, is shown as a time or
            // as a hysteresis value. The process branch formats the two forms differently.
            SALRETSP1 = t.getRETHYSP1(configs);
            TDlyHisSP1 = t.getValorDlyHistSPn(configs, 116);
            ACTSP1 = t.getACTSP1(configs);
            HILOSP1 = t.getHILOSP1(configs);
            SALPULSP1 = t.getSALSP1(configs);
            // The pulse time is read here but is only shown by the total branch.
            TPulsoSP1 = t.getTPulsoSPn(configs, 136);
            ColorAlSP1 = t.getColorAlSP1(configs);


            // Process mode for SP1 shows the value tab, activation with its LO2 option, the
            // RetR1FT group and colour. It hides the mode and output-type groups, because those
            // settings are only filled in the total branch.
            if (PROCTOTSP1 == "0")
            {
                
                radioButton_R1FTProc.Checked = true;
                tabPage_ValProcR1FT.Parent = tabControl_ValorsR1FT;
                tabPage_ValTotR1FT.Parent = null;

                // dec from getdecDsp is kept in this scope because the hysteresis mask below uses
                // it as well.
                string dec = t.getdecDsp(configs);
                switch (dec)
                {
                    case "0":
                        maskedTextBox_ValProcR1FT.Mask = "#00000";
                        break;
                    case "1":
                        maskedTextBox_ValProcR1FT.Mask = "#0000.0";
                        break;
                    case "2":
                        maskedTextBox_ValProcR1FT.Mask = "#000.00";
                        break;
                    case "3":
                        maskedTextBox_ValProcR1FT.Mask = "#00.000";
                        break;
                    case "4":
                        maskedTextBox_ValProcR1FT.Mask = "#0.0000";
                        break;
                }

                // This is the VALSP1 read at the top; in process mode it was fetched with false.
                maskedTextBox_ValProcR1FT.Text = VALSP1;
                groupBox_ActivacionR1FT.Visible = true;
                radioButton_R1FTLO2.Visible = true;

                groupBox_RetR1FT.Visible = true;

                groupBox_ModoActR1FT.Visible = false;
                groupBox_TipoSalR1FT.Visible = false;
                groupBox_ColR1FT.Visible = true;


                // Code "0" shows TDlyHisSP1 as a two-digit time. Remove(0, 3) drops the first
                // three characters, so "00015" becomes "15". The string must have at least three
                // characters, or Remove throws ArgumentOutOfRangeException.
                if (SALRETSP1 == "0")
                {
                    radioButton_TempFTR1.Checked = true;
                    maskedTextBox_TempHistR1FT.Mask = "00";
                    string th = TDlyHisSP1.Remove(0, 3);
                    maskedTextBox_TempHistR1FT.Text = th;

                }
                // Code "1" shows the whole TDlyHisSP1 as hysteresis, with the same decimal count
                // as the process value. These masks have no leading # sign place: code "2" gives
                // "000.00". Any other SALRETSP1 code leaves the box unchanged.
                if (SALRETSP1 == "1")
                {
                    radioButton_HistFTR1.Checked = true;
                    switch (dec)
                    {
                        case "0":
                            maskedTextBox_TempHistR1FT.Mask = "00000";
                            break;
                        case "1":
                            maskedTextBox_TempHistR1FT.Mask = "0000.0";
                            break;
                        case "2":
                            maskedTextBox_TempHistR1FT.Mask = "000.00";
                            break;
                        case "3":
                            maskedTextBox_TempHistR1FT.Mask = "00.000";
                            break;
                        case "4":
                            maskedTextBox_TempHistR1FT.Mask = "0.0000";
                            break;
                    }
                    maskedTextBox_TempHistR1FT.Text = TDlyHisSP1;
                }
            }

            // Total mode for SP1 shows the mode and output-type groups and hides LO2 and the
            // RetR1FT group. Mode and pulse/latch are set only inside this branch, so this method
            // does not set those radios in process mode.
            if (PROCTOTSP1 == "1")
                {
                    radioButton_R1FTTot.Checked = true;
                    tabPage_ValProcR1FT.Parent = null;
                    tabPage_ValTotR1FT.Parent = tabControl_ValorsR1FT;

                    // Split as in the ContaCron loaders: the first five characters go to
                    // maskedTextBox_TotHR1FT and the last four to maskedTextBox_TotLR1FT.
                    string L = VALSP1.Substring(0, 5);
                    string H = VALSP1.Substring(5, 4);
                    string dec = t.getDecTot(configs);
                    switch (dec)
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
                            maskedTextBox_TotLR1FT.Mask = ".0000";
                            break;
                    }
                    // The text comes after the getDecTot mask set above; the TotH box keeps its
                    // existing mask.
                    maskedTextBox_TotLR1FT.Text = H;
                    maskedTextBox_TotHR1FT.Text = L;
                    // Activation is shown in both modes. Only its LO2 option differs, being hidden
                    // here and shown by the process branch.
                    groupBox_ActivacionR1FT.Visible = true;

                    radioButton_R1FTLO2.Visible = false;

                    groupBox_RetR1FT.Visible = false;

                    groupBox_ModoActR1FT.Visible = true;
                    groupBox_TipoSalR1FT.Visible = true;
                    groupBox_ColR1FT.Visible = true;


                    // Mode codes "0" to "4" check M1 to M5; an unknown code leaves the previous
                    // choice.
                    switch (ACTSP1)
                    {
                        case "0":
                            radioButton_R1FTM1.Checked = true;
                            break;
                        case "1":
                            radioButton_R1FTM2.Checked = true;
                            break;
                        case "2":
                            radioButton_R1FTM3.Checked = true;
                            break;
                        case "3":
                            radioButton_R1FTM4.Checked = true;
                            break;
                        case "4":
                            radioButton_R1FTM5.Checked = true;
                            break;
                    }
                    // Only "1" selects pulse, with the "0.0" mask; latch hides the pulse box.
                    if (SALPULSP1 == "1")
                    {
                        radioButton_R1FTPulse.Checked = true;
                        maskedTextBox_ValPulseR1FT.Mask = "0.0";
                        maskedTextBox_ValPulseR1FT.Text = TPulsoSP1;
                    }
                    else
                    {
                        radioButton_R1FTLatch.Checked = true;
                        maskedTextBox_ValPulseR1FT.Visible = false;
                    }
                }
            
      
               
                // Runs after both branches, so it applies in process and total mode alike. Code
                // "2" selects LO2, a third option that the ContaCron loaders do not have.
                switch (HILOSP1)
                {
                    case "0":
                        radioButton_R1FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_R1FTLO.Checked = true;
                        break;
                    case "2":
                        radioButton_R1FTLO2.Checked = true;
                        break;
                }
     
 
  
                // Colour codes "0" to "3" select NC, AMA, ROJ or VERD, whatever the mode.
                switch (ColorAlSP1)
                {
                    case "0":
                        radioButton_R1FTNC.Checked = true;
                        break;
                    case "1":
                        radioButton_R1FTAMA.Checked = true;
                        break;
                    case "2":
                        radioButton_R1FTROJ.Checked = true;
                        break;
                    case "3":
                        radioButton_R1FTVERD.Checked = true;
                        break;
                }
            
          
            // This step comes last because both process/total branches make groups visible. If it
            // ran earlier, those groups would reappear while the setpoint is off.
            if (ONOFFSP1 == "0")
            {
                radioButton_R1FTOFF.Checked = true;
                groupBox_R1FTProcTot.Visible = false;
                groupBox_ActivacionR1FT.Visible = false;
                groupBox_RetR1FT.Visible = false;
                groupBox_ColR1FT.Visible = false;
                groupBox_ModoActR1FT.Visible = false;
                groupBox_TipoSalR1FT.Visible = false;
            }
        }

        //InicioSP2
        private void getSP2FrecTac()
        {

            // Loads SP2 for the FrecTac page into the same SP2 fields that getSP2ContaCron uses,
            // so a later call of either one replaces the other's values. On/off "1" shows all six
            // groups.
            ONOFFSP2 = t.getONOFFSP2(configs);
            if (ONOFFSP2 == "1")
            {
                radioButton_R2FTON.Checked = true;
                groupBox_R2FTProcTot.Visible = true;
                groupBox_ActivacionR2FT.Visible = true;
                groupBox_RetR2FT.Visible = true;
                groupBox_ModoActR2FT.Visible = true;
                groupBox_TipoSalR2FT.Visible = true;
                groupBox_ColR2FT.Visible = true;
            }
          
            // Code "2" shows the process/total and colour groups and hides the process radio and
            // the activation, mode, RetR2FT and output-type groups.
            if (ONOFFSP2 == "2")
            {
                radioButton_R2FTTRACK.Checked = true;
                groupBox_R2FTProcTot.Visible = true;
                groupBox_ActivacionR2FT.Visible = false;
                radioButton_R2FTProc.Visible = false;
                groupBox_ModoActR2FT.Visible = false;
                groupBox_RetR2FT.Visible = false;
                groupBox_TipoSalR2FT.Visible = false;
                groupBox_ColR2FT.Visible = true;
            }
            
            // As for SP1, the value is read in total form when the total code is "1". SP2 uses
            // argument 92 here as in getSP2ContaCron, and its delay/hysteresis comes from argument
            // 121 instead of 116.
            VALSP2 = t.getValorSPn(configs, 92, t.getCOMPSP2(configs) == "1");
            PROCTOTSP2 = t.getCOMPSP2(configs);
            HILOSP2 = t.getHILOSP2(configs);
            SALRETSP2 = t.getRETHYSP2(configs);
            TDlyHisSP2 = t.getValorDlyHistSPn(configs, 121);
            ACTSP2 = t.getACTSP2(configs);
            HILOSP2 = t.getHILOSP2(configs);
            SALPULSP2 = t.getSALSP2(configs);
            TPulsoSP2 = t.getTPulsoSPn(configs, 138);
            ColorAlSP2 = t.getColorAlSP2(configs);

            // Because this branch runs after the on/off blocks, it makes activation and RetR2FT
            // visible even when code "2" hid them above.
            if (PROCTOTSP2 == "0")
            {
                radioButton_R2FTProc.Checked = true;
                tabPage_ValProcR2FT.Parent = tabControl_ValorsR2FT;
                tabPage_ValTotR2FT.Parent = null;

                string dec = t.getdecDsp(configs);
                switch (dec)
                {
                    case "0":
                        maskedTextBox_ValProcR2FT.Mask = "#00000";
                        break;
                    case "1":
                        maskedTextBox_ValProcR2FT.Mask = "#0000.0";
                        break;
                    case "2":
                        maskedTextBox_ValProcR2FT.Mask = "#000.00";
                        break;
                    case "3":
                        maskedTextBox_ValProcR2FT.Mask = "#00.000";
                        break;
                    case "4":
                        maskedTextBox_ValProcR2FT.Mask = "#0.0000";
                        break;
                }
               
                // The process value shown here was fetched with false at the top.
                maskedTextBox_ValProcR2FT.Text = VALSP2;
                groupBox_ActivacionR2FT.Visible = true;
                
                radioButton_R2FTLO2.Visible = true;

              



                groupBox_RetR2FT.Visible = true;

                groupBox_ModoActR2FT.Visible = false;
                groupBox_TipoSalR2FT.Visible = false;
                groupBox_ColR2FT.Visible = true;


                // Same time form as SP1: the first three characters are dropped and the remainder
                // goes into a two-digit mask.
                if (SALRETSP2 == "0")
                {
                    radioButton_TempFTR2.Checked = true;
                    maskedTextBox_TempHistR2FT.Mask = "00";
                    string th = TDlyHisSP2.Remove(0, 3);
                    maskedTextBox_TempHistR2FT.Text = th;

                }
                // The hysteresis form reuses dec from getdecDsp, so it shows the same decimal
                // count as the process value.
                if (SALRETSP2 == "1")
                {
                    radioButton_HistFTR2.Checked = true;
                    switch (dec)
                    {
                        case "0":
                            maskedTextBox_TempHistR2FT.Mask = "00000";
                            break;
                        case "1":
                            maskedTextBox_TempHistR2FT.Mask = "0000.0";
                            break;
                        case "2":
                            maskedTextBox_TempHistR2FT.Mask = "000.00";
                            break;
                        case "3":
                            maskedTextBox_TempHistR2FT.Mask = "00.000";
                            break;
                        case "4":
                            maskedTextBox_TempHistR2FT.Mask = "0.0000";
                            break;
                    }
                    maskedTextBox_TempHistR2FT.Text = TDlyHisSP2;
                }

            }

            // Total mode shows the mode and output-type groups and hides LO2 and RetR2FT. These
            // visibilities run after the on/off blocks, so they override what code "2" set.
            if (PROCTOTSP2 == "1")
            {
                radioButton_R2FTTot.Checked = true;
                tabPage_ValProcR2FT.Parent = null;
                tabPage_ValTotR2FT.Parent = tabControl_ValorsR2FT;

                // The first five characters go to maskedTextBox_TotHR2FT and the last four to
                // maskedTextBox_TotLR2FT. The value must have at least nine characters.
                string L = VALSP2.Substring(0, 5);
                string H = VALSP2.Substring(5, 4);
                string dec = t.getDecTot(configs);
                switch (dec)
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
                maskedTextBox_TotLR2FT.Text = H;
                maskedTextBox_TotHR2FT.Text = L;
                groupBox_ActivacionR2FT.Visible = true;
                
                radioButton_R2FTLO2.Visible = false;

               
                groupBox_RetR2FT.Visible = false;

                groupBox_ModoActR2FT.Visible = true;
                groupBox_TipoSalR2FT.Visible = true;
                groupBox_ColR2FT.Visible = true;

                // Mode and pulse/latch are set only in total mode, as for SP1.
                switch (ACTSP2)
                {
                    case "0":
                        radioButton_R2FTM1.Checked = true;
                        break;
                    case "1":
                        radioButton_R2FTM2.Checked = true;
                        break;
                    case "2":
                        radioButton_R2FTM3.Checked = true;
                        break;
                    case "3":
                        radioButton_R2FTM4.Checked = true;
                        break;
                    case "4":
                        radioButton_R2FTM5.Checked = true;
                        break;
                }
                if (SALPULSP2 == "1")
                {
                    radioButton_R2FTPulse.Checked = true;
                    maskedTextBox_ValPulseR2FT.Mask = "0.0";
                    maskedTextBox_ValPulseR2FT.Text = TPulsoSP2;
                }
                else
                {
                    radioButton_R2FTLatch.Checked = true;
                    maskedTextBox_ValPulseR2FT.Visible = false;
                }
            }
     
                // HI, LO and LO2 are chosen after both branches, so the choice applies in either
                // mode.
                switch (HILOSP2)
                {
                    case "0":
                        radioButton_R2FTHI.Checked = true;
                        break;
                    case "1":
                        radioButton_R2FTLO.Checked = true;
                        break;
                    case "2":
                        radioButton_R2FTLO2.Checked = true;
                        break;
                }
            
            // Colour is set whatever the process/total code is.
            switch (ColorAlSP2)
            {
                case "0":
                    radioButton_R2FTNC.Checked = true;
                    break;
                case "1":
                    radioButton_R2FTAMA.Checked = true;
                    break;
                case "2":
                    radioButton_R2FTROJ.Checked = true;
                    break;
                case "3":
                    radioButton_R2FTVERD.Checked = true;
                    break;
            }
            // Handled last so that "0" hides all six groups after the branches above have shown
            // some of them.
            if (ONOFFSP2 == "0")
            {
                radioButton_R2FTOFF.Checked = true;
                groupBox_R2FTProcTot.Visible = false;
                groupBox_ActivacionR2FT.Visible = false;
                groupBox_RetR2FT.Visible = false;
                groupBox_ColR2FT.Visible = false;
                groupBox_ModoActR2FT.Visible = false;
                groupBox_TipoSalR2FT.Visible = false;
            }
        }
    }
}
