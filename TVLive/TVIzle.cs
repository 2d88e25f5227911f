/*
 * Opens a channel stream page from the static KanalURL, which must be set before TVIzle is
 * constructed. URLs containing .m3u8 or .mp4 go to an autoplaying View_Video, and any other URL
 * loads in a WebView. Either view fills a one-cell grid stacked above a Banner, and a counter on
 * App shows an interstitial on every fourth opening.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace TVLive
{
    public class View_Video : ContentView
    {
        public static BindableProperty UrlProperty =
        BindableProperty.Create<View_Video, string>(p => p.Url, null);

        public string Url
        {
            get { return (string)GetValue(UrlProperty); }
            set { SetValue(UrlProperty, value); }
        }

        public static BindableProperty AutoPlayProperty =
        BindableProperty.Create<View_Video, bool>(p => p.AutoPlay, false);

        public bool AutoPlay
        {
            get { return (bool)GetValue(AutoPlayProperty); }
            set { SetValue(AutoPlayProperty, value); }
        }

        /// <summary>
        /// The flag defaults to false; Start and Stop only set it, so playback control rests with
        /// whatever observes this property.
        /// </summary>
        public static BindableProperty StartStopProperty =
        BindableProperty.Create<View_Video, bool>(p => p.StartStopBP, false);

        public bool StartStopBP
        {
            get { return (bool)GetValue(StartStopProperty); }
            set { SetValue(StartStopProperty, value); }
        }

        public void Start()
        {
            StartStopBP = true;
        }

        public void Stop()
        {
            StartStopBP = false;
        }
    }

    public class TVIzle : ContentPage
    {
        public static WebView browser;
        public static View_Video videoView;
        public static string KanalURL;

        public TVIzle()
        {
            this.Title = "CANLI TV";
            // Counts page openings across instances and is reset below once it reaches 4.
            App.sayac++;
            Grid grid = new Grid
            { 
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions = { new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) } },
                ColumnDefinitions = { new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) } }
            };

            // This is a plain substring check, so a URL with .mp4 anywhere, even in a query
            // string, takes the video path; a null KanalURL throws here.
            if (KanalURL.Contains(".m3u8") || KanalURL.Contains(".mp4"))
            {
                videoView = new View_Video // View_Video component is used here 
                {
                    Url = KanalURL,
                    AutoPlay = true,
                    HeightRequest = 200,
                    WidthRequest = 200,
                };

                grid.Children.Add(videoView, 0, 0);
            }

            else
            {
                browser = new WebView();
                browser.Source = KanalURL;
                grid.Children.Add(browser, 0, 0); 
            }
            
            try
            {
                Banner banner = new Banner();
                StackLayout stack = new StackLayout();
                stack.Children.Add(grid);
                stack.Children.Add(banner);
                this.Content = stack;
            }
            catch(Exception)
            {
                // If building the layout throws, the page runs the base back-button handling
                // instead of showing content.
                base.OnBackButtonPressed();
            }

            // Example: openings one to three only increment; the fourth sets the counter back to 0
            // and creates an Interstitial, whose constructor shows it at once.
            if (App.sayac == 4)
            {
                App.sayac = 0;
                new Interstitial();
            }

        }

        protected override bool OnBackButtonPressed()
        {
            base.OnBackButtonPressed();
            try
            {
                // Loading about:blank stops the web stream; any exception is ignored, and true
                // reports the back press as handled.
                browser.Source = "about:blank";
            }
            catch
            {

            }
            return true;
        }

    }

    public class Banner : View
    {
        public Banner()
        {

        }
    }

    public class Interstitial :View
    {
        public Interstitial()
        {
            // Resolves the platform implementation of the nested interface, so constructing this
            // object is what shows the interstitial.
            var interstitialService = DependencyService.Get<InterstitialView>();
            interstitialService.Goster();
        }

        public interface InterstitialView
        {
            void Goster();
        }
    }

    public class OdulluVideo : View
    {
        public OdulluVideo()
        {

        }

        public void VideoGoster()
        {
            // Uses the same lookup as Interstitial, but the video shows only when VideoGoster is
            // called, not on construction.
            var video = DependencyService.Get<OdulluVideoView>();
            video.Goster();
        }

        public interface OdulluVideoView
        {
            void Goster();
        }

    }
    
}
