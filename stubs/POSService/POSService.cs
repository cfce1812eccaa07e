// Stand-in for the POS SOAP service, which can't be had here: it serves POSSoap over
// a BasicHttpBinding from the records of a text file, kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using TestServicios.ZenrolixServiceReference;

namespace POSService {
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class POSService : POSSoap {
        class Registro {
            public string[] Campos;
            public decimal Saldo;
            public bool Deuda { get { return Campos[0] == "prestamo" || Campos[0] == "tarjeta"; } }
        }

        readonly List<Registro> registros = new List<Registro>();

        POSService(string archivo) {
            foreach (string linea in File.ReadAllLines(archivo).Where(l => l.Trim() != "" && !l.StartsWith("#"))) {
                string[] campos = linea.Split(';');
                registros.Add(new Registro { Campos = campos, Saldo = decimal.Parse(campos[4], CultureInfo.InvariantCulture) });
            }
        }

        public static ServiceHost Abrir(string direccion, string archivo) {
            ServiceHost host = new ServiceHost(new POSService(archivo), new Uri(direccion));
            host.AddServiceEndpoint(typeof(POSSoap), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public static void Main(string[] args) {
            string direccion = args.Length > 0 ? args[0] : "http://localhost:8733/POSService.asmx";
            Abrir(direccion, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cuentas.txt"));
            Console.WriteLine("POS stand-in listening at " + direccion);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        static string Texto(decimal saldo) {
            return saldo.ToString("0.00", CultureInfo.InvariantCulture);
        }

        static bool Positivo(string texto, out decimal valor) {
            return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out valor) && valor > 0;
        }

        string Lista(string tipo, string cliente) {
            string[] campos = registros.Where(r => r.Campos[0] == tipo && r.Campos[2] == cliente)
                .Select(r => r.Campos[1] + ";" + r.Campos[3] + ";" + Texto(r.Saldo)).ToArray();
            return campos.Length == 0 ? "25" : "00|" + string.Join("|", campos);
        }

        string Mover(string origen, string destino, string tipoCambioOrigen, string tipoCambioDestino, string monto, string reversa) {
            decimal importe, cambioOrigen, cambioDestino;
            if (!Positivo(monto, out importe) || !Positivo(tipoCambioOrigen, out cambioOrigen) || !Positivo(tipoCambioDestino, out cambioDestino)) {
                return "13";
            }
            Registro o = registros.FirstOrDefault(r => r.Campos[1] == origen);
            Registro d = registros.FirstOrDefault(r => r.Campos[1] == destino);
            if (o == null || d == null) {
                return "25";
            }
            decimal sale = importe * cambioOrigen, entra = importe * cambioDestino;
            if (reversa == "1") {
                sale = -sale;
                entra = -entra;
            }
            decimal saldoOrigen = o.Deuda ? o.Saldo + sale : o.Saldo - sale;
            decimal saldoDestino = d.Deuda ? d.Saldo - entra : d.Saldo + entra;
            if ((!o.Deuda && saldoOrigen < 0) || (!d.Deuda && saldoDestino < 0)) {
                return "51";
            }
            o.Saldo = saldoOrigen;
            d.Saldo = saldoDestino;
            return "00|" + Texto(o.Saldo) + "|" + Texto(d.Saldo);
        }

        public string AdelantoEfectivo(string codigoMensaje, string cuentaOrigen, string identificacionTitular, string idMonedaCuentaOrigen, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMondedaTransaccion, string monto, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia) {
            return Mover(cuentaOrigen, cuentaDestino, tipoCambioCuentaOrigen, tipoCambioCuentaDestino, monto, reversa);
        }

        public string ConsultaListaPrestamos(string codigoMensaje, string identificacionCliente, string personeriaJuridica, string macAddress, string fechaHora) {
            return Lista("prestamo", identificacionCliente);
        }

        public string ConsultaListaTarjetasCredito(string codigoMensaje, string identificacionCliente, string personeriaJuridica, string macAddress, string fechaHora) {
            return Lista("tarjeta", identificacionCliente);
        }

        public string LifeSignal(string codigoMensaje, string personeriaJuridica, string macAddress, string fechaHora) {
            return "00|" + codigoMensaje;
        }

        public string PagoPrestamo(string codigoMensaje, string cuentaOrigen, string idMonedaCuentaOrigen, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMonedaTransaccion, string monto, string numeroPrestamo, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia) {
            return Mover(cuentaOrigen, numeroPrestamo, tipoCambioCuentaOrigen, tipoCambioCuentaDestino, monto, reversa);
        }

        public string PagoTarjetaCredito(string codigoMensaje, string cuentaOrigen, string identificacionTitular, string idMonedaCuentaOrigen, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMondedaTransaccion, string monto, string numeroTarjeta, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia) {
            return Mover(cuentaOrigen, numeroTarjeta, tipoCambioCuentaOrigen, tipoCambioCuentaDestino, monto, reversa);
        }

        public string RetiroEfectivo(string codigoMensaje, string numeroTarjeta, string idMonedaTarjeta, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMonedaTransaccion, string monto, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia) {
            return Mover(numeroTarjeta, cuentaDestino, tipoCambioCuentaOrigen, tipoCambioCuentaDestino, monto, reversa);
        }
    }
}
