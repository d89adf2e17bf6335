/*
 * The XmlSerializer rules the message classes depend on are tested here. An optional value type is
 * written only when its Specified flag is set, and reading sets that flag. A tcCpfCnpj is written
 * under the element named by ItemElementName. A choice value that does not fit its element name
 * fails when written. Query periods lose their time part.
 */
namespace nfse_mitevex_dt.Tests
{
    /// <summary>
    /// The serializer rules the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void SpecifiedFlag_LeavesTheValueOutUntilSetAndIsSetByReading()
        {
            var rps = Xml.Declaracao("1");
            var valores = rps.InfDeclaracaoPrestacaoServico.Servico.Valores;
            // Setting ValorDeducoes without its flag leaves it out of the XML. ValorPis is written
            // because its flag is also set.
            valores.ValorDeducoes = 5m;
            valores.ValorPis = 1.65m;
            valores.ValorPisSpecified = true;

            var lido = Xml.RoundTrip(new GerarNfseEnvio { Rps = rps }, out var xml).Rps.InfDeclaracaoPrestacaoServico.Servico.Valores;

            Assert.DoesNotContain("ValorDeducoes", xml);
            Assert.Contains("<ValorPis>1.65</ValorPis>", xml);
            // The reader sets a Specified flag only when the element is present, so ValorDeducoes
            // comes back unflagged.
            Assert.False(lido.ValorDeducoesSpecified);
            // The value set before writing is lost and reads back as the default zero.
            Assert.Equal(0m, lido.ValorDeducoes);
            Assert.True(lido.ValorPisSpecified);
            Assert.Equal(1.65m, lido.ValorPis);
        }

        /// <summary>
        /// The theory runs once with a CPF and once with a CNPJ.
        /// </summary>
        [Theory]
        [InlineData(ItemChoiceType.Cpf, "12345678909", "<CpfCnpj><Cpf>12345678909</Cpf></CpfCnpj>")]
        [InlineData(ItemChoiceType.Cnpj, "11222333000181", "<CpfCnpj><Cnpj>11222333000181</Cnpj></CpfCnpj>")]
        public void CpfCnpj_IsWrittenByItsElementNameAndReadBack(ItemChoiceType nome, string numero, string esperado)
        {
            var envio = new ConsultarLoteRpsEnvio { Prestador = new tcIdentificacaoPrestador { CpfCnpj = new tcCpfCnpj { Item = numero, ItemElementName = nome } } };

            var lido = Xml.RoundTrip(envio, out var xml).Prestador.CpfCnpj;

            Assert.Contains(esperado, xml);
            Assert.Equal(nome, lido.ItemElementName);
            Assert.Equal(numero, lido.Item);
        }

        [Fact]
        public void ChoiceItem_ThatDoesNotFitItsElementNameFailsToWrite()
        {
            // The string "987654" is paired with the DataRecebimento element name.
            var resposta = new EnviarLoteRpsResposta { Item = "987654", ItemElementName = ItemChoiceType2.DataRecebimento };

            // Writing this mismatched pair throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => Xml.Write(resposta));
        }

        [Fact]
        public void QueryPeriod_IsWrittenWithNoTimePart()
        {
            // Both ends of the period carry a time of day, one in the afternoon and one a second
            // before midnight.
            var periodo = new ConsultarNfseServicoTomadoEnvioPeriodoEmissao { DataInicial = new DateTime(2026, 11, 1, 15, 30, 0), DataFinal = new DateTime(2026, 11, 30, 23, 59, 59) };

            var lido = (ConsultarNfseServicoTomadoEnvioPeriodoEmissao)Xml.RoundTrip(new ConsultarNfseServicoTomadoEnvio { Item = periodo }, out var xml).Item;

            // Both times are dropped when written.
            Assert.Contains("<DataInicial>2026-11-01</DataInicial><DataFinal>2026-11-30</DataFinal>", xml);
            // The start reads back at midnight, so a time put in a period is not carried to the
            // reply side.
            Assert.Equal(new DateTime(2026, 11, 1), lido.DataInicial);
        }
    }
}
