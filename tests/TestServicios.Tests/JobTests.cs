using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using TestServicios.ZenrolixServiceReference;
using Xunit;

namespace TestServicios.Tests {
    public class JobTests {
        /// <summary>
        /// The stub ignores the MAC address and timestamp, so any values pass.
        /// </summary>
        const string Mac = "00-1A-2B-3C-4D-5E", Fecha = "2026-12-13T10:00:00";
        static readonly string Carpeta = AppDomain.CurrentDomain.BaseDirectory;

        static ServiceHost Abrir(string direccion) {
            return POSService.POSService.Abrir(direccion, Path.Combine(Carpeta, "cuentas.txt"));
        }

        /// <summary>
        /// Closing the host in finally frees the port even when the call throws, so the next test
        /// can open it again.
        /// </summary>
        static string Llamar(Func<POSSoap, string> operacion) {
            const string direccion = "http://localhost:8734/POSService.asmx";
            ServiceHost host = Abrir(direccion);
            try {
                POSSoapClient client = new POSSoapClient(new BasicHttpBinding(), new EndpointAddress(direccion));
                string respuesta = operacion(client);
                client.Close();
                return respuesta;
            }
            finally {
                host.Close();
            }
        }

        [Fact]
        public void LifeSignal() {
            Assert.Equal("00|0800", Llamar(c => c.LifeSignal("0800", "F", Mac, Fecha)));
        }

        [Fact]
        public void ConsultaListaTarjetasCredito() {
            Assert.Equal("00|5001;USD;800.00", Llamar(c => c.ConsultaListaTarjetasCredito("0200", "0102030405", "F", Mac, Fecha)));
        }

        [Fact]
        public void ConsultaListaPrestamos() {
            Assert.Equal("00|7001;USD;5000.00|7002;USD;12000.00", Llamar(c => c.ConsultaListaPrestamos("0200", "0102030405", "F", Mac, Fecha)));
        }

        [Fact]
        public void PagoPrestamo() {
            // Moves 250.50 from account 1001 into loan 7001 (9001 is ignored, since the stub
            // credits numeroPrestamo): 1000.00 − 250.50 = 749.50, and the debt falls 5000.00 −
            // 250.50 = 4749.50, which the list then shows because both calls share one host.
            Assert.Equal("00|749.50|4749.50 00|7001;USD;4749.50|7002;USD;12000.00", Llamar(c =>
                c.PagoPrestamo("0200", "1001", "USD", "9001", "USD", "1", "1", "USD", "250.50", "7001", "F", Mac, Fecha, "0", "R1") + " " +
                c.ConsultaListaPrestamos("0200", "0102030405", "F", Mac, Fecha)));
        }

        [Fact]
        public void PagoTarjetaCredito() {
            Assert.Equal("00|900.00|700.00", Llamar(c => c.PagoTarjetaCredito("0200", "1001", "0102030405", "USD", "9001", "USD", "1", "1", "USD", "100", "5001", "F", Mac, Fecha, "0", "R2")));
        }

        [Fact]
        public void AdelantoEfectivo() {
            // A card is debt, so the advance raises card 5001 from 800.00 to 850.00 while account
            // 1001 gains 50.
            Assert.Equal("00|850.00|1050.00", Llamar(c => c.AdelantoEfectivo("0200", "5001", "0102030405", "USD", "1001", "USD", "1", "1", "USD", "50", "F", Mac, Fecha, "0", "R3")));
        }

        [Fact]
        public void RetiroEfectivo() {
            Assert.Equal("00|260.00|40.00", Llamar(c => c.RetiroEfectivo("0200", "4001", "USD", "9001", "USD", "1", "1", "USD", "40", "F", Mac, Fecha, "0", "R4")));
        }

        static string Programa(string argumentos, out int salida) {
            // The path is quoted so a folder with spaces stays one argument.
            ProcessStartInfo inicio = new ProcessStartInfo("mono", "\"" + Path.Combine(Carpeta, "TestServicios.exe") + "\" " + argumentos);
            inicio.UseShellExecute = false;
            inicio.RedirectStandardOutput = true;
            Process proceso = Process.Start(inicio);
            // Reading all output before WaitForExit keeps a full pipe from blocking the child.
            string escrito = proceso.StandardOutput.ReadToEnd();
            proceso.WaitForExit();
            salida = proceso.ExitCode;
            return escrito;
        }

        [Fact]
        public void ProgramaLlamaLaOperacionDeAppConfigOListaLasOperaciones() {
            int salida;
            string escrito;
            ServiceHost host = Abrir("http://localhost:8733/POSService.asmx");
            try {
                escrito = Programa("LifeSignal 0800 F " + Mac + " " + Fecha, out salida);
            }
            finally {
                host.Close();
            }
            Assert.Equal("00|0800", escrito.Trim());
            Assert.Equal(0, salida);
            // No operation has this name, so the program lists the signatures and exits with 1
            // without needing the host.
            escrito = Programa("Desconocida", out salida);
            Assert.Contains("LifeSignal codigoMensaje personeriaJuridica macAddress fechaHora", escrito);
            Assert.Equal(1, salida);
        }
    }
}
