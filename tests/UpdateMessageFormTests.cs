using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace THE_PANEL_IN_UPDATE
{
    public class UpdateMessageFormTests
    {
        // Starts the program as its user does and, once the notice is open, hands it to the test.
        private static void Start(Action<UpdateMessageForm> whenOpen)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                whenOpen(Application.OpenForms.OfType<UpdateMessageForm>().Single());
            };
            timer.Start();
            // Main blocks in Application.Run, so the timer above is what reaches the open form;
            // this returns once the form closes.
            typeof(UpdateMessageForm).Assembly.EntryPoint.Invoke(null, null);
        }

        [Fact]
        public void StartShowsTheNotice()
        {
            string title = null;
            string[] texts = null;
            Start(form =>
            {
                title = form.Text;
                texts = form.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                form.Close();
            });
            Assert.Equal("🔧 Update In Progress", title);
            Assert.Equal(new[] { "🛠 THE PANEL IN UPDATE\n\n🔄 Wait for new update at:", "https://chat.example/invite/update", "OK" }, texts);
        }

        [Fact]
        public void OkClosesTheNoticeAndEndsTheProgram()
        {
            UpdateMessageForm shown = null;
            Start(form =>
            {
                shown = form;
                form.Controls.OfType<Button>().Single().PerformClick();
            });
            // Start returns only after the message loop ends.
            Assert.True(shown.IsDisposed);
        }

        [Fact]
        public void LinkClickThatCannotOpenTheBrowserShowsTheError()
        {
            string notice = null;
            Start(form =>
            {
                // Started before the click because the error box is modal and holds this handler
                // until the timer closes it.
                var dismiss = new Timer { Interval = 200 };
                dismiss.Tick += (s, e) =>
                {
                    dismiss.Stop();
                    var box = Application.OpenForms.Cast<Form>().Single(f => f != form);
                    // The shown message is read through the non-public msgbox_text field.
                    notice = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                };
                dismiss.Start();
                var link = form.Controls.OfType<LinkLabel>().Single();
                // OnLinkClicked is protected, so reflection raises the click as a user would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                form.Close();
            });
            Assert.StartsWith("Unable to open link: ", notice);
        }
    }
}
