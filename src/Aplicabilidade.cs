/*
 * Holds two applicability enums. The first carries Description text for display and includes
 * Ambas. The group variant lacks Ambas. Both use Int32.MinValue for None.
 */
using System;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    public enum Aplicabilidade
    {
        [Description("Não especificado")]
        None = Int32.MinValue,
        [Description("Pessoa Física")]
        PessoaFisica = 1, 
        [Description("Pessoa Jurídica")]
        PessoaJuridica = 2,
        [Description("Ambas")]
        Ambas = 3       
    }

    public enum AplicabilidadeParaGrupos
    {
        None = Int32.MinValue,
        PessoaFisica = 1,
        PessoaJuridica = 2
    }

   
   
}
