// Test helper: starts the instrument stand-in (stubs/standin.sh: socat pty pair, stubs' InstrumentStandIn program,
// Modbus TCP on 127.0.0.1:502) for one model and stops all of it on Dispose. The stand-in stands in for the device.
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TestSupport
{
    public sealed class StandIn : IDisposable
    {
        readonly Process proceso;
        readonly StringBuilder salida = new StringBuilder();

        /// <summary>The serial port name to put into Clase_Comunicacions.NumPort.</summary>
        public string PortName { get; }

        StandIn(string model)
        {
            string raiz = Path.GetDirectoryName(typeof(StandIn).Assembly.Location);
            while (!File.Exists(Path.Combine(raiz, "Configuradores.sln")))
                raiz = Path.GetDirectoryName(raiz) ?? throw new InvalidOperationException("Configuradores.sln not found");
            PortName = "/tmp/tty" + model;
            // setsid: the script, socat and the stand-in form one process group, stopped together.
            proceso = new Process
            {
                StartInfo = new ProcessStartInfo("setsid", "stubs/standin.sh " + model)
                {
                    WorkingDirectory = raiz,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                }
            };
            proceso.OutputDataReceived += (s, e) => { lock (salida) salida.AppendLine(e.Data); };
            proceso.ErrorDataReceived += (s, e) => { lock (salida) salida.AppendLine(e.Data); };
            proceso.Start();
            proceso.BeginOutputReadLine();
            proceso.BeginErrorReadLine();
        }

        public static StandIn Start(string model)
        {
            var s = new StandIn(model);
            for (int i = 0; i < 300; i++)
            {
                if (File.Exists(s.PortName) && Escucha()) return s;
                if (s.proceso.HasExited) break;
                Thread.Sleep(100);
            }
            string log;
            lock (s.salida) log = s.salida.ToString();
            s.Dispose();
            throw new InvalidOperationException("the " + model + " stand-in did not start:\n" + log);
        }

        static bool Escucha()
        {
            try { using (new TcpClient("127.0.0.1", 502)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            if (!proceso.HasExited)
            {
                Señal("TERM");
                if (!proceso.WaitForExit(5000)) Señal("KILL");
                proceso.WaitForExit(2000);
            }
            // socat removes its link on SIGTERM; not when killed.
            File.Delete(PortName);
            File.Delete(PortName + "-standin");
            proceso.Dispose();
        }

        void Señal(string señal)
        {
            using (var kill = Process.Start(new ProcessStartInfo("kill", "-" + señal + " -- -" + proceso.Id) { UseShellExecute = false }))
                kill.WaitForExit();
        }
    }
}
