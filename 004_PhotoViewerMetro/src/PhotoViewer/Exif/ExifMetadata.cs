/*
 * Reads a photo's EXIF tags into typed, nullable properties. Create has the platform's
 * BitmapDecoder fetch a fixed list of metadata query paths and copies each value it found into a
 * plain dictionary keyed by path. FromValues converts only the keys present, so a tag the decoder
 * did not return stays null. It takes plain objects, so it can run without a file. Rational tags
 * are unpacked from one 64-bit value, and the flash tag is cut to its lowest bit.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Graphics.Imaging;
using Windows.Storage.BulkAccess;
using Windows.Storage.Streams;

namespace PhotoViewer.Exif
{
    /// <summary>
    /// A photo's EXIF metadata. A tag the photo lacks leaves its property empty.
    /// </summary>
    public class ExifMetadata
    {
        public uint? Width { get; private set; }
        public uint? Height { get; private set; }
        public ColorRepresentation? ColorRepresentation { get; private set; }
        /// <summary>In seconds.</summary>
        public double? ExposureTime { get; private set; }
        /// <summary>The f-number.</summary>
        public double? LensAperture { get; private set; }
        /// <summary>In millimetres.</summary>
        public double? FocalLength { get; private set; }
        public ExposureMode? ExposureMode { get; private set; }
        public LightSource? LightSource { get; private set; }
        public FlashMode? FlashMode { get; private set; }

        public static async Task<ExifMetadata> Create(FileInformation info)
        {
            // The return sits inside the using block, so the stream is disposed only after the
            // values have been copied out and FromValues has run on the dictionary.
            using (IRandomAccessStream stream = await info.OpenReadAsync())
            {
                BitmapDecoder decoder = await BitmapDecoder.CreateAsync(stream);
                // This list decides which tags can ever be filled: a path left out here never
                // reaches the dictionary, so its property stays null even if the photo has the
                // tag.
                BitmapPropertySet properties = await decoder.BitmapProperties.GetPropertiesAsync(new string[]
                {
                    MetadataPaths.Width, MetadataPaths.Height, MetadataPaths.ColorSpace,
                    MetadataPaths.ExposureTime, MetadataPaths.FNumber, MetadataPaths.ExposureProgram,
                    MetadataPaths.LightSource, MetadataPaths.Flash, MetadataPaths.FocalLength
                });
                Dictionary<string, object> values = new Dictionary<string, object>();
                foreach (KeyValuePair<string, BitmapTypedValue> property in properties)
                {
                    // Value.Value unwraps each BitmapTypedValue to the raw boxed number that
                    // FromValues converts.
                    values.Add(property.Key, property.Value.Value);
                }
                return FromValues(values);
            }
        }

        /// <summary>
        /// Builds the metadata from the values the reader found, keyed by their query paths.
        /// </summary>
        internal static ExifMetadata FromValues(IDictionary<string, object> values)
        {
            ExifMetadata metadata = new ExifMetadata();
            object value;
            if (values.TryGetValue(MetadataPaths.Width, out value))
            {
                metadata.Width = Convert.ToUInt32(value);
            }
            if (values.TryGetValue(MetadataPaths.Height, out value))
            {
                metadata.Height = Convert.ToUInt32(value);
            }
            if (values.TryGetValue(MetadataPaths.ColorSpace, out value))
            {
                // The cast keeps any code, listed in the enum or not, so an unknown colour-space
                // value comes through as its number rather than failing.
                metadata.ColorRepresentation = (ColorRepresentation)Convert.ToInt32(value);
            }
            if (values.TryGetValue(MetadataPaths.ExposureTime, out value))
            {
                metadata.ExposureTime = Rational(value);
            }
            if (values.TryGetValue(MetadataPaths.FNumber, out value))
            {
                metadata.LensAperture = Rational(value);
            }
            if (values.TryGetValue(MetadataPaths.FocalLength, out value))
            {
                metadata.FocalLength = Rational(value);
            }
            if (values.TryGetValue(MetadataPaths.ExposureProgram, out value))
            {
                metadata.ExposureMode = (ExposureMode)Convert.ToInt32(value);
            }
            if (values.TryGetValue(MetadataPaths.LightSource, out value))
            {
                metadata.LightSource = (LightSource)Convert.ToInt32(value);
            }
            // For example, 0x19 masks to 1 and 0x10 masks to 0; all other bits of the tag are
            // dropped.
            if (values.TryGetValue(MetadataPaths.Flash, out value))
            {
                // Bit 0 of the Flash tag tells whether the flash fired.
                metadata.FlashMode = (FlashMode)(Convert.ToInt32(value) & 1);
            }
            return metadata;
        }

        /// <summary>
        /// An EXIF rational comes as one unsigned 64-bit value: the numerator in the low 32 bits,
        /// the denominator in the high 32.
        /// </summary>
        private static double Rational(object value)
        {
            // Example: (125 << 32) | 1 gives numerator 1 and denominator 125, so 1 / 125 = 0.008;
            // (10 << 32) | 28 gives 28 / 10 = 2.8.
            ulong rational = Convert.ToUInt64(value);
            // The numerator is made a double first, so the division is floating point: a zero
            // denominator gives infinity, or NaN for 0/0, instead of throwing.
            return (double)(uint)rational / (uint)(rational >> 32);
        }
    }
}
