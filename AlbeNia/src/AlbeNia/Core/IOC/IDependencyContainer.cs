namespace AlbeNia.Core.IOC
{
    /// <summary>
    /// Registrations made after start-up; a later registration of a type replaces an earlier one.
    /// </summary>
    public interface IDependencyContainer
    {
        void Register<T>(T instance) where T : class;
        void RegisterSingle<TInterface, TImplementation>() where TImplementation : class, TInterface;
        IResolver GetResolver();
    }
}
