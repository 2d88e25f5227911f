/*
 * Lists channels as tappable elements on a page and opens a player page for the one tapped. Each
 * tap handler writes a stream address into the static TVIzle.KanalURL and then pushes a new TVIzle
 * page. The static field is the only link between this page and the player, so the address must be
 * assigned before the push.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TVLive
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Belgesel : ContentPage
    {
        public Belgesel()
        {
            // InitializeComponent builds the XAML elements, so it must run before the named
            // elements below are used.
            InitializeComponent();
            // Each Command wraps a parameterless handler, so a tap on that element runs the
            // matching Tikla_ method.
            TRTBELGESEL.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(Tikla_TRTBELGESEL)
            });
            TGRTBELGESEL.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(Tikla_TGRTBELGESEL)
            });
            KOYTV.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(Tikla_KOYTV)
            });
            YABANTV.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(Tikla_YABANTV)
            });
            MAKINETV.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(Tikla_MAKINETV)
            });
            CIFTCITV.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(Tikla_CIFTCITV)
            });
            AKILLITV.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(Tikla_AKILLITV)
            });
        }


        /// <summary>
        /// All seven handlers follow the same pattern and differ only in the address they assign.
        /// </summary>
        async void Tikla_TRTBELGESEL()
        {
            // KanalURL is static, so it holds whichever channel was tapped last, across all pages
            // that set it.
            TVIzle.KanalURL = "https://trtcanlitv-lh.akamaihd.net/i/TRTBELGESEL_1@182145/index_500_av-p.m3u8?sd=10&rebase=on";
            // Each tap pushes a new TVIzle instance onto the navigation stack.
            await Navigation.PushAsync(new TVIzle());
        }

        async void Tikla_TGRTBELGESEL()
        {
            TVIzle.KanalURL = "https://cdn1.streamencoding.com:1935/tgrt_belgesel/tgrt3/playlist.m3u8";
            await Navigation.PushAsync(new TVIzle());
        }

        async void Tikla_KOYTV()
        {
            TVIzle.KanalURL = "http://195.244.32.3/koytv/live/chunks.m3u8?nimblesessionid=925429";
            await Navigation.PushAsync(new TVIzle());
        }

        async void Tikla_YABANTV()
        {
            TVIzle.KanalURL = "https://59cba4d34b678.streamlock.net/live1/yabantv/chunklist_w1499523575.m3u8?hash=a8d697721890427290a796bae9c60ff3";
            await Navigation.PushAsync(new TVIzle());
        }

        async void Tikla_MAKINETV()
        {
            TVIzle.KanalURL = "https://ams.tvizlehd.com/live/makinetv/playlist.m3u8";
            await Navigation.PushAsync(new TVIzle());
        }

        async void Tikla_CIFTCITV()
        {
            TVIzle.KanalURL = "https://59cba4d34b678.streamlock.net/live2/ciftcitv.stream/playlist.m3u8?hash=a8d697721890427290a796bae9c60ff3";
            await Navigation.PushAsync(new TVIzle());
        }

        async void Tikla_AKILLITV()
        {
            TVIzle.KanalURL = "http://akillitvhls.cdn.streamprovider.net/chunklist.m3u8";
            // Assigning before the await means the address is already set when the new TVIzle
            // instance is created.
            await Navigation.PushAsync(new TVIzle());
        }

    }
}
