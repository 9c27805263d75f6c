/*
 * Covers pages made through NavigationHelper, the scanner page from BarCodeScannerUI, and
 * SearchServiceOrder's rules for turning a scanned code into an order number and opening that
 * order. Pages and view models are made on the UI thread through TestPhone.OnUiThread or
 * Phone.UiThread.Send.
 */
using System.Linq;
using System.Threading.Tasks;
using AlbeNia.Core.ViewModels;
using AlbeNia.UI.Controls;
using AlbeNia.UI.Services;
using AlbeNia.UI.ViewModels;
using AlbeNia.UI.Views;
using AndroidHost;
using BarCodeScannerUI.ViewModels;
using BarCodeScannerUI.Views;
using Xamarin.Forms;
using Xunit;

namespace AlbeNia.Tests
{
    /// <summary>
    /// Pages made by NavigationHelper, the BarCodeView page and the scanned order number rules.
    /// </summary>
    public class UiTests
    {
        [Fact]
        public void NavigationHelper_GivesThePageItsViewModelWithTheElementsBound()
        {
            TestPhone.Start();

            var menu = TestPhone.OnUiThread(() => NavigationHelper.CreatePage<MenuVM>());
            Assert.IsType<MenuView>(menu);
            Assert.IsType<MenuVM>(menu.BindingContext);
            // The menu page's list holds six entries, the same six the menu command shows.
            Assert.Equal(6, ((ListViewEx)((ContentPage)menu).Content).ItemsSource.Cast<object>().Count());

            var search = TestPhone.OnUiThread(() => NavigationHelper.CreatePage(typeof(SearchOrderVM), null));
            // The first Entry on the search page is bound to FirstName, so setting its text must
            // reach the view model.
            var firstName = ((ContentPage)search).Content.LogicalChildren.OfType<Entry>().First();
            firstName.Text = "Ann";
            Assert.Equal("Ann", ((SearchOrderVM)search.BindingContext).FirstName);
        }

        [Fact]
        public void BarCodeView_ScanPutsTheCodeOfTheCameraPictureInTheEntry()
        {
            TestPhone.Start();
            BarCodeScannerTests.PointCameraAt("valdevex42");

            var page = TestPhone.OnUiThread(() => new BarCodeView { BindingContext = new BarCodeViewModel(new BarCodeScanner.BarCodeScanner()) });
            var layout = (StackLayout)page.Content;
            // The button click runs on the UI thread; the scan finishes on a task, so the test
            // runs the UI thread until the entry shows the code, for at most 10000 ms.
            Phone.UiThread.Send(_ => ((Button)layout.Children[1]).SendClicked(), null);
            Phone.UiThread.RunUntil(() => ((Entry)layout.Children[0]).Text == "valdevex42", 10000);

            Assert.Equal("valdevex42", ((Entry)layout.Children[0]).Text);
        }

        [Fact]
        public async Task ScannedOrder_TakesTheNumberAfterThePrefix_AndOnlyAPositiveNumberNavigates()
        {
            var phone = TestPhone.Start();
            phone.DemoLogin();
            var search = new SearchServiceOrder();

            BarCodeScannerTests.PointCameraAt("VALDEVEX123");
            // The prefix is matched without regard to case and only the digits after it are kept;
            // a code that does not start with the prefix gives an empty string.
            Assert.Equal("123", await search.BarcodeScanServiceOrder());
            BarCodeScannerTests.PointCameraAt("123valdevex");
            Assert.Equal(string.Empty, await search.BarcodeScanServiceOrder());

            // A non-number, zero and empty all leave the user on Scheduled Orders; only a positive
            // number opens the search by id.
            foreach (var order in new[] { "abc", "0", string.Empty })
            {
                Phone.UiThread.Send(_ => search.NavigateToServiceOrder(order), null);
                Assert.Contains("== Scheduled Orders ==", phone.Screen());
            }
            Phone.UiThread.Send(_ => search.NavigateToServiceOrder("123"), null);
            Assert.Contains("== Searching by Id ==", phone.Screen());
        }
    }
}
