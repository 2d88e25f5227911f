// Stand-in for the Android phone that launches TVLive: it starts the activity marked MainLauncher, passes on
// taps, the back key, the navigation bar's back arrow, the app leaving and coming back, and the network going and
// coming back, and prints the screen.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Device
{
    public class Phone
    {
        Phone(FormsAppCompatActivity activity)
        {
            Activity = activity;
        }

        public FormsAppCompatActivity Activity { get; }

        public static Phone Launch()
        {
            var launcher = Assembly.Load("TVLive.Android").GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var phone = new Phone((FormsAppCompatActivity)Activator.CreateInstance(launcher));
            phone.Send("OnCreate", new Bundle());
            return phone;
        }

        // The life cycle calls that only the system makes.
        void Send(string call, params object[] arguments)
            => typeof(Activity).GetMethod(call, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activity, arguments);

        // tap NAME, back, up, sleep, resume, offline, online
        public void Run(string command)
        {
            var words = command.Trim().Split(' ', 2);
            switch (words[0])
            {
                case "tap": Tap(words.Length > 1 ? words[1] : ""); break;
                case "back": Activity.OnBackPressed(); break;
                case "up": Activity.CurrentPage.Navigation.PopAsync(); break;
                case "sleep": Send("OnPause"); break;
                case "resume": Send("OnResume"); break;
                case "offline": Android.Net.Network.Connected = false; break;
                case "online": Android.Net.Network.Connected = true; break;
                default: Console.WriteLine("unknown command: " + command); break;
            }
        }

        void Tap(string name)
        {
            var view = Activity.CurrentPage.FindByName<View>(name);
            if (view == null)
                Console.WriteLine("nothing named " + name + " on this page");
            else
                foreach (var tap in view.GestureRecognizers)
                    tap.Command.Execute(null);
        }

        // The page's title, each named element with its label's text, and each WebView's source.
        public void PrintScreen()
        {
            var page = Activity.CurrentPage;
            Console.WriteLine("=== " + page.Title + " (" + page.GetType().Name + ") ===");
            foreach (var element in page.Descendants())
            {
                if (element.StyleId != null)
                    Console.WriteLine("[" + element.StyleId + "] " + (element as Label ?? element.Descendants().OfType<Label>().FirstOrDefault())?.Text);
                if (element is WebView web)
                    Console.WriteLine("WebView: " + ((web.Source as UrlWebViewSource)?.Url ?? (web.Source as HtmlWebViewSource)?.Html));
            }
        }
    }
}
