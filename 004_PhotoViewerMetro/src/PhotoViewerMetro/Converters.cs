/*
 * Value converters for XAML bindings that turn a thumbnail into an image and EXIF values into
 * display text. The text converters map null, a tag the photo lacks, to an empty string. Other
 * values go through string.Format, which follows the current culture and does not read the
 * language argument. Every ConvertBack throws, so these converters suit one-way bindings only.
 */
using System;
using System.Text.RegularExpressions;
using Windows.Storage.FileProperties;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media.Imaging;

namespace PhotoViewerMetro
{
    /// <summary>
    /// Turns a grid item's thumbnail into an image; null while the item has none yet.
    /// </summary>
    public class ThumbnailConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // The code uses as rather than a cast, so any value that is not a thumbnail, not just
            // null, yields null and no image.
            StorageItemThumbnail thumbnail = value as StorageItemThumbnail;
            if (thumbnail == null)
            {
                return null;
            }
            BitmapImage image = new BitmapImage();
            image.SetSource(thumbnail);
            return image;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Shows an exposure time in seconds: under a second as 1/N sec, else as N sec.
    /// </summary>
    public class ExposureTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // The unboxing needs a boxed double; any other boxed number, such as an int, throws
            // InvalidCastException.
            double seconds = (double)value;
            if (seconds < 1)
            {
                // Example: 0.008 s gives 1 / 0.008 = 125 and shows as 1/125 sec; rounding makes
                // 0.003 s show as 1/333 sec.
                return string.Format("1/{0} sec", Math.Round(1 / seconds));
            }
            return string.Format("{0} sec", seconds);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Shows an ExposureMode member's name in words, and the number of a code with no member.
    /// </summary>
    public class ExposureModeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // The lookbehind puts a space before every capital except the first character, so
            // AperturePriority reads Aperture Priority; digits have no capitals and pass
            // unchanged.
            return Regex.Replace(value.ToString(), "(?<=.)([A-Z])", " $1");
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }

    public class FocalLengthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // Example: 50.0 formats as 50 mm, because the default format drops a zero fraction.
            return string.Format("{0} mm", value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }

    public class LensApertureConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return string.Format("f/{0}", value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
