/*
 * Checks that the order list and order detail view models show the service's RequestDetail in a
 * dialog when the answer is not successful, and drop the data that came with it. Each builds its
 * view model on the UI thread with a FakeService and a settings object already logged in.
 */
using System;
using AlbeNia.Core.ViewModels;
using AlbeNia.Services.Interfaces;
using AlbeNia.Services.Services;
using AlbeNia.UI.ViewModels;
using AndroidHost;
using EvlaTro.PlatformSpecific;
using Valdevex.Eol.MobileWebService.Models;
using Xunit;

namespace AlbeNia.Tests
{
    /// <summary>
    /// The service checks the lists and the order detail rest on.
    /// </summary>
    public class RuleTests
    {
        static UserSettings LoggedIn()
        {
            // An authenticated profile, so the view models go on to call the service.
            return new UserSettings { UserProfile = new MobileUserProfile { IsAuthenticated = true } };
        }

        [Fact]
        public void OrderList_WithoutSuccessfullyShowsTheDetailAndNoOrders()
        {
            var phone = TestPhone.Start();
            // The answer leaves IsSuccessful unset while carrying an order.
            var service = FakeService.Create("GetOrders", _ => new ServiceOrderSummaries
            {
                IsAuthenticated = true,
                RequestDetail = "Search failed",
                OrderSummaries = new[] { new ServiceOrderSummary { ServiceOrderUid = 7 } }
            });

            var vm = TestPhone.OnUiThread(() => new ServiceOrderListVM(service, new MessageDialog(), LoggedIn()));
            TestPhone.OnUiThread(() => { vm.Init(new ServiceOrderEventArgs("Orders", null, ServiceOrderSearchType.Scheduled)); return vm; });

            // The order in the unsuccessful answer is not listed.
            Assert.Empty(vm.ServiceOrderList);
            Assert.Contains("dialog: Order List: Search failed", phone.Screen());
        }

        [Fact]
        public void OrderDetail_WithoutSuccessfullyShowsTheDetailAndKeepsTheEmptyOrder()
        {
            var phone = TestPhone.Start();
            var service = FakeService.Create("GetOrderDetails", _ => new ServiceOrderDetails
            {
                IsAuthenticated = true,
                RequestDetail = "Order is locked",
                Applicant = new Applicant { FirstName = "Ann", LastName = "Lee" }
            });

            var vm = TestPhone.OnUiThread(() => new ServiceOrderDetailVM(service, new MessageDialog(), LoggedIn()));
            TestPhone.OnUiThread(() => { vm.Init(new NavigationVMEventArgs("7", new ServiceOrderSummary { ServiceOrderUid = 7 })); return vm; });

            Assert.Contains("dialog: Order Details: Order is locked", phone.Screen());
            // The applicant from the unsuccessful answer is not shown; a null name counts as
            // empty.
            Assert.DoesNotContain("Ann", vm.ApplicantVM.FullName ?? string.Empty);
        }
    }
}
