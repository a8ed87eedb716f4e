/*
 * Event data holding a chosen member's id and name; the constructor sets both, and both stay
 * writable.
 */
using System;

namespace PELNORO
{
    public class SelectedPessoaEventArgs : EventArgs
    {
        public SelectedPessoaEventArgs(int socioSelectedId, string nome)
        {
            SocioSelectedId = socioSelectedId;
            Nome = nome;
        }

        public int SocioSelectedId { get; set; }
        public string Nome { get; set; }
    }
}
