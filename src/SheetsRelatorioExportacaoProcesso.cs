namespace TORMETO.LawOffice.Messages
{
    public enum SheetsRelatorioExportacaoProcesso
    {
        /// <summary>
        /// None is int.MinValue, the sign bit alone, which shares no bit with any sheet. Without a
        /// Flags attribute, ToString of an unnamed combination gives its number.
        /// </summary>
        None = int.MinValue,
        ClienteFilial = 1,
        ClienteProcesso = 2,
        ProcessoGarantia = 4,
        ProcessoAgenda = 8,
        ProcessoDecisao = 16,
        ProcessoPagamento = 32,
        ProcessoPedido = 64,
        ProcessoPartes = 128,
        ProcessoAndamentos = 256,
        ProcessoProdutosENaturezas = 512,
        ProcessoCorrespondente = 1024,
        ProcessoValores = 2048,
        ProcessoDadosComplementares = 4096,
        ProcessoNatureza = 8192,
        Todos = (ClienteFilial | ClienteProcesso | ProcessoGarantia | ProcessoAgenda
                | ProcessoDecisao | ProcessoPagamento | ProcessoPedido | ProcessoPartes
                | ProcessoAndamentos | ProcessoProdutosENaturezas
                | ProcessoCorrespondente | ProcessoValores | ProcessoDadosComplementares | ProcessoNatureza),
        MenosAndamentos   =  (ClienteFilial | ClienteProcesso | ProcessoGarantia | ProcessoAgenda
                | ProcessoDecisao | ProcessoPagamento | ProcessoPedido | ProcessoPartes
                | ProcessoProdutosENaturezas
                | ProcessoCorrespondente | ProcessoValores | ProcessoDadosComplementares | ProcessoNatureza),
    }
}
