/*
 * Turns the setpoint form's radio buttons and masked boxes into codes and values for up to four
 * relays, and writes them through t into Principal.arrayConf. Each radio's CheckedChanged handler
 * stores its code in a per-relay field (ONOFFSPn, PROCTOTSPn, ACTSPn, HILOSPn, SALPULSPn,
 * ColorAlSPn, SALRETSPn). Where the choice changes the layout, the handler also calls a shared
 * helper that shows or hides group boxes or reloads a value box with the right mask.
 * Guardar_Cambios reads those fields rather than the radios, and reads the numeric values straight
 * from the boxes, so a field no handler has touched keeps its earlier value. A snapshot of the
 * controls, taken on load and again after each save or send, is compared on closing to decide
 * whether to offer saving. Each masked box copies its text on MouseDown and checks it on
 * Validated, putting the copy back when the mask is incomplete.
 */
using System;
using System.Windows.Forms;

namespace LANDAREN
{
    public partial class Setpoints : Form
    {
        // Cada radio fija el código que los cargadores getSP* leen y que Guardar_Cambios escribe:
        // ON/OFF "1"/"0"/"2" (TRACK), PROC/TOT "0"/"1", M1..M5 "0".."4", HI/LO/LO2 "0"/"1"/"2",
        // latch/pulso "0"/"1", color NC/AMA/ROJ/VERD "0".."3", retardo/histéresis "0"/"1".
        // CheckedChanged llega también al radio que se desmarca: solo cuenta el marcado.

        private void Setpoints_Load(object sender, EventArgs e)
        {
            // Snapshot of the control states as the form opens. FormClosing compares a second
            // snapshot with this one to tell whether anything was changed.
            Estado_Controles_Form estado = new Estado_Controles_Form();
            this.Estado_Controles1 = estado.Controles_Varios(this);
        }

        private void Setpoints_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A fresh snapshot at closing. It is compared with Estado_Controles1, which the save
            // and send buttons also refresh, so only changes made since the last save or send lead
            // to the question.
            Estado_Controles_Form estado = new Estado_Controles_Form();
            this.Estado_Controles2 = estado.Controles_Varios(this);

