/*
 * Covers order detail, Add Status and documents against the web service replacement's orders,
 * logged in through WebServiceTests.WebLogin. DocumentVM_CountsTheOldestPendingGroupOfAType builds
 * the view model directly from pending documents to check which group is counted.
 */
using System;
using System.Collections.Generic;
using AlbeNia.UI.ViewModels;
using AndroidHost;
using EolService;
using Valdevex.Eol.MobileWebService.Models;
using Xunit;

namespace AlbeNia.Tests
{
    /// <summary>
    /// Order detail, add status and documents, on the web service replacement's orders.
    /// </summary>
    public class OrderDetailTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own server, started in
        /// the constructor and stopped in Dispose.
        /// </summary>
        readonly EolServer _server = new EolServer();

        public OrderDetailTests()
        {
            _server.Start();
        }

        public void Dispose()
        {
            _server.Stop();
        }

        [Fact]
        public void Detail_ShowsTheOrderAndCallsAndMaps()
        {
            var phone = WebServiceTests.WebLogin(_server);

            var applicant = phone.Do("item 2 5");
            Assert.Contains("== 2400105 - Maria Garcia ==", applicant);
            // The applicant's phone number becomes a DIAL intent, and the address a geo: query.
            Assert.Contains("intent: android.intent.action.DIAL tel:214-555-0151", phone.Do("tap 1"));
            Assert.Contains("open: geo:0,0?q=512+Elm+Street+Dallas+TX+75201", phone.Do("tap 4"));
            Assert.Contains("Complete Appointment", phone.Do("tab 2"));
            Assert.Contains("list: rows 1-", phone.Do("tab 3"));
            Assert.Contains("ORDER RECEIVED", phone.Do("tab 4"));
            Assert.Contains("pending.png Application Part II | 2 pending", phone.Do("tab 5"));

            var appointment = new Appointment { AppointmentAddress = new Address { AddressLine1 = "12 Main St #4", City = "Austin", State = "TX", Zip = "78701" } };
            Phone.UiThread.Send(_ => new ApplicantVM(new Applicant(), appointment, null).LaunchApptAddressCmd.Execute(null), null);
            // The address is URL-encoded into the geo: query: spaces become + and # becomes %23.
            // ApplicantVM and AppointmentInfoVM must build the same link.
            Assert.Contains("open: geo:0,0?q=12+Main+St+%234+Austin+TX+78701", phone.Screen());
            Phone.UiThread.Send(_ => new AppointmentInfoVM(appointment, 1, true).LaunchApptAddressCmd.Execute(null), null);
            Assert.Contains("open: geo:0,0?q=12+Main+St+%234+Austin+TX+78701", phone.Screen());
        }

        [Fact]
        public void AddStatus_ChecksStatusAndDates_AndTheSavedStatusComesFirst()
        {
            var phone = WebServiceTests.WebLogin(_server);
            phone.Do("item 2 1", "tab 4", "tap 1");

            // Saving without a status is refused with a dialog.
            Assert.Contains("dialog: Please enter a status", phone.Do("tap 2"));
            phone.Do("ok");
            // This status takes no further entries, while DELAY BECAUSE adds a follow-up date.
            Assert.DoesNotContain("entry (", phone.Do("pick 1 APPLICANT REFUSED SERVICE"));
            Assert.Contains("date: ", phone.Do("pick 1 DELAY BECAUSE"));
            Assert.Contains("The follow-up date is in the past", phone.Do("date 3 2020-01-01", "tap 4"));
            // After a past date is refused the date goes back to two days ahead.
            Assert.Contains($"date: {DateTime.Now.AddDays(2):d}", phone.Do("ok"));
            Assert.Contains("greater than 6 months", phone.Do($"date 3 {DateTime.Now.AddMonths(7):yyyy-MM-dd}", "tap 4"));
            phone.Do("ok");
            // A date 30 days ahead asks for confirmation; cancelling keeps the earlier two-day
            // date.
            Assert.Contains("Please confirm the follow-up date", phone.Do($"date 3 {DateTime.Now.AddDays(30):yyyy-MM-dd}", "tap 4"));
            Assert.Contains($"date: {DateTime.Now.AddDays(2):d}", phone.Do("cancel"));

            Assert.Contains("dialog: Status Added", phone.Do("type 2 waiting on labs", "tap 4"));
            // The history lists the saved status first, with the user's name and the comment after
            // the status.
            Assert.Contains("1. ", phone.Do("ok", "back"));
            Assert.Contains("Dana Miller | DELAY BECAUSE - waiting on labs", phone.Screen());
        }

