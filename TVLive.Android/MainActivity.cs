/*
 * Boots the Android side of a Xamarin.Forms app and supplies the native pieces its shared views
 * and services ask for: an AdMob banner, interstitial and rewarded-video ads, and a
 * VideoView-based player. The assembly attributes bind the two renderers to the shared Banner and
 * View_Video elements and expose the two ad classes through DependencyService, so shared code can
 * use them without Android types. MainActivity records the screen size, initializes Forms, AdMob
 * and OneSignal, then loads App. Each ad class loads an ad and shows it from a listener callback
 * once it has loaded, keeping the ad or dialog in static fields that the nested listeners read.
 */
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Xamarin.Forms.Platform.Android;
using Com.OneSignal;
using Android.Gms.Ads;
using Android.Gms.Ads.Reward;
using System;
using System.ComponentModel;
using Android.Media;
using Android.Net;
using Forms = Xamarin.Forms.Forms;

[assembly: Xamarin.Forms.ExportRenderer(typeof(TVLive.Banner), typeof(TVLive.Droid.Renderer_Banner))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(TVLive.View_Video), typeof(TVLive.Droid.Renderer_Video))]
[assembly: Xamarin.Forms.Dependency(typeof(TVLive.Droid.Renderer_Interstitial))]
[assembly: Xamarin.Forms.Dependency(typeof(TVLive.Droid.Renderer_RewardBasedVideo))]

namespace TVLive.Droid
{
    /// <summary>
    /// Because ScreenSize and Orientation are handled here, rotating does not recreate the
    /// activity, so OnCreate does not run again and the stored screen size keeps its first values.
    /// </summary>
    [Activity(Theme = "@style/MainTheme", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // These are set before base.OnCreate, which uses them to build the tab bar and
            // toolbar.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(bundle);

            // These are raw pixels, not density-independent units, stored before LoadApplication
            // so App pages can read them from the start.
            App.ScreenWidth = Resources.DisplayMetrics.WidthPixels;
            App.ScreenHeight = Resources.DisplayMetrics.HeightPixels;

            global::Xamarin.Forms.Forms.Init(this, bundle);
            MobileAds.Initialize(ApplicationContext, "YOUR_ADMOB_BANNER_UNIT_ID");
            OneSignal.Current.StartInit("YOUR_ONESIGNAL_APP_ID").EndInit();

            // This runs last, after Forms and the ad and push SDKs are initialized.
            LoadApplication(new App());
        }
    }

