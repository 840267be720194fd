using System.Xml.Serialization;

namespace nfse_sigiss_ipatinga_rtc
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcLoteRps {
    
    private string numeroLoteField;
    
    private tcIdentificacaoPessoaEmpresa prestadorField;
    
    private int quantidadeRpsField;
    
    private tcDeclaracaoPrestacaoServico[] listaRpsField;
    
    private string idField;
    
    private string versaoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string NumeroLote {
        get {
            return this.numeroLoteField;
        }
        set {
            this.numeroLoteField = value;
        }
    }
    
    /// <remarks/>
    public tcIdentificacaoPessoaEmpresa Prestador {
        get {
            return this.prestadorField;
        }
        set {
            this.prestadorField = value;
        }
    }
    
    /// <remarks/>
    public int QuantidadeRps {
        get {
            return this.quantidadeRpsField;
        }
        set {
            this.quantidadeRpsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Rps", IsNullable=false)]
    public tcDeclaracaoPrestacaoServico[] ListaRps {
        get {
            return this.listaRpsField;
        }
        set {
            this.listaRpsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string versao {
        get {
            return this.versaoField;
        }
        set {
            this.versaoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcIdentificacaoPessoaEmpresa {
    
    private tcCpfCnpj cpfCnpjField;
    
    private string inscricaoMunicipalField;
    
    /// <remarks/>
    public tcCpfCnpj CpfCnpj {
        get {
            return this.cpfCnpjField;
        }
        set {
            this.cpfCnpjField = value;
        }
    }
    
    /// <remarks/>
    public string InscricaoMunicipal {
        get {
            return this.inscricaoMunicipalField;
        }
        set {
            this.inscricaoMunicipalField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcCpfCnpj {
    
    private string itemField;
    
    private ItemChoiceType itemElementNameField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Cnpj", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Cpf", typeof(string))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public string Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType ItemElementName {
        get {
            return this.itemElementNameField;
        }
        set {
            this.itemElementNameField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IncludeInSchema=false)]
public enum ItemChoiceType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Cnpj")]
    CNPJ,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Cpf")]
    CPF
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcDeclaracaoPrestacaoServico {
    
    private tcInfDeclaracaoPrestacaoServico infDeclaracaoPrestacaoServicoField;
    
    /// <remarks/>
    public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico {
        get {
            return this.infDeclaracaoPrestacaoServicoField;
        }
        set {
            this.infDeclaracaoPrestacaoServicoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcInfDeclaracaoPrestacaoServico {
    
    private tcInfRps rpsField;
    
    private System.DateTime competenciaField;
    
    private tcDadosServico servicoField;
    
    private tcIdentificacaoPessoaEmpresa prestadorField;
    
    private tcDadosTomador tomadorServicoField;
    
    private tcDadosIntermediario intermediarioField;
    
    private sbyte regimeEspecialTributacaoField;
    
    private bool regimeEspecialTributacaoSpecifiedField;
    
    private sbyte optanteSimplesNacionalField;
    
    private sbyte incentivoFiscalField;
    
    private IBSCBSType iBSCBSField;
    
    /// <remarks/>
    public tcInfRps Rps {
        get {
            return this.rpsField;
        }
        set {
            this.rpsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Competencia {
        get {
            return this.competenciaField;
        }
        set {
            this.competenciaField = value;
        }
    }
    
    /// <remarks/>
    public tcDadosServico Servico {
        get {
            return this.servicoField;
        }
        set {
            this.servicoField = value;
        }
    }
    
    /// <remarks/>
    public tcIdentificacaoPessoaEmpresa Prestador {
        get {
            return this.prestadorField;
        }
        set {
            this.prestadorField = value;
        }
    }
    
    /// <remarks/>
    public tcDadosTomador TomadorServico {
        get {
            return this.tomadorServicoField;
        }
        set {
            this.tomadorServicoField = value;
        }
    }
    
    /// <remarks/>
    public tcDadosIntermediario Intermediario {
        get {
            return this.intermediarioField;
        }
        set {
            this.intermediarioField = value;
        }
    }
    
    /// <remarks/>
    public sbyte RegimeEspecialTributacao {
        get {
            return this.regimeEspecialTributacaoField;
        }
        set {
            this.regimeEspecialTributacaoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RegimeEspecialTributacaoSpecified {
        get {
            return this.regimeEspecialTributacaoSpecifiedField;
        }
        set {
            this.regimeEspecialTributacaoSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public sbyte OptanteSimplesNacional {
        get {
            return this.optanteSimplesNacionalField;
        }
        set {
            this.optanteSimplesNacionalField = value;
        }
    }
    
    /// <remarks/>
    public sbyte IncentivoFiscal {
        get {
            return this.incentivoFiscalField;
        }
        set {
            this.incentivoFiscalField = value;
        }
    }
    
    /// <remarks/>
    public IBSCBSType IBSCBS {
        get {
            return this.iBSCBSField;
        }
        set {
            this.iBSCBSField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcInfRps {
    
    private tcIdentificacaoRps identificacaoRpsField;
    
    private System.DateTime dataEmissaoField;
    
    private sbyte statusField;
    
    private tcIdentificacaoRps rpsSubstituidoField;
    
    private string idField;
    
    /// <remarks/>
    public tcIdentificacaoRps IdentificacaoRps {
        get {
            return this.identificacaoRpsField;
        }
        set {
            this.identificacaoRpsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DataEmissao {
        get {
            return this.dataEmissaoField;
        }
        set {
            this.dataEmissaoField = value;
        }
    }
    
    /// <remarks/>
    public sbyte Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    /// <remarks/>
    public tcIdentificacaoRps RpsSubstituido {
        get {
            return this.rpsSubstituidoField;
        }
        set {
            this.rpsSubstituidoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcIdentificacaoRps {
    
    private string numeroField;
    
    private string serieField;
    
    private sbyte tipoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string Numero {
        get {
            return this.numeroField;
        }
        set {
            this.numeroField = value;
        }
    }
    
    /// <remarks/>
    public string Serie {
        get {
            return this.serieField;
        }
        set {
            this.serieField = value;
        }
    }
    
    /// <remarks/>
    public sbyte Tipo {
        get {
            return this.tipoField;
        }
        set {
            this.tipoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcDadosServico {
    
    private tcValoresDeclaracaoServico valoresField;
    
    private sbyte issRetidoField;
    
    private sbyte responsavelRetencaoField;
    
    private string itemListaServicoField;
    
    private int codigoCnaeField;
    
    private bool codigoCnaeSpecifiedField;
    
    private string codigoTributacaoMunicipioField;
    
    private string codigoNbsField;
    
    private string discriminacaoField;
    
    private int codigoMunicipioField;
    
    private string codigoPaisField;
    
    private sbyte exigibilidadeISSField;
    
    private int municipioIncidenciaField;
    
    private bool municipioIncidenciaSpecifiedField;
    
    private string numeroProcessoField;
    
    /// <remarks/>
    public tcValoresDeclaracaoServico Valores {
        get {
            return this.valoresField;
        }
        set {
            this.valoresField = value;
        }
    }
    
    /// <remarks/>
    public sbyte IssRetido {
        get {
            return this.issRetidoField;
        }
        set {
            this.issRetidoField = value;
        }
    }
    
    /// <remarks/>
    public sbyte ResponsavelRetencao {
        get {
            return this.responsavelRetencaoField;
        }
        set {
            this.responsavelRetencaoField = value;
        }
    }
    
    /// <remarks/>
    public string ItemListaServico {
        get {
            return this.itemListaServicoField;
        }
        set {
            this.itemListaServicoField = value;
        }
    }
    
    /// <remarks/>
    public int CodigoCnae {
        get {
            return this.codigoCnaeField;
        }
        set {
            this.codigoCnaeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CodigoCnaeSpecified {
        get {
            return this.codigoCnaeSpecifiedField;
        }
        set {
            this.codigoCnaeSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public string CodigoTributacaoMunicipio {
        get {
            return this.codigoTributacaoMunicipioField;
        }
        set {
            this.codigoTributacaoMunicipioField = value;
        }
    }
    
    /// <remarks/>
    public string CodigoNbs {
        get {
            return this.codigoNbsField;
        }
        set {
            this.codigoNbsField = value;
        }
    }
    
    /// <remarks/>
    public string Discriminacao {
        get {
            return this.discriminacaoField;
        }
        set {
            this.discriminacaoField = value;
        }
    }
    
    /// <remarks/>
    public int CodigoMunicipio {
        get {
            return this.codigoMunicipioField;
        }
        set {
            this.codigoMunicipioField = value;
        }
    }
    
    /// <remarks/>
    public string CodigoPais {
        get {
            return this.codigoPaisField;
        }
        set {
            this.codigoPaisField = value;
        }
    }
    
    /// <remarks/>
    public sbyte ExigibilidadeISS {
        get {
            return this.exigibilidadeISSField;
        }
        set {
            this.exigibilidadeISSField = value;
        }
    }
    
    /// <remarks/>
    public int MunicipioIncidencia {
        get {
            return this.municipioIncidenciaField;
        }
        set {
            this.municipioIncidenciaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MunicipioIncidenciaSpecified {
        get {
            return this.municipioIncidenciaSpecifiedField;
        }
        set {
            this.municipioIncidenciaSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public string NumeroProcesso {
        get {
            return this.numeroProcessoField;
        }
        set {
            this.numeroProcessoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcValoresDeclaracaoServico {
    
    private decimal valorServicosField;
    
    private decimal valorDeducoesField;
    
    private bool valorDeducoesSpecifiedField;
    
    private decimal valorPisField;
    
    private bool valorPisSpecifiedField;
    
    private decimal valorCofinsField;
    
    private bool valorCofinsSpecifiedField;
    
    private decimal valorInssField;
    
    private bool valorInssSpecifiedField;
    
    private decimal valorIrField;
    
    private bool valorIrSpecifiedField;
    
    private decimal valorCsllField;
    
    private bool valorCsllSpecifiedField;
    
    private decimal outrasRetencoesField;
    
    private bool outrasRetencoesSpecifiedField;
    
    private decimal valorIssField;
    
    private bool valorIssSpecifiedField;
    
    private decimal aliquotaField;
    
    private bool aliquotaSpecifiedField;
    
    private decimal descontoIncondicionadoField;
    
    private bool descontoIncondicionadoSpecifiedField;
    
    private decimal descontoCondicionadoField;
    
    private bool descontoCondicionadoSpecifiedField;
    
    /// <remarks/>
    public decimal ValorServicos {
        get {
            return this.valorServicosField;
        }
        set {
            this.valorServicosField = value;
        }
    }
    
    /// <remarks/>
    public decimal ValorDeducoes {
        get {
            return this.valorDeducoesField;
        }
        set {
            this.valorDeducoesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorDeducoesSpecified {
        get {
            return this.valorDeducoesSpecifiedField;
        }
        set {
            this.valorDeducoesSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public decimal ValorPis {
        get {
            return this.valorPisField;
        }
        set {
            this.valorPisField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorPisSpecified {
        get {
            return this.valorPisSpecifiedField;
        }
        set {
            this.valorPisSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public decimal ValorCofins {
        get {
            return this.valorCofinsField;
        }
        set {
            this.valorCofinsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorCofinsSpecified {
        get {
            return this.valorCofinsSpecifiedField;
        }
        set {
            this.valorCofinsSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public decimal ValorInss {
        get {
            return this.valorInssField;
        }
        set {
            this.valorInssField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorInssSpecified {
        get {
            return this.valorInssSpecifiedField;
        }
        set {
            this.valorInssSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public decimal ValorIr {
        get {
            return this.valorIrField;
        }
        set {
            this.valorIrField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorIrSpecified {
        get {
            return this.valorIrSpecifiedField;
        }
        set {
            this.valorIrSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public decimal ValorCsll {
        get {
            return this.valorCsllField;
        }
        set {
            this.valorCsllField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorCsllSpecified {
        get {
            return this.valorCsllSpecifiedField;
        }
        set {
            this.valorCsllSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public decimal OutrasRetencoes {
        get {
            return this.outrasRetencoesField;
        }
        set {
            this.outrasRetencoesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OutrasRetencoesSpecified {
        get {
            return this.outrasRetencoesSpecifiedField;
        }
        set {
            this.outrasRetencoesSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public decimal ValorIss {
        get {
            return this.valorIssField;
        }
        set {
            this.valorIssField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorIssSpecified {
        get {
            return this.valorIssSpecifiedField;
        }
        set {
            this.valorIssSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public decimal Aliquota {
        get {
            return this.aliquotaField;
        }
        set {
            this.aliquotaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AliquotaSpecified {
        get {
            return this.aliquotaSpecifiedField;
        }
        set {
            this.aliquotaSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public decimal DescontoIncondicionado {
        get {
            return this.descontoIncondicionadoField;
        }
        set {
            this.descontoIncondicionadoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DescontoIncondicionadoSpecified {
        get {
            return this.descontoIncondicionadoSpecifiedField;
        }
        set {
            this.descontoIncondicionadoSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public decimal DescontoCondicionado {
        get {
            return this.descontoCondicionadoField;
        }
        set {
            this.descontoCondicionadoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DescontoCondicionadoSpecified {
        get {
            return this.descontoCondicionadoSpecifiedField;
        }
        set {
            this.descontoCondicionadoSpecifiedField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcDadosTomador {
    
    private tcIdentificacaoPessoaEmpresa identificacaoTomadorField;
    
    private string razaoSocialField;
    
    private object itemField;
    
    private tcContato contatoField;
    
    /// <remarks/>
    public tcIdentificacaoPessoaEmpresa IdentificacaoTomador {
        get {
            return this.identificacaoTomadorField;
        }
        set {
            this.identificacaoTomadorField = value;
        }
    }
    
    /// <remarks/>
    public string RazaoSocial {
        get {
            return this.razaoSocialField;
        }
        set {
            this.razaoSocialField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Endereco", typeof(tcEndereco))]
    [System.Xml.Serialization.XmlElementAttribute("EnderecoExterior", typeof(tcEnderecoExterior))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    public tcContato Contato {
        get {
            return this.contatoField;
        }
        set {
            this.contatoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcEndereco {
    
    private string enderecoField;
    
    private string numeroField;
    
    private string complementoField;
    
    private string bairroField;
    
    private int codigoMunicipioField;
    
    private tsUf ufField;
    
    private string cepField;
    
    /// <remarks/>
    public string Endereco {
        get {
            return this.enderecoField;
        }
        set {
            this.enderecoField = value;
        }
    }
    
    /// <remarks/>
    public string Numero {
        get {
            return this.numeroField;
        }
        set {
            this.numeroField = value;
        }
    }
    
    /// <remarks/>
    public string Complemento {
        get {
            return this.complementoField;
        }
        set {
            this.complementoField = value;
        }
    }
    
    /// <remarks/>
    public string Bairro {
        get {
            return this.bairroField;
        }
        set {
            this.bairroField = value;
        }
    }
    
    /// <remarks/>
    public int CodigoMunicipio {
        get {
            return this.codigoMunicipioField;
        }
        set {
            this.codigoMunicipioField = value;
        }
    }
    
    /// <remarks/>
    public tsUf Uf {
        get {
            return this.ufField;
        }
        set {
            this.ufField = value;
        }
    }
    
    /// <remarks/>
    public string Cep {
        get {
            return this.cepField;
        }
        set {
            this.cepField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcEnderecoExterior {
    
    private string codigoPaisField;
    
    /// <remarks/>
    public string CodigoPais {
        get {
            return this.codigoPaisField;
        }
        set {
            this.codigoPaisField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcContato {
    
    private string[] itemsField;
    
    private ItemsChoiceType[] itemsElementNameField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Email", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Telefone", typeof(string))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public string[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IncludeInSchema=false)]
public enum ItemsChoiceType {
    
    /// <remarks/>
    Telefone,
    
    /// <remarks/>
    Email
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcDadosIntermediario {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class IBSCBSType {
    
    private string cLocalidadeIncidField;
    
    private string xLocalidadeIncidField;
    
    private string pRedutorField;
    
    private TotCIBSType totCIBSField;
    
    private IBSCBSValoresType valoresField;
    
    /// <remarks/>
    public string cLocalidadeIncid {
        get {
            return this.cLocalidadeIncidField;
        }
        set {
            this.cLocalidadeIncidField = value;
        }
    }
    
    /// <remarks/>
    public string xLocalidadeIncid {
        get {
            return this.xLocalidadeIncidField;
        }
        set {
            this.xLocalidadeIncidField = value;
        }
    }
    
    /// <remarks/>
    public string pRedutor {
        get {
            return this.pRedutorField;
        }
        set {
            this.pRedutorField = value;
        }
    }
    
    /// <remarks/>
    public TotCIBSType totCIBS {
        get {
            return this.totCIBSField;
        }
        set {
            this.totCIBSField = value;
        }
    }
    
    /// <remarks/>
    public IBSCBSValoresType valores {
        get {
            return this.valoresField;
        }
        set {
            this.valoresField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class TotCIBSType {
    
    private string vTotNFField;
    
    private GrupoIBSType gIBSField;
    
    private GrupoCBSType gCBSField;
    
    /// <remarks/>
    public string vTotNF {
        get {
            return this.vTotNFField;
        }
        set {
            this.vTotNFField = value;
        }
    }
    
    /// <remarks/>
    public GrupoIBSType gIBS {
        get {
            return this.gIBSField;
        }
        set {
            this.gIBSField = value;
        }
    }
    
    /// <remarks/>
    public GrupoCBSType gCBS {
        get {
            return this.gCBSField;
        }
        set {
            this.gCBSField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class GrupoIBSType {
    
    private string vIBSTotField;
    
    private GrupoIBSCredPresType gIBSCredPresField;
    
    private GrupoIBSUFTotType gIBSUFTotField;
    
    private GrupoIBSMunTotType gIBSMunTotField;
    
    /// <remarks/>
    public string vIBSTot {
        get {
            return this.vIBSTotField;
        }
        set {
            this.vIBSTotField = value;
        }
    }
    
    /// <remarks/>
    public GrupoIBSCredPresType gIBSCredPres {
        get {
            return this.gIBSCredPresField;
        }
        set {
            this.gIBSCredPresField = value;
        }
    }
    
    /// <remarks/>
    public GrupoIBSUFTotType gIBSUFTot {
        get {
            return this.gIBSUFTotField;
        }
        set {
            this.gIBSUFTotField = value;
        }
    }
    
    /// <remarks/>
    public GrupoIBSMunTotType gIBSMunTot {
        get {
            return this.gIBSMunTotField;
        }
        set {
            this.gIBSMunTotField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class GrupoIBSCredPresType {
    
    private string pCredPresIBSField;
    
    private string vCredPresIBSField;
    
    /// <remarks/>
    public string pCredPresIBS {
        get {
            return this.pCredPresIBSField;
        }
        set {
            this.pCredPresIBSField = value;
        }
    }
    
    /// <remarks/>
    public string vCredPresIBS {
        get {
            return this.vCredPresIBSField;
        }
        set {
            this.vCredPresIBSField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class GrupoIBSUFTotType {
    
    private string vDifUFField;
    
    private string vIBSUFField;
    
    /// <remarks/>
    public string vDifUF {
        get {
            return this.vDifUFField;
        }
        set {
            this.vDifUFField = value;
        }
    }
    
    /// <remarks/>
    public string vIBSUF {
        get {
            return this.vIBSUFField;
        }
        set {
            this.vIBSUFField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class GrupoIBSMunTotType {
    
    private string vDifMunField;
    
    private string vIBSMunField;
    
    /// <remarks/>
    public string vDifMun {
        get {
            return this.vDifMunField;
        }
        set {
            this.vDifMunField = value;
        }
    }
    
    /// <remarks/>
    public string vIBSMun {
        get {
            return this.vIBSMunField;
        }
        set {
            this.vIBSMunField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class GrupoCBSType {
    
    private string vCBSField;
    
    private string vDifCBSField;
    
    private GrupoCBSCredPresType gCBSCredPresField;
    
    /// <remarks/>
    public string vCBS {
        get {
            return this.vCBSField;
        }
        set {
            this.vCBSField = value;
        }
    }
    
    /// <remarks/>
    public string vDifCBS {
        get {
            return this.vDifCBSField;
        }
        set {
            this.vDifCBSField = value;
        }
    }
    
    /// <remarks/>
    public GrupoCBSCredPresType gCBSCredPres {
        get {
            return this.gCBSCredPresField;
        }
        set {
            this.gCBSCredPresField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class GrupoCBSCredPresType {
    
    private string pCredPresCBSField;
    
    private string vCredPresCBSField;
    
    /// <remarks/>
    public string pCredPresCBS {
        get {
            return this.pCredPresCBSField;
        }
        set {
            this.pCredPresCBSField = value;
        }
    }
    
    /// <remarks/>
    public string vCredPresCBS {
        get {
            return this.vCredPresCBSField;
        }
        set {
            this.vCredPresCBSField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class IBSCBSValoresType {
    
    private string vBCField;
    
    private string vCalcReeRepResField;
    
    private IBSUFType ufField;
    
    private IBSMunType munField;
    
    private CBSFedType fedField;
    
    /// <remarks/>
    public string vBC {
        get {
            return this.vBCField;
        }
        set {
            this.vBCField = value;
        }
    }
    
    /// <remarks/>
    public string vCalcReeRepRes {
        get {
            return this.vCalcReeRepResField;
        }
        set {
            this.vCalcReeRepResField = value;
        }
    }
    
    /// <remarks/>
    public IBSUFType uf {
        get {
            return this.ufField;
        }
        set {
            this.ufField = value;
        }
    }
    
    /// <remarks/>
    public IBSMunType mun {
        get {
            return this.munField;
        }
        set {
            this.munField = value;
        }
    }
    
    /// <remarks/>
    public CBSFedType fed {
        get {
            return this.fedField;
        }
        set {
            this.fedField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class IBSUFType {
    
    private string pIBSUFField;
    
    private string pAliqEfetUFField;
    
    private string pRedAliqUFField;
    
    /// <remarks/>
    public string pIBSUF {
        get {
            return this.pIBSUFField;
        }
        set {
            this.pIBSUFField = value;
        }
    }
    
    /// <remarks/>
    public string pAliqEfetUF {
        get {
            return this.pAliqEfetUFField;
        }
        set {
            this.pAliqEfetUFField = value;
        }
    }
    
    /// <remarks/>
    public string pRedAliqUF {
        get {
            return this.pRedAliqUFField;
        }
        set {
            this.pRedAliqUFField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class IBSMunType {
    
    private string pIBSMunField;
    
    private string pAliqEfetMunField;
    
    private string pRedAliqMunField;
    
    /// <remarks/>
    public string pIBSMun {
        get {
            return this.pIBSMunField;
        }
        set {
            this.pIBSMunField = value;
        }
    }
    
    /// <remarks/>
    public string pAliqEfetMun {
        get {
            return this.pAliqEfetMunField;
        }
        set {
            this.pAliqEfetMunField = value;
        }
    }
    
    /// <remarks/>
    public string pRedAliqMun {
        get {
            return this.pRedAliqMunField;
        }
        set {
            this.pRedAliqMunField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class CBSFedType {
    
    private string pCBSField;
    
    private string pAliqEfetCBSField;
    
    private string pRedAliqCBSField;
    
    /// <remarks/>
    public string pCBS {
        get {
            return this.pCBSField;
        }
        set {
            this.pCBSField = value;
        }
    }
    
    /// <remarks/>
    public string pAliqEfetCBS {
        get {
            return this.pAliqEfetCBSField;
        }
        set {
            this.pAliqEfetCBSField = value;
        }
    }
    
    /// <remarks/>
    public string pRedAliqCBS {
        get {
            return this.pRedAliqCBSField;
        }
        set {
            this.pRedAliqCBSField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public enum tsUf {
    
    /// <remarks/>
    AC,
    
    /// <remarks/>
    AL,
    
    /// <remarks/>
    AM,
    
    /// <remarks/>
    AP,
    
    /// <remarks/>
    BA,
    
    /// <remarks/>
    CE,
    
    /// <remarks/>
    DF,
    
    /// <remarks/>
    ES,
    
    /// <remarks/>
    GO,
    
    /// <remarks/>
    MA,
    
    /// <remarks/>
    MG,
    
    /// <remarks/>
    MS,
    
    /// <remarks/>
    MT,
    
    /// <remarks/>
    PA,
    
    /// <remarks/>
    PB,
    
    /// <remarks/>
    PE,
    
    /// <remarks/>
    PI,
    
    /// <remarks/>
    PR,
    
    /// <remarks/>
    RJ,
    
    /// <remarks/>
    RN,
    
    /// <remarks/>
    RO,
    
    /// <remarks/>
    RR,
    
    /// <remarks/>
    RS,
    
    /// <remarks/>
    SC,
    
    /// <remarks/>
    SE,
    
    /// <remarks/>
    SP,
    
    /// <remarks/>
    TO
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public enum tsItemListaServico {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("01.01")]
    Item0101,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("01.02")]
    Item0102,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("01.03")]
    Item0103,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("01.04")]
    Item0104,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("01.05")]
    Item0105,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("01.06")]
    Item0106,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("01.07")]
    Item0107,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("01.08")]
    Item0108,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("02.01")]
    Item0201,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("03.02")]
    Item0302,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("03.03")]
    Item0303,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("03.04")]
    Item0304,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("03.05")]
    Item0305,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.01")]
    Item0401,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.02")]
    Item0402,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.03")]
    Item0403,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.04")]
    Item0404,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.05")]
    Item0405,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.06")]
    Item0406,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.07")]
    Item0407,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.08")]
    Item0408,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.09")]
    Item0409,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.10")]
    Item0410,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.11")]
    Item0411,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.12")]
    Item0412,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.13")]
    Item0413,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.14")]
    Item0414,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.15")]
    Item0415,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.16")]
    Item0416,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.17")]
    Item0417,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.18")]
    Item0418,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.19")]
    Item0419,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.20")]
    Item0420,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.21")]
    Item0421,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.22")]
    Item0422,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("04.23")]
    Item0423,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("05.01")]
    Item0501,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("05.02")]
    Item0502,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("05.03")]
    Item0503,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("05.04")]
    Item0504,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("05.05")]
    Item0505,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("05.06")]
    Item0506,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("05.07")]
    Item0507,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("05.08")]
    Item0508,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("05.09")]
    Item0509,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("06.01")]
    Item0601,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("06.02")]
    Item0602,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("06.03")]
    Item0603,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("06.04")]
    Item0604,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("06.05")]
    Item0605,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.01")]
    Item0701,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.02")]
    Item0702,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.03")]
    Item0703,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.04")]
    Item0704,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.05")]
    Item0705,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.06")]
    Item0706,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.07")]
    Item0707,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.08")]
    Item0708,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.09")]
    Item0709,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.10")]
    Item0710,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.11")]
    Item0711,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.12")]
    Item0712,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.13")]
    Item0713,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.16")]
    Item0716,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.17")]
    Item0717,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.18")]
    Item0718,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.19")]
    Item0719,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.20")]
    Item0720,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.21")]
    Item0721,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("07.22")]
    Item0722,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("08.01")]
    Item0801,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("08.02")]
    Item0802,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("09.01")]
    Item0901,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("09.02")]
    Item0902,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("09.03")]
    Item0903,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("10.01")]
    Item1001,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("10.02")]
    Item1002,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("10.03")]
    Item1003,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("10.04")]
    Item1004,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("10.05")]
    Item1005,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("10.06")]
    Item1006,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("10.07")]
    Item1007,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("10.08")]
    Item1008,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("10.09")]
    Item1009,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("10.10")]
    Item1010,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("11.01")]
    Item1101,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("11.02")]
    Item1102,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("11.03")]
    Item1103,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("11.04")]
    Item1104,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.01")]
    Item1201,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.02")]
    Item1202,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.03")]
    Item1203,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.04")]
    Item1204,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.05")]
    Item1205,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.06")]
    Item1206,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.07")]
    Item1207,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.08")]
    Item1208,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.09")]
    Item1209,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.10")]
    Item1210,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.11")]
    Item1211,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.12")]
    Item1212,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.13")]
    Item1213,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.14")]
    Item1214,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.15")]
    Item1215,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.16")]
    Item1216,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("12.17")]
    Item1217,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("13.02")]
    Item1302,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("13.03")]
    Item1303,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("13.04")]
    Item1304,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("13.05")]
    Item1305,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.01")]
    Item1401,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.02")]
    Item1402,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.03")]
    Item1403,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.04")]
    Item1404,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.05")]
    Item1405,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.06")]
    Item1406,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.07")]
    Item1407,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.08")]
    Item1408,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.09")]
    Item1409,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.10")]
    Item1410,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.11")]
    Item1411,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.12")]
    Item1412,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("14.13")]
    Item1413,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.01")]
    Item1501,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.02")]
    Item1502,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.03")]
    Item1503,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.04")]
    Item1504,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.05")]
    Item1505,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.06")]
    Item1506,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.07")]
    Item1507,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.08")]
    Item1508,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.09")]
    Item1509,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.10")]
    Item1510,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.11")]
    Item1511,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.12")]
    Item1512,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.13")]
    Item1513,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.14")]
    Item1514,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.15")]
    Item1515,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.16")]
    Item1516,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.17")]
    Item1517,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("15.18")]
    Item1518,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("16.01")]
    Item1601,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.01")]
    Item1701,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.02")]
    Item1702,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.03")]
    Item1703,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.04")]
    Item1704,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.05")]
    Item1705,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.06")]
    Item1706,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.08")]
    Item1708,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.09")]
    Item1709,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.10")]
    Item1710,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.11")]
    Item1711,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.12")]
    Item1712,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.13")]
    Item1713,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.14")]
    Item1714,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.15")]
    Item1715,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.16")]
    Item1716,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.17")]
    Item1717,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.18")]
    Item1718,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.19")]
    Item1719,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.20")]
    Item1720,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.21")]
    Item1721,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.22")]
    Item1722,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.23")]
    Item1723,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("17.24")]
    Item1724,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("18.01")]
    Item1801,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("19.01")]
    Item1901,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("20.01")]
    Item2001,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("20.02")]
    Item2002,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("20.03")]
    Item2003,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("21.01")]
    Item2101,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("22.01")]
    Item2201,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("23.01")]
    Item2301,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("24.01")]
    Item2401,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("25.01")]
    Item2501,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("25.02")]
    Item2502,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("25.03")]
    Item2503,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("25.04")]
    Item2504,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("26.01")]
    Item2601,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("27.01")]
    Item2701,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("28.01")]
    Item2801,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("29.01")]
    Item2901,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("30.01")]
    Item3001,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("31.01")]
    Item3101,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("32.01")]
    Item3201,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("33.01")]
    Item3301,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("34.01")]
    Item3401,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("35.01")]
    Item3501,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("36.01")]
    Item3601,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("37.01")]
    Item3701,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("38.01")]
    Item3801,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("39.01")]
    Item3901,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("40.01")]
    Item4001
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcPedidoCancelamento {
    
    private tcInfPedidoCancelamento infPedidoCancelamentoField;
    
    /// <remarks/>
    public tcInfPedidoCancelamento InfPedidoCancelamento {
        get {
            return this.infPedidoCancelamentoField;
        }
        set {
            this.infPedidoCancelamentoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcInfPedidoCancelamento {
    
    private tcIdentificacaoNfse identificacaoNfseField;
    
    private sbyte codigoCancelamentoField;
    
    private string motivoCancelamentoField;
    
    private string idField;
    
    /// <remarks/>
    public tcIdentificacaoNfse IdentificacaoNfse {
        get {
            return this.identificacaoNfseField;
        }
        set {
            this.identificacaoNfseField = value;
        }
    }
    
    /// <remarks/>
    public sbyte CodigoCancelamento {
        get {
            return this.codigoCancelamentoField;
        }
        set {
            this.codigoCancelamentoField = value;
        }
    }
    
    /// <remarks/>
    public string MotivoCancelamento {
        get {
            return this.motivoCancelamentoField;
        }
        set {
            this.motivoCancelamentoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcIdentificacaoNfse {
    
    private string numeroField;
    
    private tcCpfCnpj cpfCnpjField;
    
    private string inscricaoMunicipalField;
    
    private int codigoMunicipioField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string Numero {
        get {
            return this.numeroField;
        }
        set {
            this.numeroField = value;
        }
    }
    
    /// <remarks/>
    public tcCpfCnpj CpfCnpj {
        get {
            return this.cpfCnpjField;
        }
        set {
            this.cpfCnpjField = value;
        }
    }
    
    /// <remarks/>
    public string InscricaoMunicipal {
        get {
            return this.inscricaoMunicipalField;
        }
        set {
            this.inscricaoMunicipalField = value;
        }
    }
    
    /// <remarks/>
    public int CodigoMunicipio {
        get {
            return this.codigoMunicipioField;
        }
        set {
            this.codigoMunicipioField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class ListaMensagemRetorno {
    
    private tcMensagemRetorno[] mensagemRetornoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
    public tcMensagemRetorno[] MensagemRetorno {
        get {
            return this.mensagemRetornoField;
        }
        set {
            this.mensagemRetornoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcMensagemRetorno {
    
    private string codigoField;
    
    private string mensagemField;
    
    private string correcaoField;
    
    /// <remarks/>
    public string Codigo {
        get {
            return this.codigoField;
        }
        set {
            this.codigoField = value;
        }
    }
    
    /// <remarks/>
    public string Mensagem {
        get {
            return this.mensagemField;
        }
        set {
            this.mensagemField = value;
        }
    }
    
    /// <remarks/>
    public string Correcao {
        get {
            return this.correcaoField;
        }
        set {
            this.correcaoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class ListaMensagemRetornoLote {
    
    private tcMensagemRetornoLote[] mensagemRetornoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
    public tcMensagemRetornoLote[] MensagemRetorno {
        get {
            return this.mensagemRetornoField;
        }
        set {
            this.mensagemRetornoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcMensagemRetornoLote {
    
    private tcIdentificacaoRps identificacaoRpsField;
    
    private string codigoField;
    
    private string mensagemField;
    
    /// <remarks/>
    public tcIdentificacaoRps IdentificacaoRps {
        get {
            return this.identificacaoRpsField;
        }
        set {
            this.identificacaoRpsField = value;
        }
    }
    
    /// <remarks/>
    public string Codigo {
        get {
            return this.codigoField;
        }
        set {
            this.codigoField = value;
        }
    }
    
    /// <remarks/>
    public string Mensagem {
        get {
            return this.mensagemField;
        }
        set {
            this.mensagemField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcCompNfse {
    
    private tcNfse nfseField;
    
    /// <remarks/>
    public tcNfse Nfse {
        get {
            return this.nfseField;
        }
        set {
            this.nfseField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcNfse {
    
    private tcInfNfse infNfseField;
    
    /// <remarks/>
    public tcInfNfse InfNfse {
        get {
            return this.infNfseField;
        }
        set {
            this.infNfseField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public partial class tcInfNfse {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://localhost:8080/servicosNFSeV202/nfse.wsdl")]
public partial class ConsultarNfseFaixaRespostaListaNfse {
    
    private tcCompNfse[] compNfseField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CompNfse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tcCompNfse[] CompNfse {
        get {
            return this.compNfseField;
        }
        set {
            this.compNfseField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class RetCancelamento {
}
}
