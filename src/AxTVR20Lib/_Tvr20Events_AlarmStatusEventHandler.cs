/*
 * Handler signature for AlarmStatus, receiving the sender and a channel-carrying argument.
 */
namespace AxTVR20Lib
{
    public delegate void _Tvr20Events_AlarmStatusEventHandler(System.Object sender, _Tvr20Events_AlarmStatusEvent e);
}
