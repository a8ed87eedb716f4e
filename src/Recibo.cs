/*
 * Holds the data of one receipt as plain get/set properties over private fields, with no
 * validation or computed totals. The payer appears both as a Socio object and as a separate name
 * string. Place, modality and member type are each kept twice, as an id and as a text.
 */
using System;
using System.Collections.Generic;

namespace PELNORO
{
    public class Recibo
    {
        private int _reciboId;
        private String _numRecibo;
        private Socio _socio;
        private String _local;
        private int _localid;
        private String _modalidade;
        private int _modalidadeid;
        private int _tipoSocioid;
        private String _tipoSocio;
        private DateTime _dataEmissao;
        private List<Pagamento> _listaPagamentos;
        private String _descricao;

        private double _totalPagar;
        private double _totalDesconto;
        private double _total;

        private string _nome;

        /// <summary>
        /// Starts with an empty payment list and a blank Socio, so a new Recibo can be filled in
        /// without null checks on those two; both setters can still replace them, including with
        /// null.
        /// </summary>
        public Recibo()
        {
            _listaPagamentos = new List<Pagamento>();
            _socio = new Socio();
        }

        public string Nome { get { return _nome; } set { _nome = value; } }
        public int ReciboId { get { return _reciboId; } set { _reciboId = value; } }
        public String NumRecibo { get { return _numRecibo; } set { _numRecibo = value; } }
        public Socio Socio { get { return _socio; } set { _socio = value; } }
        public DateTime DataEmissao { get { return _dataEmissao; } set { _dataEmissao = value; } }
        public List<Pagamento> ListaPagamentos { get { return _listaPagamentos; } set { _listaPagamentos = value; } }
        /// <summary>
        /// ValorPagar is backed by _totalPagar; it is separate from TotalDesconto and Total, and no
        /// code here keeps the three consistent.
        /// </summary>
        public double ValorPagar { get { return _totalPagar; } set { _totalPagar = value; } }
        public double TotalDesconto { get { return _totalDesconto; } set { _totalDesconto = value; } }
        public double Total { get { return _total; } set { _total = value; } }
        public String Descricao { get { return _descricao; } set { _descricao = value; } }
        public String Local { get { return _local; } set { _local = value; } }
        public int LocalId { get { return _localid; } set { _localid = value; } }
        public int ModalidadeId { get { return _modalidadeid; } set { _modalidadeid = value; } }
        public String Modalidade { get { return _modalidade; } set { _modalidade = value; } }
        public int TipoSocioId { get { return _tipoSocioid; } set { _tipoSocioid = value; } }
        public String TipoSocio { get { return _tipoSocio; } set { _tipoSocio = value; } }
    }
}
