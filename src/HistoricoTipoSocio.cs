/*
 * Holds a dated record with an optional end date, a note, id and name pairs for modalidade, local
 * and tipo socio, and atleta and socio ids.
 */
using System;

namespace PELNORO
{
    public class HistoricoTipoSocio
    {
        public HistoricoTipoSocio()
        {
            // DataFim starts null, so the record has no end date until one is assigned.
            DataFim = null;
        }
        public int HistoricoSocioId { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public string Observacao { get; set; }
        public int ModalidadeId { get; set; }
        public string NomeModalidade { get; set; }
        public int LocalId { get; set; }
        public string NomeLocal {  get; set; }
        public int TipoSocioId { get; set; }
        public string NomeTipoSocio { get; set; }
        public int AtletaId { get; set; }
        public int SocioId { get; set; }
    }
}
