#pragma warning disable 1591

namespace TVLive {
    
    
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Kategoriler.xaml")]
    public partial class Kategoriler : global::Xamarin.Forms.ContentPage {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.AbsoluteLayout Spor;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.AbsoluteLayout Belgesel;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.AbsoluteLayout Haber;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.AbsoluteLayout Cocuk;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.AbsoluteLayout YeniKanal;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent() {
            if (global::Xamarin.Forms.Internals.ResourceLoader.ResourceProvider != null && global::Xamarin.Forms.Internals.ResourceLoader.ResourceProvider(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Kategoriler)).Assembly.GetName(), "Kategoriler.xaml") != null) {
                this.__InitComponentRuntime();
                return;
            }
            if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(this.GetType()) != null) {
                this.__InitComponentRuntime();
                return;
            }
            global::Xamarin.Forms.RowDefinition rowDefinition1 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition rowDefinition2 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition rowDefinition3 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition rowDefinition4 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition rowDefinition5 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition rowDefinition6 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.ColumnDefinition columnDefinition1 = new global::Xamarin.Forms.ColumnDefinition();
            global::Xamarin.Forms.ColumnDefinition columnDefinition2 = new global::Xamarin.Forms.ColumnDefinition();
            global::Xamarin.Forms.Image image1 = new global::Xamarin.Forms.Image();
            global::Xamarin.Forms.Label label1 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.StackLayout stackLayout1 = new global::Xamarin.Forms.StackLayout();
            global::Xamarin.Forms.AbsoluteLayout absoluteLayout1 = new global::Xamarin.Forms.AbsoluteLayout();
            global::Xamarin.Forms.Image image2 = new global::Xamarin.Forms.Image();
            global::Xamarin.Forms.Label label2 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.StackLayout stackLayout2 = new global::Xamarin.Forms.StackLayout();
            global::Xamarin.Forms.AbsoluteLayout absoluteLayout2 = new global::Xamarin.Forms.AbsoluteLayout();
            global::Xamarin.Forms.Image image3 = new global::Xamarin.Forms.Image();
            global::Xamarin.Forms.Label label3 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.StackLayout stackLayout3 = new global::Xamarin.Forms.StackLayout();
            global::Xamarin.Forms.AbsoluteLayout absoluteLayout3 = new global::Xamarin.Forms.AbsoluteLayout();
            global::Xamarin.Forms.Image image4 = new global::Xamarin.Forms.Image();
            global::Xamarin.Forms.Label label4 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.StackLayout stackLayout4 = new global::Xamarin.Forms.StackLayout();
            global::Xamarin.Forms.AbsoluteLayout absoluteLayout4 = new global::Xamarin.Forms.AbsoluteLayout();
            global::Xamarin.Forms.Image image5 = new global::Xamarin.Forms.Image();
            global::Xamarin.Forms.Label label5 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.StackLayout stackLayout6 = new global::Xamarin.Forms.StackLayout();
            global::Xamarin.Forms.AbsoluteLayout absoluteLayout5 = new global::Xamarin.Forms.AbsoluteLayout();
            global::TVLive.Banner banner1 = new global::TVLive.Banner();
            global::Xamarin.Forms.Grid grid1 = new global::Xamarin.Forms.Grid();
            global::Xamarin.Forms.ScrollView scrollView1 = new global::Xamarin.Forms.ScrollView();
            global::Xamarin.Forms.StackLayout stackLayout5 = new global::Xamarin.Forms.StackLayout();
            global::TVLive.Kategoriler iwcontent = this;
            global::Xamarin.Forms.Internals.NameScope namescope = new global::Xamarin.Forms.Internals.NameScope();
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(iwcontent, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(stackLayout5, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(scrollView1, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(grid1, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(rowDefinition1, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(rowDefinition2, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(rowDefinition3, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(rowDefinition4, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(rowDefinition5, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(rowDefinition6, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(columnDefinition1, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(columnDefinition2, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(absoluteLayout1, namescope);
            ((global::Xamarin.Forms.Internals.INameScope)namescope).RegisterName("Spor", absoluteLayout1);
            if (((global::Xamarin.Forms.Element)absoluteLayout1).StyleId == null)
                ((global::Xamarin.Forms.Element)absoluteLayout1).StyleId = "Spor";
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(stackLayout1, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(image1, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(label1, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(absoluteLayout3, namescope);
            ((global::Xamarin.Forms.Internals.INameScope)namescope).RegisterName("Belgesel", absoluteLayout3);
            if (((global::Xamarin.Forms.Element)absoluteLayout3).StyleId == null)
                ((global::Xamarin.Forms.Element)absoluteLayout3).StyleId = "Belgesel";
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(stackLayout2, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(image2, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(label2, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(absoluteLayout4, namescope);
            ((global::Xamarin.Forms.Internals.INameScope)namescope).RegisterName("Haber", absoluteLayout4);
            if (((global::Xamarin.Forms.Element)absoluteLayout4).StyleId == null)
                ((global::Xamarin.Forms.Element)absoluteLayout4).StyleId = "Haber";
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(stackLayout3, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(image3, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(label3, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(absoluteLayout2, namescope);
            ((global::Xamarin.Forms.Internals.INameScope)namescope).RegisterName("Cocuk", absoluteLayout2);
            if (((global::Xamarin.Forms.Element)absoluteLayout2).StyleId == null)
                ((global::Xamarin.Forms.Element)absoluteLayout2).StyleId = "Cocuk";
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(stackLayout4, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(image4, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(label4, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(absoluteLayout5, namescope);
            ((global::Xamarin.Forms.Internals.INameScope)namescope).RegisterName("YeniKanal", absoluteLayout5);
            if (((global::Xamarin.Forms.Element)absoluteLayout5).StyleId == null)
                ((global::Xamarin.Forms.Element)absoluteLayout5).StyleId = "YeniKanal";
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(stackLayout6, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(image5, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(label5, namescope);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(banner1, namescope);
            this.Spor = absoluteLayout1;
            this.Belgesel = absoluteLayout3;
            this.Haber = absoluteLayout4;
            this.Cocuk = absoluteLayout2;
            this.YeniKanal = absoluteLayout5;
            iwcontent.SetValue(global::Xamarin.Forms.Page.TitleProperty, "CANLI TV");
            iwcontent.SetValue(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, new global::Xamarin.Forms.Color(0.14509804546833038, 0.24313725531101227, 0.40392157435417175, 1));
            grid1.SetValue(global::Xamarin.Forms.Grid.RowSpacingProperty, 0.0);
            rowDefinition1.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("70"));
            grid1.RowDefinitions.Add(rowDefinition1);
            rowDefinition2.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("70"));
            grid1.RowDefinitions.Add(rowDefinition2);
            rowDefinition3.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("70"));
            grid1.RowDefinitions.Add(rowDefinition3);
            rowDefinition4.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("70"));
            grid1.RowDefinitions.Add(rowDefinition4);
            rowDefinition5.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("70"));
            grid1.RowDefinitions.Add(rowDefinition5);
            rowDefinition6.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("70"));
            grid1.RowDefinitions.Add(rowDefinition6);
            grid1.ColumnDefinitions.Add(columnDefinition1);
            grid1.ColumnDefinitions.Add(columnDefinition2);
            absoluteLayout1.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
            absoluteLayout1.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            absoluteLayout1.SetValue(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, new global::Xamarin.Forms.Color(0, 0.5843137502670288, 0.529411792755127, 1));
            stackLayout1.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
            stackLayout1.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            stackLayout1.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Horizontal);
            stackLayout1.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness(0));
            stackLayout1.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutBoundsProperty, new global::Xamarin.Forms.Rectangle(0.5, 0.5, 1, 1));
            stackLayout1.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutFlagsProperty, global::Xamarin.Forms.AbsoluteLayoutFlags.All);
            image1.SetValue(global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("logo"));
            image1.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 35.0);
            image1.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
            image1.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(20, 0, 30, 0));
            stackLayout1.Children.Add(image1);
            label1.SetValue(global::Xamarin.Forms.Label.TextProperty, "SPOR");
            label1.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
            label1.SetValue(global::Xamarin.Forms.Label.FontProperty, new global::Xamarin.Forms.FontTypeConverter().ConvertFromInvariantString("Bold, 20"));
            label1.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
            label1.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
            stackLayout1.Children.Add(label1);
            absoluteLayout1.Children.Add(stackLayout1);
            grid1.Children.Add(absoluteLayout1);
            absoluteLayout3.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
            absoluteLayout3.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            absoluteLayout3.SetValue(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, new global::Xamarin.Forms.Color(0.29411765933036804, 0.6823529601097107, 0.30980393290519714, 1.0));
            stackLayout2.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
            stackLayout2.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            stackLayout2.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Horizontal);
            stackLayout2.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness(0));
            stackLayout2.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutBoundsProperty, new global::Xamarin.Forms.Rectangle(0.5, 0.5, 1, 1));
            stackLayout2.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutFlagsProperty, global::Xamarin.Forms.AbsoluteLayoutFlags.All);
            image2.SetValue(global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("logo"));
            image2.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 35.0);
            image2.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
            image2.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(20, 0, 30, 0));
            stackLayout2.Children.Add(image2);
            label2.SetValue(global::Xamarin.Forms.Label.TextProperty, "BELGESEL");
            label2.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
            label2.SetValue(global::Xamarin.Forms.Label.FontProperty, new global::Xamarin.Forms.FontTypeConverter().ConvertFromInvariantString("Bold, 20"));
            label2.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
            label2.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
            stackLayout2.Children.Add(label2);
            absoluteLayout3.Children.Add(stackLayout2);
            grid1.Children.Add(absoluteLayout3);
            absoluteLayout4.SetValue(global::Xamarin.Forms.Grid.RowProperty, 2);
            absoluteLayout4.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            absoluteLayout4.SetValue(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, new global::Xamarin.Forms.Color(0, 0.7333333492279053, 0.8274509906768799, 1));
            stackLayout3.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
            stackLayout3.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            stackLayout3.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Horizontal);
            stackLayout3.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness(0));
            stackLayout3.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutBoundsProperty, new global::Xamarin.Forms.Rectangle(0.5, 0.5, 1, 1));
            stackLayout3.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutFlagsProperty, global::Xamarin.Forms.AbsoluteLayoutFlags.All);
            image3.SetValue(global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("logo"));
            image3.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 35.0);
            image3.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
            image3.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(20, 0, 30, 0));
            stackLayout3.Children.Add(image3);
            label3.SetValue(global::Xamarin.Forms.Label.TextProperty, "HABER");
            label3.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
            label3.SetValue(global::Xamarin.Forms.Label.FontProperty, new global::Xamarin.Forms.FontTypeConverter().ConvertFromInvariantString("Bold, 20"));
            label3.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
            label3.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
            stackLayout3.Children.Add(label3);
            absoluteLayout4.Children.Add(stackLayout3);
            grid1.Children.Add(absoluteLayout4);
            absoluteLayout2.SetValue(global::Xamarin.Forms.Grid.RowProperty, 3);
            absoluteLayout2.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            absoluteLayout2.SetValue(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, new global::Xamarin.Forms.Color(0.9960784316062927, 0.7529411911964417, 0.027450980618596077, 1));
            stackLayout4.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
            stackLayout4.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            stackLayout4.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Horizontal);
            stackLayout4.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness(0));
            stackLayout4.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutBoundsProperty, new global::Xamarin.Forms.Rectangle(0.5, 0.5, 1, 1));
            stackLayout4.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutFlagsProperty, global::Xamarin.Forms.AbsoluteLayoutFlags.All);
            image4.SetValue(global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("logo"));
            image4.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 35.0);
            image4.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
            image4.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(20, 0, 30, 0));
            stackLayout4.Children.Add(image4);
            label4.SetValue(global::Xamarin.Forms.Label.TextProperty, "ÇOCUK");
            label4.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
            label4.SetValue(global::Xamarin.Forms.Label.FontProperty, new global::Xamarin.Forms.FontTypeConverter().ConvertFromInvariantString("Bold, 20"));
            label4.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
            label4.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
            stackLayout4.Children.Add(label4);
            absoluteLayout2.Children.Add(stackLayout4);
            grid1.Children.Add(absoluteLayout2);
            absoluteLayout5.SetValue(global::Xamarin.Forms.Grid.RowProperty, 4);
            absoluteLayout5.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            absoluteLayout5.SetValue(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, new global::Xamarin.Forms.Color(0, 0.5843137502670288, 0.529411792755127, 1));
            stackLayout6.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
            stackLayout6.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            stackLayout6.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Horizontal);
            stackLayout6.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness(0));
            stackLayout6.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutBoundsProperty, new global::Xamarin.Forms.Rectangle(0.5, 0.5, 1, 1));
            stackLayout6.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutFlagsProperty, global::Xamarin.Forms.AbsoluteLayoutFlags.All);
            image5.SetValue(global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("logo"));
            image5.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 35.0);
            image5.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
            image5.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(20, 0, 30, 0));
            stackLayout6.Children.Add(image5);
            label5.SetValue(global::Xamarin.Forms.Label.TextProperty, "HER HAFTA YENİ KANALLAR");
            label5.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
            label5.SetValue(global::Xamarin.Forms.Label.FontProperty, new global::Xamarin.Forms.FontTypeConverter().ConvertFromInvariantString("Bold, 20"));
            label5.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
            label5.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
            stackLayout6.Children.Add(label5);
            absoluteLayout5.Children.Add(stackLayout6);
            grid1.Children.Add(absoluteLayout5);
            banner1.SetValue(global::Xamarin.Forms.Grid.RowProperty, 5);
            banner1.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.End);
            banner1.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            grid1.Children.Add(banner1);
            scrollView1.Content = grid1;
            stackLayout5.Children.Add(scrollView1);
            iwcontent.SetValue(global::Xamarin.Forms.ContentPage.ContentProperty, stackLayout5);
        }
        
        private void __InitComponentRuntime() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(Kategoriler));
            this.Spor = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.AbsoluteLayout>(this, "Spor");
            this.Belgesel = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.AbsoluteLayout>(this, "Belgesel");
            this.Haber = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.AbsoluteLayout>(this, "Haber");
            this.Cocuk = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.AbsoluteLayout>(this, "Cocuk");
            this.YeniKanal = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.AbsoluteLayout>(this, "YeniKanal");
        }
    }
}
