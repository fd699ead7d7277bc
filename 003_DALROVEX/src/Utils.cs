using System.Text;

namespace DALROVEX
{
    /// <summary>
    /// MELRINEX's Utils (BCC, ASCII, Modbus value helpers) plus the display formats of this part's
    /// forms and sheet: setpoint values as sign + 5 digits with the display decimals, delay and
    /// hysteresis as 5 unsigned digits, and the input offset as sign + 2 digits.
    /// </summary>
    class Utils : MELRINEX.Utils
    {
        //Deja solo las cifras, con ceros a la izquierda hasta 5 (las 5 de la derecha si hay más).
        private static string Cinco_Cifras(string valor)
        {
            StringBuilder cifras = new StringBuilder();
            foreach (char c in valor ?? "")
                if (c >= '0' && c <= '9') cifras.Append(c);
            string resultado = cifras.ToString().PadLeft(5, '0');
            return resultado.Substring(resultado.Length - 5);
        }

        //Punto antes de las últimas 'decimales' cifras (0 a 4).
        private static string Poner_Punto(string cifras, int decimales)
        {
            if (decimales < 0) decimales = 0;
            if (decimales > 4) decimales = 4;
            return decimales == 0 ? cifras : cifras.Insert(5 - decimales, ".");
        }

        //Valor de setpoint en pantalla: signo + 5 cifras con el punto de los decimales del display.
        //"+01234" con 2 decimales da "+012.34"; "-11234" con 3 da "-11.234".
        public string FormataPantallaString(string valor, int decimales)
        {
            string signo = (valor ?? "").StartsWith("-") ? "-" : "+";
            return signo + Poner_Punto(Cinco_Cifras(valor), decimales);
        }

        //Inverso de FormataPantallaString: quita punto, '+' y blancos; "-0..." pierde ese 0.
        //"+012.34" da "01234"; "-012.34" da "-1234"; "-112.34" da "-11234".
        public string DesformataPantalla(string texto)
        {
            string valor = (texto ?? "").Replace(".", "").Replace("+", "").Replace(" ", "");
            if (valor.StartsWith("-0")) valor = valor.Remove(1, 1);
            return valor;
        }

        //Retardo o histéresis tal como se guarda: 5 cifras sin signo. "001.25" da "00125".
        public string DesformataPantalla_Ret_Hys(string texto)
        {
            return Cinco_Cifras(texto);
        }

        //Histéresis en unidades del display: 5 cifras con los decimales del display, sin signo.
        public string FormataPantallaString_Hys(string valor, int decimales)
        {
            return Poner_Punto(Cinco_Cifras(valor), decimales);
        }

        //Retardo en décimas de segundo: 5 cifras con un decimal. "00125" da "0012.5".
        public string FormataPantallaString_Ret(string valor)
        {
            return Poner_Punto(Cinco_Cifras(valor), 1);
        }

        //Offset de entrada: signo + 2 cifras (las 2 últimas). "+1.5" da "+15"; "-.5" da "-05".
        public string FormataPantallaString_Offset(string texto)
        {
            string signo = (texto ?? "").StartsWith("-") ? "-" : "+";
            return signo + Cinco_Cifras(texto).Substring(3);
        }
    }
}
