// Stand-in for Com.OneSignal (OneSignal push), a push service that can't be had here: it records the
// app id it is started with and says so in one line; it opens no connection.
using System;

namespace Com.OneSignal
{
    public class OneSignal
    {
        public static OneSignal Current { get; } = new OneSignal();

        public string AppId { get; private set; }

        public OneSignal StartInit(string appId)
        {
            AppId = appId;
            return this;
        }

        public void EndInit() => Console.WriteLine("OneSignal initialised: " + AppId);
    }
}
