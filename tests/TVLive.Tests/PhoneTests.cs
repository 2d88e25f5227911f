/*
 * These tests drive the app as the phone does, through Device.Phone, and check the result two
 * ways: the current page of the NavigationPage and the lines the stubs printed, which the Screen
 * base class captures per test. Each test launches afresh, then feeds Run commands or sets static
 * members such as TVIzle.KanalURL and TVIzleframe.wv.Source directly. Counts match by line prefix,
 * so "interstitial ad shown" counts every interstitial whatever its unit id. Static fields outlive
 * a test, so the tests set what they depend on before using it, and Screen resets the counter and
 * the network.
 */
using System.Linq;
using Device;
using Xunit;

namespace TVLive.Tests
{
    // Each test starts from the launch, as stubs/Device does it.
    public class PhoneTests : Screen
    {
        [Fact]
        public void Start_shows_AnaSayfa_with_a_banner_once_push_and_ads_are_initialised()
        {
            // Zeroing first means the check below can only pass if the launch itself wrote the
            // 1080×1920 display size.
            App.ScreenWidth = App.ScreenHeight = 0;
            var phone = Phone.Launch();
            Assert.Equal("CANLI TV", Assert.IsType<AnaSayfa>(Navigation.CurrentPage).Title);
            // The whole line is matched, including the id the app passes at start.
            Assert.Contains("OneSignal initialised: YOUR_ONESIGNAL_APP_ID", Lines);
            Assert.Contains("MobileAds initialised: YOUR_ADMOB_BANNER_UNIT_ID", Lines);
            var display = phone.Activity.Resources.DisplayMetrics;
            Assert.Equal((display.WidthPixels, display.HeightPixels), (App.ScreenWidth, App.ScreenHeight));
            // Exactly one banner load is expected from the launch.
            Assert.Equal(1, Count("banner ad shown: YOUR_ADMOB_BANNER_UNIT_ID"));
        }

        [Fact]
        public void Back_at_the_root_closes_the_app()
        {
            var phone = Phone.Launch();
            phone.Run("back");
            Assert.True(phone.Activity.IsFinishing);
        }

        [Fact]
        public void TV_tile_opens_the_web_player_and_every_15th_source_change_shows_an_interstitial()
        {
            var phone = Phone.Launch();
            phone.Run("tap TVizleTikla");
            Assert.IsType<TVIzleframe>(Navigation.CurrentPage);
            // Opening the player counts as one source change and already shows one interstitial.
            Assert.Equal(1, Count("interstitial ad shown: YOUR_ADMOB_INTERSTITIAL_UNIT_ID"));
            Assert.Equal(TVIzleframe.KanalURL, Url(TVIzleframe.wv));

            // Thirteen more assignments bring the total to 14, one short of the next ad.
            for (var change = 2; change <= 14; change++)
                TVIzleframe.wv.Source = TVIzleframe.KanalURL;
            Assert.Equal(1, Count("interstitial ad shown"));
            // The back key's blank page is expected to be the 15th change, so the count reaches 2.
            phone.Run("back");
            Assert.IsType<AnaSayfa>(Navigation.CurrentPage);
            Assert.Equal("about:blank", Url(TVIzleframe.wv));
            Assert.Equal(2, Count("interstitial ad shown"));
        }

        [Fact]
        public void Support_tile_plays_a_rewarded_video_and_offline_only_closes_its_dialog()
        {
            var phone = Phone.Launch();
            phone.Run("tap DESTEKOLTikla");
            // Skipping to the first dialog line drops the launch output. The stubbed rewarded ad
            // fires all its callbacks inside the tap, so the whole sequence comes from one
            // command.
            Assert.Equal(new[]
            {
                "dialog shown: Yükleniyor...",
                "rewarded ad shown: YOUR_ADMOB_REWARDED_UNIT_ID",
                "dialog hidden",
                "toast: Lütfen video bitene kadar bekleyiniz ☺ ",
                "toast: Destek olduğunuz için teşekkür ederiz ☺ ",
            }, Lines.SkipWhile(line => !line.StartsWith("dialog")).Take(5));

            phone.Run("offline");
            phone.Run("tap DESTEKOLTikla");
            // Offline, the dialog is shown and hidden again, but no second ad is shown, so the
            // counts are 2, 2 and 1.
            Assert.Equal((2, 2, 1), (Count("dialog shown"), Count("dialog hidden"), Count("rewarded ad shown")));
        }

