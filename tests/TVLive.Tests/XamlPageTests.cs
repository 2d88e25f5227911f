/*
 * These tests build pages straight from their XAML, without launching the phone, and check the
 * named views, the converted attribute values and channel taps.
 */
using System.Linq;
using Xamarin.Forms;
using Xunit;

namespace TVLive.Tests
{
    public class XamlPageTests : Screen
    {
        [Fact]
        public void Every_xaml_page_builds_from_its_own_xaml_with_its_named_views()
        {
            // Every named view must be the one FindByName returns and must carry exactly one tap
            // recognizer.
            foreach (var page in new ContentPage[] { new AnaSayfa(), new Spor(), new Haber(), new Belgesel(), new Cocuk() })
            {
                var named = page.Descendants().Where(e => e.StyleId != null).ToList();
                Assert.NotEmpty(named);
                Assert.All(named, e => Assert.Same(e, page.FindByName<View>(e.StyleId)));
                Assert.All(named, e => Assert.Single(((View)e).GestureRecognizers));
            }

            // The static URL must be set before construction, because TVIzleX embeds it into the
            // iframe HTML. The two spaces in the expected text are part of the match.
            TVIzleX.KanalURL = "https://example.com/kanal";
            var html = ((HtmlWebViewSource)new TVIzleX().FindByName<WebView>("wv").Source).Html;
            Assert.Contains("<iframe height='640'  src='https://example.com/kanal'", html);
        }

        [Fact]
        public void Xaml_attributes_reach_their_properties_through_the_converters()
        {
            var spor = new Spor();
            Assert.Equal("SPOR KANALLARI", spor.Title);
            // The hex color 25 3E 67 is given as channels divided by 255.
            Assert.Equal(new Color(0x25 / 255.0, 0x3E / 255.0, 0x67 / 255.0, 1), spor.BackgroundColor);
            var az = spor.FindByName<AbsoluteLayout>("AZ");
            Assert.Equal(8, az.GetValue(Grid.RowProperty));
            Assert.Equal(2, az.GetValue(Grid.ColumnSpanProperty));
            var tile = (StackLayout)az.Children.Single();
            // With AbsoluteLayoutFlags.All these bounds are proportional: the tile is centered and
            // fills its cell.
            Assert.Equal(new Rectangle(0.5, 0.5, 1, 1), tile.GetValue(AbsoluteLayout.LayoutBoundsProperty));
            Assert.Equal(AbsoluteLayoutFlags.All, tile.GetValue(AbsoluteLayout.LayoutFlagsProperty));
            Assert.Equal(StackOrientation.Horizontal, tile.Orientation);
            var image = (Image)tile.Children[0];
            Assert.Equal("icon.png", ((FileImageSource)image.Source).File);
            // The Thickness order is left, top, right, bottom.
            Assert.Equal(new Thickness(20, 0, 30, 0), image.Margin);
            Assert.Equal(LayoutOptions.Start, image.HorizontalOptions);
            var label = (Label)tile.Children[1];
            Assert.Equal(("AZ TV", Color.White), (label.Text, label.TextColor));
            Assert.Equal(Font.SystemFontOfSize(20, FontAttributes.Bold), label.Font);
            // Every row of the Spor grid is a fixed 70 units high.
            Assert.All(spor.Descendants().OfType<Grid>().Single().RowDefinitions, row => Assert.Equal(new GridLength(70), row.Height));

            var rows = new TVIzleX().Descendants().OfType<Grid>().Single().RowDefinitions;
            Assert.Equal(new[] { GridLength.Star, GridLength.Auto }, rows.Select(row => row.Height));
        }

        [Fact]
        public void A_channel_tile_opens_TVIzle_on_its_url()
        {
            var navigation = new NavigationPage(new Spor());
            // The push is checked right after the tap, with no awaiting.
            Tap(navigation.CurrentPage, "TRTSPOR");
            var video = Assert.IsType<TVIzle>(navigation.CurrentPage).Descendants().OfType<View_Video>().Single();
            Assert.Equal("https://trtcanlitv-lh.akamaihd.net/i/TRTSPOR1_1@182042/index_1000_av-p.m3u8?sd=10&rebase=on", TVIzle.KanalURL);
            // An .m3u8 channel URL gives a View_Video that plays the same URL on its own.
            Assert.Equal((TVIzle.KanalURL, true), (video.Url, video.AutoPlay));

            TVIzle.KanalURL = "https://example.com/canli";
            var web = new TVIzle();
            // A non-stream URL instead uses the static browser, which is this page's only WebView,
            // and adds no View_Video.
            Assert.Same(TVIzle.browser, web.Descendants().OfType<WebView>().Single());
            Assert.Empty(web.Descendants().OfType<View_Video>());
            Assert.Equal(TVIzle.KanalURL, Url(TVIzle.browser));
        }
    }
}
