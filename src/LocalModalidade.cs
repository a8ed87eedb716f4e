/*
 * Links a local, a modalidade and an atleta over a start date, an optional end date and free-text
 * notes.
 */
using System;

namespace PELNORO
{
    public class LocalModalidade
    {
        public int LocalModalidadeId { get; set; }
        public int LocalId { get; set; }
        public int ModalidadeId { get; set; }
        public int AtletaId { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public string Observacoes { get; set; }

    }
}
