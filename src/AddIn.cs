/*
 * Answers incoming text messages with a stored reply chosen by the local user's current status,
 * whenever that status is not Online. Initialize keeps the client, sets the add-in's display
 * properties, hooks three client events and creates the one-column table that records senders.
 * When boolSingle is set, each sender gets one reply and is recorded in that table, and
 * StatusChanged empties it so every sender may be answered once more after any status change. When
 * only boolMulti is set, every message gets a reply. The options event opens the ChangeText window
 * without waiting for it to close.
 */
using System;
using System.Data;
using Microsoft.Messenger;

namespace AutoReply
{
    public class AddIn : IMessengerAddIn
    {
        private MessengerClient wlmClient;
        /// <summary>
        /// Settings.Default, the instance the options dialog saves through; its values are read
        /// when each message arrives.
        /// </summary>
        private AutoReply.Properties.Settings objSettings = AutoReply.Properties.Settings.Default;
        /// <summary>
        /// Static, so it is shared by every AddIn instance; Initialize adds a table on each call,
        /// but only Tables[0] is ever read or written.
        /// </summary>
        protected static DataSet dsUser = new DataSet();
        /// <summary>
        /// Scratch field that only AddUser uses to build a row.
        /// </summary>
        private DataRow drUser;

        void IMessengerAddIn.Initialize(MessengerClient client)
        {
            wlmClient = client;
            wlmClient.AddInProperties.FriendlyName = "Ralrato Auto-Reply";
            wlmClient.AddInProperties.Description = "If you are not online or available, this extention will allow you to send automatic customized messages to your friends.";
            wlmClient.AddInProperties.Creator = "Ralrato.com";

            wlmClient.IncomingTextMessage += new EventHandler<IncomingTextMessageEventArgs>(wlmClient_IncomingTextMessage);
            wlmClient.ShowOptionsDialog += new EventHandler(wlmClient_ShowOptionsDialog);
            wlmClient.StatusChanged += new EventHandler<StatusChangedEventArgs>(wlmClient_StatusChanged);
            
            // The table must exist before the first message arrives, because ExistsUser and
            // AddUser index Tables[0]; its one column holds sender email strings.
            DataTable dtUser = new DataTable();
            dtUser.Columns.Add("Username");
            dsUser.Tables.Add(dtUser);
        }

        void wlmClient_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            // Emptying the table lets single-reply mode answer every sender again under the new
            // status.
            dsUser.Tables[0].Rows.Clear();
        }

        void wlmClient_ShowOptionsDialog(object sender, EventArgs e)
        {
            ChangeText objChangeText = new ChangeText();
            objChangeText.ShowInTaskbar = false;
            objChangeText.Show();
        }

        /// <summary>
        /// Checks before adding, so each sender appears in the table at most once.
        /// </summary>
        private void AddUser(string username)
        {
            if (!ExistsUser(username))
            {
                drUser = dsUser.Tables[0].NewRow();
                drUser["Username"] = username;
                dsUser.Tables[0].Rows.Add(drUser);
            }
        }

        private bool ExistsUser(string username)
        {
            DataRow[] dr;
            // Doubling single quotes keeps a name from ending the filter literal early, so o'neil
            // becomes Username='o''neil'; null is matched as an empty name, and matching follows
            // the table's CaseSensitive setting, which is false by default.
            dr = dsUser.Tables[0].Select("Username='" + (username ?? "").Replace("'", "''") + "'");
            if (dr.Length > 0)
            {
                return true;
            }
            return false;
        }

        void wlmClient_IncomingTextMessage(object sender, IncomingTextMessageEventArgs e)
        {
            // Any status other than Online can trigger a reply, but a status with no case in the
            // switches below sends nothing.
            if (wlmClient.LocalUser.Status != UserStatus.Online)
            {
                // boolSingle is tested first, so it wins when both flags are true; when neither is
                // true, no reply is sent.
                if (objSettings.boolSingle)
                {
                    // The sender's email is the key both here and in AddUser.
                    if (!ExistsUser(e.UserFrom.Email.ToString()))
                    {
                        switch (wlmClient.LocalUser.Status)
                        {
                            case UserStatus.Away:
                                wlmClient.SendTextMessage(objSettings.strAway, e.UserFrom);
                                // A sender is recorded only after a reply is sent, so a message
                                // arriving under an unlisted status does not use up that sender's
                                // one reply.
                                AddUser(e.UserFrom.Email.ToString());
                                break;

                            case UserStatus.BeRightBack:
                                wlmClient.SendTextMessage(objSettings.strBrb, e.UserFrom);
                                AddUser(e.UserFrom.Email.ToString());
                                break;

                            case UserStatus.Busy:
                                wlmClient.SendTextMessage(objSettings.strBusy, e.UserFrom);
                                AddUser(e.UserFrom.Email.ToString());
                                break;

                            case UserStatus.Idle:
                                // Idle reuses the Away text.
                                wlmClient.SendTextMessage(objSettings.strAway, e.UserFrom);
                                AddUser(e.UserFrom.Email.ToString());
                                break;

                            case UserStatus.OnThePhone:
                                wlmClient.SendTextMessage(objSettings.strOtp, e.UserFrom);
                                AddUser(e.UserFrom.Email.ToString());
                                break;

                            case UserStatus.OutToLunch:
                                wlmClient.SendTextMessage(objSettings.strOtl, e.UserFrom);
                                AddUser(e.UserFrom.Email.ToString());
                                break;
                        }
                    }
                }
                else if (objSettings.boolMulti)
                {
                    // Nothing is recorded in this mode, so every message from the same sender is
                    // answered.
                    switch (wlmClient.LocalUser.Status)
                    {
                        case UserStatus.Away:
                            wlmClient.SendTextMessage(objSettings.strAway, e.UserFrom);
                            break;

                        case UserStatus.BeRightBack:
                            wlmClient.SendTextMessage(objSettings.strBrb, e.UserFrom);
                            break;

                        case UserStatus.Busy:
                            wlmClient.SendTextMessage(objSettings.strBusy, e.UserFrom);
                            break;

                        case UserStatus.Idle:
                            wlmClient.SendTextMessage(objSettings.strAway, e.UserFrom);
                            break;

                        case UserStatus.OnThePhone:
                            wlmClient.SendTextMessage(objSettings.strOtp, e.UserFrom);
                            break;

                        case UserStatus.OutToLunch:
                            wlmClient.SendTextMessage(objSettings.strOtl, e.UserFrom);
                            break;
                    }
                }
            }

        }
    }
}
