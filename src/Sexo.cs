namespace PELNORO
{
    /// <summary>
    /// Stored as the combo index, so the values run 0, 1, 2… in declaration order.
    /// </summary>
    public enum Sexo
    {
        Masculino,
        Feminino
    }
}
