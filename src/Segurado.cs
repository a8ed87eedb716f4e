/*
 * Holds one insured-person record: person, member and insurance ids, name, member number, policy
 * number, dates, a note and a status string, all as plain properties.
 */
using System;

namespace PELNORO {
    public class Segurado
    {
        /// <summary>
        /// Both nullable dates start as null, so nothing is set until a caller assigns a value.
        /// </summary>
        public Segurado()
        {
            this.DataFim = null;
            this.DataEmissaoRecibo = null;
        }
        public int PessoaID { get; set; }
        public string Nome { get; set; }
        public int SocioId { get; set; }
        public string NumSocio { get; set; }
        public int SeguroId { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public string Observacao { get; set; }
        public string NApolice {  get; set; }
        public DateTime? DataEmissaoRecibo { get; set; }
        public string Estado {  get; set; }
    }
}
