/*
 * Tests a client service class against an in-process replacement server, both through its async
 * calls and through a scripted phone driven by text commands. The constructor starts the server,
 * publishes its URL in an environment variable and installs a container with one shared user
 * settings instance as the global resolver, all before the service is created. Dispose stops the
 * server after each test. Phone tests assert on substrings of the screen text returned by Do.
 * Token tests expire the phone's session by logging out the profile held in the shared settings.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AlbeNia.Core.IOC;
using AlbeNia.Services.Interfaces;
using AlbeNia.Services.Services;
using AndroidHost;
using Autofac;
using EolService;
using Valdevex.Eol.MobileWebService.Models;
using Xunit;

namespace AlbeNia.Tests
{
    /// <summary>
    /// RallaTiaService against the web service replacement on a free loopback port.
    /// </summary>
    public class WebServiceTests : IDisposable
    {
        readonly EolServer _server = new EolServer();
        readonly RallaTiaService _service;

        public WebServiceTests()
        {
            // The URL from Start is set in the environment before the container, settings and
            // service exist, so everything built later in this constructor runs after it is set.
            Environment.SetEnvironmentVariable("ALBENIA_TEST_SERVICE_URL", _server.Start());
            var container = new AutofacContainer(new ContainerBuilder().Build());
            container.RegisterSingle<IUserSettings, UserSettings>();
            // Resolver is static, so each test's constructor replaces the resolver installed by
            // the previous test.
            Resolver.SetResolver(container.GetResolver());
            Resolver.Resolve<IUserSettings>().UseProdURL = false;
            _service = new RallaTiaService();
        }

        public void Dispose()
        {
            _server.Stop();
        }

        /// <summary>
        /// Logs a phone in to the replacement through the test server setting.
        /// </summary>
        internal static Phone WebLogin(EolServer server)
        {
            var phone = TestPhone.Start(serviceUrl: server.Url);
            phone.Do("tap 4", "tap 2", "tap 3");
            // Asserting on the login message makes a failed login stop the calling test here
            // rather than at a later screen check.
            Assert.Contains("Dana Miller logged in successfully", phone.Do("type 1 dmiller", "type 2 exam2026", "tap 3"));
            return phone;
        }

        static MobileTaskSearchCriteria Criteria(ServiceOrderSearchType type, int start = 0)
        {
            // Pages hold 20 records, so the 23 scheduled orders come back as 20 and then 3.
            return new MobileTaskSearchCriteria { SearchType = type, StartIndex = start, NumberOfRecordsToReturn = 20 };
        }

        [Fact]
        public void Login_GoodWrongAndServiceStopped()
        {
            var phone = TestPhone.Start(serviceUrl: _server.Url);
            // Demo mode applied, then turned off with the test server: the web service is used again.
            phone.Do("tap 4", "tap 1", "tap 3");
            phone.Do("tap 4", "tap 1", "tap 2", "tap 3");

            Assert.Contains("Unable to login with", phone.Do("type 1 dmiller", "type 2 wrong", "tap 3"));
            Assert.Contains("== Scheduled Orders ==", phone.Do("type 1 dmiller", "type 2 exam2026", "tap 3"));
            // With the server stopped, each later step exercises the phone's handling of failed
            // service calls.
            _server.Stop();
            Assert.Contains("dialog: Data Access Error: ", phone.Do("item 2 1"));
            Assert.Contains("dialog: Order List: ", phone.Do("ok", "back", "scroll 2 up"));
            phone.Do("ok");
            // Logging in again from the menu now fails at the connection, not at the credentials.
            Assert.Contains("toast: Unable to connect to the service URL.", phone.Do("menu", "item 1 6", "type 1 dmiller", "type 2 exam2026", "tap 3"));
        }

        [Fact]
        public async Task Orders_FilterBySearchTypeAndPage()
        {
            var profile = await _service.Login("dmiller", "exam2026");

            var first = await _service.GetOrders(profile, Criteria(ServiceOrderSearchType.Scheduled));
            Assert.Equal(20, first.OrderSummaries.Length);
            Assert.Contains("successfully", first.RequestDetail);
            // A start index of 20 returns the remaining 3 of the 23 scheduled orders.
            Assert.Equal(3, (await _service.GetOrders(profile, Criteria(ServiceOrderSearchType.Scheduled, 20))).OrderSummaries.Length);
            // A start index of 23 is past the end and yields an empty array rather than an error.
            Assert.Empty((await _service.GetOrders(profile, Criteria(ServiceOrderSearchType.Scheduled, 23))).OrderSummaries);
            Assert.Equal(4, (await _service.GetOrders(profile, Criteria(ServiceOrderSearchType.Unscheduled))).OrderSummaries.Length);
            Assert.Equal(3, (await _service.GetOrders(profile, Criteria(ServiceOrderSearchType.InProgressAppointmentMet))).OrderSummaries.Length);

            var byName = Criteria(ServiceOrderSearchType.BasicSearch);
            byName.LastName = "smith";
            // The lowercase last name still matches "Smith", so this checks that the name search
            // ignores case.
            Assert.All((await _service.GetOrders(profile, byName)).OrderSummaries, o => Assert.Contains("Smith", o.ApplicantName));
            var byNumber = Criteria(ServiceOrderSearchType.ServiceOrder);
            byNumber.ServiceOrderNum = 2400105;
            Assert.Equal(2400105, (await _service.GetOrders(profile, byNumber)).OrderSummaries.Single().ServiceOrderUid);
        }

        [Fact]
        public async Task SignOut_StopsTheToken()
        {
            var profile = await _service.Login("dmiller", "exam2026");

            Assert.True(await _service.Logout(profile));
            // A request with the signed-out token returns a result marked not authenticated
            // instead of throwing.
            Assert.False((await _service.GetOrders(profile, Criteria(ServiceOrderSearchType.Scheduled))).IsAuthenticated);
        }

        [Fact]
        public async Task ExpiredToken_LogsTheAppOutThroughVerifyServiceCall()
        {
            var phone = WebLogin(_server);

            // The shared settings hold the profile the phone logged in with, so this logout
            // invalidates the phone's token and the next refresh lands on Login.
            await _service.Logout(Resolver.Resolve<IUserSettings>().UserProfile);
            Assert.Contains("== Login ==", phone.Do("scroll 2 up"));
        }

        [Fact]
        public async Task ExpiredToken_SendingADocumentPage_ReturnsToLogin()
        {
            var phone = WebLogin(_server);
            BarCodeScannerTests.PointCameraAt("a page");
            phone.Do("item 2 8", "tab 5", "item 1 3", "tap 2");

            // The token is expired between opening the page screen and sending it, so the send
            // hits the expired session.
            await _service.Logout(Resolver.Resolve<IUserSettings>().UserProfile);
            var screen = phone.Do("tap 2");
            Assert.Contains("dialog: Your session has expired", screen);
            Assert.Contains("== Login ==", screen);
        }

        [Fact]
        public void Lists_PagePastTwentyOrders()
        {
            var phone = WebLogin(_server);

            Assert.Contains("rows 1-8 of 20", phone.Screen());
            // Two scrolls reach rows 17-23, which shows that the list loaded orders beyond the
            // first page of 20.
            Assert.Contains("rows 17-23 of 23", phone.Do("scroll 2", "scroll 2"));
            Assert.Contains("23. Order 2400123", phone.Screen());
        }
    }
}
