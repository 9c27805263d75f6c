/*
 * Constructs a BarCodeScanner and discards it, keeping only its constructor's effects.
 */
namespace AlbeNia.Android
{
    public class BarcodeScannerBootstrap
    {
        public BarcodeScannerBootstrap()
        {
            new BarCodeScanner.BarCodeScanner();
        }
    }
}
