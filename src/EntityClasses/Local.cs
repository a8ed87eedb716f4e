/*
 * A venue row holding LocalId and Nome, read from the local table.
 */
namespace PELNORO.EntityClasses
{
    public class Local
    {
        public int LocalId { get; set; }
        public string Nome { get; set; }
    }
}