        [Fact]
        public void TVIzle_plays_a_stream_once_laid_out_every_4th_shows_an_interstitial_and_a_dead_one_closes_the_dialog()
        {
            var phone = Phone.Launch();
            // An .m3u8 address gives the video player rather than the browser, as the test at the
            // end of XamlPageTests shows.
            TVIzle.KanalURL = "https://example.com/canli/index.m3u8";
            for (var opened = 1; opened <= 4; opened++)
            {
                Navigation.PushAsync(new TVIzle());
                // With the counter reset to 0 by Screen, only the 4th open shows an interstitial.
                Assert.Equal(opened == 4 ? 1 : 0, Count("interstitial ad shown"));
                phone.Run("up");
            }
            Assert.Equal(new[] { "dialog shown", "dialog dismissed", "video started: " + TVIzle.KanalURL },
                Lines.Where(line => line.StartsWith("dialog") || line.StartsWith("video")).Take(3));

            // The stub VideoView fails to prepare offline and prints "cannot be played" unless an
            // error listener returns true. The dialog is still expected to be dismissed.
            phone.Run("offline");
            Navigation.PushAsync(new TVIzle());
            // TakeLast keeps only the fifth open's three lines.
            Assert.Equal(new[] { "dialog shown", "dialog dismissed", "video cannot be played: " + TVIzle.KanalURL },
                Lines.Where(line => line.StartsWith("dialog") || line.StartsWith("video")).TakeLast(3));
        }

        [Fact]
        public void TVIzle_on_a_web_url_keeps_the_page_on_back_and_blanks_the_browser_while_asleep()
        {
            var phone = Phone.Launch();
            TVIzle.KanalURL = "https://example.com/canli";
            Navigation.PushAsync(new TVIzle());
            phone.Run("back");
            Assert.IsType<TVIzle>(Navigation.CurrentPage);
            Assert.Equal("about:blank", Url(TVIzle.browser));

            // The source is set back first, so the blank page after sleep can only come from
            // OnPause.
            TVIzle.browser.Source = TVIzle.KanalURL;
            phone.Run("sleep");
            Assert.Equal("about:blank", Url(TVIzle.browser));
            phone.Run("resume");
            Assert.Equal(TVIzle.KanalURL, Url(TVIzle.browser));
        }

        [Fact]
        public void Categories_tile_opens_each_category_and_a_channel_there_plays()
        {
            var phone = Phone.Launch();
            phone.Run("tap KategorilerTikla");
            Assert.IsType<Kategoriler>(Navigation.CurrentPage);
            // Tiles are found by their XAML names. The "up" command pops back to Kategoriler
            // before the next tile.
            foreach (var (tile, page) in new[] { ("Spor", typeof(Spor)), ("Belgesel", typeof(Belgesel)), ("Haber", typeof(Haber)), ("Cocuk", typeof(Cocuk)) })
            {
                phone.Run("tap " + tile);
                Assert.IsType(page, Navigation.CurrentPage);
                phone.Run("up");
            }

            phone.Run("tap Spor");
            phone.Run("tap TRTSPOR");
            Assert.IsType<TVIzle>(Navigation.CurrentPage);
            // This only passes online, because the stub reports "started" only after a successful
            // prepare.
            Assert.Contains("video started: https://trtcanlitv-lh.akamaihd.net/i/TRTSPOR1_1@182042/index_1000_av-p.m3u8?sd=10&rebase=on", Lines);
        }

        [Fact]
        public void Guide_tile_opens_the_schedule_after_an_interstitial()
        {
            var phone = Phone.Launch();
            phone.Run("tap YayinAkisiTikla");
            Assert.IsType<YayinAkisi>(Navigation.CurrentPage);
            Assert.Equal(1, Count("interstitial ad shown"));
            // Only the start of the address is fixed, so anything after the path is not checked.
            Assert.StartsWith("http://web.canlitvlive.io/tvyayinakisi.php", Url(YayinAkisi.wv));
            phone.Run("back");
            Assert.Equal("about:blank", Url(YayinAkisi.wv));
        }
    }
}
