using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANDAREN
{
    public class Estatica : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Estatica));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Offset = new System.Windows.Forms.Button();
            this.button_SP4 = new System.Windows.Forms.Button();
            this.button_SP3 = new System.Windows.Forms.Button();
            this.button_SP2 = new System.Windows.Forms.Button();
            this.button_SP1 = new System.Windows.Forms.Button();
            this.button_Maximo = new System.Windows.Forms.Button();
            this.button_Min = new System.Windows.Forms.Button();
            this.button_Display = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_RstMax = new System.Windows.Forms.Button();
            this.button_RstMin = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_TipoTerm = new System.Windows.Forms.Button();
            this.panel_Valor = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Valor = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel_Valor.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_Offset);
            this.groupBox1.Controls.Add(this.button_SP4);
            this.groupBox1.Controls.Add(this.button_SP3);
            this.groupBox1.Controls.Add(this.button_SP2);
            this.groupBox1.Controls.Add(this.button_SP1);
            this.groupBox1.Controls.Add(this.button_Maximo);
            this.groupBox1.Controls.Add(this.button_Min);
            this.groupBox1.Controls.Add(this.button_Display);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button_Offset
            // 
            resources.ApplyResources(this.button_Offset, "button_Offset");
            this.button_Offset.Name = "button_Offset";
            this.button_Offset.UseVisualStyleBackColor = true;
            this.button_Offset.Click += new System.EventHandler(this.button_Offset_Click);
            // 
            // button_SP4
            // 
            resources.ApplyResources(this.button_SP4, "button_SP4");
            this.button_SP4.Name = "button_SP4";
            this.button_SP4.UseVisualStyleBackColor = true;
            this.button_SP4.Click += new System.EventHandler(this.button_SP4_Click);
            // 
            // button_SP3
            // 
            resources.ApplyResources(this.button_SP3, "button_SP3");
            this.button_SP3.Name = "button_SP3";
            this.button_SP3.UseVisualStyleBackColor = true;
            this.button_SP3.Click += new System.EventHandler(this.button_SP3_Click);
            // 
            // button_SP2
            // 
            resources.ApplyResources(this.button_SP2, "button_SP2");
            this.button_SP2.Name = "button_SP2";
            this.button_SP2.UseVisualStyleBackColor = true;
            this.button_SP2.Click += new System.EventHandler(this.button_SP2_Click);
            // 
            // button_SP1
            // 
            resources.ApplyResources(this.button_SP1, "button_SP1");
            this.button_SP1.Name = "button_SP1";
            this.button_SP1.UseVisualStyleBackColor = true;
            this.button_SP1.Click += new System.EventHandler(this.button_SP1_Click);
            // 
            // button_Maximo
            // 
            resources.ApplyResources(this.button_Maximo, "button_Maximo");
            this.button_Maximo.Name = "button_Maximo";
            this.button_Maximo.UseVisualStyleBackColor = true;
            this.button_Maximo.Click += new System.EventHandler(this.button_Maximo_Click);
            // 
            // button_Min
            // 
            resources.ApplyResources(this.button_Min, "button_Min");
            this.button_Min.Name = "button_Min";
            this.button_Min.UseVisualStyleBackColor = true;
            this.button_Min.Click += new System.EventHandler(this.button_Min_Click);
            // 
            // button_Display
            // 
            resources.ApplyResources(this.button_Display, "button_Display");
            this.button_Display.Name = "button_Display";
            this.button_Display.UseVisualStyleBackColor = true;
            this.button_Display.Click += new System.EventHandler(this.button_Display_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_RstMax);
            this.groupBox2.Controls.Add(this.button_RstMin);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // button_RstMax
            // 
            resources.ApplyResources(this.button_RstMax, "button_RstMax");
            this.button_RstMax.Name = "button_RstMax";
            this.button_RstMax.UseVisualStyleBackColor = true;
            this.button_RstMax.Click += new System.EventHandler(this.button_RstMax_Click);
            // 
            // button_RstMin
            // 
            resources.ApplyResources(this.button_RstMin, "button_RstMin");
            this.button_RstMin.Name = "button_RstMin";
            this.button_RstMin.UseVisualStyleBackColor = true;
            this.button_RstMin.Click += new System.EventHandler(this.button_RstMin_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_TipoTerm);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // button_TipoTerm
            // 
            resources.ApplyResources(this.button_TipoTerm, "button_TipoTerm");
            this.button_TipoTerm.Name = "button_TipoTerm";
            this.button_TipoTerm.UseVisualStyleBackColor = true;
            this.button_TipoTerm.Click += new System.EventHandler(this.button_TipoTerm_Click);
            // 
            // panel_Valor
            // 
            this.panel_Valor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Valor.Controls.Add(this.label1);
            this.panel_Valor.Controls.Add(this.textBox_Valor);
            resources.ApplyResources(this.panel_Valor, "panel_Valor");
            this.panel_Valor.Name = "panel_Valor";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_Valor
            // 
            this.textBox_Valor.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.textBox_Valor, "textBox_Valor");
            this.textBox_Valor.ForeColor = System.Drawing.Color.Red;
            this.textBox_Valor.Name = "textBox_Valor";
            // 
            // Estatica
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Valor);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Estatica";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel_Valor.ResumeLayout(false);
            this.panel_Valor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_RstMin;
        private System.Windows.Forms.Button button_RstMax;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_TipoTerm;
        private System.Windows.Forms.Panel panel_Valor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Valor;
        private System.Windows.Forms.Button button_Offset;
        private System.Windows.Forms.Button button_SP4;
        private System.Windows.Forms.Button button_SP3;
        private System.Windows.Forms.Button button_SP2;
        private System.Windows.Forms.Button button_SP1;
        private System.Windows.Forms.Button button_Maximo;
        private System.Windows.Forms.Button button_Min;
        private System.Windows.Forms.Button button_Display;

        private byte[] configs = Principal.arrayConf;
        private string Display_Estatico = "";
        public static int num = 0;
        private string aDisplay_Estatico = "";
        private string bDisplay_Estatico = "";
        private byte[] Display = new byte[0];
        private bool Repuesta_OK = false;
        private int Color_Run = 0;
        private int Color_Prog = 0;
        private Client Na_Client = new Client();
        private Utils Na_Utils = new Utils();
        private byte[] rebut_RTU = new byte[0];
        private byte[] Rebut_RTU_Copy = new byte[4];
        private byte[] Rebut_Punto_decimal_RTU = new byte[1];
        private byte[] rebut_TCP = new byte[0];
        private byte[] rebut_TCP_SetPoints = new byte[0];
        private byte[] rebut_TCP_Max_Min = new byte[0];
        private byte[] message_display = new byte[0];
        private byte[] pedir_Punto_Decimal_TCP = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x01, 0x03, 0x00, 0x10, 0x00, 0x01 };
        private byte[] rebut_Punto_Decimal_TCP = new byte[0];
        private byte[] Byte_ID = BitConverter.GetBytes(Clase_Comunicacions.ID);

        private Clase_Comunicacions c = new Clase_Comunicacions();
        private Clase_calculo_CRC Cal_CRC = new Clase_calculo_CRC();
        private Clase_Control_Repuesta Cont_Repuesta = new Clase_Control_Repuesta();


        private string PROCTOTSP1;
        private string PROCTOTSP2;
        private string PROCTOTSP3;
        private string PROCTOTSP4;

        private int VALSP1;
        private int VALSP2;
        private int VALSP3;
        private int VALSP4;

        private string ColorAlSP1;
        private string ColorAlSP2;
        private string ColorAlSP3;
        private string ColorAlSP4;

        private string HILOSP1;
        private string HILOSP2;
        private string HILOSP3;
        private string HILOSP4;

        private byte[] Request_RTU;
        private byte[] CRC;

        public Estatica()
        {
            InitializeComponent();

            //al incializar el formulario cogemos los valores de config

            TractaConf ConfOb = new TractaConf();
            Color_Run = ConfOb.getColorRun(configs);
            Color_Prog = ConfOb.getColorProg(configs);


            //-----------------------------

            PROCTOTSP1 = ConfOb.getCOMPSP1(configs);

            if (PROCTOTSP1 == "0")
            {
                VALSP1 = int.Parse(ConfOb.getValorSPn(configs, 84, false));
            }
            else
            {
                VALSP1 = int.Parse(ConfOb.getValorSPn(configs, 84, true));
            }

            HILOSP1 = ConfOb.getHILOSP1(configs);
            ColorAlSP1 = ConfOb.getColorAlSP1(configs);

            PROCTOTSP2 = ConfOb.getCOMPSP2(configs);

            if (PROCTOTSP2 == "0")
            {
                VALSP2 = int.Parse(ConfOb.getValorSPn(configs, 92, false));
            }
            else
            {
                VALSP2 = int.Parse(ConfOb.getValorSPn(configs, 92, true));
            }

            HILOSP2 = ConfOb.getHILOSP2(configs);
            ColorAlSP2 = ConfOb.getColorAlSP2(configs);

            PROCTOTSP3 = ConfOb.getCOMPSP3(configs);

            if (PROCTOTSP3 == "0")
            {
                VALSP3 = int.Parse(ConfOb.getValorSPn(configs, 100, false));
            }
            else
            {
                VALSP3 = int.Parse(ConfOb.getValorSPn(configs, 100, true));
            }

            HILOSP3 = ConfOb.getHILOSP3(configs);
            ColorAlSP3 = ConfOb.getColorAlSP3(configs);

            PROCTOTSP4 = ConfOb.getCOMPSP4(configs);

            if (PROCTOTSP4 == "0")
            {
                VALSP4 = int.Parse(ConfOb.getValorSPn(configs, 108, false));
            }
            else
            {
                VALSP4 = int.Parse(ConfOb.getValorSPn(configs, 108, true));
            }

            HILOSP4 = ConfOb.getHILOSP4(configs);
            ColorAlSP4 = ConfOb.getColorAlSP4(configs);


            //dependiendo de las opciones que tenga configurado el mcd activa determinados botones


            if (Principal.opcion_2RE == "1")
            {
                button_SP1.Enabled = true;
                button_SP2.Enabled = true;
                button_SP3.Enabled = false;
                button_SP4.Enabled = false;
            }

            if (Principal.opcion_4RE == "1")
            {
                button_SP3.Enabled = true;
                button_SP4.Enabled = true;
                button_SP1.Enabled = true;
                button_SP2.Enabled = true;
            }



            string ModO  = ConfOb.getModo(configs);


            if ((ModO == "0") || (ModO == "1") || (ModO == "2"))
            {
                button_Min.Enabled = false;
                button_Maximo.Enabled = false;
                button_RstMin.Enabled = false;
                button_RstMax.Enabled = false;
            }
            if ((ModO == "2") || (ModO == "3"))
            {
                button_Offset.Enabled = false;
            }



        }


        #region BOTONES 

        private void button_Display_Click(object sender, EventArgs e)
        {

            //conectarse a display y mostrarlo

            textBox_Valor.Text = "";

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    //ISO 1745

                    Display = new byte[8] { 0X01, Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO, 0X02, 0X30, 0X44, 0X03, 0X77 };

                    Display_Estatico = Enviar_Comando(Display);

                    try
                    {
                        num = int.Parse(Display_Estatico.Replace(".", ""));
                    }
                    catch { }


                    break;

                case "Modbus RTU":

                    Display_Estatico = ModbusRTU_Request(126);
                    break;

                case "Modbus TCP":
                    Display_Estatico = ModbusTCP_Request(126);
                    break;
            }

            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.ForeColor = Control_Color_Set_Point(VALSP1, HILOSP1, ColorAlSP1, textBox_Valor.ForeColor);
            textBox_Valor.ForeColor = Control_Color_Set_Point(VALSP2, HILOSP2, ColorAlSP2, textBox_Valor.ForeColor);
            textBox_Valor.ForeColor = Control_Color_Set_Point(VALSP3, HILOSP3, ColorAlSP3, textBox_Valor.ForeColor);
            textBox_Valor.ForeColor = Control_Color_Set_Point(VALSP4, HILOSP4, ColorAlSP4, textBox_Valor.ForeColor);
            textBox_Valor.Text = Display_Estatico;

        }

        private void button_Offset_Click(object sender, EventArgs e)
        {
            // envia por com el comando offset al display i posteriorment mostra el q rep

            textBox_Valor.Text = "";

            byte[] Peticion;
            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    Peticion = new byte[8] { 0X01, Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO, 0X02, 0X30, 0X54, 0X03, 0X67 };

                    Display_Estatico = Enviar_Comando(Peticion);

                    break;

                case "Modbus RTU":

                    Display_Estatico = ModbusRTU_Request(134);
                    break;

                case "Modbus TCP":
                    Display_Estatico = ModbusTCP_Request(134);
                    break;
            }

            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.Text = Display_Estatico;
        }

        private void button_Min_Click(object sender, EventArgs e)
        {
            // envia por com el comando min al display i posteriorment mostra el q rep

            textBox_Valor.Text = "";
            byte[] peticion;

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    peticion = new byte[8] { 0X01, Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO, 0X02, 0X30, 0X56, 0X03, 0X65 };

                    Display_Estatico = Enviar_Comando(peticion);

                    break;

                case "Modbus RTU":

                    Display_Estatico = ModbusRTU_Request(124);
                    break;

                case "Modbus TCP":
                    Display_Estatico = ModbusTCP_Request(124);
                    break;
            }

            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.Text = Display_Estatico;

        }

        private void button_Maximo_Click(object sender, EventArgs e)
        {
            // envia por com el comando max al display i posteriorment mostra el q rep

            textBox_Valor.Text = "";
            byte[] peticion;
            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    peticion = new byte[8] { 0X01, Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO, 0X02, 0X30, 0X50, 0X03, 0X63 };

                    Display_Estatico = Enviar_Comando(peticion);

                    break;

                case "Modbus RTU":

                    Display_Estatico = ModbusRTU_Request(122);
                    break;

                case "Modbus TCP":
                    Display_Estatico = ModbusTCP_Request(122);
                    break;
            }

            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.Text = Display_Estatico;

        }


        private void button_SP1_Click(object sender, EventArgs e)
        {
            // envia por com el comando set 1 al display i posteriorment mostra el q rep

            textBox_Valor.Text = "";
            byte[] peticion;
            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    peticion = new byte[8] { 0X01, Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO, 0X02, 0X4C, 0X31, 0X03, 0X7E };

                    Display_Estatico = Enviar_Comando(peticion);

                    break;

                case "Modbus RTU":

                    Display_Estatico = ModbusRTU_Request(136);
                    break;

                case "Modbus TCP":
                    Display_Estatico = ModbusTCP_Request(136);
                    break;
            }

            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.Text = Display_Estatico;
        }
        private void button_SP2_Click(object sender, EventArgs e)
        {
            // envia por com el comando set 2 al display i posteriorment mostra el q rep

            textBox_Valor.Text = "";
            byte[] peticion;
            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    peticion = new byte[8] { 0X01, Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO, 0X02, 0X4c, 0X32, 0X03, 0X7d };

                    Display_Estatico = Enviar_Comando(peticion);

                    break;

                case "Modbus RTU":

                    Display_Estatico = ModbusRTU_Request(138);
                    break;

                case "Modbus TCP":
                    Display_Estatico = ModbusTCP_Request(138);
                    break;
            }

            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.Text = Display_Estatico;
        }
        private void button_SP3_Click(object sender, EventArgs e)
        {
            // envia por com el comando set 3 al display i posteriorment mostra el q rep

            textBox_Valor.Text = "";
            byte[] peticion;
            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    textBox_Valor.Text = "";

                    peticion = new byte[8] { 0X01, Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO, 0X02, 0X4c, 0X33, 0X03, 0X7c };

                    Display_Estatico = Enviar_Comando(peticion);
                    break;

                case "Modbus RTU":

                    Display_Estatico = ModbusRTU_Request(140);
                    break;

                case "Modbus TCP":
                    Display_Estatico = ModbusTCP_Request(140);
                    break;
            }
            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.Text = Display_Estatico;
        }

        private void button_SP4_Click(object sender, EventArgs e)
        {
            // envia por com el comando set 4 al display i posteriorment mostra el q rep

            textBox_Valor.Text = "";

            byte[] peticion;

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    peticion = new byte[8] { 0X01, Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO, 0X02, 0X4C, 0X34, 0X03, 0X7B };

                    Display_Estatico = Enviar_Comando(peticion);

                    break;

                case "Modbus RTU":

                    Display_Estatico = ModbusRTU_Request(142);
                    break;

                case "Modbus TCP":
                    Display_Estatico = ModbusTCP_Request(142);
                    break;
            }

            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.Text = Display_Estatico;
        }

        private void button_RstMin_Click(object sender, EventArgs e)
        {
            // envia por com el comando Reset minim al display i posteriorment mostra si la repuesta es correcta

            textBox_Valor.Text = "";

            byte[] peticion;
            byte[] repuesta;
            byte[] SetMaxMin;

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    peticion = new byte[8] { 0X01, Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO, 0X02, 0X30, 0X76, 0X03, 0X45 };

                    repuesta = c.envia_Comanda(peticion);

                    SetMaxMin = new byte[3];

                    if (repuesta.Length >= 3)
                    {
                        SetMaxMin[0] = repuesta[0];
                        SetMaxMin[1] = repuesta[1];
                        SetMaxMin[2] = repuesta[2];
                    }

                    if (SetMaxMin[0] == Clase_Comunicacions.ID_HI && SetMaxMin[1] == Clase_Comunicacions.ID_LO && SetMaxMin[2] == 0x06)
                    {
                        textBox_Valor.ForeColor = Control_Color_Run();
                        Display_Estatico = "OK";
                    }
                    else
                    {
                        textBox_Valor.ForeColor = Color.Red;
                        Display_Estatico = "ERROR";
                    }


                    break;

                case "Modbus RTU":
                case "Modbus TCP":

                    Display_Estatico = "Not Available";
                    break;
            }

            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.Text = Display_Estatico;
        }

        private void button_RstMax_Click(object sender, EventArgs e)
        {
            // envia por com el comando Reset maxim al display i posteriorment mostra si la repuesta es correcta

            textBox_Valor.Text = "";


            byte[] peticion;
            byte[] repuesta;
            byte[] SetMaxMin;

            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    peticion = new byte[8] { 0X01, Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO, 0X02, 0X30, 0X70, 0X03, 0X43 };

                    repuesta = c.envia_Comanda(peticion);

                    SetMaxMin = new byte[3];

                    if (repuesta.Length >= 3)
                    {
                        SetMaxMin[0] = repuesta[0];
                        SetMaxMin[1] = repuesta[1];
                        SetMaxMin[2] = repuesta[2];
                    }

                    if (SetMaxMin[0] == Clase_Comunicacions.ID_HI && SetMaxMin[1] == Clase_Comunicacions.ID_LO && SetMaxMin[2] == 0x06)
                    {
                        textBox_Valor.ForeColor = Control_Color_Run();
                        Display_Estatico = "OK";
                    }
                    else
                    {
                        textBox_Valor.ForeColor = Color.Red;
                        Display_Estatico = "ERROR";
                    }


                    break;

                case "Modbus RTU":
                case "Modbus TCP":

                    Display_Estatico = "Not Available";
                    break;
            }

            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.Text = Display_Estatico;
        }

        private void button_TipoTerm_Click(object sender, EventArgs e)
        {
            //COGEMOS EL TIPO DE TERMINAL

            textBox_Valor.Text = "";
            switch (Clase_Comunicacions.Protocolo)
            {
                case "ISO 1745":

                    Display_Estatico = c.Tipo_Terminal_Estatica();
                    break;
                case "Modbus RTU":

                    Display_Estatico = c.Tipo_Terminal_Estatica();
                    break;

                case "Modbus TCP":

                    Display_Estatico = c.Tipo_Terminal_Estatica();
                    break;
            }
            textBox_Valor.ForeColor = Control_Color_Run();
            textBox_Valor.Text = Display_Estatico;
        }
        #endregion BOTONES


        public string Enviar_Comando(byte[] Comando)
        {

            string resultado_com = "";

            byte[] Repuesta_por_com = c.envia_Comanda(Comando);

            if (Repuesta_por_com.Length <= 11)
            {
                try
                {
                    byte[] no_cls = new byte[5] { Repuesta_por_com[4], Repuesta_por_com[5], Repuesta_por_com[6], Repuesta_por_com[7], Repuesta_por_com[8] };
                    resultado_com = System.Text.Encoding.ASCII.GetString(no_cls);
                }
                catch { MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Hand); }

            }
            else if (Repuesta_por_com.Length <= 12)
            {
                try
                {
                    byte[] simple = new byte[6] { Repuesta_por_com[4], Repuesta_por_com[5], Repuesta_por_com[6], Repuesta_por_com[7], Repuesta_por_com[8], Repuesta_por_com[9] };
                    resultado_com = System.Text.Encoding.ASCII.GetString(simple);
                }
                catch { MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
            }
            else if (Repuesta_por_com.Length == 13)
            {
                try
                {
                    byte[] doble = new byte[7] { Repuesta_por_com[4], Repuesta_por_com[5], Repuesta_por_com[6], Repuesta_por_com[7], Repuesta_por_com[8], Repuesta_por_com[9], Repuesta_por_com[10] };
                    resultado_com = System.Text.Encoding.ASCII.GetString(doble);
                }
                catch { MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
            }

            //control punto decimal en limites

            int hh;

            if (int.TryParse(resultado_com.Replace(".", ""), out hh))
            {
                if (hh < -19999)
                {
                    resultado_com = "-oVEr";
                }
                else if (hh > 39999)
                {
                    resultado_com = "oVEr";
                }
            }
            return resultado_com;
        }

        public string ModbusRTU_Request(byte Start_Adress)

        {
            string Result = "";

            //SOLOCITAR DISPLAY
            //------------------------------------------------------------------------------------------------------------------------------
            //A  ID	 F	  Dir	  I		 LRC
            //01 03 00 00 00 02 c4 0b
            //0------------------------------------------------------------------------------------------------------------------------------
            //DATO DEVUELTO
            //----------------------------------
            //B ID F B B V V v v LRC
            //01 03 04 00 09 01 59 5c f9 --> 259,21
            //---------------------------------

            Request_RTU = new byte[8] { Byte_ID[0], 0X03, 0X00, Start_Adress, 0X00, 0X02, 0X00, 0X00 };

            CRC = Cal_CRC.calculo_crc_metodo_byte_Index(Request_RTU, 6);

            Request_RTU[6] = CRC[0];
            Request_RTU[7] = CRC[1];

            rebut_RTU = c.envia_Comanda(Request_RTU);
            Repuesta_OK = Cont_Repuesta.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(rebut_RTU), 1);

            if (Repuesta_OK == false)
            {
                MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1 + "   ("+ Clase_Var_Static.Metodo_Mensage_Error +")", Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            else
            {
                Buffer.BlockCopy(rebut_RTU, 3, Rebut_RTU_Copy, 0, 4);


                Rebut_RTU_Copy = frame_tractada_display(Rebut_RTU_Copy);

                num = Na_Utils.Conversion_bytes(Rebut_RTU_Copy);

                

                if (num >= -99999 && num <= 99999)
                {
                    //------------------------------------------------------
                    //SOLOCITAR DECIMALES
                    //------------------------------------------------------
                    //A  ID	 F	  Dir	  I		 LRC
                    //01 03 00 10 00 01 80 0F
                    //0------------------------------------------------------
                    //DATO DEVUELTO													

                    Request_RTU = new byte[8] { Byte_ID[0], 0X03, 0X00, 0X10, 0X00, 0X01, 0X00, 0X00 };

                    CRC = Cal_CRC.calculo_crc_metodo_byte_Index(Request_RTU, 6);

                    Request_RTU[6] = CRC[0];
                    Request_RTU[7] = CRC[1];

                    rebut_RTU = c.envia_Comanda(Request_RTU);
                    Repuesta_OK = Cont_Repuesta.Control_Repuesta_Lectura_Modbus(BitConverter.ToString(rebut_RTU), 1);


                    if (Repuesta_OK == false)
                    {
                        MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1 + "   (" + Clase_Var_Static.Metodo_Mensage_Error + ")", Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    else

                    {

                        Buffer.BlockCopy(rebut_RTU, 4, Rebut_Punto_decimal_RTU, 0, 1);



                        aDisplay_Estatico = num.ToString("D5");
                        bDisplay_Estatico = Na_Utils.Punto_Decimal(aDisplay_Estatico, Rebut_Punto_decimal_RTU);

                        Result = Na_Utils.Num_Tractat_Treure0(bDisplay_Estatico, num);

                    }
                }
                else
                {
                    if (num < -99999)
                    {
                        Result = "-oVEr";
                    }
                    if (num > 99999)
                    {
                        Result = "oVEr";
                    }
                }
            }
            return Result;
        }
        public string ModbusTCP_Request(byte Start_Adress)
        {
            string Result = "";

            //SOLOCITAR DISPLAY
            //------------------------------------------------------------------------------------------------------------------------------
            //A		TI		ID		B	F	Dir		I
            //00	00		00 00	00	06	01		03	00 00 00 02
            //0------------------------------------------------------------------------------------------------------------------------------
            //DATO DEVUELTO
            //----------------------------------
            //B TI		ID		L	ID	F	B	B	V	V
            //00 00 00 00 00 07 01 03 04 00 09 01 59 --> 259,21
            //---------------------------------

            byte[] Peticion_TCP = new byte[12] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X06, 0X01, 0X03, 0X00, 0X00, 0X00, 0X02 };
            Peticion_TCP[9] = Start_Adress;

            if (Na_Client.Connect() == "Error")
            {
                MessageBox.Show(Clase_Var_Static.No_se_pued_conectar_a_502.Item1 + Client.server, Clase_Var_Static.Error_de_Comunicación.Item1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_Valor.Text = "";
                Display_Estatico = "";
                MessageBox.Show(Clase_Var_Static.Error_de_Comunicación.Item1, Clase_Var_Static.Error_de_Comunicación.Item2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            else
            {

                message_display = new byte[4];

                rebut_TCP = Na_Client.Write_Read(Peticion_TCP);

                message_display = frame_tractada_display(rebut_TCP);

                num = Na_Utils.Conversion_bytes(message_display);

                if (num >= -99999 && num <= 99999)
                {
                    //------------------------------------------------------
                    //SOLOCITAR DECIMALES
                    //------------------------------------------------------
                    //A  TI		i	ID		B	F		Dir			l
                    //00 00 00 00 00 06 01	03	00 10		00 01
                    //0------------------------------------------------------
                    //DATO DEVUELTO													
                    //0000000001280000000001010B870f

                    rebut_Punto_Decimal_TCP = Na_Client.Write_Read(pedir_Punto_Decimal_TCP);

                    aDisplay_Estatico = num.ToString("D5");
                    // The decimals are the low byte of register 0x10, the last byte of the reply.
                    bDisplay_Estatico = Na_Utils.Punto_Decimal(aDisplay_Estatico, new byte[] { rebut_Punto_Decimal_TCP[rebut_Punto_Decimal_TCP.Length - 1] });

                    Result = Na_Utils.Num_Tractat_Treure0(bDisplay_Estatico, num);
                }


                else
                {
                    if (num < -99999)
                    {
                        Result = "-oVEr";
                    }
                    if (num > 99999)
                    {
                        Result = "oVEr";
                    }
                }
            }
            return Result;
        }

        public byte[] frame_tractada_display(byte[] Repuesta_sin_cabezera)
        {
            byte[] buffer = new byte[4] { Repuesta_sin_cabezera[0], Repuesta_sin_cabezera[1], Repuesta_sin_cabezera[2], Repuesta_sin_cabezera[3] };
            return buffer;
        }
        private Color Control_Color_Run()
        {
            Color TextDis = new Color();

            switch (Color_Run)
            {
                case 1:
                    TextDis = Color.Red;
                    break;

                case 2:
                    TextDis = Color.Green;
                    break;

                case 0:
                    TextDis = Color.Orange;
                    break;
            }

            return TextDis;

        }

        private Color Control_Color_Set_Point(int Val_Set, string HI_LO, string Color_set, Color Color_anterior)
        {
            Color TextDis = new Color();

            TextDis = Color_anterior;



            switch (HI_LO)
            {
                case "0":


                    if (num > Val_Set)
                    {
                        switch (Color_set)
                        {

                            case "2":
                                TextDis = Color.Red;
                                break;
                            case "3":
                                TextDis = Color.Green;
                                break;
                            case "1":
                                TextDis = Color.Orange;
                                break;
                        }
                    }


                    break;

                case "1":

                    if (num < Val_Set)
                    {

                        switch (Color_set)
                        {

                            case "2":
                                TextDis = Color.Red;
                                break;
                            case "3":
                                TextDis = Color.Green;
                                break;
                            case "1":
                                TextDis = Color.Orange;
                                break;
                        }



                    }



                    break;


                default:
                    break;
            }

            return TextDis;
        }
    }
}
