/*
 * Runs a short session against a Tvr20 object attached behind an AxTvr20 host. It parses the
 * address, port and camera mask from the arguments and subscribes console printers to two host
 * events. It then makes calls through the host and prints the call log that dvr.Calls kept.
 */
using System;
using AxTVR20Lib;
using TVR20Lib;

namespace Tvr20Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine("usage: Tvr20Example <address> <port> <user> <password> <camera mask>");
                return 1;
            }
            string ip = args[0];
            // int.Parse throws on a non-numeric port or mask, so the program ends with an
            // exception rather than with exit code 1.
            int port = int.Parse(args[1]);
            int mask = int.Parse(args[4]);

            // Mono's AxHost can't host an ActiveX control: attach the stand-in as COM would on Windows.
            var tvr = new AxTvr20();
            Tvr20 dvr = new Tvr20().AttachTo(tvr, new AxTvr20EventMulticaster(tvr));
            tvr.EventMsg += (sender, e) => Console.WriteLine("EventMsg: " + e.msgCode);
            tvr.AlarmStatus += (sender, e) => Console.WriteLine("AlarmStatus: channel " + e.channel);

            string session = tvr.EncodeLogin(args[2], args[3]);
            Console.WriteLine("login: " + session);
            Console.WriteLine("LiveStream: " + tvr.LiveStream(ip, port, session, mask, "example"));
            tvr.SetVolume(50);
            Console.WriteLine("volume: " + tvr.GetVolume());
            dvr.RaiseAlarm(1);
            Console.WriteLine("GetAlarmStatus(1): " + tvr.GetAlarmStatus(1));

            Console.WriteLine("calls:");
            foreach (string call in dvr.Calls)
                Console.WriteLine("  " + call);
            return 0;
        }
    }
}
