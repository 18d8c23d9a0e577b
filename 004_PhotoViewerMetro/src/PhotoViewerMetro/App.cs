using System;
using PhotoViewerMetro.PhotoViewerMetro_XamlTypeInfo;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;

namespace PhotoViewerMetro
{
    /// <summary>
    /// The application; it is also the XAML metadata provider through which the parser finds
    /// this app's own types, such as MainPage.xaml's converters.
    /// </summary>
    public sealed class App : Application, IXamlMetadataProvider
    {
        private XamlTypeInfoProvider provider = new XamlTypeInfoProvider();

        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {
            Frame rootFrame = new Frame();
            Window.Current.Content = rootFrame;
            rootFrame.Navigate(typeof(MainPage));
            Window.Current.Activate();
        }

        public IXamlType GetXamlType(Type type)
        {
            return provider.GetXamlTypeByType(type);
        }

        public IXamlType GetXamlType(string fullName)
        {
            return provider.GetXamlTypeByName(fullName);
        }

        public XmlnsDefinition[] GetXmlnsDefinitions()
        {
            return new XmlnsDefinition[0];
        }
    }
}
