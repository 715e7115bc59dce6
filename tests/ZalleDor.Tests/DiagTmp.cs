using System;
using System.Linq;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
namespace ZalleDor.Tests
{
    public class DiagTmp
    {
        [Fact]
        public void Diag()
        {
            int port = NetworkTests.FreePort();
            ProgramHost.Answer = f => { var t = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic); Console.WriteLine("DIALOG " + f.Text + " " + (t == null ? "" : t.GetValue(f))); return false; };
            var form = NetworkTests.StartWith("NetworkFunctionsEnabled", "True", "NetworkThisClientName", "RUN1", "NetworkServerPort", port.ToString());
            var nbac = ProgramHost.Get<NetworkBandAndChat>(form, "NBaC");
            Console.WriteLine("ctx " + ProgramHost.Get<object>(nbac, "context") + " running " + ProgramHost.Get<bool>(nbac, "running") + " enabled " + NetworkBandAndChat.NetworkFunctionsEnabled);
            var c = new TcpClient("127.0.0.1", port); var w = new BinaryWriter(c.GetStream(), Encoding.UTF8);
            w.Write("<BOR><HELO><FROM>M2</FROM><EOR>");
            w.Write("<BOR><MESG><TO>ALL</TO><FROM>M2</FROM><MSGTXT>hi there</MSGTXT><EOR>"); w.Flush();
            for (int i = 0; i < 20; i++) { ProgramHost.Run(() => { Application.DoEvents(); System.Threading.Thread.Sleep(100); }); }
            Console.WriteLine("dialogue: " + ProgramHost.Run(() => ProgramHost.Get<Label>(form, "lblDialogue").Text));
            Console.WriteLine("chat: " + ProgramHost.Run(() => ProgramHost.Get<TextBox>(ProgramHost.Get<frmNetworkDisplay>(form, "formNetworkDisplay"), "txtChat").Text));
            NetworkTests.Stop(form);
            ProgramHost.Answer = null;
        }
    }
}
