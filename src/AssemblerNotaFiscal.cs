/*
 * Converts JSON-bound tax lookup records (special tax regime, federal service code, benefit code)
 * into the message types used elsewhere, either one record at a time or as a whole sequence. Each
 * sequence overload builds a new list by calling the single-record overload for every element, so
 * the field mapping for each type lives in one place. The methods keep no state and need no order
 * of calls.
 */
using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages
{
    public static class AssemblerNotaFiscal
    {

        #region RegimeEspecialDeTributacao

        /// <summary>
        /// Copies the fields one by one. RegimeEspecialDeTributacaoId becomes ID and CidadeId
        /// becomes cdCidade, while the nested Cidade is not copied. A null dto throws
        /// NullReferenceException at the first field read.
        /// </summary>
        public static MRegimeEspecialDeTributacaoISS FromDTO(JMRegimeEspecialDeTributacao dto)
        {
            MRegimeEspecialDeTributacaoISS m;
            m = new MRegimeEspecialDeTributacaoISS();
            m.cdCidade = dto.CidadeId;
            m.Codigo = dto.Codigo;
            m.Descricao = dto.Descricao;
            m.IsPadrao = dto.IsPadrao;
            m.ID = dto.RegimeEspecialDeTributacaoId;
            return m;
        }

        /// <summary>
        /// Enumerates the input once and eagerly into a List. An empty input gives an empty list,
        /// and a null input throws.
        /// </summary>
        public static IEnumerable<MRegimeEspecialDeTributacaoISS> FromDTO(IEnumerable<JMRegimeEspecialDeTributacao> dtos)
        {
            var lista = new List<MRegimeEspecialDeTributacaoISS>();
            foreach (var dto in dtos)
            {
                lista.Add(FromDTO(dto));
            }

            return lista;
        }

        #endregion

        #region CodigoServicoFederal

        /// <summary>
        /// CodigoServicoFederalId becomes ID. No city is involved, unlike the other two mappings.
        /// </summary>
        public static MCodigoServicoFederalISS FromDTO(JMCodigoServicoFederal dto)
        {
            var m = new MCodigoServicoFederalISS();
            m.Aliquota = dto.Aliquota;
            m.Codigo = dto.Codigo;
            m.Descricao = dto.Descricao;
            m.EscritorioDeAdvocacia = dto.EscritorioDeAdvocacia;
            m.ID = dto.CodigoServicoFederalId;

            return m;
        }

        public static IEnumerable<MCodigoServicoFederalISS> FromDTO(IEnumerable<JMCodigoServicoFederal> dtos)
        {
            var lista = new List<MCodigoServicoFederalISS>();
            foreach (var dto in dtos)
            {
                lista.Add(FromDTO(dto));
            }
            return lista;
        }

        #endregion

        #region Cod. Beneficio ISS

        public static MCodigoBeneficioISS FromDTO(JMCodigoBeneficio dto)
        {
            var m = new MCodigoBeneficioISS();
            m.CidadeId = dto.CidadeId;
            m.Codigo = dto.Codigo;
            m.Descricao = dto.Descricao;
            m.ID = dto.CodigoBeneficioId;
            m.IsPadrao = dto.IsPadrao;
            
            return m;
        }

        /// <summary>
        /// Unlike the other two sequence overloads, this one is declared to return List, so callers
        /// can index into the result or add to it without a cast.
        /// </summary>
        public static List<MCodigoBeneficioISS> FromDTO(IEnumerable<JMCodigoBeneficio> dtos)
        {
            var lista = new List<MCodigoBeneficioISS>();
            foreach (var dto in dtos)
            {
                lista.Add(FromDTO(dto));
            }
            return lista;
        }

        #endregion
    }
}
