using System.Text;

namespace DALROVEX
{
    /// <summary>
    /// Filters for the TextChanged handlers of the value boxes. The result is written back to the
    /// box, so filtering a filtered text gives it back unchanged.
    /// </summary>
    class Filtro_TexBox
    {
        //Cifras y el primer punto; con signo, '+' o '-' solo como primer carácter.
        private static string Filtrar(string texto, bool con_signo)
        {
            StringBuilder resultado = new StringBuilder();
            bool punto = false;
            foreach (char c in texto ?? "")
            {
                if (c >= '0' && c <= '9')
                    resultado.Append(c);
                else if (c == '.' && !punto)
                {
                    resultado.Append(c);
                    punto = true;
                }
                else if ((c == '+' || c == '-') && con_signo && resultado.Length == 0)
                    resultado.Append(c);
            }
            return resultado.ToString();
        }

        //Valor de setpoint o histéresis: "+012.34", "001.25".
        public string Filtro_Display(string texto)
        {
            return Filtrar(texto, true);
        }

        //Retardo, sin signo: "0012.5".
        public string Filtro_Delay(string texto)
        {
            return Filtrar(texto, false);
        }

        //Offset de entrada: "+15", "-0.5".
        public string Filtro_Offset(string texto)
        {
            return Filtrar(texto, true);
        }
    }
}
