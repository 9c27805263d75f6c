/*
 * Registers the Android message dialog and device service as singletons in the shared app's
 * dependency container.
 */
using AlbeNia.UI;
using AlbeNia.UI.Interfaces;
using AlbeNia.Services.Interfaces;

using EvlaTro.PlatformSpecific;

namespace AlbeNia.Android
{
    public class AndroidAlbeNiaApp : AlbeNiaApp
    {
        protected override void RegisterPlatformDependencies()
        {
            // With no container, nothing is registered and no error is raised.
            if (this.DependencyContainer != null)
            {
                this.DependencyContainer.RegisterSingle<IMessageDialog, MessageDialog>();
                this.DependencyContainer.RegisterSingle<IDeviceService, DeviceService>();
            }
        }
    }
}
