/*
 * Each web service job's request and reply is sent through Xml.RoundTrip, and the test asserts on
 * fragments of the written text and on the values read back. The messages come from the shared
 * builders in Xml, so the expected numbers, ids and codes are the ones those builders set. Write
 * does not indent, so a Contains check that spans adjacent elements also pins down their order.
 * Choice members named Item are checked with Assert.IsType, which both casts and fails if the
 * reader picked a different branch of the choice.
 */
namespace nfse_mitevex_dt.Tests
{
    /// <summary>
    /// One test a job: the request or reply is built, written, read back and checked.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void EnviarLoteRps_WritesTheBatchAndReadsTheProtocol()
        {
            // Lote gives the batch the Id "Lote1" and two RPS numbered "1" and "2"; the builder
            // sets that pair, and nothing derives one from the other.
            var envio = Xml.RoundTrip(new EnviarLoteRpsEnvio { LoteRps = Xml.Lote() }, out var xml);
            // NumeroLote must be directly followed by the provider's CpfCnpj, so this checks
            // element order inside LoteRps as well as the values.
            Assert.Contains("<NumeroLote>1</NumeroLote><CpfCnpj><Cnpj>11222333000181</Cnpj></CpfCnpj>", xml);
            Assert.Contains("<QuantidadeRps>2</QuantidadeRps><ListaRps><Rps><InfDeclaracaoPrestacaoServico>", xml);
            Assert.Equal("Lote1", envio.LoteRps.Id);
            // ListaRps keeps its order through writing and reading.
            Assert.Equal(new[] { "1", "2" }, envio.LoteRps.ListaRps.Select(r => r.InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero));

            // Item is a plain string here; ItemElementName alone decides that it is written as
            // Protocolo. The xml variable is reused for the reply's text.
            var resposta = Xml.RoundTrip(new EnviarLoteRpsResposta { Item = "987654", ItemElementName = ItemChoiceType2.Protocolo }, out xml);
            Assert.Contains("<Protocolo>987654</Protocolo>", xml);
            // On reading, the serializer sets ItemElementName from the element it found.
            Assert.Equal(ItemChoiceType2.Protocolo, resposta.ItemElementName);
            Assert.Equal("987654", resposta.Item);
        }

        [Fact]
        public void EnviarLoteRpsSincrono_WritesTheBatchAndReadsTheInvoiceWithItsAlerts()
        {
            // The same batch is sent as in the asynchronous job, only under a different root
            // element.
            var envio = Xml.RoundTrip(new EnviarLoteRpsSincronoEnvio { LoteRps = Xml.Lote() }, out var xml);
            Assert.Contains("<EnviarLoteRpsSincronoEnvio", xml);
            Assert.Equal(2, envio.LoteRps.ListaRps.Length);

            // The alerts reuse the array from Mensagens, so their codes are "E1" and "E2".
            var resposta = Xml.RoundTrip(new EnviarLoteRpsSincronoResposta
            {
                NumeroLote = "1",
                Protocolo = "987654",
                Item = new EnviarLoteRpsSincronoRespostaListaNfse { CompNfse = Xml.CompNfse("10"), ListaMensagemAlertaRetorno = Xml.Mensagens().MensagemRetorno },
            }, out xml);
            // In this reply the messages are wrapped in ListaMensagemAlertaRetorno, not
            // ListaMensagemRetorno.
            Assert.Contains("<ListaMensagemAlertaRetorno><MensagemRetorno><Codigo>E1</Codigo>", xml);
            var lista = Assert.IsType<EnviarLoteRpsSincronoRespostaListaNfse>(resposta.Item);
            Assert.Equal("10", lista.CompNfse.Nfse.InfNfse.Numero);
            Assert.Equal(new[] { "E1", "E2" }, lista.ListaMensagemAlertaRetorno.Select(m => m.Codigo));
        }

