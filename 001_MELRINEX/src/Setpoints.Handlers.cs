/*
 * Event handlers for the Setpoints form that turn radio-button choices into per-setpoint code
 * strings and keep the dependent controls in step. Each setpoint n from 1 to 4 has fields such as
 * ONOFFSPn, PROCTOTSPn, VALSPn, ACTSPn, SALRETSPn and ColorAlSPn, and the handlers set them to
 * short digit strings. The CC and FT handler groups for setpoints 3 and 4 write the same fields,
 * so whichever of them ran last decides the stored value. The Proc and Tot handlers read the
 * stored value from configs through TractaConf.getValorSPn, with index 58, 66, 74 or 82 for
 * setpoints 1 to 4, and the Proc handlers of the CC group also pick a mask from getdecDsp. Load,
 * the save button and the send button record a snapshot of the controls in Estado_Controles1, and
 * FormClosing compares a fresh snapshot against it to decide whether to offer saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MELRINEX
{
    public partial class Setpoints : Form
    {

        /// <summary>
        /// Process mode for setpoint 3 in the CC group. It sets PROCTOTSP3 to "0", reads VALSP3
        /// with index 74 and false, and shows it on the process tab. Like every CheckedChanged
        /// handler here, it does not test Checked, so it runs whenever this button's state changes,
        /// including when it is unchecked.
        /// </summary>
        private void radioButton_R3CCProc_CheckedChanged(object sender, EventArgs e)
        {
                TractaConf cr = new TractaConf();

                PROCTOTSP3 = "0";
                // Index 74 is the same one the FT-group handlers for setpoint 3 use, so both
                // groups read into and overwrite the shared VALSP3.
                VALSP3 = cr.getValorSPn(configs, 74, false);
                string dig = cr.getdecDsp(configs);
                // The mask comes from the decimal-digit string returned by getdecDsp. Each mask
                // keeps five digit positions after an optional sign slot (#), with the dot moving
                // one place left per decimal. For example, "2" gives "#000.00", which holds three
                // integer and two fractional digits. Any value other than "0" to "4" leaves the
                // previous mask in place.
                switch (dig)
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
                
                // The text is assigned after the mask, so it is fitted to the mask just chosen.
                maskedTextBox_ValProcR3.Text = VALSP3;

                //interface
                tabPage_ValProcR3.Parent = tabControl_ValorsR3;
                // Setting a page's Parent to null takes it out of the tab control, and setting it
                // to the control adds it back. Only the process page of the pair is shown while
                // this mode is active.
                tabPage_ValTotR3.Parent = null;
            
        }
        /// <summary>
        /// Total mode for setpoint 3 in the CC group. It sets PROCTOTSP3 to "1" and reads the value
        /// with getValorSPn(configs, 74, true); the result is split across a high box and a low
        /// box.
        /// </summary>
        private void radioButton_R3CCTot_CheckedChanged(object sender, EventArgs e)
        {
                TractaConf cr = new TractaConf();

                PROCTOTSP3 = "1";
                VALSP3 = cr.getValorSPn(configs, 74, true);
                // The total string must hold at least nine characters: the first five go to the
                // high box and the next four to the low box, and a shorter string makes Substring
                // throw ArgumentOutOfRangeException. For example, "123456789" shows "12345" and
                // "6789".
                string StrH = VALSP3.Substring(0, 5);
                string StrL = VALSP3.Substring(5, 4);
                maskedTextBox_TotHR3.Text = StrH;
                maskedTextBox_TotLR3.Text = StrL;

                //interface
                tabPage_ValProcR3.Parent = null;
                // This mirrors the process case: the total page is attached and the process page
                // is detached.
                tabPage_ValTotR3.Parent = tabControl_ValorsR3;

            

        }


        /// <summary>
        /// The action-mode buttons M1 to M4 store ACTSP3 as "0" to "3". M1, M3 and M4 re-enable the
        /// latch option that M2 turns off.
        /// </summary>
        private void radioButton_R3M1_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP3 = "0";
            radioButton_R3Latch.Enabled = true;
        }

        private void radioButton_R3M2_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP3 = "1";
            // M2 allows only pulse output. Checking the pulse button raises its handler at once
            // when the state changes, which sets SALRETSP3 to "0" and loads the pulse time. Latch
            // is then disabled and stays that way until another mode button runs.
            radioButton_R3Pulse.Checked = true;
            radioButton_R3Latch.Enabled = false;
        }

        private void radioButton_R3M3_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP3 = "2";
            radioButton_R3Latch.Enabled = true;
        }

        private void radioButton_R3M4_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP3 = "3";
            radioButton_R3Latch.Enabled = true;
        }

        /// <summary>
        /// Pulse output stores SALRETSP3 "0", enables the pulse-time box and shows TPulsoSP3 under
        /// the "0.0" mask: one integer digit and one decimal, as in 2.5.
        /// </summary>
        private void radioButton_R3Pulse_CheckedChanged(object sender, EventArgs e)
        {
            SALRETSP3 = "0";
            maskedTextBox_ValPulseR3.Enabled = true;
            maskedTextBox_ValPulseR3.Mask = "0.0";
            maskedTextBox_ValPulseR3.Text = TPulsoSP3;
        }

        /// <summary>
        /// Latch output only records SALRETSP3 "1". The pulse-time box keeps its state and text.
        /// </summary>
        private void radioButton_R3Latch_CheckedChanged(object sender, EventArgs e)
        {

            SALRETSP3 = "1";
        }

        /// <summary>
        /// The colour buttons map to ColorAlSP3 "0" to "3" in the order NC, ROJ, VERD, AMA. The FT
        /// group of setpoint 3 writes the same field with the same codes.
        /// </summary>
        private void radioButton_R3NC_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP3 = "0";
        }

        private void radioButton_R3ROJ_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP3 = "1";
        }

        private void radioButton_R3VERD_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP3 = "2";
        }

        private void radioButton_R3AMA_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP3 = "3";
        }





        /// <summary>
        /// Turning setpoint 4 off stores ONOFFSP4 "0" and disables its four group boxes, which also
        /// disables the controls inside them. The mode, action, output and colour fields keep their
        /// last values.
        /// </summary>
        private void radioButton_R4CCOFF_CheckedChanged(object sender, EventArgs e)
        {
                ONOFFSP4 = "0";
                groupBox_R4ProcTot.Enabled = false;
                groupBox_ModoActR4.Enabled = false;
                groupBox_TipoSalR4.Enabled = false;
                groupBox_ColR4.Enabled = false;
 
        }

        /// <summary>
        /// Turning it on stores ONOFFSP4 "1" and re-enables the same four group boxes, so the
        /// earlier choices become editable again.
        /// </summary>
        private void radioButton_R4CCON_CheckedChanged(object sender, EventArgs e)
        {
                ONOFFSP4 = "1";
                groupBox_R4ProcTot.Enabled = true;
                groupBox_ModoActR4.Enabled = true;
                groupBox_TipoSalR4.Enabled = true;
                groupBox_ColR4.Enabled = true;
 
        }
        /// <summary>
        /// The setpoint 4 CC handlers mirror the setpoint 3 ones, using index 82, the SP4 fields
        /// and the R4 controls.
        /// </summary>
        private void radioButton_R4CCProc_CheckedChanged(object sender, EventArgs e)
        {
                TractaConf cr = new TractaConf();

                PROCTOTSP4 = "0";
                VALSP4 = cr.getValorSPn(configs, 82, false);
                string dig = cr.getdecDsp(configs);
                // The same five-digit mask table as setpoint 3 applies. For example, "0" gives
                // "#00000", with no decimal point.
                switch (dig)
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

                //interface
                tabPage_ValProcR4.Parent = tabControl_ValorsR4;
                tabPage_ValTotR4.Parent = null;

            
        }

        /// <summary>
        /// Total mode for setpoint 4 reads with index 82 and true, and it needs the same
        /// nine-character string for the split below.
        /// </summary>
        private void radioButton_R4CCTot_CheckedChanged(object sender, EventArgs e)
        {
            TractaConf cr = new TractaConf();

            PROCTOTSP4 = "1";
            VALSP4 = cr.getValorSPn(configs, 82, true);
            // Characters 0 to 4 go to the high box and characters 5 to 8 go to the low box.
            string StrH = VALSP4.Substring(0, 5);
            string StrL = VALSP4.Substring(5, 4);
            maskedTextBox_TotHR4.Text = StrH;
            maskedTextBox_TotLR4.Text = StrL;

            //interface
            tabPage_ValProcR4.Parent = null;
            tabPage_ValTotR4.Parent = tabControl_ValorsR4;


        }

        private void radioButton_R4M1_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP4 = "0";
            radioButton_R4Latch.Enabled = true;
        }

        /// <summary>
        /// As with setpoint 3, M2 forces pulse output through the pulse handler and locks latch out
        /// until M1, M3 or M4 is chosen.
        /// </summary>
        private void radioButton_R4M2_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP4 = "1";
            radioButton_R4Pulse.Checked = true;
            radioButton_R4Latch.Enabled = false;
        }

        private void radioButton_R4M3_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP4 = "2";
            radioButton_R4Latch.Enabled = true;
        }

        private void radioButton_R4M4_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP4 = "3";
            radioButton_R4Latch.Enabled = true;
        }

        /// <summary>
        /// Pulse output for setpoint 4 reloads TPulsoSP4 into its box each time the button changes
        /// state.
        /// </summary>
        private void radioButton_R4Pulse_CheckedChanged(object sender, EventArgs e)
        {
            SALRETSP4 = "0";
            maskedTextBox_ValPulseR4.Enabled = true;
            maskedTextBox_ValPulseR4.Mask = "0.0";
            maskedTextBox_ValPulseR4.Text = TPulsoSP4;
        }

        private void radioButton_R4Latch_CheckedChanged(object sender, EventArgs e)
        {

            SALRETSP4 = "1";
        }

        /// <summary>
        /// The setpoint 4 colour codes are "0" to "3" in the NC, ROJ, VERD, AMA order shared with
        /// the FT group.
        /// </summary>
        private void radioButton_R4NC_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP4 = "0";
        }

        private void radioButton_R4ROJ_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP4 = "1";
        }

        private void radioButton_R4VERD_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP4 = "2";
        }

        private void radioButton_R4AMA_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP4 = "3";
        }






        /// <summary>
        /// FT group for setpoint 1. Off stores ONOFFSP1 "0" and disables the four group boxes of
        /// this setpoint.
        /// </summary>
        private void radioButton_R1FTOFF_CheckedChanged(object sender, EventArgs e)
        {
                ONOFFSP1 = "0";
                groupBox_R1FrecTac.Enabled = false;
                groupBox_ModoActR1FT.Enabled = false;
                groupBox_RetR1FT.Enabled = false;
                groupBox_ColR1FT.Enabled = false;
  
        }

        private void radioButton_R1FTON_CheckedChanged(object sender, EventArgs e)
        {
                ONOFFSP1 = "1";
                groupBox_R1FrecTac.Enabled = true;
                groupBox_ModoActR1FT.Enabled = true;
                groupBox_RetR1FT.Enabled = true;
                groupBox_ColR1FT.Enabled = true;
 
        }

        /// <summary>
        /// Process mode for setpoint 1 uses index 58 and shows the value without choosing a mask.
        /// It re-enables the HistFTR1 button that total mode disables, and it enables the
        /// TempHistR1 box.
        /// </summary>
        private void radioButton_R1FTProc_CheckedChanged(object sender, EventArgs e)
        {
                TractaConf cr = new TractaConf();

                PROCTOTSP1 = "0";
                VALSP1 = cr.getValorSPn(configs, 58, false);
                maskedTextBox_ValProcR1FT.Text = VALSP1;

                //interface
                tabPage_ValProcR1FT.Parent = tabControl_ValorsR1FT;
                tabPage_ValTotR1FT.Parent = null;
                radioButton_HistFTR1.Enabled = true;
                maskedTextBox_TempHistR1.Enabled = true;
            
        }

        /// <summary>
        /// Total mode stores PROCTOTSP1 "1" and SALRETSP1 "1", selects the Temp option and leaves
        /// HistFTR1 disabled until process mode runs again.
        /// </summary>
        private void radioButton_R1FTTot_CheckedChanged(object sender, EventArgs e)
        {
                TractaConf cr = new TractaConf();

                PROCTOTSP1 = "1";
                SALRETSP1 = "1";
                // Checking TempFTR1 raises its handler only if the state actually changes. That
                // handler sets the "00.0" mask and loads the text, so SALRETSP1 is set directly
                // above in case TempFTR1 was already checked.
                radioButton_TempFTR1.Checked = true;
                radioButton_HistFTR1.Enabled = false;
                VALSP1 = cr.getValorSPn(configs, 58, true);
                // This is the same nine-character split into a five-character high part and a
                // four-character low part.
                string StrH = VALSP1.Substring(0, 5);
                string StrL = VALSP1.Substring(5, 4);
                maskedTextBox_TotHR1FT.Text = StrH;
                maskedTextBox_TotLR1FT.Text = StrL;

                //interface
                tabPage_ValProcR1FT.Parent = null;
                tabPage_ValTotR1FT.Parent = tabControl_ValorsR1FT;
        }

        /// <summary>
        /// ActR1FTHI and ActR1FTLO store ACTSP1 as "0" and "1". This group offers only these two
        /// action codes.
        /// </summary>
        private void radioButton_ActR1FTHI_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP1 = "0";
        }

        private void radioButton_ActR1FTLO_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP1 = "1";
        }

        /// <summary>
        /// The Temp option stores SALRETSP1 "1" and shows TDlyHisSP1 without its first two
        /// characters under a three-digit "00.0" mask. For example, "00305" becomes "305", shown as
        /// 30.5. TDlyHisSP1 must hold at least two characters or Remove throws.
        /// </summary>
        private void radioButton_TempFTR1_CheckedChanged(object sender, EventArgs e)
        {

            SALRETSP1 = "1";
            maskedTextBox_TempHistR1.Mask = "00.0";
            string s = TDlyHisSP1.Remove(0, 2);
            maskedTextBox_TempHistR1.Text = s;
        }
        /// <summary>
        /// The Hist option stores SALRETSP1 "0" and shows the whole TDlyHisSP1 string. Its mask
        /// comes from getdecDsp like the process masks, but it has no sign slot; for example, "3"
        /// gives "00.000".
        /// </summary>
        private void radioButton_HistFTR1_CheckedChanged(object sender, EventArgs e)
        {

            SALRETSP1 = "0";
            TractaConf cr = new TractaConf();

            string dig = cr.getdecDsp(configs);
            switch (dig)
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
            // These handlers only read TDlyHisSP1, so switching between Temp and Hist reloads the
            // box from it and replaces whatever was typed there.
            maskedTextBox_TempHistR1.Text = TDlyHisSP1;
        }

        /// <summary>
        /// The setpoint 1 colour codes are "0" to "3" in the order NC, ROJ, VERD, AMA.
        /// </summary>
        private void radioButton_R1FTNC_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP1 = "0";
        }

        private void radioButton_R1FTROJ_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP1 = "1";
        }

        private void radioButton_R1FTVERD_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP1 = "2";
        }

        private void radioButton_R1FTAMA_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP1 = "3";
        }




        /// <summary>
        /// The setpoint 2 FT handlers mirror setpoint 1, using index 66, the SP2 fields and the R2
        /// controls.
        /// </summary>
        private void radioButton_R2FTOFF_CheckedChanged(object sender, EventArgs e)
        {
                ONOFFSP2 = "0";
                groupBox_R2FrecTac.Enabled = false;
                groupBox_ModoActR2FT.Enabled = false;
                groupBox_RetR2FT.Enabled = false;
                groupBox_ColR2FT.Enabled = false;
            
        }

        private void radioButton_R2FTON_CheckedChanged(object sender, EventArgs e)
        {
                ONOFFSP2 = "1";
                groupBox_R2FrecTac.Enabled = true;
                groupBox_ModoActR2FT.Enabled = true;
                groupBox_RetR2FT.Enabled = true;
                groupBox_ColR2FT.Enabled = true;
         
        }

        /// <summary>
        /// Process mode for setpoint 2 shows the raw value from index 66 and re-enables the Hist
        /// button and the TempHistR2 box.
        /// </summary>
        private void radioButton_R2FTProc_CheckedChanged(object sender, EventArgs e)
        {
                TractaConf cr = new TractaConf();

                PROCTOTSP2 = "0";
                VALSP2 = cr.getValorSPn(configs, 66, false);
                maskedTextBox_ValProcR2FT.Text = VALSP2;

                //interface
                tabPage_ValProcR2FT.Parent = tabControl_ValorsR2FT;
                tabPage_ValTotR2FT.Parent = null;
                radioButton_HistFTR2.Enabled = true;
                maskedTextBox_TempHistR2.Enabled = true;
        }

        private void radioButton_R2FTTot_CheckedChanged(object sender, EventArgs e)
        {
                TractaConf cr = new TractaConf();

                // Total mode forces SALRETSP2 "1" and selects TempFTR2, whose handler reloads the
                // box with the "00.0" mask if its state changes.
                PROCTOTSP2 = "1";
                SALRETSP2 = "1";
                radioButton_TempFTR2.Checked = true;
                radioButton_HistFTR2.Enabled = false;
                VALSP2 = cr.getValorSPn(configs, 66, true);
                // The value read with true must again be at least nine characters for this
                // five-plus-four split.
                string StrH = VALSP2.Substring(0, 5);
                string StrL = VALSP2.Substring(5, 4);
                maskedTextBox_TotHR2FT.Text = StrH;
                maskedTextBox_TotLR2FT.Text = StrL;

                //interface
                tabPage_ValProcR2FT.Parent = null;
                tabPage_ValTotR2FT.Parent = tabControl_ValorsR2FT;
                radioButton_HistFTR2.Enabled = false;
   

        }

        /// <summary>
        /// ACTSP2 takes only "0" or "1" in this group.
        /// </summary>
        private void radioButton_ActR2FTHI_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP2 = "0";
        }

        private void radioButton_ActR2FTLO_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP2 = "1";
        }

        /// <summary>
        /// Temp for setpoint 2 drops the first two characters of TDlyHisSP2, so it needs at least
        /// two characters there.
        /// </summary>
        private void radioButton_TempFTR2_CheckedChanged(object sender, EventArgs e)
        {

            SALRETSP2 = "1";
            maskedTextBox_TempHistR2.Mask = "00.0";
            string s = TDlyHisSP2.Remove(0, 2);
            maskedTextBox_TempHistR2.Text = s;
        }
        /// <summary>
        /// Hist for setpoint 2 shows TDlyHisSP2 in full under the mask chosen by getdecDsp; an
        /// unlisted value keeps the current mask.
        /// </summary>
        private void radioButton_HistFTR2_CheckedChanged(object sender, EventArgs e)
        {

            SALRETSP2 = "0";
            TractaConf cr = new TractaConf();

            string dig = cr.getdecDsp(configs);
            switch (dig)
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

        private void radioButton_R2FTNC_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP2 = "0";
        }

        private void radioButton_R2FTROJ_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP2 = "1";
        }

        private void radioButton_R2FTVERD_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP2 = "2";
        }

        private void radioButton_R2FTAMA_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP2 = "3";
        }





        /// <summary>
        /// The setpoint 3 FT handlers write the same ONOFFSP3, PROCTOTSP3, VALSP3, ACTSP3,
        /// SALRETSP3 and ColorAlSP3 fields as the CC handlers above, so the last handler to run in
        /// either group sets their value.
        /// </summary>
        private void radioButton_R3FTOFF_CheckedChanged(object sender, EventArgs e)
        {
                ONOFFSP3 = "0";
                groupBox_R3FrecTac.Enabled = false;
                groupBox_ModoActR3FT.Enabled = false;
                groupBox_RetR3FT.Enabled = false;
                groupBox_ColR3FT.Enabled = false;
      
        }

        private void radioButton_R3FTON_CheckedChanged(object sender, EventArgs e)
        {
                ONOFFSP3 = "1";
                groupBox_R3FrecTac.Enabled = true;
                groupBox_ModoActR3FT.Enabled = true;
                groupBox_RetR3FT.Enabled = true;
                groupBox_ColR3FT.Enabled = true;
 
        }

        /// <summary>
        /// Process mode makes the same index-74 read as the CC process handler but does not choose
        /// a decimal mask for the box.
        /// </summary>
        private void radioButton_R3FTProc_CheckedChanged(object sender, EventArgs e)
        {
                TractaConf cr = new TractaConf();

                PROCTOTSP3 = "0";
                VALSP3 = cr.getValorSPn(configs, 74, false);
                maskedTextBox_ValProcR3FT.Text = VALSP3;

                //interface
                tabPage_ValProcR3FT.Parent = tabControl_ValorsR3FT;
                tabPage_ValTotR3FT.Parent = null;
                radioButton_HistFTR3.Enabled = true;
                maskedTextBox_TempHistR3.Enabled = true;
 
        }

        private void radioButton_R3FTTot_CheckedChanged(object sender, EventArgs e)
        {
                TractaConf cr = new TractaConf();

                PROCTOTSP3 = "1";
                SALRETSP3 = "1";
                radioButton_TempFTR3.Checked = true;
                radioButton_HistFTR3.Enabled = false;
                // The read with index 74 and true feeds the same nine-character split used by the
                // CC total handler.
                VALSP3 = cr.getValorSPn(configs, 74, true);
                string StrH = VALSP3.Substring(0, 5);
                string StrL = VALSP3.Substring(5, 4);
                maskedTextBox_TotHR3FT.Text = StrH;
                maskedTextBox_TotLR3FT.Text = StrL;

                //interface
                tabPage_ValProcR3FT.Parent = null;
                tabPage_ValTotR3FT.Parent = tabControl_ValorsR3FT;
                radioButton_HistFTR3.Enabled = false;
        }

        /// <summary>
        /// Only "0" and "1" are stored here, while the CC action buttons for setpoint 3 store "0"
        /// to "3" into the same ACTSP3.
        /// </summary>
        private void radioButton_ActR3FTHI_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP3 = "0";
        }

        private void radioButton_ActR3FTLO_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP3 = "1";
        }
        /// <summary>
        /// Temp for setpoint 3 shows TDlyHisSP3 without its first two characters, as for setpoint
        /// 1.
        /// </summary>
        private void radioButton_TempFTR3_CheckedChanged(object sender, EventArgs e)
        {

            SALRETSP3 = "1";
            maskedTextBox_TempHistR3.Mask = "00.0";
            string s = TDlyHisSP3.Remove(0, 2);
            maskedTextBox_TempHistR3.Text = s;
        }

        /// <summary>
        /// Hist for setpoint 3 stores SALRETSP3 "0", the same field the CC latch and pulse buttons
        /// write.
        /// </summary>
        private void radioButton_HistFTR3_CheckedChanged(object sender, EventArgs e)
        {

            SALRETSP3 = "0";
            TractaConf cr = new TractaConf();

            string dig = cr.getdecDsp(configs);
            switch (dig)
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

        private void radioButton_R3FTNC_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP3 = "0";
        }

        private void radioButton_R3FTROJ_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP3 = "1";
        }

        private void radioButton_R3FTVERD_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP3 = "2";
        }

        private void radioButton_R3FTAMA_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP3 = "3";
        }





        /// <summary>
        /// The setpoint 4 FT handlers use index 82 and share every SP4 field with the setpoint 4 CC
        /// handlers.
        /// </summary>
        private void radioButton_R4FTOFF_CheckedChanged(object sender, EventArgs e)
        {
                ONOFFSP4 = "0";
                groupBox_R4FrecTac.Enabled = false;
                groupBox_ModoActR4FT.Enabled = false;
                groupBox_RetR4FT.Enabled = false;
                groupBox_ColR4FT.Enabled = false;

        }

        private void radioButton_R4FTON_CheckedChanged(object sender, EventArgs e)
        {
                ONOFFSP4 = "1";
                groupBox_R4FrecTac.Enabled = true;
                groupBox_ModoActR4FT.Enabled = true;
                groupBox_RetR4FT.Enabled = true;
                groupBox_ColR4FT.Enabled = true;
             
        }

        /// <summary>
        /// Process mode shows VALSP4 unmasked and re-enables HistFTR4 and TempHistR4 for later Hist
        /// or Temp choices.
        /// </summary>
        private void radioButton_R4FTProc_CheckedChanged(object sender, EventArgs e)
        {
        
                TractaConf cr = new TractaConf();

                PROCTOTSP4 = "0";
                VALSP4 = cr.getValorSPn(configs, 82, false);
                maskedTextBox_ValProcR4FT.Text = VALSP4;

                //interface
                tabPage_ValProcR4FT.Parent = tabControl_ValorsR4FT;
                tabPage_ValTotR4FT.Parent = null;
                radioButton_HistFTR4.Enabled = true;
                maskedTextBox_TempHistR4.Enabled = true;

        }

        private void radioButton_R4FTTot_CheckedChanged(object sender, EventArgs e)
        {
                TractaConf cr = new TractaConf();

                PROCTOTSP4 = "1";
                SALRETSP4 = "1";
                radioButton_TempFTR4.Checked = true;
                radioButton_HistFTR4.Enabled = false;
                // The total string from index 82 must have at least nine characters for the split
                // that follows.
                VALSP4 = cr.getValorSPn(configs, 82, true);
                string StrH = VALSP4.Substring(0, 5);
                string StrL = VALSP4.Substring(5, 4);
                maskedTextBox_TotHR4FT.Text = StrH;
                maskedTextBox_TotLR4FT.Text = StrL;

                //interface
                tabPage_ValProcR4FT.Parent = null;
                tabPage_ValTotR4FT.Parent = tabControl_ValorsR4FT;
                radioButton_HistFTR4.Enabled = false;
   
        }

        /// <summary>
        /// As with the other FT groups, ACTSP4 takes only "0" or "1" here, although the CC group
        /// can store "2" or "3".
        /// </summary>
        private void radioButton_ActR4FTHI_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP4 = "0";
        }

        private void radioButton_ActR4FTLO_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP4 = "1";
        }

        /// <summary>
        /// Temp for setpoint 4 trims two leading characters of TDlyHisSP4 and uses the three-digit
        /// "00.0" mask.
        /// </summary>
        private void radioButton_TempFTR4_CheckedChanged(object sender, EventArgs e)
        {

            SALRETSP4 = "1";
            maskedTextBox_TempHistR4.Mask = "00.0";
            string s = TDlyHisSP4.Remove(0, 2);
            maskedTextBox_TempHistR4.Text = s;
        }
        /// <summary>
        /// Hist for setpoint 4 shows TDlyHisSP4 untrimmed, under a mask based on the decimal
        /// setting.
        /// </summary>
        private void radioButton_HistFTR4_CheckedChanged(object sender, EventArgs e)
        {

            SALRETSP4 = "0";
            TractaConf cr = new TractaConf();

            string dig = cr.getdecDsp(configs);
            switch (dig)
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

        private void radioButton_R4FTNC_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP4 = "0";
        }

        private void radioButton_R4FTROJ_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP4 = "1";
        }

        private void radioButton_R4FTVERD_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP4 = "2";
        }

        private void radioButton_R4FTAMA_CheckedChanged(object sender, EventArgs e)
        {

            ColorAlSP4 = "3";
        }


        /// <summary>
        /// The send button runs Guardar_Cambios first, then retakes the snapshot in
        /// Estado_Controles1 so a later close sees no unsaved change. It then sets
        /// Principal.Modifs_Application to true and passes Principal.arrayConf to
        /// envia_Configuracio. The send starts only after Guardar_Cambios has returned.
        /// </summary>
        private void button_EnviaConf_Setpoints_Click(object sender, EventArgs e)
        {

                Guardar_Cambios();
                Estado_Controles_Form cs = new Estado_Controles_Form();
                Estado_Controles1 = cs.Controles_Varios(this);
                Principal.Modifs_Application = true;
                Clase_Comunicacions cc = new Clase_Comunicacions();
                cc.envia_Configuracio(Principal.arrayConf);

        }

        /// <summary>
        /// The save button does everything the send button does except the transmission. It stores
        /// the changes, retakes the baseline snapshot and sets Principal.Modifs_Application to
        /// true.
        /// </summary>
        private void button_Guarda_Setpoints_Click(object sender, EventArgs e)
        {
                Guardar_Cambios();

                Estado_Controles_Form cs = new Estado_Controles_Form();
                Estado_Controles1 = cs.Controles_Varios(this);
                Principal.Modifs_Application = true;
  
        }

        private void tabControl_ContCron_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void groupBox_R4FrecTac_Enter(object sender, EventArgs e)
        {

        }

        private void tabPage_FT1_Click(object sender, EventArgs e)
        {

        }

        private void tabPage_FT3_Click(object sender, EventArgs e)
        {

        }

        private void tabControl_ValorsR1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tabControl_ValorsR2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On close, a fresh snapshot of the controls is compared with the baseline from Load or
        /// the last save or send. The user is asked only if the two differ, with the text and
        /// caption taken from Item1 and Item2 of Clase_Var_Static.Guardar_configuración.
        /// </summary>
        private void Setpoints_FormClosing(object sender, FormClosingEventArgs e)
        {

                    Estado_Controles_Form cs = new Estado_Controles_Form();
                    Estado_Controles2 = cs.Controles_Varios(this);
                    if (Estado_Controles2 != Estado_Controles1)
                    {


                        // Any answer other than Yes lets the form close without saving.
                        if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) != DialogResult.Yes)
                            e.Cancel = false;
                        else
                        {
                            // Cancel is true only while Guardar_Cambios runs and is reset to false
                            // once it returns, so a Yes answer saves and then lets the form close.
                            e.Cancel = true;
                            Guardar_Cambios();
                            e.Cancel = false;
                        }
                    }
                
        }

        /// <summary>
        /// Load records the baseline Estado_Controles1 that FormClosing compares against. The save
        /// and send buttons replace it after each store.
        /// </summary>
        private void Setpoints_Load(object sender, EventArgs e)
        {

                Estado_Controles_Form cs = new Estado_Controles_Form();
                Estado_Controles1 = cs.Controles_Varios(this);
  
        }


    }
}
