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

            TVizleTikla.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(TVizleTikla_Tikla)
            });

            DESTEKOLTikla.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(DESTEKOLTikla_Tikla)
            });
        }
        async void TVizleTikla_Tikla()
        {
            await Navigation.PushAsync(new TVIzleframe());
        }
        void DESTEKOLTikla_Tikla()
        {
            OdulluVideo rewardedVideoAd = new OdulluVideo();
            rewardedVideoAd.VideoGoster();
        }
    }
}
