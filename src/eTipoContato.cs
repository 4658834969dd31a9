/*
 * Contact kinds 0x01 to 0x06; 0x03 equals 0x01 OR 0x02, so these values cannot be combined as
 * flags.
 */
namespace TORMETO.LawOffice.Messages
{
    public enum eTipoContato
    {
        Contato = 0x01,

        ProfissionalEscritorio = 0x02,
        
        ContatoCliente = 0x03,
        
        ContatoFilialCliente = 0x04,
        
        Cliente = 0x05,
        
        Fornecedor = 0x06
    }
}
