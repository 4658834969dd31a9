/*
 * Plain holder of five auto-properties (Id, IdCampoDoModelo, two flags and a string Valor) with no
 * logic of its own.
 */
namespace TORMETO.LawOffice.Messages
{
    public class MPossibilidadeDoCampo
    {
        public int Id { get; set; }

        public int IdCampoDoModelo { get; set; }

        public bool IsEspecificoAdvocacia { get; set; }

        public bool IsPadrao { get; set; }

        public string Valor { get; set; }
    }
}
