// Builds a GerarNfseEnvio for one RPS and writes it as XML; given the path of a
// GerarNfseResposta file, reads it and prints the NFS-e or the service's messages.
using System;
using System.IO;
using System.Xml.Serialization;
using nfse_mitevex_dt;

// The request is built with today's date as both the emission date and the competence.
// AliquotaSpecified must be true, or XmlSerializer leaves Aliquota out of the XML. Each tcCpfCnpj
// carries its number in Item, and ItemElementName decides whether it is written as a Cnpj or a Cpf
// element.
var envio = new GerarNfseEnvio
{
    Rps = new tcDeclaracaoPrestacaoServico
    {
        InfDeclaracaoPrestacaoServico = new tcInfDeclaracaoPrestacaoServico
        {
            Rps = new tcInfRps
            {
                Id = "Rps1",
                IdentificacaoRps = new tcIdentificacaoRps { Numero = "1", Serie = "A", Tipo = 1 },
                DataEmissao = DateTime.Today,
                Status = 1,
            },
            Competencia = DateTime.Today,
            Servico = new tcDadosServico
            {
                Valores = new tcValoresDeclaracaoServico { ValorServicos = 1000.00m, Aliquota = 2.00m, AliquotaSpecified = true },
                IssRetido = 2,
                ItemListaServico = "01.01",
                Discriminacao = "Desenvolvimento de software",
                CodigoMunicipio = 3550308,
                ExigibilidadeISS = 1,
            },
            Prestador = new tcIdentificacaoPrestador
            {
                CpfCnpj = new tcCpfCnpj { Item = "11222333000181", ItemElementName = ItemChoiceType.Cnpj },
                InscricaoMunicipal = "12345",
            },
            Tomador = new tcDadosTomador
            {
                IdentificacaoTomador = new tcIdentificacaoTomador { CpfCnpj = new tcCpfCnpj { Item = "12345678909", ItemElementName = ItemChoiceType.Cpf } },
                RazaoSocial = "Maria da Silva",
            },
            OptanteSimplesNacional = 2,
            IncentivoFiscal = 2,
        },
    },
};
new XmlSerializer(typeof(GerarNfseEnvio)).Serialize(Console.Out, envio);
// Serialize leaves the cursor after the root's end tag, so this ends the line before anything else
// is printed.
Console.WriteLine();

// Without a path the program stops after printing the request.
if (args.Length > 0)
{
    using var arquivo = File.OpenRead(args[0]);
    // Deserialize throws InvalidOperationException if the file's root element is not a
    // GerarNfseResposta.
    var resposta = (GerarNfseResposta)new XmlSerializer(typeof(GerarNfseResposta)).Deserialize(arquivo);
    // Item is a choice: either the issued invoice list or the service's message list. If it is
    // neither, including null, nothing is printed.
    if (resposta.Item is GerarNfseRespostaListaNfse lista)
        Console.WriteLine($"NFS-e {lista.CompNfse.Nfse.InfNfse.Numero}, codigo de verificacao {lista.CompNfse.Nfse.InfNfse.CodigoVerificacao}");
    else if (resposta.Item is ListaMensagemRetorno mensagens)
        foreach (var mensagem in mensagens.MensagemRetorno)
            Console.WriteLine($"{mensagem.Codigo}: {mensagem.Mensagem}");
}
