/*
 * Carries one row of TGERAlocacaoAreaCustoReceita: an allocation percentage pctAlocacao tied to an
 * area and to integer client, contract and process codes. The area's name comes from the declared
 * left join from cdArea to MArea. Properties are plain get/set pairs over private fields, and
 * nothing is checked or computed.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    /// <summary>
    /// Descrição resumida de MGERAlocacaoAreaCustoReceita
    /// </summary>
    [Serializable]
    [DefaultTableName("TGERAlocacaoAreaCustoReceita")]
    [Join(typeof(MGERAlocacaoAreaCustoReceita), "cdArea", JoinType.left, typeof(MArea), "cdArea")]
    public class MGERAlocacaoAreaCustoReceita : IMessage 
    {

        /// <summary>
        /// Marked both primary key and identity; a new instance holds Int32.MinValue here until a
        /// value is assigned.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public Int32 cdClienteAlocacaoArea
        {
            get { return _cdClienteAlocacaoArea; }
            set { _cdClienteAlocacaoArea = value; }
        }

        public Int32 cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public Int32 cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        public Int32 cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public Int32 cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        } 

        public Decimal pctAlocacao
        {
            get { return _pctAlocacao; }
            set { _pctAlocacao = value; }
        }


        /// <summary>
        /// Read from MArea's dsNome column through the join on cdArea rather than stored in this
        /// table.
        /// </summary>
        [DataReference(typeof(MArea), "dsNome")]
        public string dsNome
        {
            get
            {
                return _dsNome;
            }
            set
            {
                _dsNome = value;
            }
        }

        /// <summary>
        /// Every numeric field starts at its type's MinValue rather than zero, so an unset code or
        /// percentage can be told apart from a real 0; test against MinValue, not 0, to see whether
        /// a value was given.
        /// </summary>
        private Int32 _cdClienteAlocacaoArea = Int32.MinValue; 
        private Int32 _cdCliente = Int32.MinValue; 
        private Int32 _cdContrato = Int32.MinValue; 
        private Int32 _cdProcesso = Int32.MinValue;
        private Int32 _cdArea = Int32.MinValue; 
        private Decimal _pctAlocacao = Decimal.MinValue; 
        private string _dsNome;
	


    }
}
