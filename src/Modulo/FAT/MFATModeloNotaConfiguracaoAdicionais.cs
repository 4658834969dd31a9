/*
 * Links a note model configuration to an additional domain entry. The base class maps
 * TFATModeloNotaConfiguracaoAdicionais with three int codes: its identity key,
 * cdModeloNotaDominioAdicionais and cdModeloNotaConfiguracao. The derived class declares left
 * joins on the last two codes to SIS.MSISModeloNotaDominioAdicionais and
 * MFATModeloNotaConfiguracao. Its DataReference properties bring back their descriptions and
 * dsAtributoDominio.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// TABELA NO BANCO DE DADOS: TFATModeloNotaConfiguracaoAdicionais
    /// </summary>
    [Serializable]
    [DefaultTableName("TFATModeloNotaConfiguracaoAdicionais")]
    [XmlInclude(typeof(MFATModeloNotaConfiguracaoAdicionaisBase))]
    public class MFATModeloNotaConfiguracaoAdicionaisBase : TORMETO.Framework.IMessage
    {
        [PrimaryKey]
        [Identity]
        public int cdModeloNotaConfiguracaoAdicionais
        {
            get
            {
                return _cdModeloNotaConfiguracaoAdicionais;
            }

            set
            {
                _cdModeloNotaConfiguracaoAdicionais = value;
            }
        }

        public int cdModeloNotaDominioAdicionais
        {
            get
            {
                return _cdModeloNotaDominioAdicionais;
            }

            set
            {
                _cdModeloNotaDominioAdicionais = value;
            }
        }

        public int cdModeloNotaConfiguracao
        {
            get
            {
                return _cdModeloNotaConfiguracao;
            }

            set
            {
                _cdModeloNotaConfiguracao = value;
            }
        }

        /// <summary>
        /// int.MinValue marks a code that was never assigned, distinct from a real 0.
        /// </summary>
        private int _cdModeloNotaConfiguracaoAdicionais = int.MinValue;
        private int _cdModeloNotaDominioAdicionais = int.MinValue;
        private int _cdModeloNotaConfiguracao = int.MinValue;
    }

    /// <summary>
    /// These joins are declared Left, unlike the inner joins of the accounting query shapes. Under
    /// left-join semantics, a base row whose domain or configuration row is missing still appears,
    /// with the matching descriptions left null.
    /// </summary>
    [Serializable]
    [Join(typeof(MFATModeloNotaConfiguracaoAdicionaisBase), "cdModeloNotaDominioAdicionais", TORMETO.Framework.Data.JoinType.Left, typeof(SIS.MSISModeloNotaDominioAdicionais), "cdModeloNotaDominioAdicionais")]
    [Join(typeof(MFATModeloNotaConfiguracaoAdicionaisBase), "cdModeloNotaConfiguracao", TORMETO.Framework.Data.JoinType.Left, typeof(MFATModeloNotaConfiguracao), "cdModeloNotaConfiguracao")]
    public class MFATModeloNotaConfiguracaoAdicionais : MFATModeloNotaConfiguracaoAdicionaisBase
    {
        [DataReference(typeof(SIS.MSISModeloNotaDominioAdicionais), "dsModeloNotaDominioAdicionais")]
        public string dsModeloNotaDominioAdicionais
        {
            get;
            set;
        }

        [DataReference(typeof(MFATModeloNotaConfiguracao), "dsModeloNotaConfiguracao")]
        public string dsModeloNotaConfiguracao
        {
            get;
            set;
        }

        /// <summary>
        /// Comes from the same joined domain row as dsModeloNotaDominioAdicionais.
        /// </summary>
        [DataReference(typeof(SIS.MSISModeloNotaDominioAdicionais), "dsAtributoDominio")]
        public string dsAtributoDominio
        {
            get;
            set;
        }
    }
}
