/*
 * Result analysis by professional: each row inherits every case and result-centre column and adds
 * one more, the Profissional column mapped into dsFuncionario.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MAnaliseDeResultadoPorProfissionalBI : MAnaliseDeResultadoBase<MBIAnaliseDeResultadoPorProfissional>
    {
    }

    [Serializable]
    public class MBIAnaliseDeResultadoPorProfissional : MBIAnaliseDeResultadoPorCaso
    {
        [ColumnAttributes("Profissional", typeof(String), false)]
        public String dsFuncionario { get; set; }
    }

}
