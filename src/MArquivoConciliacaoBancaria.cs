/*
 * Holds a record from TArquivoConciliacaoBancaria: its key, bank, file name, import date and
 * importing employee. The bank's number and name and the employee's name are declared as
 * DataReference values through two joins. The file bytes, the debit and credit account codes and
 * an array of detail records are marked NoAutoDataLayerFill and name no column. NumeroNomeBanco
 * and _hasDetalhesArquivoConciliacaoBancaria are read-only properties computed from the other
 * fields.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Both joins are LeftJoin: cdBanco goes to MBanco, and cdResponsavelImportacao goes to
    /// MFuncionarioBase under that type's column name cdFuncionario.
    /// </summary>
    [ Serializable ]
    [ DefaultTableName( "TArquivoConciliacaoBancaria" ) ]
    [ Join( typeof( MArquivoConciliacaoBancaria ), "cdBanco", JoinType.LeftJoin, typeof( MBanco ), "cdBanco" ) ]
    [ Join( typeof( MArquivoConciliacaoBancaria ), "cdResponsavelImportacao", JoinType.LeftJoin, typeof( MFuncionarioBase ), "cdFuncionario" ) ]
    public class MArquivoConciliacaoBancaria: IMessage
    {
        int _cdArquivoConciliacaoBancaria = int.MinValue;
        [ PrimaryKey ]
        [ Identity ]
        public int cdArquivoConciliacaoBancaria
        {
            get { return _cdArquivoConciliacaoBancaria; }
            set { _cdArquivoConciliacaoBancaria = value; }
        }

        int _cdBanco = int.MinValue;
        public int cdBanco
        {
            get { return _cdBanco; }
            set { _cdBanco = value; }
        }

        string _dsNomeArquivo;
        public string dsNomeArquivo
        {
            get { return _dsNomeArquivo; }
            set { _dsNomeArquivo = value; }
        }

        DateTime _dtImportacao = DateTime.MinValue;
        public DateTime dtImportacao
        {
            get { return _dtImportacao; }
            set { _dtImportacao = value; }
        }

        int _cdResponsavelImportacao = int.MinValue;
        public int cdResponsavelImportacao
        {
            get { return _cdResponsavelImportacao; }
            set { _cdResponsavelImportacao = value; }
        }

        /// <summary>
        /// Raw file contents as bytes; null until assigned.
        /// </summary>
        byte[] _dnArquivo;
        [ NoAutoDataLayerFill ]
        public byte[] dnArquivo
        {
            get { return _dnArquivo; }
            set { _dnArquivo = value; }
        }

        /// <summary>
        /// cdContaDebito and cdContaCredito both default to int.MinValue and carry no column
        /// reference.
        /// </summary>
        int _cdContaDebito = int.MinValue;
        [ NoAutoDataLayerFill ]
        public int cdContaDebito
        {
            get { return _cdContaDebito; }
            set { _cdContaDebito = value; }
        }
        int _cdContaCredito = int.MinValue;
        [ NoAutoDataLayerFill ]                
        public int cdContaCredito
        {
            get { return _cdContaCredito; }
            set { _cdContaCredito = value; }
        }

        string _dsNomeBanco;
        [ DataReference( typeof( MBanco ), "dsNome" ) ]
        public string dsNomeBanco
        {
            get { return _dsNomeBanco; }
            set { _dsNomeBanco = value; }
        }

        string _dsNumeroBanco;
        [ DataReference( typeof( MBanco ), "nrBanco" ) ]
        public string dsNumeroBanco
        {
            get { return _dsNumeroBanco; }
            set { _dsNumeroBanco = value; }
        }

        /// <summary>
        /// Read-only, with no backing field: it joins number and name with " - ", so dsNumeroBanco
        /// "001" and dsNomeBanco "Alpha" give "001 - Alpha". A null part concatenates as empty
        /// text, so a missing name gives "001 - ".
        /// </summary>
        [ NoAutoDataLayerFill ]
        public string NumeroNomeBanco
        {
            get { return dsNumeroBanco + " - " + dsNomeBanco; }
        }
        
        string _dsNomeFuncionarioImportacao;
        [ DataReference( typeof ( MFuncionarioBase ), "dsNome" ) ]
        public string dsNomeFuncionarioImportacao
        {
            get { return _dsNomeFuncionarioImportacao; }
            set { _dsNomeFuncionarioImportacao = value; }
        }

        MDetalheArquivoConciliacaoBancaria[] _detalhesArquivoConciliacaoBancaria;
        [ NoAutoDataLayerFill ]
        public MDetalheArquivoConciliacaoBancaria[] detalhesArquivoConciliacaoBancaria
        {
            get { return _detalhesArquivoConciliacaoBancaria; }
            set { _detalhesArquivoConciliacaoBancaria = value; }
        }
        /// <summary>
        /// True only when the detail array is non-null and has at least one element; a null array
        /// and an empty array both give false, so callers can test this instead of checking for
        /// null first.
        /// </summary>
        public bool _hasDetalhesArquivoConciliacaoBancaria
        {
            get { return _detalhesArquivoConciliacaoBancaria != null && _detalhesArquivoConciliacaoBancaria.Length > 0; }
        }
    }
}
