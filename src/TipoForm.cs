/*
 * Three form modes: Novo, Actualizar and Consultar, valued 0, 1 and 2.
 */
namespace PELNORO
{
    public enum TipoForm
    {
        Novo,
        Actualizar,
        Consultar
    }
}
