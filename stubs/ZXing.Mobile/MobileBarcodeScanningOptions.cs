// Stand-in for ZXing.Net.Mobile's scanning options: the settings the camera scanner stand-in
// hands to ZXing.Net.
using System.Collections.Generic;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public MobileBarcodeScanningOptions()
        {
            DelayBetweenAnalyzingFrames = 150;
            InitialDelayBeforeAnalyzingFrames = 300;
        }

        public static MobileBarcodeScanningOptions Default { get; } = new MobileBarcodeScanningOptions();

        public bool? AutoRotate { get; set; }
        public string CharacterSet { get; set; }
        public int DelayBetweenAnalyzingFrames { get; set; }
        public int InitialDelayBeforeAnalyzingFrames { get; set; }
        public bool? PureBarcode { get; set; }
        public bool? TryHarder { get; set; }
        public bool? TryInverted { get; set; }
        public bool? UseFrontCameraIfAvailable { get; set; }
        /// <summary>
        /// PossibleFormats stays null; ZXing.Net.Mobile starts an empty list.
        /// </summary>
        public List<BarcodeFormat> PossibleFormats { get; set; }
    }
}
