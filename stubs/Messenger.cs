// Stand-in for the Messenger client's add-in API (namespace Microsoft.Messenger), which can't be
// had here: only what the AutoReply add-in uses, and one way each for the host to raise its events.
using System;

namespace Microsoft.Messenger
{
    public interface IMessengerAddIn
    {
        void Initialize(MessengerClient client);
    }

    public enum UserStatus { Online, Offline, Away, BeRightBack, Busy, Idle, OnThePhone, OutToLunch }

    public class User
    {
        public string Email { get; set; }
        public UserStatus Status { get; set; }
    }

    public class AddInProperties
    {
        public string FriendlyName { get; set; }
        public string Description { get; set; }
        public string Creator { get; set; }
    }

    public class IncomingTextMessageEventArgs : EventArgs
    {
        public User UserFrom { get; set; }
    }

    public class StatusChangedEventArgs : EventArgs
    {
    }

    public class MessengerClient
    {
        public AddInProperties AddInProperties { get; } = new AddInProperties();
        public User LocalUser { get; } = new User();

        public event EventHandler<IncomingTextMessageEventArgs> IncomingTextMessage;
        public event EventHandler ShowOptionsDialog;
        public event EventHandler<StatusChangedEventArgs> StatusChanged;

        // Delivers a message as far as here goes: one line on standard output.
        public void SendTextMessage(string text, User to)
        {
            Console.WriteLine("to " + to.Email + ": " + text);
        }

        public void ReceiveTextMessage(User from)
        {
            IncomingTextMessage?.Invoke(this, new IncomingTextMessageEventArgs { UserFrom = from });
        }

        public void OpenOptions()
        {
            ShowOptionsDialog?.Invoke(this, EventArgs.Empty);
        }

        public void ChangeStatus(UserStatus status)
        {
            LocalUser.Status = status;
            StatusChanged?.Invoke(this, new StatusChangedEventArgs());
        }
    }
}
