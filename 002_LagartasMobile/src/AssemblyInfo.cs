using Xamarin.Forms.Xaml;

// The pages' XAML is compiled at build time.
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
