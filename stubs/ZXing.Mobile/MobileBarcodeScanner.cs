// Stand-in for ZXing.Net.Mobile's camera scanner, which needs a phone. The camera is the picture
// that ALBENIA_CAMERA_IMAGE names (PNG or JPEG); it is decoded with ZXing.Net under the options
// given. No picture, or no code in it, gives null, as a cancelled scan does.
using System;
using System.IO;
using System.Threading.Tasks;
using StbImageSharp;
using ZXing.Common;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanner
    {
        public bool UseCustomOverlay { get; set; }
        public string TopText { get; set; }
        public string BottomText { get; set; }
        public string FlashButtonText { get; set; }

        public Task<Result> Scan(MobileBarcodeScanningOptions options)
        {
            return Task.Run(() => Decode(options ?? MobileBarcodeScanningOptions.Default));
        }

        static Result Decode(MobileBarcodeScanningOptions options)
        {
            var path = Environment.GetEnvironmentVariable("ALBENIA_CAMERA_IMAGE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;

            var image = ImageResult.FromMemory(File.ReadAllBytes(path), ColorComponents.RedGreenBlueAlpha);
            var reader = new BarcodeReaderGeneric
            {
                AutoRotate = options.AutoRotate ?? false,
                TryInverted = options.TryInverted ?? false,
                Options = new DecodingOptions
                {
                    PossibleFormats = options.PossibleFormats,
                    TryHarder = options.TryHarder ?? false,
                    PureBarcode = options.PureBarcode ?? false,
                    CharacterSet = options.CharacterSet,
                },
            };
            var source = new RGBLuminanceSource(image.Data, image.Width, image.Height, RGBLuminanceSource.BitmapFormat.RGBA32);
            return reader.Decode(source);
        }
    }
}
