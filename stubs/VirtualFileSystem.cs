// Stand-in for Volo.Abp.VirtualFileSystem, which NuGet does not serve here.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<Assembly>
{
    public void AddEmbedded<T>() => Add(typeof(T).Assembly);

    // "/A/B/c.json" is the embedded resource "A.B.c.json"; null when no assembly has it.
    public Stream Open(string virtualPath) => this
        .Select(assembly => assembly.GetManifestResourceStream(virtualPath.TrimStart('/').Replace('/', '.')))
        .FirstOrDefault(stream => stream != null);
}
