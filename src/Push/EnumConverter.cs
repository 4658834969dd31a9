/*
 * Translates the API-side enum eClassificacaoAutomaticaAPI into
 * eClassificacaoAutomaticaDeAndamento. Each of the fourteen listed members maps to the member of
 * the same name in the target enum. The match is by name through the switch, not by numeric value,
 * so the result does not depend on how either enum numbers its members.
 */
using System;

namespace TORMETO.LawOffice.Messages.Push
{
  public static class EnumConverter
  {
    public static eClassificacaoAutomaticaDeAndamento FromAPI(eClassificacaoAutomaticaAPI nrAutomaticaAPI)
    {
      switch (nrAutomaticaAPI)
      {
        case eClassificacaoAutomaticaAPI.None:
          return eClassificacaoAutomaticaDeAndamento.None;
        case eClassificacaoAutomaticaAPI.MovimentacaoProcessual:
          return eClassificacaoAutomaticaDeAndamento.MovimentacaoProcessual;
        case eClassificacaoAutomaticaAPI.PublicacaoProcessual:
          return eClassificacaoAutomaticaDeAndamento.PublicacaoProcessual;
        case eClassificacaoAutomaticaAPI.PublicacaoGeral:
          return eClassificacaoAutomaticaDeAndamento.PublicacaoGeral;
        case eClassificacaoAutomaticaAPI.NovaDistribuicao:
          return eClassificacaoAutomaticaDeAndamento.NovaDistribuicao;
        case eClassificacaoAutomaticaAPI.CadastroAgendado:
          return eClassificacaoAutomaticaDeAndamento.CadastroAgendado;
        case eClassificacaoAutomaticaAPI.StatusPedido:
          return eClassificacaoAutomaticaDeAndamento.StatusPedido;
        case eClassificacaoAutomaticaAPI.MudancasProcesso:
          return eClassificacaoAutomaticaDeAndamento.MudancasProcesso;
        case eClassificacaoAutomaticaAPI.FalhaMonitoramento:
          return eClassificacaoAutomaticaDeAndamento.FalhaMonitoramento;
        case eClassificacaoAutomaticaAPI.NovaCIPPROC:
          return eClassificacaoAutomaticaDeAndamento.NovaCIPPROC;
        case eClassificacaoAutomaticaAPI.MudancaConteudo:
          return eClassificacaoAutomaticaDeAndamento.MudancaConteudo;
        case eClassificacaoAutomaticaAPI.NovaIntimacao:
          return eClassificacaoAutomaticaDeAndamento.NovaIntimacao;
        case eClassificacaoAutomaticaAPI.RetornoSolicitacao:
          return eClassificacaoAutomaticaDeAndamento.RetornoSolicitacao;
        case eClassificacaoAutomaticaAPI.RelatorioConcluido:
          return eClassificacaoAutomaticaDeAndamento.RelatorioConcluido;
        // Any input without a case above ends here and throws NotImplementedException instead of
        // returning a fallback value. That covers a member added to eClassificacaoAutomaticaAPI
        // later and an integer cast to the enum that matches no member, so every new API member
        // needs its own case.
        default:
          throw new NotImplementedException("A conversão eClassificacaoAutomaticaAPI para eClassificacaoAutomaticaDeAndamento não foi implementada");
      }
    }
  }
}
