/*
 * Carries the short tTCode value passed to TestCode event handlers.
 */
namespace AxTVR20Lib
{
    public class _Tvr20Events_TestCodeEvent
    {
        public short tTCode;
        public _Tvr20Events_TestCodeEvent(short tTCode)
        {
            this.tTCode = tTCode;
        }
    }
}
