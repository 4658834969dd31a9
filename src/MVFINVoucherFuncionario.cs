/*
 * Maps a row of VFINVoucherFuncionario that pairs cdFuncionario with a voucher's code, dsNome,
 * dsObservacao, dtInicio and dtFinal dates, inAtivo flag, and supplier and office codes. Three
 * arrays, Responsaveis, Categorias and Empresas, hang off it as properties marked
 * NoAutoDataLayerFill. They stay null until code assigns them.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using DataTable = System.Data.DataTable;
namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName( "VFINVoucherFuncionario" )]
    public class MVFINVoucherFuncionario : IMessage
    {
        #region Atributos

        /// <summary>
        /// Integer codes start at int.MinValue, so an unset code differs from 0. _inAtivo has no
        /// initializer and reads false until set.
        /// </summary>
        private int _cdFuncionario = int.MinValue;

        private int _cdVoucher = int.MinValue;

        private string _dsNome;

        private string _dsObservacao;

        /// <summary>
        /// Both dates start at DateTime.MinValue, which is also their default. No property here
        /// checks how dtInicio relates to dtFinal.
        /// </summary>
        private DateTime _dtInicio = DateTime.MinValue;

        private DateTime _dtFinal = DateTime.MinValue;

        private bool _inAtivo;

        private int _cdFornecedor = int.MinValue;

        private int _cdEscritorio = int.MinValue;

        private MFuncionarioBase[ ] _Responsaveis;

        private MFINVoucherCategoriasAgrupadas[ ] _Categorias;

        private MVADMEmpresa[ ] _Empresas;

        #endregion

        #region Propriedades

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public int cdVoucher
        {
            get { return _cdVoucher; }
            set { _cdVoucher = value; }
        }

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        public string dsObservacao
        {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }
        }

        public DateTime dtInicio
        {
            get { return _dtInicio; }
            set { _dtInicio = value; }
        }

        public DateTime dtFinal
        {
            get { return _dtFinal; }
            set { _dtFinal = value; }
        }

        public bool inAtivo
        {
            get { return _inAtivo; }
            set { _inAtivo = value; }
        }

        public int cdFornecedor
        {
            get { return _cdFornecedor; }
            set { _cdFornecedor = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        /// <summary>
        /// The setter stores the caller's array reference as is, so later changes to that array
        /// show through this property. The same holds for Categorias and Empresas.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MFuncionarioBase[ ] Responsaveis
        {
            get { return _Responsaveis; }
            set { _Responsaveis = value; }
        }

        [NoAutoDataLayerFill()]
        public MFINVoucherCategoriasAgrupadas[ ] Categorias
        {
            get { return _Categorias; }
            set { _Categorias = value; }
        }

        [NoAutoDataLayerFill()]
        public MVADMEmpresa[ ] Empresas
        {
            get { return _Empresas; }
            set { _Empresas = value; }
        }

        #endregion
    }
}
