using TORMETO.Framework;
using System.Collections.Generic;
using System;

namespace TORMETO.LawOffice.Messages.Modulo.REM.DataTransferObjects
{
    /// <summary>
    /// Parâmetro para ser enviado à regra
    /// </summary>
    [Serializable]
    public class DTOParametro
    {
        public DTOParametro(string nome, object valor)
        {
            Nome = nome;
            Valor = valor;
        }

        /// <summary>
        /// Parameterless constructor for deserialization.
        /// </summary>
        public DTOParametro() { }

        public string Nome { get; set; }
        public object Valor { get; set; }
    }

    /// <summary>
    /// Dto para o critério QUEM
    /// </summary>
    [Serializable]
    public class DTOQuem
    {
        public string Tipo { get; set; }
        public List<DTOParametro> Parametros { get; set; }
    }

    /// <summary>
    /// DTO para o critério QUANTO
    /// </summary>
    [Serializable]
    public class DTOQuanto
    {
        public string Tipo { get; set; }
        public List<DTOParametro> Parametros { get; set; }

    }

    /// <summary>
    /// DTO para o critério de PONDERADOR
    /// </summary>
    [Serializable]
    public class DTOPonderador
    {
        public string Tipo { get; set; }
        public List<DTOParametro> Parametros { get; set; }
    }
}
