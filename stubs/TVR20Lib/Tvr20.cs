// A plain stand-in for the TVR20 ActiveX control (the maker's DVR client and video renderer), not the
// real control: it streams, records and renders nothing. It notes each call in Calls, gives back what
// was set through it, answers the other commands with success, and raises the control's events when
// a caller asks it to, as the DVR and the user would. AttachTo does for an AxHost what COM does on
// Windows and Mono's AxHost does not.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace TVR20Lib
{
    public class Tvr20 : _Tvr20
    {
        public List<string> Calls = new List<string>();
        private _Tvr20Events sink;
        private short volume;
        private Dictionary<string, double> motionGrid = new Dictionary<string, double>();
        private Dictionary<short, int> alarms = new Dictionary<short, int>();
        private string archiveFolder = "";
        private int mouseDownCamera;
        private int frameRecTime;
        private int archiveEstimateTime;
        private int archiveProgress;

        public Tvr20 AttachTo(AxHost control, _Tvr20Events sink)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(AxHost).GetField("instance", flags).SetValue(control, this);
            typeof(AxHost).GetMethod("AttachInterfaces", flags).Invoke(control, null);
            this.sink = sink;
            return this;
        }

        public void RaiseAlarm(short channel)
        {
            alarms[channel] = 1;
            sink.AlarmStatus(channel);
        }
        public void RaiseEventMsg(short msgCode)
        {
            sink.EventMsg(msgCode);
        }
        public void RaiseTestCode(short tTCode)
        {
            sink.TestCode(tTCode);
        }
        public void RaiseClick(short camera)
        {
            mouseDownCamera = camera;
            sink.ClickEvent();
        }
        public void RaiseDblClick(short camera)
        {
            mouseDownCamera = camera;
            sink.DblClick();
        }

        private void Log(string method, params object[] args)
        {
            Calls.Add(method + "(" + string.Join(", ", args) + ")");
        }
        private void Archive(int startTime, int endTime)
        {
            archiveEstimateTime = endTime - startTime;
            archiveProgress = 100;
        }
        private static string Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }
        private static string Decode(string encodeString, int part)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(encodeString.Split(':')[part]));
        }

        public short EventStreamEx(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLength, double blockID, string folderPath, int eventType, short rcdType, short pathType, string uiqCode)
        {
            Log("EventStreamEx", iP, port, sessionID, mask, startTime, endTime, maxFileLength, blockID, folderPath, eventType, rcdType, pathType, uiqCode);
            archiveFolder = folderPath;
            return 1;
        }
        public int RecordToHDEx(string iP, int port, string sessionID, int mask, int startTime, int bStopRec, short pathType, string filePath)
        {
            Log("RecordToHDEx", iP, port, sessionID, mask, startTime, bStopRec, pathType, filePath);
            return 1;
        }
        public bool SetDateTimeformat(short format, short i1224)
        {
            Log("SetDateTimeformat", format, i1224);
            return true;
        }
        public int GetArchiveEstimateTime()
        {
            Log("GetArchiveEstimateTime");
            return archiveEstimateTime;
        }
        public void ShowMetaText(short sDisplay)
        {
            Log("ShowMetaText", sDisplay);
        }
        public void SetNoStreamMask()
        {
            Log("SetNoStreamMask");
        }
        public bool SetFitScreen(short bStatus)
        {
            Log("SetFitScreen", bStatus);
            return true;
        }
        public int PlaybackStreamDst(string iP, int port, string sessionID, int mask, int startTime, double blockID, string uiqCode, short dst)
        {
            Log("PlaybackStreamDst", iP, port, sessionID, mask, startTime, blockID, uiqCode, dst);
            frameRecTime = startTime;
            return 1;
        }
        public bool SetHighLightCH(short nCH)
        {
            Log("SetHighLightCH", nCH);
            return true;
        }
        public bool Set3DBorder(short b3DLOOK)
        {
            Log("Set3DBorder", b3DLOOK);
            return true;
        }
        public bool SettitleandTS(short showtitle, short showTS)
        {
            Log("SettitleandTS", showtitle, showTS);
            return true;
        }
        public void Logout()
        {
            Log("Logout");
        }
        public bool SetDisplayMode(short type)
        {
            Log("SetDisplayMode", type);
            return true;
        }
        public bool SetCameraMap(short channel, short camera)
        {
            Log("SetCameraMap", channel, camera);
            return true;
        }
        public bool ShowMotionGrid(short gridType, short camera)
        {
            Log("ShowMotionGrid", gridType, camera);
            return true;
        }
        public int GetArchiveProgress()
        {
            Log("GetArchiveProgress");
            return archiveProgress;
        }
        public bool SetCovertMask(int mask)
        {
            Log("SetCovertMask", mask);
            return true;
        }
        public int GetAlarmStatus(short channel)
        {
            Log("GetAlarmStatus", channel);
            int state;
            alarms.TryGetValue(channel, out state);
            return state;
        }
        public bool SetAudioBroadcast(short status, short type)
        {
            Log("SetAudioBroadcast", status, type);
            return true;
        }
        public bool SetFullScreen(short status)
        {
            Log("SetFullScreen", status);
            return true;
        }
        public int LiveStream(string iP, int port, string sessionID, int mask, string uiqCode)
        {
            Log("LiveStream", iP, port, sessionID, mask, uiqCode);
            return 1;
        }
        public int PlaybackStream(string iP, int port, string sessionID, int mask, int startTime, double blockID, string uiqCode)
        {
            Log("PlaybackStream", iP, port, sessionID, mask, startTime, blockID, uiqCode);
            frameRecTime = startTime;
            return 1;
        }
        public int ArchiveStream(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLenth, short rcdType, string uiqCode)
        {
            Log("ArchiveStream", iP, port, sessionID, mask, startTime, endTime, maxFileLenth, rcdType, uiqCode);
            Archive(startTime, endTime);
            return 1;
        }
        public bool SetMotionGrid(int camera, int index, double gridInfo)
        {
            Log("SetMotionGrid", camera, index, gridInfo);
            motionGrid[camera + "/" + index] = gridInfo;
            return true;
        }
        public double ReturnMotionGrid(int camera, int index)
        {
            Log("ReturnMotionGrid", camera, index);
            double gridInfo;
            motionGrid.TryGetValue(camera + "/" + index, out gridInfo);
            return gridInfo;
        }
        public int GetMouseDownCamera()
        {
            Log("GetMouseDownCamera");
            return mouseDownCamera;
        }
        public bool EventStream(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLenth, double blockID, string folderPath, int eventType, short rcdType, string uiqCode)
        {
            Log("EventStream", iP, port, sessionID, mask, startTime, endTime, maxFileLenth, blockID, folderPath, eventType, rcdType, uiqCode);
            archiveFolder = folderPath;
            return true;
        }
        public string GetArchiveFolder()
        {
            Log("GetArchiveFolder");
            return archiveFolder;
        }
        public int AudioStream(string iP, int port, string sessionID)
        {
            Log("AudioStream", iP, port, sessionID);
            return 1;
        }
        public string EncodeLogin(string username, string password)
        {
            Log("EncodeLogin", username, password);
            return Encode(username) + ":" + Encode(password);
        }
        public string DecodeUserName(string encodeString)
        {
            Log("DecodeUserName", encodeString);
            return Decode(encodeString, 0);
        }
        public string DecodePassword(string encodeString)
        {
            Log("DecodePassword", encodeString);
            return Decode(encodeString, 1);
        }
        public void OnButtonJpg()
        {
            Log("OnButtonJpg");
        }
        public void SetVolume(short nVolume)
        {
            Log("SetVolume", nVolume);
            volume = nVolume;
        }
        public short GetVolume()
        {
            Log("GetVolume");
            return volume;
        }
        public int RecordToHD(string iP, int port, string sessionID, int mask, int startTime, int bStopRec)
        {
            Log("RecordToHD", iP, port, sessionID, mask, startTime, bStopRec);
            return 1;
        }
        public int GetFrameRecTime()
        {
            Log("GetFrameRecTime");
            return frameRecTime;
        }
        public short OnButtonJpgEx(short pathType, string filePath)
        {
            Log("OnButtonJpgEx", pathType, filePath);
            return 1;
        }
        public int ArchiveStreamEx(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLength, short rcdType, short pathType, string filePath, string uiqCode)
        {
            Log("ArchiveStreamEx", iP, port, sessionID, mask, startTime, endTime, maxFileLength, rcdType, pathType, filePath, uiqCode);
            archiveFolder = filePath;
            Archive(startTime, endTime);
            return 1;
        }
    }
}
