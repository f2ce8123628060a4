using System;
using System.Windows.Forms;
using XmlSplitter.Constants;
using XmlSplitter.Static;
using XmlSplitter.Utils;

namespace XmlSplitter.GUI
{
    /// <summary>
    /// О программе
    /// </summary>
    public partial class AboutDialog : Form
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public AboutDialog()
        {
            // This must run first, because the labels assigned below are created by the designer
            // code.
            InitializeComponent();

            labName.Text = Application.ProductName;
            labVersion.Text = String.Format("Версия {0}", StaticFunc.GetAppVersion());
            labCopyright.Text = StaticFunc.GetCopyright();
            linkWeb.Text = Const.Urls.WebSiteShortUrl;
            linkEmail.Text = Const.Urls.MailAddress;
        }

        #region Form Events

        private void linkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FileUtils.StartPath(Const.Urls.WebSiteUrl);
        }

        private void linkEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FileUtils.StartPath(Const.Urls.MailToUrl);
        }

        #endregion
    }
}
