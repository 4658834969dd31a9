/*
 * Holds a set of selection values with no behavior of its own: one
 * PeriodoDeApuracaoDemonstrativoProcesso choice, two PeriodoDeApuracaoDemonstrativoClienteGrupo
 * choices (group and client), an array of cdFechamentoContaCliente codes and a start date
 * dtInicio.
 */
using System;
using System.Web.Services;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;


namespace TORMETO.LawOffice.Messages
{
  public class MPeriodoDemonstrativo : IMessage
  {
    
    #region Fields

    /// <summary>
    /// Each of the three period fields starts at its enum's explicit None member until a caller
    /// assigns one.
    /// </summary>
    private PeriodoDeApuracaoDemonstrativoProcesso _PeriodoProcesso = PeriodoDeApuracaoDemonstrativoProcesso.None;
    private PeriodoDeApuracaoDemonstrativoClienteGrupo _PeriodoGrupo = PeriodoDeApuracaoDemonstrativoClienteGrupo.None;
    /// <summary>
    /// PeriodoCliente uses the same enum type as PeriodoGrupo, so both accept the same set of
    /// values.
    /// </summary>
    private PeriodoDeApuracaoDemonstrativoClienteGrupo _PeriodoCliente = PeriodoDeApuracaoDemonstrativoClienteGrupo.None;
    /// <summary>
    /// Stays null until assigned, so readers must handle null as well as an empty array.
    /// </summary>
    private int[] _cdFechamentoContaCliente;
    /// <summary>
    /// DateTime.MinValue is the unset value, because a DateTime field cannot be null.
    /// </summary>
    private DateTime _dtInicio = DateTime.MinValue;

    #endregion

    #region Properties

    public PeriodoDeApuracaoDemonstrativoProcesso PeriodoProcesso
    {
      get { return _PeriodoProcesso; }
      set { _PeriodoProcesso = value; }
    }

    public PeriodoDeApuracaoDemonstrativoClienteGrupo PeriodoGrupo
    {
      get { return _PeriodoGrupo; }
      set { _PeriodoGrupo = value; }
    }

    public PeriodoDeApuracaoDemonstrativoClienteGrupo PeriodoCliente
    {
      get { return _PeriodoCliente; }
      set { _PeriodoCliente = value; }
    }

    public int[] cdFechamentoContaCliente
    {
      get { return _cdFechamentoContaCliente; }
      set { _cdFechamentoContaCliente = value; }
    }

    public DateTime dtInicio
    {
      get { return _dtInicio; }
      set { _dtInicio = value; }
    }

    #endregion
  }
}
