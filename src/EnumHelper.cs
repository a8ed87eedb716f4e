using System.ComponentModel;
using System.Linq;

namespace PELNORO
{
    /// <summary>
    /// Clase que contiene métodos de utilidad genéricos relacionados con Enums.
    /// </summary>
    /// <typeparam name="T">El tipo de Enum a procesar.</typeparam>
    public static class EnumHelper<T>
    {
        /// <summary>
        /// Obtiene la descripción (Description attribute) de un campo de un Enum
        /// basado en su nombre.
        /// </summary>
        /// <param name="value">El valor (nombre) del campo del Enum.</param>
        /// <returns>La descripción del campo o string.Empty si no se encuentra.</returns>
        public static string GetEnumDescription(string value)
        {
            // T must be an enum, or GetEnumNames throws.
            var tipo = typeof(T);

            // Matches by current-culture rules, ignoring case. If names differ only by case, the
            // first one returned wins, and its declared spelling is used from here on.
            var enumName = tipo.GetEnumNames()
                .Where(f => f.Equals(value, System.StringComparison.CurrentCultureIgnoreCase))
                .FirstOrDefault();

            if (enumName == null)
                return string.Empty;

            var fieldInfo = tipo.GetField(enumName);
            var attrs = fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

            // With no description, this returns the declared name, not the caller's spelling.
            return attrs != null && attrs.Length > 0 ? attrs[0].Description : enumName;
        }
    }
}