        [Fact]
        public void GerarNfse_WritesTheRpsAndReadsTheInvoice()
        {
            // Declaracao("7") gives the RPS the Id "Rps7", a service value of 100.50 and, with its
            // Specified flag set, an ISS value of 2.01.
            var envio = Xml.RoundTrip(new GerarNfseEnvio { Rps = Xml.Declaracao("7") }, out var xml);
            Assert.Contains("<Tomador><IdentificacaoTomador><CpfCnpj><Cpf>12345678909</Cpf>", xml);
            // This only matches if ValorIss comes straight after ValorServicos, so every optional
            // value left unflagged by Declaracao must stay unwritten.
            Assert.Contains("<Valores><ValorServicos>100.50</ValorServicos><ValorIss>2.01</ValorIss></Valores>", xml);
            Assert.Equal("Rps7", envio.Rps.InfDeclaracaoPrestacaoServico.Rps.Id);

            var resposta = Xml.RoundTrip(new GerarNfseResposta { Item = new GerarNfseRespostaListaNfse { CompNfse = Xml.CompNfse("7") } }, out xml);
            // versao is written as an attribute on Nfse and Id as an attribute on InfNfse, both
            // set by CompNfse("7").
            Assert.Contains("<ListaNfse><CompNfse><Nfse versao=\"2.02\"><InfNfse Id=\"Nfse7\">", xml);
            var nfse = Assert.IsType<GerarNfseRespostaListaNfse>(resposta.Item).CompNfse.Nfse.InfNfse;
            Assert.Equal("CV7", nfse.CodigoVerificacao);
            // The decimal is read back from the invoice's own copy of the RPS declaration.
            Assert.Equal(100.50m, nfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorServicos);
        }

        [Fact]
        public void CancelarNfse_WritesTheRequestAndReadsTheConfirmation()
        {
            // Pedido always asks to cancel invoice "55" under the Id "Canc55".
            var envio = Xml.RoundTrip(new CancelarNfseEnvio { Pedido = Xml.Pedido() }, out var xml);
            Assert.Contains("<Pedido><InfPedidoCancelamento Id=\"Canc55\"><IdentificacaoNfse><Numero>55</Numero>", xml);
            var pedido = envio.Pedido.InfPedidoCancelamento;
            Assert.Equal("2", pedido.CodigoCancelamento);
            Assert.Equal("11222333000181", pedido.IdentificacaoNfse.CpfCnpj.Item);
            Assert.Equal("12345", pedido.IdentificacaoNfse.InscricaoMunicipal);
            Assert.Equal(3550308, pedido.IdentificacaoNfse.CodigoMunicipio);

            // The confirmation time has a non-zero time of day, so any loss of the time part would
            // show up below.
            var confirmacao = new tcConfirmacaoCancelamento { Id = "Conf55", Pedido = Xml.Pedido(), DataHora = new DateTime(2026, 12, 3, 14, 5, 6) };
            // In this reply Item is an array of cancellations, not a single object.
            var resposta = Xml.RoundTrip(new CancelarNfseResposta { Item = new[] { new tcCancelamentoNfse { versao = "2.02", Confirmacao = confirmacao } } }, out xml);
            Assert.Contains("<DataHora>2026-12-03T14:05:06</DataHora>", xml);
            var lida = Assert.IsType<tcCancelamentoNfse[]>(resposta.Item)[0].Confirmacao;
            // DateTime equality compares ticks, so this checks that the time of day survives
            // writing and reading.
            Assert.Equal(confirmacao.DataHora, lida.DataHora);
            Assert.Equal("55", lida.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero);
        }

        [Fact]
        public void SubstituirNfse_CarriesTheCancellationAndTheNewRpsTogether()
        {
            // The substitution carries a cancellation request for invoice "55" and a new RPS
            // numbered "8" in one message.
            var envio = Xml.RoundTrip(new SubstituirNfseEnvio
            {
                SubstituicaoNfse = new SubstituirNfseEnvioSubstituicaoNfse { Id = "Sub1", Pedido = Xml.Pedido(), Rps = Xml.Declaracao("8") },
            }, out var xml);
            Assert.Contains("<SubstituicaoNfse Id=\"Sub1\"><Pedido><InfPedidoCancelamento", xml);
            // The Pedido element must end before the new Rps starts.
            Assert.Contains("</Pedido><Rps><InfDeclaracaoPrestacaoServico>", xml);
            Assert.Equal("55", envio.SubstituicaoNfse.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero);
            Assert.Equal("8", envio.SubstituicaoNfse.Rps.InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero);
        }

        [Fact]
        public void ConsultarLoteRps_AsksByProtocolAndReadsEachInvoice()
        {
            // The batch is looked up by the provider's identification plus the protocol returned
            // by EnviarLoteRps.
            var envio = Xml.RoundTrip(new ConsultarLoteRpsEnvio { Prestador = Xml.Prestador(), Protocolo = "987654" }, out var xml);
            Assert.Contains("</Prestador><Protocolo>987654</Protocolo>", xml);
            Assert.Equal("12345", envio.Prestador.InscricaoMunicipal);

            // Situacao is a number sent next to the invoice list. Its meaning is not checked here,
            // only that it survives the round trip.
            var resposta = Xml.RoundTrip(new ConsultarLoteRpsResposta
            {
                Situacao = 4,
                Item = new ConsultarLoteRpsRespostaListaNfse { CompNfse = new[] { Xml.CompNfse("1"), Xml.CompNfse("2") } },
            }, out xml);
            Assert.Contains("<Situacao>4</Situacao><ListaNfse><CompNfse>", xml);
            Assert.Equal(4, resposta.Situacao);
            // Both invoices come back in the order they were written.
            Assert.Equal(new[] { "1", "2" }, Assert.IsType<ConsultarLoteRpsRespostaListaNfse>(resposta.Item).CompNfse.Select(c => c.Nfse.InfNfse.Numero));
        }

