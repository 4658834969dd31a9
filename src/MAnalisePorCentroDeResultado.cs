/*
 * Result analysis by result centre: a container of rows, each a flat record of competence,
 * company, type, management grouping, result centre, categories and a billed amount. This row type
 * is the base that the per-case and per-professional rows extend.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MAnalisePorCentroDeResultadoBI : MAnaliseDeResultadoBase<MBIAnalisePorCentroDeResultado>
    {
    }

    [Serializable]
    public class MBIAnalisePorCentroDeResultado : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// The column is named like a number but is declared and read as String, so competence is
        /// kept as text.
        /// </summary>
        [ColumnAttributes("nrCompetencia", typeof(String), false)]
        public String dsCompetencia { get; set; }

        [ColumnAttributes("dsEmpresa", typeof(String), false)]
        public String dsEmpresa { get; set; }

        [ColumnAttributes("dsTipo", typeof(String), false)]
        public String dsTipo { get; set; }

        /// <summary>
        /// The two DRE group columns feed dsGrupoGerencial and dsSubgrupoGerencial, so these
        /// property names differ from their column names.
        /// </summary>
        [ColumnAttributes("dsGrupoResultadoDRE", typeof(String), false)]
        public String dsGrupoGerencial { get; set; }

        [ColumnAttributes("dsGrupoResultadoItemDRE", typeof(String), false)]
        public String dsSubgrupoGerencial { get; set; }

        [ColumnAttributes("dsCentroResultado", typeof(String), false)]
        public String dsCentroResultado { get; set; }

        [ColumnAttributes("dsGrupoResultado1", typeof(String), false)]
        public String dsGrupoResultado1 { get; set; }

        [ColumnAttributes("dsGrupoResultado2", typeof(String), false)]
        public String dsGrupoResultado2 { get; set; }

        [ColumnAttributes("dsCategoria", typeof(String), false)]
        public String dsCategoria { get; set; }

        [ColumnAttributes("dsSubcategoria", typeof(String), false)]
        public String dsSubcategoria { get; set; }

        /// <summary>
        /// The amount has no initializer, so an unfilled row keeps decimal zero rather than a
        /// sentinel.
        /// </summary>
        [ColumnAttributes("vlFaturamento", typeof(Decimal), false)]
        public Decimal vlFaturamento { get; set; }

    }
}
