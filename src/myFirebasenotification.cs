/*
 * Subscribes to Firebase Messaging events when the component starts, then logs the registration
 * token and the sender of each incoming message.
 */
using UnityEngine;
using Firebase.Messaging;

public class myFirebasenotification : MonoBehaviour {

    public void Start()
    {

        Debug.Log("Unity Firebase App started");

        FirebaseMessaging.TokenReceived += OnTokenReceived;
        FirebaseMessaging.MessageReceived += OnMessageReceived;

     

    }

    public void OnTokenReceived(object sender, TokenReceivedEventArgs token)
    {
        Debug.Log("Received Registration Token: " + token.Token);
    }

    public void OnMessageReceived(object sender, MessageReceivedEventArgs e)
    {
        Debug.Log("Received a new message from: " + e.Message.From);
    }
}
