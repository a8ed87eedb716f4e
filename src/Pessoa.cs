/*
 * Holds a person's identity, contact and address data as settable properties, with the address
 * object created up front.
 */
using System;


namespace PELNORO
{
    public class Pessoa
    {
        private int _pessoaId;

        public Pessoa()
        { 
            // Gives every new instance an address object, though the setter can still replace it
            // with null.
            Morada = new Endereco();
        }

        public int PessoaId
        {
            get { return _pessoaId; }
            set { _pessoaId = value; }
        }
        
        /// <summary>
        /// Unlike the address, string properties stay null until assigned, and DataNascimento
        /// defaults to DateTime.MinValue.
        /// </summary>
        public string NomeCompleto { get; set; }

        public string NomeProprio { get; set; }

        public string Apelido { get; set; }

        public DateTime DataNascimento { get; set; }

        public Int64 NIF { get; set; }

        public Endereco Morada { get; set; }

        public string Nacionalidade { get; set; }
        
        public string NumeroCartaoCidadao { get; set; }
        
        public string Profissao { get; set; }
        
        public string Habilitacoes { get; set; }
        
        public int EstadoCivil { get; set; }

        public string Telemovel { get; set; }

        public string Telefone { get; set; }

        public string Email  { get; set; }

        public int Sexo { get; set; }

    }
}
