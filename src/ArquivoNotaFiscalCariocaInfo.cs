using System.Collections.Generic;

/*
* Este objeto contem as informações necessárias para geração do arquivo a série de informações que pode ser utilizado tanto pelo FaturamentoNotaData 
* ou por uma classe que carrega informações de um arquivo de baixar a nota Carioca já emitida.
* 
* Nota: Inicialmente o objeto se chamava ArquivoNotaFiscalCariocaNFData - porém com a adição de códigos que baixam as notas emitidas através de
*       um arquivo de retorno fornecido pela prefeitura libertou o nome deste objeto - dessa forma preferi criar um objeto que possa conter as informações
*       de um arquivo carregado ou de um FaturamentoNotaData.
*/
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Holds the notes of one Rio file together with the provider data. It is filled either from
    /// billing data or from a return file loaded back from the city.
    /// </summary>
    public class ArquivoNotaFiscalCariocaInfo
    {
        /// <summary>
        /// No initializer, so Notas is null until a caller assigns it; code that reads it must
        /// check for null or set it first.
        /// </summary>
        private List<NotaFiscalEletronicaCarioca> _notas;

        public List<NotaFiscalEletronicaCarioca> Notas
        {
            get { return _notas; }
            set { _notas = value; }
        }

        private string _InscricaoMunicipalDoPrestador;

        public string InscricaoMunicipalDoPrestador
        {
            get { return _InscricaoMunicipalDoPrestador; }
            set { _InscricaoMunicipalDoPrestador = value; }
        }

        /// <summary>
        /// Added next to the municipal registration; nothing here checks that the two belong
        /// together.
        /// </summary>
        public string CNPJ { get; set; }
    }
}
