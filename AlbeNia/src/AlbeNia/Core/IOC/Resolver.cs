using System;

namespace AlbeNia.Core.IOC
{
    /// <summary>
    /// The application-wide resolver; Resolve gives null for what is not registered.
    /// </summary>
    public static class Resolver
    {
        private static IResolver _resolver;

        public static bool IsSet { get { return _resolver != null; } }

        public static void SetResolver(IResolver resolver)
        {
            _resolver = resolver;
        }

        public static T Resolve<T>() where T : class
        {
            return Resolve(typeof(T)) as T;
        }

        public static object Resolve(Type type)
        {
            return _resolver == null ? null : _resolver.Resolve(type);
        }
    }
}
