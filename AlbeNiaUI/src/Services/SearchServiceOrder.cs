/*
 * Reads a service order number from a barcode and opens the service order list searched by that
 * number. BarcodeScanServiceOrder awaits one scan and returns the text after the prefix, or an
 * empty string. NavigateToServiceOrder accepts only a positive integer and navigates through the
 * IHomePageNavigation registered by the app's landing page.
 */
using System;
using System.Threading.Tasks;
using BarCodeScanner;
using AlbeNia.Core.IOC;
using AlbeNia.Core.ViewModels;
using AlbeNia.UI.Interfaces;
using AlbeNia.UI.ViewModels;

namespace AlbeNia.UI.Services
{
    public class SearchServiceOrder : ISearchServiceOrder
    {
        private const string VALDEVEX_BARCODESCAN_PREFIX = "valdevex";

        public async Task<string> BarcodeScanServiceOrder()
        {
            string serviceOrder = string.Empty;
            try
            {
                var barcodeScanner = Resolver.Resolve<IBarCodeScanner>();

                if (barcodeScanner != null)
                {
                    var barcodeResult = await barcodeScanner.StartReading();
                    // The prefix match is case-insensitive and must be at the start; for
                    // "VALDEVEX12345" the returned order is "12345".
                    if (barcodeResult != null && barcodeResult.Success && 
                        (!string.IsNullOrEmpty(barcodeResult.Code) && barcodeResult.Code.ToLower().IndexOf(VALDEVEX_BARCODESCAN_PREFIX) == 0))
                        serviceOrder = barcodeResult.Code.Substring(VALDEVEX_BARCODESCAN_PREFIX.Length, barcodeResult.Code.Length - VALDEVEX_BARCODESCAN_PREFIX.Length);

                }

            }
            catch (Exception ex)
            {
            }

            // Empty when no scanner resolves, the read fails, the prefix is missing, the code is
            // only the prefix, or an exception is thrown.
            return serviceOrder;
        }

        public void NavigateToServiceOrder(string serviceOrder)
        {
            if (!string.IsNullOrEmpty(serviceOrder))
            {
                int serviceOrderId = 0;
                // "12345" navigates; "0", "-3", "12a" or a number past the int range does nothing.
                if (int.TryParse(serviceOrder, out serviceOrderId) && serviceOrderId > 0)
                {
                    var navigationService = Resolver.Resolve<IHomePageNavigation>();
                    var eventArgs = new ServiceOrderEventArgs("Searching by Id", null, serviceOrderId);
                    navigationService.NavigateTo(null, typeof(ServiceOrderListVM), eventArgs);
                }
            }
        }
    }
}
