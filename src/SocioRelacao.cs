/*
 * Links two members by Socioid and SocioParentId, each with a name, and records a kinship degree
 * as an integer, an association date and a description.
 */
using System;

namespace PELNORO {
    public class SocioRelacao
    {
        /// <summary>
        /// Both ids start at 0, and DataAssociacao defaults to the local time at which the object
        /// is created.
        /// </summary>
        private int _socioid = 0;
        private string _nomeSocioId;
        private int _socioParentId = 0;
        private string _nomeSocioParentId;
        private int _grauParentesco;
        private DateTime _dataAssociacao = DateTime.Now;
        private string _descricao;

        public int Socioid { get => _socioid; set => _socioid = value; }
        public string NomeSocioId { get => _nomeSocioId; set => _nomeSocioId = value; }
        public int SocioParentId { get => _socioParentId; set => _socioParentId = value; }
        public string NomeSocioParentId { get => _nomeSocioParentId; set => _nomeSocioParentId = value; }
        public int GrauParentesco { get => _grauParentesco; set => _grauParentesco = value; }
        public DateTime DataAssociacao { get => _dataAssociacao; set => _dataAssociacao = value; }
        public string Descricao { get => _descricao; set => _descricao = value; }
    }
}
