/*
 * Checks that every form lays out cleanly in Spanish, English and French. The recursive `Fallos`
 * walk collects three kinds of fault: visible controls that overlap a sibling, controls that stick
 * out of their parent's client area, and labels or buttons too narrow for their text. The single
 * test switches `Principal` to each language in turn. It then builds every form, shows it so
 * layout runs, and asserts the walk finds nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MICRAE100.Tests.Ayuda;
using static TestSupport.Ayuda;

namespace MICRAE100.Tests
{
    public class DisenoTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so `Empezar` runs before each test and
        /// `Parar` runs after it through `Dispose`.
        /// </summary>
        public DisenoTests() { Empezar(); }

        public void Dispose() { Parar(); }

        /// <summary>Visible controls that overlap a sibling, stick out of their parent or cut their text.</summary>
        static IEnumerable<string> Fallos(Control padre)
        {
            // `TabPage`s are left out of the sibling checks because all pages of a tab control
            // share the same bounds. The recursion still walks into them.
            List<Control> hijos = padre.Controls.Cast<Control>().Where(c => c.Visible && !(c is TabPage)).ToList();
            foreach (Control c in hijos)
            {
                // Each overlapping pair is reported twice, once from each side.
                foreach (Control otro in hijos.Where(o => o != c && o.Bounds.IntersectsWith(c.Bounds)))
                    yield return c.Name + " overlaps " + otro.Name;
                // `SplitterPanel` children are exempt from the outside check.
                if (!padre.ClientRectangle.Contains(c.Bounds) && !(padre is SplitterPanel))
                    yield return c.Name + " outside " + padre.Name;
                // 18 pixels are added for the box or circle drawn beside a check box's or radio
                // button's text. For example, text measuring 60 px in a 70 px-wide check box
                // counts as cut, because 78 is greater than 70.
                int marca = c is CheckBox || c is RadioButton ? 18 : 0;
                if ((c is Label || c is ButtonBase) && TextRenderer.MeasureText(c.Text, c.Font).Width + marca > c.Width)
                    yield return c.Name + " cuts '" + c.Text + "'";
            }
            // Recurses into every child, not only the filtered ones. The `Visible` filter at each
            // level decides what gets checked.
            foreach (Control c in padre.Controls)
                foreach (string f in Fallos(c)) yield return f;
        }

        [Fact]
        public void Every_form_lays_out_readable_controls_in_each_language()
        {
            using (Principal p = new Principal())
            {
                Principal.Conectado = true;     // the send buttons show
                try
                {
                    foreach (string idioma in new[] { "es", "en", "fr" })
                    {
                        // The language is changed before the forms are built, so each new form is
                        // constructed in that language, while `p` is retranslated in place.
                        p.Cambiar_Idioma(idioma);
                        Func<Form>[] formularios = { () => p, () => new Entrada(), () => new Setpoints(), () => new Colores(),
                                                     () => new bloqpara(), () => new Estatica(), () => new ID() };
                        foreach (Func<Form> crear in formularios)
                        {
                            Form f = crear();
                            // The form must be shown and pending messages pumped before its bounds
                            // and visibility reflect the final layout.
                            f.Show();
                            Application.DoEvents();
                            List<string> fallos = Fallos(f).ToList();
                            if (f is Entrada)
                            {
                                // `Entrada` is checked a second time after selecting the ADC
                                // option, so the layout in that state is covered too.
                                Campo<RadioButton>(f, "radioButton_ADC").Checked = true;
                                fallos.AddRange(Fallos(f));
                            }
                            Assert.True(fallos.Count == 0, idioma + " " + f.Name + ": " + string.Join("; ", fallos));
                            // The main window is closed by the `using` block. The other forms are
                            // closed here, answering No to any prompt they raise.
                            if (f != p) Respondiendo(DialogResult.No, () => f.Close());
                        }
                    }
                }
                finally
                {
                    // The window is put back into Spanish even on failure, because other tests
                    // expect the Spanish texts.
                    p.Cambiar_Idioma("es");
                }
            }
        }
    }
}
