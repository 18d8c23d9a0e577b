/*
 * Holds the metadata query paths for reading EXIF tags from JPEG files, plus enums that give names
 * to some of the numeric codes those tags hold. The paths and enums are not tied together here: a
 * path yields a number, and an enum names some of those numbers.
 */
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Graphics.Imaging;
using Windows.Storage.BulkAccess;
using Windows.Storage.FileProperties;
using Windows.Storage.Search;
using Windows.Media.Capture;
using Windows.Foundation.Metadata;

namespace PhotoViewer.Exif
{
    /// <summary>
    /// Each path goes from the APP1 segment through the IFD into the EXIF sub-IFD and picks one tag
    /// by the unsigned id in braces.
    /// </summary>
    internal static class MetadataPaths
    {
        public const string Width = "/app1/ifd/exif/subifd:{uint=40962}";
        public const string Height = "/app1/ifd/exif/subifd:{uint=40963}";
        public const string ColorSpace = "/app1/ifd/exif/subifd:{uint=40961}";
        public const string ExposureTime = "/app1/ifd/exif/subifd:{uint=33434}";
        public const string FNumber = "/app1/ifd/exif/subifd:{uint=33437}";
        public const string ExposureProgram = "/app1/ifd/exif/subifd:{uint=34850}";
        public const string LightSource = "/app1/ifd/exif/subifd:{uint=37384}";
        public const string Flash = "/app1/ifd/exif/subifd:{uint=37385}";
        public const string FocalLength = "/app1/ifd/exif/subifd:{uint=37386}";
    }

    /// <summary>
    /// Only codes 1 and 65535 have names; any other number still casts to this enum and prints as
    /// the number.
    /// </summary>
    public enum ColorRepresentation
    {
        Uncalibrated = 65535,
        sRGB = 1
    }

    public enum ExposureMode
    {
        Unknown = 0,
        Manual = 1,
        NormalProgram = 2,
        AperturePriority = 3,
        ShutterPriority = 4,
        LowSpeedMode = 5,
        HighSpeedMode = 6,
        PortraitMode = 7,
        LandscapeMode = 8
    }

    /// <summary>
    /// Only 0 and 1 are named, so any other flash value casts to an unnamed member.
    /// </summary>
    public enum FlashMode
    {
        FlashFired = 1,
        FlashDidNotFire = 0,
    }

    //Short representation of enumeration
    //http://msdn.microsoft.com/en-us/library/zxe9az5t.aspx
    //More complete representation
    //http://www.awaresystems.be/imaging/tiff/tifftags/exififd/lightsource.html
    public enum LightSource
    {
        Unknown = 0,
        Daylight = 1,
        Fluorescent = 2,
        Tungsten = 3,
        /// <summary>
        /// Codes 4 to 9 and 11 to 16 have no member.
        /// </summary>
        Flash = 10,
        StandardLightA = 17,
        StandardLightB = 18,
        StandardLightC = 19,
        D55 = 20,
        D65 = 21,
        D75 = 22
    }
}
