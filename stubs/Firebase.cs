// Stand-in for the Firebase SDK's Analytics and Messaging, written for this project: Analytics keeps
// the current screen's name; Messaging raises its two events when the service's part, Deliver,
// hands it a registration token or a message.
using System;

namespace Firebase.Analytics
{
    public static class FirebaseAnalytics
    {
        public static string currentScreen;

        public static void SetCurrentScreen(string screenName, string screenClass)
        {
            currentScreen = screenName;
        }
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessage
    {
        public string From { get; set; }
    }

    public class TokenReceivedEventArgs : EventArgs
    {
        public TokenReceivedEventArgs(string token)
        {
            Token = token;
        }

        public string Token { get; }
    }

    public class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(FirebaseMessage message)
        {
            Message = message;
        }

        public FirebaseMessage Message { get; }
    }

    public static class FirebaseMessaging
    {
        public static event EventHandler<TokenReceivedEventArgs> TokenReceived;
        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;

        /// <summary>
        /// The service's part: a new registration token for this device.
        /// </summary>
        public static void Deliver(string token)
        {
            TokenReceived?.Invoke(null, new TokenReceivedEventArgs(token));
        }

        /// <summary>
        /// The service's part: a message that has arrived.
        /// </summary>
        public static void Deliver(FirebaseMessage message)
        {
            MessageReceived?.Invoke(null, new MessageReceivedEventArgs(message));
        }
    }
}
