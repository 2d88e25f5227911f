/*
 * Shows the static KanalURL inside a fixed 380 by 640 iframe; it is read only when the constructor
 * runs, so set it before creating the page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TVLive
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TVIzleX : ContentPage
    {
        public static string KanalURL;
        public TVIzleX()
        {
            InitializeComponent();
            var webViewSource = new HtmlWebViewSource
            {
                Html = "<iframe height='640'  src='" + KanalURL + "' width='380' allowfullscreen></iframe>"
            };
            wv.Source = webViewSource;
        }
    }
}
