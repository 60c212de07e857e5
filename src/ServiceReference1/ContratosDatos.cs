namespace WCF_Ixdato.ServiceReference1 {
    // Data contracts that the electronic-invoicing proxy (IService.cs, DocumentoElectronico.cs) names.
    // No code of this service reads them, so they carry no members.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BERespuesta", Namespace="http://schemas.datacontract.org/2004/07/WCF_Ixdato.BE")]
    [System.SerializableAttribute()]
    public partial class BERespuesta : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BERespuestaArchivo", Namespace="http://schemas.datacontract.org/2004/07/WCF_Ixdato.BE")]
    [System.SerializableAttribute()]
    public partial class BERespuestaArchivo : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BERespuestaComprobante", Namespace="http://schemas.datacontract.org/2004/07/WCF_Ixdato.BE")]
    [System.SerializableAttribute()]
    public partial class BERespuestaComprobante : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BERespuestaContribuyente", Namespace="http://schemas.datacontract.org/2004/07/WCF_Ixdato.BE")]
    [System.SerializableAttribute()]
    public partial class BERespuestaContribuyente : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BEDatosReniec", Namespace="http://schemas.datacontract.org/2004/07/WCF_Ixdato.BE")]
    [System.SerializableAttribute()]
    public partial class BEDatosReniec : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BEDatosSunat", Namespace="http://schemas.datacontract.org/2004/07/WCF_Ixdato.BE")]
    [System.SerializableAttribute()]
    public partial class BEDatosSunat : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BEVenta", Namespace="http://schemas.datacontract.org/2004/07/WCF_Ixdato.BE")]
    [System.SerializableAttribute()]
    public partial class BEVenta : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Contribuyente", Namespace="http://schemas.datacontract.org/2004/07/Mantra_Ixdato.Comun.Dto.Modelos")]
    [System.SerializableAttribute()]
    public partial class Contribuyente : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentoRelacionado", Namespace="http://schemas.datacontract.org/2004/07/Mantra_Ixdato.Comun.Dto.Modelos")]
    [System.SerializableAttribute()]
    public partial class DocumentoRelacionado : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DetalleDocumento", Namespace="http://schemas.datacontract.org/2004/07/Mantra_Ixdato.Comun.Dto.Modelos")]
    [System.SerializableAttribute()]
    public partial class DetalleDocumento : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Discrepancia", Namespace="http://schemas.datacontract.org/2004/07/Mantra_Ixdato.Comun.Dto.Modelos")]
    [System.SerializableAttribute()]
    public partial class Discrepancia : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatosGuia", Namespace="http://schemas.datacontract.org/2004/07/Mantra_Ixdato.Comun.Dto.Modelos")]
    [System.SerializableAttribute()]
    public partial class DatosGuia : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatoAdicional", Namespace="http://schemas.datacontract.org/2004/07/Mantra_Ixdato.Comun.Dto.Modelos")]
    [System.SerializableAttribute()]
    public partial class DatoAdicional : object {
    }
}
