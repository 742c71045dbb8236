/*
 * Handler signature for EventMsg, receiving the sender and a msgCode-carrying argument.
 */
namespace AxTVR20Lib
{
    public delegate void _Tvr20Events_EventMsgEventHandler(System.Object sender, _Tvr20Events_EventMsgEvent e);
}
