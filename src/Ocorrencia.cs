using System;

namespace PELNORO
{
    /// <summary>
    /// A note on a member. The property order is the order of gvObservacoes' columns; Remover marks
    /// the note for deletion on the next save.
    /// </summary>
    public class Ocorrencia
    {
        public int OcorrenciaId { get; set; }
        public int SocioId { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public string Descricao { get; set; }
        public bool Remover { get; set; }
    }
}
