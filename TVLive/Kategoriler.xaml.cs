/*
 * Makes the category page's coloured panels act as buttons: the constructor builds the layout,
 * then attaches a tap recognizer to four panels, and each tap pushes that category's page onto the
 * navigation stack.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace TVLive
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Kategoriler : ContentPage
	{
		public Kategoriler()
		{
			InitializeComponent();
			// Must follow InitializeComponent, which assigns the Spor, Belgesel, Haber and Cocuk
			// panel fields.
			Spor.GestureRecognizers.Add(new TapGestureRecognizer
				{
					Command = new Command(Spor_Tikla),
				});
			Belgesel.GestureRecognizers.Add(new TapGestureRecognizer
				{
					Command = new Command(Belgesel_Tikla),
				});
			Haber.GestureRecognizers.Add(new TapGestureRecognizer
				{
					Command = new Command(Haber_Tikla),
				});
			Cocuk.GestureRecognizers.Add(new TapGestureRecognizer
				{
					Command = new Command(Cocuk_Tikla),
				});

		}
		/// <summary>
		/// Each tap builds and pushes a fresh page instance.
		/// </summary>
		async void Cocuk_Tikla(){
			await Navigation.PushAsync(new Cocuk());

		}
		async void Haber_Tikla(){
			await Navigation.PushAsync(new Haber());
		}
		async void Belgesel_Tikla(){
			await Navigation.PushAsync(new Belgesel());
		}
		async void Spor_Tikla(){
			await Navigation.PushAsync(new Spor());
		}
	}
}
