/*
 * A page of sports channels where tapping a channel view opens a player page for that channel. The
 * constructor binds each view's tap to its own handler. Each handler writes one fixed stream
 * address into the static TVIzle.KanalURL field and then pushes a new TVIzle page. The address
 * travels through that shared static field, not through the constructor, so each handler sets it
 * before it creates the page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Runtime.CompilerServices;

namespace TVLive
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Spor : ContentPage
    {
        public Spor()
        {
            // This must run first: it builds the XAML tree and assigns TRTSPOR, ASPOR and the
            // other named views, which stay null until then.
            InitializeComponent();

            // açıklama: "filler"ın tıklanınca ne yapacağı bu şekilde belirlenebiliyor.
            TRTSPOR.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Tikla_TRTSPOR) });
            // Each view gets its own recognizer, and Command wraps a parameterless handler that
            // runs on a tap.
            ASPOR.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Tikla_ASPOR) });
            BEINSPORTS.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Tikla_BEINSPORTS) });
            TJKTV.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Tikla_TJKTV) });
            FBTV.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Tikla_FBTV) });
            SPORTSTV.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Tikla_SPORTSTV) });
            BURSASPORTV.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Tikla_BURSASPORTV) });
            IDMANTV.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Tikla_IDMANTV) });
            // The view is named AZ but its handler is Tikla_AZTV, so the two names do not match
            // one-to-one here.
            AZ.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Tikla_AZTV) });
        }

        /// <summary>
        /// async void lets this method be passed to Command as an Action; no caller awaits it.
        /// </summary>
        async void Tikla_TRTSPOR()
        {

            // açıklama: consta yazılan, programa yayının linkini yolluyor
            TVIzle.KanalURL = "https://trtcanlitv-lh.akamaihd.net/i/TRTSPOR1_1@182042/index_1000_av-p.m3u8?sd=10&rebase=on";
            // The push comes after the URL is set, so the new page is built with this channel's
            // address already in the static field.
            await this.Navigation.PushAsync(new TVIzle());

        }

        async void Tikla_ASPOR()
        {

            // This follows the same set-then-push pattern; only the stream address differs between
            // handlers.
            TVIzle.KanalURL = "https://trkvz-live.ercdn.net/asporhd/asporhd_720p.m3u8?st=ehfX1TDjKu09SyHKYSUFzA&e=1528941267&SessionID=n3fpwp2mxyn1odl4zci3yu11&StreamGroup=canli-yayin&Site=aspor&DeviceGroup=web";
            await this.Navigation.PushAsync(new TVIzle());

        }

        async void Tikla_BEINSPORTS()
        {

            TVIzle.KanalURL = "http://yayin.canlitvlive.io/bein-sports-haber/live.m3u8?tkn=DDVSMGIYQfcX-ZT9MtnXrg&tms=1528824503";
            await this.Navigation.PushAsync(new TVIzle());

        }

        async void Tikla_TJKTV()
        {

            TVIzle.KanalURL = "http://tjktv.ercdn.net/tjktv_576p.m3u8";
            await this.Navigation.PushAsync(new TVIzle());

        }

        async void Tikla_FBTV()
        {

            TVIzle.KanalURL = "https://stream-04.ix7.dailymotion.com/35/dm/3/x21oo10/live-3.m3u8";
            await this.Navigation.PushAsync(new TVIzle());

        }

        async void Tikla_SPORTSTV()
        {

            TVIzle.KanalURL = "http://77.223.131.175:1935/sportstv/SportsTV3/chunklist_w863609099.m3u8";
            await this.Navigation.PushAsync(new TVIzle());

        }

        async void Tikla_BURSASPORTV()
        {

            TVIzle.KanalURL = "https://live.dgn.net.tr/Bursaspor/bursaspor/chunklist.m3u8";
            await this.Navigation.PushAsync(new TVIzle());

        }

        async void Tikla_IDMANTV()
        {

            TVIzle.KanalURL = "http://az.canlitvlive.io/idmantv/live.m3u8?tkn=vd5r-Byb_8lmQluReWt3bQ&tms=1528824689";
            await this.Navigation.PushAsync(new TVIzle());

        }

        async void Tikla_AZTV()
        {

            // The last handler also overwrites the shared static field, so whichever channel was
            // tapped last decides KanalURL.
            TVIzle.KanalURL = "http://185.102.219.82/5929820/tracks-v1a1/index.m3u8?token=3b3bc4389e79b8c75c771ceda6cbddd80d41917d-qTRMnmz5JYbASwkp-1528924246-1528902646";
            await this.Navigation.PushAsync(new TVIzle());

        }

    }
}
