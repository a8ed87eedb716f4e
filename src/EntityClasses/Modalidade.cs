/*
 * A modality row holding ModalidadeId and Nome, read from the modalidade table.
 */
namespace PELNORO.EntityClasses
{
    public class Modalidade
    {
        public int ModalidadeId { get; set; }
        public string Nome { get; set; }
    }
}
