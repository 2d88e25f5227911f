/*
 * Home page that turns four named views into tap targets. Three of them push a new page onto the
 * navigation stack, and one plays a rewarded video. InitializeComponent has to run first so that
 * the named views exist before the recognizers are attached.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TVLive
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class AnaSayfa : ContentPage
	{
        public AnaSayfa ()
		{
			InitializeComponent ();

            // Each recognizer wraps a parameterless handler in a Command, so a tap simply runs
            // that handler.
            TVizleTikla.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(TVizleTikla_Tikla)
            });

            DESTEKOLTikla.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(DESTEKOLTikla_Tikla)
            });

            KategorilerTikla.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(KategorilerTikla_Tikla)
            });

            YayinAkisiTikla.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(YayinAkisiTikla_Tikla)
            });
        }
        /// <summary>
        /// The async void handler lets the push be awaited, but no caller sees its exceptions.
        /// </summary>
        async void TVizleTikla_Tikla()
        {
            await Navigation.PushAsync(new TVIzleframe());
        }
        async void KategorilerTikla_Tikla()
        {
            await Navigation.PushAsync(new Kategoriler());
        }
        async void YayinAkisiTikla_Tikla()
        {
            await Navigation.PushAsync(new YayinAkisi());
        }
        void DESTEKOLTikla_Tikla()
        {
            // A new ad object is made on every tap, and no reference to it is kept after
            // VideoGoster is called.
            OdulluVideo rewardedVideoAd = new OdulluVideo();
            rewardedVideoAd.VideoGoster();
        }
    }
}
