/*
 * Lists the JPEG files of the Pictures library in a grid and shows the metadata of the one the
 * user taps. Navigating to the page builds the grid source. Each grid item is bound to a
 * FileInformation, which the tap handler reads back from the tapped image's DataContext and turns
 * into the metadata panel's DataContext.
 */
using PhotoViewer.Exif;
using Windows.ApplicationModel.Core;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Windows.Storage.Search;
using Windows.UI.Core;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media.Imaging;
using Windows.Storage.BulkAccess;
using Windows.UI.Xaml;
using PhotoViewer;

using System;
using Windows.UI.Xaml.Input;

namespace PhotoViewerMetro
{
    public sealed partial class MainPage : Page
    {
        public MainPage()
        {
            this.InitializeComponent();
        }

        protected override void OnNavigatedTo(Windows.UI.Xaml.Navigation.NavigationEventArgs e)
        {
            PopulatePicturesGrid();
        }

        /// <summary>
        /// Shows the JPEG files of the Pictures library, each with its thumbnail, in the grid.
        /// </summary>
        private void PopulatePicturesGrid()
        {
            QueryOptions options = new QueryOptions(CommonFileQuery.OrderByDate, new string[] { ".jpg", ".jpeg" });
            StorageFileQueryResult query = KnownFolders.PicturesLibrary.CreateFileQueryWithOptions(options);
            FileInformationFactory factory = new FileInformationFactory(query, ThumbnailMode.PicturesView);
            // The virtualized vector fetches file items and thumbnails as the grid needs them, not
            // all at once.
            itemsViewSource.Source = factory.GetVirtualizedFilesVector();
        }

        private async void itemGridView_Tapped(object sender, TappedRoutedEventArgs e)
        {
            // OriginalSource is the innermost element hit, so taps on anything but an Image are
            // ignored.
            var image = e.OriginalSource as Image;
            if (image != null)
            {
                var info = image.DataContext as FileInformation;
                if (info != null)
                {
                    metadataPanel.DataContext = await ExifMetadata.Create(info);
                }
            }
        }
    }
}
