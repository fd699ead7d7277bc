/*
 * Copies the relay setpoint inputs into the configuration through TractaConf, and guards the
 * masked input boxes. Guardar_Cambios uses modo to pick the CC or FT controls. It sends each
 * relay's ON/OFF, process/total choice and value through Guardar_SP, then writes that mode's own
 * fields and colour, with relays 3 and 4 only when SP3SP4 is set. Principal.Modifs_Application is
 * set only after every write succeeds. The MouseDown/Validated handler pairs share one saved
 * string, Copia_MaskedTexT_X: MouseDown stores a fallback, and Validated puts it back when the
 * mask is left incomplete.
 */
using System;
using System.Windows.Forms;

namespace MELRINEX
{
    public partial class Setpoints : Form
    {
        /// <summary>
        /// Writes the relays' settings into Principal.arrayConf, the reverse of the get/omple
        /// readers: relays 1 and 2 always, 3 and 4 only when SP3SP4. Modes 0 and 1 use the CC
        /// pages (activation and output type), modes 2 and 3 the FT pages (HI/LO and
        /// delay/hysteresis).
        /// </summary>
        private void Guardar_Cambios()
        {
            TractaConf TracConf = new TractaConf();
            Utils Utilitats = new Utils();
            // One try covers every write. If TreuDecimal or a put throws partway, the relays
            // already written keep their new values, Modifs_Application stays unchanged, and only
            // the error box is shown.
            try
            {
                // modo is compared as a string. A value other than "0" to "3" matches no case, so
                // nothing is written, but Modifs_Application is still set to true below.
                switch (modo)
                {
                    case "0":
                    case "1":
                        // The setpoint value offsets step by 8 per relay: 58, 66, 74, 82 for
                        // relays 1 to 4. The ON/OFF and COMP putters are passed as delegates, so
                        // Guardar_SP writes the right relay's fields without knowing the relay
                        // number.
                        Guardar_SP(58, ONOFFSP1, PROCTOTSP1, maskedTextBox_ValProcR1, maskedTextBox_TotHR1, maskedTextBox_TotLR1, TracConf.putONOFFSP1, TracConf.putCOMPSP1);
                        // In modes 0 and 1, ACTSPn and SALRETSPn go to the ACT and SAL fields.
                        // Modes 2 and 3 send the same variables to HILO and RETHY instead.
                        TracConf.putACTSP1(ACTSP1);
                        TracConf.putSALSP1(SALRETSP1);
                        // The pulse time is shown and kept only in pulse output mode.
                        if (SALRETSP1 == "0") TracConf.putValPulso(Utilitats.TreuDecimal(maskedTextBox_ValPulseR1.Text), 110);
                        TracConf.putColorAlSP1(ColorAlSP1);
                        Guardar_SP(66, ONOFFSP2, PROCTOTSP2, maskedTextBox_ValProcR2, maskedTextBox_TotHR2, maskedTextBox_TotLR2, TracConf.putONOFFSP2, TracConf.putCOMPSP2);
                        TracConf.putACTSP2(ACTSP2);
                        TracConf.putSALSP2(SALRETSP2);
                        // The pulse time offsets step by 2: 110, 112, 114, 116 for relays 1 to 4.
                        if (SALRETSP2 == "0") TracConf.putValPulso(Utilitats.TreuDecimal(maskedTextBox_ValPulseR2.Text), 112);
                        TracConf.putColorAlSP2(ColorAlSP2);
                            // When SP3SP4 is false, relays 3 and 4 are not written at all, so
                            // their stored settings stay as they were rather than being cleared.
                            if (SP3SP4)
                        {
                            Guardar_SP(74, ONOFFSP3, PROCTOTSP3, maskedTextBox_ValProcR3, maskedTextBox_TotHR3, maskedTextBox_TotLR3, TracConf.putONOFFSP3, TracConf.putCOMPSP3);
                            TracConf.putACTSP3(ACTSP3);
                            TracConf.putSALSP3(SALRETSP3);
                            if (SALRETSP3 == "0") TracConf.putValPulso(Utilitats.TreuDecimal(maskedTextBox_ValPulseR3.Text), 114);
                            TracConf.putColorAlSP3(ColorAlSP3);
                            Guardar_SP(82, ONOFFSP4, PROCTOTSP4, maskedTextBox_ValProcR4, maskedTextBox_TotHR4, maskedTextBox_TotLR4, TracConf.putONOFFSP4, TracConf.putCOMPSP4);
                            TracConf.putACTSP4(ACTSP4);
                            TracConf.putSALSP4(SALRETSP4);
                            if (SALRETSP4 == "0") TracConf.putValPulso(Utilitats.TreuDecimal(maskedTextBox_ValPulseR4.Text), 116);
                            TracConf.putColorAlSP4(ColorAlSP4);
                        }
                        break;

                    case "2":
                    case "3":
                        // The FT pages use their own text boxes but the same offsets 58 to 82 as
                        // the CC pages, so the active mode decides which page's values fill those
                        // slots.
                        Guardar_SP(58, ONOFFSP1, PROCTOTSP1, maskedTextBox_ValProcR1FT, maskedTextBox_TotHR1FT, maskedTextBox_TotLR1FT, TracConf.putONOFFSP1, TracConf.putCOMPSP1);
                        // getSPnFrecTac loads ACTSPn from HILO and SALRETSPn from RETHY.
                        TracConf.putHILOSP1(ACTSP1);
                        TracConf.putRETHYSP1(SALRETSP1);
                        // The delay/hysteresis offsets step by 5: 90, 95, 100, 105 for relays 1 to
                        // 4. This value is written whether RETHY selects delay or hysteresis.
                        TracConf.putValorDlyHistSPn(Utilitats.TreuDecimal(maskedTextBox_TempHistR1.Text), 90);
                        TracConf.putColorAlSP1(ColorAlSP1);
                        Guardar_SP(66, ONOFFSP2, PROCTOTSP2, maskedTextBox_ValProcR2FT, maskedTextBox_TotHR2FT, maskedTextBox_TotLR2FT, TracConf.putONOFFSP2, TracConf.putCOMPSP2);
                        TracConf.putHILOSP2(ACTSP2);
                        TracConf.putRETHYSP2(SALRETSP2);
                        TracConf.putValorDlyHistSPn(Utilitats.TreuDecimal(maskedTextBox_TempHistR2.Text), 95);
                        TracConf.putColorAlSP2(ColorAlSP2);
                            if (SP3SP4)
                        {
                            Guardar_SP(74, ONOFFSP3, PROCTOTSP3, maskedTextBox_ValProcR3FT, maskedTextBox_TotHR3FT, maskedTextBox_TotLR3FT, TracConf.putONOFFSP3, TracConf.putCOMPSP3);
                            TracConf.putHILOSP3(ACTSP3);
                            TracConf.putRETHYSP3(SALRETSP3);
                            TracConf.putValorDlyHistSPn(Utilitats.TreuDecimal(maskedTextBox_TempHistR3.Text), 100);
                            TracConf.putColorAlSP3(ColorAlSP3);
                            Guardar_SP(82, ONOFFSP4, PROCTOTSP4, maskedTextBox_ValProcR4FT, maskedTextBox_TotHR4FT, maskedTextBox_TotLR4FT, TracConf.putONOFFSP4, TracConf.putCOMPSP4);
                            TracConf.putHILOSP4(ACTSP4);
                            TracConf.putRETHYSP4(SALRETSP4);
                            TracConf.putValorDlyHistSPn(Utilitats.TreuDecimal(maskedTextBox_TempHistR4.Text), 105);
                            TracConf.putColorAlSP4(ColorAlSP4);
                        }
                        break;
                }
                // Reached only when every put above has returned without throwing.
                Principal.Modifs_Application = true;
            }
            catch
            {
                // Item1 of the shared tuple is the message text and Item2 the caption. The same
                // pair is used by Valida_MaskedText.
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ON/OFF, process or total, and the value at offset off: a process value is the sign and
        /// 5 digits, a total the 5 TOT-HIGH characters (sign included) and the 4 TOT-LOW digits,
        /// as getValorSPn reads them.
        /// </summary>
        private void Guardar_SP(int off, string onoff, string proctot, MaskedTextBox valProc, MaskedTextBox totH, MaskedTextBox totL,
            Action<string> putONOFF, Action<string> putCOMP)
        {
            // Fresh helper instances are built on each call, as in Guardar_Cambios.
            TractaConf TracConf = new TractaConf();
            Utils Utilitats = new Utils();
            // The order is ON/OFF, then the process/total flag, then the value.
            // putValorSetpointn's last argument tells it which of the two layouts the string uses.
            putONOFF(onoff);
            putCOMP(proctot);
            // Only "0" selects the process value. Any other proctot is treated as a total: the
            // TotH text, used as typed, is joined to TotL after TreuDecimal. For example, TotH
            // "+0012" with a TotL whose TreuDecimal result is "3456" gives "+00123456". The boxes
            // of the unselected kind are ignored.
            if (proctot == "0") TracConf.putValorSetpointn(Utilitats.TreuDecimal(valProc.Text), off, false);
            else TracConf.putValorSetpointn(totH.Text + Utilitats.TreuDecimal(totL.Text), off, true);
        }

        #region Validacions Masked TextBox.
        /// <summary>
        /// As in Display and AnaOut: MouseDown keeps the text without spaces, or the mask (signed
        /// with '+' for the value boxes) when fewer than minimo characters remain; Validated shows
        /// the error and puts that copy back when the mask is left incomplete. The copy is shared
        /// by all boxes. Only a box the user can enter counts: Mono also validates the hidden and
        /// disabled ones (such as an empty pulse time in latch mode) when the form closes.
        /// </summary>
        private void Copia_MaskedText(MaskedTextBox caja, int minimo, bool signo)
        {
            // Spaces left in unfilled mask positions are removed before the length check. For
            // example, a value box showing "+12 45" becomes "+1245", five characters, which is
            // below a minimo of 6.
            Copia_MaskedTexT_X = caja.Text.Replace(" ", "");
            // The fallback is the Mask string itself, not a number. With signo it is prefixed by
            // '+', so restoring it leaves a mask-shaped placeholder that the same box can display.
            if (Copia_MaskedTexT_X.Length < minimo) Copia_MaskedTexT_X = (signo ? "+" : "") + caja.Mask;
        }

        private void Valida_MaskedText(MaskedTextBox caja)
        {
            // CanSelect is false for hidden or disabled boxes, so they are never flagged or
            // overwritten. MaskCompleted is false while any required mask position is empty.
            if (caja.CanSelect && !caja.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The text put back is whatever the most recent MouseDown on any box stored. A box
                // entered by keyboard, without a click, gets the copy saved from the last box that
                // was clicked.
                caja.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// minimo depends on the box kind: 6 for a process value (sign plus 5 digits, with signo
        /// true), 5 for TOT-HIGH, 4 for TOT-LOW and 2 for the pulse time. These lengths match the
        /// layouts that Guardar_SP writes.
        /// </summary>
        private void maskedTextBox_ValProcR1_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValProcR1, 6, true); }
        private void maskedTextBox_ValProcR1_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValProcR1); }
        private void maskedTextBox_TotHR1_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotHR1, 5, false); }
        private void maskedTextBox_TotHR1_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotHR1); }
        private void maskedTextBox_TotLR1_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotLR1, 4, false); }
        private void maskedTextBox_TotLR1_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotLR1); }
        private void maskedTextBox_ValPulseR1_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValPulseR1, 2, false); }
        private void maskedTextBox_ValPulseR1_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValPulseR1); }
        private void maskedTextBox_ValProcR2_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValProcR2, 6, true); }
        private void maskedTextBox_ValProcR2_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValProcR2); }
        private void maskedTextBox_TotHR2_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotHR2, 5, false); }
        private void maskedTextBox_TotHR2_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotHR2); }
        private void maskedTextBox_TotLR2_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotLR2, 4, false); }
        private void maskedTextBox_TotLR2_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotLR2); }
        private void maskedTextBox_ValPulseR2_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValPulseR2, 2, false); }
        private void maskedTextBox_ValPulseR2_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValPulseR2); }
        private void maskedTextBox_ValProcR3_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValProcR3, 6, true); }
        private void maskedTextBox_ValProcR3_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValProcR3); }
        private void maskedTextBox_TotHR3_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotHR3, 5, false); }
        private void maskedTextBox_TotHR3_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotHR3); }
        private void maskedTextBox_TotLR3_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotLR3, 4, false); }
        private void maskedTextBox_TotLR3_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotLR3); }
        private void maskedTextBox_ValPulseR3_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValPulseR3, 2, false); }
        private void maskedTextBox_ValPulseR3_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValPulseR3); }
        private void maskedTextBox_ValProcR4_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValProcR4, 6, true); }
        private void maskedTextBox_ValProcR4_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValProcR4); }
        private void maskedTextBox_TotHR4_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotHR4, 5, false); }
        private void maskedTextBox_TotHR4_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotHR4); }
        private void maskedTextBox_TotLR4_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotLR4, 4, false); }
        private void maskedTextBox_TotLR4_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotLR4); }
        private void maskedTextBox_ValPulseR4_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValPulseR4, 2, false); }
        private void maskedTextBox_ValPulseR4_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValPulseR4); }
        /// <summary>
        /// The FT process and total boxes use the same minimums and sign rule as their CC
        /// counterparts, since Guardar_SP writes both kinds to the same offsets.
        /// </summary>
        private void maskedTextBox_ValProcR1FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValProcR1FT, 6, true); }
        private void maskedTextBox_ValProcR1FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValProcR1FT); }
        private void maskedTextBox_TotHR1FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotHR1FT, 5, false); }
        private void maskedTextBox_TotHR1FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotHR1FT); }
        private void maskedTextBox_TotLR1FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotLR1FT, 4, false); }
        private void maskedTextBox_TotLR1FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotLR1FT); }
        /// <summary>
        /// The delay/hysteresis box needs at least 3 characters and carries no sign.
        /// </summary>
        private void maskedTextBox_TempHistR1_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TempHistR1, 3, false); }
        private void maskedTextBox_TempHistR1_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TempHistR1); }
        private void maskedTextBox_ValProcR2FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValProcR2FT, 6, true); }
        private void maskedTextBox_ValProcR2FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValProcR2FT); }
        private void maskedTextBox_TotHR2FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotHR2FT, 5, false); }
        private void maskedTextBox_TotHR2FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotHR2FT); }
        private void maskedTextBox_TotLR2FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotLR2FT, 4, false); }
        private void maskedTextBox_TotLR2FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotLR2FT); }
        private void maskedTextBox_TempHistR2_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TempHistR2, 3, false); }
        private void maskedTextBox_TempHistR2_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TempHistR2); }
        private void maskedTextBox_ValProcR3FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValProcR3FT, 6, true); }
        private void maskedTextBox_ValProcR3FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValProcR3FT); }
        private void maskedTextBox_TotHR3FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotHR3FT, 5, false); }
        private void maskedTextBox_TotHR3FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotHR3FT); }
        private void maskedTextBox_TotLR3FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotLR3FT, 4, false); }
        private void maskedTextBox_TotLR3FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotLR3FT); }
        private void maskedTextBox_TempHistR3_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TempHistR3, 3, false); }
        private void maskedTextBox_TempHistR3_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TempHistR3); }
        private void maskedTextBox_ValProcR4FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_ValProcR4FT, 6, true); }
        private void maskedTextBox_ValProcR4FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_ValProcR4FT); }
        private void maskedTextBox_TotHR4FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotHR4FT, 5, false); }
        private void maskedTextBox_TotHR4FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotHR4FT); }
        private void maskedTextBox_TotLR4FT_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TotLR4FT, 4, false); }
        private void maskedTextBox_TotLR4FT_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TotLR4FT); }
        /// <summary>
        /// Relay 4's delay/hysteresis pair closes the list. Each handler passes its own box, so
        /// adding a box means adding both a MouseDown and a Validated handler with the matching
        /// minimo and sign.
        /// </summary>
        private void maskedTextBox_TempHistR4_MouseDown(object sender, MouseEventArgs e) { Copia_MaskedText(maskedTextBox_TempHistR4, 3, false); }
        private void maskedTextBox_TempHistR4_Validated(object sender, EventArgs e) { Valida_MaskedText(maskedTextBox_TempHistR4); }
        #endregion
    }
}
