// Stand-in for the integrator's library nfsetipos, its standard ABRASF 2.04 types: only the members
// the plug-in reads or writes, as plain properties that XmlSerializer reads and writes.
using System;
using System.Xml.Serialization;

namespace nfsetipos
{
	public enum ItemChoiceType { CNPJ, CPF }

	/// <summary>
	/// With no XmlChoiceIdentifier or XmlElement attributes here, XmlSerializer writes Item as an
	/// element named Item, and ItemElementName as an element of its own holding CNPJ or CPF. The
	/// ABRASF tcCpfCnpj instead carries the number in a single Cnpj or Cpf element, which is the
	/// form the prefeitura stub reads in requests and writes in replies.
	/// </summary>
	public class tcCpfCnpj
	{
		public string Item { get; set; }
		public ItemChoiceType ItemElementName { get; set; }
	}

	public class tcIdentificacaoPrestador
	{
		public tcCpfCnpj CpfCnpj { get; set; }
		public string InscricaoMunicipal { get; set; }
	}

	public class tcIdentificacaoRps
	{
		public string Numero { get; set; }
		public string Serie { get; set; }
		public sbyte Tipo { get; set; }
	}

	public class BeltaroConsultarLoteRpsEnvio
	{
		public string Ambiente { get; set; }
		public ConsultarLoteRpsEnvio ConsultarLoteRpsEnvio { get; set; }
	}

	public class ConsultarLoteRpsEnvio
	{
		public tcIdentificacaoPrestador Prestador { get; set; }
		public string Protocolo { get; set; }
	}

	public class BeltaroConsultarNfseRpsEnvio
	{
		public string Ambiente { get; set; }
		public ConsultarNfseRpsEnvio ConsultarNfseRpsEnvio { get; set; }
	}

	public class ConsultarNfseRpsEnvio
	{
		public tcIdentificacaoRps IdentificacaoRps { get; set; }
		public tcIdentificacaoPrestador Prestador { get; set; }
	}

	public class BeltaroConsultarNfseEnvio
	{
		public string Ambiente { get; set; }
		public ConsultarNfseFaixaEnvio ConsultarNfseFaixaEnvio { get; set; }
	}

	public class ConsultarNfseFaixaEnvio
	{
		public tcIdentificacaoPrestador Prestador { get; set; }
		public ConsultarNfseFaixaEnvioFaixa Faixa { get; set; }
		public string Pagina { get; set; }
	}

	public class ConsultarNfseFaixaEnvioFaixa
	{
		public string NumeroNfseInicial { get; set; }
		public string NumeroNfseFinal { get; set; }
	}

	public class BeltaroEnviarLoteRpsEnvio
	{
		public EnviarLoteRpsEnvio EnviarLoteRpsEnvio { get; set; }
		public ComplementoServicos[] ComplementoServicos { get; set; }
	}

	public class EnviarLoteRpsEnvio
	{
		public tcLoteRps LoteRps { get; set; }
	}

	public class tcLoteRps
	{
		public string Id { get; set; }
		public string NumeroLote { get; set; }
		public tcCpfCnpj CpfCnpj { get; set; }
		public string InscricaoMunicipal { get; set; }
		public int QuantidadeRps { get; set; }
		public tcDeclaracaoPrestacaoServico[] ListaRps { get; set; }
	}

	public class tcDeclaracaoPrestacaoServico
	{
		public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico { get; set; }
	}

	public class tcInfDeclaracaoPrestacaoServico
	{
		public tcInfRps Rps { get; set; }
		public DateTime Competencia { get; set; }
		public tcDadosServico Servico { get; set; }
		public tcIdentificacaoPrestador Prestador { get; set; }
		public tcDadosTomador Tomador { get; set; }
		public sbyte RegimeEspecialTributacao { get; set; }
		public bool RegimeEspecialTributacaoSpecified { get; set; }
		public sbyte OptanteSimplesNacional { get; set; }
		public sbyte IncentivoFiscal { get; set; }
		public tcIBSCBS IBSCBS { get; set; }
	}

	public class tcInfRps
	{
		public string Id { get; set; }
		public tcIdentificacaoRps IdentificacaoRps { get; set; }
		public DateTime DataEmissao { get; set; }
		public sbyte Status { get; set; }
	}

