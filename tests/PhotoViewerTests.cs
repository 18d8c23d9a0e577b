/*
 * Tests the photo viewer's display converters and its EXIF decoding without a photo file or a
 * page. Each converter is built through the generated XAML type provider, as the parser would
 * build it. The EXIF tests feed raw values straight into FromValues.
 */
using System;
using System.Collections.Generic;
using PhotoViewer.Exif;
using PhotoViewerMetro.PhotoViewerMetro_XamlTypeInfo;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Markup;
using Xunit;

namespace Tests
{
    public class PhotoViewerTests
    {
        private static object Convert(string converterName, object value)
        {
            // The XAML parser's way: resolve the type by its full name, then activate it.
            IXamlType type = new XamlTypeInfoProvider().GetXamlTypeByName("PhotoViewerMetro." + converterName);
            // ActivateInstance runs the activator that the provider holds for the named type, and
            // the cast requires that type to implement IValueConverter.
            IValueConverter converter = (IValueConverter)type.ActivateInstance();
            // The expected strings use '.' as the decimal separator. The converters take it from
            // the current culture, not from this en-US argument.
            return converter.Convert(value, typeof(string), null, "en-US");
        }

        [Fact]
        public void DisplayConvertersFormatExifValues()
        {
            Assert.Equal("1/125 sec", Convert("ExposureTimeConverter", 0.008));
            Assert.Equal("2 sec", Convert("ExposureTimeConverter", 2.0));
            Assert.Equal("f/2.8", Convert("LensApertureConverter", 2.8));
            Assert.Equal("50 mm", Convert("FocalLengthConverter", 50.0));
            Assert.Equal("Aperture Priority", Convert("ExposureModeConverter", ExposureMode.AperturePriority));
            Assert.Equal("9", Convert("ExposureModeConverter", (ExposureMode)9));
            Assert.Equal(string.Empty, Convert("ExposureTimeConverter", null));
            Assert.Equal(string.Empty, Convert("LensApertureConverter", null));
            Assert.Equal(string.Empty, Convert("FocalLengthConverter", null));
            Assert.Equal(string.Empty, Convert("ExposureModeConverter", null));
        }

        [Fact]
        public void ExifValuesDecodeRationalsAndTheFlashBitAndLeaveMissingTagsEmpty()
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            // Packs a rational as Rational expects it, with the denominator in the high 32 bits
            // and the numerator in the low: here 1/125 = 0.008.
            values.Add(MetadataPaths.ExposureTime, (125UL << 32) | 1);
            values.Add(MetadataPaths.FNumber, (10UL << 32) | 28);
            // 0x19 has bit 0 set, so FromValues keeps 1 and the test expects FlashFired.
            values.Add(MetadataPaths.Flash, (ushort)0x19);
            // The ushort is widened by Convert.ToInt32 and cast as it is, and the assertion
            // expects 0xFFFF to be Uncalibrated.
            values.Add(MetadataPaths.ColorSpace, (ushort)0xFFFF);
            values.Add(MetadataPaths.ExposureProgram, (ushort)3);

            ExifMetadata metadata = ExifMetadata.FromValues(values);

            Assert.Equal(0.008, metadata.ExposureTime);
            Assert.Equal(2.8, metadata.LensAperture);
            Assert.Equal(FlashMode.FlashFired, metadata.FlashMode);
            Assert.Equal(ColorRepresentation.Uncalibrated, metadata.ColorRepresentation);
            Assert.Equal(ExposureMode.AperturePriority, metadata.ExposureMode);
            // FocalLength and Width were never added to the dictionary, so their properties must
            // stay null.
            Assert.Null(metadata.FocalLength);
            Assert.Null(metadata.Width);

            // Only the flash value changes, to 0x10 with bit 0 clear, which checks the other
            // outcome.
            values[MetadataPaths.Flash] = (ushort)0x10;
            Assert.Equal(FlashMode.FlashDidNotFire, ExifMetadata.FromValues(values).FlashMode);
        }
    }
}
