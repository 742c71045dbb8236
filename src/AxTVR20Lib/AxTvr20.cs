/*
 * Wraps an ActiveX control in a Windows Forms AxHost so .NET code can call the control's methods
 * and subscribe to its events. AxHost calls AttachInterfaces to store the live control in ocx. It
 * then calls CreateSink to connect an event sink to the control's _Tvr20Events connection point,
 * and calls DetachSink on teardown. Every public method checks ocx, forwards its arguments
 * unchanged and returns the control's result as is. Events flow the other way: the sink is built
 * with this instance, and the internal RaiseOn methods invoke whatever handlers the five events
 * hold, each kept in its own delegate field that is updated lock-free.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxTVR20Lib
{
    /// <summary>
    /// DefaultEvent makes EventMsg the event the Windows Forms designer wires on double-click, and
    /// the Clsid attribute repeats the class ID given to the base constructor.
    /// </summary>
    [DefaultEvent("EventMsg")]
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{4cee4809-a181-4164-b934-cb52370cd96f}")]
    public class AxTvr20 : AxHost
    {
        /// <summary>
        /// Typed reference to the running control. It stays null until AttachInterfaces succeeds,
        /// and every wrapper method throws InvalidActiveXStateException while it is null.
        /// </summary>
        private TVR20Lib._Tvr20 ocx = null;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink; it is constructed with this
        /// instance.
        /// </summary>
        private AxTvr20EventMulticaster eventMulticaster;
        /// <summary>
        /// Link between the sink and the control, which DetachSink disconnects. If CreateSink
        /// failed, this stays null and the exception from calling Disconnect is swallowed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing fields for the five events below. Each add or remove swaps in a new combined
        /// delegate, and each RaiseOn method reads its own field to invoke the handlers.
        /// </summary>
        private _Tvr20Events_EventMsgEventHandler eventMsgDelegate;
        private _Tvr20Events_AlarmStatusEventHandler alarmStatusDelegate;
        private _Tvr20Events_TestCodeEventHandler testCodeDelegate;
        private EventHandler doubleClickDelegate;
        private EventHandler clickEventDelegate;
        #region AxTvr20 Specified
        /// <summary>
        /// Passes the class ID to AxHost, which creates the control from it. The ocx field is not
        /// set here; it is set later in AttachInterfaces.
        /// </summary>
        public AxTvr20() : base("4cee4809-a181-4164-b934-cb52370cd96f")
        {
        }
        /// <summary>
        /// The accessors use a compare-and-swap loop instead of a lock, so concurrent subscribers
        /// cannot overwrite each other's handlers.
        /// </summary>
        public event _Tvr20Events_EventMsgEventHandler EventMsg
        {
            add
            {
                _Tvr20Events_EventMsgEventHandler previous;
                // This snapshot is what CompareExchange compares against; the new list is stored
                // only if the field still holds it.
                _Tvr20Events_EventMsgEventHandler current = this.eventMsgDelegate;
                do
                {
                    previous = current;
                    // Delegate.Combine builds a new invocation list and never alters previous.
                    // With previous null, the result is value itself, so the first subscriber
                    // becomes the whole list.
                    _Tvr20Events_EventMsgEventHandler updated = (_Tvr20Events_EventMsgEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange returns what the field held before the call. If another
                    // thread stored a list with handler B after the snapshot was taken, current is
                    // that newer list and differs from previous. In that case nothing is stored
                    // and the loop combines value with the newer list on the next pass.
                    current = System.Threading.Interlocked.CompareExchange<_Tvr20Events_EventMsgEventHandler>(ref this.eventMsgDelegate, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                _Tvr20Events_EventMsgEventHandler previous;
                _Tvr20Events_EventMsgEventHandler current = this.eventMsgDelegate;
                do
                {
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value. If value was never
                    // added, the list comes back unchanged. Removing the only handler yields null,
                    // which RaiseOnEventMsg treats as having no subscribers.
                    _Tvr20Events_EventMsgEventHandler updated = (_Tvr20Events_EventMsgEventHandler)System.Delegate.Remove(previous, value);
                    // The same retry rule as in add applies: a concurrent change makes current
                    // differ from previous, and the removal is redone on the newer list.
                    current = System.Threading.Interlocked.CompareExchange<_Tvr20Events_EventMsgEventHandler>(ref this.eventMsgDelegate, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Same compare-and-swap pattern as EventMsg, applied to alarmStatusDelegate.
        /// </summary>
        public event _Tvr20Events_AlarmStatusEventHandler AlarmStatus
        {
            add
            {
                _Tvr20Events_AlarmStatusEventHandler previous;
                _Tvr20Events_AlarmStatusEventHandler current = this.alarmStatusDelegate;
                do
                {
                    previous = current;
                    _Tvr20Events_AlarmStatusEventHandler updated = (_Tvr20Events_AlarmStatusEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_Tvr20Events_AlarmStatusEventHandler>(ref this.alarmStatusDelegate, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                _Tvr20Events_AlarmStatusEventHandler previous;
                _Tvr20Events_AlarmStatusEventHandler current = this.alarmStatusDelegate;
                do
                {
                    previous = current;
                    _Tvr20Events_AlarmStatusEventHandler updated = (_Tvr20Events_AlarmStatusEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_Tvr20Events_AlarmStatusEventHandler>(ref this.alarmStatusDelegate, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Same compare-and-swap pattern, applied to testCodeDelegate.
        /// </summary>
        public event _Tvr20Events_TestCodeEventHandler TestCode
        {
            add
            {
                _Tvr20Events_TestCodeEventHandler previous;
                _Tvr20Events_TestCodeEventHandler current = this.testCodeDelegate;
                do
                {
                    previous = current;
                    _Tvr20Events_TestCodeEventHandler updated = (_Tvr20Events_TestCodeEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_Tvr20Events_TestCodeEventHandler>(ref this.testCodeDelegate, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                _Tvr20Events_TestCodeEventHandler previous;
                _Tvr20Events_TestCodeEventHandler current = this.testCodeDelegate;
                do
                {
                    previous = current;
                    _Tvr20Events_TestCodeEventHandler updated = (_Tvr20Events_TestCodeEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<_Tvr20Events_TestCodeEventHandler>(ref this.testCodeDelegate, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Handlers are stored in doubleClickDelegate and are invoked only through RaiseOnDblClick.
        /// </summary>
        public event EventHandler DblClick
        {
            add
            {
                EventHandler previous;
                EventHandler current = this.doubleClickDelegate;
                do
                {
                    previous = current;
                    EventHandler updated = (EventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.doubleClickDelegate, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                EventHandler previous;
                EventHandler current = this.doubleClickDelegate;
                do
                {
                    previous = current;
                    EventHandler updated = (EventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.doubleClickDelegate, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Handlers are stored in clickEventDelegate and are invoked only through
        /// RaiseOnClickEvent.
        /// </summary>
        public event EventHandler ClickEvent
        {
            add
            {
                EventHandler previous;
                EventHandler current = this.clickEventDelegate;
                do
                {
                    previous = current;
                    EventHandler updated = (EventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.clickEventDelegate, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                EventHandler previous;
                EventHandler current = this.clickEventDelegate;
                do
                {
                    previous = current;
                    EventHandler updated = (EventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.clickEventDelegate, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        #endregion
        /// <summary>
        /// Every wrapper below has the same shape. It throws if the control is not attached;
        /// otherwise it forwards every argument in order and returns the control's result
        /// untouched. No wrapper validates or converts arguments, so any range or format rule lives
        /// in the control.
        /// </summary>
        public virtual short EventStreamEx(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLength, double blockID, string folderPath, int eventType, short rcdType, short pathType, string uiqCode)
        {
            // Checked before the call, so use before AttachInterfaces succeeds raises an exception
            // that names the method and the MethodInvoke kind, rather than a
            // NullReferenceException.
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("EventStreamEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            short Result = ocx.EventStreamEx(iP, port, sessionID, mask, startTime, endTime, maxFileLength, blockID, folderPath, eventType, rcdType, pathType, uiqCode);

            return Result;
        }
        /// <summary>
        /// Takes the RecordToHD parameters plus pathType and filePath at the end, passing both
        /// through as given.
        /// </summary>
        public virtual int RecordToHDEx(string iP, int port, string sessionID, int mask, int startTime, int bStopRec, short pathType, string filePath)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("RecordToHDEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.RecordToHDEx(iP, port, sessionID, mask, startTime, bStopRec, pathType, filePath);

            return Result;
        }
        /// <summary>
        /// The boolean is the control's own status; a false result is returned as is, with no retry
        /// or exception.
        /// </summary>
        public virtual bool SetDateTimeformat(short format, short i1224)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetDateTimeformat", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.SetDateTimeformat(format, i1224);

            return Result;
        }
        public virtual int GetArchiveEstimateTime()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetArchiveEstimateTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.GetArchiveEstimateTime();

            return Result;
        }
        /// <summary>
        /// Void wrappers report nothing back; apart from the null check, any failure can surface
        /// only as an exception from the control call.
        /// </summary>
        public virtual void ShowMetaText(short sDisplay)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ShowMetaText", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ShowMetaText(sDisplay);
        }
        public virtual void SetNoStreamMask()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetNoStreamMask", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetNoStreamMask();
        }
        public virtual bool SetFitScreen(short bStatus)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetFitScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.SetFitScreen(bStatus);

            return Result;
        }
        /// <summary>
        /// Takes the PlaybackStream parameters plus dst, which is forwarded after uiqCode.
        /// </summary>
        public virtual int PlaybackStreamDst(string iP, int port, string sessionID, int mask, int startTime, double blockID, string uiqCode, short dst)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PlaybackStreamDst", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.PlaybackStreamDst(iP, port, sessionID, mask, startTime, blockID, uiqCode, dst);

            return Result;
        }
        public virtual bool SetHighLightCH(short nCH)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetHighLightCH", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.SetHighLightCH(nCH);

            return Result;
        }
        public virtual bool Set3DBorder(short b3DLOOK)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("Set3DBorder", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.Set3DBorder(b3DLOOK);

            return Result;
        }

        public virtual bool SettitleandTS(short showtitle, short showTS)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SettitleandTS", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.SettitleandTS(showtitle, showTS);

            return Result;
        }
        public virtual void Logout()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("Logout", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Logout();
        }
        public virtual bool SetDisplayMode(short type)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetDisplayMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.SetDisplayMode(type);

            return Result;
        }
        public virtual bool SetCameraMap(short channel, short camera)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCameraMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.SetCameraMap(channel, camera);

            return Result;
        }
        public virtual bool ShowMotionGrid(short gridType, short camera)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ShowMotionGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.ShowMotionGrid(gridType, camera);

            return Result;
        }
        public virtual int GetArchiveProgress()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetArchiveProgress", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.GetArchiveProgress();

            return Result;
        }
        public virtual bool SetCovertMask(int mask)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCovertMask", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.SetCovertMask(mask);

            return Result;
        }
        /// <summary>
        /// Returns the control's int unchanged for the given channel; no caching happens here, so
        /// each call goes to the control.
        /// </summary>
        public virtual int GetAlarmStatus(short channel)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetAlarmStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.GetAlarmStatus(channel);

            return Result;
        }
        public virtual bool SetAudioBroadcast(short status, short type)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetAudioBroadcast", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.SetAudioBroadcast(status, type);

            return Result;
        }
        public virtual bool SetFullScreen(short status)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.SetFullScreen(status);

            return Result;
        }
        public virtual int LiveStream(string iP, int port, string sessionID, int mask, string uiqCode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("LiveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.LiveStream(iP, port, sessionID, mask, uiqCode);

            return Result;
        }
        public virtual int PlaybackStream(string iP, int port, string sessionID, int mask, int startTime, double blockID, string uiqCode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PlaybackStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.PlaybackStream(iP, port, sessionID, mask, startTime, blockID, uiqCode);

            return Result;
        }
        /// <summary>
        /// ArchiveStreamEx takes the same parameters with pathType and filePath inserted between
        /// rcdType and uiqCode.
        /// </summary>
        public virtual int ArchiveStream(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLenth, short rcdType, string uiqCode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ArchiveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.ArchiveStream(iP, port, sessionID, mask, startTime, endTime, maxFileLenth, rcdType, uiqCode);

            return Result;
        }
        /// <summary>
        /// The grid value travels as a double in both directions: set here, and read back by
        /// ReturnMotionGrid for a camera and index pair.
        /// </summary>
        public virtual bool SetMotionGrid(int camera, int index, double gridInfo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetMotionGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.SetMotionGrid(camera, index, gridInfo);

            return Result;
        }
        public virtual double ReturnMotionGrid(int camera, int index)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ReturnMotionGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
            double Result = ocx.ReturnMotionGrid(camera, index);

            return Result;
        }
        public virtual int GetMouseDownCamera()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetMouseDownCamera", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.GetMouseDownCamera();

            return Result;
        }
        /// <summary>
        /// Returns bool, whereas EventStreamEx returns short and adds pathType between rcdType and
        /// uiqCode.
        /// </summary>
        public virtual bool EventStream(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLenth, double blockID, string folderPath, int eventType, short rcdType, string uiqCode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("EventStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool Result = ocx.EventStream(iP, port, sessionID, mask, startTime, endTime, maxFileLenth, blockID, folderPath, eventType, rcdType, uiqCode);

            return Result;
        }
        public virtual string GetArchiveFolder()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetArchiveFolder", AxHost.ActiveXInvokeKind.MethodInvoke);
            string Result = ocx.GetArchiveFolder();

            return Result;
        }
        public virtual int AudioStream(string iP, int port, string sessionID)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AudioStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.AudioStream(iP, port, sessionID);

            return Result;
        }
        /// <summary>
        /// Both credentials go to the control as plain strings and the encoded form comes back from
        /// it. DecodeUserName and DecodePassword each accept such an encoded string.
        /// </summary>
        public virtual string EncodeLogin(string username, string password)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("EncodeLogin", AxHost.ActiveXInvokeKind.MethodInvoke);
            string Result = ocx.EncodeLogin(username, password);

            return Result;
        }
        public virtual string DecodeUserName(string encodeString)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DecodeUserName", AxHost.ActiveXInvokeKind.MethodInvoke);
            string Result = ocx.DecodeUserName(encodeString);

            return Result;
        }
        public virtual string DecodePassword(string encodeString)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DecodePassword", AxHost.ActiveXInvokeKind.MethodInvoke);
            string Result = ocx.DecodePassword(encodeString);

            return Result;
        }
        public virtual void OnButtonJpg()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("OnButtonJpg", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.OnButtonJpg();
        }
        /// <summary>
        /// The volume is a short in both directions, matching the type GetVolume returns.
        /// </summary>
        public virtual void SetVolume(short nVolume)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetVolume(nVolume);
        }
        public virtual short GetVolume()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            short Result = ocx.GetVolume();

            return Result;
        }
        public virtual int RecordToHD(string iP, int port, string sessionID, int mask, int startTime, int bStopRec)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("RecordToHD", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.RecordToHD(iP, port, sessionID, mask, startTime, bStopRec);

            return Result;
        }
        public virtual int GetFrameRecTime()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetFrameRecTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.GetFrameRecTime();

            return Result;
        }
        /// <summary>
        /// Takes pathType and filePath and returns a short status, whereas OnButtonJpg takes no
        /// arguments and returns nothing.
        /// </summary>
        public virtual short OnButtonJpgEx(short pathType, string filePath)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("OnButtonJpgEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            short Result = ocx.OnButtonJpgEx(pathType, filePath);

            return Result;
        }
        public virtual int ArchiveStreamEx(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLength, short rcdType, short pathType, string filePath, string uiqCode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ArchiveStreamEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            int Result = ocx.ArchiveStreamEx(iP, port, sessionID, mask, startTime, endTime, maxFileLength, rcdType, pathType, filePath, uiqCode);

            return Result;
        }

        /// <summary>
        /// Called by AxHost once the control exists. The multicaster must be built first because
        /// the cookie needs a sink object to register.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxTvr20EventMulticaster(this);
                // Connects the sink to the control's connection point for the _Tvr20Events
                // interface. If ocx is null or the connection fails, the exception is swallowed,
                // no events arrive and cookie stays unset.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TVR20Lib._Tvr20Events));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Called by AxHost when the control is being torn down, to undo CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Any failure, including a cookie that was never created, is swallowed so teardown
                // continues.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Called by AxHost to obtain the control's interfaces. A failed cast is swallowed, which
        /// leaves ocx null, so every wrapper then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (TVR20Lib._Tvr20)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Passes sender and e through unchanged. With no subscribers the field is null and nothing
        /// happens.
        /// </summary>
        internal void RaiseOnEventMsg(object sender, _Tvr20Events_EventMsgEvent e)
        {
            if (this.eventMsgDelegate != null)
                this.eventMsgDelegate(sender, e);
        }
        /// <summary>
        /// Same null check and pass-through as RaiseOnEventMsg, for the AlarmStatus handlers.
        /// </summary>
        internal void RaiseOnAlarmStatus(object sender, _Tvr20Events_AlarmStatusEvent e)
        {
            if (this.alarmStatusDelegate != null)
                this.alarmStatusDelegate(sender, e);
        }
        /// <summary>
        /// Same null check and pass-through, for the TestCode handlers.
        /// </summary>
        internal void RaiseOnTestCode(object sender, _Tvr20Events_TestCodeEvent e)
        {
            if (this.testCodeDelegate != null)
                this.testCodeDelegate(sender, e);
        }
        /// <summary>
        /// Invokes the DblClick handlers with the sender and arguments it is given.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (this.doubleClickDelegate != null)
                this.doubleClickDelegate(sender, e);
        }
        /// <summary>
        /// Invokes the ClickEvent handlers with the sender and arguments it is given.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if (this.clickEventDelegate != null)
                this.clickEventDelegate(sender, e);
        }
    }
}
