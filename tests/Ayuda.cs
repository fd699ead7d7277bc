// Test helpers the four test projects share: controls by name, a .dtl file, and a message-box answerer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TestSupport
{
    static class Ayuda
    {
        /// <summary>The form's field of that name (a control the designer declares).</summary>
        internal static T Campo<T>(object form, string nombre)
        {
            return (T)form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The one control of that name among the form's controls, at any depth.</summary>
        internal static T Control<T>(Form f, string nombre) where T : Control
        {
            return (T)f.Controls.Find(nombre, true).Single();
        }

        /// <summary>A .dtl as the configuration sheet writes it: model, company, serial, equipment, description, block.</summary>
        internal static string Escribir_Dtl(string modelo, byte[] conf)
        {
            string ruta = Path.Combine(Path.GetTempPath(), "prueba-" + Guid.NewGuid().ToString("N") + ".dtl");
            File.WriteAllLines(ruta, new[] { modelo, " Empresa", " 1234", " Equipo", " Descripción", BitConverter.ToString(conf) });
            return ruta;
        }

        /// <summary>
        /// Runs the action with the local clock in a time zone where it is now 15:xx, so that a
        /// 12-hour time (03:xx) tells itself from the 24-hour one.
        /// </summary>
        internal static void Por_La_Tarde(Action accion)
        {
            string tz = Environment.GetEnvironmentVariable("TZ");
            int horas = (15 - DateTime.UtcNow.Hour + 24) % 24;
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (horas > 12 ? "+" + (24 - horas) : "-" + horas));
            TimeZoneInfo.ClearCachedData();
            try { accion(); }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
        }
    }

    static class Dialogos
    {
        /// <summary>
        /// Runs the action while a timer answers every message box with the given result and, if
        /// cerrarDialogos, closes any other dialog the action opens (except one of type respetado)
        /// once no box is open. Returns each box as anotar gives it (its caption by default).
        /// </summary>
        internal static List<string> Respondiendo(DialogResult respuesta, Action accion, bool cerrarDialogos = true,
            Type respetado = null, Func<Form, string> anotar = null)
        {
            List<string> cajas = new List<string>();
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        cajas.Add(anotar == null ? f.Text : anotar(f));
                        f.DialogResult = respuesta;
                    }
                    else if (cerrarDialogos && !(respetado != null && respetado.IsInstanceOfType(f))
                        && !Application.OpenForms.Cast<Form>().Any(o => o.GetType().Name == "MessageBoxForm"))
                        f.Close();
                }
            };
            t.Start();
            try { accion(); }
            finally { t.Stop(); t.Dispose(); }
            return cajas;
        }
    }
}
