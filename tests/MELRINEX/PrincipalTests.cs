/*
 * Exercises the main window as a user would, each test building a real Principal, setting its
 * private controls through Campo, pressing buttons or menu items, then checking both the screen
 * and Principal's static fields (Conectado, arrayConf, modo, Modifs_Application, Idioma,
 * Fichero_Config). Because those fields are static and shared by every test, each test resets what
 * it changed before leaving. Dialogs raised along the way are answered through Respondiendo, whose
 * returned strings let a test assert which prompts appeared and in what order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TestSupport.Ayuda;
using static TestSupport.Dialogos;

namespace MELRINEX.Tests
{
    /// <summary>
    /// The main window's jobs through the real Principal: connect (against the stand-in), open a
    /// .dtl, language, exit prompt.
    /// </summary>
    public class PrincipalTests
    {
        /// <summary>Port and protocol as the user sets them, then the Conectar button.</summary>
        static List<string> Conectar(Principal p, string puerto)
        {
            // The port comes from the caller so each call can reach the freshly started device,
            // while the protocol is fixed to ISO 1745.
            Campo<ComboBox>(p, "comboBox_Puerto").Text = puerto;
            Campo<ComboBox>(p, "comboBox_Protocolo").SelectedItem = "ISO 1745";
            // Every box raised by the click is answered OK, and an empty returned list means the
            // connection reported nothing.
            return Respondiendo(DialogResult.OK, () => Campo<Button>(p, "button_Conectar").PerformClick());
        }

        [Fact]
        public void Connects_over_ISO_1745_and_refuses_another_model()
        {
            using (Principal p = new Principal())
            {
                // The serial wait is taken from the open forms, as when the user presses Conectar.
                p.Show();
                // Kept by reference so Assert.Same below proves a refused connection leaves the
                // very same array in place, not just equal bytes.
                byte[] antes = Principal.arrayConf;
                // A device announcing MICRAE100 must produce exactly one message, the second item
                // of the model-mismatch pair.
                using (var s = TestSupport.StandIn.Start("MICRAE100"))
                    Assert.Equal(new[] { Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_conexion.Item2 }, Conectar(p, s.PortName));
                Assert.False(Principal.Conectado);
                Assert.Same(antes, Principal.arrayConf);
                Assert.False(Campo<ToolStripMenuItem>(p, "toolStripMenuItem_Dinamica").Enabled);

                // Set first so the later assertion shows that a successful connection clears the
                // unsaved-changes flag.
                Principal.Modifs_Application = true;
                using (var s = TestSupport.StandIn.Start("MELRINEX"))
                    Assert.Empty(Conectar(p, s.PortName));
                Assert.True(Principal.Conectado);
                Assert.Equal("46", Principal.tarjesinst);
                // At least 170 bytes are read, and the 166 bytes at offsets 4 to 169 must each lie
                // between 0x27 and '9'.
                Assert.True(Principal.arrayConf.Length >= 170);
                Assert.True(Principal.arrayConf.Skip(4).Take(166).All(b => b >= 0x27 && b <= '9'));
                // The mode is byte 5 of the configuration, so modo must equal that byte as a
                // one-character string.
                Assert.Equal(((char)Principal.arrayConf[5]).ToString(), Principal.modo);
                Assert.False(Principal.Modifs_Application);
                Assert.Equal(Clase_Var_Static.Conectado, Campo<Label>(p, "label_Estado").Text);
                Assert.True(Campo<ToolStripMenuItem>(p, "toolStripMenuItem_Estatica").Enabled);
                Assert.True(Campo<ToolStripMenuItem>(p, "toolStripMenuItem_Dinamica").Enabled);
                // Reset because Conectado is static and later tests expect to start disconnected.
                Principal.Conectado = false;
            }
        }

        [Fact]
        public void Opens_a_dtl_written_by_the_sheet_and_refuses_another_models()
        {
            using (Principal p = new Principal())
            {
                // A clone is edited so the file's block can be compared with what opening it
                // loads.
                byte[] conf = (byte[])Principal.arrayConf.Clone();
                // Changing offsets 5 and 142 makes the file differ from the current arrayConf, so
                // equality after opening proves the bytes were loaded, and offset 5 also yields
                // modo "2".
                conf[5] = (byte)'2';
                conf[142] = (byte)'3';
                string ruta = Escribir_Dtl("Micra-D", conf);
                Principal.Modifs_Application = true;
                // A null return means the file opened with no error message.
                Assert.Null(p.Abrir_Fichero(ruta));
                Assert.Equal(conf, Principal.arrayConf);
                Assert.Equal("2", Principal.modo);
                Assert.Equal(ruta, Principal.Fichero_Config);
                Assert.Equal(" 1234", Fichero_Configuración.Num_Serie);
                Assert.False(Principal.Modifs_Application);

                // An all-zero 170-byte block under another model name must be refused with the
                // file-error text, leaving arrayConf and Fichero_Config as the first file set
                // them.
                string otro = Escribir_Dtl("Micra-E", new byte[170]);
                Assert.Equal(Clase_Var_Static.El_equipo_no_es_el_modelo_seleccionado_Error_de_fichero, p.Abrir_Fichero(otro));
                Assert.Equal(conf, Principal.arrayConf);
                Assert.Equal(ruta, Principal.Fichero_Config);
                File.Delete(ruta);
                File.Delete(otro);
            }
        }

        [Fact]
        public void Language_change_retranslates_the_window_and_saves_it_to_the_config()
        {
            // The embedded resources are checked first, since the translated texts asserted below
            // come from them.
            string[] recursos = typeof(Principal).Assembly.GetManifestResourceNames();
            Assert.Contains("MELRINEX.Principal.resources", recursos);
            Assert.Contains("MELRINEX.Setpoints.resources", recursos);
            Assert.Contains("MELRINEX.ConfigFab.resources", recursos);
            // Reset so the retranslated status label must read Desconectado.
            Principal.Conectado = false;
            using (Principal p = new Principal())
            {
                try
                {
                    Button conectar = Campo<Button>(p, "button_Conectar");
                    Assert.Equal("Conectar", conectar.Text);
                    // French must reach Principal.Idioma, the thread UI culture, controls already
                    // on screen, and the Idioma key of the executable's appSettings.
                    Campo<ToolStripMenuItem>(p, "toolStripMenuItem_Frances").PerformClick();
                    Assert.Equal("fr", Principal.Idioma);
                    Assert.Equal("fr", Thread.CurrentThread.CurrentUICulture.Name);
                    Assert.Equal("Connecter", conectar.Text);
                    Assert.Equal("Fichier", Campo<ToolStripMenuItem>(p, "toolStripMenuItem_Archivo").Text);
                    Assert.Equal(Clase_Var_Static.Desconectado, Campo<Label>(p, "label_Estado").Text);
                    Assert.Equal("fr", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Idioma"].Value);
                    // A form opened afterwards takes the language too.
                    using (ConfigFab fab = new ConfigFab())
                        Assert.Equal("Restaurer", Campo<Button>(fab, "button_Restore_Fabrica").Text);
                    Campo<ToolStripMenuItem>(p, "toolStripMenuItem_Ingles").PerformClick();
                    Assert.Equal("Connect", conectar.Text);
                    Assert.Equal("en", Principal.Idioma);
                }
                finally
                {
                    // Runs even when an assertion fails, so the French or English culture and
                    // saved setting do not carry into other tests.
                    p.Cambiar_Idioma("es");
                }
            }
        }

        [Fact]
        public void Exit_asks_only_with_changes_and_cancel_keeps_the_window()
        {
            // With no pending changes, closing asks nothing and the form ends disposed.
            Principal.Modifs_Application = false;
            Principal p = new Principal();
            p.Show();
            Assert.Empty(Respondiendo(DialogResult.No, () => p.Close()));
            Assert.True(p.IsDisposed);

            // A new window is needed because the first one was disposed by Close.
            p = new Principal();
            p.Show();
            Principal.Modifs_Application = true;
            // With changes pending, the Salir prompt appears and Cancel keeps the window alive.
            Assert.Equal(new[] { "Salir" }, Respondiendo(DialogResult.Cancel, () => p.Close()));
            Assert.False(p.IsDisposed);

            // Yes opens the configuration sheet to save (it asks its own question), then leaves.
            Form hoja = null;
            // The sheet opens while Close is still running, so an Idle handler records the first
            // Fichero_Configuración it sees, and ?? keeps it after the form closes and leaves
            // OpenForms.
            EventHandler mirar = (s, e) => { hoja = hoja ?? Application.OpenForms.OfType<Fichero_Configuración>().FirstOrDefault(); };
            Application.Idle += mirar;
            List<string> cajas = Respondiendo(DialogResult.Yes, () => p.Close());
            Application.Idle -= mirar;
            // Only the first box is checked, because the sheet raises its own question after
            // Salir.
            Assert.Equal("Salir", cajas[0]);
            Assert.NotNull(hoja);
            Assert.True(p.IsDisposed);
            // Reset so later tests start with no unsaved changes.
            Principal.Modifs_Application = false;
        }
    }
}
