namespace TestServicios.ZenrolixServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://zenrolix.example/POSService", ConfigurationName="ZenrolixServiceReference.POSSoap")]
    public interface POSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zenrolix.example/POSService/AdelantoEfectivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AdelantoEfectivo(string codigoMensaje, string cuentaOrigen, string identificacionTitular, string idMonedaCuentaOrigen, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMondedaTransaccion, string monto, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zenrolix.example/POSService/ConsultaListaPrestamos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ConsultaListaPrestamos(string codigoMensaje, string identificacionCliente, string personeriaJuridica, string macAddress, string fechaHora);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zenrolix.example/POSService/ConsultaListaTarjetasCredito", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ConsultaListaTarjetasCredito(string codigoMensaje, string identificacionCliente, string personeriaJuridica, string macAddress, string fechaHora);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zenrolix.example/POSService/LifeSignal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string LifeSignal(string codigoMensaje, string personeriaJuridica, string macAddress, string fechaHora);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zenrolix.example/POSService/PagoPrestamo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string PagoPrestamo(string codigoMensaje, string cuentaOrigen, string idMonedaCuentaOrigen, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMonedaTransaccion, string monto, string numeroPrestamo, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zenrolix.example/POSService/PagoTarjetaCredito", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string PagoTarjetaCredito(string codigoMensaje, string cuentaOrigen, string identificacionTitular, string idMonedaCuentaOrigen, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMondedaTransaccion, string monto, string numeroTarjeta, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zenrolix.example/POSService/RetiroEfectivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RetiroEfectivo(string codigoMensaje, string numeroTarjeta, string idMonedaTarjeta, string cuentaDestino, string idMonedaCuentaDestino, string tipoCambioCuentaOrigen, string tipoCambioCuentaDestino, string idMonedaTransaccion, string monto, string personeriaJuridica, string macAddress, string fechaHora, string reversa, string numReferencia);
    }
}
