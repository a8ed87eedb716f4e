/*
 * Plain record of one insurance policy: id, policy number, start date, optional end date and a
 * note.
 */
using System;

namespace PELNORO {
    public class Seguro
    {
        public Seguro()
        {
            this.DataFim = null;
        }
        public int SeguroId { get; set; }
        public string NApolice { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public string Observacao { get; set; }
    }
}
