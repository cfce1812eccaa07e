namespace TestServicios.ZenrolixServiceReference {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class POSSoapClient : System.ServiceModel.ClientBase<POSSoap>, POSSoap {
        public POSSoapClient() {
        }
        
        public POSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public POSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public POSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public POSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string AdelantoEfectivo(string codigoMensaje, string cuentaOrigen, string identificacionTitular, string idMonedaCuentaOrigen, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMondedaTransaccion, string monto, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia) {
            return base.Channel.AdelantoEfectivo(codigoMensaje, cuentaOrigen, identificacionTitular, idMonedaCuentaOrigen, cuentaDestino, idMonedaCuentaDestino, tipoCambioCuentaOrigen, tipoCambioCuentaDestino, idMondedaTransaccion, monto, personeriaJuridica, macAddress, fechaHora, reversa, numReferencia);
        }
        
        public string ConsultaListaPrestamos(string codigoMensaje, string identificacionCliente, string personeriaJuridica, string macAddress, string fechaHora) {
            return base.Channel.ConsultaListaPrestamos(codigoMensaje, identificacionCliente, personeriaJuridica, macAddress, fechaHora);
        }
        
        public string ConsultaListaTarjetasCredito(string codigoMensaje, string identificacionCliente, string personeriaJuridica, string macAddress, string fechaHora) {
            return base.Channel.ConsultaListaTarjetasCredito(codigoMensaje, identificacionCliente, personeriaJuridica, macAddress, fechaHora);
        }
        
        public string LifeSignal(string codigoMensaje, string personeriaJuridica, string macAddress, string fechaHora) {
            return base.Channel.LifeSignal(codigoMensaje, personeriaJuridica, macAddress, fechaHora);
        }
        
        public string PagoPrestamo(string codigoMensaje, string cuentaOrigen, string idMonedaCuentaOrigen, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMonedaTransaccion, string monto, string numeroPrestamo, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia) {
            return base.Channel.PagoPrestamo(codigoMensaje, cuentaOrigen, idMonedaCuentaOrigen, cuentaDestino, idMonedaCuentaDestino, tipoCambioCuentaOrigen, tipoCambioCuentaDestino, idMonedaTransaccion, monto, numeroPrestamo, personeriaJuridica, macAddress, fechaHora, reversa, numReferencia);
        }
        
        public string PagoTarjetaCredito(string codigoMensaje, string cuentaOrigen, string identificacionTitular, string idMonedaCuentaOrigen, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMondedaTransaccion, string monto, string numeroTarjeta, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia) {
            return base.Channel.PagoTarjetaCredito(codigoMensaje, cuentaOrigen, identificacionTitular, idMonedaCuentaOrigen, cuentaDestino, idMonedaCuentaDestino, tipoCambioCuentaOrigen, tipoCambioCuentaDestino, idMondedaTransaccion, monto, numeroTarjeta, personeriaJuridica, macAddress, fechaHora, reversa, numReferencia);
        }
        
        public string RetiroEfectivo(string codigoMensaje, string numeroTarjeta, string idMonedaTarjeta, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMonedaTransaccion, string monto, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia) {
            return base.Channel.RetiroEfectivo(codigoMensaje, numeroTarjeta, idMonedaTarjeta, cuentaDestino, idMonedaCuentaDestino, tipoCambioCuentaOrigen, tipoCambioCuentaDestino, idMonedaTransaccion, monto, personeriaJuridica, macAddress, fechaHora, reversa, numReferencia);
        }
    }
}
