/*
 * Form for viewing and changing three color settings, each stored as 0, 1 or 2 and shown as a red,
 * green or orange radio button. The constructor reads the current values from the shared
 * configuration array through TractaConf and checks the matching buttons. Editing stays locked
 * until the typed code matches the one read from the configuration. Each radio handler writes its
 * value into a static field, and the save and send buttons push those fields back through
 * TractaConf; the send button also transmits Principal.arrayConf. Snapshots of the control state,
 * taken on load and after each save, let closing detect unsaved edits and offer to save them.
 */
namespace MELRINEX
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    /// <summary>
    /// Descripción breve de Colores.
    /// </summary>
    public class Colores : System.Windows.Forms.Form
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox_Codi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox_Colores;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton_RunRoj;
        private System.Windows.Forms.RadioButton radioButton_ProVer;
        private System.Windows.Forms.RadioButton radioButton_ProNar;
        private System.Windows.Forms.RadioButton radioButton_ProRoj;
        private System.Windows.Forms.RadioButton radioButton_RunVer;
        private System.Windows.Forms.RadioButton radioButton_RunNar;
        private System.Windows.Forms.Button button_Envia_Conf_Color;
        private System.Windows.Forms.Button button_CodiOK;
        private System.Windows.Forms.Button button_Guarda_col;
        private GroupBox groupBox1;
        private RadioButton radioButton_TotVer;
        private RadioButton radioButton_TotNar;
        private RadioButton radioButton_TotRoj;
        /// <summary>
        /// Captured from Principal.arrayConf when the form is built, and read only for the initial
        /// colors and the access code.
        /// </summary>
        private byte[] configs = Principal.arrayConf;
        /// <summary>
        /// Static, so the chosen values are shared by every instance and outlive the form; each
        /// holds 0 (red button), 1 (green) or 2 (orange).
        /// </summary>
        private static int ColorRUN;
        private static int ColorProg;
        private static int ColorTotal;
        /// <summary>
        /// Control-state snapshots: 1 is the baseline from load or the last save, and 2 is taken at
        /// closing; unequal strings mean unsaved edits.
        /// </summary>
        private String Estado_Controles1 = "", Estado_Controles2 = "";

        public Colores()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();

            // Si no está conectado no dejar enviar la configuración
            if (!Principal.Conectado)
            {
                // Hidden rather than disabled, so the button stays out of reach even after the
                // code unlocks editing.
                this.button_Envia_Conf_Color.Hide();
            }

            // Por defecto, colores deshabilitado
            this.groupBox_Colores.Enabled = false;
            // The group and the send button stay locked until button_CodiOK_Click accepts the
            // code.
            this.button_Envia_Conf_Color.Enabled = false;

            // Poner los botones según la configuración del archivo configs
            TractaConf t = new TractaConf();
            // Setting Checked in the switches below raises the CheckedChanged handlers, which
            // write the same values back into these fields.
            Colores.ColorRUN = t.getColorRun(this.configs);
            Colores.ColorProg = t.getColorProg(this.configs);
            Colores.ColorTotal = t.getColorTotal(this.configs);
            // A stored value outside 0 to 2 leaves its group with no button checked, while the
            // field keeps the raw value. For example, 3 checks nothing and is saved unchanged
            // unless the user picks a color.
            switch (Colores.ColorRUN)
            {
                case 0: this.radioButton_RunRoj.Checked = true; break;
                case 1: this.radioButton_RunVer.Checked = true; break;
                case 2: this.radioButton_RunNar.Checked = true; break;
            }
            switch (Colores.ColorProg)
            {
                case 0: this.radioButton_ProRoj.Checked = true; break;
                case 1: this.radioButton_ProVer.Checked = true; break;
                case 2: this.radioButton_ProNar.Checked = true; break;
            }
            switch (Colores.ColorTotal)
            {
                case 0: this.radioButton_TotRoj.Checked = true; break;
                case 1: this.radioButton_TotVer.Checked = true; break;
                case 2: this.radioButton_TotNar.Checked = true; break;
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call (disposing true) releases the designer container; the
            // finalizer path just calls the base.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Colores));
            this.textBox_Codi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_Colores = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_TotVer = new System.Windows.Forms.RadioButton();
            this.radioButton_TotNar = new System.Windows.Forms.RadioButton();
            this.radioButton_TotRoj = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_ProVer = new System.Windows.Forms.RadioButton();
            this.radioButton_ProNar = new System.Windows.Forms.RadioButton();
            this.radioButton_ProRoj = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_RunVer = new System.Windows.Forms.RadioButton();
            this.radioButton_RunNar = new System.Windows.Forms.RadioButton();
            this.radioButton_RunRoj = new System.Windows.Forms.RadioButton();
            this.button_Envia_Conf_Color = new System.Windows.Forms.Button();
            this.button_CodiOK = new System.Windows.Forms.Button();
            this.button_Guarda_col = new System.Windows.Forms.Button();
            this.groupBox_Colores.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_Codi
            // 
            resources.ApplyResources(this.textBox_Codi, "textBox_Codi");
            this.textBox_Codi.Name = "textBox_Codi";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // groupBox_Colores
            // 
            resources.ApplyResources(this.groupBox_Colores, "groupBox_Colores");
            this.groupBox_Colores.Controls.Add(this.groupBox1);
            this.groupBox_Colores.Controls.Add(this.groupBox3);
            this.groupBox_Colores.Controls.Add(this.groupBox2);
            this.groupBox_Colores.Name = "groupBox_Colores";
            this.groupBox_Colores.TabStop = false;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radioButton_TotVer);
            this.groupBox1.Controls.Add(this.radioButton_TotNar);
            this.groupBox1.Controls.Add(this.radioButton_TotRoj);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioButton_TotVer
            // 
            resources.ApplyResources(this.radioButton_TotVer, "radioButton_TotVer");
            this.radioButton_TotVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.radioButton_TotVer.Name = "radioButton_TotVer";
            this.radioButton_TotVer.TabStop = true;
            this.radioButton_TotVer.UseVisualStyleBackColor = true;
            this.radioButton_TotVer.CheckedChanged += new System.EventHandler(this.radioButton_TotVer_CheckedChanged);
            // 
            // radioButton_TotNar
            // 
            resources.ApplyResources(this.radioButton_TotNar, "radioButton_TotNar");
            this.radioButton_TotNar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_TotNar.Name = "radioButton_TotNar";
            this.radioButton_TotNar.TabStop = true;
            this.radioButton_TotNar.UseVisualStyleBackColor = true;
            this.radioButton_TotNar.CheckedChanged += new System.EventHandler(this.radioButton_TotNar_CheckedChanged);
            // 
            // radioButton_TotRoj
            // 
            resources.ApplyResources(this.radioButton_TotRoj, "radioButton_TotRoj");
            this.radioButton_TotRoj.ForeColor = System.Drawing.Color.Red;
            this.radioButton_TotRoj.Name = "radioButton_TotRoj";
            this.radioButton_TotRoj.TabStop = true;
            this.radioButton_TotRoj.UseVisualStyleBackColor = true;
            this.radioButton_TotRoj.CheckedChanged += new System.EventHandler(this.radioButton_TotRoj_CheckedChanged);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.radioButton_ProVer);
            this.groupBox3.Controls.Add(this.radioButton_ProNar);
            this.groupBox3.Controls.Add(this.radioButton_ProRoj);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButton_ProVer
            // 
            resources.ApplyResources(this.radioButton_ProVer, "radioButton_ProVer");
            this.radioButton_ProVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.radioButton_ProVer.Name = "radioButton_ProVer";
            this.radioButton_ProVer.TabStop = true;
            this.radioButton_ProVer.UseVisualStyleBackColor = true;
            this.radioButton_ProVer.CheckedChanged += new System.EventHandler(this.radioButton_ProVer_CheckedChanged);
            // 
            // radioButton_ProNar
            // 
            resources.ApplyResources(this.radioButton_ProNar, "radioButton_ProNar");
            this.radioButton_ProNar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_ProNar.Name = "radioButton_ProNar";
            this.radioButton_ProNar.TabStop = true;
            this.radioButton_ProNar.UseVisualStyleBackColor = true;
            this.radioButton_ProNar.CheckedChanged += new System.EventHandler(this.radioButton_ProNar_CheckedChanged);
            // 
            // radioButton_ProRoj
            // 
            resources.ApplyResources(this.radioButton_ProRoj, "radioButton_ProRoj");
            this.radioButton_ProRoj.ForeColor = System.Drawing.Color.Red;
            this.radioButton_ProRoj.Name = "radioButton_ProRoj";
            this.radioButton_ProRoj.TabStop = true;
            this.radioButton_ProRoj.UseVisualStyleBackColor = true;
            this.radioButton_ProRoj.CheckedChanged += new System.EventHandler(this.radioButton_ProRoj_CheckedChanged);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.radioButton_RunVer);
            this.groupBox2.Controls.Add(this.radioButton_RunNar);
            this.groupBox2.Controls.Add(this.radioButton_RunRoj);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioButton_RunVer
            // 
            resources.ApplyResources(this.radioButton_RunVer, "radioButton_RunVer");
            this.radioButton_RunVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.radioButton_RunVer.Name = "radioButton_RunVer";
            this.radioButton_RunVer.TabStop = true;
            this.radioButton_RunVer.UseVisualStyleBackColor = true;
            this.radioButton_RunVer.CheckedChanged += new System.EventHandler(this.radioButton_RunVer_CheckedChanged);
            // 
            // radioButton_RunNar
            // 
            resources.ApplyResources(this.radioButton_RunNar, "radioButton_RunNar");
            this.radioButton_RunNar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.radioButton_RunNar.Name = "radioButton_RunNar";
            this.radioButton_RunNar.TabStop = true;
            this.radioButton_RunNar.UseVisualStyleBackColor = true;
            this.radioButton_RunNar.CheckedChanged += new System.EventHandler(this.radioButton_RunNar_CheckedChanged);
            // 
            // radioButton_RunRoj
            // 
            resources.ApplyResources(this.radioButton_RunRoj, "radioButton_RunRoj");
            this.radioButton_RunRoj.ForeColor = System.Drawing.Color.Red;
            this.radioButton_RunRoj.Name = "radioButton_RunRoj";
            this.radioButton_RunRoj.TabStop = true;
            this.radioButton_RunRoj.UseVisualStyleBackColor = true;
            this.radioButton_RunRoj.CheckedChanged += new System.EventHandler(this.radioButton_RunRoj_CheckedChanged);
            // 
            // button_Envia_Conf_Color
            // 
            resources.ApplyResources(this.button_Envia_Conf_Color, "button_Envia_Conf_Color");
            this.button_Envia_Conf_Color.Name = "button_Envia_Conf_Color";
            this.button_Envia_Conf_Color.UseVisualStyleBackColor = true;
            this.button_Envia_Conf_Color.Click += new System.EventHandler(this.button_Envia_Conf_Color_Click);
            // 
            // button_CodiOK
            // 
            resources.ApplyResources(this.button_CodiOK, "button_CodiOK");
            this.button_CodiOK.Name = "button_CodiOK";
            this.button_CodiOK.UseVisualStyleBackColor = true;
            this.button_CodiOK.Click += new System.EventHandler(this.button_CodiOK_Click);
            // 
            // button_Guarda_col
            // 
            resources.ApplyResources(this.button_Guarda_col, "button_Guarda_col");
            this.button_Guarda_col.Name = "button_Guarda_col";
            this.button_Guarda_col.UseVisualStyleBackColor = true;
            this.button_Guarda_col.Click += new System.EventHandler(this.button_Guarda_col_Click);
            // 
            // Colores
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Guarda_col);
            this.Controls.Add(this.button_CodiOK);
            this.Controls.Add(this.button_Envia_Conf_Color);
            this.Controls.Add(this.groupBox_Colores);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_Codi);
            this.Name = "Colores";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Colores_FormClosing);
            this.Load += new System.EventHandler(this.Colores_Load);
            this.groupBox_Colores.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void button_CodiOK_Click(object sender, System.EventArgs e)
        {
            TractaConf conf = new TractaConf();
            string mensaje = this.textBox_Codi.Text;
            string codigo = conf.getCodigo(this.configs);
            // The result is 0 when the culture-sensitive, case-sensitive comparison finds the
            // strings equal, so typing ABC does not unlock a code of abc. On a mismatch the box is
            // cleared and the whole code must be retyped.
            int i = String.Compare(codigo, mensaje);
            if (i == 0)
            {
                this.groupBox_Colores.Enabled = true;
                this.button_Envia_Conf_Color.Enabled = true;
                this.button_CodiOK.Enabled = true;
            }
            else
            {
                MessageBox.Show(Clase_Var_Static.Error_de_codigo.Item1, Clase_Var_Static.Error_de_codigo.Item2,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.textBox_Codi.Text = "";
            }
        }

        /// <summary>
        /// These handlers do not test Checked, so each one also runs when its button is cleared.
        /// The field ends on the right value because WinForms raises the newly checked button's
        /// event after clearing its sibling.
        /// </summary>
        private void radioButton_RunRoj_CheckedChanged(object sender, System.EventArgs e)
        {
            Colores.ColorRUN = 0;
        }

        /// <summary>
        /// Orange maps to 2 and green to 1, matching the constructor's switches.
        /// </summary>
        private void radioButton_RunNar_CheckedChanged(object sender, System.EventArgs e)
        {
            Colores.ColorRUN = 2;
        }

        private void radioButton_RunVer_CheckedChanged(object sender, System.EventArgs e)
        {
            Colores.ColorRUN = 1;
        }

        private void radioButton_ProRoj_CheckedChanged(object sender, System.EventArgs e)
        {
            Colores.ColorProg = 0;
        }

        private void radioButton_ProNar_CheckedChanged(object sender, System.EventArgs e)
        {
            Colores.ColorProg = 2;
        }

        private void radioButton_ProVer_CheckedChanged(object sender, System.EventArgs e)
        {
            Colores.ColorProg = 1;
        }
        private void radioButton_TotRoj_CheckedChanged(object sender, EventArgs e)
        {
            Colores.ColorTotal = 0;
        }

        private void radioButton_TotNar_CheckedChanged(object sender, EventArgs e)
        {
            Colores.ColorTotal = 2;
        }

        private void radioButton_TotVer_CheckedChanged(object sender, EventArgs e)
        {
            Colores.ColorTotal = 1;
        }

        /// <summary>
        /// Saves first, which updates the stored values and the modification flag. Then it resets
        /// the baseline so closing does not ask again. Finally it writes the colors once more and
        /// transmits the whole shared array.
        /// </summary>
        private void button_Envia_Conf_Color_Click(object sender, System.EventArgs e)
        {
            // Si hay cambios, avisar de ello
            Guardar_Cambios();
            Estado_Controles_Form ECF = new Estado_Controles_Form();
            Estado_Controles1 = ECF.Controles_Varios(this);

            TractaConf conf = new TractaConf();
            Clase_Comunicacions com = new Clase_Comunicacions();
            conf.putColorProg(Colores.ColorProg);
            conf.putColorRun(Colores.ColorRUN);
            conf.putColorTotal(ColorTotal);
            com.envia_Configuracio(Principal.arrayConf);
        }

        /// <summary>
        /// Saving re-baselines the snapshot, so closing afterwards prompts only for edits made
        /// after this click.
        /// </summary>
        private void button_Guarda_col_Click(object sender, System.EventArgs e)
        {
            // Si hay cambios, avisar de ello
            Guardar_Cambios();
            Estado_Controles_Form ECF = new Estado_Controles_Form();
            Estado_Controles1 = ECF.Controles_Varios(this);
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancel ends as false in every branch, so the form closes whether the user answers Yes or
        /// No; Yes only adds a save first.
        /// </summary>
        private void Colores_FormClosing(object sender, FormClosingEventArgs e)
        {
            //---------------------------------------------
            // Si hay cambios, avisar de ello
            //---------------------------------------------
            Estado_Controles_Form ECF = new Estado_Controles_Form();
            Estado_Controles2 = ECF.Controles_Varios(this);
            if (Estado_Controles2 != Estado_Controles1)
            {
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1,
                Clase_Var_Static.Guardar_configuración.Item2,
                MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    Guardar_Cambios();
                    e.Cancel = false; ;
                }
                else e.Cancel = false;
            }
        }

        /// <summary>
        /// Taken in Load, after the constructor has checked the stored colors, so those initial
        /// checks belong to the baseline and do not count as edits.
        /// </summary>
        private void Colores_Load(object sender, EventArgs e)
        {
            Estado_Controles_Form ECF = new Estado_Controles_Form();
            Estado_Controles1 = ECF.Controles_Varios(this);
        }

        /// <summary>
        /// Writes the three static values through TractaConf and sets Principal.Modifs_Application
        /// only if none of the writes throws. If a later write fails, the earlier ones are already
        /// applied and the user sees only the data-entry error.
        /// </summary>
        private void Guardar_Cambios()
        {
            TractaConf conf = new TractaConf();
            try
            {
                conf.putColorProg(Colores.ColorProg);
                conf.putColorRun(Colores.ColorRUN);
                conf.putColorTotal(Colores.ColorTotal);
                Principal.Modifs_Application = true;
            }
            catch
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
