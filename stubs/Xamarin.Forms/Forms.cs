// Replacement for Xamarin.Forms (Xamarin.Forms.Core), which no registry here serves: a small working
// version with only the members TVLive calls. Bindable properties keep their values and raise
// PropertyChanged, elements form a tree, NavigationPage keeps the page stack, DependencyService hands
// out the classes named by [assembly: Dependency]. Nothing is measured or drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public sealed class BindableProperty
    {
        internal BindableProperty(string name, Type returnType, object defaultValue)
        {
            PropertyName = name;
            ReturnType = returnType;
            DefaultValue = defaultValue ?? (returnType.IsValueType ? Activator.CreateInstance(returnType) : null);
        }

        public string PropertyName { get; }
        internal Type ReturnType { get; }
        internal object DefaultValue { get; }

        // The property's name is that of the member the getter reads: p => p.Url gives "Url".
        public static BindableProperty Create<TDeclarer, T>(Expression<Func<TDeclarer, T>> getter, T defaultValue) where TDeclarer : BindableObject
            => new BindableProperty(((MemberExpression)getter.Body).Member.Name, typeof(T), defaultValue);
    }

    public class BindableObject : INotifyPropertyChanged
    {
        readonly Dictionary<BindableProperty, object> values = new Dictionary<BindableProperty, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        public object GetValue(BindableProperty property)
            => values.TryGetValue(property, out var value) ? value : property.DefaultValue;

        public void SetValue(BindableProperty property, object value)
        {
            if (Equals(GetValue(property), value))
                return;
            values[property] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property.PropertyName));
        }
    }

    public class Element : BindableObject
    {
        public string StyleId { get; set; }
        public Element Parent { get; set; }

        internal virtual IEnumerable<Element> LogicalChildren => Enumerable.Empty<Element>();

        // Every element below this one, each before its own children.
        public IEnumerable<Element> Descendants()
            => LogicalChildren.Where(child => child != null).SelectMany(child => child.Descendants().Prepend(child));
    }

    public class VisualElement : Element
    {
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create<VisualElement, Color>(p => p.BackgroundColor, default(Color));
        public static readonly BindableProperty WidthRequestProperty = BindableProperty.Create<VisualElement, double>(p => p.WidthRequest, -1d);
        public static readonly BindableProperty WidthProperty = BindableProperty.Create<VisualElement, double>(p => p.Width, -1d);
        public static readonly BindableProperty HeightProperty = BindableProperty.Create<VisualElement, double>(p => p.Height, -1d);

        public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
        public double WidthRequest { get => (double)GetValue(WidthRequestProperty); set => SetValue(WidthRequestProperty, value); }
        /// <summary>
        /// HeightRequest is a plain property here, so setting it raises no PropertyChanged, unlike
        /// Xamarin.Forms, where it is backed by HeightRequestProperty.
        /// </summary>
        public double HeightRequest { get; set; } = -1;
        public double Width => (double)GetValue(WidthProperty);
        public double Height => (double)GetValue(HeightProperty);

        /// <summary>
        /// Only Width and Height are stored; this stub has no X, Y or Bounds, which the
        /// Xamarin.Forms Layout also sets.
        /// </summary>
        public void Layout(Rectangle bounds)
        {
            SetValue(WidthProperty, bounds.Width);
            SetValue(HeightProperty, bounds.Height);
        }
    }

    public class View : VisualElement
    {
        public static readonly BindableProperty HorizontalOptionsProperty = BindableProperty.Create<View, LayoutOptions>(p => p.HorizontalOptions, LayoutOptions.Fill);
        public static readonly BindableProperty VerticalOptionsProperty = BindableProperty.Create<View, LayoutOptions>(p => p.VerticalOptions, LayoutOptions.Fill);
        public static readonly BindableProperty MarginProperty = BindableProperty.Create<View, Thickness>(p => p.Margin, default(Thickness));

        public LayoutOptions HorizontalOptions { get => (LayoutOptions)GetValue(HorizontalOptionsProperty); set => SetValue(HorizontalOptionsProperty, value); }
        public LayoutOptions VerticalOptions { get => (LayoutOptions)GetValue(VerticalOptionsProperty); set => SetValue(VerticalOptionsProperty, value); }
        public Thickness Margin { get => (Thickness)GetValue(MarginProperty); set => SetValue(MarginProperty, value); }
        public IList<TapGestureRecognizer> GestureRecognizers { get; } = new List<TapGestureRecognizer>();
    }

    public class ContentView : View
    {
        public View Content { get; set; }

        internal override IEnumerable<Element> LogicalChildren => new[] { Content };
    }

    public class ScrollView : ContentView
    {
    }

    public abstract class Layout : View
    {
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create<Layout, Thickness>(p => p.Padding, default(Thickness));

        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
    }

    public abstract class Layout<T> : Layout where T : View
    {
        public IList<T> Children { get; } = new List<T>();

        internal override IEnumerable<Element> LogicalChildren => Children;
    }

    public enum StackOrientation { Vertical, Horizontal }

    public class StackLayout : Layout<View>
    {
        public static readonly BindableProperty OrientationProperty = BindableProperty.Create<StackLayout, StackOrientation>(p => p.Orientation, StackOrientation.Vertical);

        public StackOrientation Orientation { get => (StackOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
        /// <summary>
        /// Spacing is a plain property with default 0 here, while Xamarin.Forms backs it with
        /// SpacingProperty, whose default is 6.
        /// </summary>
        public double Spacing { get; set; }
    }

    /// <summary>
    /// Only None and All exist in this stub; Xamarin.Forms also defines XProportional,
    /// YProportional, WidthProportional, HeightProportional, PositionProportional and
    /// SizeProportional.
    /// </summary>
    [Flags]
    public enum AbsoluteLayoutFlags { None = 0, All = -1 }

    public class AbsoluteLayout : Layout<View>
    {
        /// <summary>
        /// A null default gives the empty Rectangle, all four values 0, whereas Xamarin.Forms
        /// defaults to a zero position with width and height of AbsoluteLayout.AutoSize (-1).
        /// </summary>
        public static readonly BindableProperty LayoutBoundsProperty = new BindableProperty("LayoutBounds", typeof(Rectangle), null);
        public static readonly BindableProperty LayoutFlagsProperty = new BindableProperty("LayoutFlags", typeof(AbsoluteLayoutFlags), AbsoluteLayoutFlags.None);
    }

    public class Grid : Layout<View>
    {
        public static readonly BindableProperty RowProperty = new BindableProperty("Row", typeof(int), 0);
        public static readonly BindableProperty ColumnProperty = new BindableProperty("Column", typeof(int), 0);
        public static readonly BindableProperty ColumnSpanProperty = new BindableProperty("ColumnSpan", typeof(int), 1);
        /// <summary>
        /// The default row spacing is 0 here; Xamarin.Forms uses 6.
        /// </summary>
        public static readonly BindableProperty RowSpacingProperty = BindableProperty.Create<Grid, double>(p => p.RowSpacing, 0d);

        public double RowSpacing { get => (double)GetValue(RowSpacingProperty); set => SetValue(RowSpacingProperty, value); }
        public IList<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();
        public IList<ColumnDefinition> ColumnDefinitions { get; } = new List<ColumnDefinition>();
    }

    public static class GridChildren
    {
        // grid.Children.Add(view, column, row)
        public static void Add(this IList<View> children, View view, int left, int top)
        {
            view.SetValue(Grid.ColumnProperty, left);
            view.SetValue(Grid.RowProperty, top);
            children.Add(view);
        }
    }

    public class RowDefinition : BindableObject
    {
        public static readonly BindableProperty HeightProperty = BindableProperty.Create<RowDefinition, GridLength>(p => p.Height, GridLength.Star);

        public GridLength Height { get => (GridLength)GetValue(HeightProperty); set => SetValue(HeightProperty, value); }
    }

    public class ColumnDefinition : BindableObject
    {
        /// <summary>
        /// Width is a plain property here, so changing it raises no PropertyChanged, unlike
        /// Xamarin.Forms, where it is backed by WidthProperty.
        /// </summary>
        public GridLength Width { get; set; } = GridLength.Star;
    }

    public class Label : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create<Label, string>(p => p.Text, null);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create<Label, Color>(p => p.TextColor, default(Color));
        public static readonly BindableProperty FontProperty = BindableProperty.Create<Label, Font>(p => p.Font, default(Font));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public Font Font { get => (Font)GetValue(FontProperty); set => SetValue(FontProperty, value); }
    }

    public class Image : View
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create<Image, ImageSource>(p => p.Source, null);

        public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
    }

    public class WebView : View
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create<WebView, WebViewSource>(p => p.Source, null);

        public WebViewSource Source { get => (WebViewSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
    }

    public abstract class WebViewSource
    {
        public static implicit operator WebViewSource(string url) => new UrlWebViewSource { Url = url };
    }

    public class UrlWebViewSource : WebViewSource
    {
        public string Url { get; set; }
    }

    public class HtmlWebViewSource : WebViewSource
    {
        public string Html { get; set; }
    }

    [System.ComponentModel.TypeConverter(typeof(ImageSourceConverter))]
    public abstract class ImageSource
    {
    }

    public class FileImageSource : ImageSource
    {
        public string File { get; set; }
    }

    public class Page : VisualElement
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create<Page, string>(p => p.Title, null);

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        /// <summary>
        /// This is null for any page whose Parent is not a NavigationPage, while the Xamarin.Forms
        /// Navigation property is an INavigation that every page has.
        /// </summary>
        public NavigationPage Navigation => Parent as NavigationPage;

        protected virtual void OnAppearing() { }
        protected virtual void OnDisappearing() { }
        protected virtual bool OnBackButtonPressed() => false;

        public virtual void SendAppearing() => OnAppearing();
        public void SendDisappearing() => OnDisappearing();
        public bool SendBackButtonPressed() => OnBackButtonPressed();
    }

    public class ContentPage : Page
    {
        public static readonly BindableProperty ContentProperty = BindableProperty.Create<ContentPage, View>(p => p.Content, null);

        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

        internal override IEnumerable<Element> LogicalChildren => new[] { Content };
    }

    public class NavigationPage : Page
    {
        readonly List<Page> stack = new List<Page>();

        public NavigationPage(Page root)
        {
            root.Parent = this;
            stack.Add(root);
        }

        public event EventHandler Pushed;
        public event EventHandler Popped;

        public Page CurrentPage => stack[stack.Count - 1];

        public Task PushAsync(Page page)
        {
            CurrentPage.SendDisappearing();
            page.Parent = this;
            stack.Add(page);
            page.SendAppearing();
            Pushed?.Invoke(this, EventArgs.Empty);
            return Task.CompletedTask;
        }

        public Task<Page> PopAsync()
        {
            if (stack.Count == 1)
                return Task.FromResult<Page>(null);
            var page = CurrentPage;
            stack.Remove(page);
            page.SendDisappearing();
            CurrentPage.SendAppearing();
            Popped?.Invoke(this, EventArgs.Empty);
            return Task.FromResult(page);
        }

        public override void SendAppearing()
        {
            base.SendAppearing();
            CurrentPage.SendAppearing();
        }

        // The back key goes to the current page first; it pops only if that page doesn't take it.
        protected override bool OnBackButtonPressed()
        {
            if (CurrentPage.SendBackButtonPressed())
                return true;
            if (stack.Count == 1)
                return false;
            PopAsync();
            return true;
        }
    }

    public class Application : Element
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }
        public Page MainPage { get; set; }

        protected virtual void OnStart() { }
        protected virtual void OnSleep() { }
        protected virtual void OnResume() { }

        public void SendStart() => OnStart();
        public void SendSleep() => OnSleep();
        public void SendResume() => OnResume();
    }

    public class TapGestureRecognizer
    {
        public ICommand Command { get; set; }
    }

    public class Command : ICommand
    {
        readonly Action execute;

        public Command(Action execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) => execute();
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class DependencyAttribute : Attribute
    {
        public DependencyAttribute(Type implementorType)
        {
            Implementor = implementorType;
        }

        public Type Implementor { get; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : Attribute
    {
        public ExportRendererAttribute(Type handler, Type target)
        {
            Handler = handler;
            Target = target;
        }

        public Type Handler { get; }
        public Type Target { get; }
    }

    public static class DependencyService
    {
        static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        // One shared instance of the class that [assembly: Dependency] names and that implements T.
        public static T Get<T>() where T : class
        {
            if (!instances.TryGetValue(typeof(T), out var instance)
                && AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetCustomAttributes<DependencyAttribute>())
                    .Select(d => d.Implementor).FirstOrDefault(typeof(T).IsAssignableFrom) is Type implementor)
                instances[typeof(T)] = instance = Activator.CreateInstance(implementor);
            return (T)instance;
        }
    }

    public static class NameScopeExtensions
    {
        public static T FindByName<T>(this Element element, string name)
            => (T)Internals.NameScope.GetNameScope(element)?.FindByName(name);
    }

    public struct Color
    {
        public static readonly Color White = new Color(1, 1, 1, 1);

        public Color(double r, double g, double b, double a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public double R { get; }
        public double G { get; }
        public double B { get; }
        public double A { get; }

        // "#RRGGBB" or "#AARRGGBB"
        public static Color FromHex(string hex)
        {
            // The alpha byte is added only when the string is 7 characters long, the '#' included,
            // so "#RRGGBB" gets alpha 255; Xamarin.Forms also reads the short "#RGB" and "#ARGB"
            // forms, which this stub does not expand.
            var argb = uint.Parse(hex.TrimStart('#'), NumberStyles.HexNumber) | (hex.Length == 7 ? 0xFF000000 : 0);
            return new Color((argb >> 16 & 0xFF) / 255.0, (argb >> 8 & 0xFF) / 255.0, (argb & 0xFF) / 255.0, (argb >> 24) / 255.0);
        }
    }

    public enum LayoutAlignment { Start, Center, End, Fill }

    public struct LayoutOptions
    {
        public static readonly LayoutOptions Start = new LayoutOptions(LayoutAlignment.Start, false);
        public static readonly LayoutOptions Center = new LayoutOptions(LayoutAlignment.Center, false);
        public static readonly LayoutOptions End = new LayoutOptions(LayoutAlignment.End, false);
        public static readonly LayoutOptions Fill = new LayoutOptions(LayoutAlignment.Fill, false);
        public static readonly LayoutOptions CenterAndExpand = new LayoutOptions(LayoutAlignment.Center, true);
        public static readonly LayoutOptions FillAndExpand = new LayoutOptions(LayoutAlignment.Fill, true);

        public LayoutOptions(LayoutAlignment alignment, bool expands)
        {
            Alignment = alignment;
            Expands = expands;
        }

        public LayoutAlignment Alignment { get; }
        public bool Expands { get; }
    }

    public struct Thickness
    {
        public Thickness(double uniformSize) : this(uniformSize, uniformSize, uniformSize, uniformSize) { }

        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; }
        public double Top { get; }
        public double Right { get; }
        public double Bottom { get; }

        public static implicit operator Thickness(double uniformSize) => new Thickness(uniformSize);
    }

    public struct Rectangle
    {
        public Rectangle(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; }
        public double Y { get; }
        public double Width { get; }
        public double Height { get; }
    }

    public enum GridUnitType { Absolute, Star, Auto }

    [System.ComponentModel.TypeConverter(typeof(GridLengthTypeConverter))]
    public struct GridLength
    {
        public static readonly GridLength Auto = new GridLength(1, GridUnitType.Auto);
        public static readonly GridLength Star = new GridLength(1, GridUnitType.Star);

        public GridLength(double value, GridUnitType type = GridUnitType.Absolute)
        {
            Value = value;
            GridUnitType = type;
        }

        public double Value { get; }
        public GridUnitType GridUnitType { get; }
    }

    [Flags]
    public enum FontAttributes { None = 0, Bold = 1, Italic = 2 }

    [System.ComponentModel.TypeConverter(typeof(FontTypeConverter))]
    public struct Font
    {
        public double FontSize { get; private set; }
        public FontAttributes FontAttributes { get; private set; }

        public static Font SystemFontOfSize(double size, FontAttributes attributes) => new Font { FontSize = size, FontAttributes = attributes };
    }

    public abstract class TypeConverter
    {
        public abstract object ConvertFromInvariantString(string value);
    }

    // "70", "*", "2*", "Auto"
    public class GridLengthTypeConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            value = value.Trim();
            // Only the exact spelling "Auto" matches here; Xamarin.Forms compares it without
            // regard to case.
            if (value == "Auto")
                return GridLength.Auto;
            if (value.EndsWith("*"))
                return new GridLength(value == "*" ? 1 : double.Parse(value.TrimEnd('*'), CultureInfo.InvariantCulture), GridUnitType.Star);
            return new GridLength(double.Parse(value, CultureInfo.InvariantCulture));
        }
    }

    public class ImageSourceConverter : TypeConverter
    {
        /// <summary>
        /// Every string becomes a FileImageSource here, an http address too, whereas Xamarin.Forms
        /// turns an absolute URI into a UriImageSource.
        /// </summary>
        public override object ConvertFromInvariantString(string value) => new FileImageSource { File = value };
    }

    // "Bold, 20": attributes and a size, in any order
    public class FontTypeConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            double size = 0;
            var attributes = FontAttributes.None;
            // A part that is neither a number nor a FontAttributes member makes Enum.Parse throw
            // here; Xamarin.Forms also accepts named sizes such as "Large".
            foreach (var part in value.Split(',').Select(p => p.Trim()))
                if (double.TryParse(part, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                    size = number;
                else
                    attributes |= Enum.Parse<FontAttributes>(part);
            return Font.SystemFontOfSize(size, attributes);
        }
    }
}

namespace Xamarin.Forms.Internals
{
    public interface INameScope
    {
        void RegisterName(string name, object scopedElement);
        object FindByName(string name);
    }

    public class NameScope : INameScope
    {
        static readonly BindableProperty NameScopeProperty = new BindableProperty("NameScope", typeof(INameScope), null);
        readonly Dictionary<string, object> names = new Dictionary<string, object>();

        public void RegisterName(string name, object scopedElement) => names.Add(name, scopedElement);
        public object FindByName(string name) => names.TryGetValue(name, out var element) ? element : null;

        public static void SetNameScope(BindableObject bindable, INameScope value) => bindable.SetValue(NameScopeProperty, value);
        public static INameScope GetNameScope(BindableObject bindable) => (INameScope)bindable.GetValue(NameScopeProperty);
    }

    public static class ResourceLoader
    {
        public static Func<AssemblyName, string, string> ResourceProvider { get; set; }
    }
}
