/*
 * Describes a member as a Pessoa subtype with a member id and number, three category flags,
 * admission and quota-payment data, and lists of type history, insurances, occurrences and related
 * members. The constructor creates all four lists empty, so callers can add to them at once
 * without null checks. It also leaves NumSocio at zero and DataPagamentoQuota null until they are
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace PELNORO {
    public class Socio : Pessoa
    {
        /// <summary>
        /// These backing members are private auto-properties rather than fields, and the public
        /// properties below read and write them with no checks.
        /// </summary>
        private int _socioId { get; set; }
        private int _numSocio { get; set; }
        private bool _isAtleta { get; set; }
        private bool _isFamiliar { get; set; }
        private bool _isComunidade { get; set; }

        public Socio() {
            this._numSocio = 0;
            // DateTime.Now is local time, so a new member's admission date is the moment of
            // construction unless it is overwritten.
            DataAdmissao = DateTime.Now; 
            this.ListaHistoricoTipoSocio = new List<HistoricoTipoSocio>();
            this.ListaSeguro = new List<Seguro>();
            this.DataPagamentoQuota = null;
            this.ListaOcorrencia = new List<Ocorrencia>();
            this.ListaSociosAssociados = new List<SocioRelacao>();
        }
        
        public int SocioId { get { return _socioId; }
            set { _socioId = value; }
        }
        public int NumSocio { 
            get { return _numSocio; }
            set { _numSocio = value; } 
        }
        public bool IsAtleta { 
            get { return _isAtleta; }
            set { _isAtleta = value; } 
        }
        public bool IsFamiliar { 
            get { return _isFamiliar; }
            set { _isFamiliar = value; } 
        }

        public bool IsComunidade {
            get { return _isComunidade; }
            set { _isComunidade = value; }
        }
        public DateTime DataAdmissao { get; set; }
        public string Observacoes { get; set; }
        public List<HistoricoTipoSocio> ListaHistoricoTipoSocio { get; set; }
        public List<Seguro> ListaSeguro { get; set; }
        public DateTime? DataPagamentoQuota { get; set; }
        public string EstadoQuota { get; set; }
        public bool ImprimirNovoCartao { get; set; }
        public List<Ocorrencia> ListaOcorrencia { get; set; }
        public int indice { get; set; }
        public List<SocioRelacao> ListaSociosAssociados { get; set; }
    }
}
