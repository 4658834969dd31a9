using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Esse objeto contém as informações que vem do retorno da prefeitura após o envio e validação dos dados.
    /// em alguns casos como falta de conexão, certificado errado etc vai retornar uma mensagem informando o erro - em outras informarei o sucesso!
    /// </summary>
    public class NotaPropertiesNFRetorno
    {
        /// <summary>
        /// Set only by the int constructor or by the ValidacaoNumeroNota setter. With the
        /// parameterless constructor it starts at 0.
        /// </summary>
        private int _validacaoNumeroNota;

        /// <summary>
        /// Este construtor é um construtor principal por conta do Carioca onde é preciso setar o número de gravação, 
        /// pois o retorno do carioca deve ser usado o número da errada - 
        /// Também foi utilizado no retorno da consulta da nota da prefeitura - pois esta consulta retornar o número do recibo onde foi guardado na tabela de adesão.
        /// exemplo - eu enviei a nota com o número do recebimento maior por exemplo 1257 da faturamento, 
        /// onde eu utilizei o número da faturamento na sequencia tbm tenho o número que precisar no momento de localizar a nota -
        /// dessa forma eu utilizo este número para localizar o registro na faturamento - e na tabela de adesão eu utilizo a faturamento nota de propriedade do object.
        /// </summary>
        /// <param name="numeroLawOffice">código do RPS</param>
        public NotaPropertiesNFRetorno(int numeroLawOffice)
        {
            // Stores the RPS number used to find the billing record when the city's return comes
            // back.
            _validacaoNumeroNota = numeroLawOffice;
        }

        /// <summary>
        /// Leaves ValidacaoNumeroNota at 0; callers using it must set the property before matching
        /// a return.
        /// </summary>
        public NotaPropertiesNFRetorno()
        {

        }

        /// <summary>
        /// Para saber se a nota retornada está cancelada
        /// </summary>
        public bool inNotaCancelada { get; set; }

        /// <summary>
        /// Número da nota que foi emitida pela prefeitura !
        /// </summary>
        public int nrNotaPrefeitura { get; set; }
        /// <summary>
        /// Data e hora de geração
        /// </summary>
        public DateTime dtDataHorageracao { get; set; }
        /// <summary>
        /// Código de validação
        /// </summary>
        public string nrCodigoValidacao { get; set; }

        //08/08/2011
        //Alteração no sistema de verificação de notas já emitidas - agora a verificação da nota que retorna no servidor é simplesmente
        //comparado com os dados enviado, como a verificação é feita assim não existe a necessidade de 6 campos abaixo - porém mantenho para futuras 
        //utilização e mudanças!

        /// <summary>
        /// Data da emissão da Nota
        /// </summary>
        public DateTime ValidacaoDataEmissaoNota { get; set; }

        /// <summary>
        /// Valor que foi emitido
        /// </summary>
        public decimal ValidacaoValor { get; set; }
        /// <summary>
        /// Identificador do CPFCNPJ - 
        /// </summary>
        public int ValidacaoCPFouCNPJ { get; set; }
        /// <summary>
        /// CPF ou CNPJ do proprietário
        /// </summary>
        public string ValidacaoNumeroCPFCNPJ { get; set; }


        /// <summary>
        /// 08/08/2011 - Alteração no sistema de verificação de notas já emitidas - 
        /// agora a verificação da nota que retorna no servidor é simplesmente comparado com os dados enviado aqui - 
        /// para que isso seja possível preenchi no object o número de controle (RPS) - 
        /// preenchido no momento em que foi feito a soma do número do último recibo com o número do retorno da consulta de loteremessastatus.
        /// </summary>
        public int ValidacaoNumeroNota
        {
            // Same backing field as the constructor argument, so setting the property overwrites
            // the number given there.
            get { return _validacaoNumeroNota; }
            set { _validacaoNumeroNota = value; }
        }

        /// <summary>
        /// Flag para que caso o NFData, acctions e repository - verifique se a nota está vinculada ao LO - 
        /// Funciona da seguinte forma - Como a consulta validação se retorno é válida - não retorna os mesmos dados gravados o problema é que se o aplicativo copia volta o registro do teste para continuar caso esta aplicação volte e faça a consulta novamente vai gerar outra nota - 
        /// Nas consultas sempre vai vir outra nota, esta consulta não verifica data, nem hora - em funcionamento correto de todas as aplicações a apalicação tem a obrigação de deixar somente uma nota válida
        /// no máximo até 5 minutos depois da emissão - 
        /// </summary>
        public bool VinculadoAoLO { get; set; }

        /// <summary>
        /// Quando este campo o programa não irá atualizar a faturamentonota, caso comentado preenche a lista de encontradas como continuar.
        /// 
        /// </summary>
        public int cdFaturamentoNota { get; set; }
    }
}
