using System;
using System.Collections.Generic;
using XmlSplitter.Extensions;

namespace XmlSplitter.Utils
{
    /// <summary>
    /// Функции поиска xml-тэгов в тексте. Имена тэгов сравниваются точно, с учётом регистра
    /// </summary>
    public static class TagsFunc
    {
        /// <summary>
        /// Индекс начала первого открывающего тэга: &lt;tag&gt;, &lt;tag атрибуты&gt; или &lt;tag/&gt;; -1, если его нет
        /// </summary>
        /// <param name="a_Text">Текст</param>
        /// <param name="a_Tag">Имя тэга</param>
        public static int GetStartTagIndex(string a_Text, string a_Tag)
        {
            string start = $"<{a_Tag}";
            int index = a_Text.IndexOf(start, StringComparison.Ordinal);
            while (index != -1)
            {
                int next = index + start.Length;
                // Более длинное имя (Parcels для Parcel) не подходит
                if (next < a_Text.Length && (a_Text[next] == '>' || a_Text[next] == '/' || Char.IsWhiteSpace(a_Text[next])))
                    return index;
                index = a_Text.IndexOf(start, next, StringComparison.Ordinal);
            }
            return -1;
        }

        /// <summary>
        /// Индекс начала первого закрывающего тэга; -1, если его нет
        /// </summary>
        /// <param name="a_Text">Текст</param>
        /// <param name="a_Tag">Имя тэга</param>
        public static int GetEndTagIndex(string a_Text, string a_Tag)
        {
            return a_Text.IndexOf(a_Tag.EndSintax(), StringComparison.Ordinal);
        }

        /// <summary>
        /// Текст до открывающего тэга; весь текст, если тэга нет
        /// </summary>
        public static string GetTextBeforeStartTag(string a_Text, string a_Tag)
        {
            int index = GetStartTagIndex(a_Text, a_Tag);
            return index == -1 ? a_Text : a_Text.Substring(0, index);
        }

        /// <summary>
        /// Текст до закрывающего тэга; весь текст, если тэга нет
        /// </summary>
        public static string GetTextBeforeEndTag(string a_Text, string a_Tag)
        {
            int index = GetEndTagIndex(a_Text, a_Tag);
            return index == -1 ? a_Text : a_Text.Substring(0, index);
        }

        /// <summary>
        /// Текст от открывающего тэга; весь текст, если тэга нет
        /// </summary>
        public static string GetTextAfterStartTag(string a_Text, string a_Tag)
        {
            int index = GetStartTagIndex(a_Text, a_Tag);
            return index == -1 ? a_Text : a_Text.Substring(index);
        }

        /// <summary>
        /// Текст после закрывающего тэга; пустая строка, если тэга нет
        /// </summary>
        public static string GetTextAfterEndTag(string a_Text, string a_Tag)
        {
            int index = GetEndTagIndex(a_Text, a_Tag);
            return index == -1 ? String.Empty : a_Text.Substring(index + a_Tag.EndSintax().Length);
        }

        /// <summary>
        /// Убрать из текста элементы с игнорируемыми тэгами
        /// </summary>
        /// <param name="a_Text">Текст</param>
        /// <param name="a_IgnoreTags">Игнорируемые тэги</param>
        /// <param name="a_CloseIgnoreTag">Тэг, открытый в прошлом блоке и ещё не закрытый</param>
        public static string ClearIgnoreTags(string a_Text, List<string> a_IgnoreTags, ref string a_CloseIgnoreTag)
        {
            string text = a_Text;
            // Элемент, начатый в прошлом блоке, пропускается до своего закрывающего тэга
            if (!String.IsNullOrEmpty(a_CloseIgnoreTag))
            {
                if (GetEndTagIndex(text, a_CloseIgnoreTag) == -1)
                    return String.Empty;
                text = GetTextAfterEndTag(text, a_CloseIgnoreTag);
                a_CloseIgnoreTag = String.Empty;
            }
            if (!a_IgnoreTags.IsAny())
                return text;
            foreach (var tag in a_IgnoreTags)
            {
                int startIndex = GetStartTagIndex(text, tag);
                while (startIndex != -1)
                {
                    int endIndex;
                    int startEnd = text.IndexOf('>', startIndex);
                    if (text[startEnd - 1] == '/') // пустой элемент <tag/>
                        endIndex = startEnd + 1;
                    else
                    {
                        endIndex = text.IndexOf(tag.EndSintax(), startIndex, StringComparison.Ordinal);
                        if (endIndex == -1)
                        {
                            // Элемент не закрыт в этом блоке: остаток текста отбрасывается
                            a_CloseIgnoreTag = tag;
                            text = text.Substring(0, startIndex);
                            break;
                        }
                        endIndex += tag.EndSintax().Length;
                    }
                    text = text.Substring(0, startIndex) + text.Substring(endIndex);
                    startIndex = GetStartTagIndex(text, tag);
                }
            }
            return text;
        }
    }
}
