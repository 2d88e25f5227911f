// Replacement for Xamarin.Forms.Xaml, which no registry here serves: LoadFromXaml builds a page from the
// .xaml embedded beside it (the one whose x:Class names the page): elements, attributes (attached ones too),
// property elements such as <Grid.RowDefinitions>, clr-namespace prefixes, and x:Name into the page's name scope.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Xaml
{
    public enum XamlCompilationOptions { Skip, Compile }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class)]
    public sealed class XamlCompilationAttribute : Attribute
    {
        public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class XamlFilePathAttribute : Attribute
    {
        public XamlFilePathAttribute(string filePath) { }
    }

    public static class Extensions
    {
        const string FormsNamespace = "http://xamarin.com/schemas/2014/forms";
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2009/xaml";

        public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType)
        {
            var root = XDocument.Parse(Internals.XamlLoader.XamlFileProvider?.Invoke(callingType) ?? Embedded(callingType)).Root;
            var scope = new NameScope();
            NameScope.SetNameScope((BindableObject)(object)view, scope);
            Fill(view, root, scope);
            return view;
        }

        static string Embedded(Type type)
        {
            foreach (var name in type.Assembly.GetManifestResourceNames().Where(n => n.EndsWith(".xaml")))
            {
                using var reader = new StreamReader(type.Assembly.GetManifestResourceStream(name));
                var xaml = reader.ReadToEnd();
                if ((string)XDocument.Parse(xaml).Root.Attribute(X + "Class") == type.FullName)
                    return xaml;
            }
            throw new InvalidOperationException("No embedded XAML has x:Class=\"" + type.FullName + "\"");
        }

        static void Fill(object target, XElement element, NameScope scope)
        {
            foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
                if (attribute.Name == X + "Name")
                {
                    scope.RegisterName(attribute.Value, target);
                    ((Element)target).StyleId ??= attribute.Value;
                }
                else if (attribute.Name.Namespace != X)
                    Set(target, attribute.Name.LocalName, attribute.Value);

            foreach (var child in element.Elements())
            {
                var dot = child.Name.LocalName.IndexOf('.');
                if (dot > 0)
                {
                    // Property elements are handled only as collections whose items are added;
                    // Xamarin.Forms also accepts a property element that sets a single value.
                    var items = (IList)target.GetType().GetProperty(child.Name.LocalName.Substring(dot + 1)).GetValue(target);
                    foreach (var item in child.Elements())
                        items.Add(Create(item, scope));
                }
                else if (target is Layout<View> layout)
                    layout.Children.Add((View)Create(child, scope));
                else
                    target.GetType().GetProperty("Content").SetValue(target, Create(child, scope));
            }
        }

        static object Create(XElement element, NameScope scope)
        {
            var created = Activator.CreateInstance(TypeOf(element.Name));
            Fill(created, element, scope);
            return created;
        }

        // <WebView> is Xamarin.Forms.WebView; <local:Banner> with xmlns:local="clr-namespace:TVLive[;assembly=TVLive]" is TVLive.Banner.
        static Type TypeOf(XName name)
        {
            if (name.NamespaceName == FormsNamespace)
                return typeof(View).Assembly.GetType("Xamarin.Forms." + name.LocalName, true);
            var parts = name.NamespaceName.Substring("clr-namespace:".Length).Split(";assembly=");
            var type = parts[0] + "." + name.LocalName;
            return parts.Length > 1 ? Assembly.Load(parts[1]).GetType(type, true)
                : AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(type)).First(t => t != null);
        }

        // Title="CANLI TV", or an attached property such as Grid.Row="1"
        static void Set(object target, string name, string value)
        {
            var dot = name.IndexOf('.');
            if (dot < 0)
            {
                // Attribute text goes straight to Convert, so markup extensions in braces such as
                // {Binding} or {StaticResource} are not evaluated as they are in Xamarin.Forms
                // XAML.
                var property = target.GetType().GetProperty(name);
                property.SetValue(target, Convert(value, property.PropertyType));
                return;
            }
            var owner = TypeOf(XName.Get(name.Substring(0, dot), FormsNamespace));
            var attached = (BindableProperty)owner.GetField(name.Substring(dot + 1) + "Property").GetValue(null);
            ((BindableObject)target).SetValue(attached, Convert(value, attached.ReturnType));
        }

        static object Convert(string value, Type type)
        {
            var converter = type.GetCustomAttribute<TypeConverterAttribute>();
            if (converter != null)
                return ((TypeConverter)Activator.CreateInstance(Type.GetType(converter.ConverterTypeName))).ConvertFromInvariantString(value);
            if (type == typeof(string) || type.IsPrimitive)
                return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            if (type.IsEnum)
                return Enum.Parse(type, value);
            var named = type.GetField(value, BindingFlags.Public | BindingFlags.Static);
            if (named != null)
                return named.GetValue(null);
            if (value.StartsWith("#"))
                return Color.FromHex(value);
            // Thickness "20,0,30,0" or "0", Rectangle "0.5,0.5, 1, 1": one number each for a constructor's parameters
            return Activator.CreateInstance(type, value.Split(',').Select(n => (object)double.Parse(n, CultureInfo.InvariantCulture)).ToArray());
        }
    }
}

namespace Xamarin.Forms.Xaml.Internals
{
    public static class XamlLoader
    {
        public static Func<Type, string> XamlFileProvider { get; set; }
    }
}
