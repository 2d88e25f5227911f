/*
 * Turns taps on channel elements of a XAML page into playback navigation. The constructor attaches
 * one tap recognizer to each element field, and each recognizer's command runs its matching Tikla_
 * handler. Every handler writes a fixed stream address into the static TVIzle.KanalURL and then
 * pushes a new TVIzle page onto the navigation stack. KanalURL is the only state the handlers
 * share, so it holds the address from whichever handler ran last.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using System.CodeDom.Compiler;

namespace TVLive
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Haber : ContentPage
	{
		/// <summary>
		/// Wires seventeen elements, each to its own handler. A new channel needs an element, a
		/// registration here and a handler below, or the tap does nothing.
		/// </summary>
		public Haber()
		{
			// Must come first, because it loads the XAML and assigns the element fields used
			// below, which are null until it runs.
			InitializeComponent();

			// A Command built from a parameterless method ignores any command parameter, so a tap
			// just runs the handler. Add appends to the element's recognizer list rather than
			// replacing it.
			TRTHABER.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_TRTHABER)
			});

			SKYTURK.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_SKYTURK)
			});

			HABERTURK.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_HABERTURK)
			});

			NTV.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_NTV)
			});

			KANAL24.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_KANAL24)
			});

			BEINSPORTS.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_BEINSPORTS)
			});

			ANEWS.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_ANEWS)
			});

			AHABER.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_AHABER)
			});

			BEYAZTV.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_BEYAZTV)
			});

			TGRTHABER.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_TGRTHABER)
			});

			ULKETV.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_ULKETV)
			});

			BLOOMBERGHT.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_BLOOMBERGHT)
			});

			BENGUTURK.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_BENGUTURK)
			});

			KANALB.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_KANALB)
			});

			TRTTURK.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_TRTTURK)
			});

			TVNET.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_TVNET)
			});

			EURONEWSTURKCE.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(Tikla_EURONEWSTURKCE)
			});






		}

		/// <summary>
		/// Every handler below follows this pattern: assign the address, then navigate. Only the
		/// string differs from one handler to the next.
		/// </summary>
		async void Tikla_NTV()
		{
			// The assignment happens before new TVIzle() is constructed, so the page sees this
			// address whether it reads KanalURL in its constructor or later.
			TVIzle.KanalURL = "http://nt4p9nef.rocketcdn.com/ntvhd.stream_360p/chunklist.m3u8";
			// Each tap creates and pushes a fresh page, so two quick taps stack two pages.
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_HABERTURK()
		{
			TVIzle.KanalURL = "https://s3.canlitv.co/live/haberturk.m3u8?tkn=kCFxgA1AsY61u3w6orYHgg&tms=1528910849";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_KANAL24()
		{
			TVIzle.KanalURL = "http://mn-l.mncdn.com/kanal24/smil:kanal24.smil/playlist.m3u8";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_AHABER()
		{
			// The query string is part of the literal and is sent exactly as written, with nothing
			// added at run time.
			TVIzle.KanalURL = "https://trkvz-live.ercdn.net/ahaberhd/ahaberhd_720p.m3u8?st=NT_nETDSnxO1sqW_VCuPXg&e=1528939425&SessionID=0aq1fbcg1mrfpafohbnzg1te&StreamGroup=canli-yayin&Site=ahaber&DeviceGroup=web";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_TVNET()
		{
			TVIzle.KanalURL = "http://canli2.tvnet.tv.tr/live/smil:filtv.smil/playlist.m3u8";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_SKYTURK()
		{
			TVIzle.KanalURL = "http://mn-l.mncdn.com/360tv_live/smil:360tv.smil/playlist.m3u8";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_TRTHABER()
		{
			TVIzle.KanalURL = "https://trtcanlitv-lh.akamaihd.net/i/TRTHABERHD_1@181942/index_1500_av-p.m3u8?sd=10&rebase=on";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_TGRTHABER()
		{
			TVIzle.KanalURL = "http://cdn1.streamencoding.com:1935/tgrt_haber/tgrt3/playlist.m3u8";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_ULKETV()
		{
			TVIzle.KanalURL = "http://live.10gbps.tv/live/ulkeTvLiveDesktop/index.m3u8";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_BEYAZTV()
		{
			TVIzle.KanalURL = "https://stream-05.dc3.dailymotion.com/43/dm/3/x4kopfq/live-2.m3u8";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_BEINSPORTS()
		{
			TVIzle.KanalURL = "http://yayin.canlitvlive.io/bein-sports-haber/live.m3u8?tkn=90AtzXSEq75kwSiwEXr04w&tms=1529019434";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_ANEWS()
		{
			TVIzle.KanalURL = "https://trkvz-live.ercdn.net/anewshd/anewshd_720p.m3u8?st=pUJw4nSgxu9QKVONx2YR7Q&e=1528940605&SessionID=ox1xagsfmmxaaw5niny5x0oq&StreamGroup=canli-yayin&Site=anews&DeviceGroup=web";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_BLOOMBERGHT()
		{
			TVIzle.KanalURL = "http://mn-i.mncdn.com/bloomberght_ios/smil:bloomberght.smil/chunklist.m3u8";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_EURONEWSTURKCE()
		{
			// Like every other address here, this one is fixed at build time, so changing a stream
			// means editing only this literal.
			TVIzle.KanalURL = "http://euronews-en-p11-cdn.hexaglobe.net/7e244ae8a916823b0f322e6bb82a1e30/5b212d8d/euronews/euronews-euronews-website-web-responsive-2/ewnsabrenpri_eng.smil/ewnsabrenpri_eng_720p.m3u8";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_TRTTURK()
		{
			TVIzle.KanalURL = "https://trtcanlitv-lh.akamaihd.net/i/TRTTURK_1@182144/index_1200_av-p.m3u8?sd=10&rebase=on";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_BENGUTURK()
		{
			TVIzle.KanalURL = "http://benguturk.canliyayin.org/P260609354/benguturk/playlist.m3u8";
			await Navigation.PushAsync(new TVIzle());
		}

		async void Tikla_KANALB()
		{
			// Same pattern as the other handlers: assign KanalURL, then push a new TVIzle page.
			TVIzle.KanalURL = "https://ams.tvizlehd.com/live/kanalb/chunks.m3u8";
			await Navigation.PushAsync(new TVIzle());
		}
	}
}
