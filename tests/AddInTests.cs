/*
 * Drives the add-in the way a host would. Each test gets a fresh MessengerClient passed to
 * Initialize, then calls ChangeStatus, ReceiveTextMessage and OpenOptions and checks the lines
 * SendTextMessage writes to standard output. The constructor snapshots every setting and forces
 * reply-to-every-message mode, and Dispose writes the snapshot back. Replies captures the console
 * around the messages, and the dialog tests reach controls by name through Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoReply.Properties;
using Microsoft.Messenger;
using Xunit;

namespace AutoReply.Tests
{
    // One class, so one collection: the answered list and Settings.Default are shared by the
    // process. Each test starts in the default mode and leaves the saved settings as it found them.
    public class AddInTests : IDisposable
    {
        /// <summary>
        /// Setting name to value, taken before the test changes anything.
        /// </summary>
        private readonly Dictionary<string, object> saved = new Dictionary<string, object>();
        private readonly MessengerClient client = new MessengerClient();

        public AddInTests()
        {
            foreach (SettingsProperty property in Settings.Default.Properties)
                saved[property.Name] = Settings.Default[property.Name];
            // Both flags are forced so a mode saved by an earlier run or test cannot leak in.
            Settings.Default.boolSingle = false;
            Settings.Default.boolMulti = true;
            ((IMessengerAddIn)new AddIn()).Initialize(client);
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, object> setting in saved)
                Settings.Default[setting.Key] = setting.Value;
            // Saving after the restore overwrites anything btnSave wrote to the store during the
            // test.
            Settings.Default.Save();
        }

        // Raises a message from each address in turn and returns what SendTextMessage delivered.
        private string[] Replies(params string[] from)
        {
            // The writer is put back in finally, so an exception from a handler does not leave
            // later output captured.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                foreach (string email in from)
                    client.ReceiveTextMessage(new User { Email = email });
            }
            finally
            {
                Console.SetOut(console);
            }
            // Each reply is one WriteLine, so "a⏎b⏎" splits into ["a", "b"]. RemoveEmptyEntries
            // drops the piece after the last newline, and no replies gives an empty array.
            return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        private Form OpenOptions()
        {
            client.OpenOptions();
            // Looks the form up by its Name "ChangeText" and returns null if no such form is open.
            return Application.OpenForms["ChangeText"];
        }

        private static T Find<T>(Form dialog, string name) where T : Control
        {
            // Searches nested controls too, and Single throws unless exactly one control has that
            // name.
            return (T)dialog.Controls.Find(name, true).Single();
        }

        [Fact]
        public void InitializeNamesTheAddIn()
        {
            Assert.EndsWith("Auto-Reply", client.AddInProperties.FriendlyName);
            Assert.StartsWith("If you are not online or available", client.AddInProperties.Description);
            Assert.NotEmpty(client.AddInProperties.Creator);
        }

        [Theory]
        [InlineData(UserStatus.Away, "strAway")]
        [InlineData(UserStatus.BeRightBack, "strBrb")]
        [InlineData(UserStatus.Busy, "strBusy")]
        [InlineData(UserStatus.Idle, "strAway")]
        [InlineData(UserStatus.OnThePhone, "strOtp")]
        [InlineData(UserStatus.OutToLunch, "strOtl")]
        [InlineData(UserStatus.Online, null)]
        [InlineData(UserStatus.Offline, null)]
        public void DefaultModeAnswersEveryMessageWithTheStatusText(UserStatus status, string setting)
        {
            client.ChangeStatus(status);
            // Idle is expected to use the Away text. Online and Offline expect no reply at all,
            // and the other statuses expect one reply per message, even when the same contact
            // sends twice.
            string[] expected = setting == null ? new string[0]
                : Enumerable.Repeat("to ann@example.com: " + Settings.Default[setting], 2).ToArray();
            Assert.Equal(expected, Replies("ann@example.com", "ann@example.com"));
        }

        [Fact]
        public void SingleModeSetThroughTheDialogAnswersEachContactOnce()
        {
            Form dialog = OpenOptions();
            Find<RadioButton>(dialog, "rdoSingle").Checked = true;
            Find<Button>(dialog, "btnSave").PerformClick();
            client.ChangeStatus(UserStatus.Away);
            string reply = ": " + Settings.Default.strAway;
            // Repeated messages from a contact get one reply, in arrival order. The apostrophe
            // checks that the address reaches the output unchanged.
            Assert.Equal(new[] { "to o'neil@example.com" + reply, "to ann@example.com" + reply },
                Replies("o'neil@example.com", "o'neil@example.com", "ann@example.com", "ann@example.com"));
        }

        [Fact]
        public void StatusChangeLetsAContactBeAnsweredAgain()
        {
            // Set directly, not through the dialog, while boolMulti stays true from the
            // constructor.
            Settings.Default.boolSingle = true;
            client.ChangeStatus(UserStatus.Away);
            Assert.Single(Replies("ann@example.com", "ann@example.com"));
            client.ChangeStatus(UserStatus.Busy);
            // A new status is expected to let ann get one more reply, now with the Busy text.
            Assert.Equal(new[] { "to ann@example.com: " + Settings.Default.strBusy }, Replies("ann@example.com", "ann@example.com"));
        }

        [Fact]
        public void DialogShowsTheTextsAndOnlyASavedTextReachesTheNextReply()
        {
            client.ChangeStatus(UserStatus.Away);
            Assert.Equal(new[] { "to ann@example.com: " + Settings.Default.strAway }, Replies("ann@example.com"));
            Form dialog = OpenOptions();
            foreach (string name in new[] { "Away", "Busy", "Brb", "Otl", "Otp" })
                Assert.Equal(Settings.Default["str" + name], Find<TextBox>(dialog, "txt" + name).Text);
            Find<TextBox>(dialog, "txtAway").Text = "Back at five.";
            Find<Button>(dialog, "btnSave").PerformClick();
            Assert.Equal(new[] { "to ann@example.com: Back at five." }, Replies("ann@example.com"));

            dialog = OpenOptions();
            Find<TextBox>(dialog, "txtAway").Text = "Gone.";
            Find<Button>(dialog, "btnCancel").PerformClick();
            // Cancel closes the dialog, so it leaves OpenForms, and the reply still carries the
            // text saved earlier.
            Assert.Null(Application.OpenForms["ChangeText"]);
            Assert.Equal(new[] { "to ann@example.com: Back at five." }, Replies("ann@example.com"));
        }
    }
}
