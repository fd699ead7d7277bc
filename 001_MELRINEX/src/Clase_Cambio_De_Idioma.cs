using System.Text;
using System.Globalization;
using System.Windows.Forms;
using System.Reflection;
using System.Configuration;
using System.Threading;
using System.ComponentModel;
using System.Drawing;

namespace MELRINEX
{
    /// <summary>
    /// Re-applies a form's designer resources for a new UI culture at run time and records that
    /// culture in the exe configuration file.
    /// </summary>
    class Clase_Cambio_De_Idioma
    {
       
        public void ApplyCulture(Form form, System.Globalization.CultureInfo culture)
        {
            string final;
            final = culture.ToString();

            //A continuación cambiamos la cutura de la aplicación activa
            Thread.CurrentThread.CurrentUICulture = culture;

            //Escribimos en el fichero de configuración el último idioma
            Configuration miconfig1 = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // The indexer returns null if the appSettings key "Idioma" is absent, so the config
            // file must already contain it or this line throws.
            miconfig1.AppSettings.Settings["Idioma"].Value = final;
            // Only modified sections are written; RefreshSection then drops the cached appSettings
            // so later reads see the new value.
            miconfig1.Save(ConfigurationSaveMode.Modified);
            //Reseteamos el RefreshSection
            ConfigurationManager.RefreshSection("appSettings");

            //Obtenemos el componentResource del elemento
            ComponentResourceManager resources = new 
                  ComponentResourceManager(form.GetType());

            //Obtenemos todos los elementos del formulario
            FieldInfo[] fields = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance  | BindingFlags.DeclaredOnly);

            //Suspendemos el layout de los objetos que contiene el formulario
            form.SuspendLayout();

            int i;
            for (i = 0; i < fields.Length; i++)
            {
            // Only Control-derived fields get SuspendLayout; components such as tooltips or timers
            // have no such method.
            if (fields[i].FieldType.IsSubclassOf(typeof(Control)))                                 
                  {
                  fields[i].FieldType.InvokeMember("SuspendLayout",BindingFlags.InvokeMethod, null, fields[i].GetValue(form),null);
                  }
            }

            //A continuación, el cambio de las propiedades Text, Location y Size de los elementos.
            //Establecemos la propiedad Text del formulario
            string objectText = resources.GetString("$this.Text");
            if (objectText != null) form.Text = objectText;

            //Buscamos dentro de los elementos
            for (i = 0; i < fields.Length; i++)
            {
                // Fields without a string Text property are skipped; a missing "name.Text"
                // resource leaves the current text unchanged.
                if (fields[i].FieldType.GetProperty("Text", typeof(string))!= null)
                  {
                  objectText = resources.GetString(fields[i].Name + ".Text");
                  if (objectText != null) fields[i].FieldType.InvokeMember("Text", BindingFlags.SetProperty, null, fields[i].GetValue(form), new object[] { objectText });
                  }

                  if(fields[i].FieldType.GetProperty("Location",typeof(Point)) != null)
                  {
                  // Unlike Text, a missing Location resource returns null and the unboxing cast
                  // throws, so every field with a Location property needs a "name.Location" entry.
                  Point objectLocation = (Point)resources.GetObject(fields[i].Name + ".Location");
                  fields[i].FieldType.InvokeMember("Location",BindingFlags.SetProperty,null,fields[i].GetValue(form),new object[] { objectLocation});
                  }

                  if(fields[i].FieldType.GetProperty("Size",typeof(Size)) != null)
                  {
                   // Same rule as Location: a field with a Size property but no "name.Size"
                   // resource throws here.
                   Size objectSize = (Size)resources.GetObject(fields[i].Name + ".Size");    
                   fields[i].FieldType.InvokeMember("Size",BindingFlags.SetProperty,null,fields[i].GetValue(form),new object[] { objectSize});
                  }      

            }

            //A continuación volvemos a reanudar el layout de los objetos de nuestro formulario
            for (i = 0; i < fields.Length; i++)
            {
                if (fields[i].FieldType.IsSubclassOf(typeof(Control)))                                 
                {
                    // Resume each child with performLayout true before the form itself, so
                    // children are laid out with their new sizes first.
                    fields[i].FieldType.InvokeMember("ResumeLayout",BindingFlags.InvokeMethod, null, fields[i].GetValue(form),
                                     new object[] { true });
                }
            }

             // The form resumes without layout and PerformLayout runs once, after all children
             // have been updated.
             form.ResumeLayout(false);
            form.PerformLayout();



        }


    }
}
