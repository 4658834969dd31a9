/*
 * Four-field record with integer handle and codigouf and text sigla and descricao; it has no
 * logic.
 */
namespace TORMETO.LawOffice.Messages.NotaFiscalGeral.TecnoSpeed
{
    public class DadosUFTS
    {
        public int handle { get; set; }

        public int codigouf { get; set; }

        public string sigla { get; set; }

        public string descricao { get; set; }
    }
}
