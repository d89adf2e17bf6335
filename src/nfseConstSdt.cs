/*
 * Declares the XmlSerializer classes for the request and reply messages of an NFS-e web service in
 * the nfse.xsd namespace, plus the XML digital signature types that those messages embed. Root
 * classes ending in Envio and Resposta pair up per operation. Several reply roots hold an object
 * Item that carries either a result or a ListaMensagemRetorno, and the serializer picks the
 * element name from the runtime type or from an ItemElementName enum. Shared pieces such as
 * tcDeclaracaoPrestacaoServico, tcCpfCnpj, tcPedidoCancelamento and tcCompNfse nest inside several
 * envelopes, so changing one changes every message that contains it. A value-type field paired
 * with an XmlIgnore'd ...Specified flag is written only when that flag is true, while a value-type
 * field without such a flag is always written, even at its default.
 */
namespace nfse_mitevex_dt
{
 
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcMensagemRetornoLote {
        
        /// <summary>
        /// Links the batch message to one RPS by number, series and type. Any reference-type field
        /// left null here, as elsewhere in these classes, is left out of the XML.
        /// </summary>
        public tcIdentificacaoRps IdentificacaoRps;
        
        public string Codigo;
        
        public string Mensagem;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcIdentificacaoRps {
        
        /// <summary>
        /// Held as a string although the schema type is nonNegativeInteger, so no C# numeric range
        /// applies and the value must be supplied as digits.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Numero;
        
        public string Serie;
        
        /// <summary>
        /// Has no Specified flag, so it is always written: a fresh instance writes 0, and sbyte
        /// limits the value to -128..127.
        /// </summary>
        public sbyte Tipo;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ListaMensagemRetorno {
        
        /// <summary>
        /// XmlElement on an array writes each entry as a sibling MensagemRetorno element directly
        /// under the root, with no extra wrapper element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
        public tcMensagemRetorno[] MensagemRetorno;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcMensagemRetorno {
        
        public string Codigo;
        
        public string Mensagem;
        
        /// <summary>
        /// A null Correcao omits that element, so a message carrying only Codigo and Mensagem is
        /// still valid to write.
        /// </summary>
        public string Correcao;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ListaMensagemAlertaRetorno {
        
        /// <summary>
        /// Holds the same data as ListaMensagemRetorno but under its own root name,
        /// ListaMensagemAlertaRetorno, so the root element of a reply decides which of the two
        /// classes deserializes it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
        public tcMensagemRetorno[] MensagemRetorno;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public partial class cabecalho {
        
        /// <summary>
        /// versaoDados is written as a child element, while versao below is written as an attribute
        /// of the cabecalho root; both are token-typed strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string versaoDados;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string versao;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("CompNfse", Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcCompNfse {
        
        /// <summary>
        /// The root element is named CompNfse, not after the class. Nfse, NfseCancelamento and
        /// NfseSubstituicao are each omitted when null, so one instance can carry any subset of the
        /// three blocks.
        /// </summary>
        public tcNfse Nfse;
        
        public tcCancelamentoNfse NfseCancelamento;
        
        public tcSubstituicaoNfse NfseSubstituicao;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcNfse {
        
        public tcInfNfse InfNfse;
        
        /// <summary>
        /// The Signature element is put in the xmldsig namespace even though tcNfse itself is in
        /// nfse.xsd, so it is written with its own namespace declaration or prefix.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
        
        /// <summary>
        /// Written as an attribute on the Nfse element, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string versao;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcInfNfse {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Numero;
        
        public string CodigoVerificacao;
        
        /// <summary>
        /// Has no DataType, so it is written as a full xs:dateTime with the time of day, unlike the
        /// date-only period fields in the query classes.
        /// </summary>
        public System.DateTime DataEmissao;
        
        /// <summary>
        /// A null value omits NfseSubstituida; when set, it must be digits only because of the
        /// nonNegativeInteger schema type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NfseSubstituida;
        
        public string OutrasInformacoes;
        
        public tcValoresNfse ValoresNfse;
        
        /// <summary>
        /// Written only when ValorCreditoSpecified is true, and on reading the serializer sets that
        /// flag when the element was present. For example, ValorCredito = 15.00 with the flag left
        /// false produces no ValorCredito element at all.
        /// </summary>
        public decimal ValorCredito;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCreditoSpecified;
        
        public tcEndereco EnderecoPrestadorServico;
        
        public tcIdentificacaoOrgaoGerador OrgaoGerador;
        
        public tcDeclaracaoPrestacaoServico DeclaracaoPrestacaoServico;
        
        /// <summary>
        /// Written as an attribute of InfNfse. An xmldsig Reference whose URI has the form "#" plus
        /// this value can point at the element carrying it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcValoresNfse {
        
        /// <summary>
        /// BaseCalculo, Aliquota and ValorIss are each written only when their own Specified flag
        /// is set, so setting the amount alone is not enough.
        /// </summary>
        public decimal BaseCalculo;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseCalculoSpecified;
        
        public decimal Aliquota;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliquotaSpecified;
        
        public decimal ValorIss;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIssSpecified;
        
        /// <summary>
        /// Has no Specified flag, so it is always written and comes out as 0 when never assigned.
        /// </summary>
        public decimal ValorLiquidoNfse;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcEndereco {
        
        public string Endereco;
        
        public string Numero;
        
        public string Complemento;
        
        public string Bairro;

        /// <summary>
        /// Skipped unless CodigoMunicipioSpecified is true, which lets an address without a
        /// municipality code omit the element instead of writing 0.
        /// </summary>
        public int CodigoMunicipio;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoMunicipioSpecified;
        
        public string Uf;

        /// <summary>
        /// Int here, whereas tcDadosServico.CodigoPais is a string, so the two country codes cannot
        /// be assigned directly to each other.
        /// </summary>
        public int CodigoPais;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoPaisSpecified;
        
        /// <summary>
        /// Text fields in the address are left out when null, and each one that is set is written
        /// in declaration order, matching the schema sequence.
        /// </summary>
        public string Cep;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcIdentificacaoOrgaoGerador {
        
        /// <summary>
        /// Has no Specified flag, so it is always written; an unset instance writes 0.
        /// </summary>
        public int CodigoMunicipio;
        
        public string Uf;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcDeclaracaoPrestacaoServico {
        
        /// <summary>
        /// The same class serves as GerarNfseEnvio.Rps, as each entry of tcLoteRps.ListaRps, as
        /// SubstituirNfseEnvioSubstituicaoNfse.Rps and inside tcInfNfse, so a field change here
        /// alters all of those messages.
        /// </summary>
        public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico;
        
        /// <summary>
        /// Signs the declaration separately from any signature on the enclosing envelope or
        /// invoice.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcInfDeclaracaoPrestacaoServico {
        
        public tcInfRps Rps;
        
        /// <summary>
        /// Written as a full xs:dateTime because no DataType narrows it to a date.
        /// </summary>
        public System.DateTime Competencia;
        
        public tcDadosServico Servico;
        
        public tcIdentificacaoPrestador Prestador;
        
        public tcDadosTomador Tomador;
        
        public tcDadosIntermediario Intermediario;
        
        public tcDadosConstrucaoCivil ConstrucaoCivil;
        
        /// <summary>
        /// Written only when RegimeEspecialTributacaoSpecified is true; by contrast
        /// OptanteSimplesNacional and IncentivoFiscal below have no flag and are always written, as
        /// 0 if never set.
        /// </summary>
        public sbyte RegimeEspecialTributacao;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegimeEspecialTributacaoSpecified;
        
        public sbyte OptanteSimplesNacional;
        
        public sbyte IncentivoFiscal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcInfRps {
        
        /// <summary>
        /// Identifies this RPS, while RpsSubstituido below identifies another one using the same
        /// tcIdentificacaoRps shape.
        /// </summary>
        public tcIdentificacaoRps IdentificacaoRps;
        
        public System.DateTime DataEmissao;
        
        /// <summary>
        /// Always written because it has no Specified flag; a value left unset goes out as 0.
        /// </summary>
        public sbyte Status;
        
        /// <summary>
        /// Left out when null, so only an RPS that replaces another needs to fill it.
        /// </summary>
        public tcIdentificacaoRps RpsSubstituido;
        
        /// <summary>
        /// Attribute on the InfDeclaracaoPrestacaoServico-level Rps element, available as a target
        /// for a signature Reference URI.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcDadosServico {
        
        /// <summary>
        /// Holds the amounts block; a null Valores omits the element entirely.
        /// </summary>
        public tcValoresDeclaracaoServico Valores;
        
        /// <summary>
        /// IssRetido has no Specified flag and is always written, while ResponsavelRetencao below
        /// is written only when ResponsavelRetencaoSpecified is true.
        /// </summary>
        public sbyte IssRetido;
        
        public sbyte ResponsavelRetencao;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponsavelRetencaoSpecified;
        
        public string ItemListaServico;

        /// <summary>
        /// Written only when CodigoCnaeSpecified is true, so 0 is never sent by accident unless the
        /// flag is set.
        /// </summary>
        public int CodigoCnae;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoCnaeSpecified;
        
        public string CodigoTributacaoMunicipio;
        
        public string Discriminacao;

        /// <summary>
        /// Always written since it lacks a flag, unlike MunicipioIncidencia further down, which
        /// needs MunicipioIncidenciaSpecified.
        /// </summary>
        public int CodigoMunicipio;

        /// <summary>
        /// A string here, and so omitted when null, whereas the int CodigoPais in tcEndereco
        /// depends on its Specified flag.
        /// </summary>
        public string CodigoPais;
        
        /// <summary>
        /// Always written because it has no Specified flag; an unset value goes out as 0.
        /// </summary>
        public sbyte ExigibilidadeISS;

        /// <summary>
        /// Written only when MunicipioIncidenciaSpecified is true.
        /// </summary>
        public int MunicipioIncidencia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MunicipioIncidenciaSpecified;
        
        public string NumeroProcesso;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcValoresDeclaracaoServico {
        
        /// <summary>
        /// ValorServicos is the only amount here without a Specified flag, so it is always written.
        /// For example, setting ValorServicos = 100 and ValorIss = 5 with only ValorIssSpecified
        /// true writes exactly those two amounts.
        /// </summary>
        public decimal ValorServicos;
        
        /// <summary>
        /// Each remaining amount in this class follows the same rule: the value is written only
        /// when its paired Specified flag is true, and on reading the flag reports whether the
        /// element was present.
        /// </summary>
        public decimal ValorDeducoes;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorDeducoesSpecified;
        
        public decimal ValorPis;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorPisSpecified;
        
        public decimal ValorCofins;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCofinsSpecified;
        
        public decimal ValorInss;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorInssSpecified;
        
        public decimal ValorIr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIrSpecified;
        
        public decimal ValorCsll;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCsllSpecified;
        
        public decimal OutrasRetencoes;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutrasRetencoesSpecified;
        
        public decimal ValorIss;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIssSpecified;
        
        /// <summary>
        /// Aliquota is written only with AliquotaSpecified set; no code here derives it from
        /// ValorIss or ValorServicos, so each value is set on its own.
        /// </summary>
        public decimal Aliquota;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliquotaSpecified;
        
        public decimal DescontoIncondicionado;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DescontoIncondicionadoSpecified;
        
        public decimal DescontoCondicionado;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DescontoCondicionadoSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcCpfCnpj {
        
        /// <summary>
        /// Cpf and Cnpj are both strings, so ItemElementName says which element Item is written as.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Cnpj", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Cpf", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        /// <summary>
        /// Defaults to Cnpj, the first enum member, so an instance with only Item set is written as
        /// a Cnpj element; set ItemChoiceType.Cpf to write a Cpf element instead. On reading, the
        /// serializer fills it from the element it found.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName;
    }
    
    /// <summary>
    /// IncludeInSchema=false keeps this enum out of schema export. Its member names must match the
    /// element names on tcCpfCnpj.Item, since the choice identifier is matched to those elements by
    /// name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        Cnpj,
        
        Cpf,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcIdentificacaoPrestador {
        
        /// <summary>
        /// Uses the shared tcCpfCnpj, so ItemElementName must be set along with Item when filling a
        /// provider.
        /// </summary>
        public tcCpfCnpj CpfCnpj;
        
        public string InscricaoMunicipal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcDadosTomador {
        
        /// <summary>
        /// tcIdentificacaoTomador, tcIdentificacaoIntermediario and tcIdentificacaoConsulente have
        /// the same fields but are distinct classes, so an instance of one cannot be assigned to a
        /// field typed as another.
        /// </summary>
        public tcIdentificacaoTomador IdentificacaoTomador;
        
        public string RazaoSocial;
        
        /// <summary>
        /// Reuses tcEndereco, so the Specified rules for CodigoMunicipio and CodigoPais apply to
        /// the taker's address too.
        /// </summary>
        public tcEndereco Endereco;
        
        /// <summary>
        /// A null Contato omits the contact block entirely.
        /// </summary>
        public tcContato Contato;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcIdentificacaoTomador {
        
        public tcCpfCnpj CpfCnpj;
        
        public string InscricaoMunicipal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcContato {
        
        public string Telefone;
        
        public string Email;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcDadosIntermediario {
        
        /// <summary>
        /// Left out when null, which is how a service without an intermediary is written.
        /// </summary>
        public tcIdentificacaoIntermediario IdentificacaoIntermediario;
        
        public string RazaoSocial;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcIdentificacaoIntermediario {
        
        public tcCpfCnpj CpfCnpj;
        
        public string InscricaoMunicipal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcDadosConstrucaoCivil {
        
        /// <summary>
        /// Both construction fields are strings and are omitted when null.
        /// </summary>
        public string CodigoObra;
        
        public string Art;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcCancelamentoNfse {
        
        /// <summary>
        /// Wraps the confirmed request together with its timestamp; the Signature below covers the
        /// cancellation as a whole.
        /// </summary>
        public tcConfirmacaoCancelamento Confirmacao;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
        
        /// <summary>
        /// Attribute on the cancellation element, written as token text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string versao;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcConfirmacaoCancelamento {
        
        /// <summary>
        /// The same tcPedidoCancelamento type used in CancelarNfseEnvio and
        /// SubstituirNfseEnvioSubstituicaoNfse, so a request and its confirmation share one shape.
        /// </summary>
        public tcPedidoCancelamento Pedido;
        
        /// <summary>
        /// Written as a full xs:dateTime including the time.
        /// </summary>
        public System.DateTime DataHora;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcPedidoCancelamento {
        
        /// <summary>
        /// The Signature below sits beside InfPedidoCancelamento inside Pedido, so it signs the
        /// request body instead of the outer envelope.
        /// </summary>
        public tcInfPedidoCancelamento InfPedidoCancelamento;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcInfPedidoCancelamento {
        
        public tcIdentificacaoNfse IdentificacaoNfse;
        
        public string CodigoCancelamento;
        
        /// <summary>
        /// Id attribute of InfPedidoCancelamento, available as a target for a signature Reference
        /// URI.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcIdentificacaoNfse {
        
        /// <summary>
        /// The invoice number is held as a digit string, like the other nonNegativeInteger fields
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Numero;
        
        public tcCpfCnpj CpfCnpj;
        
        public string InscricaoMunicipal;
        
        /// <summary>
        /// Has no Specified flag, so it is always written; an unset instance writes 0.
        /// </summary>
        public int CodigoMunicipio;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcSubstituicaoNfse {
        
        public tcInfSubstituicaoNfse SubstituicaoNfse;
        
        /// <summary>
        /// Unlike the other Signature fields, this one is an array. XmlElement writes each entry as
        /// a sibling Signature element in the xmldsig namespace, with no wrapper, so zero, one or
        /// several signatures can follow SubstituicaoNfse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Signature", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType[] Signature;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string versao;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcInfSubstituicaoNfse {
        
        /// <summary>
        /// The number of the replacing invoice, kept as a digit string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NfseSubstituidora;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class EnviarLoteRpsEnvio {
        
        /// <summary>
        /// The batch is written first and the envelope Signature after it, following the
        /// declaration order of the fields.
        /// </summary>
        public tcLoteRps LoteRps;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcLoteRps {
        
        /// <summary>
        /// A digit string, like the other nonNegativeInteger fields in these classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumeroLote;
        
        public tcCpfCnpj CpfCnpj;
        
        public string InscricaoMunicipal;
        
        /// <summary>
        /// Nothing here keeps QuantidadeRps in step with ListaRps.Length, so a caller sending three
        /// RPS must set it to 3 itself; it is always written since it has no flag.
        /// </summary>
        public int QuantidadeRps;
        
        /// <summary>
        /// XmlArrayItem produces a ListaRps wrapper element holding one Rps child per array entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Rps", IsNullable=false)]
        public tcDeclaracaoPrestacaoServico[] ListaRps;
        
        /// <summary>
        /// Id is an attribute of LoteRps, available as a target for a signature Reference URI.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Id;
        
        /// <summary>
        /// Written as an attribute of LoteRps, as token text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string versao;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class EnviarLoteRpsResposta {

        /// <summary>
        /// Protocolo and NumeroLote are both strings, so the runtime type cannot tell them apart
        /// and ItemElementName must be set to agree with Item. A DateTime goes out as
        /// DataRecebimento with the date only. Since Item is a single object, one instance carries
        /// only one of the four elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataRecebimento", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        [System.Xml.Serialization.XmlElementAttribute("Protocolo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("NumeroLote", typeof(string), DataType="nonNegativeInteger")]
        public object Item;
        
        /// <summary>
        /// Defaults to DataRecebimento, the first member of ItemChoiceType2; on reading, it reports
        /// which of the four elements was found.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName;
    }
    
    /// <summary>
    /// Member names must match the four element names on EnviarLoteRpsResposta.Item exactly, since
    /// the choice identifier is matched to those elements by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        
        DataRecebimento,
        
        Protocolo,
        
        ListaMensagemRetorno,
        
        NumeroLote,
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class EnviarLoteRpsSincronoEnvio {
        
        /// <summary>
        /// Same layout as EnviarLoteRpsEnvio, but it serializes under its own root name,
        /// EnviarLoteRpsSincronoEnvio.
        /// </summary>
        public tcLoteRps LoteRps;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class EnviarLoteRpsSincronoResposta {
        
        /// <summary>
        /// Unlike EnviarLoteRpsResposta, these are separate fields, so one reply can carry the
        /// batch number, receipt date, protocol and a result all together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumeroLote;
        
        /// <summary>
        /// DataType date writes only year-month-day, and it is written only when
        /// DataRecebimentoSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataRecebimento;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataRecebimentoSpecified;
        
        /// <summary>
        /// Omitted when null, like every string element in these classes.
        /// </summary>
        public string Protocolo;
        
        /// <summary>
        /// The three options have distinct types, so no choice identifier is needed: an
        /// EnviarLoteRpsSincronoRespostaListaNfse becomes ListaNfse, a tcMensagemRetornoLote array
        /// becomes ListaMensagemRetornoLote, and a ListaMensagemRetorno keeps its own name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(EnviarLoteRpsSincronoRespostaListaNfse))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetornoLote", typeof(tcMensagemRetornoLote[]))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class EnviarLoteRpsSincronoRespostaListaNfse {
        
        /// <summary>
        /// A single CompNfse, unlike the repeated CompNfse elements in the query reply lists.
        /// </summary>
        public tcCompNfse CompNfse;
        
        /// <summary>
        /// XmlArrayItem makes a ListaMensagemAlertaRetorno wrapper with MensagemRetorno children,
        /// which is the same XML as the ListaMensagemAlertaRetorno root class but held here as a
        /// plain array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("MensagemRetorno", IsNullable=false)]
        public tcMensagemRetorno[] ListaMensagemAlertaRetorno;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class GerarNfseEnvio {
        
        /// <summary>
        /// Uses the same declaration type as one entry of tcLoteRps.ListaRps, so a declaration
        /// built for a batch can also be sent alone here.
        /// </summary>
        public tcDeclaracaoPrestacaoServico Rps;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class GerarNfseResposta {

        /// <summary>
        /// Set Item to a GerarNfseRespostaListaNfse for a success or a ListaMensagemRetorno for
        /// errors; the runtime type picks the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(GerarNfseRespostaListaNfse))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class GerarNfseRespostaListaNfse {
        
        /// <summary>
        /// Holds one composed invoice plus any alert messages that came with it.
        /// </summary>
        public tcCompNfse CompNfse;
        
        /// <summary>
        /// Same wrapper and item naming as the alert list in the synchronous batch reply.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("MensagemRetorno", IsNullable=false)]
        public tcMensagemRetorno[] ListaMensagemAlertaRetorno;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class CancelarNfseEnvio {
        
        /// <summary>
        /// This envelope has no Signature field of its own; the signature sits inside Pedido.
        /// </summary>
        public tcPedidoCancelamento Pedido;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class CancelarNfseResposta {

        /// <summary>
        /// Item holds either a tcCancelamentoNfse array or a ListaMensagemRetorno, so code reading
        /// the reply must check the runtime type before casting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RetCancelamento", typeof(tcCancelamentoNfse[]))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class SubstituirNfseEnvio {
        
        /// <summary>
        /// SubstituicaoNfse is written before the envelope Signature, following field declaration
        /// order.
        /// </summary>
        public SubstituirNfseEnvioSubstituicaoNfse SubstituicaoNfse;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class SubstituirNfseEnvioSubstituicaoNfse {
        
        /// <summary>
        /// Pairs the cancellation request for the old invoice with the declaration for the new one
        /// inside one signed block.
        /// </summary>
        public tcPedidoCancelamento Pedido;
        
        public tcDeclaracaoPrestacaoServico Rps;
        
        /// <summary>
        /// Id attribute of SubstituicaoNfse, available as a target for a signature Reference URI.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class SubstituirNfseResposta {

        /// <summary>
        /// Distinct types let the runtime type choose RetSubstituicao or ListaMensagemRetorno, so a
        /// reader must test Item's type before casting it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RetSubstituicao", typeof(SubstituirNfseRespostaRetSubstituicao))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class SubstituirNfseRespostaRetSubstituicao {
        
        /// <summary>
        /// Only the replaced invoice's side carries an alert list; the replacing side below holds
        /// just its CompNfse.
        /// </summary>
        public SubstituirNfseRespostaRetSubstituicaoNfseSubstituida NfseSubstituida;
        
        public SubstituirNfseRespostaRetSubstituicaoNfseSubstituidora NfseSubstituidora;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class SubstituirNfseRespostaRetSubstituicaoNfseSubstituida {
        
        public tcCompNfse CompNfse;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MensagemRetorno", IsNullable=false)]
        public tcMensagemRetorno[] ListaMensagemAlertaRetorno;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class SubstituirNfseRespostaRetSubstituicaoNfseSubstituidora {
        
        /// <summary>
        /// A null CompNfse omits the element.
        /// </summary>
        public tcCompNfse CompNfse;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarLoteRpsEnvio {
        
        /// <summary>
        /// The query names the provider by tcIdentificacaoPrestador and the batch by the protocol
        /// string.
        /// </summary>
        public tcIdentificacaoPrestador Prestador;
        
        public string Protocolo;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarLoteRpsResposta {
        
        /// <summary>
        /// Has no Specified flag, so Situacao is always written, even when Item holds only an error
        /// list.
        /// </summary>
        public sbyte Situacao;

        /// <summary>
        /// Three distinct types, so the runtime type picks between ListaMensagemRetorno, ListaNfse
        /// and ListaMensagemRetornoLote without a choice identifier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(ConsultarLoteRpsRespostaListaNfse))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetornoLote", typeof(tcMensagemRetornoLote[]))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarLoteRpsRespostaListaNfse {
        
        /// <summary>
        /// XmlElement on the array writes every invoice as a sibling CompNfse element with no
        /// wrapper, unlike the single CompNfse in the synchronous reply.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
        public tcCompNfse[] CompNfse;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MensagemRetorno", IsNullable=false)]
        public tcMensagemRetorno[] ListaMensagemAlertaRetorno;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseRpsEnvio {
        
        /// <summary>
        /// Looks up an invoice by the RPS identification, with the provider given separately.
        /// </summary>
        public tcIdentificacaoRps IdentificacaoRps;
        
        public tcIdentificacaoPrestador Prestador;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseRpsResposta {

        /// <summary>
        /// Item is a single tcCompNfse on success or a message list otherwise. Both element names
        /// must stay so that each reply shape deserializes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse", typeof(tcCompNfse))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseServicoPrestadoEnvio {
        
        /// <summary>
        /// Each filter field is a reference type or a string, so any filter left null is omitted
        /// from the query.
        /// </summary>
        public tcIdentificacaoPrestador Prestador;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumeroNfse;

        /// <summary>
        /// Both period classes have identical fields but are distinct types, so the runtime type
        /// decides between PeriodoEmissao and PeriodoCompetencia. A null Item sends neither.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PeriodoEmissao", typeof(ConsultarNfseServicoPrestadoEnvioPeriodoEmissao))]
        [System.Xml.Serialization.XmlElementAttribute("PeriodoCompetencia", typeof(ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia))]
        public object Item;
        
        public tcIdentificacaoTomador Tomador;
        
        public tcIdentificacaoIntermediario Intermediario;
        
        /// <summary>
        /// Page number as a digit string; the reply's ProximaPagina has the same string type and
        /// data type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pagina;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia {
        
        /// <summary>
        /// DataType date writes only year-month-day, so any time part is dropped on writing and
        /// reads back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataInicial;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataFinal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseServicoPrestadoEnvioPeriodoEmissao {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataInicial;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataFinal;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseServicoPrestadoResposta {

        /// <summary>
        /// Item holds the invoice list on success or the message list on failure; check its type
        /// before casting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(ConsultarNfseServicoPrestadoRespostaListaNfse))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseServicoPrestadoRespostaListaNfse {
        
        /// <summary>
        /// Repeated CompNfse siblings with no wrapper; an empty page can leave the array null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
        public tcCompNfse[] CompNfse;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ProximaPagina;
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseServicoTomadoEnvio {
        
        /// <summary>
        /// The querying party is given apart from Prestador and Tomador, and each of them is
        /// omitted when null.
        /// </summary>
        public tcIdentificacaoConsulente Consulente;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumeroNfse;

        /// <summary>
        /// Works like the same field in the provided-services query: PeriodoEmissao or
        /// PeriodoCompetencia is chosen by the runtime type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PeriodoEmissao", typeof(ConsultarNfseServicoTomadoEnvioPeriodoEmissao))]
        [System.Xml.Serialization.XmlElementAttribute("PeriodoCompetencia", typeof(ConsultarNfseServicoTomadoEnvioPeriodoCompetencia))]
        public object Item;
        
        public tcIdentificacaoPrestador Prestador;
        
        public tcIdentificacaoTomador Tomador;
        
        public tcIdentificacaoIntermediario Intermediario;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pagina;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class tcIdentificacaoConsulente {
        
        public tcCpfCnpj CpfCnpj;
        
        public string InscricaoMunicipal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseServicoTomadoEnvioPeriodoCompetencia {
        
        /// <summary>
        /// Date-only, like the other period bounds; the time of day is not sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataInicial;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataFinal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseServicoTomadoEnvioPeriodoEmissao {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataInicial;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataFinal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
    public partial class ConsultarNfseServicoTomadoResposta {

        /// <summary>
        /// Item holds the invoice list or the message list; the element name comes from the
        /// runtime type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(ConsultarNfseServicoTomadoRespostaListaNfse))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseServicoTomadoRespostaListaNfse {
        
        /// <summary>
        /// Repeated CompNfse elements with no wrapper, matching the provided-services reply.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
        public tcCompNfse[] CompNfse;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ProximaPagina;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class SignatureType {
        
        /// <summary>
        /// Children are written in declaration order, SignedInfo then SignatureValue then KeyInfo,
        /// which is the order XML-DSig expects.
        /// </summary>
        public SignedInfoType SignedInfo;
        
        public SignatureValueType SignatureValue;
        
        public KeyInfoType KeyInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class SignedInfoType {
        
        public CanonicalizationMethodType CanonicalizationMethod;
        
        public SignatureMethodType SignatureMethod;
        
        /// <summary>
        /// Each Reference is written as a sibling element with no wrapper, so SignedInfo can list
        /// several references.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Reference")]
        public ReferenceType[] Reference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class CanonicalizationMethodType {
        
        /// <summary>
        /// Written as an attribute holding the algorithm URI.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class SignatureMethodType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class ReferenceType {
        
        /// <summary>
        /// XmlArrayItem writes a Transforms wrapper element with one Transform child per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Transform", IsNullable=false)]
        public TransformType[] Transforms;
        
        public DigestMethodType DigestMethod;
        
        /// <summary>
        /// The serializer base64-encodes these raw digest bytes on writing and decodes them on
        /// reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DigestValue;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        /// <summary>
        /// Points at the signed element; by XML-DSig convention "#" followed by an Id value refers
        /// to the element carrying that Id attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URI;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class TransformType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class DigestMethodType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class SignatureValueType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        /// <summary>
        /// XmlText makes the base64 of these bytes the element's text content, next to the optional
        /// Id attribute.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class KeyInfoType {
        
        /// <summary>
        /// A null X509Data omits the certificate block.
        /// </summary>
        public X509DataType X509Data;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public partial class X509DataType {
        
        /// <summary>
        /// The certificate bytes are written as base64 text and decoded back to bytes on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] X509Certificate;
    }
}
