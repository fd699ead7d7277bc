/*
 * Exercises the main window, `Principal`, through four tests. The first opens a .dtl file and
 * checks that one written for another model is refused. The second switches language from the menu
 * and checks that the choice is kept in App.config. The third checks the exit prompt that appears
 * only after a change. The fourth checks that each form's embedded resources are named after its
 * class. State lives in static members of `Principal` such as `arrayConf`, `Fichero_Config`,
 * `Modifs_Application` and `Idioma`, which persist across tests. For that reason, the tests
 * restore the language and the modified flag before they finish.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MICRAE100.Tests.Ayuda;
using static TestSupport.Ayuda;

namespace MICRAE100.Tests
{
    /// <summary>
    /// The main window's jobs through the real Principal: open a .dtl, language, exit prompt.
    /// </summary>
    public class PrincipalTests : IDisposable
    {
        /// <summary>
        /// `Empezar` runs before each test and `Parar` runs after it, since xUnit builds a fresh
        /// instance for every test.
        /// </summary>
        public PrincipalTests() { Empezar(); }

        public void Dispose() { Parar(); }

        [Fact]
        public void Opens_a_dtl_and_refuses_another_models_file()
        {
            using (Principal p = new Principal())
            {
                // A copy of the current configuration with two bytes changed, so the test can tell
                // whether the file's contents were actually loaded.
                byte[] conf = (byte[])Principal.arrayConf.Clone();
                conf[4] = (byte)'2';
                conf[60] = (byte)'7';
                string ruta = Escribir_Dtl("Micra-E", conf);
                // The flag is set first so the test can verify that opening a file clears it.
                Principal.Modifs_Application = true;
                p.Abrir_Fichero(ruta);
                Assert.Equal(conf, Principal.arrayConf);
                Assert.Equal(ruta, Principal.Fichero_Config);
                Assert.Equal(" 1234", Fichero_Configuración.Num_Serie);
                Assert.False(Principal.Modifs_Application);

                // A 114-byte all-zero file written for another model must be rejected with exactly
                // one message, answered OK.
                string otro = Escribir_Dtl("Micra-D", new byte[114]);
                Assert.Equal(new[] { "Error de Fichero: El equipo connectado no es el modelo selecionado" },
                    Respondiendo(DialogResult.OK, () => p.Abrir_Fichero(otro)));
                // A refused file leaves the loaded configuration and its path as they were.
                Assert.Equal(conf, Principal.arrayConf);
                Assert.Equal(ruta, Principal.Fichero_Config);
                File.Delete(ruta);
                File.Delete(otro);
            }
        }

        [Fact]
        public void Language_change_retranslates_the_window_and_is_kept_in_the_config()
        {
            // Not a `using` block, because the `finally` must switch back to Spanish before
            // disposing. Otherwise the French choice would remain in `Idioma` and App.config.
            Principal p = new Principal();
            try
            {
                Button conectar = Campo<Button>(p, "button_Conectar");
                Assert.Equal("Conectar", conectar.Text);
                Campo<ToolStripMenuItem>(p, "toolStripMenuItem_Frances").PerformClick();
                Assert.Equal("fr", Principal.Idioma);
                Assert.Equal("Connecter", conectar.Text);
                Assert.Equal("Fichier", Campo<ToolStripMenuItem>(p, "toolStripMenuItem_Archivo").Text);
                // The status label is retranslated as well as the menus and buttons.
                Assert.Equal("DÉCONNECTÉ", Campo<Label>(p, "label_Estado").Text);
                // A form opened afterwards is in French too.
                using (Colores c = new Colores())
                    Assert.Equal("Couleurs", c.Text);
                // The choice is kept in App.config for the next start.
                Assert.Equal("fr", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Idioma"].Value);
                Campo<ToolStripMenuItem>(p, "toolStripMenuItem_Ingles").PerformClick();
                Assert.Equal("Connect", Campo<Button>(p, "button_Conectar").Text);
                Assert.Equal("en", Principal.Idioma);
            }
            finally
            {
                p.Cambiar_Idioma("es");
                p.Dispose();
            }
        }

        [Fact]
        public void Exit_asks_only_after_a_change_and_yes_opens_the_sheet_to_save()
        {
            Principal p = new Principal();
            // With no file path and no pending change, closing asks nothing. The empty list of
            // answered messages proves no dialog appeared.
            Principal.Fichero_Config = "";
            p.Show();
            Assert.Empty(Respondiendo(DialogResult.No, () => p.Close()));
            Assert.True(p.IsDisposed);

            p = new Principal();
            p.Show();
            Principal.Modifs_Application = true;
            // With no file loaded, the question names the configuration 'Sin titulo'.
            string pregunta = "Salir: El fichero de configuración 'Sin titulo' ha sido modificado.¿Desea guardar las modificaciones?";
            // Cancel aborts the close, so the window stays alive.
            Assert.Equal(new[] { pregunta }, Respondiendo(DialogResult.Cancel, () => p.Close()));
            Assert.False(p.IsDisposed);

            // Yes opens the configuration sheet (it asks its own question first), then leaves.
            var vistos = Respondiendo(DialogResult.Yes, () => p.Close());
            Assert.Equal(pregunta, vistos[0]);
            // An entry equal to the sheet's name shows that the configuration sheet was raised
            // after the first answer.
            Assert.Contains("Fichero_Configuración", vistos);
            Assert.True(p.IsDisposed);
            // The flag is static, so it is reset here to keep it from leaking into later tests.
            Principal.Modifs_Application = false;
        }

        [Fact]
        public void Every_form_embeds_its_resources_under_the_class_name()
        {
            string[] nombres = typeof(Principal).Assembly.GetManifestResourceNames();
            // Each of the eight forms must have its compiled `.resx` embedded as
            // `MICRAE100.<class>.resources`.
            foreach (string clase in new[] { "Principal", "Colores", "Entrada", "Estatica", "Fichero_Configuración", "ID", "Setpoints", "bloqpara" })
                Assert.Contains("MICRAE100." + clase + ".resources", nombres);
        }
    }
}
