using System;
using System.Linq;
using System.Reflection;
using Autofac;
using AlbeNia.Core.ViewModels;
using Xamarin.Forms;

namespace AlbeNia.Core.Extensions
{
    public static class ContainerBuilderExtensions
    {
        /// <summary>
        /// Registers the assembly's view models and the pages that show them, each created anew
        /// on every resolve.
        /// </summary>
        public static void RegisterMvvmComponents(this ContainerBuilder builder, Assembly assembly)
        {
            var types = assembly.GetTypes().Where(type => type.IsClass && !type.IsAbstract && !type.IsGenericTypeDefinition);
            foreach (var type in types)
            {
                if (typeof(BaseViewModel).IsAssignableFrom(type) || typeof(Page).IsAssignableFrom(type))
                    builder.RegisterType(type).AsSelf();
            }
        }
    }
}
