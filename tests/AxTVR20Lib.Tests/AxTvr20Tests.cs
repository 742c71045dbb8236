/*
 * xUnit tests that drive an AxTvr20 host wired in the constructor to a fresh Tvr20 and
 * multicaster, so each test starts with an empty dvr.Calls, since xUnit builds a new instance per
 * test. They check return values, state read back through getters, the exact logged call text, and
 * events raised on the Tvr20 side reaching handlers on the host.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxTVR20Lib;
using TVR20Lib;
using Xunit;

namespace AxTVR20Lib.Tests
{
    public class AxTvr20Tests
    {
        private const string IP = "127.0.0.1";
        private readonly AxTvr20 tvr = new AxTvr20();
        private readonly Tvr20 dvr;

        public AxTvr20Tests()
        {
            dvr = new Tvr20().AttachTo(tvr, new AxTvr20EventMulticaster(tvr));
        }

        [Fact]
        public void CallBeforeAttachThrowsNamingTheMethod()
        {
            // A new AxTvr20 that was never attached; the test requires
            // InvalidActiveXStateException and that its text names GetVolume.
            var e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxTvr20().GetVolume());
            Assert.Contains("GetVolume", e.ToString());
        }

        [Fact]
        public void LiveView()
        {
            Assert.Equal(1, tvr.LiveStream(IP, 5000, "s1", 15, "u1"));
            Assert.Equal(1, tvr.AudioStream(IP, 5000, "s1"));
            Assert.True(tvr.SetAudioBroadcast(1, 0));
            tvr.SetVolume(40);
            Assert.Equal(40, tvr.GetVolume());
            // Log writes each call as its name followed by its arguments joined with ", " inside
            // parentheses, so this checks both order and exact argument text; a call with no
            // arguments shows empty parentheses.
            Assert.Equal(new[] { "LiveStream(127.0.0.1, 5000, s1, 15, u1)", "AudioStream(127.0.0.1, 5000, s1)",
                "SetAudioBroadcast(1, 0)", "SetVolume(40)", "GetVolume()" }, dvr.Calls);
        }

        [Fact]
        public void Playback()
        {
            Assert.Equal(1, tvr.PlaybackStream(IP, 5000, "s1", 1, 1000, 7, "u1"));
            // GetFrameRecTime returns the startTime of the latest PlaybackStream or
            // PlaybackStreamDst call: 1000 here, then 2000.
            Assert.Equal(1000, tvr.GetFrameRecTime());
            Assert.Equal(1, tvr.PlaybackStreamDst(IP, 5000, "s1", 1, 2000, 7, "u1", 1));
            Assert.Equal(2000, tvr.GetFrameRecTime());
            // Index 2, because the GetFrameRecTime call is logged at index 1.
            Assert.Equal("PlaybackStreamDst(127.0.0.1, 5000, s1, 1, 2000, 7, u1, 1)", dvr.Calls[2]);
        }

        [Fact]
        public void ArchiveDownload()
        {
            Assert.Equal(1, tvr.ArchiveStream(IP, 5000, "s1", 3, 100, 160, 1024, 0, "u1"));
            // The estimate is endTime minus startTime, so 160 - 100 = 60; progress is set straight
            // to 100.
            Assert.Equal(60, tvr.GetArchiveEstimateTime());
            Assert.Equal(100, tvr.GetArchiveProgress());
            Assert.Equal(1, tvr.ArchiveStreamEx(IP, 5000, "s1", 3, 200, 500, 1024, 0, 1, "/tmp/a.avi", "u1"));
            // 500 - 200 = 300, and ArchiveStreamEx also stores its filePath as the archive folder.
            Assert.Equal(300, tvr.GetArchiveEstimateTime());
            Assert.Equal("/tmp/a.avi", tvr.GetArchiveFolder());
            Assert.Equal("ArchiveStream(127.0.0.1, 5000, s1, 3, 100, 160, 1024, 0, u1)", dvr.Calls[0]);
        }

        [Fact]
        public void EventClipDownload()
        {
            Assert.True(tvr.EventStream(IP, 5000, "s1", 3, 100, 160, 1024, 7, "/tmp/ev", 2, 0, "u1"));
            Assert.Equal("/tmp/ev", tvr.GetArchiveFolder());
            // Each event download overwrites the stored folder, so the second path wins.
            Assert.Equal(1, tvr.EventStreamEx(IP, 5000, "s1", 3, 100, 160, 1024, 7, "/tmp/ev2", 2, 0, 1, "u1"));
            Assert.Equal("/tmp/ev2", tvr.GetArchiveFolder());
        }

        [Fact]
        public void RecordToDisk()
        {
            Assert.Equal(1, tvr.RecordToHD(IP, 5000, "s1", 1, 100, 0));
            Assert.Equal(1, tvr.RecordToHD(IP, 5000, "s1", 1, 100, 1));
            Assert.Equal(1, tvr.RecordToHDEx(IP, 5000, "s1", 1, 100, 0, 1, "/tmp/r.avi"));
            Assert.Equal(new[] { "RecordToHD(127.0.0.1, 5000, s1, 1, 100, 0)", "RecordToHD(127.0.0.1, 5000, s1, 1, 100, 1)",
                "RecordToHDEx(127.0.0.1, 5000, s1, 1, 100, 0, 1, /tmp/r.avi)" }, dvr.Calls);
        }

        [Fact]
        public void Snapshot()
        {
            tvr.OnButtonJpg();
            Assert.Equal(1, tvr.OnButtonJpgEx(1, "/tmp/s.jpg"));
            Assert.Equal(new[] { "OnButtonJpg()", "OnButtonJpgEx(1, /tmp/s.jpg)" }, dvr.Calls);
        }

        [Fact]
        public void Login()
        {
            string session = tvr.EncodeLogin("admin", "secret");
            // The session string is the Base64 of the user name and the Base64 of the password
            // joined by a colon; each decode splits on the colon and takes part 0 or 1.
            Assert.Equal("admin", tvr.DecodeUserName(session));
            Assert.Equal("secret", tvr.DecodePassword(session));
            tvr.Logout();
            // EncodeLogin, DecodeUserName and DecodePassword fill indexes 0 to 2, so Logout lands
            // at 3.
            Assert.Equal("Logout()", dvr.Calls[3]);
        }

        [Fact]
        public void Display()
        {
            // && stops at the first false, which would also leave the later calls out of the log
            // checked below.
            Assert.True(tvr.SetDisplayMode(4) && tvr.SetFullScreen(1) && tvr.SetFitScreen(1) && tvr.Set3DBorder(0)
                && tvr.SettitleandTS(1, 1) && tvr.SetDateTimeformat(2, 24));
            tvr.ShowMetaText(1);
            Assert.True(tvr.SetHighLightCH(2) && tvr.SetCameraMap(1, 3) && tvr.SetCovertMask(5));
            tvr.SetNoStreamMask();
            Assert.Equal(new[] { "SetDisplayMode(4)", "SetFullScreen(1)", "SetFitScreen(1)", "Set3DBorder(0)",
                "SettitleandTS(1, 1)", "SetDateTimeformat(2, 24)", "ShowMetaText(1)", "SetHighLightCH(2)",
                "SetCameraMap(1, 3)", "SetCovertMask(5)", "SetNoStreamMask()" }, dvr.Calls);
        }

        [Fact]
        public void MotionGrid()
        {
            Assert.True(tvr.ShowMotionGrid(1, 2));
            Assert.True(tvr.SetMotionGrid(2, 3, 255));
            // Values are keyed by "camera/index", here "2/3"; a pair never set, such as 2/4, reads
            // the default 0.
            Assert.Equal(255, tvr.ReturnMotionGrid(2, 3));
            Assert.Equal(0, tvr.ReturnMotionGrid(2, 4));
        }

        [Fact]
        public void Alarms()
        {
            var channels = new List<short>();
            tvr.AlarmStatus += (sender, e) => channels.Add(e.channel);
            dvr.RaiseAlarm(3);
            // RaiseAlarm marks channel 3 and calls the sink, which reaches this handler through
            // the multicaster and the host; channel 4 was never raised, so it reads 0.
            Assert.Equal(new short[] { 3 }, channels);
            Assert.Equal(1, tvr.GetAlarmStatus(3));
            Assert.Equal(0, tvr.GetAlarmStatus(4));
        }

        [Fact]
        public void ControlEventsReachEveryHandlerUntilRemoved()
        {
            var got = new List<string>();
            _Tvr20Events_EventMsgEventHandler msg = (sender, e) => got.Add("msg " + e.msgCode);
            _Tvr20Events_TestCodeEventHandler code = (sender, e) => got.Add("code " + e.tTCode);
            // The click handlers read back, through the sender host, the camera that RaiseClick or
            // RaiseDblClick stored before firing.
            EventHandler click = (sender, e) => got.Add("click " + ((AxTvr20)sender).GetMouseDownCamera());
            EventHandler dbl = (sender, e) => got.Add("dbl " + ((AxTvr20)sender).GetMouseDownCamera());
            tvr.EventMsg += msg;
            // A second, anonymous handler that is never removed; it is the only one still reached
            // after the removals below.
            tvr.EventMsg += (sender, e) => got.Add("msg2");
            tvr.TestCode += code;
            tvr.ClickEvent += click;
            tvr.DblClick += dbl;
            dvr.RaiseEventMsg(5);
            dvr.RaiseTestCode(6);
            dvr.RaiseClick(2);
            dvr.RaiseDblClick(3);
            // The order follows the Raise calls and, within EventMsg, the order of subscription.
            Assert.Equal(new[] { "msg 5", "msg2", "code 6", "click 2", "dbl 3" }, got);

            got.Clear();
            tvr.EventMsg -= msg;
            tvr.TestCode -= code;
            tvr.ClickEvent -= click;
            tvr.DblClick -= dbl;
            dvr.RaiseEventMsg(5);
            dvr.RaiseTestCode(6);
            dvr.RaiseClick(2);
            dvr.RaiseDblClick(3);
            Assert.Equal(new[] { "msg2" }, got);
        }
    }
}
