using System.Xml.Serialization;

namespace nfse_sigiss_ipatinga_rtc
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://localhost:8080/servicosNFSeV202/nfse.wsdl", IsNullable=false)]
public partial class ConsultarNfseFaixaEnvio {
    
    private tcIdentificacaoPessoaEmpresa prestadorField;
    
    private ConsultarNfseFaixaEnvioFaixa faixaField;
    
    private string paginaField;
    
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ConsultarNfseFaixaEnvioFaixa Faixa {
        get {
            return this.faixaField;
        }
        set {
            this.faixaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
    public string Pagina {
        get {
            return this.paginaField;
        }
        set {
            this.paginaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://localhost:8080/servicosNFSeV202/nfse.wsdl")]
public partial class ConsultarNfseFaixaEnvioFaixa {
    
    private string numeroNfseInicialField;
    
    private string numeroNfseFinalField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
    public string NumeroNfseInicial {
        get {
            return this.numeroNfseInicialField;
        }
        set {
            this.numeroNfseInicialField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
    public string NumeroNfseFinal {
        get {
            return this.numeroNfseFinalField;
        }
        set {
            this.numeroNfseFinalField = value;
        }
    }
}
}