        [Fact]
        public void Documents_TakeSendCompleteAndCancel()
        {
            var phone = WebServiceTests.WebLogin(_server);
            // Any readable code works as the page picture.
            BarCodeScannerTests.PointCameraAt("a page");
            phone.Do("item 2 8", "tab 5");

            Assert.Contains("Lab Requisition pg 1", phone.Do("item 1 3"));
            Assert.Contains("toast: Document Sent", phone.Do("tap 2", "tap 2"));
            Assert.Contains("Lab Requisition pg 2", phone.Screen());
            // Leaving after one page leaves one pending page for the type.
            Assert.Contains("Lab Requisition | 1 pending", phone.Do("tap 3"));
            Assert.Contains("HIPAA Authorization pg 1", phone.Do("item 1 2", "tap 2", "tap 1"));
            Assert.Contains("HIPAA Authorization | 0 pending", phone.Do("tap 3"));

            var completed = phone.Do("item 1 3", "tap 2", "tap 3");
            Assert.Contains("toast: Scan Completed", completed);
            Assert.Contains("rendering.png Lab Requisition | 0 pending", completed);
        }

        /// <summary>
        /// DateCreated is today plus the given minutes, so the minutes set the order in which
        /// documents were made.
        /// </summary>
        static ServiceOrderPendingDocument Pending(string type, Guid? group, int state, int minutes)
        {
            return new ServiceOrderPendingDocument { DocType = type, GroupToken = group, ProcessStateCode = state, DateCreated = DateTime.Today.AddMinutes(minutes) };
        }

        [Fact]
        public void DocumentVM_CountsTheOldestPendingGroupOfAType()
        {
            Guid older = Guid.NewGuid(), newer = Guid.NewGuid();
            var pending = new List<ServiceOrderPendingDocument>
            {
                Pending("Other", newer, 0, 5), Pending("Other", older, 0, 1), Pending("Other", older, 0, 2), Pending("Lab", Guid.NewGuid(), 1, 0),
                Pending("HIPAA", null, 0, 0)
            };
            var vm = new DocumentVM(null, null, null, 1, null, pending, new[] { "Other", "Lab" });
            // A type without a group token gives a null token and a count of 0.
            Assert.Null(vm.GetPendingGroupToken("HIPAA"));
            Assert.Equal(0, vm.GetPendingCount("HIPAA"));

            // The type is matched without regard to case, and the group with the earliest document
            // is chosen.
            Assert.Equal(older, vm.GetPendingGroupToken("other"));
            Assert.Equal(2, vm.GetPendingCount("Other"));
            // Lab's only document has state 1, so it counts as no pending pages and the row shows
            // the rendering picture.
            Assert.Equal(0, vm.GetPendingCount("Lab"));
            Assert.Equal("rendering.png", vm.DocTypeListView[1].ScannedImage);

            vm.MarkDocTypeRendering("Other");
            // After marking Other as rendering, the two older pages count as rendering and the
            // newer group becomes the pending one.
            Assert.Equal(newer, vm.GetPendingGroupToken("Other"));
            Assert.Equal(1, vm.DocTypeListView[0].PendingFileCount);
            Assert.Equal(2, vm.DocTypeListView[0].RenderingFileCount);
        }
    }
}
