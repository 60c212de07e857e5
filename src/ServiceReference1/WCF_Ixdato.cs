namespace WCF_Ixdato.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BEVentaDetalle", Namespace="http://schemas.datacontract.org/2004/07/WCF_Ixdato.BE")]
    public class BEVentaDetalle : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CantidadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CargaEfectivaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CargaUtilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoDetraccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescripcionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DireccionDestinoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DireccionOrigenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DireccionTransporteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdProductoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PorcentajeDetraccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PrecioSubtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PrecioSubtotalImpuestoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PrecioUnitarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PrecioUnitarioImpuestoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductoSunatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PuntoDestinoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PuntoOrigenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoIGVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorServicioField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Cantidad {
            get {
                return this.CantidadField;
            }
            set {
                if ((this.CantidadField.Equals(value) != true)) {
                    this.CantidadField = value;
                    this.RaisePropertyChanged("Cantidad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CargaEfectiva {
            get {
                return this.CargaEfectivaField;
            }
            set {
                if ((this.CargaEfectivaField.Equals(value) != true)) {
                    this.CargaEfectivaField = value;
                    this.RaisePropertyChanged("CargaEfectiva");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CargaUtil {
            get {
                return this.CargaUtilField;
            }
            set {
                if ((this.CargaUtilField.Equals(value) != true)) {
                    this.CargaUtilField = value;
                    this.RaisePropertyChanged("CargaUtil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoDetraccion {
            get {
                return this.CodigoDetraccionField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoDetraccionField, value) != true)) {
                    this.CodigoDetraccionField = value;
                    this.RaisePropertyChanged("CodigoDetraccion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion {
            get {
                return this.DescripcionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescripcionField, value) != true)) {
                    this.DescripcionField = value;
                    this.RaisePropertyChanged("Descripcion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionDestino {
            get {
                return this.DireccionDestinoField;
            }
            set {
                if ((object.ReferenceEquals(this.DireccionDestinoField, value) != true)) {
                    this.DireccionDestinoField = value;
                    this.RaisePropertyChanged("DireccionDestino");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionOrigen {
            get {
                return this.DireccionOrigenField;
            }
            set {
                if ((object.ReferenceEquals(this.DireccionOrigenField, value) != true)) {
                    this.DireccionOrigenField = value;
                    this.RaisePropertyChanged("DireccionOrigen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionTransporte {
            get {
                return this.DireccionTransporteField;
            }
            set {
                if ((object.ReferenceEquals(this.DireccionTransporteField, value) != true)) {
                    this.DireccionTransporteField = value;
                    this.RaisePropertyChanged("DireccionTransporte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdProducto {
            get {
                return this.IdProductoField;
            }
            set {
                if ((this.IdProductoField.Equals(value) != true)) {
                    this.IdProductoField = value;
                    this.RaisePropertyChanged("IdProducto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PorcentajeDetraccion {
            get {
                return this.PorcentajeDetraccionField;
            }
            set {
                if ((this.PorcentajeDetraccionField.Equals(value) != true)) {
                    this.PorcentajeDetraccionField = value;
                    this.RaisePropertyChanged("PorcentajeDetraccion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrecioSubtotal {
            get {
                return this.PrecioSubtotalField;
            }
            set {
                if ((this.PrecioSubtotalField.Equals(value) != true)) {
                    this.PrecioSubtotalField = value;
                    this.RaisePropertyChanged("PrecioSubtotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrecioSubtotalImpuesto {
            get {
                return this.PrecioSubtotalImpuestoField;
            }
            set {
                if ((this.PrecioSubtotalImpuestoField.Equals(value) != true)) {
                    this.PrecioSubtotalImpuestoField = value;
                    this.RaisePropertyChanged("PrecioSubtotalImpuesto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrecioUnitario {
            get {
                return this.PrecioUnitarioField;
            }
            set {
                if ((this.PrecioUnitarioField.Equals(value) != true)) {
                    this.PrecioUnitarioField = value;
                    this.RaisePropertyChanged("PrecioUnitario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrecioUnitarioImpuesto {
            get {
                return this.PrecioUnitarioImpuestoField;
            }
            set {
                if ((this.PrecioUnitarioImpuestoField.Equals(value) != true)) {
                    this.PrecioUnitarioImpuestoField = value;
                    this.RaisePropertyChanged("PrecioUnitarioImpuesto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Producto {
            get {
                return this.ProductoField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductoField, value) != true)) {
                    this.ProductoField = value;
                    this.RaisePropertyChanged("Producto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductoSunat {
            get {
                return this.ProductoSunatField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductoSunatField, value) != true)) {
                    this.ProductoSunatField = value;
                    this.RaisePropertyChanged("ProductoSunat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PuntoDestino {
            get {
                return this.PuntoDestinoField;
            }
            set {
                if ((object.ReferenceEquals(this.PuntoDestinoField, value) != true)) {
                    this.PuntoDestinoField = value;
                    this.RaisePropertyChanged("PuntoDestino");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PuntoOrigen {
            get {
                return this.PuntoOrigenField;
            }
            set {
                if ((object.ReferenceEquals(this.PuntoOrigenField, value) != true)) {
                    this.PuntoOrigenField = value;
                    this.RaisePropertyChanged("PuntoOrigen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoIGV {
            get {
                return this.TipoIGVField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoIGVField, value) != true)) {
                    this.TipoIGVField = value;
                    this.RaisePropertyChanged("TipoIGV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorServicio {
            get {
                return this.ValorServicioField;
            }
            set {
                if ((this.ValorServicioField.Equals(value) != true)) {
                    this.ValorServicioField = value;
                    this.RaisePropertyChanged("ValorServicio");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace WCF_Ixdato.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        
        public ServiceClient() {
        }
        
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaSunat procesarComprobantePreview(string ruc_empresa, string tipo_doc, string num_doc, string trama, string fecha_anulacion) {
            return base.Channel.procesarComprobantePreview(ruc_empresa, tipo_doc, num_doc, trama, fecha_anulacion);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaSunat> procesarComprobantePreviewAsync(string ruc_empresa, string tipo_doc, string num_doc, string trama, string fecha_anulacion) {
            return base.Channel.procesarComprobantePreviewAsync(ruc_empresa, tipo_doc, num_doc, trama, fecha_anulacion);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaSunat finalizarComprobantePreview(string ruc_empresa) {
            return base.Channel.finalizarComprobantePreview(ruc_empresa);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaSunat> finalizarComprobantePreviewAsync(string ruc_empresa) {
            return base.Channel.finalizarComprobantePreviewAsync(ruc_empresa);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaSunat procesarComprobante(string ruc_empresa, string tipo_doc, string num_doc, string trama, bool enviar, bool chkretenciones) {
            return base.Channel.procesarComprobante(ruc_empresa, tipo_doc, num_doc, trama, enviar, chkretenciones);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaSunat> procesarComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string trama, bool enviar, bool chkretenciones) {
            return base.Channel.procesarComprobanteAsync(ruc_empresa, tipo_doc, num_doc, trama, enviar, chkretenciones);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaSunat bajaComprobante(string ruc_empresa, string tipo_doc, string num_doc, string trama, string fecha_anulacion) {
            return base.Channel.bajaComprobante(ruc_empresa, tipo_doc, num_doc, trama, fecha_anulacion);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaSunat> bajaComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string trama, string fecha_anulacion) {
            return base.Channel.bajaComprobanteAsync(ruc_empresa, tipo_doc, num_doc, trama, fecha_anulacion);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaSunat actualizarComprobante(string ruc_empresa, string tipo_doc, string num_doc, string trama) {
            return base.Channel.actualizarComprobante(ruc_empresa, tipo_doc, num_doc, trama);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaSunat> actualizarComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string trama) {
            return base.Channel.actualizarComprobanteAsync(ruc_empresa, tipo_doc, num_doc, trama);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaSunat obtenerEstadoComprobante(string ruc_empresa, string tipo_doc, string num_serie, string nro_ticket) {
            return base.Channel.obtenerEstadoComprobante(ruc_empresa, tipo_doc, num_serie, nro_ticket);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaSunat> obtenerEstadoComprobanteAsync(string ruc_empresa, string tipo_doc, string num_serie, string nro_ticket) {
            return base.Channel.obtenerEstadoComprobanteAsync(ruc_empresa, tipo_doc, num_serie, nro_ticket);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaArchivo obtenerArchivoComprobante(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string tipo_archivo, string medio) {
            return base.Channel.obtenerArchivoComprobante(ruc_empresa, tipo_doc, num_doc, fecha_doc, tipo_archivo, medio);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaArchivo> obtenerArchivoComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string tipo_archivo, string medio) {
            return base.Channel.obtenerArchivoComprobanteAsync(ruc_empresa, tipo_doc, num_doc, fecha_doc, tipo_archivo, medio);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaArchivo obtenerVistaPreviaComprobante(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string trama, string tipo_archivo) {
            return base.Channel.obtenerVistaPreviaComprobante(ruc_empresa, tipo_doc, num_doc, fecha_doc, trama, tipo_archivo);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaArchivo> obtenerVistaPreviaComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string trama, string tipo_archivo) {
            return base.Channel.obtenerVistaPreviaComprobanteAsync(ruc_empresa, tipo_doc, num_doc, fecha_doc, trama, tipo_archivo);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuesta enviarArchivosComprobante(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string correo) {
            return base.Channel.enviarArchivosComprobante(ruc_empresa, tipo_doc, num_doc, fecha_doc, correo);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuesta> enviarArchivosComprobanteAsync(string ruc_empresa, string tipo_doc, string num_doc, string fecha_doc, string correo) {
            return base.Channel.enviarArchivosComprobanteAsync(ruc_empresa, tipo_doc, num_doc, fecha_doc, correo);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuesta enviarCorreo(string asunto, string mensaje, string from, string to, string cc) {
            return base.Channel.enviarCorreo(asunto, mensaje, from, to, cc);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuesta> enviarCorreoAsync(string asunto, string mensaje, string from, string to, string cc) {
            return base.Channel.enviarCorreoAsync(asunto, mensaje, from, to, cc);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaComprobante listarEstadoComprobante(string ruc_empresa, string num_serie, string fecha_ini, string fecha_fin, string tipo_doc, string[] documentos) {
            return base.Channel.listarEstadoComprobante(ruc_empresa, num_serie, fecha_ini, fecha_fin, tipo_doc, documentos);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaComprobante> listarEstadoComprobanteAsync(string ruc_empresa, string num_serie, string fecha_ini, string fecha_fin, string tipo_doc, string[] documentos) {
            return base.Channel.listarEstadoComprobanteAsync(ruc_empresa, num_serie, fecha_ini, fecha_fin, tipo_doc, documentos);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaContribuyente listarContribuyentes() {
            return base.Channel.listarContribuyentes();
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaContribuyente> listarContribuyentesAsync() {
            return base.Channel.listarContribuyentesAsync();
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaContribuyente listarContribuyentesTransmision() {
            return base.Channel.listarContribuyentesTransmision();
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaContribuyente> listarContribuyentesTransmisionAsync() {
            return base.Channel.listarContribuyentesTransmisionAsync();
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaContribuyente listarContribuyentesDocumentos(long ruc_empresa, string fecha, int idsucursal) {
            return base.Channel.listarContribuyentesDocumentos(ruc_empresa, fecha, idsucursal);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaContribuyente> listarContribuyentesDocumentosAsync(long ruc_empresa, string fecha, int idsucursal) {
            return base.Channel.listarContribuyentesDocumentosAsync(ruc_empresa, fecha, idsucursal);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaContribuyente matricularContribuyente(long ruc_empresa, string razonsocial, string alias, sbyte creaDocumentos, sbyte impresora, sbyte activo, sbyte produccion, sbyte caja, long cliente, string usuarioSOL, string claveSOL, string claveCertificado, byte[] certificado, string vigenciaCertificado, byte[] logo, int logoWdith, int logoHeight) {
            return base.Channel.matricularContribuyente(ruc_empresa, razonsocial, alias, creaDocumentos, impresora, activo, produccion, caja, cliente, usuarioSOL, claveSOL, claveCertificado, certificado, vigenciaCertificado, logo, logoWdith, logoHeight);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaContribuyente> matricularContribuyenteAsync(long ruc_empresa, string razonsocial, string alias, sbyte creaDocumentos, sbyte impresora, sbyte activo, sbyte produccion, sbyte caja, long cliente, string usuarioSOL, string claveSOL, string claveCertificado, byte[] certificado, string vigenciaCertificado, byte[] logo, int logoWdith, int logoHeight) {
            return base.Channel.matricularContribuyenteAsync(ruc_empresa, razonsocial, alias, creaDocumentos, impresora, activo, produccion, caja, cliente, usuarioSOL, claveSOL, claveCertificado, certificado, vigenciaCertificado, logo, logoWdith, logoHeight);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaSunat enviarResumenDiario(string ruc_empresa, string tipo_doc, string num_serie) {
            return base.Channel.enviarResumenDiario(ruc_empresa, tipo_doc, num_serie);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaSunat> enviarResumenDiarioAsync(string ruc_empresa, string tipo_doc, string num_serie) {
            return base.Channel.enviarResumenDiarioAsync(ruc_empresa, tipo_doc, num_serie);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuesta enviarComprobantesPendientes(string ruc_empresa) {
            return base.Channel.enviarComprobantesPendientes(ruc_empresa);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuesta> enviarComprobantesPendientesAsync(string ruc_empresa) {
            return base.Channel.enviarComprobantesPendientesAsync(ruc_empresa);
        }
        
        public WCF_Ixdato.ServiceReference1.BEDatosReniec obtenerDatosReniec(string dni) {
            return base.Channel.obtenerDatosReniec(dni);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BEDatosReniec> obtenerDatosReniecAsync(string dni) {
            return base.Channel.obtenerDatosReniecAsync(dni);
        }
        
        public WCF_Ixdato.ServiceReference1.BEDatosSunat obtenerDatosSunat(string ruc) {
            return base.Channel.obtenerDatosSunat(ruc);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BEDatosSunat> obtenerDatosSunatAsync(string ruc) {
            return base.Channel.obtenerDatosSunatAsync(ruc);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuestaArchivo obtenerRegistroVentas(string ruc_empresa, string fechaini, string fechafin, int sucursal) {
            return base.Channel.obtenerRegistroVentas(ruc_empresa, fechaini, fechafin, sucursal);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuestaArchivo> obtenerRegistroVentasAsync(string ruc_empresa, string fechaini, string fechafin, int sucursal) {
            return base.Channel.obtenerRegistroVentasAsync(ruc_empresa, fechaini, fechafin, sucursal);
        }
        
        public WCF_Ixdato.ServiceReference1.BERespuesta generarVenta(string ruc_empresa, WCF_Ixdato.ServiceReference1.BEVenta cabecera, WCF_Ixdato.ServiceReference1.BEVentaDetalle detalle) {
            return base.Channel.generarVenta(ruc_empresa, cabecera, detalle);
        }
        
        public System.Threading.Tasks.Task<WCF_Ixdato.ServiceReference1.BERespuesta> generarVentaAsync(string ruc_empresa, WCF_Ixdato.ServiceReference1.BEVenta cabecera, WCF_Ixdato.ServiceReference1.BEVentaDetalle detalle) {
            return base.Channel.generarVentaAsync(ruc_empresa, cabecera, detalle);
        }
        
        public string prueba() {
            return base.Channel.prueba();
        }
        
        public System.Threading.Tasks.Task<string> pruebaAsync() {
            return base.Channel.pruebaAsync();
        }
    }
}
