using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace XmlSplitter.Static
{
    /// <summary>
    /// Общие функции программы
    /// </summary>
    public static class StaticFunc
    {
        /// <summary>
        /// Показать заставку
        /// </summary>
        /// <param name="a_Milliseconds">Время показа в миллисекундах</param>
        public static void ShowSplash(int a_Milliseconds)
        {
            using (var splash = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                Size = new Size(320, 120),
                BackColor = Color.White
            })
            using (var timer = new Timer { Interval = a_Milliseconds })
            {
                // The label fills the window and shows the product name and version on two lines.
                splash.Controls.Add(new Label
                {
                    Dock = DockStyle.Fill,
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold),
                    Text = String.Format("{0}\nv{1}", Application.ProductName, GetAppVersion())
                });
                timer.Tick += (s, e) => splash.Close();
                timer.Start();
                // Runs a separate message loop that blocks the caller until the timer's tick
                // closes the splash; the using blocks then dispose the form and the timer.
                Application.Run(splash);
            }
        }

        /// <summary>
        /// Версия программы
        /// </summary>
        public static string GetAppVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Авторские права
        /// </summary>
        public static string GetCopyright()
        {
            var attribute = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
                Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
            return attribute?.Copyright ?? String.Empty;
        }

        /// <summary>
        /// Количество вхождений подстроки в текст
        /// </summary>
        /// <param name="a_Text">Текст</param>
        /// <param name="a_Part">Подстрока</param>
        public static int GetSubstringCount(string a_Text, string a_Part)
        {
            int count = 0;
            int index = a_Text.IndexOf(a_Part, StringComparison.Ordinal);
            while (index != -1)
            {
                count++;
                // The search resumes after the whole match, so matches do not overlap, and the
                // comparison is ordinal. For example, "aaaa" with "aa" finds index 0, then 2, then
                // nothing, so the count is 2.
                index = a_Text.IndexOf(a_Part, index + a_Part.Length, StringComparison.Ordinal);
            }
            return count;
        }
    }
}