        [Fact]
        public void ConsultarNfseRps_AsksByRpsAndReadsTheInvoice()
        {
            var envio = Xml.RoundTrip(new ConsultarNfseRpsEnvio
            {
                IdentificacaoRps = new tcIdentificacaoRps { Numero = "7", Serie = "A", Tipo = 1 },
                Prestador = Xml.Prestador(),
            }, out var xml);
            // The RPS identification is written in Numero, Serie, Tipo order, directly followed by
            // Prestador.
            Assert.Contains("<IdentificacaoRps><Numero>7</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps><Prestador>", xml);
            Assert.Equal(1, envio.IdentificacaoRps.Tipo);

            // In this reply Item is a tcCompNfse itself, with no ListaNfse wrapper around it.
            var resposta = Xml.RoundTrip(new ConsultarNfseRpsResposta { Item = Xml.CompNfse("7") }, out xml);
            Assert.Contains("<CompNfse><Nfse", xml);
            Assert.Equal("CV7", Assert.IsType<tcCompNfse>(resposta.Item).Nfse.InfNfse.CodigoVerificacao);
        }

        [Fact]
        public void ConsultarNfseServicoPrestado_AsksForAPeriodAndReadsAPage()
        {
            // The runtime type of Item, here PeriodoEmissao, decides which element the period is
            // written as.
            var envio = Xml.RoundTrip(new ConsultarNfseServicoPrestadoEnvio
            {
                Prestador = Xml.Prestador(),
                Item = new ConsultarNfseServicoPrestadoEnvioPeriodoEmissao { DataInicial = new DateTime(2026, 11, 1), DataFinal = new DateTime(2026, 11, 30) },
                Pagina = "1",
            }, out var xml);
            // The period's dates are written as plain dates, with no time part.
            Assert.Contains("<PeriodoEmissao><DataInicial>2026-11-01</DataInicial><DataFinal>2026-11-30</DataFinal></PeriodoEmissao><Pagina>1</Pagina>", xml);
            Assert.IsType<ConsultarNfseServicoPrestadoEnvioPeriodoEmissao>(envio.Item);

            var resposta = Xml.RoundTrip(new ConsultarNfseServicoPrestadoResposta
            {
                Item = new ConsultarNfseServicoPrestadoRespostaListaNfse { CompNfse = new[] { Xml.CompNfse("1"), Xml.CompNfse("2") }, ProximaPagina = "2" },
            }, out xml);
            var lista = Assert.IsType<ConsultarNfseServicoPrestadoRespostaListaNfse>(resposta.Item);
            Assert.Equal(new[] { "1", "2" }, lista.CompNfse.Select(c => c.Nfse.InfNfse.Numero));
            // ProximaPagina is a string and tells the caller which page to ask for next.
            Assert.Equal("2", lista.ProximaPagina);
        }

        [Fact]
        public void ConsultarNfseServicoTomado_AsksAsTheTakerAndReadsAPage()
        {
            // The consulting party is identified by a CPF, written as a Cpf element by its
            // ItemElementName.
            var envio = Xml.RoundTrip(new ConsultarNfseServicoTomadoEnvio
            {
                Consulente = new tcIdentificacaoConsulente { CpfCnpj = new tcCpfCnpj { Item = "12345678909", ItemElementName = ItemChoiceType.Cpf } },
                Item = new ConsultarNfseServicoTomadoEnvioPeriodoCompetencia { DataInicial = new DateTime(2026, 11, 1), DataFinal = new DateTime(2026, 11, 30) },
                Prestador = Xml.Prestador(),
            }, out var xml);
            // Consulente comes before the period, and the period's type writes it as
            // PeriodoCompetencia.
            Assert.Contains("<Consulente><CpfCnpj><Cpf>12345678909</Cpf></CpfCnpj></Consulente><PeriodoCompetencia>", xml);
            Assert.IsType<ConsultarNfseServicoTomadoEnvioPeriodoCompetencia>(envio.Item);

            var resposta = Xml.RoundTrip(new ConsultarNfseServicoTomadoResposta
            {
                Item = new ConsultarNfseServicoTomadoRespostaListaNfse { CompNfse = new[] { Xml.CompNfse("1"), Xml.CompNfse("2") }, ProximaPagina = "2" },
            }, out xml);
            Assert.Contains("<ListaNfse><CompNfse><Nfse", xml);
            // ProximaPagina follows the last CompNfse inside the same ListaNfse.
            Assert.Contains("</CompNfse><ProximaPagina>2</ProximaPagina></ListaNfse>", xml);
            var lista = Assert.IsType<ConsultarNfseServicoTomadoRespostaListaNfse>(resposta.Item);
            Assert.Equal(new[] { "1", "2" }, lista.CompNfse.Select(c => c.Nfse.InfNfse.Numero));
            Assert.Equal("2", lista.ProximaPagina);
        }

