// Stand-in for Google Mobile Ads (Xamarin.GooglePlayServices.Ads), an ad service that can't be had here:
// every ad loads at once (offline a rewarded ad fails to), and an ad that is shown says so in one line with its unit id. No connection is opened.
using System;
using Android.Content;
using Android.Gms.Ads.Reward;

namespace Android.Gms.Ads
{
    public static class MobileAds
    {
        public static void Initialize(Context context, string applicationCode) => Console.WriteLine("MobileAds initialised: " + applicationCode);

        public static IRewardedVideoAd GetRewardedVideoAdInstance(Context context) => new RewardedVideoAd();
    }

    public class AdSize
    {
        public static AdSize SmartBanner { get; } = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdView : Views.View
    {
        public AdView(Context context) : base(context) { }

        public AdSize AdSize { get; set; }
        public string AdUnitId { get; set; }

        public void LoadAd(AdRequest request) => Console.WriteLine("banner ad shown: " + AdUnitId);
    }

    public class AdListener
    {
        public virtual void OnAdLoaded() { }
    }

    public class InterstitialAd
    {
        public InterstitialAd(Context context) { }

        public string AdUnitId { get; set; }
        public AdListener AdListener { get; set; }
        public bool IsLoaded { get; private set; }

        /// <summary>
        /// Loads at once and calls OnAdLoaded before LoadAd returns, unlike the real SDK, which
        /// loads over the network and calls back later.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            IsLoaded = true;
            AdListener?.OnAdLoaded();
        }

        public void Show() => Console.WriteLine("interstitial ad shown: " + AdUnitId);
    }
}

namespace Android.Gms.Ads.Reward
{
    public interface IRewardItem
    {
    }

    public interface IRewardedVideoAdListener
    {
        void OnRewardedVideoAdLoaded();
        void OnRewardedVideoAdFailedToLoad(int errorCode);
        void OnRewardedVideoAdOpened();
        void OnRewardedVideoStarted();
        void OnRewarded(IRewardItem reward);
        void OnRewardedVideoAdClosed();
    }

    public interface IRewardedVideoAd
    {
        IRewardedVideoAdListener RewardedVideoAdListener { get; set; }
        void LoadAd(string adUnitId, AdRequest request);
        void Show();
    }

    // Loading ends in OnRewardedVideoAdLoaded, or offline in OnRewardedVideoAdFailedToLoad; showing plays the ad through: opened, started, rewarded, closed.
    class RewardedVideoAd : IRewardedVideoAd
    {
        string adUnitId;

        public IRewardedVideoAdListener RewardedVideoAdListener { get; set; }

        public void LoadAd(string adUnitId, AdRequest request)
        {
            this.adUnitId = adUnitId;
            if (Net.Network.Connected)
                RewardedVideoAdListener.OnRewardedVideoAdLoaded();
            else
                RewardedVideoAdListener.OnRewardedVideoAdFailedToLoad(2);
        }

        public void Show()
        {
            Console.WriteLine("rewarded ad shown: " + adUnitId);
            RewardedVideoAdListener.OnRewardedVideoAdOpened();
            RewardedVideoAdListener.OnRewardedVideoStarted();
            RewardedVideoAdListener.OnRewarded(new RewardItem());
            RewardedVideoAdListener.OnRewardedVideoAdClosed();
        }

        class RewardItem : IRewardItem
        {
        }
    }
}
