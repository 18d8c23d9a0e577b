/*
 * Starts the XAML application; the framework calls the lambda to create the App instance.
 */
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace PhotoViewerMetro
{
    public static class Program
    {
        static void Main(string[] args)
        {
            Application.Start(p => new App());
        }
    }
}
