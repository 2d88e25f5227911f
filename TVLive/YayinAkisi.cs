/*
 * Fills the page with a web view above a banner and loads a fixed remote URL. It follows the same
 * steps as the channel page: iframe HTML at construction, the bare URL on appearing and a blank
 * page on disappearing, but it does not count Source changes.
 */
using Xamarin.Forms;
namespace TVLive
{
    public class YayinAkisi : ContentPage
    {
        public static string KanalURL;
        public static WebView wv;
        public YayinAkisi()
        {
            new Interstitial();
            Banner banner = new Banner();
            wv = new WebView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
            KanalURL = "http://web.canlitvlive.io/tvyayinakisi.php?css=eyJndW5zZWMiOiIwIiwibGlzdGUiOiJzZWxlY3QiLCJkdW4iOiIxIiwidGVrZ3VuIjoiMCJ9&t=1&tv=trt-1";
            var webViewSource = new HtmlWebViewSource
            {
                Html = "<iframe border='0' frameborder='0' height='100%' scrolling='no' src='" + KanalURL + "' width='100%' allowfullscreen></iframe>"
            };
            wv.Source = webViewSource;
            var contentView = new StackLayout { Spacing = 0, Padding = 0, Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand };
            contentView.Children.Add(wv);
            contentView.Children.Add(banner);
            Content = contentView;
        }
        protected override void OnAppearing()
        {
            // The string becomes a URL source and replaces the iframe HTML set in the constructor.
            wv.Source = KanalURL;
        }
        protected override void OnDisappearing()
        {
            wv.Source = "about:blank";
        }
    }
}
