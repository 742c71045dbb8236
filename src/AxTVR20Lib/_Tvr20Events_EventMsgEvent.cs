/*
 * Carries the short msgCode value passed to EventMsg event handlers.
 */
namespace AxTVR20Lib
{
    public class _Tvr20Events_EventMsgEvent
    {
        public short msgCode;
        public _Tvr20Events_EventMsgEvent(short msgCode)
        {
            this.msgCode = msgCode;
        }
    }
}
