/*
 * Holds shared fixed values: a block size, Russian user-interface strings and a help file name,
 * contact link strings in the nested Urls class, and status and error texts in the nested Messages
 * class. None of it has behavior; callers read the members directly by name.
 */
namespace XmlSplitter.Constants
{
    public static class Const
    {
        /// <summary>
        /// Being const, this value is copied into each referencing assembly at compile time, so a
        /// change takes effect there only after those assemblies are rebuilt.
        /// </summary>
        public const int ReadBlockSize = 1000;
        public const string Unknown = "Не определено";
        public const string NotDevide = "Не разбивать";
        public const string Dots = "...";
        public const string HelpFileName = "Help.pdf";

        public static class Urls
        {
            /// <summary>
            /// Unlike the const members, these are mutable static fields read at run time, so an
            /// assignment anywhere changes the value every later reader sees.
            /// </summary>
            public static string WebSiteUrl = "http://www.vendorsite.example";
            public static string WebSiteShortUrl = "www.VendorSite.example";
            public static string MailAddress = "info@vendorsite.example";
            public static string MailToUrl = "mailto:info@vendorsite.example";
        }

        /// <summary>
        /// Status and error texts, held as const strings under the same compile-time copying rule
        /// as the outer constants.
        /// </summary>
        public class Messages
        {
            public const string Ready = "Готово";
            public const string SplitFile = "Разбиение файла";
            public const string ErrorSplit = "Ошибка разбиения";
            public const string WarningPartsCount = "Количество объектов в файле меньше установленного значения";
            public const string UploadingReady = "Выгрузка объектов завершена";
            public const string UploadingObjects = "Выгрузка объектов";
            public const string UploadingError = "Ошибка выгрузки";
            public const string SelectOutDir = "Укажите директорию для выгрузки XML-объектов";
            public const string NotSplitters = "В выбранном файле нет разделяемых объектов";
            public const string ErrorFileFormat = "Неверный формат файла";
            public const string ErrorOpeningFile = "Ошибка определения данных в файле";
            public const string RegError = "Ошибка регистрации";
        }
    }
}
