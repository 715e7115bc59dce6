using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The "Ask Juliet" chatbot window: sends the question to the chatbot service (a URL in the settings)
    ///     and shows its answer. It shows itself when created.
    /// </summary>
    public partial class Juliet : Form
    {
        public const string DefaultChatbotURL = "http://127.0.0.1:8808/chat";
        public static string ChatbotURL = DefaultChatbotURL;

        public Juliet(Form owner)
        {
            InitializeComponent();
            Owner = owner;
            Show();
            txtQuestion.Focus();
        }

        private void btnAsk_Click(object sender, EventArgs e)
        {
            string question = txtQuestion.Text.Trim();
            if (question.Length == 0)
                return;

            btnAsk.Enabled = false;
            txtAnswer.Text = "Asking Juliet...";
            string url = ChatbotURL;
            Task.Run(() => Ask(url, question)).ContinueWith(t => { if (!IsDisposed) BeginInvoke((Action)(() =>
            {
                txtAnswer.Text = t.Result.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                btnAsk.Enabled = true;
                txtQuestion.SelectAll();
                txtQuestion.Focus();
            })); });
        }

        /// <summary>Posts the question as the form field q and returns the service's answer (or why there is none).</summary>
        private static string Ask(string url, string question)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return client.UploadString(url, "q=" + Uri.EscapeDataString(question));
                }
            }
            catch (WebException ex)
            {
                return "Juliet could not be reached at " + url + ": " + ex.Message;
            }
        }
    }
}
