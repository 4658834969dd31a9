using System.Collections.Generic;

/*
* Este objeto contém as informações necessárias para geração do arquivo a série de informações que pode ser utilizado tanto pelo FaturamentoNotaData 
* ou por uma classe que carrega informações de um arquivo de baixar a nota Carioca já emitida.
* 
* Nota: Inicialmente o objeto se chamava ArquivoNotaFiscalCariocaNFData - porém com a adição de códigos que baixam as notas emitidas através de
*       um arquivo de retorno fornecido pela prefeitura libertou o nome deste objeto - dessa forma preferi criar um objeto que possa conter as informações
*       de um arquivo carregado ou de um FaturamentoNotaData.
*/
namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// São Paulo counterpart of ArquivoNotaFiscalCariocaInfo. It has no CNPJ field, and Notas is
    /// null until assigned.
    /// </summary>
    public class ArquivoNotaFiscalPaulistanaInfo
    {
        private List<NotaFiscalEletronicaPaulistana> _notas;

        public List<NotaFiscalEletronicaPaulistana> Notas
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
    }
}
