/*
 * Carries the short channel value passed to AlarmStatus event handlers.
 */
namespace AxTVR20Lib
{
    public class _Tvr20Events_AlarmStatusEvent
    {
        public short channel;
        public _Tvr20Events_AlarmStatusEvent(short channel)
        {
            this.channel = channel;
        }
    }
}
