/*
 * Address row mapped to table TContatoGeralEndereco: street, number, complement, district, city,
 * state, postal code and country, plus an address type, all tied to a contact through
 * cdContatoGeral. Integer keys start at Int32.MinValue and the type starts at TipoDeEndereco.None,
 * so an unset value can be told from a real zero. cdContatoGeralEndereco is the primary key and
 * identity. dsPais is the only property marked NoAutoDataLayerFill.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TContatoGeralEndereco")]
    public class MContatoGeralEndereco : IMessage
    {//atributos vo
    
		/// <summary>
		/// Int32.MinValue means "not set" for these keys. Code that reads them must compare against
		/// Int32.MinValue, not zero, to detect a missing value.
		/// </summary>
		private int _cdContatoGeralEndereco = Int32.MinValue;
		private int _cdCidade = Int32.MinValue;
		private int _cdPais = Int32.MinValue;
		private int _cdContatoGeral = Int32.MinValue;
		/// <summary>
		/// None marks an address type that has not been chosen.
		/// </summary>
		private TipoDeEndereco _nrTipoDeEndereco = TipoDeEndereco.None;
		private string _dsLogradouro;
		private string _dsNumero;
		private string _dsComplemento;
		private string _dsBairro;
		/// <summary>
		/// The city name is kept beside the cdCidade key, and the setters do nothing to keep the
		/// two consistent.
		/// </summary>
		private string _dsCidade;
		private string _dsEstadoProvincia;
		private string _dsCEP;
		private string _dsPais;
		
		  
		/// <summary>
		/// Marked both primary key and identity. On a new instance it holds Int32.MinValue until a
		/// value is assigned.
		/// </summary>
		[PrimaryKey()]
[Identity()]

        public int cdContatoGeralEndereco
        {
            get
            {
                return _cdContatoGeralEndereco;
            }
            set
            {
                _cdContatoGeralEndereco = value;
            }
        }
		  
        
        public int cdContatoGeral
        {
            get
            {
                return _cdContatoGeral;
            }
            set
            {
                _cdContatoGeral = value;
            }
        }
		  
        
        public string dsLogradouro
        {
            get
            {
                return _dsLogradouro;
            }
            set
            {
                _dsLogradouro = value;
            }
        }
		  
        
        public string dsNumero
        {
            get
            {
                return _dsNumero;
            }
            set
            {
                _dsNumero = value;
            }
        }
		  
        
        public string dsComplemento
        {
            get
            {
                return _dsComplemento;
            }
            set
            {
                _dsComplemento = value;
            }
        }
		  
        
        public string dsBairro
        {
            get
            {
                return _dsBairro;
            }
            set
            {
                _dsBairro = value;
            }
        }
		  
        
        public string dsCidade
        {
            get
            {
                return _dsCidade;
            }
            set
            {
                _dsCidade = value;
            }
        }
		  
        
        public int cdCidade
        {
            get
            {
                return _cdCidade;
            }
            set
            {
                _cdCidade = value;
            }
        }
		  
        
        /// <summary>
        /// The public name is dsEstado, while the backing field is _dsEstadoProvincia. Use the
        /// property name wherever the column name matters.
        /// </summary>
        public string dsEstado
        {
            get
            {
                return _dsEstadoProvincia;
            }
            set
            {
                _dsEstadoProvincia = value;
            }
        }
		  
        
        public string dsCEP
        {
            get
            {
                return _dsCEP;
            }
            set
            {
                _dsCEP = value;
            }
        }
		  
        
        public int cdPais
        {
            get
            {
                return _cdPais;
            }
            set
            {
                _cdPais = value;
            }
        }
		  
        
        public TipoDeEndereco nrTipoDeEndereco
        {
            get
            {
                return _nrTipoDeEndereco;
            }
            set
            {
                _nrTipoDeEndereco = value;
            }
        }
		  
        
        /// <summary>
        /// Unlike the cdPais key above it, this country name carries NoAutoDataLayerFill. It has no
        /// default, so it is null until assigned.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsPais
        {
            get { return _dsPais; }
            set { _dsPais = value; }
        }

    
       //addProperties
    }  
}
