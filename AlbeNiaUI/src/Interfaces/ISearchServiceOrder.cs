/*
 * Declares an asynchronous barcode scan that yields service-order text, and navigation to that
 * order.
 */
using System.Threading.Tasks;

namespace AlbeNia.UI.Interfaces
{
	public interface ISearchServiceOrder
	{
		Task<string> BarcodeScanServiceOrder();

		void NavigateToServiceOrder (string serviceOrder);
	}
}
