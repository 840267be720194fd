using System.Xml.Serialization;

namespace nfse_sigiss_ipatinga_rtc
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://localhost:8080/servicosNFSeV202/nfse.wsdl", IsNullable=false)]
public partial class ConsultarNfseRpsEnvio {
    
    private tcIdentificacaoRps identificacaoRpsField;
    
    private tcIdentificacaoPessoaEmpresa prestadorField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tcIdentificacaoRps IdentificacaoRps {
        get {
            return this.identificacaoRpsField;
        }
        set {
            this.identificacaoRpsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tcIdentificacaoPessoaEmpresa Prestador {
        get {
            return this.prestadorField;
        }
        set {
            this.prestadorField = value;
        }
    }
}
}
