namespace WCF_Ixdato.ServiceReference1 {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BERespuestaSunat", Namespace="http://schemas.datacontract.org/2004/07/WCF_Ixdato.BE")]
    [System.SerializableAttribute()]
    public partial class BERespuestaSunat : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] archivo_pdfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string archivo_ticketField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] archivo_xmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codigoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string estadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool exitoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string firmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mensajeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mensaje_errorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nombre_archivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ticketField;
        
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
        public byte[] archivo_pdf {
            get {
                return this.archivo_pdfField;
            }
            set {
                if ((object.ReferenceEquals(this.archivo_pdfField, value) != true)) {
                    this.archivo_pdfField = value;
                    this.RaisePropertyChanged("archivo_pdf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string archivo_ticket {
            get {
                return this.archivo_ticketField;
            }
            set {
                if ((object.ReferenceEquals(this.archivo_ticketField, value) != true)) {
                    this.archivo_ticketField = value;
                    this.RaisePropertyChanged("archivo_ticket");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] archivo_xml {
            get {
                return this.archivo_xmlField;
            }
            set {
                if ((object.ReferenceEquals(this.archivo_xmlField, value) != true)) {
                    this.archivo_xmlField = value;
                    this.RaisePropertyChanged("archivo_xml");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                if ((object.ReferenceEquals(this.codigoField, value) != true)) {
                    this.codigoField = value;
                    this.RaisePropertyChanged("codigo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string estado {
            get {
                return this.estadoField;
            }
            set {
                if ((object.ReferenceEquals(this.estadoField, value) != true)) {
                    this.estadoField = value;
                    this.RaisePropertyChanged("estado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool exito {
            get {
                return this.exitoField;
            }
            set {
                if ((this.exitoField.Equals(value) != true)) {
                    this.exitoField = value;
                    this.RaisePropertyChanged("exito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string firma {
            get {
                return this.firmaField;
            }
            set {
                if ((object.ReferenceEquals(this.firmaField, value) != true)) {
                    this.firmaField = value;
                    this.RaisePropertyChanged("firma");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mensaje {
            get {
                return this.mensajeField;
            }
            set {
                if ((object.ReferenceEquals(this.mensajeField, value) != true)) {
                    this.mensajeField = value;
                    this.RaisePropertyChanged("mensaje");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mensaje_error {
            get {
                return this.mensaje_errorField;
            }
            set {
                if ((object.ReferenceEquals(this.mensaje_errorField, value) != true)) {
                    this.mensaje_errorField = value;
                    this.RaisePropertyChanged("mensaje_error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nombre_archivo {
            get {
                return this.nombre_archivoField;
            }
            set {
                if ((object.ReferenceEquals(this.nombre_archivoField, value) != true)) {
                    this.nombre_archivoField = value;
                    this.RaisePropertyChanged("nombre_archivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ticket {
            get {
                return this.ticketField;
            }
            set {
                if ((object.ReferenceEquals(this.ticketField, value) != true)) {
                    this.ticketField = value;
                    this.RaisePropertyChanged("ticket");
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
