using System.Xml.Serialization;

namespace nfse_sigiss_ipatinga_rtc
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://localhost:8080/servicosNFSeV202/nfse.wsdl", IsNullable=false)]
public partial class CancelarNfseEnvio {
    
    private tcPedidoCancelamento pedidoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tcPedidoCancelamento Pedido {
        get {
            return this.pedidoField;
        }
        set {
            this.pedidoField = value;
        }
    }
}
}
