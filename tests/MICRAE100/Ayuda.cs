using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace MICRAE100.Tests
{
    /// <summary>
    /// Drives the program's own dialogs while a test runs, as a user at the screen would.
    /// </summary>
    static class Ayuda
    {
        internal static string Texto(int desde, int n)
        {
            return Encoding.ASCII.GetString(Principal.arrayConf, desde, n);
        }

        static IEnumerable<Control> Todos(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Todos(x)) yield return y;
            }
        }

        static DialogResult respuesta = DialogResult.No;
        static string guardarComo;
        static List<string> vistos = new List<string>();
        static Dictionary<Form, int> espera = new Dictionary<Form, int>();
        static Timer timer;

        /// <summary>
        /// While a test runs, a timer answers each message box with the current answer ("No"
        /// outside Respondiendo, so a failing test never waits on a box), types guardarComo into
        /// a save dialog, presses OK in the print dialog and closes any other dialog.
        /// </summary>
        internal static void Empezar()
        {
            timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                List<Form> abiertos = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList();
                foreach (Form f in abiertos)
                {
                    // Mono's file dialog reads its folder on a thread: let it finish first.
                    espera[f] = espera.TryGetValue(f, out int n) ? n + 1 : 1;
                    if (espera[f] < 3) continue;
                    string tipo = f.GetType().Name;
                    if (tipo == "MessageBoxForm")
                    {
                        vistos.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = respuesta;
                    }
                    else if (tipo == "DialogForm" && guardarComo != null && Todos(f).OfType<Button>().Any(b => b.Text == "Save"))
                    {
                        Todos(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = guardarComo;
                        Todos(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                    else if (tipo == "DialogForm" && f.Text == "Print")
                        Todos(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    else if (!abiertos.Any(o => o.GetType().Name == "MessageBoxForm"))
                    {
                        vistos.Add(tipo);
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        internal static void Parar()
        {
            timer.Stop();
            timer.Dispose();
            espera.Clear();
        }

        /// <summary>
        /// Runs the action answering its message boxes with the given result and returns what it
        /// showed: each box as "caption: text", each other dialog by its type name.
        /// </summary>
        internal static List<string> Respondiendo(DialogResult r, Action accion, string fichero = null)
        {
            vistos = new List<string>();
            respuesta = r;
            guardarComo = fichero;
            try { accion(); }
            finally
            {
                respuesta = DialogResult.No;
                guardarComo = null;
            }
            return vistos;
        }
    }
}
