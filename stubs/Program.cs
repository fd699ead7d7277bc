// Stands in for the panel instrument the configurator programs talk to (a device; not a rebuild): serves one model's
// configuration image and live values over a serial line (ISO 1745, Modbus RTU; the stand-in's end of a socat pty
// pair) and Modbus TCP on 127.0.0.1:502, logging one line per request. Started by stubs/standin.sh:
//   mono stubs/bin/Debug/net48/InstrumentStandIn.exe MODEL SERIAL_PORT [ID]
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace InstrumentStandIn
{
    static class Program
    {
        static Instrumento equipo;

        static void Log(string linea)
        {
            lock (typeof(Program)) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + linea);
        }

        static int Main(string[] args)
        {
            Modelo modelo = args.Length >= 2 ? Modelo.Buscar(args[0]) : null;
            if (modelo == null)
            {
                Console.Error.WriteLine("uso: InstrumentStandIn.exe MELRINEX|LANDAREN|DALROVEX|MICRAE100 PUERTO_SERIE [ID]");
                return 2;
            }
            equipo = new Instrumento(modelo, args.Length > 2 ? int.Parse(args[2]) : 1);

            var puerto = new SerialPort(args[1], 9600, Parity.None, 8, StopBits.One);
            puerto.Open();
            var servidor = new TcpListener(IPAddress.Loopback, 502);
            try { servidor.Start(); }
            catch (SocketException e) { Log("Modbus TCP 127.0.0.1:502 no disponible: " + e.Message); servidor = null; }
            Log(modelo.Nombre + " listo: ID " + equipo.ID + ", código de acceso " + Instrumento.CodigoAcceso
                + ", serie " + args[1] + (servidor != null ? ", Modbus TCP 127.0.0.1:502" : ""));
            if (servidor != null) new Thread(() => Tcp(servidor)) { IsBackground = true }.Start();
            Serie(puerto);
            return 0;
        }

        /// <summary>A frame is what arrives before a 50 ms silence, as a device frames its line.</summary>
        static void Serie(SerialPort puerto)
        {
            while (true)
            {
                var trama = new System.Collections.Generic.List<byte>();
                puerto.ReadTimeout = SerialPort.InfiniteTimeout;
                trama.Add((byte)puerto.ReadByte());
                puerto.ReadTimeout = 50;
                try { while (true) trama.Add((byte)puerto.ReadByte()); }
                catch (TimeoutException) { }
                byte[] r;
                string log;
                lock (equipo) r = equipo.Serie(trama.ToArray(), out log);
                Log(log);
                if (r != null) puerto.Write(r, 0, r.Length);
            }
        }

        static void Tcp(TcpListener servidor)
        {
            while (true)
            {
                var cliente = servidor.AcceptTcpClient();
                new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
            }
        }

        /// <summary>Reads n bytes, or null when the client closes or stays silent.</summary>
        static byte[] Leer(Stream s, int n)
        {
            var b = new byte[n];
            try
            {
                for (int i = 0; i < n;)
                {
                    int k = s.Read(b, i, n - i);
                    if (k == 0) return null;
                    i += k;
                }
            }
            catch (IOException) { return null; }
            return b;
        }

        /// <summary>
        /// One connection: MBAP header, then the PDU as the function code says (the length field is not
        /// trusted: the programs send 6 for every frame). The reply goes out in one write.
        /// </summary>
        static void Atender(TcpClient cliente)
        {
            using (cliente)
            {
                var s = cliente.GetStream();
                s.ReadTimeout = 5000;
                byte[] cab;
                while ((cab = Leer(s, 8)) != null)
                {
                    byte[] resto = Leer(s, 4);
                    if (resto == null) return;
                    if (cab[7] == 16)
                    {
                        byte[] cuenta = Leer(s, 1);
                        byte[] datos = cuenta == null ? null : Leer(s, cuenta[0]);
                        if (datos == null) return;
                        resto = resto.Concat(cuenta).Concat(datos).ToArray();
                    }
                    byte[] pdu;
                    string log;
                    lock (equipo) pdu = equipo.Modbus(new[] { cab[7] }.Concat(resto).ToArray(), true, out log);
                    Log(log);
                    int largo = pdu.Length + 1;
                    var r = new byte[] { cab[0], cab[1], 0, 0, (byte)(largo >> 8), (byte)largo, cab[6] }.Concat(pdu).ToArray();
                    s.Write(r, 0, r.Length);
                }
            }
        }
    }
}
