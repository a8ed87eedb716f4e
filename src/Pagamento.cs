/*
 * Holds one payment record as plain data: an id, the payment type both as text and as a numeric
 * id, a description and an amount, each exposed through a get/set property over a private field
 * with no checks.
 */
namespace PELNORO
{
    public class Pagamento
    {
        /// <summary>
        /// Strings start empty rather than null, and numbers start at zero.
        /// </summary>
        private string _tipoPagamento = "";
        private int _tipoPagamentoId = 0;

        private string _descricao = "";

        private double _valor = 0;
        private int _pagamentoId = 0;
        
        public Pagamento()
        { }

        public int PagamentoId
        {
            get
            {
                return _pagamentoId;
            }
            set
            {
                _pagamentoId = value;
            }
        }

        /// <summary>
        /// This is not tied to TipoPagamentoId, so callers must keep the two consistent.
        /// </summary>
        public string TipoPagamento
        {
            get
            {
                return _tipoPagamento;
            }
            set
            {
                _tipoPagamento = value;
            }
        }

        public int TipoPagamentoId
        {
            get
            {
                return _tipoPagamentoId;
            }
            set
            {
                _tipoPagamentoId = value;
            }
        }

        public string Descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                _descricao = value;
            }
        }
   
        public double Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                _valor = value;
            }
        }
    }
}
