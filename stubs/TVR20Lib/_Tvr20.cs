// The TVR20 ActiveX control's interfaces, written from the calls that AxTVR20Lib.AxTvr20 makes;
// not the maker's type library, which can't be had here.
namespace TVR20Lib
{
    public interface _Tvr20
    {
        short EventStreamEx(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLength, double blockID, string folderPath, int eventType, short rcdType, short pathType, string uiqCode);
        int RecordToHDEx(string iP, int port, string sessionID, int mask, int startTime, int bStopRec, short pathType, string filePath);
        bool SetDateTimeformat(short format, short i1224);
        int GetArchiveEstimateTime();
        void ShowMetaText(short sDisplay);
        void SetNoStreamMask();
        bool SetFitScreen(short bStatus);
        int PlaybackStreamDst(string iP, int port, string sessionID, int mask, int startTime, double blockID, string uiqCode, short dst);
        bool SetHighLightCH(short nCH);
        bool Set3DBorder(short b3DLOOK);
        bool SettitleandTS(short showtitle, short showTS);
        void Logout();
        bool SetDisplayMode(short type);
        bool SetCameraMap(short channel, short camera);
        bool ShowMotionGrid(short gridType, short camera);
        int GetArchiveProgress();
        bool SetCovertMask(int mask);
        int GetAlarmStatus(short channel);
        bool SetAudioBroadcast(short status, short type);
        bool SetFullScreen(short status);
        int LiveStream(string iP, int port, string sessionID, int mask, string uiqCode);
        int PlaybackStream(string iP, int port, string sessionID, int mask, int startTime, double blockID, string uiqCode);
        int ArchiveStream(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLenth, short rcdType, string uiqCode);
        bool SetMotionGrid(int camera, int index, double gridInfo);
        double ReturnMotionGrid(int camera, int index);
        int GetMouseDownCamera();
        bool EventStream(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLenth, double blockID, string folderPath, int eventType, short rcdType, string uiqCode);
        string GetArchiveFolder();
        int AudioStream(string iP, int port, string sessionID);
        string EncodeLogin(string username, string password);
        string DecodeUserName(string encodeString);
        string DecodePassword(string encodeString);
        void OnButtonJpg();
        void SetVolume(short nVolume);
        short GetVolume();
        int RecordToHD(string iP, int port, string sessionID, int mask, int startTime, int bStopRec);
        int GetFrameRecTime();
        short OnButtonJpgEx(short pathType, string filePath);
        int ArchiveStreamEx(string iP, int port, string sessionID, int mask, int startTime, int endTime, int maxFileLength, short rcdType, short pathType, string filePath, string uiqCode);
    }

    public interface _Tvr20Events
    {
        void EventMsg(short msgCode);
        void AlarmStatus(short channel);
        void TestCode(short tTCode);
        void DblClick();
        void ClickEvent();
    }
}
