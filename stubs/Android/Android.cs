// Stand-in for the Android device (Mono.Android), which can't run here: the activity's life cycle as the
// phone sends it, its display and resources, and the widgets TVLive uses. What a person would see or hear
// (a toast, a dialog shown or hidden, a video started or paused) is printed as one line; nothing is drawn.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Theme { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Activity : Context
    {
        public Resources Resources { get; } = new Resources();
        public Context ApplicationContext => Application.Context;
        public bool IsFinishing { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnPause() { }
        protected virtual void OnResume() { }

        // At the root the back key closes the app.
        public virtual void OnBackPressed()
        {
            IsFinishing = true;
            Console.WriteLine("app closed");
        }
    }

    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    public enum ProgressDialogStyle { Spinner }

    public class ProgressDialog
    {
        string message;

        public ProgressDialog(Context context) { }
        public ProgressDialog(Context context, int theme) { }

        public bool Indeterminate { get; set; }

        public void SetProgressStyle(ProgressDialogStyle style) { }
        public void SetMessage(string message) => this.message = message;
        public void SetCancelable(bool flag) { }
        public void SetCanceledOnTouchOutside(bool cancel) { }
        /// <summary>
        /// Ignores the view, whereas Android puts it in place of the dialog's content.
        /// </summary>
        public void SetContentView(Views.View view) { }

        public void Show() => Console.WriteLine("dialog shown" + (message == null ? "" : ": " + message));
        public void Hide() => Console.WriteLine("dialog hidden");
        public void Dismiss() => Console.WriteLine("dialog dismissed");
    }
}

namespace Android.Content
{
    public abstract class Context
    {
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 1, ScreenSize = 2 }
}

namespace Android.Content.Res
{
    public class Resources
    {
        public Util.DisplayMetrics DisplayMetrics { get; } = new Util.DisplayMetrics();
    }
}

namespace Android.Util
{
    // The stand-in phone's display.
    public class DisplayMetrics
    {
        public int WidthPixels { get; } = 1080;
        public int HeightPixels { get; } = 1920;
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { }

        public bool IsApplication { get; set; }
    }
}

namespace Android
{
    public sealed class Resource
    {
        public sealed class Style
        {
            // Theme.DeviceDefault.Dialog, as aapt reads it from Debian's framework-res.apk
            public const int ThemeDeviceDefaultDialog = 16974126;
        }
    }
}

namespace Java.Lang
{
    public class Object
    {
    }
}

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View(Context context) { }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }
    }

    public class ViewGroup
    {
        public class LayoutParams
        {
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { }
        }
    }
}

namespace Android.Media
{
    public class MediaPlayer
    {
        public interface IOnPreparedListener
        {
            void OnPrepared(MediaPlayer mp);
        }

        public interface IOnErrorListener
        {
            bool OnError(MediaPlayer mp, MediaError what, int extra);
        }
    }

    public enum MediaError { Unknown }
}

namespace Android.Net
{
    // Stand-in only: whether the phone reaches the network (the device's offline and online commands).
    // Offline, streams fail to prepare and rewarded ads fail to load.
    public static class Network
    {
        public static bool Connected { get; set; } = true;
    }

    public class Uri
    {
        readonly string uriString;

        Uri(string uriString)
        {
            this.uriString = uriString;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => uriString;
    }
}

namespace Android.Widget
{
    using Android.Media;
    using Android.Views;

    public enum ToastLength { Short, Long }

    public class Toast
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public void Show() => Console.WriteLine("toast: " + text);
    }

    public class LinearLayout
    {
        public class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
    }

    public class MediaController : View
    {
        public MediaController(Context context) : base(context) { }

        public void SetMediaPlayer(VideoView player) { }
    }

    // Plays nothing: it says when it starts or pauses. Once it has a URI and a prepared listener it reports
    // prepared, or offline the error; an error that no listener handles says the video cannot be played.
    public class VideoView : View
    {
        Net.Uri uri;
        MediaPlayer.IOnPreparedListener preparedListener;
        MediaPlayer.IOnErrorListener errorListener;
        bool prepared, playing;

        public VideoView(Context context) : base(context) { }

        public void SetMediaController(MediaController controller) { }

        public void SetVideoURI(Net.Uri uri)
        {
            this.uri = uri;
            Prepare();
        }

        public void SetOnPreparedListener(MediaPlayer.IOnPreparedListener listener)
        {
            preparedListener = listener;
            Prepare();
        }

        public void SetOnErrorListener(MediaPlayer.IOnErrorListener listener) => errorListener = listener;

        /// <summary>
        /// Prepares at once, as soon as the URI or the prepared listener is set, whereas Android's
        /// VideoView prepares asynchronously. Here a listener set later hears nothing.
        /// </summary>
        void Prepare()
        {
            if (uri == null || preparedListener == null)
                return;
            prepared = Net.Network.Connected;
            if (prepared)
                preparedListener.OnPrepared(new MediaPlayer());
            else if (errorListener?.OnError(new MediaPlayer(), MediaError.Unknown, 0) != true)
                Console.WriteLine("video cannot be played: " + uri);
        }

        /// <summary>
        /// Start before preparation does nothing in this stub, whereas Android's VideoView
        /// remembers the request and starts once prepared.
        /// </summary>
        public void Start()
        {
            if (!prepared)
                return;
            if (!playing)
                Console.WriteLine("video started: " + uri);
            playing = true;
        }

        public void Pause()
        {
            if (playing)
                Console.WriteLine("video paused: " + uri);
            playing = false;
        }
    }
}
