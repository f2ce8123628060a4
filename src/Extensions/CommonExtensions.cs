using System.Collections.Generic;
using System.Linq;

namespace XmlSplitter.Extensions
{
    /// <summary>
    /// Общие методы расширения
    /// </summary>
    public static class CommonExtensions
    {
        /// <summary>
        /// Проверка объекта на null
        /// </summary>
        /// <param name="a_Object">Объект</param>
        public static bool IsNull(this object a_Object)
        {
            return a_Object == null;
        }

        /// <summary>
        /// Есть ли в последовательности хоть один элемент
        /// </summary>
        /// <param name="a_Items">Последовательность</param>
        public static bool IsAny<T>(this IEnumerable<T> a_Items)
        {
            return a_Items != null && a_Items.Any();
        }

        /// <summary>
        /// Закрывающий тэг по имени тэга: "Parcel" → "&lt;/Parcel&gt;"
        /// </summary>
        /// <param name="a_Tag">Имя тэга</param>
        public static string EndSintax(this string a_Tag)
        {
            return $"</{a_Tag}>";
        }
    }
}
