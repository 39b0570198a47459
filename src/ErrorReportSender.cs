/*
 * Sends the text the user typed, together with the assembly version, as an HTTP form POST. It then
 * reports in label2 whether the send succeeded. The dialog stays open in both cases, because the
 * send button sets no DialogResult.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace Competent_Media_Player
{
    /// <summary>
    /// エラーの報告をバージョン番号とともに報告先へ HTTP POST で送るダイアログ
    /// </summary>
    public partial class ErrorReportSender : Form
    {
        public ErrorReportSender()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            NameValueCollection report = new NameValueCollection();
            // UploadValues URL-encodes the two fields, version and report, as a form body.
            report.Add("version", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            report.Add("report", textBox1.Text);
            try
            {
                using (WebClient webc = new WebClient())
                {
                    webc.Proxy = null;
                    webc.UploadValues(HelpFunction.GetServerAddress("ErrorReportUrl"), report);
                }
                label2.Text = "エラーの報告を受け付けました。";
            }
            catch (Exception)
            {
                // Any exception while sending, such as an unreachable address or an HTTP error
                // status, only changes the status text.
                label2.Text = "エラーの報告を送信できませんでした。";
            }
        }
    }
}
