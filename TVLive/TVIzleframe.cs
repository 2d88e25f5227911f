/*
 * Fills the page with a web view above a banner, and first loads a fixed URL wrapped in iframe
 * HTML. OnAppearing swaps the view to the bare URL, and OnDisappearing blanks it. Each Source
 * change after the handler is attached advances the shared App.sayac counter, which creates an
 * Interstitial every fifteenth step.
 */
using Xamarin.Forms;
using System.ComponentModel;

namespace TVLive
{
    public class TVIzleframe : ContentPage
    {
        public static string KanalURL;
        /// <summary>
        /// Static, so each new page replaces the view that all instances' overrides act on.
        /// </summary>
        public static WebView wv;
        public TVIzleframe()
        {
            new Interstitial();
            Banner banner = new Banner();
            wv = new WebView { 
                VerticalOptions = LayoutOptions.FillAndExpand,
               };
            KanalURL = "http://web.canlitvlive.io/tvizle.php?css=eyJ6ZW1pbiI6IiMxQTFBMUEiLCJob3ZlciI6IiM0QThDQjgiLCJvbml6bGUiOiIxIiwiYWRyZW5rIjoiI0IwRDVFNyIsImthdGVnb3JpIjoidW5kZWZpbmVkIiwiYXJhbWF2YXIiOiIxIiwibG9nb2FkZXQiOiIwIiwiYWRob3ZlciI6IiMxQTFBMUEiLCJ6ZW1pbnNlYyI6IiNGRkZGRkYifQ==&t=2&tv=atv-tr-turkiye&pos=r&logo=1";
            var webViewSource = new HtmlWebViewSource {
                Html = "<iframe border='0' frameborder='0' height='100%' scrolling='no' src='" +KanalURL+ "' width='100%' allowfullscreen></iframe>"
            };
            wv.Source = webViewSource;
            // The handler is attached after the first Source assignment, so that assignment is not
            // counted.
            wv.PropertyChanged += Wv_PropertyChanged;
            var contentView = new StackLayout { Spacing = 0,Padding = 0, Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand };
            contentView.Children.Add(wv);
            contentView.Children.Add(banner);
            Content = contentView;
        }

        private void Wv_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Source")
            {
                App.sayac = App.sayac + 1;
                // Starting from 0, the fifteenth counted change reaches 15, resets the counter and
                // creates an Interstitial; each visit adds two changes, one on appearing and one
                // on leaving.
                if (App.sayac == 15)
                {
                    App.sayac = 0;
                    new Interstitial();
                }
            }
        }

        protected override void OnAppearing()
        {
            wv.Source = KanalURL;
        }
        protected override void OnDisappearing()
        {
            wv.Source = "about:blank";
        }
    }
}
