using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using BarCodeScanner;
using StbImageWriteSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlbeNia.Tests
{
    public class BarCodeScannerTests
    {
        /// <summary>
        /// Writes a PNG of the code and points the camera stand-in at it.
        /// </summary>
        internal static void PointCameraAt(string text)
        {
            // A new name for each picture, so a scan never reads a file left by an earlier call.
            var path = Path.Combine(Path.GetTempPath(), "albenia-camera-" + Guid.NewGuid() + ".png");
            if (text != null)
            {
                var writer = new ZXing.BarcodeWriterPixelData
                {
                    Format = ZXing.BarcodeFormat.QR_CODE,
                    Options = new ZXing.Common.EncodingOptions { Width = 200, Height = 200, Margin = 2 }
                };
                var pixels = writer.Write(text);
                using (var file = File.Create(path))
                    new ImageWriter().WritePng(pixels.Pixels, pixels.Width, pixels.Height, ColorComponents.RedGreenBlueAlpha, file);
            }
            else
            {
                // A 64 by 64 all-white RGBA picture: 4 bytes a pixel set to 255, with no code to
                // find.
                var blank = new byte[64 * 64 * 4];
                Array.Fill(blank, (byte)255);
                using (var file = File.Create(path))
                    new ImageWriter().WritePng(blank, 64, 64, ColorComponents.RedGreenBlueAlpha, file);
            }
            // Set last, so the variable only ever names a file that is fully written.
            Environment.SetEnvironmentVariable("ALBENIA_CAMERA_IMAGE", path);
        }

        [Fact]
        public async Task StartReading_ReadsTheQrCodeAndItsFormat()
        {
            PointCameraAt("valdevex1111111");

            var result = await new BarCodeScanner.BarCodeScanner().StartReading();

            Assert.True(result.Success);
            Assert.Equal("valdevex1111111", result.Code);
            Assert.Equal(BarCodeFormat.QR_CODE, result.Format);
        }

        [Fact]
        public async Task StartReading_FailsWhenFormatsExcludeTheCodeOrThePictureHasNone()
        {
            PointCameraAt("valdevex1111111");
            var scanner = new BarCodeScanner.BarCodeScanner();
            // Limiting the formats to EAN-13 must make the QR code unreadable, so success depends
            // on the configured formats reaching the decoder.
            scanner.Configuration.Formats = new List<BarCodeFormat> { BarCodeFormat.EAN_13 };
            Assert.False((await scanner.StartReading()).Success);

            PointCameraAt(null);
            Assert.False((await new BarCodeScanner.BarCodeScanner().StartReading()).Success);
        }
    }
}
