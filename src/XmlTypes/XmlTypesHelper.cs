using System;
using System.Collections.Generic;
using System.Linq;

namespace XmlSplitter.XmlTypes
{
    /// <summary>
    /// Помощник по XML типам
    /// </summary>
    public static class XmlTypesHelper
    {
        /// <summary>
        /// Перечень всех типов разделителей из текущей версии программы
        /// </summary>
        public static List<XmlBaseType> AllTypes
        {
            get
            {
                // Order here is the order of AllTypeNames. UnknownType is deliberately absent, so
                // it is never matched by name.
                return _AllTypes ?? (_AllTypes = new List<XmlBaseType>()
                {
                    new KptType(),
                    new KvzuType(),
                    new KpzuType(),
                    new ZuType(),
                    new KptEgrnType(),
                    new ZuEgrnType(),
                    new ZouEgrnType(),
                    new SohonEgrnType()
                });
            }
        }

        private static List<XmlBaseType> _AllTypes;

        /// <summary>
        /// Перечисление имён всех типов
        /// </summary>
        public static string AllTypeNames
        {
            get
            {
                string l_Result = string.Empty;

                // The first pass gives ", КПТ" and the second ", КПТ, КВЗУ". The leading separator
                // is stripped after the loop.
                foreach (var item in AllTypes)
                {
                    l_Result = string.Format("{0}, {1}", l_Result, item.Name);
                }

                // Trim removes commas and spaces from both ends. With no types the result is an
                // empty string.
                l_Result = l_Result.Trim(", ".ToCharArray());

                return l_Result;
            }
        }

        /// <summary>
        /// Получает XML тип по имени
        /// </summary>
        /// <param name="a_Name">Имя типа</param>
        /// <returns>XML тип</returns>
        public static XmlBaseType GetXmlTypeByName(string a_Name)
        {
            // a_Name must not be null, since ToLower is called on it. Case-insensitive matching
            // uses the current culture.
            XmlBaseType l_Result = AllTypes.FirstOrDefault(x => x.Name.ToLower() == a_Name.ToLower());

            // A fresh UnknownType is created on each miss, so the result is never null.
            if (l_Result == null)
                l_Result = new UnknownType();

            return l_Result;
        }
    }
}
