/*
 * Scanner contract: StartReading asynchronously returns one BarCodeResult, and Configuration
 * exposes the settings.
 */
using System.Threading.Tasks;

namespace BarCodeScanner
{
    public interface IBarCodeScanner
    {
        ScannerConfig Configuration { get; }
        Task<BarCodeResult> StartReading();
    }
}
