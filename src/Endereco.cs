namespace PELNORO
{
    /// <summary>
    /// A person's address; EnderecoId 0 marks an address not yet saved.
    /// </summary>
    public class Endereco
    {
        public int EnderecoId { get; set; }
        public string Morada { get; set; }
        public string CodigoPostal { get; set; }
        public string Localidade { get; set; }
        public string Cidade { get; set; }
        public string Pais { get; set; }
    }
}