	public class tcDadosServico
	{
		public tcValoresDeclaracaoServico Valores { get; set; }
		public sbyte IssRetido { get; set; }
		public sbyte ResponsavelRetencao { get; set; }
		public string ItemListaServico { get; set; }
		public int CodigoCnae { get; set; }
		public bool CodigoCnaeSpecified { get; set; }
		public string CodigoTributacaoMunicipio { get; set; }
		public string CodigoNbs { get; set; }
		public string Discriminacao { get; set; }
		public int CodigoMunicipio { get; set; }
		public string CodigoPais { get; set; }
		public sbyte ExigibilidadeISS { get; set; }
		public string NumeroProcesso { get; set; }
	}

	public class tcValoresDeclaracaoServico
	{
		public decimal ValorServicos { get; set; }
		public decimal ValorDeducoes { get; set; }
		public bool ValorDeducoesSpecified { get; set; }
		public decimal ValorPis { get; set; }
		public bool ValorPisSpecified { get; set; }
		public decimal ValorCofins { get; set; }
		public bool ValorCofinsSpecified { get; set; }
		public decimal ValorInss { get; set; }
		public bool ValorInssSpecified { get; set; }
		public decimal ValorIr { get; set; }
		public bool ValorIrSpecified { get; set; }
		public decimal ValorCsll { get; set; }
		public bool ValorCsllSpecified { get; set; }
		public decimal OutrasRetencoes { get; set; }
		public bool OutrasRetencoesSpecified { get; set; }
		public decimal ValorIss { get; set; }
		public bool ValorIssSpecified { get; set; }
		public decimal Aliquota { get; set; }
		public bool AliquotaSpecified { get; set; }
		public decimal DescontoIncondicionado { get; set; }
		public bool DescontoIncondicionadoSpecified { get; set; }
		public decimal DescontoCondicionado { get; set; }
		public bool DescontoCondicionadoSpecified { get; set; }
	}

	public class tcDadosTomador
	{
		public tcIdentificacaoTomador IdentificacaoTomador { get; set; }
		public string RazaoSocial { get; set; }
		public tcEndereco Endereco { get; set; }
		public tcContato Contato { get; set; }
	}

	public class tcIdentificacaoTomador
	{
		public tcCpfCnpj CpfCnpj { get; set; }
		public string InscricaoMunicipal { get; set; }
	}

	public class tcEndereco
	{
		public string Endereco { get; set; }
		public string Numero { get; set; }
		public string Complemento { get; set; }
		public string Bairro { get; set; }
		public int CodigoMunicipio { get; set; }
		public string Uf { get; set; }
		public string Cep { get; set; }
	}

	public class tcContato
	{
		public string Telefone { get; set; }
		public string Email { get; set; }
	}

	public class tcIBSCBS
	{
		public string finNFSe { get; set; }
		public string indFinal { get; set; }
		public tcIBSCBSValores valores { get; set; }
	}

	public class tcIBSCBSValores
	{
		public tcIBSCBSTrib trib { get; set; }
	}

	public class tcIBSCBSTrib
	{
		public tcGCompraGov gCompraGov { get; set; }
		public tcIBSCBSTotal total { get; set; }
	}

	public class tcGCompraGov
	{
		public decimal pRedutor { get; set; }
	}

	public class tcIBSCBSTotal
	{
		public tcIBSCBSTot IBSCBSTot { get; set; }
	}

	public class tcIBSCBSTot
	{
		public decimal vBCIBSCBS { get; set; }
		public tcGIBSTot gIBS { get; set; }
		public tcGCBSTot gCBS { get; set; }
	}

	public class tcGIBSTot
	{
		public decimal vIBS { get; set; }
		public decimal vCredPres { get; set; }
		public decimal vCredPresCondSus { get; set; }
		public tcGIBSUFTot gIBSUF { get; set; }
		public tcGIBSMunTot gIBSMun { get; set; }
	}

	public class tcGIBSUFTot
	{
		public decimal vDif { get; set; }
		public decimal vIBSUF { get; set; }
	}

