/*
 * Starts OneSignal and makes the home page the navigation root. On sleep it stores the TVIzle
 * browser's source in the static Urlmiz field and blanks the browser, and on resume it puts that
 * source back.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TVLive
{
    public partial class App : Application
	{
        public static int ScreenWidth;
        public static int ScreenHeight;
        /// <summary>
        /// Starts as about:blank, so a resume before any sleep loads a blank page.
        /// </summary>
        public static WebViewSource Urlmiz = "about:blank";

        public static int sayac = 0;
        public App()
		{
			InitializeComponent();
            Com.OneSignal.OneSignal.Current.StartInit("YOUR_ONESIGNAL_APP_ID").EndInit();

            MainPage = new NavigationPage(new AnaSayfa());
        }

        protected override void OnStart()
        {

        }

        protected override void OnSleep()
        {
            // Any exception here is swallowed, so sleep goes on even if the browser can't be
            // reached.
            try
            {
                    // The source must be saved before it is blanked. In the reverse order, Urlmiz
                    // would hold about:blank and the page would be lost on resume.
                    Urlmiz = TVIzle.browser.Source;
                    TVIzle.browser.Source = "about:blank";
                
            }
            catch
            {

            }
        }

        protected override void OnResume()
        {
            try
            {
                TVIzle.browser.Source = Urlmiz;
            }
            catch
            {

            }
        }
    }
}
