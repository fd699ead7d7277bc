// Stands in for the panel instrument (models MELRINEX, LANDAREN, DALROVEX, MICRAE100) that the configurator
// programs talk to: it keeps the model's configuration image and answers the ISO 1745 and Modbus requests
// each part's Clase_Comunicacions, Estatica and Dinamica send. A plain stand-in for a device, not a rebuild.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace InstrumentStandIn
{
    /// <summary>
    /// What one model answers. Indexes are arrayConf indexes as the parts use them (image byte k is
    /// arrayConf[k + 4] and Modbus register k / 2, high byte first).
    /// </summary>
    class Modelo
    {
        public string Nombre;
        public int Bloque;              // bytes read by ISO "SC" and Modbus from register 0
        public int BloqueEscrito;       // bytes written by ISO "RC" and Modbus function 16
        public int Decimales;           // display decimals digit
        public int[] Setpoints;         // sign char of SP1-4 (5 chars each)
        public int Offset = -1;         // sign char of the offset (5 chars), -1 if the model has none
        public int Codigo;              // 4-char access code
        public string TextoTT;          // ISO "TT" reply text
        public int UltimoRegistro;      // a read above it gets exception 01
        public bool Vivos32;            // live values are int32 (high word first) or int16
        public Dictionary<int, string> Vivos;   // register -> D display, m min, M max, O offset, S1-S4
        public Dictionary<int, int> Fijos = new Dictionary<int, int>();
        public Dictionary<int, int> FijosTcp = new Dictionary<int, int>();

        public static Modelo Buscar(string nombre)
        {
            switch (nombre)
            {
                case "MELRINEX":
                    return new Modelo
                    {
                        Nombre = nombre, Bloque = 166, BloqueEscrito = 166, Decimales = 26,
                        Setpoints = new[] { 61, 69, 77, 85 }, Offset = 38, Codigo = 156, TextoTT = "D-100 ",
                        UltimoRegistro = 0x7F, Vivos32 = true,
                        Vivos = new Dictionary<int, string> { { 0x5A, "D" }, { 0x5E, "M" }, { 0x60, "m" }, { 0x6A, "S4" },
                                                              { 0x6C, "S3" }, { 0x6E, "S2" }, { 0x70, "S1" }, { 0x74, "O" } },
                    };
                case "LANDAREN":
                    return new Modelo
                    {
                        Nombre = nombre, Bloque = 208, BloqueEscrito = 196, Decimales = 37,
                        Setpoints = new[] { 87, 95, 103, 111 }, Offset = 49, Codigo = 190, TextoTT = "D2-200",
                        UltimoRegistro = 0x94, Vivos32 = true,
                        Vivos = new Dictionary<int, string> { { 0x7A, "M" }, { 0x7C, "m" }, { 0x7E, "D" }, { 0x86, "O" },
                                                              { 0x88, "S1" }, { 0x8A, "S2" }, { 0x8C, "S3" }, { 0x8E, "S4" } },
                        Fijos = { { 0x93, 0x0046 }, { 0x94, 0xC844 } },      // options; type 'D', 200
                    };
                case "DALROVEX":
                    return new Modelo
                    {
                        Nombre = nombre, Bloque = 226, BloqueEscrito = 226, Decimales = 145,
                        Setpoints = new[] { 161, 166, 171, 176 }, Codigo = 211, TextoTT = "M1-100",
                        UltimoRegistro = 0x9B, Vivos32 = true,
                        Vivos = new Dictionary<int, string> { { 0x8D, "D" } },
                        Fijos = { { 0x9B, 0x6F00 } }, FijosTcp = { { 0x9B, 0x8B00 } },   // model code as each transport expects
                    };
                case "MICRAE100":
                    return new Modelo
                    {
                        Nombre = nombre, Bloque = 108, BloqueEscrito = 108, Decimales = 26,
                        Setpoints = new[] { 58, 63, 68, 73 }, Codigo = 42, TextoTT = "E-3.5 ",
                        UltimoRegistro = 0x7E, Vivos32 = false,
                        Vivos = new Dictionary<int, string> { { 0x3E, "D" }, { 0x3F, "S1" }, { 0x40, "S2" }, { 0x41, "S3" },
                                                              { 0x42, "S4" }, { 0x43, "M" }, { 0x44, "m" } },
                        Fijos = { { 0x4A, 0x2300 } },                        // type/version 3.5
                    };
            }
            return null;
        }
    }

    /// <summary>The instrument: its configuration image, its live reading, and the answers to each request.</summary>
    class Instrumento
    {
        public const string Opciones = "46";        // option board: 4 relays and analogue output
        public const string CodigoAcceso = "1234";
        public readonly Modelo M;
        public readonly int ID;
        readonly byte[] Imagen;
        int lectura, minimo, maximo, muestras;

        public Instrumento(Modelo modelo, int id)
        {
            M = modelo;
            ID = id;
            Imagen = Enumerable.Repeat((byte)'0', M.Bloque).ToArray();
            Encoding.ASCII.GetBytes(CodigoAcceso).CopyTo(Imagen, M.Codigo - 4);
            Medir();
        }

        byte Conf(int i) => Imagen[i - 4];

        /// <summary>A new measurement: the reading moves on every request, min and max follow it.</summary>
        void Medir()
        {
            lectura = 1200 + muestras * 347 % 1000;
            minimo = muestras == 0 ? lectura : Math.Min(minimo, lectura);
            maximo = muestras == 0 ? lectura : Math.Max(maximo, lectura);
            muestras++;
        }

        /// <summary>A 5-char image value: sign code ('0'-'9' +, ':' -1, ';' -0, 0x2F..0x27 -1..-9) and 4 digits.</summary>
        int Valor5(int i)
        {
            if (i < 0) return 0;
            byte s = Conf(i);
            int cabeza = s >= '0' && s <= '9' ? s - '0' : s == ':' ? -1 : s == ';' ? 0 : s >= 0x27 && s <= 0x2F ? s - 0x30 : 0;
            bool negativo = s == ';' || cabeza < 0;
            int v = Math.Abs(cabeza);
            for (int k = 1; k <= 4; k++) v = v * 10 + (char.IsDigit((char)Conf(i + k)) ? Conf(i + k) - '0' : 0);
            return negativo ? -v : v;
        }

        int Valor(string que)
        {
            switch (que)
            {
                case "D": return lectura;
                case "m": return minimo;
                case "M": return maximo;
                case "O": return Valor5(M.Offset);
                default: return Valor5(M.Setpoints[que[1] - '1']);
            }
        }

        /// <summary>Display text: sign or blank, 5 digits, the point before the image's decimals.</summary>
        string Texto(int v)
        {
            int d = Conf(M.Decimales) - '0';
            string t = Math.Min(Math.Abs(v), 99999).ToString("D5");
            if (d > 0 && d < 5) t = t.Insert(5 - d, ".");
            return (v < 0 ? "-" : " ") + t;
        }

        // ---------------------------------------------------------------- ISO 1745

        public static byte Bcc(byte[] t, int desde, int hasta)
        {
            byte b = 0;
            for (int i = desde; i <= hasta; i++) b ^= t[i];
            return b < 0x20 ? (byte)(b + 0x20) : b;
        }

        byte[] Respuesta(byte[] datos)
        {
            var r = new List<byte> { 0x01, (byte)('0' + ID / 10 % 10), (byte)('0' + ID % 10), 0x02 };
            r.AddRange(datos);
            r.Add(0x03);
            var a = r.ToArray();
            return a.Concat(new[] { Bcc(a, 4, a.Length - 1) }).ToArray();
        }

        byte[] Respuesta(string texto) => Respuesta(Encoding.ASCII.GetBytes(texto));
        byte[] Ack(byte b) => new byte[] { (byte)('0' + ID / 10 % 10), (byte)('0' + ID % 10), b };

        /// <summary>Answers a frame 01 ID_HI ID_LO 02 C1 C2 [data] 03 BCC; null (no answer) if it is not for us.</summary>
        public byte[] Iso(byte[] f, out string log)
        {
            int n = f.Length;
            if (n < 8 || f[1] != '0' + ID / 10 % 10 || f[2] != '0' + ID % 10) { log = "ISO otra dirección, ignorada"; return null; }
            if (f[n - 2] != 0x03 || Bcc(f, 4, n - 2) != f[n - 1]) { log = "ISO BCC erróneo, ignorada"; return null; }
            string cmd = Encoding.ASCII.GetString(f, 4, 2);
            byte[] r;
            switch (cmd)
            {
                case "SC": r = Respuesta(Imagen); break;
                case "RC":
                    if (n - 8 == M.BloqueEscrito) { Array.Copy(f, 6, Imagen, 0, n - 8); r = Ack(0x06); }
                    else r = Ack(0x15);
                    break;
                case "NB": r = Respuesta(Opciones); break;
                case "TT": r = Respuesta(M.TextoTT); break;
                case "0D": Medir(); r = Respuesta(Texto(lectura)); break;
                case "0T": r = Respuesta(Texto(Valor("O"))); break;
                case "0V": r = Respuesta(Texto(minimo)); break;
                case "0P": r = Respuesta(Texto(maximo)); break;
                case "L1": case "L2": case "L3": case "L4": r = Respuesta(Texto(Valor("S" + cmd[1]))); break;
                case "0v": minimo = lectura; r = Ack(0x06); break;
                case "0p": maximo = lectura; r = Ack(0x06); break;
                default: log = "ISO " + cmd + " desconocido, ignorada"; return null;
            }
            string que = r.Length == 3 ? (r[2] == 0x06 ? "ACK" : "NAK") : r.Length > 40 ? (r.Length - 6) + " bytes"
                         : "\"" + Encoding.ASCII.GetString(r, 4, r.Length - 6) + "\"";
            log = "ISO " + cmd + (cmd == "RC" ? " " + (n - 8) + " bytes" : "") + " -> " + que;
            return r;
        }

        // ---------------------------------------------------------------- Modbus

        public static byte[] Crc(byte[] t, int n)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < n; i++)
            {
                crc ^= t[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return new[] { (byte)crc, (byte)(crc >> 8) };
        }

        /// <summary>Register r: the image (+0x30 form undone) over the block, then the model's fixed and live registers.</summary>
        int Registro(int r, bool tcp)
        {
            if (2 * r + 1 < M.Bloque) return (byte)(Imagen[2 * r] - 0x30) << 8 | (byte)(Imagen[2 * r + 1] - 0x30);
            if (tcp && M.FijosTcp.TryGetValue(r, out int v)) return v;
            if (M.Fijos.TryGetValue(r, out v)) return v;
            if (M.Vivos.TryGetValue(r, out string q)) return (M.Vivos32 ? Valor(q) >> 16 : Valor(q)) & 0xFFFF;
            if (M.Vivos32 && M.Vivos.TryGetValue(r - 1, out q)) return Valor(q) & 0xFFFF;
            return 0;
        }

        static byte[] Excepcion(int fc, int codigo) => new[] { (byte)(fc | 0x80), (byte)codigo };

        /// <summary>Answers a Modbus PDU (function 3 or 16), the same for RTU and TCP.</summary>
        public byte[] Modbus(byte[] pdu, bool tcp, out string log)
        {
            int fc = pdu[0];
            int inicio = pdu.Length >= 5 ? pdu[1] << 8 | pdu[2] : 0, cantidad = pdu.Length >= 5 ? pdu[3] << 8 | pdu[4] : 0;
            log = (tcp ? "TCP " : "RTU ") + fc.ToString("X2") + " " + inicio.ToString("X4") + " x" + cantidad + " -> ";
            byte[] r;
            if (fc == 3 && cantidad >= 1 && cantidad <= 125)
            {
                if (inicio + cantidad - 1 > M.UltimoRegistro) r = Excepcion(fc, 1);
                else
                {
                    if (M.Vivos.Any(x => x.Value == "D" && x.Key >= inicio - 1 && x.Key < inicio + cantidad)) Medir();
                    r = new byte[2 + 2 * cantidad];
                    r[0] = 3;
                    r[1] = (byte)(2 * cantidad);
                    for (int i = 0; i < cantidad; i++)
                    {
                        int v = Registro(inicio + i, tcp);
                        r[2 + 2 * i] = (byte)(v >> 8);
                        r[3 + 2 * i] = (byte)v;
                    }
                }
            }
            else if (fc == 16 && pdu.Length >= 6 && cantidad >= 1 && pdu[5] == 2 * cantidad && pdu.Length >= 6 + pdu[5])
            {
                for (int i = 0; i < 2 * cantidad; i++)
                    if (2 * inicio + i < M.BloqueEscrito) Imagen[2 * inicio + i] = (byte)(pdu[6 + i] + 0x30);
                r = pdu.Take(5).ToArray();
            }
            else r = Excepcion(fc, fc == 3 || fc == 16 ? 3 : 1);
            log += r[0] > 0x80 ? "excepción " + r[1] : fc == 16 ? "escrito" : r[1] + " bytes";
            return r;
        }

        /// <summary>One frame from the serial line: ISO 1745 (01 digit digit 02 ...) or Modbus RTU.</summary>
        public byte[] Serie(byte[] f, out string log)
        {
            if (f.Length >= 4 && f[0] == 0x01 && f[3] == 0x02 && char.IsDigit((char)f[1]) && char.IsDigit((char)f[2]))
                return Iso(f, out log);
            if (f.Length < 4) { log = "trama corta, ignorada"; return null; }
            byte[] crc = Crc(f, f.Length - 2);
            if (crc[0] != f[f.Length - 2] || crc[1] != f[f.Length - 1]) { log = "RTU CRC erróneo, ignorada"; return null; }
            if (f[0] != (byte)ID) { log = "RTU esclavo " + f[0] + ", ignorada"; return null; }
            byte[] pdu = Modbus(f.Skip(1).Take(f.Length - 3).ToArray(), false, out log);
            var r = new[] { f[0] }.Concat(pdu).ToArray();
            return r.Concat(Crc(r, r.Length)).ToArray();
        }
    }
}
