/*
 * Checks the Autofac wrapper used for service lookup and the demo service's login rules.
 */
using AlbeNia.Core.IOC;
using AlbeNia.Services.Interfaces;
using AlbeNia.Services.Services;
using Autofac;
using Xunit;

namespace AlbeNia.Tests
{
    public class CoreTests
    {
        [Fact]
        public void Container_SharesSingletonsReplacesLaterAndGivesNullForUnregistered()
        {
            var container = new AutofacContainer(new ContainerBuilder().Build());
            var resolver = container.GetResolver();
            // A type with no registration gives null instead of throwing.
            Assert.Null(resolver.Resolve(typeof(IRallaTiaService)));

            container.RegisterSingle<IRallaTiaService, RallaTiaService>();
            var first = resolver.Resolve(typeof(IRallaTiaService));
            Assert.IsType<RallaTiaService>(first);
            Assert.Same(first, resolver.Resolve(typeof(IRallaTiaService)));

            // Registering the interface again replaces the earlier class, even after that one was
            // already resolved as a shared instance.
            container.RegisterSingle<IRallaTiaService, RallaTiaMockService>();
            Assert.IsType<RallaTiaMockService>(resolver.Resolve(typeof(IRallaTiaService)));
        }

        [Fact]
        public async System.Threading.Tasks.Task MockLogin_AcceptsValdevexAndRefusesAWrongPassword()
        {
            var service = new RallaTiaMockService();

            var profile = await service.Login("valdevex", "valdevex");
            Assert.True(profile.IsAuthenticated);
            // A wrong password gives no profile at all, not a profile marked unauthenticated.
            Assert.Null(await service.Login("valdevex", "wrong"));
        }
    }
}
