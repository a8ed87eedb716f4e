/*
 * A member type row holding TipoSocioId and Nome, read from the tiposocio table.
 */
namespace PELNORO.EntityClasses
{
    public class TipoSocio
    {
        public int TipoSocioId { get; set; }
        public string Nome { get; set; }
    }
}
