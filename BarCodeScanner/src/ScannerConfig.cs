/*
 * Holds barcode scanner settings and has no logic of its own. Its bool? options can stay null, so
 * an unset option is distinct from an explicit false. Both frame delays default to 0 and Formats
 * to null.
 */
using System.Collections.Generic;

namespace BarCodeScanner
{
    /// <summary>
    /// The scanner's settings, handed to the camera scanner on every StartReading.
    /// </summary>
    public class ScannerConfig
    {
        public bool? AutoRotate { get; set; }
        public string CharacterSet { get; set; }
        public int DelayBetweenAnalyzingFrames { get; set; }
        public int InitialDelayBeforeAnalyzingFrames { get; set; }
        public bool? PureBarcode { get; set; }
        public bool? TryHarder { get; set; }
        public bool? TryInverted { get; set; }
        public bool? UseFrontCameraIfAvailable { get; set; }
        public List<BarCodeFormat> Formats { get; set; }
        public string TopText { get; set; }
        public string BottomText { get; set; }
        public string FlashlightText { get; set; }
    }
}
