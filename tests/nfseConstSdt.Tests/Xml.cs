/*
 * Messages are written and read with XmlSerializer, and this class builds the sample values the
 * tests share. Write goes through an XmlWriter with default settings, so the output has no
 * indentation and an XML declaration, which tests then match on exact element sequences. RoundTrip
 * chains Write and Read and returns both the text and the object read back. Every builder call
 * returns new objects, so a test can change what it gets without affecting others. The fixed ids,
 * numbers and codes the builders set are the ones the assertions look for.
 */
using System.Xml;
using System.Xml.Serialization;

namespace nfse_mitevex_dt.Tests
{
    /// <summary>
    /// Writes and reads the messages with XmlSerializer as a caller does, without indentation,
    /// and builds the values that several jobs share.
    /// </summary>
    static class Xml
    {
        public static string Write<T>(T value)
        {
            var text = new StringWriter();
            // The writer must be disposed before ToString, or buffered output may be missing from
            // the text.
            using (var writer = XmlWriter.Create(text))
                new XmlSerializer(typeof(T)).Serialize(writer, value);
            return text.ToString();
        }

        /// <summary>
        /// typeof(T) fixes the expected root element, so reading text with another root throws.
        /// </summary>
        public static T Read<T>(string xml) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));

        /// <summary>
        /// T is inferred from the argument's static type, and both writing and reading use that
        /// type's root element.
        /// </summary>
        public static T RoundTrip<T>(T value, out string xml)
        {
            xml = Write(value);
            return Read<T>(xml);
        }

        public static tcCpfCnpj Cnpj(string numero) => new tcCpfCnpj { Item = numero, ItemElementName = ItemChoiceType.Cnpj };

        public static tcIdentificacaoPrestador Prestador() =>
            new tcIdentificacaoPrestador { CpfCnpj = Cnpj("11222333000181"), InscricaoMunicipal = "12345" };

        /// <summary>
        /// Only the RPS number, and the Id "Rps" plus that number, depend on the argument.
        /// ValorIssSpecified is set, so ValorIss is written, while every other optional value stays
        /// unset.
        /// </summary>
        public static tcDeclaracaoPrestacaoServico Declaracao(string numero) => new tcDeclaracaoPrestacaoServico
        {
            InfDeclaracaoPrestacaoServico = new tcInfDeclaracaoPrestacaoServico
            {
                Rps = new tcInfRps
                {
                    IdentificacaoRps = new tcIdentificacaoRps { Numero = numero, Serie = "A", Tipo = 1 },
                    DataEmissao = new DateTime(2026, 12, 1, 10, 0, 0),
                    Status = 1,
                    Id = "Rps" + numero,
                },
                Competencia = new DateTime(2026, 12, 1),
                Servico = new tcDadosServico
                {
                    Valores = new tcValoresDeclaracaoServico { ValorServicos = 100.50m, ValorIss = 2.01m, ValorIssSpecified = true },
                    ItemListaServico = "01.01",
                    Discriminacao = "Consultoria",
                    CodigoMunicipio = 3550308,
                    ExigibilidadeISS = 1,
                },
                Prestador = Prestador(),
                Tomador = new tcDadosTomador
                {
                    IdentificacaoTomador = new tcIdentificacaoTomador { CpfCnpj = new tcCpfCnpj { Item = "12345678909", ItemElementName = ItemChoiceType.Cpf } },
                    RazaoSocial = "Maria da Silva",
                },
                OptanteSimplesNacional = 2,
                IncentivoFiscal = 2,
            },
        };

        /// <summary>
        /// QuantidadeRps is set by hand to match the two RPS in ListaRps; nothing here derives it
        /// from the array.
        /// </summary>
        public static tcLoteRps Lote() => new tcLoteRps
        {
            Id = "Lote1",
            versao = "2.02",
            NumeroLote = "1",
            CpfCnpj = Cnpj("11222333000181"),
            InscricaoMunicipal = "12345",
            QuantidadeRps = 2,
            ListaRps = new[] { Declaracao("1"), Declaracao("2") },
        };

        /// <summary>
        /// Each invoice embeds the RPS declaration with the same number, so CompNfse("7") has the
        /// Id "Nfse7", the code "CV7" and RPS "7".
        /// </summary>
        public static tcCompNfse CompNfse(string numero) => new tcCompNfse
        {
            Nfse = new tcNfse
            {
                versao = "2.02",
                InfNfse = new tcInfNfse
                {
                    Id = "Nfse" + numero,
                    Numero = numero,
                    CodigoVerificacao = "CV" + numero,
                    DataEmissao = new DateTime(2026, 12, 2, 9, 30, 0),
                    DeclaracaoPrestacaoServico = Declaracao(numero),
                },
            },
        };

        /// <summary>
        /// The request always names invoice "55" of the same provider that Prestador and Lote use.
        /// </summary>
        public static tcPedidoCancelamento Pedido() => new tcPedidoCancelamento
        {
            InfPedidoCancelamento = new tcInfPedidoCancelamento
            {
                Id = "Canc55",
                IdentificacaoNfse = new tcIdentificacaoNfse
                {
                    Numero = "55",
                    CpfCnpj = Cnpj("11222333000181"),
                    InscricaoMunicipal = "12345",
                    CodigoMunicipio = 3550308,
                },
                CodigoCancelamento = "2",
            },
        };

        /// <summary>
        /// Only the first message has a Correcao, so tests also see the optional element left out.
        /// </summary>
        public static ListaMensagemRetorno Mensagens() => new ListaMensagemRetorno
        {
            MensagemRetorno = new[]
            {
                new tcMensagemRetorno { Codigo = "E1", Mensagem = "Primeira", Correcao = "Corrigir" },
                new tcMensagemRetorno { Codigo = "E2", Mensagem = "Segunda" },
            },
        };
    }
}