            // When the two snapshots differ the user is asked. Either answer lets the form close,
            // because e.Cancel is never set here.
            if (this.Estado_Controles2 != this.Estado_Controles1)
            {
                // The Guardar_configuración tuple supplies the question. Item1 is passed as the
                // message text and Item2 as the caption, and only a Yes answer saves.
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // This writes into Principal.arrayConf through Guardar_Cambios. Unlike the
                    // send button, the closing path never calls envia_Configuracio.
                    this.Guardar_Cambios();
                }
            }
        }

        private void button_Guarda_Setpoints_Click(object sender, EventArgs e)
        {
            // The values are written first and the snapshot is retaken afterwards. From then on
            // the closing check only sees changes made after this click; without the new snapshot,
            // closing would ask again about values already written.
            this.Guardar_Cambios();

            Estado_Controles_Form estado = new Estado_Controles_Form();
            this.Estado_Controles1 = estado.Controles_Varios(this);
        }

        private void button_EnviaConf_Setpoints_Click(object sender, EventArgs e)
        {
            // Principal.arrayConf is filled by Guardar_Cambios before envia_Configuracio reads
            // that same array. Reversing the two steps would send the configuration as it stood
            // before this click.
            this.Guardar_Cambios();

            Estado_Controles_Form estado = new Estado_Controles_Form();
            // The snapshot is refreshed here as well, so a configuration that has just been sent
            // does not trigger the save question on closing.
            this.Estado_Controles1 = estado.Controles_Varios(this);

            // A new Clase_Comunicacions is created for each send and handed the shared
            // Principal.arrayConf array.
            Clase_Comunicacions c = new Clase_Comunicacions();
            c.envia_Configuracio(Principal.arrayConf);
        }

        /// <summary>
        /// Escribe los relés de la pestaña del modo (1 y 2, y 3 y 4 si la tarjeta los tiene) en
        /// Principal.arrayConf por medio de TractaConf.
        /// </summary>
        private void Guardar_Cambios()
        {
            // Modes "2" and "3" use the frequency/tachometer controls (the names ending in FT),
            // and modes "0" and "1" use the counter/chronometer controls. Any other mode returns
            // at once: nothing is written and Principal.Modifs_Application is left as it was.
            bool frecTac = this.modo == "2" || this.modo == "3";
            if (!frecTac && this.modo != "0" && this.modo != "1")
                return;

            // Relays 1 and 2 are written in every accepted mode. Each Guardar_SPn receives the
            // same frecTac flag, so all relays are taken from the same kind of tab.
            this.Guardar_SP1(frecTac);
            this.Guardar_SP2(frecTac);
            // SP3SP4 gates relays 3 and 4. When it is false their fields and boxes are not read,
            // and nothing is written for them by this pass.
            if (this.SP3SP4)
            {
                this.Guardar_SP3(frecTac);
                this.Guardar_SP4(frecTac);
            }

            // This flag is raised by every pass that reaches this point, whether or not any value
            // differs from what arrayConf held before.
            Principal.Modifs_Application = true;
        }

        /// <summary>
        /// Writes relay 1: first its six codes, then its numbers from either the FT boxes or the CC
        /// boxes. The positions passed on are 136 for the pulse time, 84 for the setpoint value and
        /// 116 for the delay or hysteresis. 84 is also the n from which the relay-1 Proc/Tot
        /// handlers load the value box.
        /// </summary>
        private void Guardar_SP1(bool frecTac)
        {
            // Both the CC radios and the FT radios of relay 1 write these same fields. The codes
            // saved are therefore those of the last radio checked on either tab, not necessarily
            // the tab that frecTac selects.
            this.t.putONOFFSP1(this.ONOFFSP1);
            this.t.putCOMPSP1(this.PROCTOTSP1);
            this.t.putACTSP1(this.ACTSP1);
            this.t.putHILOSP1(this.HILOSP1);
            this.t.putSALSP1(this.SALPULSP1);
            // The color code is written in every mode, so a color picked on either tab is always
            // saved.
            this.t.putColorAlSP1(this.ColorAlSP1);

            if (frecTac)
            {
                // SALRETSP1 (delay "0", hysteresis "1") is written only in frequency/tachometer
                // modes. On the counter path this code is not written at all.
                this.t.putRETHYSP1(this.SALRETSP1);
                // El tiempo de pulso solo se ve (y se carga) con totalizador.
                this.Guardar_Valores(this.maskedTextBox_ValPulseR1FT, this.maskedTextBox_ValProcR1FT, this.maskedTextBox_TotHR1FT, this.maskedTextBox_TotLR1FT, this.PROCTOTSP1 == "1" ? this.SALPULSP1 : "0", this.PROCTOTSP1, 136, 84);
                // Only for a process setpoint is the delay/hysteresis box text passed through
                // u.TreuDecimal and written at 116. With totalizer this write is skipped, just as
                // the pulse time is skipped for process.
                if (this.PROCTOTSP1 != "1")
                    this.t.putValorDlyHistSPn(this.u.TreuDecimal(this.maskedTextBox_TempHistR1FT.Text), 116);
            }
            else
                this.Guardar_Valores(this.maskedTextBox_ValPulseR1, this.maskedTextBox_ValProcR1, this.maskedTextBox_TotHR1, this.maskedTextBox_TotLR1, this.SALPULSP1, this.PROCTOTSP1, 136, 84);
        }

        /// <summary>
        /// Repeats the relay-1 steps for relay 2 with positions 138, 92 and 121. From one relay to
        /// the next these positions grow by 2, 8 and 5: 136→138, 84→92, 116→121.
        /// </summary>
        private void Guardar_SP2(bool frecTac)
        {
            // ONOFFSP2 can also hold "2" (TRACK), set by either TRACK radio of relay 2. It is
            // passed to putONOFFSP2 unchanged, like "0" and "1".
            this.t.putONOFFSP2(this.ONOFFSP2);
            this.t.putCOMPSP2(this.PROCTOTSP2);
            this.t.putACTSP2(this.ACTSP2);
            this.t.putHILOSP2(this.HILOSP2);
            this.t.putSALSP2(this.SALPULSP2);
            this.t.putColorAlSP2(this.ColorAlSP2);

            // In frequency/tachometer modes relay 2 also writes its delay/hysteresis code and
            // takes its numbers from the R2FT boxes.
            if (frecTac)
            {
                this.t.putRETHYSP2(this.SALRETSP2);
                // El tiempo de pulso solo se ve (y se carga) con totalizador.
                this.Guardar_Valores(this.maskedTextBox_ValPulseR2FT, this.maskedTextBox_ValProcR2FT, this.maskedTextBox_TotHR2FT, this.maskedTextBox_TotLR2FT, this.PROCTOTSP2 == "1" ? this.SALPULSP2 : "0", this.PROCTOTSP2, 138, 92);
                // The delay/hysteresis value of relay 2 goes to 121, five above relay 1's 116, and
                // only for a process setpoint.
                if (this.PROCTOTSP2 != "1")
                    this.t.putValorDlyHistSPn(this.u.TreuDecimal(this.maskedTextBox_TempHistR2FT.Text), 121);
            }
            else
                this.Guardar_Valores(this.maskedTextBox_ValPulseR2, this.maskedTextBox_ValProcR2, this.maskedTextBox_TotHR2, this.maskedTextBox_TotLR2, this.SALPULSP2, this.PROCTOTSP2, 138, 92);
        }

        /// <summary>
        /// Relay 3, with positions 140, 100 and 126. It is reached only when SP3SP4 is true.
        /// </summary>
        private void Guardar_SP3(bool frecTac)
        {
            // Among these handlers relay 3 has no TRACK radio, so ONOFFSP3 only receives "0" or
            // "1" from them.
            this.t.putONOFFSP3(this.ONOFFSP3);
            this.t.putCOMPSP3(this.PROCTOTSP3);
            this.t.putACTSP3(this.ACTSP3);
            this.t.putHILOSP3(this.HILOSP3);
            this.t.putSALSP3(this.SALPULSP3);
            this.t.putColorAlSP3(this.ColorAlSP3);

            // In frequency/tachometer modes relay 3 writes SALRETSP3 and reads the R3FT boxes.
            // Otherwise it reads the R3 counter boxes.
            if (frecTac)
            {
                this.t.putRETHYSP3(this.SALRETSP3);
                // El tiempo de pulso solo se ve (y se carga) con totalizador.
                this.Guardar_Valores(this.maskedTextBox_ValPulseR3FT, this.maskedTextBox_ValProcR3FT, this.maskedTextBox_TotHR3FT, this.maskedTextBox_TotLR3FT, this.PROCTOTSP3 == "1" ? this.SALPULSP3 : "0", this.PROCTOTSP3, 140, 100);
                // Relay 3's delay/hysteresis value is written at 126, and only when PROCTOTSP3 is
                // not "1".
                if (this.PROCTOTSP3 != "1")
                    this.t.putValorDlyHistSPn(this.u.TreuDecimal(this.maskedTextBox_TempHistR3FT.Text), 126);
            }
            else
                this.Guardar_Valores(this.maskedTextBox_ValPulseR3, this.maskedTextBox_ValProcR3, this.maskedTextBox_TotHR3, this.maskedTextBox_TotLR3, this.SALPULSP3, this.PROCTOTSP3, 140, 100);
        }

        /// <summary>
        /// Relay 4, with positions 142, 108 and 131, the last step of the 2/8/5 progression from
        /// relay 1. It is written only when SP3SP4 is true.
        /// </summary>
        private void Guardar_SP4(bool frecTac)
        {
            // Like ONOFFSP2, ONOFFSP4 can be "2" from either of relay 4's TRACK radios.
            this.t.putONOFFSP4(this.ONOFFSP4);
            this.t.putCOMPSP4(this.PROCTOTSP4);
            this.t.putACTSP4(this.ACTSP4);
            this.t.putHILOSP4(this.HILOSP4);
            this.t.putSALSP4(this.SALPULSP4);
            this.t.putColorAlSP4(this.ColorAlSP4);

            // The frequency/tachometer branch for relay 4 reads the R4FT boxes. The counter branch
            // reads the R4 boxes.
            if (frecTac)
            {
                this.t.putRETHYSP4(this.SALRETSP4);
                // El tiempo de pulso solo se ve (y se carga) con totalizador.
                this.Guardar_Valores(this.maskedTextBox_ValPulseR4FT, this.maskedTextBox_ValProcR4FT, this.maskedTextBox_TotHR4FT, this.maskedTextBox_TotLR4FT, this.PROCTOTSP4 == "1" ? this.SALPULSP4 : "0", this.PROCTOTSP4, 142, 108);
                // Relay 4's delay/hysteresis value is written at 131 for a process setpoint. With
                // totalizer it is skipped.
                if (this.PROCTOTSP4 != "1")
                    this.t.putValorDlyHistSPn(this.u.TreuDecimal(this.maskedTextBox_TempHistR4FT.Text), 131);
            }
            else
                this.Guardar_Valores(this.maskedTextBox_ValPulseR4, this.maskedTextBox_ValProcR4, this.maskedTextBox_TotHR4, this.maskedTextBox_TotLR4, this.SALPULSP4, this.PROCTOTSP4, 142, 108);
        }

        /// <summary>
        /// Tiempo de pulso (solo con salida de pulso) y valor del setpoint: el de proceso (5 cifras con
        /// signo) o el del totalizador (parte alta con signo seguida de la baja).
        /// </summary>
        private void Guardar_Valores(MaskedTextBox pulso, MaskedTextBox valProc, MaskedTextBox totH, MaskedTextBox totL, string salPul, string procTot, int nPulso, int nValor)
        {
            // The pulse time is written only for a pulse output ("1"). With latch, or with the "0"
            // the FT callers pass for a process setpoint, this call leaves nPulso untouched.
            if (salPul == "1")
                this.t.putValPulso(this.u.TreuDecimal(pulso.Text), nPulso);

            // A totalizer value is built by joining the two boxes as text, high part first, and
            // then passing the result through TreuDecimal. For example "12345" and "6789" become
            // "123456789". The true/false flag tells putValorSetpointn which of the two formats it
            // receives, matching the flag getValorSPn is read with.
            if (procTot == "1")
                this.t.putValorSetpointn(this.u.TreuDecimal(totH.Text + totL.Text), nValor, true);
            else
                this.t.putValorSetpointn(this.u.TreuDecimal(valProc.Text), nValor, false);
        }

        /// <summary>
        /// Grupos visibles de un relé de contador/cronómetro, como en getSP*ContaCron: ON los muestra
        /// todos, TRACK solo PROC/TOT (sin proceso) y color, OFF ninguno.
        /// </summary>
        private void Ver_GruposCC(string onoff, GroupBox procTot, RadioButton proc, GroupBox modoAct, GroupBox activacion, GroupBox tipoSal, GroupBox col)
        {
            // ON ("1") and TRACK ("2") both show the Proc/Tot choice and the color group. OFF
            // ("0") hides both.
            procTot.Visible = onoff == "1" || onoff == "2";
            col.Visible = onoff == "1" || onoff == "2";
            // In TRACK the Proc radio is hidden, so only the totalizer choice can be clicked.
            // Hiding it does not uncheck it: if Proc was already checked, PROCTOTSPn keeps "0". In
            // ON and OFF the radio is made visible again.
            proc.Visible = onoff != "2";
            // Mode, activation and output type appear only when the relay is ON. TRACK hides them
            // just as OFF does.
            modoAct.Visible = onoff == "1";
            activacion.Visible = onoff == "1";
            tipoSal.Visible = onoff == "1";
        }

        /// <summary>
        /// Grupos visibles de un relé de frecuencia/tacómetro, como en getSP*FrecTac: con proceso,
        /// activación (con LO2) y retardo/histéresis; con totalizador, activación, modo y tipo de salida.
        /// </summary>
        private void Ver_GruposFT(string onoff, string procTot, GroupBox grupoProcTot, RadioButton proc, GroupBox activacion, RadioButton lo2, GroupBox ret, GroupBox modoAct, GroupBox tipoSal, GroupBox col)
        {
            // The Proc/Tot group, the Proc radio and the color group follow the same ON/TRACK/OFF
            // rule as the counter layout.
            grupoProcTot.Visible = onoff == "1" || onoff == "2";
            col.Visible = onoff == "1" || onoff == "2";
            proc.Visible = onoff != "2";
            // The activation group shows only with ON. Inside it, LO2 depends only on Proc/Tot, so
            // it is offered solely for a process setpoint.
            activacion.Visible = onoff == "1";
            lo2.Visible = procTot != "1";
            // Worked cases. ON with process ("1","0") shows activation with LO2 plus
            // delay/hysteresis, and hides mode and output type. ON with totalizer ("1","1") hides
            // LO2 and delay/hysteresis and shows mode and output type. TRACK ("2", either) shows
            // only the Proc/Tot group without its Proc radio, plus the color.
            ret.Visible = onoff == "1" && procTot != "1";
            modoAct.Visible = onoff == "1" && procTot == "1";
            tipoSal.Visible = onoff == "1" && procTot == "1";
        }

        /// <summary>
        /// Muestra el valor de proceso guardado en n, con la máscara de los decimales del display.
        /// </summary>
        private void Cargar_ValorProc(TabControl valores, TabPage paginaProc, TabPage paginaTot, MaskedTextBox valor, int n)
        {
            // Attaching one page and setting the other's Parent to null removes that other page
            // from the TabControl, so only the process page is shown as a tab. The detached page
            // and its boxes still exist and keep their text.
            paginaProc.Parent = valores;
            paginaTot.Parent = null;

            // The mask comes from the display decimals code. The leading # accepts a sign or a
            // digit, and the point moves with the code, so "2" gives "#000.00". A code outside
            // "0".."4" leaves the box's previous mask.
            switch (this.t.getdecDsp(this.configs))
            {
                case "0":
                    valor.Mask = "#00000";
                    break;
                case "1":
                    valor.Mask = "#0000.0";
                    break;
                case "2":
                    valor.Mask = "#000.00";
                    break;
                case "3":
                    valor.Mask = "#00.000";
                    break;
                case "4":
                    valor.Mask = "#0.0000";
                    break;
            }
            // The text is set after the mask so the stored value is laid into the new layout. It
            // is read with false, the process format, from the same n that Guardar_Valores later
            // writes to.
            valor.Text = this.t.getValorSPn(this.configs, n, false);
        }

        /// <summary>
        /// Muestra el valor de totalizador guardado en n: los 5 primeros caracteres en la caja alta y
        /// los 4 siguientes en la baja, con la máscara de los decimales del totalizador.
        /// </summary>
        private void Cargar_ValorTot(TabControl valores, TabPage paginaProc, TabPage paginaTot, MaskedTextBox totH, MaskedTextBox totL, int n)
        {
            // The reverse of Cargar_ValorProc: the totalizer page becomes the only tab, and the
            // process page is detached with its text kept.
            paginaProc.Parent = null;
            paginaTot.Parent = valores;

            // The low box always has four digit positions, and the totalizer decimals code only
            // moves the point, so "3" gives "0.000". The high box's mask is not touched here.
            switch (this.t.getDecTot(this.configs))
            {
                case "0":
                    totL.Mask = "0000";
                    break;
                case "1":
                    totL.Mask = "000.0";
                    break;
                case "2":
                    totL.Mask = "00.00";
                    break;
                case "3":
                    totL.Mask = "0.000";
                    break;
                case "4":
                    totL.Mask = ".0000";
                    break;
            }
            // The stored totalizer text must be at least nine characters long. The first five go
            // to the high box and the next four to the low box, so "123456789" shows as "12345"
            // and "6789". A shorter text makes Substring throw.
            string valor = this.t.getValorSPn(this.configs, n, true);
            totH.Text = valor.Substring(0, 5);
            totL.Text = valor.Substring(5, 4);
        }

        /// <summary>
        /// Retardo (máscara "00", sin los 3 primeros caracteres guardados) o histéresis (máscara de los
        /// decimales del display), como en getSP*FrecTac.
        /// </summary>
        private void Cargar_RetHist(MaskedTextBox caja, string salRet, string valor)
        {
            // Delay ("0") uses a two-digit box that shows the stored text without its first three
            // characters, so "00015" shows "15". Remove throws if the stored text is shorter than
            // three characters.
            if (salRet == "0")
            {
                caja.Mask = "00";
                caja.Text = valor.Remove(0, 3);
                return;
            }

            // Hysteresis takes its decimals from the display code, like a process value, but
            // without the leading # sign position. A code outside "0".."4" keeps the box's current
            // mask, which may still be the delay's "00".
            switch (this.t.getdecDsp(this.configs))
            {
                case "0":
                    caja.Mask = "00000";
                    break;
                case "1":
                    caja.Mask = "0000.0";
                    break;
                case "2":
                    caja.Mask = "000.00";
                    break;
                case "3":
                    caja.Mask = "00.000";
                    break;
                case "4":
                    caja.Mask = "0.0000";
                    break;
            }
            // The stored text is shown whole for hysteresis. Guardar_SPn writes back whatever the
            // box then holds, through TreuDecimal.
            caja.Text = valor;
        }

        /// <summary>
        /// Pulso: caja visible con máscara "0.0" y el tiempo guardado; latch: caja oculta.
        /// </summary>
        private void Ver_Pulso(MaskedTextBox caja, string salPul, string tiempo)
        {
            // With latch the box is hidden and its text is left as it was. Validar_Texto skips
            // hidden boxes, so an incomplete pulse time raises no error while latch is chosen.
            caja.Visible = salPul == "1";
            if (salPul == "1")
            {
                // The mask and the stored time are reapplied every time pulse is checked. Text
                // typed into the box but not yet saved is therefore replaced by TPulsoSPn when the
                // user goes to latch and back to pulse.
                caja.Mask = "0.0";
                caja.Text = tiempo;
            }
        }

        /// <summary>
        /// Con totalizador se ven el modo y el tipo de salida, que getSP*FrecTac solo marca en ese caso: se
        /// marcan los guardados (el pulso muestra así su tiempo).
        /// </summary>
        private void Marcar_ModoSalida(string act, string salPul, RadioButton latch, RadioButton pulso, params RadioButton[] modos)
        {
            int m;
            // act must parse to an index inside modos. With the five modes passed by the callers,
            // "0".."4" check M1..M5, and any other value leaves the mode radios as they are.
            // Checking a radio that was unchecked raises its CheckedChanged, which stores that
            // radio's code in ACTSPn or SALPULSPn again.
            if (int.TryParse(act, out m) && m >= 0 && m < modos.Length)
                modos[m].Checked = true;
            (salPul == "1" ? pulso : latch).Checked = true;
        }

        private void Copiar_Texto(MaskedTextBox caja)
        {
            // One field serves every masked box on the form, so it holds the text of whichever box
            // was last pressed with the mouse.
            this.Copia_MaskedTexT_X = caja.Text;
        }

        /// <summary>
        /// Un valor incompleto se avisa y se repone el texto copiado al pulsar la caja. Solo cuenta una
        /// caja a la vista: Mono valida todas las cajas al cerrar, también las ocultas.
        /// </summary>
        private void Validar_Texto(MaskedTextBox caja)
        {
            // MaskCompleted is false while any required mask position is empty. A hidden box is
            // ignored whatever its content.
            if (caja.Visible && !caja.MaskCompleted)
            {
                // Message and caption come from the Error_en_entrada_de_Datos tuple, in the same
                // Item1/Item2 order as the save question, shown with an OK button and the error
                // icon.
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The copy is shared by all boxes, so the text put back is the one saved by the
                // most recent MouseDown in any box. It matches this box only when the box was
                // entered with the mouse.
                caja.Text = this.Copia_MaskedTexT_X;
            }
        }

        private void Ver_GruposCC1()
        {
            // Relay 1's counter layout follows ONOFFSP1. This helper does not depend on Proc/Tot,
            // so only the ON/OFF handlers call it.
            this.Ver_GruposCC(this.ONOFFSP1, this.groupBox_R1ProcTot, this.radioButton_R1CCProc, this.groupBox_ModoActR1, this.groupBox_ActivacionR1, this.groupBox_TipoSalR1, this.groupBox_ColR1);
        }

        private void Ver_GruposFT1()
        {
            // Relay 1's frequency/tachometer layout depends on both ONOFFSP1 and PROCTOTSP1, so
            // both the ON/OFF handlers and the Proc/Tot handlers rerun it.
            this.Ver_GruposFT(this.ONOFFSP1, this.PROCTOTSP1, this.groupBox_R1FTProcTot, this.radioButton_R1FTProc, this.groupBox_ActivacionR1FT, this.radioButton_R1FTLO2, this.groupBox_RetR1FT, this.groupBox_ModoActR1FT, this.groupBox_TipoSalR1FT, this.groupBox_ColR1FT);
        }

        private void radioButton_R1CCON_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1CCON.Checked)
                return;
            // ONOFFSP1 is shared with the FT tab's ON/OFF radios, so this also changes what
            // Guardar_SP1 writes in frequency/tachometer modes. Only the counter groups are
            // redrawn here.
            this.ONOFFSP1 = "1";
            this.Ver_GruposCC1();
        }

        private void radioButton_R1CCOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1CCOFF.Checked)
                return;
            // OFF hides all of relay 1's counter groups. Their radios keep their checked state,
            // and their fields keep their codes, which Guardar_SP1 still writes.
            this.ONOFFSP1 = "0";
            this.Ver_GruposCC1();
        }

        private void radioButton_R1CCProc_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1CCProc.Checked)
                return;
            // Only the value box changes here, because the counter layout does not depend on
            // Proc/Tot and Ver_GruposCC1 is not rerun.
            this.PROCTOTSP1 = "0";
            // 84 is the position Guardar_SP1 writes relay 1's value to, so the box shows the value
            // that a save will overwrite.
            this.Cargar_ValorProc(this.tabControl_ValorsR1, this.tabPage_ValProcR1, this.tabPage_ValTotR1, this.maskedTextBox_ValProcR1, 84);
        }

        private void radioButton_R1CCTot_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1CCTot.Checked)
                return;
            this.PROCTOTSP1 = "1";
            // Reads the same position 84 in the totalizer format and splits it into the high and
            // low boxes.
            this.Cargar_ValorTot(this.tabControl_ValorsR1, this.tabPage_ValProcR1, this.tabPage_ValTotR1, this.maskedTextBox_TotHR1, this.maskedTextBox_TotLR1, 84);
        }

        private void radioButton_R1M1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1M1.Checked)
                return;
            // Modes M1..M5 map to "0".."4", the same index Marcar_ModoSalida uses to check an FT
            // mode radio.
            this.ACTSP1 = "0";
        }

        private void radioButton_R1M2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1M2.Checked)
                return;
            this.ACTSP1 = "1";
        }

        private void radioButton_R1M3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1M3.Checked)
                return;
            this.ACTSP1 = "2";
        }

        private void radioButton_R1M4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1M4.Checked)
                return;
            this.ACTSP1 = "3";
        }

        private void radioButton_R1M5_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1M5.Checked)
                return;
            this.ACTSP1 = "4";
        }

        private void radioButton_R1HI_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1HI.Checked)
                return;
            // The counter tab offers only HI "0" and LO "1". The code "2" comes only from the FT
            // LO2 radio.
            this.HILOSP1 = "0";
        }

        private void radioButton_R1LO_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1LO.Checked)
                return;
            this.HILOSP1 = "1";
        }

        private void radioButton_R1Latch_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1Latch.Checked)
                return;
            this.SALPULSP1 = "0";
            // Switching to latch hides the pulse box. Its text is kept but not saved, because
            // Guardar_Valores writes the pulse time only when SALPULSP1 is "1".
            this.Ver_Pulso(this.maskedTextBox_ValPulseR1, this.SALPULSP1, this.TPulsoSP1);
        }

        private void radioButton_R1Pulse_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1Pulse.Checked)
                return;
            this.SALPULSP1 = "1";
            // TPulsoSP1 is the stored pulse time shown whenever pulse is chosen. These handlers
            // never copy the box text back into it.
            this.Ver_Pulso(this.maskedTextBox_ValPulseR1, this.SALPULSP1, this.TPulsoSP1);
        }

        private void radioButton_R1NC_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1NC.Checked)
                return;
            // ColorAlSP1 is shared by the CC and FT color radios of relay 1.
            this.ColorAlSP1 = "0";
        }

        private void radioButton_R1AMA_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1AMA.Checked)
                return;
            this.ColorAlSP1 = "1";
        }

        private void radioButton_R1ROJ_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1ROJ.Checked)
                return;
            this.ColorAlSP1 = "2";
        }

        private void radioButton_R1VERD_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1VERD.Checked)
                return;
            this.ColorAlSP1 = "3";
        }

        private void radioButton_R1FTON_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTON.Checked)
                return;
            this.ONOFFSP1 = "1";
            // FT ON/OFF writes the same ONOFFSP1 as the CC radios but redraws only the FT layout.
            // The CC groups stay as they were until one of their own handlers runs.
            this.Ver_GruposFT1();
        }

        private void radioButton_R1FTOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTOFF.Checked)
                return;
            this.ONOFFSP1 = "0";
            this.Ver_GruposFT1();
        }

        private void radioButton_R1FTProc_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTProc.Checked)
                return;
            this.PROCTOTSP1 = "0";
            // The FT process value of relay 1 is read from 84, like the counter one, but is shown
            // in the FT box.
            this.Cargar_ValorProc(this.tabControl_ValorsR1FT, this.tabPage_ValProcR1FT, this.tabPage_ValTotR1FT, this.maskedTextBox_ValProcR1FT, 84);
            // Runs after the load because PROCTOTSP1 is now "0": LO2 and delay/hysteresis
            // reappear, and mode and output type hide when the relay is ON.
            this.Ver_GruposFT1();
        }

        private void radioButton_R1FTTot_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTTot.Checked)
                return;
            this.PROCTOTSP1 = "1";
            // The totalizer value is loaded first, then the layout is redrawn so the mode and
            // output-type groups are visible for ON.
            this.Cargar_ValorTot(this.tabControl_ValorsR1FT, this.tabPage_ValProcR1FT, this.tabPage_ValTotR1FT, this.maskedTextBox_TotHR1FT, this.maskedTextBox_TotLR1FT, 84);
            this.Ver_GruposFT1();
            // Last, the stored mode and output radios are checked. Their handlers then set ACTSP1
            // and SALPULSP1 from the checked radios, and for pulse Ver_Pulso shows the FT pulse
            // box with TPulsoSP1.
            this.Marcar_ModoSalida(this.ACTSP1, this.SALPULSP1, this.radioButton_R1FTLatch, this.radioButton_R1FTPulse, this.radioButton_R1FTM1, this.radioButton_R1FTM2, this.radioButton_R1FTM3, this.radioButton_R1FTM4, this.radioButton_R1FTM5);
        }

        private void radioButton_R1FTM1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTM1.Checked)
                return;
            // The FT mode radios use the same "0".."4" codes as the CC ones and write the same
            // ACTSP1.
            this.ACTSP1 = "0";
        }

        private void radioButton_R1FTM2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTM2.Checked)
                return;
            this.ACTSP1 = "1";
        }

        private void radioButton_R1FTM3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTM3.Checked)
                return;
            this.ACTSP1 = "2";
        }

        private void radioButton_R1FTM4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTM4.Checked)
                return;
            this.ACTSP1 = "3";
        }

        private void radioButton_R1FTM5_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTM5.Checked)
                return;
            this.ACTSP1 = "4";
        }

        private void radioButton_R1FTHI_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTHI.Checked)
                return;
            this.HILOSP1 = "0";
        }

        private void radioButton_R1FTLO_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTLO.Checked)
                return;
            // FT LO writes the same "1" as the counter LO radio.
            this.HILOSP1 = "1";
        }

        private void radioButton_R1FTLO2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTLO2.Checked)
                return;
            // LO2 ("2") exists only on the FT tab and is hidden with totalizer. HILOSP1 keeps "2"
            // if the user then switches to totalizer.
            this.HILOSP1 = "2";
        }

        private void radioButton_R1FTLatch_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTLatch.Checked)
                return;
            this.SALPULSP1 = "0";
            // The FT pulse box is a different control from the CC one, but it shows the same
            // TPulsoSP1.
            this.Ver_Pulso(this.maskedTextBox_ValPulseR1FT, this.SALPULSP1, this.TPulsoSP1);
        }

        private void radioButton_R1FTPulse_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTPulse.Checked)
                return;
            this.SALPULSP1 = "1";
            // Pulse shows the FT box, which Guardar_SP1 reads only when PROCTOTSP1 is "1".
            this.Ver_Pulso(this.maskedTextBox_ValPulseR1FT, this.SALPULSP1, this.TPulsoSP1);
        }

        private void radioButton_R1FTNC_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTNC.Checked)
                return;
            this.ColorAlSP1 = "0";
        }

        private void radioButton_R1FTAMA_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTAMA.Checked)
                return;
            this.ColorAlSP1 = "1";
        }

        private void radioButton_R1FTROJ_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTROJ.Checked)
                return;
            this.ColorAlSP1 = "2";
        }

        private void radioButton_R1FTVERD_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R1FTVERD.Checked)
                return;
            // The FT color radios write the same ColorAlSP1 as the counter ones.
            this.ColorAlSP1 = "3";
        }

        private void radioButton_TempFTR1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_TempFTR1.Checked)
                return;
            // Delay "0": the delay/hysteresis box gets a two-digit mask and TDlyHisSP1 without its
            // first three characters. Guardar_SP1 later writes the box text at 116 for a process
            // setpoint.
            this.SALRETSP1 = "0";
            this.Cargar_RetHist(this.maskedTextBox_TempHistR1FT, this.SALRETSP1, this.TDlyHisSP1);
        }

        private void radioButton_HistFTR1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_HistFTR1.Checked)
                return;
            // Hysteresis "1" uses the same box and the same TDlyHisSP1, shown whole under a
            // display-decimals mask.
            this.SALRETSP1 = "1";
            this.Cargar_RetHist(this.maskedTextBox_TempHistR1FT, this.SALRETSP1, this.TDlyHisSP1);
        }

        private void maskedTextBox_ValProcR1_MouseDown(object sender, MouseEventArgs e)
        {
            // The copy is taken on MouseDown, before any edit, so Validated can put it back.
            this.Copiar_Texto(this.maskedTextBox_ValProcR1);
        }

        private void maskedTextBox_ValProcR1_Validated(object sender, EventArgs e)
        {
            // Runs after focus leaves the box. A complete entry is left as typed and is read later
            // by Guardar_SP1.
            this.Validar_Texto(this.maskedTextBox_ValProcR1);
        }

        private void maskedTextBox_TotHR1_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotHR1);
        }

        private void maskedTextBox_TotHR1_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotHR1);
        }

        private void maskedTextBox_TotLR1_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotLR1);
        }

        private void maskedTextBox_TotLR1_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotLR1);
        }

        private void maskedTextBox_ValPulseR1_MouseDown(object sender, MouseEventArgs e)
        {
            // The pulse box copy works the same way. A hidden pulse box is skipped by the check.
            this.Copiar_Texto(this.maskedTextBox_ValPulseR1);
        }

        private void maskedTextBox_ValPulseR1_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValPulseR1);
        }

        private void maskedTextBox_ValProcR1FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValProcR1FT);
        }

        private void maskedTextBox_ValProcR1FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValProcR1FT);
        }

        private void maskedTextBox_TotHR1FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotHR1FT);
        }

        private void maskedTextBox_TotHR1FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotHR1FT);
        }

        private void maskedTextBox_TotLR1FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotLR1FT);
        }

        private void maskedTextBox_TotLR1FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotLR1FT);
        }

        private void maskedTextBox_ValPulseR1FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValPulseR1FT);
        }

        private void maskedTextBox_ValPulseR1FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValPulseR1FT);
        }

        private void maskedTextBox_TempHistR1_MouseDown(object sender, MouseEventArgs e)
        {
            // Although the name lacks FT, this handler copies from maskedTextBox_TempHistR1FT, the
            // only delay/hysteresis box of relay 1 among these handlers.
            this.Copiar_Texto(this.maskedTextBox_TempHistR1FT);
        }

        private void maskedTextBox_TempHistR1_Validated(object sender, EventArgs e)
        {
            // This validates the same FT delay/hysteresis box. Its mask may be "00" or a
            // display-decimals mask, depending on the delay/hysteresis radio checked last.
            this.Validar_Texto(this.maskedTextBox_TempHistR1FT);
        }

        private void Ver_GruposCC2()
        {
            // Relay 2's counter layout. Unlike relay 1, relay 2 also has a TRACK radio that sends
            // "2" here.
            this.Ver_GruposCC(this.ONOFFSP2, this.groupBox_R2ProcTot, this.radioButton_R2CCProc, this.groupBox_ModoActR2, this.groupBox_ActivacionR2, this.groupBox_TipoSalR2, this.groupBox_ColR2);
        }

        private void Ver_GruposFT2()
        {
            this.Ver_GruposFT(this.ONOFFSP2, this.PROCTOTSP2, this.groupBox_R2FTProcTot, this.radioButton_R2FTProc, this.groupBox_ActivacionR2FT, this.radioButton_R2FTLO2, this.groupBox_RetR2FT, this.groupBox_ModoActR2FT, this.groupBox_TipoSalR2FT, this.groupBox_ColR2FT);
        }

        private void radioButton_R2CCON_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2CCON.Checked)
                return;
            this.ONOFFSP2 = "1";
            this.Ver_GruposCC2();
        }

        private void radioButton_R2CCOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2CCOFF.Checked)
                return;
            this.ONOFFSP2 = "0";
            this.Ver_GruposCC2();
        }

        private void radioButton_R2CCTRACK_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2CCTRACK.Checked)
                return;
            // TRACK "2": Ver_GruposCC shows Proc/Tot without the Proc radio, plus the color, and
            // hides mode, activation and output type. Guardar_SP2 still writes every code of relay
            // 2.
            this.ONOFFSP2 = "2";
            this.Ver_GruposCC2();
        }

        private void radioButton_R2CCProc_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2CCProc.Checked)
                return;
            this.PROCTOTSP2 = "0";
            // 92 is relay 2's value position in Guardar_SP2, eight above relay 1's 84.
            this.Cargar_ValorProc(this.tabControl_ValorsR2, this.tabPage_ValProcR2, this.tabPage_ValTotR2, this.maskedTextBox_ValProcR2, 92);
        }

        private void radioButton_R2CCTot_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2CCTot.Checked)
                return;
            this.PROCTOTSP2 = "1";
            // Relay 2's totalizer value is read from 92 in the totalizer format and split five and
            // four.
            this.Cargar_ValorTot(this.tabControl_ValorsR2, this.tabPage_ValProcR2, this.tabPage_ValTotR2, this.maskedTextBox_TotHR2, this.maskedTextBox_TotLR2, 92);
        }

        private void radioButton_R2M1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2M1.Checked)
                return;
            // Relay 2's counter modes write ACTSP2 with the same "0".."4" codes as relay 1.
            this.ACTSP2 = "0";
        }

        private void radioButton_R2M2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2M2.Checked)
                return;
            this.ACTSP2 = "1";
        }

        private void radioButton_R2M3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2M3.Checked)
                return;
            this.ACTSP2 = "2";
        }

        private void radioButton_R2M4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2M4.Checked)
                return;
            this.ACTSP2 = "3";
        }

        private void radioButton_R2M5_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2M5.Checked)
                return;
            this.ACTSP2 = "4";
        }

        private void radioButton_R2HI_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2HI.Checked)
                return;
            this.HILOSP2 = "0";
        }

        private void radioButton_R2LO_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2LO.Checked)
                return;
            this.HILOSP2 = "1";
        }

        private void radioButton_R2Latch_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2Latch.Checked)
                return;
            this.SALPULSP2 = "0";
            // Relay 2 latch hides the counter pulse box, and Guardar_SP2 then skips nPulso 138.
            this.Ver_Pulso(this.maskedTextBox_ValPulseR2, this.SALPULSP2, this.TPulsoSP2);
        }

        private void radioButton_R2Pulse_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2Pulse.Checked)
                return;
            this.SALPULSP2 = "1";
            // Pulse shows the box with TPulsoSP2, relay 2's stored pulse time.
            this.Ver_Pulso(this.maskedTextBox_ValPulseR2, this.SALPULSP2, this.TPulsoSP2);
        }

        private void radioButton_R2NC_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2NC.Checked)
                return;
            this.ColorAlSP2 = "0";
        }

        private void radioButton_R2AMA_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2AMA.Checked)
                return;
            this.ColorAlSP2 = "1";
        }

        private void radioButton_R2ROJ_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2ROJ.Checked)
                return;
            this.ColorAlSP2 = "2";
        }

        private void radioButton_R2VERD_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2VERD.Checked)
                return;
            this.ColorAlSP2 = "3";
        }

        private void radioButton_R2FTON_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTON.Checked)
                return;
            this.ONOFFSP2 = "1";
            // Writes the ONOFFSP2 shared with the counter radios, and redraws only the FT layout
            // of relay 2.
            this.Ver_GruposFT2();
        }

        private void radioButton_R2FTOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTOFF.Checked)
                return;
            this.ONOFFSP2 = "0";
            this.Ver_GruposFT2();
        }

        private void radioButton_R2FTTRACK_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTTRACK.Checked)
                return;
            this.ONOFFSP2 = "2";
            // FT TRACK of relay 2 keeps the color and the Proc/Tot group without Proc. Activation,
            // delay/hysteresis, mode and output type are hidden whatever PROCTOTSP2 holds.
            this.Ver_GruposFT2();
        }

        private void radioButton_R2FTProc_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTProc.Checked)
                return;
            this.PROCTOTSP2 = "0";
            // The process value of relay 2's FT tab comes from 92, the same position as the
            // counter tab.
            this.Cargar_ValorProc(this.tabControl_ValorsR2FT, this.tabPage_ValProcR2FT, this.tabPage_ValTotR2FT, this.maskedTextBox_ValProcR2FT, 92);
            // The redraw uses the new PROCTOTSP2 "0", which brings back LO2 and, with ON,
            // delay/hysteresis.
            this.Ver_GruposFT2();
        }

        private void radioButton_R2FTTot_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTTot.Checked)
                return;
            this.PROCTOTSP2 = "1";
            // The totalizer tab of relay 2's FT page is attached and filled from 92.
            this.Cargar_ValorTot(this.tabControl_ValorsR2FT, this.tabPage_ValProcR2FT, this.tabPage_ValTotR2FT, this.maskedTextBox_TotHR2FT, this.maskedTextBox_TotLR2FT, 92);
            this.Ver_GruposFT2();
            // Relay 2's stored mode and output radios are checked after the layout is redrawn,
            // with ACTSP2 as the mode index.
            this.Marcar_ModoSalida(this.ACTSP2, this.SALPULSP2, this.radioButton_R2FTLatch, this.radioButton_R2FTPulse, this.radioButton_R2FTM1, this.radioButton_R2FTM2, this.radioButton_R2FTM3, this.radioButton_R2FTM4, this.radioButton_R2FTM5);
        }

        private void radioButton_R2FTM1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTM1.Checked)
                return;
            this.ACTSP2 = "0";
        }

        private void radioButton_R2FTM2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTM2.Checked)
                return;
            this.ACTSP2 = "1";
        }

        private void radioButton_R2FTM3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTM3.Checked)
                return;
            this.ACTSP2 = "2";
        }

        private void radioButton_R2FTM4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTM4.Checked)
                return;
            this.ACTSP2 = "3";
        }

        private void radioButton_R2FTM5_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTM5.Checked)
                return;
            this.ACTSP2 = "4";
        }

        private void radioButton_R2FTHI_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTHI.Checked)
                return;
            this.HILOSP2 = "0";
        }

        private void radioButton_R2FTLO_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTLO.Checked)
                return;
            this.HILOSP2 = "1";
        }

        private void radioButton_R2FTLO2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTLO2.Checked)
                return;
            // Relay 2's LO2 code "2" is written by putHILOSP2 in every mode, including when the
            // totalizer hides this radio.
            this.HILOSP2 = "2";
        }

        private void radioButton_R2FTLatch_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTLatch.Checked)
                return;
            this.SALPULSP2 = "0";
            // Relay 2's FT pulse box hides for latch. Guardar_SP2 writes 138 only for a totalizer
            // with pulse.
            this.Ver_Pulso(this.maskedTextBox_ValPulseR2FT, this.SALPULSP2, this.TPulsoSP2);
        }

        private void radioButton_R2FTPulse_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTPulse.Checked)
                return;
            this.SALPULSP2 = "1";
            this.Ver_Pulso(this.maskedTextBox_ValPulseR2FT, this.SALPULSP2, this.TPulsoSP2);
        }

        private void radioButton_R2FTNC_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTNC.Checked)
                return;
            this.ColorAlSP2 = "0";
        }

        private void radioButton_R2FTAMA_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTAMA.Checked)
                return;
            this.ColorAlSP2 = "1";
        }

        private void radioButton_R2FTROJ_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTROJ.Checked)
                return;
            this.ColorAlSP2 = "2";
        }

        private void radioButton_R2FTVERD_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R2FTVERD.Checked)
                return;
            this.ColorAlSP2 = "3";
        }

        private void radioButton_TempFTR2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_TempFTR2.Checked)
                return;
            this.SALRETSP2 = "0";
            // Relay 2's delay "0" shows TDlyHisSP2 minus its first three characters under the "00"
            // mask.
            this.Cargar_RetHist(this.maskedTextBox_TempHistR2FT, this.SALRETSP2, this.TDlyHisSP2);
        }

        private void radioButton_HistFTR2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_HistFTR2.Checked)
                return;
            this.SALRETSP2 = "1";
            // Relay 2's hysteresis "1" shows TDlyHisSP2 whole under the display-decimals mask.
            this.Cargar_RetHist(this.maskedTextBox_TempHistR2FT, this.SALRETSP2, this.TDlyHisSP2);
        }

        private void maskedTextBox_ValProcR2_MouseDown(object sender, MouseEventArgs e)
        {
            // Same copy-then-validate pattern for relay 2's boxes, sharing the single
            // Copia_MaskedTexT_X field with every other relay.
            this.Copiar_Texto(this.maskedTextBox_ValProcR2);
        }

        private void maskedTextBox_ValProcR2_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValProcR2);
        }

        private void maskedTextBox_TotHR2_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotHR2);
        }

        private void maskedTextBox_TotHR2_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotHR2);
        }

        private void maskedTextBox_TotLR2_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotLR2);
        }

        private void maskedTextBox_TotLR2_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotLR2);
        }

        private void maskedTextBox_ValPulseR2_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValPulseR2);
        }

        private void maskedTextBox_ValPulseR2_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValPulseR2);
        }

        private void maskedTextBox_ValProcR2FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValProcR2FT);
        }

        private void maskedTextBox_ValProcR2FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValProcR2FT);
        }

        private void maskedTextBox_TotHR2FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotHR2FT);
        }

        private void maskedTextBox_TotHR2FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotHR2FT);
        }

        private void maskedTextBox_TotLR2FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotLR2FT);
        }

        private void maskedTextBox_TotLR2FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotLR2FT);
        }

        private void maskedTextBox_ValPulseR2FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValPulseR2FT);
        }

        private void maskedTextBox_ValPulseR2FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValPulseR2FT);
        }

        private void maskedTextBox_TempHistR2_MouseDown(object sender, MouseEventArgs e)
        {
            // Copies from maskedTextBox_TempHistR2FT, the FT delay/hysteresis box of relay 2.
            this.Copiar_Texto(this.maskedTextBox_TempHistR2FT);
        }

        private void maskedTextBox_TempHistR2_Validated(object sender, EventArgs e)
        {
            // Validates relay 2's FT delay/hysteresis box, whose text Guardar_SP2 writes at 121.
            this.Validar_Texto(this.maskedTextBox_TempHistR2FT);
        }

        private void Ver_GruposCC3()
        {
            // Relay 3's counter layout, rerun only by its ON and OFF radios.
            this.Ver_GruposCC(this.ONOFFSP3, this.groupBox_R3ProcTot, this.radioButton_R3CCProc, this.groupBox_ModoActR3, this.groupBox_ActivacionR3, this.groupBox_TipoSalR3, this.groupBox_ColR3);
        }

        private void Ver_GruposFT3()
        {
            this.Ver_GruposFT(this.ONOFFSP3, this.PROCTOTSP3, this.groupBox_R3FTProcTot, this.radioButton_R3FTProc, this.groupBox_ActivacionR3FT, this.radioButton_R3FTLO2, this.groupBox_RetR3FT, this.groupBox_ModoActR3FT, this.groupBox_TipoSalR3FT, this.groupBox_ColR3FT);
        }

        private void radioButton_R3CCON_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3CCON.Checked)
                return;
            // Relay 3 has only ON and OFF among these handlers, like relay 1.
            this.ONOFFSP3 = "1";
            this.Ver_GruposCC3();
        }

        private void radioButton_R3CCOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3CCOFF.Checked)
                return;
            this.ONOFFSP3 = "0";
            this.Ver_GruposCC3();
        }

        private void radioButton_R3CCProc_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3CCProc.Checked)
                return;
            this.PROCTOTSP3 = "0";
            // 100 is relay 3's value position, matching Guardar_SP3.
            this.Cargar_ValorProc(this.tabControl_ValorsR3, this.tabPage_ValProcR3, this.tabPage_ValTotR3, this.maskedTextBox_ValProcR3, 100);
        }

        private void radioButton_R3CCTot_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3CCTot.Checked)
                return;
            this.PROCTOTSP3 = "1";
            // Relay 3's totalizer value is read from 100 and split into its high and low boxes.
            this.Cargar_ValorTot(this.tabControl_ValorsR3, this.tabPage_ValProcR3, this.tabPage_ValTotR3, this.maskedTextBox_TotHR3, this.maskedTextBox_TotLR3, 100);
        }

        private void radioButton_R3M1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3M1.Checked)
                return;
            this.ACTSP3 = "0";
        }

        private void radioButton_R3M2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3M2.Checked)
                return;
            this.ACTSP3 = "1";
        }

        private void radioButton_R3M3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3M3.Checked)
                return;
            this.ACTSP3 = "2";
        }

        private void radioButton_R3M4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3M4.Checked)
                return;
            this.ACTSP3 = "3";
        }

        private void radioButton_R3M5_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3M5.Checked)
                return;
            this.ACTSP3 = "4";
        }

        private void radioButton_R3HI_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3HI.Checked)
                return;
            this.HILOSP3 = "0";
        }

        private void radioButton_R3LO_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3LO.Checked)
                return;
            this.HILOSP3 = "1";
        }

        private void radioButton_R3Latch_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3Latch.Checked)
                return;
            this.SALPULSP3 = "0";
            // Relay 3's pulse box shows TPulsoSP3 only for pulse. Guardar_SP3 writes it at 140 in
            // that case.
            this.Ver_Pulso(this.maskedTextBox_ValPulseR3, this.SALPULSP3, this.TPulsoSP3);
        }

        private void radioButton_R3Pulse_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3Pulse.Checked)
                return;
            this.SALPULSP3 = "1";
            this.Ver_Pulso(this.maskedTextBox_ValPulseR3, this.SALPULSP3, this.TPulsoSP3);
        }

        private void radioButton_R3NC_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3NC.Checked)
                return;
            this.ColorAlSP3 = "0";
        }

        private void radioButton_R3AMA_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3AMA.Checked)
                return;
            this.ColorAlSP3 = "1";
        }

        private void radioButton_R3ROJ_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3ROJ.Checked)
                return;
            this.ColorAlSP3 = "2";
        }

        private void radioButton_R3VERD_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3VERD.Checked)
                return;
            this.ColorAlSP3 = "3";
        }

        private void radioButton_R3FTON_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTON.Checked)
                return;
            this.ONOFFSP3 = "1";
            // Writes the ONOFFSP3 shared with the counter tab and redraws relay 3's FT groups.
            this.Ver_GruposFT3();
        }

        private void radioButton_R3FTOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTOFF.Checked)
                return;
            this.ONOFFSP3 = "0";
            this.Ver_GruposFT3();
        }

        private void radioButton_R3FTProc_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTProc.Checked)
                return;
            this.PROCTOTSP3 = "0";
            // Relay 3's FT process value is loaded from 100 before the layout is redrawn.
            this.Cargar_ValorProc(this.tabControl_ValorsR3FT, this.tabPage_ValProcR3FT, this.tabPage_ValTotR3FT, this.maskedTextBox_ValProcR3FT, 100);
            this.Ver_GruposFT3();
        }

        private void radioButton_R3FTTot_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTTot.Checked)
                return;
            this.PROCTOTSP3 = "1";
            // Relay 3's FT totalizer value is loaded from 100.
            this.Cargar_ValorTot(this.tabControl_ValorsR3FT, this.tabPage_ValProcR3FT, this.tabPage_ValTotR3FT, this.maskedTextBox_TotHR3FT, this.maskedTextBox_TotLR3FT, 100);
            this.Ver_GruposFT3();
            // Checks relay 3's stored FT mode and output radios, now visible when the relay is ON.
            this.Marcar_ModoSalida(this.ACTSP3, this.SALPULSP3, this.radioButton_R3FTLatch, this.radioButton_R3FTPulse, this.radioButton_R3FTM1, this.radioButton_R3FTM2, this.radioButton_R3FTM3, this.radioButton_R3FTM4, this.radioButton_R3FTM5);
        }

        private void radioButton_R3FTM1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTM1.Checked)
                return;
            this.ACTSP3 = "0";
        }

        private void radioButton_R3FTM2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTM2.Checked)
                return;
            this.ACTSP3 = "1";
        }

        private void radioButton_R3FTM3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTM3.Checked)
                return;
            this.ACTSP3 = "2";
        }

        private void radioButton_R3FTM4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTM4.Checked)
                return;
            this.ACTSP3 = "3";
        }

        private void radioButton_R3FTM5_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTM5.Checked)
                return;
            this.ACTSP3 = "4";
        }

        private void radioButton_R3FTHI_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTHI.Checked)
                return;
            this.HILOSP3 = "0";
        }

        private void radioButton_R3FTLO_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTLO.Checked)
                return;
            this.HILOSP3 = "1";
        }

        private void radioButton_R3FTLO2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTLO2.Checked)
                return;
            // Relay 3's LO2 sets HILOSP3 to "2", a value the counter HI/LO radios never produce.
            this.HILOSP3 = "2";
        }

        private void radioButton_R3FTLatch_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTLatch.Checked)
                return;
            this.SALPULSP3 = "0";
            // Relay 3's FT pulse box shares TPulsoSP3 with the counter pulse box.
            this.Ver_Pulso(this.maskedTextBox_ValPulseR3FT, this.SALPULSP3, this.TPulsoSP3);
        }

        private void radioButton_R3FTPulse_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTPulse.Checked)
                return;
            this.SALPULSP3 = "1";
            this.Ver_Pulso(this.maskedTextBox_ValPulseR3FT, this.SALPULSP3, this.TPulsoSP3);
        }

        private void radioButton_R3FTNC_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTNC.Checked)
                return;
            this.ColorAlSP3 = "0";
        }

        private void radioButton_R3FTAMA_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTAMA.Checked)
                return;
            this.ColorAlSP3 = "1";
        }

        private void radioButton_R3FTROJ_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTROJ.Checked)
                return;
            this.ColorAlSP3 = "2";
        }

        private void radioButton_R3FTVERD_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R3FTVERD.Checked)
                return;
            this.ColorAlSP3 = "3";
        }

        private void radioButton_TempFTR3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_TempFTR3.Checked)
                return;
            this.SALRETSP3 = "0";
            // Relay 3's delay "0" shows TDlyHisSP3 under the two-digit mask.
            this.Cargar_RetHist(this.maskedTextBox_TempHistR3FT, this.SALRETSP3, this.TDlyHisSP3);
        }

        private void radioButton_HistFTR3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_HistFTR3.Checked)
                return;
            this.SALRETSP3 = "1";
            // Relay 3's hysteresis "1" shows TDlyHisSP3 with the display decimals. Guardar_SP3
            // writes the box at 126.
            this.Cargar_RetHist(this.maskedTextBox_TempHistR3FT, this.SALRETSP3, this.TDlyHisSP3);
        }

        private void maskedTextBox_ValProcR3_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValProcR3);
        }

        private void maskedTextBox_ValProcR3_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValProcR3);
        }

        private void maskedTextBox_TotHR3_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotHR3);
        }

        private void maskedTextBox_TotHR3_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotHR3);
        }

        private void maskedTextBox_TotLR3_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotLR3);
        }

        private void maskedTextBox_TotLR3_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotLR3);
        }

        private void maskedTextBox_ValPulseR3_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValPulseR3);
        }

        private void maskedTextBox_ValPulseR3_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValPulseR3);
        }

        private void maskedTextBox_ValProcR3FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValProcR3FT);
        }

        private void maskedTextBox_ValProcR3FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValProcR3FT);
        }

        private void maskedTextBox_TotHR3FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotHR3FT);
        }

        private void maskedTextBox_TotHR3FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotHR3FT);
        }

        private void maskedTextBox_TotLR3FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotLR3FT);
        }

        private void maskedTextBox_TotLR3FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotLR3FT);
        }

        private void maskedTextBox_ValPulseR3FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValPulseR3FT);
        }

        private void maskedTextBox_ValPulseR3FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValPulseR3FT);
        }

        private void maskedTextBox_TempHistR3_MouseDown(object sender, MouseEventArgs e)
        {
            // Copies from maskedTextBox_TempHistR3FT, relay 3's only delay/hysteresis box.
            this.Copiar_Texto(this.maskedTextBox_TempHistR3FT);
        }

        private void maskedTextBox_TempHistR3_Validated(object sender, EventArgs e)
        {
            // Validates relay 3's FT delay/hysteresis box, skipped while it is hidden.
            this.Validar_Texto(this.maskedTextBox_TempHistR3FT);
        }

        private void Ver_GruposCC4()
        {
            // Relay 4's counter layout. Relay 4, like relay 2, can reach it with TRACK "2".
            this.Ver_GruposCC(this.ONOFFSP4, this.groupBox_R4ProcTot, this.radioButton_R4CCProc, this.groupBox_ModoActR4, this.groupBox_ActivacionR4, this.groupBox_TipoSalR4, this.groupBox_ColR4);
        }

        private void Ver_GruposFT4()
        {
            this.Ver_GruposFT(this.ONOFFSP4, this.PROCTOTSP4, this.groupBox_R4FTProcTot, this.radioButton_R4FTProc, this.groupBox_ActivacionR4FT, this.radioButton_R4FTLO2, this.groupBox_RetR4FT, this.groupBox_ModoActR4FT, this.groupBox_TipoSalR4FT, this.groupBox_ColR4FT);
        }

        private void radioButton_R4CCON_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4CCON.Checked)
                return;
            this.ONOFFSP4 = "1";
            this.Ver_GruposCC4();
        }

        private void radioButton_R4CCOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4CCOFF.Checked)
                return;
            this.ONOFFSP4 = "0";
            this.Ver_GruposCC4();
        }

        private void radioButton_R4CCTRACK_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4CCTRACK.Checked)
                return;
            // TRACK sets ONOFFSP4 to "2". The counter groups then keep only Proc/Tot without Proc,
            // plus the color.
            this.ONOFFSP4 = "2";
            this.Ver_GruposCC4();
        }

        private void radioButton_R4CCProc_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4CCProc.Checked)
                return;
            this.PROCTOTSP4 = "0";
            // 108 is relay 4's value position, the last of the four in steps of eight from 84.
            this.Cargar_ValorProc(this.tabControl_ValorsR4, this.tabPage_ValProcR4, this.tabPage_ValTotR4, this.maskedTextBox_ValProcR4, 108);
        }

        private void radioButton_R4CCTot_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4CCTot.Checked)
                return;
            this.PROCTOTSP4 = "1";
            // Relay 4's totalizer value is read from 108 and split five and four.
            this.Cargar_ValorTot(this.tabControl_ValorsR4, this.tabPage_ValProcR4, this.tabPage_ValTotR4, this.maskedTextBox_TotHR4, this.maskedTextBox_TotLR4, 108);
        }

        private void radioButton_R4M1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4M1.Checked)
                return;
            this.ACTSP4 = "0";
        }

        private void radioButton_R4M2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4M2.Checked)
                return;
            this.ACTSP4 = "1";
        }

        private void radioButton_R4M3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4M3.Checked)
                return;
            this.ACTSP4 = "2";
        }

        private void radioButton_R4M4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4M4.Checked)
                return;
            this.ACTSP4 = "3";
        }

        private void radioButton_R4M5_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4M5.Checked)
                return;
            this.ACTSP4 = "4";
        }

        private void radioButton_R4HI_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4HI.Checked)
                return;
            this.HILOSP4 = "0";
        }

        private void radioButton_R4LO_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4LO.Checked)
                return;
            this.HILOSP4 = "1";
        }

        private void radioButton_R4Latch_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4Latch.Checked)
                return;
            this.SALPULSP4 = "0";
            this.Ver_Pulso(this.maskedTextBox_ValPulseR4, this.SALPULSP4, this.TPulsoSP4);
        }

        private void radioButton_R4Pulse_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4Pulse.Checked)
                return;
            this.SALPULSP4 = "1";
            // Relay 4's pulse box shows TPulsoSP4. Guardar_SP4 writes it at 142 while pulse stays
            // chosen.
            this.Ver_Pulso(this.maskedTextBox_ValPulseR4, this.SALPULSP4, this.TPulsoSP4);
        }

        private void radioButton_R4NC_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4NC.Checked)
                return;
            this.ColorAlSP4 = "0";
        }

        private void radioButton_R4AMA_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4AMA.Checked)
                return;
            this.ColorAlSP4 = "1";
        }

        private void radioButton_R4ROJ_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4ROJ.Checked)
                return;
            this.ColorAlSP4 = "2";
        }

        private void radioButton_R4VERD_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4VERD.Checked)
                return;
            this.ColorAlSP4 = "3";
        }

        private void radioButton_R4FTON_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTON.Checked)
                return;
            this.ONOFFSP4 = "1";
            // Writes the ONOFFSP4 shared with the counter tab and redraws relay 4's FT groups.
            this.Ver_GruposFT4();
        }

        private void radioButton_R4FTOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTOFF.Checked)
                return;
            this.ONOFFSP4 = "0";
            this.Ver_GruposFT4();
        }

        private void radioButton_R4FTTRACK_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTTRACK.Checked)
                return;
            // Relay 4's FT TRACK hides activation, delay/hysteresis, mode and output type,
            // whatever PROCTOTSP4 holds.
            this.ONOFFSP4 = "2";
            this.Ver_GruposFT4();
        }

        private void radioButton_R4FTProc_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTProc.Checked)
                return;
            this.PROCTOTSP4 = "0";
            // Relay 4's FT process value comes from 108, and the layout is redrawn for process.
            this.Cargar_ValorProc(this.tabControl_ValorsR4FT, this.tabPage_ValProcR4FT, this.tabPage_ValTotR4FT, this.maskedTextBox_ValProcR4FT, 108);
            this.Ver_GruposFT4();
        }

        private void radioButton_R4FTTot_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTTot.Checked)
                return;
            this.PROCTOTSP4 = "1";
            // Relay 4's FT totalizer value comes from 108.
            this.Cargar_ValorTot(this.tabControl_ValorsR4FT, this.tabPage_ValProcR4FT, this.tabPage_ValTotR4FT, this.maskedTextBox_TotHR4FT, this.maskedTextBox_TotLR4FT, 108);
            this.Ver_GruposFT4();
            // Checks relay 4's stored mode (ACTSP4 as index) and output radios, whose handlers
            // store the same kind of codes.
            this.Marcar_ModoSalida(this.ACTSP4, this.SALPULSP4, this.radioButton_R4FTLatch, this.radioButton_R4FTPulse, this.radioButton_R4FTM1, this.radioButton_R4FTM2, this.radioButton_R4FTM3, this.radioButton_R4FTM4, this.radioButton_R4FTM5);
        }

        private void radioButton_R4FTM1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTM1.Checked)
                return;
            this.ACTSP4 = "0";
        }

        private void radioButton_R4FTM2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTM2.Checked)
                return;
            this.ACTSP4 = "1";
        }

        private void radioButton_R4FTM3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTM3.Checked)
                return;
            this.ACTSP4 = "2";
        }

        private void radioButton_R4FTM4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTM4.Checked)
                return;
            this.ACTSP4 = "3";
        }

        private void radioButton_R4FTM5_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTM5.Checked)
                return;
            this.ACTSP4 = "4";
        }

        private void radioButton_R4FTHI_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTHI.Checked)
                return;
            this.HILOSP4 = "0";
        }

        private void radioButton_R4FTLO_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTLO.Checked)
                return;
            this.HILOSP4 = "1";
        }

        private void radioButton_R4FTLO2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTLO2.Checked)
                return;
            // Relay 4's LO2 is written by putHILOSP4 even if a totalizer later hides the radio.
            this.HILOSP4 = "2";
        }

        private void radioButton_R4FTLatch_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTLatch.Checked)
                return;
            this.SALPULSP4 = "0";
            this.Ver_Pulso(this.maskedTextBox_ValPulseR4FT, this.SALPULSP4, this.TPulsoSP4);
        }

        private void radioButton_R4FTPulse_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTPulse.Checked)
                return;
            this.SALPULSP4 = "1";
            this.Ver_Pulso(this.maskedTextBox_ValPulseR4FT, this.SALPULSP4, this.TPulsoSP4);
        }

        private void radioButton_R4FTNC_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTNC.Checked)
                return;
            this.ColorAlSP4 = "0";
        }

        private void radioButton_R4FTAMA_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTAMA.Checked)
                return;
            this.ColorAlSP4 = "1";
        }

        private void radioButton_R4FTROJ_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTROJ.Checked)
                return;
            this.ColorAlSP4 = "2";
        }

        private void radioButton_R4FTVERD_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_R4FTVERD.Checked)
                return;
            this.ColorAlSP4 = "3";
        }

        private void radioButton_TempFTR4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_TempFTR4.Checked)
                return;
            this.SALRETSP4 = "0";
            // Relay 4's delay "0" shows TDlyHisSP4 minus its first three characters.
            this.Cargar_RetHist(this.maskedTextBox_TempHistR4FT, this.SALRETSP4, this.TDlyHisSP4);
        }

        private void radioButton_HistFTR4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_HistFTR4.Checked)
                return;
            this.SALRETSP4 = "1";
            // Relay 4's hysteresis "1" shows TDlyHisSP4 whole. Guardar_SP4 writes the box at 131
            // for a process setpoint.
            this.Cargar_RetHist(this.maskedTextBox_TempHistR4FT, this.SALRETSP4, this.TDlyHisSP4);
        }

        private void maskedTextBox_ValProcR4_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValProcR4);
        }

        private void maskedTextBox_ValProcR4_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValProcR4);
        }

        private void maskedTextBox_TotHR4_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotHR4);
        }

        private void maskedTextBox_TotHR4_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotHR4);
        }

        private void maskedTextBox_TotLR4_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotLR4);
        }

        private void maskedTextBox_TotLR4_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotLR4);
        }

        private void maskedTextBox_ValPulseR4_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValPulseR4);
        }

        private void maskedTextBox_ValPulseR4_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValPulseR4);
        }

        private void maskedTextBox_ValProcR4FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValProcR4FT);
        }

        private void maskedTextBox_ValProcR4FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValProcR4FT);
        }

        private void maskedTextBox_TotHR4FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotHR4FT);
        }

        private void maskedTextBox_TotHR4FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotHR4FT);
        }

        private void maskedTextBox_TotLR4FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_TotLR4FT);
        }

        private void maskedTextBox_TotLR4FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_TotLR4FT);
        }

        private void maskedTextBox_ValPulseR4FT_MouseDown(object sender, MouseEventArgs e)
        {
            this.Copiar_Texto(this.maskedTextBox_ValPulseR4FT);
        }

        private void maskedTextBox_ValPulseR4FT_Validated(object sender, EventArgs e)
        {
            this.Validar_Texto(this.maskedTextBox_ValPulseR4FT);
        }

        private void maskedTextBox_TempHistR4_MouseDown(object sender, MouseEventArgs e)
        {
            // Copies from maskedTextBox_TempHistR4FT, the FT delay/hysteresis box of relay 4.
            this.Copiar_Texto(this.maskedTextBox_TempHistR4FT);
        }

        private void maskedTextBox_TempHistR4_Validated(object sender, EventArgs e)
        {
            // Validates relay 4's FT delay/hysteresis box. An incomplete value brings back the
            // last text copied from any box.
            this.Validar_Texto(this.maskedTextBox_TempHistR4FT);
        }
    }
}