	public class tcGIBSMunTot
	{
		public decimal vDif { get; set; }
		public decimal vIBSMun { get; set; }
	}

	public class tcGCBSTot
	{
		public decimal vCBS { get; set; }
		public decimal vDif { get; set; }
		public decimal vCredPres { get; set; }
		public decimal vCredPresCondSus { get; set; }
	}

	public class ComplementoServicos
	{
		public ComplementoServico Servico { get; set; }
	}

	public class ComplementoServico
	{
		public string CodigoPais { get; set; }
		public tcComplementoIBSCBS IBSCBS { get; set; }
	}

	public class tcComplementoIBSCBS
	{
		public tcGIBSCBS gIBSCBS { get; set; }
	}

	public class tcGIBSCBS
	{
		public decimal vBC { get; set; }
		public tcGIBSUF gIBSUF { get; set; }
		public tcGIBSMun gIBSMun { get; set; }
		public tcGCBS gCBS { get; set; }
	}

	public class tcGIBSUF
	{
		public decimal pIBSUF { get; set; }
		public decimal vIBSUF { get; set; }
		public tcGDif gDif { get; set; }
	}

	public class tcGIBSMun
	{
		public decimal pIBSMun { get; set; }
		public decimal vIBSMun { get; set; }
		public tcGDif gDif { get; set; }
	}

	public class tcGCBS
	{
		public decimal pCBS { get; set; }
		public decimal vCBS { get; set; }
		public tcGDif gDif { get; set; }
	}

	public class tcGDif
	{
		public decimal pDif { get; set; }
		public decimal vDif { get; set; }
	}

	public class BeltaroCancelarNfseEnvio
	{
		public CancelarNfseEnvio CancelarNfseEnvio { get; set; }
	}

	public class CancelarNfseEnvio
	{
		public tcPedidoCancelamento Pedido { get; set; }
	}

	public class tcPedidoCancelamento
	{
		public tcInfPedidoCancelamento InfPedidoCancelamento { get; set; }
	}

	public class tcInfPedidoCancelamento
	{
		public string Id { get; set; }
		public tcIdentificacaoNfse IdentificacaoNfse { get; set; }
		public sbyte CodigoCancelamento { get; set; }
	}

	public class tcIdentificacaoNfse
	{
		public string Numero { get; set; }
		public tcCpfCnpj CpfCnpj { get; set; }
		public string InscricaoMunicipal { get; set; }
		public int CodigoMunicipio { get; set; }
	}

	public class ConsultarNfseRpsResposta
	{
		[XmlElement("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
		[XmlElement("CompNfse", typeof(tcCompNfse))]
		public object Item { get; set; }
	}

	public class ConsultarNfseFaixaResposta
	{
		[XmlElement("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
		[XmlElement("ListaNfse", typeof(ConsultarNfseFaixaRespostaListaNfse))]
		public object Item { get; set; }
	}

	public class ConsultarNfseFaixaRespostaListaNfse
	{
		public tcCompNfse[] CompNfse { get; set; }
	}

	public class ListaMensagemRetorno
	{
		public tcMensagemRetorno[] MensagemRetorno { get; set; }
	}

	public class tcMensagemRetorno
	{
		public string Codigo { get; set; }
		public string Mensagem { get; set; }
		public string Correcao { get; set; }
	}

	public class ListaMensagemRetornoLote
	{
		public tcMensagemRetornoLote[] MensagemRetorno { get; set; }
	}

	public class tcMensagemRetornoLote
	{
		public tcIdentificacaoRps IdentificacaoRps { get; set; }
		public string Codigo { get; set; }
		public string Mensagem { get; set; }
	}

	public class tcCompNfse
	{
		public tcNfse Nfse { get; set; }
	}

	public class tcNfse
	{
		public string versao { get; set; }
		public tcInfNfse InfNfse { get; set; }
	}

	/// <summary>
	/// Empty in this stub, so XmlSerializer skips the Numero, CodigoVerificacao, DataEmissao and
	/// the declaration that a reply puts under InfNfse, and none of them can be read. The ABRASF
	/// type maps all of these.
	/// </summary>
	public class tcInfNfse
	{
	}
}
