/*
 * Covers completing an appointment. The first test goes through the real screens against an
 * EolServer: order 2400102's general info, services, vitals and shipping tabs, the refusal while
 * vitals are missing, and the order landing in the Appt Met - Pending list. The second builds
 * CompleteApptVM and its view on the UI thread with a FakeService whose save fails for one page
 * only, to check which tab is marked and shown after a failed save.
 */
using System;
using System.Linq;
using AlbeNia.UI.ViewModels;
using AlbeNia.UI.Views;
using AndroidHost;
using EolService;
using EvlaTro.PlatformSpecific;
using Valdevex.Eol.MobileWebService.Models;
using Xunit;

namespace AlbeNia.Tests
{
    public class CompleteApptTests
    {
        [Fact]
        public void Complete_RefusedWhileVitalsAreMissing_ThenAccepted()
        {
            using (var server = new EolServer())
            {
                server.Start();
                var phone = WebServiceTests.WebLogin(server);
                phone.Do("item 2 2", "tab 2");

                var general = phone.Do("tap 3");
                Assert.Contains("== Complete Appt 2400102 ==", general);
                // A value typed on the general tab must still be there after leaving the
                // appointment and opening it again.
                var reopened = phone.Do("type 4 LAB-7", "tab 2", "back", "tab 2", "tap 3");
                Assert.True(reopened.Contains("LAB-7"), reopened);
                phone.Do("tab 2", "pick 3 By Me", "pick 4 By Me");
                Assert.Contains("entry (Weight): heavy", phone.Do("tab 3", "type 5 heavy"));
                // The non-number weight "heavy" is gone once the appointment is left and reopened.
                Assert.Contains("entry (Weight): \n", phone.Do("tab 1", "back", "tap 3", "tab 3"));

                // The refusal names the missing vitals and switches to the Vitals tab.
                var refused = phone.Do("tap 2");
                Assert.Contains("vitals required for Paramedical Exam", refused);
                Assert.Contains("tab 3: Vitals (shown)", refused);

                // The shipping date stays empty until one is picked.
                var shipping = phone.Do("ok", "type 3 5", "type 4 10", "type 5 180", "type 13 120", "type 14 80", "type 9 70", "tab 4");
                Assert.Contains("[7] date: ...", shipping);
                // Leaving the Vitals tab that the refusal pointed at, and was already shown, saved it.
                Assert.Contains("entry (Weight): 180", phone.Do("back", "tap 3", "tab 3"));
                phone.Do("tab 4");
                Assert.Contains($"[7] date: {DateTime.Today:d}", phone.Do("pick 3 FedEx", "type 5 TRK-1", $"date 7 {DateTime.Today:yyyy-MM-dd}"));
                var completed = phone.Do("tap 2");
                Assert.True(completed.Contains("dialog: Complete Appointment: Appointment Completed"), completed);
                // Menu entry 3 is Appt Met - Pending, where the completed order must now appear.
                Assert.Contains("Order 2400102", phone.Do("ok", "menu", "item 1 3"));
            }
        }

        [Fact]
        public void FailedSave_MarksThatTabAndGoesBackToIt()
        {
            TestPhone.Start();
            // The detail has no services, and the save answer below refuses only the services
            // page, found in the third argument of SavePartialServiceOrder.
            var service = FakeService.Create("GetCompleteApptDetails", _ => new CompleteAppointmentDetail { IsAuthenticated = true, ServiceList = new ServiceInfo[0] });
            ((FakeService)(object)service).Answers["SavePartialServiceOrder"] = args => new UpdateResults
            {
                IsSuccessful = (PageValidation)args[2] != PageValidation.ServicesPerformed,
                ResultDetails = "Pick who performed each service"
            };
            CompleteApptView view = null;
            Phone.UiThread.Send(_ =>
            {
                var vm = new CompleteApptVM(service, new MessageDialog(), new AlbeNia.Services.Services.UserSettings());
                vm.Init(new AlbeNia.Core.ViewModels.NavigationVMEventArgs("Complete Appt 1", 1));
                view = new CompleteApptView { BindingContext = vm };
                // Moving from the first tab to the second and then the third makes the view save
                // the tabs it leaves; the refused services save must send it back to Children[1].
                view.CurrentPage = view.Children[1];
                view.CurrentPage = view.Children[2];
            }, null);
            // The saves run as tasks; waiting for idle lets their results set the error flags and
            // the page before the asserts.
            Phone.UiThread.RunUntilIdle();

            var viewModel = (CompleteApptVM)view.BindingContext;
            Assert.True(viewModel.IsServiceInputErrors);
            Assert.False(viewModel.IsGeneralInfoInputErrors);
            Assert.Same(view.Children[1], view.CurrentPage);
        }
    }
}
