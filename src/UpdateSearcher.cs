/*
 * When shown, displays the running assembly's version, downloads the newest version text from the
 * address GetServerAddress gives for "UpdateCheckUrl", and reports whether the running one is
 * older, equal or newer.
 */
using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// 更新サーバーに最新のバージョン番号を問い合わせ、実行中のバージョンと比べるダイアログ
    /// </summary>
    public partial class UpdateSearcher : Form
    {
        public UpdateSearcher()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Version current = Assembly.GetExecutingAssembly().GetName().Version;
            label2.Text = "現在のバージョン: " + current;
            // Paints the current version before DownloadString, which blocks the UI thread until
            // the reply or an error.
            Refresh();

            try
            {
                using (WebClient webc = new WebClient())
                {
                    webc.Proxy = null;
                    Version newest = new Version(webc.DownloadString(HelpFunction.GetServerAddress("UpdateCheckUrl")).Trim());
                    label3.Text = "最新のバージョン: " + newest;
                    if (newest > current)
                        label1.Text = "新しいバージョンが公開されています。";
                    else if (newest == current)
                        label1.Text = "お使いのバージョンは最新です。";
                    else
                        label1.Text = "お使いのバージョンは公開中のものより新しいです。";
                }
            }
            catch (Exception)
            {
                label1.Text = "更新サーバーに接続できませんでした。";
            }
        }
    }
}
