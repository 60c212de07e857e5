namespace WCF_Ixdato.ServiceReference1 {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/procesarComprobantePreview", ReplyAction="http://tempuri.org/IService/procesarComprobantePreviewResponse")]
        BERespuestaSunat procesarComprobantePreview(string ruc_empresa, string tipo_doc, string num_doc, string trama, string fecha_anulacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/procesarComprobantePreview", ReplyAction="http://tempuri.org/IService/procesarComprobantePreviewResponse")]
        System.Threading.Tasks.Task<BERespuestaSunat> procesarComprobantePreviewAsync(string ruc_empresa, string tipo_doc, string num_doc, string trama, string fecha_anulacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/finalizarComprobantePreview", ReplyAction="http://tempuri.org/IService/finalizarComprobantePreviewResponse")]
        BERespuestaSunat finalizarComprobantePreview(string ruc_empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/finalizarComprobantePreview", ReplyAction="http://tempuri.org/IService/finalizarComprobantePreviewResponse")]
        System.Threading.Tasks.Task<BERespuestaSunat> finalizarComprobantePreviewAsync(string ruc_empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/procesarComprobante", ReplyAction="http://tempuri.org/IService/procesarComprobanteResponse")]
        BERespuestaSunat procesarComprobante(string ruc_empresa, string tipo_doc, string num_doc, string trama, bool enviar, bool chkretenciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/procesarComprobante", ReplyAction="http://tempuri.org/IService/procesarComprobanteResponse")]
        System.Threading.Tasks.Task<BERespuestaSunat> procesarComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string trama, bool enviar, bool chkretenciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/bajaComprobante", ReplyAction="http://tempuri.org/IService/bajaComprobanteResponse")]
        BERespuestaSunat bajaComprobante(string ruc_empresa, string tipo_doc, string num_doc, string trama, string fecha_anulacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/bajaComprobante", ReplyAction="http://tempuri.org/IService/bajaComprobanteResponse")]
        System.Threading.Tasks.Task<BERespuestaSunat> bajaComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string trama, string fecha_anulacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/actualizarComprobante", ReplyAction="http://tempuri.org/IService/actualizarComprobanteResponse")]
        BERespuestaSunat actualizarComprobante(string ruc_empresa, string tipo_doc, string num_doc, string trama);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/actualizarComprobante", ReplyAction="http://tempuri.org/IService/actualizarComprobanteResponse")]
        System.Threading.Tasks.Task<BERespuestaSunat> actualizarComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string trama);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerEstadoComprobante", ReplyAction="http://tempuri.org/IService/obtenerEstadoComprobanteResponse")]
        BERespuestaSunat obtenerEstadoComprobante(string ruc_empresa, string tipo_doc, string num_serie, string nro_ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerEstadoComprobante", ReplyAction="http://tempuri.org/IService/obtenerEstadoComprobanteResponse")]
        System.Threading.Tasks.Task<BERespuestaSunat> obtenerEstadoComprobanteAsync(string ruc_empresa, string tipo_doc, string num_serie, string nro_ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerArchivoComprobante", ReplyAction="http://tempuri.org/IService/obtenerArchivoComprobanteResponse")]
        BERespuestaArchivo obtenerArchivoComprobante(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string tipo_archivo, string medio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerArchivoComprobante", ReplyAction="http://tempuri.org/IService/obtenerArchivoComprobanteResponse")]
        System.Threading.Tasks.Task<BERespuestaArchivo> obtenerArchivoComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string tipo_archivo, string medio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerVistaPreviaComprobante", ReplyAction="http://tempuri.org/IService/obtenerVistaPreviaComprobanteResponse")]
        BERespuestaArchivo obtenerVistaPreviaComprobante(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string trama, string tipo_archivo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerVistaPreviaComprobante", ReplyAction="http://tempuri.org/IService/obtenerVistaPreviaComprobanteResponse")]
        System.Threading.Tasks.Task<BERespuestaArchivo> obtenerVistaPreviaComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string trama, string tipo_archivo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/enviarArchivosComprobante", ReplyAction="http://tempuri.org/IService/enviarArchivosComprobanteResponse")]
        BERespuesta enviarArchivosComprobante(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string correo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/enviarArchivosComprobante", ReplyAction="http://tempuri.org/IService/enviarArchivosComprobanteResponse")]
        System.Threading.Tasks.Task<BERespuesta> enviarArchivosComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string correo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/enviarCorreo", ReplyAction="http://tempuri.org/IService/enviarCorreoResponse")]
        BERespuesta enviarCorreo(string asunto, string mensaje, string from, string to, string cc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/enviarCorreo", ReplyAction="http://tempuri.org/IService/enviarCorreoResponse")]
        System.Threading.Tasks.Task<BERespuesta> enviarCorreoAsync(string asunto, string mensaje, string from, string to, string cc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/listarEstadoComprobante", ReplyAction="http://tempuri.org/IService/listarEstadoComprobanteResponse")]
        BERespuestaComprobante listarEstadoComprobante(string ruc_empresa, string num_serie, string fecha_ini, string fecha_fin, string tipo_doc, string[] documentos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/listarEstadoComprobante", ReplyAction="http://tempuri.org/IService/listarEstadoComprobanteResponse")]
        System.Threading.Tasks.Task<BERespuestaComprobante> listarEstadoComprobanteAsync(string ruc_empresa, string num_serie, string fecha_ini, string fecha_fin, string tipo_doc, string[] documentos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/listarContribuyentes", ReplyAction="http://tempuri.org/IService/listarContribuyentesResponse")]
        BERespuestaContribuyente listarContribuyentes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/listarContribuyentes", ReplyAction="http://tempuri.org/IService/listarContribuyentesResponse")]
        System.Threading.Tasks.Task<BERespuestaContribuyente> listarContribuyentesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/listarContribuyentesTransmision", ReplyAction="http://tempuri.org/IService/listarContribuyentesTransmisionResponse")]
        BERespuestaContribuyente listarContribuyentesTransmision();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/listarContribuyentesTransmision", ReplyAction="http://tempuri.org/IService/listarContribuyentesTransmisionResponse")]
        System.Threading.Tasks.Task<BERespuestaContribuyente> listarContribuyentesTransmisionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/listarContribuyentesDocumentos", ReplyAction="http://tempuri.org/IService/listarContribuyentesDocumentosResponse")]
        BERespuestaContribuyente listarContribuyentesDocumentos(long ruc_empresa, string fecha, int idsucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/listarContribuyentesDocumentos", ReplyAction="http://tempuri.org/IService/listarContribuyentesDocumentosResponse")]
        System.Threading.Tasks.Task<BERespuestaContribuyente> listarContribuyentesDocumentosAsync(long ruc_empresa, string fecha, int idsucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/matricularContribuyente", ReplyAction="http://tempuri.org/IService/matricularContribuyenteResponse")]
        BERespuestaContribuyente matricularContribuyente(long ruc_empresa, string razonsocial, string alias, sbyte creaDocumentos, sbyte impresora, sbyte activo, sbyte produccion, sbyte caja, long cliente, string usuarioSOL, string claveSOL, string claveCertificado, byte[] certificado, string vigenciaCertificado, byte[] logo, int logoWdith, int logoHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/matricularContribuyente", ReplyAction="http://tempuri.org/IService/matricularContribuyenteResponse")]
        System.Threading.Tasks.Task<BERespuestaContribuyente> matricularContribuyenteAsync(long ruc_empresa, string razonsocial, string alias, sbyte creaDocumentos, sbyte impresora, sbyte activo, sbyte produccion, sbyte caja, long cliente, string usuarioSOL, string claveSOL, string claveCertificado, byte[] certificado, string vigenciaCertificado, byte[] logo, int logoWdith, int logoHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/enviarResumenDiario", ReplyAction="http://tempuri.org/IService/enviarResumenDiarioResponse")]
        BERespuestaSunat enviarResumenDiario(string ruc_empresa, string tipo_doc, string num_serie);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/enviarResumenDiario", ReplyAction="http://tempuri.org/IService/enviarResumenDiarioResponse")]
        System.Threading.Tasks.Task<BERespuestaSunat> enviarResumenDiarioAsync(string ruc_empresa, string tipo_doc, string num_serie);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/enviarComprobantesPendientes", ReplyAction="http://tempuri.org/IService/enviarComprobantesPendientesResponse")]
        BERespuesta enviarComprobantesPendientes(string ruc_empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/enviarComprobantesPendientes", ReplyAction="http://tempuri.org/IService/enviarComprobantesPendientesResponse")]
        System.Threading.Tasks.Task<BERespuesta> enviarComprobantesPendientesAsync(string ruc_empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerDatosReniec", ReplyAction="http://tempuri.org/IService/obtenerDatosReniecResponse")]
        BEDatosReniec obtenerDatosReniec(string dni);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerDatosReniec", ReplyAction="http://tempuri.org/IService/obtenerDatosReniecResponse")]
        System.Threading.Tasks.Task<BEDatosReniec> obtenerDatosReniecAsync(string dni);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerDatosSunat", ReplyAction="http://tempuri.org/IService/obtenerDatosSunatResponse")]
        BEDatosSunat obtenerDatosSunat(string ruc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerDatosSunat", ReplyAction="http://tempuri.org/IService/obtenerDatosSunatResponse")]
        System.Threading.Tasks.Task<BEDatosSunat> obtenerDatosSunatAsync(string ruc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerRegistroVentas", ReplyAction="http://tempuri.org/IService/obtenerRegistroVentasResponse")]
        BERespuestaArchivo obtenerRegistroVentas(string ruc_empresa, string fechaini, string fechafin, int sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/obtenerRegistroVentas", ReplyAction="http://tempuri.org/IService/obtenerRegistroVentasResponse")]
        System.Threading.Tasks.Task<BERespuestaArchivo> obtenerRegistroVentasAsync(string ruc_empresa, string fechaini, string fechafin, int sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/generarVenta", ReplyAction="http://tempuri.org/IService/generarVentaResponse")]
        BERespuesta generarVenta(string ruc_empresa, BEVenta cabecera, BEVentaDetalle detalle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/generarVenta", ReplyAction="http://tempuri.org/IService/generarVentaResponse")]
        System.Threading.Tasks.Task<BERespuesta> generarVentaAsync(string ruc_empresa, BEVenta cabecera, BEVentaDetalle detalle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/prueba", ReplyAction="http://tempuri.org/IService/pruebaResponse")]
        string prueba();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/prueba", ReplyAction="http://tempuri.org/IService/pruebaResponse")]
        System.Threading.Tasks.Task<string> pruebaAsync();
    }
}
