// Prints the file each reference of the assembly at args[0] resolves to.
using IAssemblyResolver = Unity.IL2CPP.Common.IAssemblyResolver;

var resolver = new Resolver();
// The loaded assembly's own directory is searched, so references lying beside it can be found.
resolver.AddSearchDirectory(new System.IO.FileInfo(args[0]).DirectoryName);
foreach (var reference in resolver.Load(args[0]).MainModule.AssemblyReferences)
{
    // The interpolation runs Resolve before IsAssemblyCached, so each successfully resolved
    // reference prints cached: True.
    System.Console.WriteLine($"{reference.Name}: {resolver.Resolve(reference).MainModule.FileName}, cached: {resolver.IsAssemblyCached(reference)}");
}
// The cast picks the explicit implementation, which wraps each string directory in an NPath.
foreach (var directory in ((IAssemblyResolver)resolver).GetSearchDirectories())
{
    System.Console.WriteLine(directory);
}

public class Resolver : Mono.Cecil.DefaultAssemblyResolver, Unity.IL2CPP.Common.IAssemblyLoader, IAssemblyResolver
{
    /// <summary>
    /// Full names are added only after base.Resolve returns, so a failed lookup stays unrecorded.
    /// </summary>
    readonly System.Collections.Generic.HashSet<string> resolved = new();

    public Mono.Cecil.AssemblyDefinition Load(string name)
    {
        // Passing this as the resolver sends the module's own reference resolution through the
        // Resolve override, so that resolution is recorded as well.
        return Mono.Cecil.AssemblyDefinition.ReadAssembly(name, new Mono.Cecil.ReaderParameters { AssemblyResolver = this });
    }

    public override Mono.Cecil.AssemblyDefinition Resolve(Mono.Cecil.AssemblyNameReference name)
    {
        var assembly = base.Resolve(name);
        resolved.Add(name.FullName);
        return assembly;
    }

    public bool IsAssemblyCached(Mono.Cecil.AssemblyNameReference assemblyName)
    {
        // The match is on the full name, including version, so a reference differing only in
        // version counts as uncached.
        return resolved.Contains(assemblyName.FullName);
    }

    System.Collections.Generic.IEnumerable<NiceIO.NPath> IAssemblyResolver.GetSearchDirectories()
    {
        return System.Linq.Enumerable.Select(GetSearchDirectories(), directory => new NiceIO.NPath(directory));
    }
}
