/*
 * Handler signature for TestCode, receiving the sender and a tTCode-carrying argument.
 */
namespace AxTVR20Lib
{
    public delegate void _Tvr20Events_TestCodeEventHandler(System.Object sender, _Tvr20Events_TestCodeEvent e);
}