    public class Renderer_Banner : ViewRenderer<Banner, AdView>
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Banner> e)
        {
            base.OnElementChanged(e);

            // Yeni reklam kodu renderer 
            if (Control == null)
            {
                // The AdView is built only while no native control exists, so later element
                // changes keep the same banner.
                var ad = new AdView(Forms.Context);
                // SmartBanner matches the screen width and lets the SDK pick the height.
                ad.AdSize = AdSize.SmartBanner;
                ad.AdUnitId = "YOUR_ADMOB_BANNER_UNIT_ID";
                ad.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                var requestbuilder = new AdRequest.Builder();
                // The request carries no targeting; the load runs in the background while the view
                // is already attached below.
                ad.LoadAd(requestbuilder.Build());
                SetNativeControl(ad);
            }
        }
    }

    public class Renderer_Interstitial : Interstitial.InterstitialView
    {
        /// <summary>
        /// This is static because the nested listener holds no reference to the outer object. Each
        /// Goster call replaces it, so the listener shows whichever ad was created last.
        /// </summary>
        public static InterstitialAd Interstitial;

        public void Goster()
        {
            var adRequest = new AdRequest.Builder().Build();

            // A new ad and listener are made on every call, so each call loads and shows a fresh
            // interstitial.
            Interstitial = new InterstitialAd(Forms.Context) { AdUnitId = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID", AdListener = new InterstitialAdListener() };
            Interstitial.LoadAd(adRequest);
        }
        // Yeni interstitial kodu interstitial renderer
        class InterstitialAdListener : AdListener
        {
            public InterstitialAdListener()
            {
                base.OnAdLoaded();
            }
            public override void OnAdLoaded()
            {
                base.OnAdLoaded();
                // Show is called only from the loaded callback and only after IsLoaded confirms
                // it.
                if (Interstitial.IsLoaded)
                {
                    Interstitial.Show();
                }
            }
        }
    }

    public class Renderer_RewardBasedVideo : OdulluVideo.OdulluVideoView
    {
        IRewardedVideoAd ad;
        /// <summary>
        /// This is static so the nested listener can hide the spinner opened in Goster.
        /// </summary>
        public static Android.App.ProgressDialog dialog;

        public void Goster()
        {
            dialog = new Android.App.ProgressDialog(Forms.Context);
            dialog.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
            dialog.SetMessage("Yükleniyor...");
            // The spinner cannot be cancelled by the user; it closes only when the ad opens or
            // fails to load.
            dialog.SetCancelable(false);
            dialog.SetCanceledOnTouchOutside(false);
            dialog.Show();

            ad = MobileAds.GetRewardedVideoAdInstance(Forms.Context);
            // The closure reads the ad field when it runs, so the ad is shown only after the SDK
            // reports it as loaded.
            ad.RewardedVideoAdListener = new RewardedVideoAdListener(() => ad.Show());
            ad.LoadAd("YOUR_ADMOB_REWARDED_UNIT_ID", new AdRequest.Builder().Build());
        }
        // Yeni ödüllü video kodu odüllü video  renderer
        class RewardedVideoAdListener : Java.Lang.Object, IRewardedVideoAdListener
        {
            Action showAd;

            public RewardedVideoAdListener(Action showAd)
            {
                this.showAd = showAd;
            }
            public void OnRewarded(IRewardItem reward)
            {
            }
            public void OnRewardedVideoAdClosed()
            {
                // reklamda kullanıcı reklamı kapatınca sonra yaptırlan yer
                Android.Widget.Toast.MakeText(Android.App.Application.Context, "Destek olduğunuz için teşekkür ederiz ☺ ", Android.Widget.ToastLength.Short).Show();
            }
            public void OnRewardedVideoAdFailedToLoad(int errorCode)
            {
                // On failure the spinner is hidden and nothing else is shown to the user.
                Renderer_RewardBasedVideo.dialog.Hide();
            }
            public void OnRewardedVideoAdLeftApplication()
            {
            }
            public void OnRewardedVideoAdLoaded()
            {
                showAd();
            }
            public void OnRewardedVideoAdOpened()
            {
                Renderer_RewardBasedVideo.dialog.Hide();
            }
            public void OnRewardedVideoStarted()
            {
                // reklam başlarken yaptırlan yer
                Android.Widget.Toast.MakeText(Android.App.Application.Context, "Lütfen video bitene kadar bekleyiniz ☺ ", Android.Widget.ToastLength.Short).Show();
            }
        }
    }

    /// <summary>
    /// The renderer registers itself as the player's prepared and error listener, so both callbacks
    /// can close the same spinner.
    /// </summary>
    public class Renderer_Video : ViewRenderer<View_Video, VideoView>, MediaPlayer.IOnPreparedListener, MediaPlayer.IOnErrorListener
    {
        Android.App.ProgressDialog progress;
        MediaController mediaController;
        VideoView videoView;

        public Renderer_Video()
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<View_Video> e)
        {
            base.OnElementChanged(e);
            // yeni VİdEO oynatıcısı
            try
            {
                // The player is built only on first attach, when there is no old element and a new
                // element exists; replacing or detaching does nothing.
                if (e.OldElement != null || this.Element == null)
                {
                    return;
                }
                videoView = new VideoView(Forms.Context);
                mediaController = new MediaController(Forms.Context);
                // The controller and the view are linked both ways: the controller drives
                // playback, and the view shows the controller on touch.
                mediaController.SetMediaPlayer(videoView);
                videoView.SetMediaController(mediaController);
                SetNativeControl(videoView);
                videoView.SetVideoURI(Android.Net.Uri.Parse(this.Element.Url));

                // The spinner opens right after the source is set and stays up until OnPrepared or
                // OnError runs.
                progress = new Android.App.ProgressDialog(Forms.Context, Android.Resource.Style.ThemeDeviceDefaultDialog);
                progress.Indeterminate = true;
                progress.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
                progress.SetCancelable(false);
                progress.Show();
                // Replacing the content after Show leaves only a bare ProgressBar in the dialog.
                progress.SetContentView(new ProgressBar(Forms.Context));

                videoView.SetOnErrorListener(this);
                videoView.SetOnPreparedListener(this);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Yeni VİdEO oynatıcısı
            if (Element == null || Control == null) return;
            try
            {
                // A new Url replaces the source, which is prepared again asynchronously.
                if (e.PropertyName == View_Video.UrlProperty.PropertyName)
                    Control.SetVideoURI(Android.Net.Uri.Parse(Element.Url));
                // While AutoPlay is true, Start runs on every property change, not only on Url
                // changes.
                if (Element.AutoPlay)
                    videoView.Start();
                // StartStopBP toggles playback: true starts it and false pauses it.
                if (e.PropertyName == View_Video.StartStopProperty.PropertyName)
                {
                    if (Element.StartStopBP)
                        videoView.Start();
                    else if (!Element.StartStopBP)
                        videoView.Pause();
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        // yeni VİDEO OYNATICISI
        public void OnPrepared(MediaPlayer mp)
        {
            // Preparing does not start playback; that happens only through AutoPlay or
            // StartStopBP.
            if (progress != null)
                progress.Dismiss();
        }
        // akış açılamazsa bekleme penceresi kapanır, hata mesajını VideoView gösterir
        public bool OnError(MediaPlayer mp, MediaError what, int extra)
        {
            if (progress != null)
                progress.Dismiss();
            return false;
        }
    }
}
