namespace PELNORO.EntityClasses
{
    /// <summary>
    /// The id is spelt as the payments grid's ValueMember (TipoPagamentoid) reads it.
    /// </summary>
    public class TipoPagamento
    {
        public int TipoPagamentoid { get; set; }
        public string Nome { get; set; }
    }
}
