/*
 * Each test instance redirects Console.Out into a buffer, resets the interstitial counter and the
 * network, and restores the console on Dispose. Parallel runs are disabled because the console and
 * these statics are shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TVLive.Tests
{
    // Each test reads what the phone printed (toasts, dialogs, ads, videos) while it ran.
    public abstract class Screen : IDisposable
    {
        readonly TextWriter console = Console.Out;
        readonly StringWriter printed = new StringWriter();

        protected Screen()
        {
            Console.SetOut(printed);
            App.sayac = 0;
            Android.Net.Network.Connected = true;
        }

        protected string[] Lines => printed.ToString().Split(Environment.NewLine);

        /// <summary>
        /// This matches a prefix, not a whole line.
        /// </summary>
        protected int Count(string line) => Lines.Count(l => l.StartsWith(line));

        protected static NavigationPage Navigation => (NavigationPage)Application.Current.MainPage;

        /// <summary>
        /// This cast throws for an HTML source such as TVIzleX's.
        /// </summary>
        protected static string Url(WebView web) => ((UrlWebViewSource)web.Source).Url;

        protected static void Tap(Page page, string name)
        {
            foreach (var tap in page.FindByName<View>(name).GestureRecognizers)
                tap.Command.Execute(null);
        }

        public void Dispose() => Console.SetOut(console);
    }
}
