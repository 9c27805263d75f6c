/*
 * Lets a bound view start a scan and show its result: the Scan command awaits the injected scanner
 * and stores the returned code in ScanCode, which notifies bindings.
 */
using System;
using BarCodeScanner;
using AlbeNia.Core.ViewModels;
using Xamarin.Forms;

namespace BarCodeScannerUI.ViewModels
{
    public class BarCodeViewModel : BaseViewModel
    {
        public BarCodeViewModel(IBarCodeScanner scanner)
        {
            this.Scanner = scanner;
        }
        string _scanCode = string.Empty;

        public IBarCodeScanner Scanner { get; private set; }
        public string ScanCode
        {
            get { return _scanCode; }
            set
            {
                // A repeated identical code raises no change notification.
                if (value != _scanCode)
                {
                    _scanCode = value;
                    OnPropertyChanged(() => ScanCode);
                }
            }
        }

        public System.Windows.Input.ICommand Scan
        {
            get
            {
                return new Command(async () =>
                {
                    // ScanCode keeps its previous value until this read completes.
                    var result = await Scanner.StartReading();
                    ScanCode = result.Code;
                });
            }
        }
    }
}
