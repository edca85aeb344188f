/*
 * Declares contracts without behavior: a disposable mutex interface with plain, timed and
 * interruptible waits plus a scope enum, assembly loading and resolving interfaces built on
 * Mono.Cecil types, and enums that select how methods and types are compared.
 */
namespace SaferMutex
{
    public enum Scope
    {
        CurrentProcess,
        CurrentUser
    }

    /// <summary>
    /// Because it inherits IDisposable, a holder can scope an instance with a using block.
    /// </summary>
    public interface ISaferMutex : System.IDisposable
    {
        void WaitOne();
        bool WaitOne(int millisecondsTimeout);
        bool WaitOne(System.Threading.WaitHandle breakHandle);
        bool WaitOne(System.Threading.WaitHandle breakHandle, int millisecondsTimeout);
        bool WaitOne(System.Threading.WaitHandle[] breakHandles, out int index);
        bool WaitOne(System.Threading.WaitHandle[] breakHandles, int millisecondsTimeout, out int index);
        void ReleaseMutex();
    }
}

namespace Unity.IL2CPP.Common
{
    public interface IAssemblyLoader
    {
        Mono.Cecil.AssemblyDefinition Load(string name);
    }

    /// <summary>
    /// Implementers must also supply every member of Mono.Cecil's own resolver interface and a
    /// Dispose method, since both are inherited here.
    /// </summary>
    public interface IAssemblyResolver : Mono.Cecil.IAssemblyResolver, System.IDisposable
    {
        System.Collections.Generic.IEnumerable<NiceIO.NPath> GetSearchDirectories();
        bool IsAssemblyCached(Mono.Cecil.AssemblyNameReference assemblyName);
    }

    public enum MethodComparisonMode
    {
        Exact,
        Loose,
        SignatureOnly,
        IgnoreExplicitVsNormalInterfaceDifferences
    }

    public enum TypeComparisonMode
    {
        Exact,
        SignatureOnly,
        SignatureOnlyLoose,
        SignatureOnlyLoose2
    }
}
