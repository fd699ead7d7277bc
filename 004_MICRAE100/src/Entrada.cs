/*
 * A form for picking a measurement input type and its range, backed by the shared configuration
 * array. Type codes "0" to "3" map to VDC, VAC, ADC and AAC; voltage types show the volt tab and
 * current types show the amp tab. The constructor reads the current values through TractaConf, and
 * radio-button handlers keep the static tipoEnt and Rango in step with the user's choices.
 * Guardar_Cambios writes them back, and the send button also transmits Principal.arrayConf. A
 * string snapshot from Estado_Controles_Form, taken at load and after each save, is compared on
 * close to decide whether to offer saving.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace MICRAE100
{
    public class Entrada : Form
    {
        /// <summary>
        /// This field is static, so the last chosen type is shared by every Entrada instance and
        /// survives reopening the form.
        /// </summary>
        private static string tipoEnt;

        /// <summary>
        /// This is the range index within the visible tab: "0" to "3" on the volt tab and "0" to
        /// "5" on the amp tab.
        /// </summary>
        private static string Rango;

        private readonly byte[] configs = Principal.arrayConf;

        public Entrada()
        {
            InitializeComponent();

            // Without a connection there is nothing to send to, so only local saving is offered.
            if (!Principal.Conectado) button_EnviaConf_Entrada.Hide();

            var Config = new TractaConf();

            tipoEnt = Config.getTipoEntrada(configs);
            Rango = Config.getRango(configs);
            // The parameters of posa_checks shadow the static fields. Setting Checked inside it
            // fires handlers that overwrite the fields, yet the range switch still uses the value
            // read from the configuration.
            posa_checks(tipoEnt, Rango);
        }

        private void posa_checks(string tipoEnt, string Rango)
        {
            // An unrecognised type code changes no tab and checks no button.
            switch (tipoEnt)
            {
                case "0":
                    // Setting a TabPage's Parent to null removes it from the tab control, so only
                    // the tab for the current type stays visible.
                    tabPage_Volt.Parent = tabControl_Entrada;
                    tabPage_Amper.Parent = null;
                    radioButton_VDC.Checked = true;
                    break;
                case "1":
                    tabPage_Volt.Parent = tabControl_Entrada;
                    tabPage_Amper.Parent = null;
                    radioButton_VAC.Checked = true;
                    break;
                case "2":
                    tabPage_Volt.Parent = null;
                    tabPage_Amper.Parent = tabControl_Entrada;
                    radioButton_ADC.Checked = true;
                    break;
                case "3":
                    tabPage_Volt.Parent = null;
                    tabPage_Amper.Parent = tabControl_Entrada;
                    radioButton_AAC.Checked = true;
                    break;
            }

            // Any code other than "0" or "1", including unknown ones, takes the current-range
            // branch. For example, type "2" with range "4" checks the 60mV button.
            if (tipoEnt == "0" || tipoEnt == "1")
                switch (Rango)
                {
                    case "0":
                        radioButton_600DC.Checked = true;
                        break;
                    case "1":
                        radioButton_200DC.Checked = true;
                        break;
                    case "2":
                        radioButton_20DC.Checked = true;
                        break;
                    case "3":
                        radioButton_2DC.Checked = true;
                        break;
                }

            else
                switch (Rango)
                {
                    case "0":
                        radioButton_5A.Checked = true;
                        break;
                    case "1":
                        radioButton_1A.Checked = true;
                        break;
                    case "2":
                        radioButton_02A.Checked = true;
                        break;
                    case "3":
                        radioButton_100mV.Checked = true;
                        break;
                    case "4":
                        radioButton_60mV.Checked = true;
                        break;
                    case "5":
                        radioButton_50mV.Checked = true;
                        break;
                }
        }

        private void button_EnviaConf_Entrada_Click(object sender, EventArgs e)
        {
            // Saving first and then retaking the snapshot makes the later close see no change and
            // skip the save prompt.
            Guardar_Cambios();

            var f_controls = new Estado_Controles_Form();
            Estado_Controles1 = f_controls.Controles_Varios(this);

            var convierte = new TractaConf();

            var com = new Clase_Comunicacions();

            try
            {
                convierte.putTipoEntrada(tipoEnt);
                convierte.putRango(Rango);

                // Any exception from the writes or from the transmission ends in the generic error
                // box.
                com.envia_Configuracio(Principal.arrayConf);
            }
            catch
            {
                MessageBox.Show("ERROR", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void button_Guarda_Entrada_Click(object sender, EventArgs e)
        {
            // The fresh snapshot becomes the new baseline for the closing comparison.
            Guardar_Cambios();

            var f_controls = new Estado_Controles_Form();
            Estado_Controles1 = f_controls.Controles_Varios(this);
        }

        private void radioButton_VDC_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the type resets the range to the first option of the matching tab, here
            // 600DC.
            tipoEnt = "0";
            Rango = "0";
            radioButton_600DC.Checked = true;
            tabPage_Amper.Parent = null;
            tabPage_Volt.Parent = tabControl_Entrada;
        }

        private void radioButton_VAC_CheckedChanged(object sender, EventArgs e)
        {
            tipoEnt = "1";
            Rango = "0";
            radioButton_600DC.Checked = true;
            tabPage_Amper.Parent = null;
            tabPage_Volt.Parent = tabControl_Entrada;
        }

        private void radioButton_ADC_CheckedChanged(object sender, EventArgs e)
        {
            tipoEnt = "2";
            Rango = "0";
            radioButton_5A.Checked = true;
            tabPage_Volt.Parent = null;
            tabPage_Amper.Parent = tabControl_Entrada;
        }

        private void radioButton_AAC_CheckedChanged(object sender, EventArgs e)
        {
            tipoEnt = "3";
            Rango = "0";
            radioButton_5A.Checked = true;
            tabPage_Volt.Parent = null;
            tabPage_Amper.Parent = tabControl_Entrada;
        }

        private void radioButton_600DC_CheckedChanged(object sender, EventArgs e)
        {
            // Each range handler only records its index. These indices are the same numbering that
            // posa_checks maps back to buttons.
            Rango = "0";
        }

        private void radioButton_200DC_CheckedChanged(object sender, EventArgs e)
        {
            Rango = "1";
        }

        private void radioButton_20DC_CheckedChanged(object sender, EventArgs e)
        {
            Rango = "2";
        }

        private void radioButton_2DC_CheckedChanged(object sender, EventArgs e)
        {
            Rango = "3";
        }

        private void radioButton_5A_CheckedChanged(object sender, EventArgs e)
        {
            Rango = "0";
        }

        private void radioButton_1A_CheckedChanged(object sender, EventArgs e)
        {
            Rango = "1";
        }

        private void radioButton_02A_CheckedChanged(object sender, EventArgs e)
        {
            Rango = "2";
        }

        private void radioButton_100mV_CheckedChanged(object sender, EventArgs e)
        {
            Rango = "3";
        }

        private void radioButton_60mV_CheckedChanged(object sender, EventArgs e)
        {
            Rango = "4";
        }

        private void radioButton_50mV_CheckedChanged(object sender, EventArgs e)
        {
            Rango = "5";
        }

        private void Entrada_FormClosing(object sender, FormClosingEventArgs e)
        {
            var f_controls = new Estado_Controles_Form();
            Estado_Controles2 = f_controls.Controles_Varios(this);

            // Only a different snapshot triggers the prompt. If Principal.Idioma is none of "es",
            // "fr" or "en", the form closes without asking.
            if (Estado_Controles2 != Estado_Controles1)
                switch (Principal.Idioma)
                {
                    case "es":
                    {
                        if (MessageBox.Show("¿Guardar configuración ?", "Salir", MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                        {
                            e.Cancel = true;
                            Guardar_Cambios();
                            // Cancel is cleared again after saving, so the form closes whether or
                            // not the user saves.
                            e.Cancel = false;
                        }
                        else
                            e.Cancel = false;

                        break;
                    }
                    case "fr":
                    {
                        if (MessageBox.Show("Garder configuration ?", "Sortir", MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                        {
                            e.Cancel = true;
                            Guardar_Cambios();
                            e.Cancel = false;
                        }
                        else
                            e.Cancel = false;

                        break;
                    }
                    case "en":
                    {
                        if (MessageBox.Show("Save configuration ?", "Exit", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            e.Cancel = true;
                            Guardar_Cambios();
                            e.Cancel = false;
                        }
                        else
                            e.Cancel = false;

                        break;
                    }
                }
        }

        private void Entrada_Load(object sender, EventArgs e)
        {
            var f_controls = new Estado_Controles_Form();
            // The baseline is taken once all controls have their initial checked state.
            Estado_Controles1 = f_controls.Controles_Varios(this);
        }

        private void Guardar_Cambios()
        {
            var convierte = new TractaConf();

            try
            {
                convierte.putTipoEntrada(tipoEnt);
                convierte.putRango(Rango);
                // The modification flag is set only when both writes succeed.
                Principal.Modifs_Application = true;
            }
            catch
            {
                // The error text follows Principal.Idioma; with any other language the error
                // passes silently.
                if (Principal.Idioma == "es")
                    MessageBox.Show("Error en entrada de datos", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else if (Principal.Idioma == "fr")
                    MessageBox.Show("Erreur dans saisie de données", "ERREUR", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                else if (Principal.Idioma == "en")
                    MessageBox.Show("Data entry error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Default Checked values are set before the CheckedChanged handlers are attached, so they
        /// do not fire those handlers.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Entrada));
            groupBox_TipoEnt = new GroupBox();
            radioButton_AAC = new RadioButton();
            radioButton_ADC = new RadioButton();
            radioButton_VAC = new RadioButton();
            radioButton_VDC = new RadioButton();
            tabControl_Entrada = new TabControl();
            tabPage_Volt = new TabPage();
            radioButton_2DC = new RadioButton();
            radioButton_20DC = new RadioButton();
            radioButton_200DC = new RadioButton();
            radioButton_600DC = new RadioButton();
            tabPage_Amper = new TabPage();
            radioButton_50mV = new RadioButton();
            radioButton_60mV = new RadioButton();
            radioButton_100mV = new RadioButton();
            radioButton_02A = new RadioButton();
            radioButton_1A = new RadioButton();
            radioButton_5A = new RadioButton();
            button_Guarda_Entrada = new Button();
            button_EnviaConf_Entrada = new Button();
            groupBox_TipoEnt.SuspendLayout();
            tabControl_Entrada.SuspendLayout();
            tabPage_Volt.SuspendLayout();
            tabPage_Amper.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox_TipoEnt
            // 
            groupBox_TipoEnt.AccessibleDescription = null;
            groupBox_TipoEnt.AccessibleName = null;
            resources.ApplyResources(groupBox_TipoEnt, "groupBox_TipoEnt");
            groupBox_TipoEnt.BackgroundImage = null;
            groupBox_TipoEnt.Controls.Add(radioButton_AAC);
            groupBox_TipoEnt.Controls.Add(radioButton_ADC);
            groupBox_TipoEnt.Controls.Add(radioButton_VAC);
            groupBox_TipoEnt.Controls.Add(radioButton_VDC);
            groupBox_TipoEnt.Name = "groupBox_TipoEnt";
            groupBox_TipoEnt.TabStop = false;
            // 
            // radioButton_AAC
            // 
            radioButton_AAC.AccessibleDescription = null;
            radioButton_AAC.AccessibleName = null;
            resources.ApplyResources(radioButton_AAC, "radioButton_AAC");
            radioButton_AAC.BackgroundImage = null;
            radioButton_AAC.Font = null;
            radioButton_AAC.Name = "radioButton_AAC";
            radioButton_AAC.UseVisualStyleBackColor = true;
            radioButton_AAC.CheckedChanged += radioButton_AAC_CheckedChanged;
            // 
            // radioButton_ADC
            // 
            radioButton_ADC.AccessibleDescription = null;
            radioButton_ADC.AccessibleName = null;
            resources.ApplyResources(radioButton_ADC, "radioButton_ADC");
            radioButton_ADC.BackgroundImage = null;
            radioButton_ADC.Font = null;
            radioButton_ADC.Name = "radioButton_ADC";
            radioButton_ADC.UseVisualStyleBackColor = true;
            radioButton_ADC.CheckedChanged += radioButton_ADC_CheckedChanged;
            // 
            // radioButton_VAC
            // 
            radioButton_VAC.AccessibleDescription = null;
            radioButton_VAC.AccessibleName = null;
            resources.ApplyResources(radioButton_VAC, "radioButton_VAC");
            radioButton_VAC.BackgroundImage = null;
            radioButton_VAC.Font = null;
            radioButton_VAC.Name = "radioButton_VAC";
            radioButton_VAC.UseVisualStyleBackColor = true;
            radioButton_VAC.CheckedChanged += radioButton_VAC_CheckedChanged;
            // 
            // radioButton_VDC
            // 
            radioButton_VDC.AccessibleDescription = null;
            radioButton_VDC.AccessibleName = null;
            resources.ApplyResources(radioButton_VDC, "radioButton_VDC");
            radioButton_VDC.BackgroundImage = null;
            radioButton_VDC.Checked = true;
            radioButton_VDC.Font = null;
            radioButton_VDC.Name = "radioButton_VDC";
            radioButton_VDC.TabStop = true;
            radioButton_VDC.UseVisualStyleBackColor = true;
            radioButton_VDC.CheckedChanged += radioButton_VDC_CheckedChanged;
            // 
            // tabControl_Entrada
            // 
            tabControl_Entrada.AccessibleDescription = null;
            tabControl_Entrada.AccessibleName = null;
            resources.ApplyResources(tabControl_Entrada, "tabControl_Entrada");
            tabControl_Entrada.BackgroundImage = null;
            tabControl_Entrada.Controls.Add(tabPage_Volt);
            tabControl_Entrada.Controls.Add(tabPage_Amper);
            tabControl_Entrada.Name = "tabControl_Entrada";
            tabControl_Entrada.SelectedIndex = 0;
            // 
            // tabPage_Volt
            // 
            tabPage_Volt.AccessibleDescription = null;
            tabPage_Volt.AccessibleName = null;
            resources.ApplyResources(tabPage_Volt, "tabPage_Volt");
            tabPage_Volt.BackgroundImage = null;
            tabPage_Volt.Controls.Add(radioButton_2DC);
            tabPage_Volt.Controls.Add(radioButton_20DC);
            tabPage_Volt.Controls.Add(radioButton_200DC);
            tabPage_Volt.Controls.Add(radioButton_600DC);
            tabPage_Volt.Font = null;
            tabPage_Volt.Name = "tabPage_Volt";
            tabPage_Volt.UseVisualStyleBackColor = true;
            // 
            // radioButton_2DC
            // 
            radioButton_2DC.AccessibleDescription = null;
            radioButton_2DC.AccessibleName = null;
            resources.ApplyResources(radioButton_2DC, "radioButton_2DC");
            radioButton_2DC.BackgroundImage = null;
            radioButton_2DC.Name = "radioButton_2DC";
            radioButton_2DC.TabStop = true;
            radioButton_2DC.UseVisualStyleBackColor = true;
            radioButton_2DC.CheckedChanged += radioButton_2DC_CheckedChanged;
            // 
            // radioButton_20DC
            // 
            radioButton_20DC.AccessibleDescription = null;
            radioButton_20DC.AccessibleName = null;
            resources.ApplyResources(radioButton_20DC, "radioButton_20DC");
            radioButton_20DC.BackgroundImage = null;
            radioButton_20DC.Name = "radioButton_20DC";
            radioButton_20DC.TabStop = true;
            radioButton_20DC.UseVisualStyleBackColor = true;
            radioButton_20DC.CheckedChanged += radioButton_20DC_CheckedChanged;
            // 
            // radioButton_200DC
            // 
            radioButton_200DC.AccessibleDescription = null;
            radioButton_200DC.AccessibleName = null;
            resources.ApplyResources(radioButton_200DC, "radioButton_200DC");
            radioButton_200DC.BackgroundImage = null;
            radioButton_200DC.Name = "radioButton_200DC";
            radioButton_200DC.TabStop = true;
            radioButton_200DC.UseVisualStyleBackColor = true;
            radioButton_200DC.CheckedChanged += radioButton_200DC_CheckedChanged;
            // 
            // radioButton_600DC
            // 
            radioButton_600DC.AccessibleDescription = null;
            radioButton_600DC.AccessibleName = null;
            resources.ApplyResources(radioButton_600DC, "radioButton_600DC");
            radioButton_600DC.BackgroundImage = null;
            radioButton_600DC.Name = "radioButton_600DC";
            radioButton_600DC.TabStop = true;
            radioButton_600DC.UseVisualStyleBackColor = true;
            radioButton_600DC.CheckedChanged += radioButton_600DC_CheckedChanged;
            // 
            // tabPage_Amper
            // 
            tabPage_Amper.AccessibleDescription = null;
            tabPage_Amper.AccessibleName = null;
            resources.ApplyResources(tabPage_Amper, "tabPage_Amper");
            tabPage_Amper.BackgroundImage = null;
            tabPage_Amper.Controls.Add(radioButton_50mV);
            tabPage_Amper.Controls.Add(radioButton_60mV);
            tabPage_Amper.Controls.Add(radioButton_100mV);
            tabPage_Amper.Controls.Add(radioButton_02A);
            tabPage_Amper.Controls.Add(radioButton_1A);
            tabPage_Amper.Controls.Add(radioButton_5A);
            tabPage_Amper.Font = null;
            tabPage_Amper.Name = "tabPage_Amper";
            tabPage_Amper.UseVisualStyleBackColor = true;
            // 
            // radioButton_50mV
            // 
            radioButton_50mV.AccessibleDescription = null;
            radioButton_50mV.AccessibleName = null;
            resources.ApplyResources(radioButton_50mV, "radioButton_50mV");
            radioButton_50mV.BackgroundImage = null;
            radioButton_50mV.Name = "radioButton_50mV";
            radioButton_50mV.UseVisualStyleBackColor = true;
            radioButton_50mV.CheckedChanged += radioButton_50mV_CheckedChanged;
            // 
            // radioButton_60mV
            // 
            radioButton_60mV.AccessibleDescription = null;
            radioButton_60mV.AccessibleName = null;
            resources.ApplyResources(radioButton_60mV, "radioButton_60mV");
            radioButton_60mV.BackgroundImage = null;
            radioButton_60mV.Name = "radioButton_60mV";
            radioButton_60mV.UseVisualStyleBackColor = true;
            radioButton_60mV.CheckedChanged += radioButton_60mV_CheckedChanged;
            // 
            // radioButton_100mV
            // 
            radioButton_100mV.AccessibleDescription = null;
            radioButton_100mV.AccessibleName = null;
            resources.ApplyResources(radioButton_100mV, "radioButton_100mV");
            radioButton_100mV.BackgroundImage = null;
            radioButton_100mV.Name = "radioButton_100mV";
            radioButton_100mV.UseVisualStyleBackColor = true;
            radioButton_100mV.CheckedChanged += radioButton_100mV_CheckedChanged;
            // 
            // radioButton_02A
            // 
            radioButton_02A.AccessibleDescription = null;
            radioButton_02A.AccessibleName = null;
            resources.ApplyResources(radioButton_02A, "radioButton_02A");
            radioButton_02A.BackgroundImage = null;
            radioButton_02A.Name = "radioButton_02A";
            radioButton_02A.UseVisualStyleBackColor = true;
            radioButton_02A.CheckedChanged += radioButton_02A_CheckedChanged;
            // 
            // radioButton_1A
            // 
            radioButton_1A.AccessibleDescription = null;
            radioButton_1A.AccessibleName = null;
            resources.ApplyResources(radioButton_1A, "radioButton_1A");
            radioButton_1A.BackgroundImage = null;
            radioButton_1A.Name = "radioButton_1A";
            radioButton_1A.UseVisualStyleBackColor = true;
            radioButton_1A.CheckedChanged += radioButton_1A_CheckedChanged;
            // 
            // radioButton_5A
            // 
            radioButton_5A.AccessibleDescription = null;
            radioButton_5A.AccessibleName = null;
            resources.ApplyResources(radioButton_5A, "radioButton_5A");
            radioButton_5A.BackgroundImage = null;
            radioButton_5A.Checked = true;
            radioButton_5A.Name = "radioButton_5A";
            radioButton_5A.TabStop = true;
            radioButton_5A.UseVisualStyleBackColor = true;
            radioButton_5A.CheckedChanged += radioButton_5A_CheckedChanged;
            // 
            // button_Guarda_Entrada
            // 
            button_Guarda_Entrada.AccessibleDescription = null;
            button_Guarda_Entrada.AccessibleName = null;
            resources.ApplyResources(button_Guarda_Entrada, "button_Guarda_Entrada");
            button_Guarda_Entrada.BackgroundImage = null;
            button_Guarda_Entrada.Name = "button_Guarda_Entrada";
            button_Guarda_Entrada.UseVisualStyleBackColor = true;
            button_Guarda_Entrada.Click += button_Guarda_Entrada_Click;
            // 
            // button_EnviaConf_Entrada
            // 
            button_EnviaConf_Entrada.AccessibleDescription = null;
            button_EnviaConf_Entrada.AccessibleName = null;
            resources.ApplyResources(button_EnviaConf_Entrada, "button_EnviaConf_Entrada");
            button_EnviaConf_Entrada.BackgroundImage = null;
            button_EnviaConf_Entrada.Name = "button_EnviaConf_Entrada";
            button_EnviaConf_Entrada.UseVisualStyleBackColor = true;
            button_EnviaConf_Entrada.Click += button_EnviaConf_Entrada_Click;
            // 
            // Entrada
            // 
            AccessibleDescription = null;
            AccessibleName = null;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = null;
            Controls.Add(button_EnviaConf_Entrada);
            Controls.Add(button_Guarda_Entrada);
            Controls.Add(tabControl_Entrada);
            Controls.Add(groupBox_TipoEnt);
            Font = null;
            Icon = null;
            Name = "Entrada";
            Load += Entrada_Load;
            FormClosing += Entrada_FormClosing;
            groupBox_TipoEnt.ResumeLayout(false);
            groupBox_TipoEnt.PerformLayout();
            tabControl_Entrada.ResumeLayout(false);
            tabPage_Volt.ResumeLayout(false);
            tabPage_Volt.PerformLayout();
            tabPage_Amper.ResumeLayout(false);
            tabPage_Amper.PerformLayout();
            ResumeLayout(false);
        }

        private IContainer components;


        private GroupBox groupBox_TipoEnt;
        private RadioButton radioButton_AAC;
        private RadioButton radioButton_ADC;
        private RadioButton radioButton_VAC;
        private RadioButton radioButton_VDC;

        /// <summary>
        /// These hold the snapshot strings from Controles_Varios: the baseline at load or after
        /// saving, and the state at closing.
        /// </summary>
        private string Estado_Controles1 = "";
        private string Estado_Controles2 = "";

        private TabControl tabControl_Entrada;
        private TabPage tabPage_Volt;
        private TabPage tabPage_Amper;
        private RadioButton radioButton_2DC;
        private RadioButton radioButton_20DC;
        private RadioButton radioButton_200DC;
        private RadioButton radioButton_600DC;
        private RadioButton radioButton_50mV;
        private RadioButton radioButton_60mV;
        private RadioButton radioButton_100mV;
        private RadioButton radioButton_02A;
        private RadioButton radioButton_1A;
        private RadioButton radioButton_5A;
        private Button button_Guarda_Entrada;
        private Button button_EnviaConf_Entrada;

        #endregion
    }
}
