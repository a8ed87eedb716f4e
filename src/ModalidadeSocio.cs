/*
 * Flat row joining socio and person identity, tipo socio, a history date range and receipt fields
 * such as emission date, Estado and TotalPagar.
 */
using System;

namespace PELNORO
{
   public class ModalidadeSocio
    {
        public ModalidadeSocio()
        {
            // Both nullable dates start null, so a missing history end or receipt emission stays
            // distinct from a real date.
            HistoricoDataFim = null;
            ReciboDataEmissao = null;
        }
        public int SocioId { get; set; }
        public string NumSocio { get; set; }
        public int PessoaId { get; set; }
        public string NomeCompleto { get; set; }
        public string TipoSocio { get; set; }
        public DateTime HistoricoDataInicio { get; set; }
        public DateTime? HistoricoDataFim { get; set; }
        public DateTime? ReciboDataEmissao { get; set; }
        public string Estado { get; set; }
        /// <summary>
        /// TotalPagar is held as a string, so any arithmetic on it needs parsing first.
        /// </summary>
        public string TotalPagar { get; set; }
        public int ReciboId { get; set; }
    }
}
