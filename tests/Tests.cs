/*
 * Checks that a loaded module's Contracts reference is marked cached only after resolving through
 * the module, and that SaferMutex.ISaferMutex extends IDisposable.
 */
using Xunit;

public class Tests
{
    [Fact]
    public void LoadedModuleResolvesAndCachesItsReference()
    {
        var resolver = new Resolver();
        resolver.AddSearchDirectory(System.AppContext.BaseDirectory);
        var module = resolver.Load(GetType().Assembly.Location).MainModule;
        var reference = System.Linq.Enumerable.Single(module.AssemblyReferences, r => r.Name == "Contracts");
        Assert.False(resolver.IsAssemblyCached(reference));
        // This goes through the module's resolver, which is the same Resolver that Load put in
        // ReaderParameters.
        Assert.Equal("Contracts", module.AssemblyResolver.Resolve(reference).Name.Name);
        Assert.True(resolver.IsAssemblyCached(reference));
    }

    [Fact]
    public void SaferMutexIsDisposable()
    {
        Assert.True(typeof(System.IDisposable).IsAssignableFrom(typeof(SaferMutex.ISaferMutex)));
    }
}
