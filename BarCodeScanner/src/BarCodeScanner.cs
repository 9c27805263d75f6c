/*
 * Wraps the ZXing mobile scanner behind IBarCodeScanner, and the assembly attribute registers it
 * with Xamarin.Forms' DependencyService. The constructor seeds Configuration from ZXing's default
 * options, limited to QR codes with auto-rotation on. Callers may adjust Configuration before each
 * scan. StartReading copies it into fresh ZXing options, runs one scan and turns the outcome into
 * a BarCodeResult.
 */
using ZXing;
using ZXing.Mobile;
using System;
using System.Threading.Tasks;
using System.Linq;

[assembly: Xamarin.Forms.Dependency(typeof(BarCodeScanner.BarCodeScanner))]

namespace BarCodeScanner
{
    public class BarCodeScanner : IBarCodeScanner
    {
        public BarCodeScanner() 
        {
            var opts = MobileBarcodeScanningOptions.Default;

            Configuration = new ScannerConfig
            {
                AutoRotate = opts.AutoRotate,
                CharacterSet = opts.CharacterSet,
                DelayBetweenAnalyzingFrames = opts.DelayBetweenAnalyzingFrames,
                InitialDelayBeforeAnalyzingFrames = opts.InitialDelayBeforeAnalyzingFrames,
                PureBarcode = opts.PureBarcode,
                TryHarder = opts.TryHarder,
                TryInverted = opts.TryInverted,
                UseFrontCameraIfAvailable = opts.UseFrontCameraIfAvailable,
                Formats = new System.Collections.Generic.List<BarCodeFormat> { BarCodeFormat.QR_CODE }
            };

            // AutoRotate is overwritten after the defaults are copied, so it starts true whatever
            // ZXing's default is.
            Configuration.AutoRotate = true;
        }

        public ScannerConfig Configuration { get; private set; }
        public async Task<BarCodeResult> StartReading()
        {
            // A new scanner is built on every call, so overlay text changed in Configuration
            // applies from the next scan.
            var scannerInstance = new MobileBarcodeScanner();
            scannerInstance.UseCustomOverlay = false;
            scannerInstance.TopText = Configuration.TopText;
            scannerInstance.BottomText = Configuration.BottomText;
            scannerInstance.FlashButtonText = Configuration.FlashlightText;
            var scanResult = await scannerInstance.Scan(GetXingConfig());
            BarCodeResult result;
            // A null scan result and text that is empty or only whitespace both produce a result
            // whose Success is set to false.
            if (scanResult != null && !string.IsNullOrWhiteSpace(scanResult.Text))
            {
                result = new BarCodeResult(scanResult.Text, FromXingFormat(scanResult.BarcodeFormat));
            }
            else
            {
                result = new BarCodeResult();
                result.Success = false;
            }
            return result;
        }

        static BarCodeFormat FromXingFormat(BarcodeFormat format)
        {
            // Converts by member name, so a ZXing format maps only if BarCodeFormat has a member
            // spelled the same. For example, QR_CODE becomes BarCodeFormat.QR_CODE, and Enum.Parse
            // throws ArgumentException when no such member exists.
            return (BarCodeFormat)Enum.Parse(typeof(BarCodeFormat), format.ToString());
        }

        MobileBarcodeScanningOptions GetXingConfig()
        {
            var options = new MobileBarcodeScanningOptions
            {
                AutoRotate = Configuration.AutoRotate,
                CharacterSet = Configuration.CharacterSet,
                DelayBetweenAnalyzingFrames = Configuration.DelayBetweenAnalyzingFrames,
                InitialDelayBeforeAnalyzingFrames = Configuration.InitialDelayBeforeAnalyzingFrames,
                PureBarcode = Configuration.PureBarcode,
                TryHarder = Configuration.TryHarder,
                TryInverted = Configuration.TryInverted,
                UseFrontCameraIfAvailable = Configuration.UseFrontCameraIfAvailable,
            };

            if (Configuration.Formats != null && Configuration.Formats.Count > 0)
            {
                // Unlike FromXingFormat, this converts by numeric value. A null or empty Formats
                // list leaves PossibleFormats unset.
                options.PossibleFormats = Configuration.Formats.Select(x => (BarcodeFormat)x).ToList();
            }

            return options;
        }
    }
}
