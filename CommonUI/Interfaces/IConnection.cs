/*
 * Byte connection with open, close, receive, write, an address and a disconnect event.
 */
using System;
namespace CommonUI.Interfaces
{
    public interface IConnection
    {
        bool Open();
        bool Close();
        byte[] Receive();
        int Write(byte[] buffer);
        string GetAddress();
        event EventHandler<string> OnDisconnect;
    }
}
