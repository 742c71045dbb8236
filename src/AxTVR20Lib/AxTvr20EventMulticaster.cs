/*
 * Turns each _Tvr20Events callback into the matching Raise call on the AxTvr20 it was built with,
 * passing that host as sender. Callbacks with an argument wrap it in the matching event class, and
 * the two click callbacks pass EventArgs.Empty; Tvr20.AttachTo keeps this object as its sink.
 */
namespace AxTVR20Lib
{
    public class AxTvr20EventMulticaster : TVR20Lib._Tvr20Events
    {
        private AxTvr20 parent;
        public AxTvr20EventMulticaster(AxTvr20 parent)
        {
            this.parent = parent;
        }
        public virtual void EventMsg(short msgCode)
        {
            this.parent.RaiseOnEventMsg(this.parent, new _Tvr20Events_EventMsgEvent(msgCode));
        }
        public virtual void AlarmStatus(short channel)
        {
            this.parent.RaiseOnAlarmStatus(this.parent, new _Tvr20Events_AlarmStatusEvent(channel));
        }
        public virtual void TestCode(short tTCode)
        {
            this.parent.RaiseOnTestCode(this.parent, new _Tvr20Events_TestCodeEvent(tTCode));
        }
        public virtual void DblClick()
        {
            this.parent.RaiseOnDblClick(this.parent, System.EventArgs.Empty);
        }
        public virtual void ClickEvent()
        {
            this.parent.RaiseOnClickEvent(this.parent, System.EventArgs.Empty);
        }
    }
}
