// Stand-in for Xamarin.Forms.Platform.Android, the renderer layer, which can't run here. Each time a page is
// shown (start, push, pop) it makes the renderer that [assembly: ExportRenderer] names for each view that has
// one, then lays the page out once (each view's Width and Height set). It draws nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        internal static readonly Dictionary<Type, Type> Renderers = new Dictionary<Type, Type>();

        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            foreach (var export in activity.GetType().Assembly.GetCustomAttributes<ExportRendererAttribute>())
                Renderers[export.Handler] = export.Target;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement)
        {
            OldElement = oldElement;
        }

        /// <summary>
        /// Only OldElement is kept in this stub; the Xamarin.Forms event args also carry
        /// NewElement.
        /// </summary>
        public TElement OldElement { get; }
    }

    public interface IVisualElementRenderer
    {
        void SetElement(VisualElement element);
    }

    public class ViewRenderer<TView, TNativeView> : IVisualElementRenderer where TView : View where TNativeView : global::Android.Views.View
    {
        public TView Element { get; private set; }
        public TNativeView Control { get; private set; }

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            Element = (TView)element;
            // The handler is hooked to each new element but never taken off the old one, whereas
            // the Xamarin.Forms renderer unhooks the previous element when SetElement replaces it.
            Element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TView>(oldElement));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TView> e) { }
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }

        protected void SetNativeControl(TNativeView control) => Control = control;
    }

    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        readonly HashSet<VisualElement> rendered = new HashSet<VisualElement>();
        Application application;

        public int TabLayoutResource { get; set; }
        public int ToolbarResource { get; set; }

        public Page CurrentPage => (application.MainPage as NavigationPage)?.CurrentPage ?? application.MainPage;

        protected void LoadApplication(Application application)
        {
            this.application = application;
            if (application.MainPage is NavigationPage navigation)
            {
                navigation.Pushed += ShowPage;
                navigation.Popped += ShowPage;
            }
            application.MainPage.SendAppearing();
            ShowPage(this, EventArgs.Empty);
            application.SendStart();
        }

        void ShowPage(object sender, EventArgs e)
        {
            var views = CurrentPage.Descendants().OfType<VisualElement>().ToList();
            foreach (var view in views.Where(v => Forms.Renderers.ContainsKey(v.GetType()) && rendered.Add(v)))
                ((IVisualElementRenderer)Activator.CreateInstance(Forms.Renderers[view.GetType()])).SetElement(view);
            var display = Resources.DisplayMetrics;
            foreach (var view in views)
                view.Layout(new Rectangle(0, 0, view.WidthRequest < 0 ? display.WidthPixels : view.WidthRequest,
                    view.HeightRequest < 0 ? display.HeightPixels : view.HeightRequest));
        }

        protected override void OnPause() => application.SendSleep();
        protected override void OnResume() => application.SendResume();

        public override void OnBackPressed()
        {
            if (!application.MainPage.SendBackButtonPressed())
                base.OnBackPressed();
        }
    }
}