        [Fact]
        public void CompNfse_HoldsTheInvoiceAndItsCancellation()
        {
            // A composite invoice can carry its own cancellation; here it is added after the
            // builder returns.
            var comp = Xml.CompNfse("55");
            comp.NfseCancelamento = new tcCancelamentoNfse
            {
                versao = "2.02",
                Confirmacao = new tcConfirmacaoCancelamento { Id = "Conf55", Pedido = Xml.Pedido(), DataHora = new DateTime(2026, 12, 3, 14, 5, 6) },
            };
            // tcCompNfse is serialized as a root element of its own.
            var lido = Xml.RoundTrip(comp, out var xml);
            // NfseCancelamento follows Nfse directly and has versao as an attribute.
            Assert.Contains("</Nfse><NfseCancelamento versao=\"2.02\"><Confirmacao Id=\"Conf55\"><Pedido>", xml);
            Assert.Equal("55", lido.Nfse.InfNfse.Numero);
            Assert.Equal("Conf55", lido.NfseCancelamento.Confirmacao.Id);
            Assert.Equal("2", lido.NfseCancelamento.Confirmacao.Pedido.InfPedidoCancelamento.CodigoCancelamento);
        }

        [Fact]
        public void ListaMensagemRetorno_IsTheSameListAsTheOneInAReply()
        {
            // The assertion starts at the closing bracket of the root's start tag, so it holds
            // whatever attributes the root is given.
            var lista = Xml.RoundTrip(Xml.Mensagens(), out var xml);
            // Only the first message has a Correcao; the second leaves it out.
            Assert.Contains("><MensagemRetorno><Codigo>E1</Codigo><Mensagem>Primeira</Mensagem><Correcao>Corrigir</Correcao></MensagemRetorno>", xml);
            Assert.Equal(new[] { "E1", "E2" }, lista.MensagemRetorno.Select(m => m.Codigo));

            // The same ListaMensagemRetorno type is what GerarNfseResposta carries as its error
            // branch.
            var resposta = Xml.RoundTrip(new GerarNfseResposta { Item = Xml.Mensagens() }, out xml);
            Assert.Contains("<ListaMensagemRetorno><MensagemRetorno><Codigo>E1</Codigo>", xml);
            // Index 1 is the second message, so the message order survives the round trip.
            Assert.Equal("Segunda", Assert.IsType<ListaMensagemRetorno>(resposta.Item).MensagemRetorno[1].Mensagem);
        }

        [Fact]
        public void ListaMensagemAlertaRetorno_IsToldApartByItsRoot()
        {
            // The alert list holds the same message type as ListaMensagemRetorno, so only its root
            // element name tells the two apart in the XML.
            var alertas = Xml.RoundTrip(new ListaMensagemAlertaRetorno { MensagemRetorno = Xml.Mensagens().MensagemRetorno }, out var xml);
            Assert.Contains("<ListaMensagemAlertaRetorno", xml);
            Assert.Contains("><MensagemRetorno><Codigo>E1</Codigo>", xml);
            Assert.Equal(new[] { "E1", "E2" }, alertas.MensagemRetorno.Select(m => m.Codigo));
        }

        [Fact]
        public void Cabecalho_WritesTheVersionAsAttributeAndTheDataVersionAsElement()
        {
            var lido = Xml.RoundTrip(new cabecalho { versao = "2.02", versaoDados = "2.02" }, out var xml);
            // A regex is used because other attributes may come before versao in the start tag;
            // each unescaped dot matches any character.
            Assert.Matches("<cabecalho [^>]*versao=\"2.02\"", xml);
            // versaoDados is an element, not an attribute, and closes the header.
            Assert.Contains("><versaoDados>2.02</versaoDados></cabecalho>", xml);
            Assert.Equal("2.02", lido.versaoDados);
        }
    }
}
