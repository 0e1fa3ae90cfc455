/*
 * Checks the serial debug console that FormMain's Debug button opens, sending raw commands to a
 * ScriptedBox and waiting on the reply box. OpenConsole stops supervision first and returns the
 * window read from FormMain's static winDebug field along with its send and receive boxes. The
 * tests cover sending by Return and by button, closing, a command that gets no answer, and refusal
 * while disconnected.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PelvaLin.Tests
{
    public class DebugConsoleTests
    {
        /// <summary>Opens the console through FormMain's Debug button, supervision stopped so that only the console talks to the box.</summary>
        static FormDebugSerial OpenConsole(FormMain form, out TextBox send, out TextBox receive)
        {
            Ui.Get<Timer>(form, "timerSupervision").Stop();
            Ui.Click(form, "BtnDebug_Click");
            var console = (FormDebugSerial)FormMain.winDebug;
            send = Ui.Get<TextBox>(console, "textBoxSend");
            receive = Ui.Get<TextBox>(console, "textBoxReceive");
            return console;
        }

        [Fact]
        public void ConsoleSendsByReturnAndButtonShowsTheReplyAndSortirCloses()
        {
            Ui.WithBox((form, box, link) =>
            {
                FormDebugSerial console = OpenConsole(form, out TextBox send, out TextBox receive);

                send.Text = "GETVERSION#";
                // The key handler is called by reflection with the send box as sender and Return
                // as key; the send box is cleared once the command goes out.
                Ui.Call(console, "textBoxSend_KeyDown", send, new KeyEventArgs(Keys.Return));
                Ui.Until(() => receive.Text == "PowerBox stand-in 1.0");
                Assert.Equal("", send.Text);
                // Commands end in '#', and an argument is followed by its own '#': here outlet 2,
                // whose name comes back.
                send.Text = "GETSWITCHNAME#2#";
                Ui.Click(console, "btnSend_Click");
                Ui.Until(() => receive.Text == "Prise 2");

                // Sortir disposes the console and clears winDebug, so the next Debug click builds
                // a fresh window.
                Ui.Click(console, "btnCloseForm_Click");
                Assert.Null(FormMain.winDebug);
                Assert.True(console.IsDisposed);
                Ui.Click(form, "BtnDebug_Click");
                Assert.NotNull(FormMain.winDebug);
            });
        }

        [Fact]
        public void UnansweredCommandShowsRequestErrorAndNextCommandIsAnswered()
        {
            Ui.WithBox((form, box, link) =>
            {
                FormDebugSerial console = OpenConsole(form, out TextBox send, out TextBox receive);

                using (var dialogs = new Dialogs("OK"))
                {
                    send.Text = "GETSWITCHNAME#";
                    Ui.Click(console, "btnSend_Click");
                    // The error dialog opens some time after the click, so Until waits for it
                    // rather than checking at once.
                    Ui.Until(() => dialogs.Texts.Count > 0);
                    Assert.Equal("Information Sysaria: Erreur de requête", dialogs.Texts.Single());
                }
                // A later command is still answered, so the failed request leaves the link usable.
                send.Text = "GETVERSION#";
                Ui.Click(console, "btnSend_Click");
                Ui.Until(() => receive.Text == "PowerBox stand-in 1.0");
            });
        }

        [Fact]
        public void ConsoleRefusedWhenNotConnected()
        {
            FormMain form = Ui.ShowMainForm();
            try
            {
                using (var dialogs = new Dialogs("OK"))
                {
                    Ui.Click(form, "BtnDebug_Click");
                    Assert.Equal("Information Sysaria: Pas de connexion active : \nImpossible d'ouvrir la console de test", dialogs.Texts.Single());
                }
                Assert.Null(FormMain.winDebug);
            }
            finally { Ui.Close(form); }
        }
    }
}
