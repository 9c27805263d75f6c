/*
 * Result of one scan. The parameterless constructor leaves Success false and Code null, while the
 * two-argument constructor marks the read successful.
 */
namespace BarCodeScanner
{
    public class BarCodeResult
    {
        public BarCodeResult()
        {
        }

        public BarCodeResult(string code, BarCodeFormat format)
        {
            Code = code;
            Format = format;
            Success = true;
        }

        public bool Success { get; set; }
        public string Code { get; set; }
        public BarCodeFormat Format { get; set; }
    }
}
