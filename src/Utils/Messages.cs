using System.Windows.Forms;

namespace XmlSplitter.Utils
{
    /// <summary>
    /// Сообщения пользователю
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Сообщение об ошибке
        /// </summary>
        /// <param name="a_Text">Текст</param>
        public static void ShowError(string a_Text)
        {
            MessageBox.Show(a_Text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Предупреждение
        /// </summary>
        /// <param name="a_Text">Текст</param>
        public static void ShowWarning(string a_Text)
        {
            MessageBox.Show(a_Text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Информационное сообщение
        /// </summary>
        /// <param name="a_Text">Текст</param>
        public static void ShowInfo(string a_Text)
        {
            MessageBox.Show(a_Text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
