using System;

namespace AlbeNia.Core.IOC
{
    public interface IResolver
    {
        /// <summary>
        /// The registered instance, or null when the type is not registered.
        /// </summary>
        object Resolve(Type type);
    }
}
