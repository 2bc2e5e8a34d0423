// Example: does the client's part for the add-in, on the stand-in from stubs/.
using System;
using System.Windows.Forms;
using Microsoft.Messenger;

namespace AutoReply.Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Initialize runs before any command is read, so whatever it sets on the client, such
            // as the AddInProperties printed next, is in place for the loop.
            MessengerClient client = new MessengerClient();
            ((IMessengerAddIn)new AddIn()).Initialize(client);
            Console.WriteLine(client.AddInProperties.FriendlyName + " by " + client.AddInProperties.Creator);
            Console.WriteLine(client.AddInProperties.Description);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(' ');
                UserStatus status;
                // Enum.TryParse is case-sensitive here, so "away" fails and the line is ignored. A
                // number such as "2" parses as Away.
                if (words[0] == "status" && words.Length > 1 && Enum.TryParse(words[1], out status))
                    client.ChangeStatus(status);
                else if (words[0] == "message" && words.Length > 1)
                    client.ReceiveTextMessage(new User { Email = words[1] });
                else if (words[0] == "options")
                {
                    client.OpenOptions();
                    // Runs a message loop for the form that the ShowOptionsDialog handler opened
                    // under the name "ChangeText", until that form closes.
                    Application.Run(Application.OpenForms["ChangeText"]);
                }
            }
        }
    }
}
