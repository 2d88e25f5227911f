/*
 * Shows a grid of tappable children's channel tiles and opens the chosen live stream. The
 * constructor wires a tap command onto each named tile, and each handler writes one stream address
 * into the static TVIzle.KanalURL before pushing a new TVIzle page. That static field is the only
 * link between this page and the player page, so the address is always set before the push.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TVLive
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Cocuk : ContentPage
    {
        public Cocuk()
        {
            // Must run first: it builds the XAML-named tiles, which are null until then, so the
            // Add calls below would throw.
            InitializeComponent();

            //Her bir tiklanan düğme için istenen uygulamayı ac
            TRTCOCUK.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(Tikla_TRTCOCUK) });
            // Each tile gets its own recognizer whose Command wraps the matching handler as an
            // Action, so one tap runs exactly one handler.
            CARTOONNETWORK.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(Tikla_CARTOONNETWORK) });
            MINIKACOCUK.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(Tikla_MINIKACOCUK) });
            MINIKAGO.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(Tikla_MINIKAGO) });
            DISNEYCHANNEL.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(Tikla_DISNEYCHANNEL) });
            PLANETCOCUK.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(Tikla_PLANETCOCUK) });
            TRTOKUL.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(Tikla_TRTOKUL) });

        }
      
    /// <summary>
    /// Declared async void so it fits the Command's Action signature; the tap returns without
    /// waiting for the push to finish.
    /// </summary>
    private async void Tikla_TRTCOCUK()
        {
            // KanalURL is static and shared, so a later tap overwrites it; the push follows at
            // once, pairing this address with the page created next.
            TVIzle.KanalURL = "https://trtcanlitv-lh.akamaihd.net/i/TRTCOCUK_1@181844/index_1200_av-p.m3u8?sd=10&rebase=on";
            await Navigation.PushAsync(new TVIzle());
        }

        private async void Tikla_CARTOONNETWORK()
        {
            TVIzle.KanalURL = "https://streaming.stream-host.example/turk/cartoon_network/index.m3u8";
            await Navigation.PushAsync(new TVIzle());
        }
        private async void Tikla_MINIKACOCUK()
        {
            TVIzle.KanalURL = "https://trkvz-live.ercdn.net/minikagococuk/minikagococuk_576p.m3u8?st=BYlZs5P7sL4DdGyA0Yh-1A&e=1528938137&SessionID=pjs5tsaxfmqorm&StreamGroup=canli-yayin&Site=minikacocuk&DeviceGroup=web";
            await Navigation.PushAsync(new TVIzle());
        }

        private async void Tikla_MINIKAGO()
        {
            TVIzle.KanalURL = "https://trkvz-live.ercdn.net/minikago/minikago_576p.m3u8?st=1lHUQ_hxhRynQHZWPwtsgw&e=1528938213&SessionID=3fploweyu2f43s0lj4z0e20f&StreamGroup=canli-yayin&Site=minikago&DeviceGroup=web";
            await Navigation.PushAsync(new TVIzle());
        }

        private async void Tikla_DISNEYCHANNEL()
        {
            TVIzle.KanalURL = "https://ecanlitvizle1.tvizlehd.com/live_sd/disneychannel/playlist.m3u8";
            await Navigation.PushAsync(new TVIzle());
        }
        private async void Tikla_PLANETCOCUK()
        {
            TVIzle.KanalURL = "https://planet-live.ercdn.net/cocuk/cocuk.m3u8";
            await Navigation.PushAsync(new TVIzle());
        }
        /// <summary>
        /// Ends the handler list; a new tile needs a matching handler here and its own recognizer
        /// line in the constructor.
        /// </summary>
        private async void Tikla_TRTOKUL()
        {
            TVIzle.KanalURL = "https://trtcanlitv-lh.akamaihd.net/i/TRTOKUL_1@182245/index_1200_av-p.m3u8?sd=10&rebase=on";
            await Navigation.PushAsync(new TVIzle());
        }
    }
}
