namespace WCF_Ixdato.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentoElectronico", Namespace="http://schemas.datacontract.org/2004/07/Mantra_Ixdato.Comun.Dto.Modelos")]
    public class DocumentoElectronico : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.DetalleDocumento[] AnticipoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.DetalleDocumento[] AnticipoDetalleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BienDetraccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ByteCodigoQRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CalculoDetraccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CalculoIgvField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CalculoIscField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoDepositoDetraccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoQRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComentarioEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CuentaDetraccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.DatoAdicional[] DatoAdicionalesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.DatosGuia DatosGuiaTransportistaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DescuentoBaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DescuentoFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DescuentoGlobalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DescuentoGlobalTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.Discrepancia[] DiscrepanciasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DocumentoCeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.Contribuyente EmisorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ExoneradasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ExportacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FechaAnulacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FechaEmisionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FechaVencimientoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormaPagoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal GratuitasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal GravadasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal GravadasGratuitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HoraEmisionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ICBPERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdFormaPagoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.DocumentoElectronico.Impresion[] ImpresionObservacionesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal InafectasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.DetalleDocumento[] ItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MonedaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MonedaNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MonedaSimboloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MonedaTipoCambioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MontoDetraccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MontoEnLetrasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MontoPercepcionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperacionDetraccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.DocumentoRelacionado[] OrdenCompraRelacionadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.DocumentoRelacionado[] OtrosDocumentosRelacionadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PendientePagoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlacaVehiculoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PorcentajeDetraccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.Contribuyente ReceptorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.DocumentoRelacionado[] RelacionadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoOperacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalAnticipoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalICBPERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalIgvField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalIgvGratuitoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalIscField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalNetoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalOtrosCargosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalOtrosTributosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalPrecioVentaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalSinDescuentosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalVentaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransferenciaGratuitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WCF_Ixdato.ServiceReference1.DocumentoElectronico.DescuentosGlobales[] descuentosGlobalesField;
        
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
        public WCF_Ixdato.ServiceReference1.DetalleDocumento[] Anticipo {
            get {
                return this.AnticipoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnticipoField, value) != true)) {
                    this.AnticipoField = value;
                    this.RaisePropertyChanged("Anticipo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WCF_Ixdato.ServiceReference1.DetalleDocumento[] AnticipoDetalle {
            get {
                return this.AnticipoDetalleField;
            }
            set {
                if ((object.ReferenceEquals(this.AnticipoDetalleField, value) != true)) {
                    this.AnticipoDetalleField = value;
                    this.RaisePropertyChanged("AnticipoDetalle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BienDetraccion {
            get {
                return this.BienDetraccionField;
            }
            set {
                if ((object.ReferenceEquals(this.BienDetraccionField, value) != true)) {
                    this.BienDetraccionField = value;
                    this.RaisePropertyChanged("BienDetraccion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ByteCodigoQR {
            get {
                return this.ByteCodigoQRField;
            }
            set {
                if ((object.ReferenceEquals(this.ByteCodigoQRField, value) != true)) {
                    this.ByteCodigoQRField = value;
                    this.RaisePropertyChanged("ByteCodigoQR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CalculoDetraccion {
            get {
                return this.CalculoDetraccionField;
            }
            set {
                if ((this.CalculoDetraccionField.Equals(value) != true)) {
                    this.CalculoDetraccionField = value;
                    this.RaisePropertyChanged("CalculoDetraccion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CalculoIgv {
            get {
                return this.CalculoIgvField;
            }
            set {
                if ((this.CalculoIgvField.Equals(value) != true)) {
                    this.CalculoIgvField = value;
                    this.RaisePropertyChanged("CalculoIgv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CalculoIsc {
            get {
                return this.CalculoIscField;
            }
            set {
                if ((this.CalculoIscField.Equals(value) != true)) {
                    this.CalculoIscField = value;
                    this.RaisePropertyChanged("CalculoIsc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoDepositoDetraccion {
            get {
                return this.CodigoDepositoDetraccionField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoDepositoDetraccionField, value) != true)) {
                    this.CodigoDepositoDetraccionField = value;
                    this.RaisePropertyChanged("CodigoDepositoDetraccion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoQR {
            get {
                return this.CodigoQRField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoQRField, value) != true)) {
                    this.CodigoQRField = value;
                    this.RaisePropertyChanged("CodigoQR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ComentarioEmpresa {
            get {
                return this.ComentarioEmpresaField;
            }
            set {
                if ((object.ReferenceEquals(this.ComentarioEmpresaField, value) != true)) {
                    this.ComentarioEmpresaField = value;
                    this.RaisePropertyChanged("ComentarioEmpresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CuentaDetraccion {
            get {
                return this.CuentaDetraccionField;
            }
            set {
                if ((object.ReferenceEquals(this.CuentaDetraccionField, value) != true)) {
                    this.CuentaDetraccionField = value;
                    this.RaisePropertyChanged("CuentaDetraccion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WCF_Ixdato.ServiceReference1.DatoAdicional[] DatoAdicionales {
            get {
                return this.DatoAdicionalesField;
            }
            set {
                if ((object.ReferenceEquals(this.DatoAdicionalesField, value) != true)) {
                    this.DatoAdicionalesField = value;
                    this.RaisePropertyChanged("DatoAdicionales");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WCF_Ixdato.ServiceReference1.DatosGuia DatosGuiaTransportista {
            get {
                return this.DatosGuiaTransportistaField;
            }
            set {
                if ((object.ReferenceEquals(this.DatosGuiaTransportistaField, value) != true)) {
                    this.DatosGuiaTransportistaField = value;
                    this.RaisePropertyChanged("DatosGuiaTransportista");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DescuentoBase {
            get {
                return this.DescuentoBaseField;
            }
            set {
                if ((this.DescuentoBaseField.Equals(value) != true)) {
                    this.DescuentoBaseField = value;
                    this.RaisePropertyChanged("DescuentoBase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DescuentoFactor {
            get {
                return this.DescuentoFactorField;
            }
            set {
                if ((this.DescuentoFactorField.Equals(value) != true)) {
                    this.DescuentoFactorField = value;
                    this.RaisePropertyChanged("DescuentoFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DescuentoGlobal {
            get {
                return this.DescuentoGlobalField;
            }
            set {
                if ((this.DescuentoGlobalField.Equals(value) != true)) {
                    this.DescuentoGlobalField = value;
                    this.RaisePropertyChanged("DescuentoGlobal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DescuentoGlobalTotal {
            get {
                return this.DescuentoGlobalTotalField;
            }
            set {
                if ((this.DescuentoGlobalTotalField.Equals(value) != true)) {
                    this.DescuentoGlobalTotalField = value;
                    this.RaisePropertyChanged("DescuentoGlobalTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WCF_Ixdato.ServiceReference1.Discrepancia[] Discrepancias {
            get {
                return this.DiscrepanciasField;
            }
            set {
                if ((object.ReferenceEquals(this.DiscrepanciasField, value) != true)) {
                    this.DiscrepanciasField = value;
                    this.RaisePropertyChanged("Discrepancias");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DocumentoCero {
            get {
                return this.DocumentoCeroField;
            }
            set {
                if ((this.DocumentoCeroField.Equals(value) != true)) {
                    this.DocumentoCeroField = value;
                    this.RaisePropertyChanged("DocumentoCero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WCF_Ixdato.ServiceReference1.Contribuyente Emisor {
            get {
                return this.EmisorField;
            }
            set {
                if ((object.ReferenceEquals(this.EmisorField, value) != true)) {
                    this.EmisorField = value;
                    this.RaisePropertyChanged("Emisor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Exoneradas {
            get {
                return this.ExoneradasField;
            }
            set {
                if ((this.ExoneradasField.Equals(value) != true)) {
                    this.ExoneradasField = value;
                    this.RaisePropertyChanged("Exoneradas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Exportacion {
            get {
                return this.ExportacionField;
            }
            set {
                if ((this.ExportacionField.Equals(value) != true)) {
                    this.ExportacionField = value;
                    this.RaisePropertyChanged("Exportacion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FechaAnulacion {
            get {
                return this.FechaAnulacionField;
            }
            set {
                if ((object.ReferenceEquals(this.FechaAnulacionField, value) != true)) {
                    this.FechaAnulacionField = value;
                    this.RaisePropertyChanged("FechaAnulacion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FechaEmision {
            get {
                return this.FechaEmisionField;
            }
            set {
                if ((object.ReferenceEquals(this.FechaEmisionField, value) != true)) {
                    this.FechaEmisionField = value;
                    this.RaisePropertyChanged("FechaEmision");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FechaVencimiento {
            get {
                return this.FechaVencimientoField;
            }
            set {
                if ((object.ReferenceEquals(this.FechaVencimientoField, value) != true)) {
                    this.FechaVencimientoField = value;
                    this.RaisePropertyChanged("FechaVencimiento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormaPago {
            get {
                return this.FormaPagoField;
            }
            set {
                if ((object.ReferenceEquals(this.FormaPagoField, value) != true)) {
                    this.FormaPagoField = value;
                    this.RaisePropertyChanged("FormaPago");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Gratuitas {
            get {
                return this.GratuitasField;
            }
            set {
                if ((this.GratuitasField.Equals(value) != true)) {
                    this.GratuitasField = value;
                    this.RaisePropertyChanged("Gratuitas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Gravadas {
            get {
                return this.GravadasField;
            }
            set {
                if ((this.GravadasField.Equals(value) != true)) {
                    this.GravadasField = value;
                    this.RaisePropertyChanged("Gravadas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GravadasGratuita {
            get {
                return this.GravadasGratuitaField;
            }
            set {
                if ((this.GravadasGratuitaField.Equals(value) != true)) {
                    this.GravadasGratuitaField = value;
                    this.RaisePropertyChanged("GravadasGratuita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HoraEmision {
            get {
                return this.HoraEmisionField;
            }
            set {
                if ((object.ReferenceEquals(this.HoraEmisionField, value) != true)) {
                    this.HoraEmisionField = value;
                    this.RaisePropertyChanged("HoraEmision");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ICBPER {
            get {
                return this.ICBPERField;
            }
            set {
                if ((this.ICBPERField.Equals(value) != true)) {
                    this.ICBPERField = value;
                    this.RaisePropertyChanged("ICBPER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdDocumento {
            get {
                return this.IdDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.IdDocumentoField, value) != true)) {
                    this.IdDocumentoField = value;
                    this.RaisePropertyChanged("IdDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdFormaPago {
            get {
                return this.IdFormaPagoField;
            }
            set {
                if ((object.ReferenceEquals(this.IdFormaPagoField, value) != true)) {
                    this.IdFormaPagoField = value;
                    this.RaisePropertyChanged("IdFormaPago");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WCF_Ixdato.ServiceReference1.DocumentoElectronico.Impresion[] ImpresionObservaciones {
            get {
                return this.ImpresionObservacionesField;
            }
            set {
                if ((object.ReferenceEquals(this.ImpresionObservacionesField, value) != true)) {
                    this.ImpresionObservacionesField = value;
                    this.RaisePropertyChanged("ImpresionObservaciones");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Inafectas {
            get {
                return this.InafectasField;
            }
            set {
                if ((this.InafectasField.Equals(value) != true)) {
                    this.InafectasField = value;
                    this.RaisePropertyChanged("Inafectas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WCF_Ixdato.ServiceReference1.DetalleDocumento[] Items {
            get {
                return this.ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemsField, value) != true)) {
                    this.ItemsField = value;
                    this.RaisePropertyChanged("Items");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Moneda {
            get {
                return this.MonedaField;
            }
            set {
                if ((object.ReferenceEquals(this.MonedaField, value) != true)) {
                    this.MonedaField = value;
                    this.RaisePropertyChanged("Moneda");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MonedaNombre {
            get {
                return this.MonedaNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.MonedaNombreField, value) != true)) {
                    this.MonedaNombreField = value;
                    this.RaisePropertyChanged("MonedaNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MonedaSimbolo {
            get {
                return this.MonedaSimboloField;
            }
            set {
                if ((object.ReferenceEquals(this.MonedaSimboloField, value) != true)) {
                    this.MonedaSimboloField = value;
                    this.RaisePropertyChanged("MonedaSimbolo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MonedaTipoCambio {
            get {
                return this.MonedaTipoCambioField;
            }
            set {
                if ((object.ReferenceEquals(this.MonedaTipoCambioField, value) != true)) {
                    this.MonedaTipoCambioField = value;
                    this.RaisePropertyChanged("MonedaTipoCambio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontoDetraccion {
            get {
                return this.MontoDetraccionField;
            }
            set {
                if ((this.MontoDetraccionField.Equals(value) != true)) {
                    this.MontoDetraccionField = value;
                    this.RaisePropertyChanged("MontoDetraccion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MontoEnLetras {
            get {
                return this.MontoEnLetrasField;
            }
            set {
                if ((object.ReferenceEquals(this.MontoEnLetrasField, value) != true)) {
                    this.MontoEnLetrasField = value;
                    this.RaisePropertyChanged("MontoEnLetras");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontoPercepcion {
            get {
                return this.MontoPercepcionField;
            }
            set {
                if ((this.MontoPercepcionField.Equals(value) != true)) {
                    this.MontoPercepcionField = value;
                    this.RaisePropertyChanged("MontoPercepcion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacion {
            get {
                return this.ObservacionField;
            }
            set {
                if ((object.ReferenceEquals(this.ObservacionField, value) != true)) {
                    this.ObservacionField = value;
                    this.RaisePropertyChanged("Observacion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperacionDetraccion {
            get {
                return this.OperacionDetraccionField;
            }
            set {
                if ((object.ReferenceEquals(this.OperacionDetraccionField, value) != true)) {
                    this.OperacionDetraccionField = value;
                    this.RaisePropertyChanged("OperacionDetraccion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WCF_Ixdato.ServiceReference1.DocumentoRelacionado[] OrdenCompraRelacionados {
            get {
                return this.OrdenCompraRelacionadosField;
            }
            set {
                if ((object.ReferenceEquals(this.OrdenCompraRelacionadosField, value) != true)) {
                    this.OrdenCompraRelacionadosField = value;
                    this.RaisePropertyChanged("OrdenCompraRelacionados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WCF_Ixdato.ServiceReference1.DocumentoRelacionado[] OtrosDocumentosRelacionados {
            get {
                return this.OtrosDocumentosRelacionadosField;
            }
            set {
                if ((object.ReferenceEquals(this.OtrosDocumentosRelacionadosField, value) != true)) {
                    this.OtrosDocumentosRelacionadosField = value;
                    this.RaisePropertyChanged("OtrosDocumentosRelacionados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PendientePago {
            get {
                return this.PendientePagoField;
            }
            set {
                if ((this.PendientePagoField.Equals(value) != true)) {
                    this.PendientePagoField = value;
                    this.RaisePropertyChanged("PendientePago");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlacaVehiculo {
            get {
                return this.PlacaVehiculoField;
            }
            set {
                if ((object.ReferenceEquals(this.PlacaVehiculoField, value) != true)) {
                    this.PlacaVehiculoField = value;
                    this.RaisePropertyChanged("PlacaVehiculo");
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
        public WCF_Ixdato.ServiceReference1.Contribuyente Receptor {
            get {
                return this.ReceptorField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceptorField, value) != true)) {
                    this.ReceptorField = value;
                    this.RaisePropertyChanged("Receptor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WCF_Ixdato.ServiceReference1.DocumentoRelacionado[] Relacionados {
            get {
                return this.RelacionadosField;
            }
            set {
                if ((object.ReferenceEquals(this.RelacionadosField, value) != true)) {
                    this.RelacionadosField = value;
                    this.RaisePropertyChanged("Relacionados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoDocumento {
            get {
                return this.TipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDocumentoField, value) != true)) {
                    this.TipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoOperacion {
            get {
                return this.TipoOperacionField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoOperacionField, value) != true)) {
                    this.TipoOperacionField = value;
                    this.RaisePropertyChanged("TipoOperacion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalAnticipo {
            get {
                return this.TotalAnticipoField;
            }
            set {
                if ((this.TotalAnticipoField.Equals(value) != true)) {
                    this.TotalAnticipoField = value;
                    this.RaisePropertyChanged("TotalAnticipo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalICBPER {
            get {
                return this.TotalICBPERField;
            }
            set {
                if ((this.TotalICBPERField.Equals(value) != true)) {
                    this.TotalICBPERField = value;
                    this.RaisePropertyChanged("TotalICBPER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalIgv {
            get {
                return this.TotalIgvField;
            }
            set {
                if ((this.TotalIgvField.Equals(value) != true)) {
                    this.TotalIgvField = value;
                    this.RaisePropertyChanged("TotalIgv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalIgvGratuito {
            get {
                return this.TotalIgvGratuitoField;
            }
            set {
                if ((this.TotalIgvGratuitoField.Equals(value) != true)) {
                    this.TotalIgvGratuitoField = value;
                    this.RaisePropertyChanged("TotalIgvGratuito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalIsc {
            get {
                return this.TotalIscField;
            }
            set {
                if ((this.TotalIscField.Equals(value) != true)) {
                    this.TotalIscField = value;
                    this.RaisePropertyChanged("TotalIsc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalNeto {
            get {
                return this.TotalNetoField;
            }
            set {
                if ((this.TotalNetoField.Equals(value) != true)) {
                    this.TotalNetoField = value;
                    this.RaisePropertyChanged("TotalNeto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalOtrosCargos {
            get {
                return this.TotalOtrosCargosField;
            }
            set {
                if ((this.TotalOtrosCargosField.Equals(value) != true)) {
                    this.TotalOtrosCargosField = value;
                    this.RaisePropertyChanged("TotalOtrosCargos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalOtrosTributos {
            get {
                return this.TotalOtrosTributosField;
            }
            set {
                if ((this.TotalOtrosTributosField.Equals(value) != true)) {
                    this.TotalOtrosTributosField = value;
                    this.RaisePropertyChanged("TotalOtrosTributos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPrecioVenta {
            get {
                return this.TotalPrecioVentaField;
            }
            set {
                if ((this.TotalPrecioVentaField.Equals(value) != true)) {
                    this.TotalPrecioVentaField = value;
                    this.RaisePropertyChanged("TotalPrecioVenta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalSinDescuentos {
            get {
                return this.TotalSinDescuentosField;
            }
            set {
                if ((this.TotalSinDescuentosField.Equals(value) != true)) {
                    this.TotalSinDescuentosField = value;
                    this.RaisePropertyChanged("TotalSinDescuentos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalVenta {
            get {
                return this.TotalVentaField;
            }
            set {
                if ((this.TotalVentaField.Equals(value) != true)) {
                    this.TotalVentaField = value;
                    this.RaisePropertyChanged("TotalVenta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransferenciaGratuita {
            get {
                return this.TransferenciaGratuitaField;
            }
            set {
                if ((object.ReferenceEquals(this.TransferenciaGratuitaField, value) != true)) {
                    this.TransferenciaGratuitaField = value;
                    this.RaisePropertyChanged("TransferenciaGratuita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WCF_Ixdato.ServiceReference1.DocumentoElectronico.DescuentosGlobales[] descuentosGlobales {
            get {
                return this.descuentosGlobalesField;
            }
            set {
                if ((object.ReferenceEquals(this.descuentosGlobalesField, value) != true)) {
                    this.descuentosGlobalesField = value;
                    this.RaisePropertyChanged("descuentosGlobales");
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
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Runtime.Serialization.DataContractAttribute(Name="DocumentoElectronico.Impresion", Namespace="http://schemas.datacontract.org/2004/07/Mantra_Ixdato.Comun.Dto.Modelos")]
        public class Impresion : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string DescripcionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string SeccionField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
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
            public string Seccion {
                get {
                    return this.SeccionField;
                }
                set {
                    if ((object.ReferenceEquals(this.SeccionField, value) != true)) {
                        this.SeccionField = value;
                        this.RaisePropertyChanged("Seccion");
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
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Runtime.Serialization.DataContractAttribute(Name="DocumentoElectronico.DescuentosGlobales", Namespace="http://schemas.datacontract.org/2004/07/Mantra_Ixdato.Comun.Dto.Modelos")]
        public class DescuentosGlobales : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string DescripcionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private decimal MontoDescuentoField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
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
            public decimal MontoDescuento {
                get {
                    return this.MontoDescuentoField;
                }
                set {
                    if ((this.MontoDescuentoField.Equals(value) != true)) {
                        this.MontoDescuentoField = value;
                        this.RaisePropertyChanged("MontoDescuento");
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
}
