/*
 * Switches the UI language of a running form and remembers the choice. It sets the thread's UI
 * culture and writes the culture name to the executable's appSettings "Idioma" entry. It then
 * reloads the form's localized resources and pushes Text, Location and Size onto every control
 * field the form itself declares, found by reflection. All of this happens with layout suspended,
 * and a single layout pass runs at the end.
 */
#region

using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace MICRAE100
{
    internal class Clase_Cambio_De_Idioma
    {
        public void ApplyCulture(Form form, CultureInfo culture)
        {
            var idioma = "";

            idioma = culture.ToString();
            // The UI culture is set before the resource manager reads anything, because GetString
            // and GetObject with no culture argument resolve against CurrentUICulture.
            Thread.CurrentThread.CurrentUICulture = culture;
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The "Idioma" key must already exist in appSettings, since the indexer is
            // dereferenced directly.
            config.AppSettings.Settings["Idioma"].Value = idioma;
            config.Save(ConfigurationSaveMode.Modified);
            // Without this refresh, later ConfigurationManager.AppSettings reads would return the
            // cached old language.
            ConfigurationManager.RefreshSection("appSettings");

            var manager = new ComponentResourceManager(form.GetType());

            // Only private or internal instance fields declared on the concrete form type are
            // found. These are the designer's control fields; inherited or public fields are not
            // touched.
            var fields = form.GetType().GetFields(BindingFlags.Instance
                                                  | BindingFlags.NonPublic
                                                  | BindingFlags.DeclaredOnly);

            form.SuspendLayout();
            // Each child is suspended so the many property sets below do not trigger a relayout
            // apiece.
            for (var i = 0; i < fields.Length; i++)
                if (fields[i].FieldType.IsSubclassOf(typeof(Control)))
                    fields[i].FieldType
                        .InvokeMember("SuspendLayout",
                            BindingFlags.InvokeMethod,
                            null, fields[i].GetValue(form), null);

            Point point;
            Size size;
            // "$this.Text" is the designer key for the form's own caption. A null result keeps the
            // current caption.
            var resource = manager.GetString("$this.Text");
            if (resource != null) form.Text = resource;

            for (var i = 0; i < fields.Length; i++)
            {
                if (fields[i].FieldType.GetProperty("Text", typeof(string)) != null)
                {
                    // The key is the field name plus ".Text", for example
                    // "button_Guarda_Entrada.Text", so field names must match the resource names.
                    resource = manager.GetString(fields[i].Name + ".Text");
                    if (resource != null)
                        fields[i].FieldType
                            .InvokeMember("Text",
                                BindingFlags.SetProperty,
                                null, fields[i].GetValue(form),
                                new object[] { resource });
                }
                if (fields[i].FieldType.GetProperty("Location", typeof(Point)) != null)
                {
                    // There is no null check here, so each field with a Point Location needs a
                    // Location entry in the resources or the unboxing cast throws.
                    point = (Point)manager.GetObject(fields[i].Name + ".Location");

                    fields[i].FieldType
                        .InvokeMember("Location",
                            BindingFlags.SetProperty,
                            null, fields[i].GetValue(form),
                            new object[] { point });
                }
                if (fields[i].FieldType.GetProperty("Size", typeof(Size)) != null)
                {
                    size = (Size)manager.GetObject(fields[i].Name + ".Size");

                    fields[i].FieldType
                        .InvokeMember("Size",
                            BindingFlags.SetProperty,
                            null, fields[i].GetValue(form),
                            new object[] { size });
                }
            }
            // ResumeLayout(true) on each child applies its pending layout before the form resumes
            // without layout and then runs one PerformLayout.
            for (var i = 0; i < fields.Length; i++)
                if (fields[i].FieldType.IsSubclassOf(typeof(Control)))
                    fields[i].FieldType
                        .InvokeMember("ResumeLayout",
                            BindingFlags.InvokeMethod,
                            null, fields[i].GetValue(form),
                            new object[] { true });
            form.ResumeLayout(false);
            form.PerformLayout();
        }
    }
}
