using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.Utilities;

// Does Visual Studio's part for a HIP extension assembly: composes its MEF exports and prints the
// content types they define and the file extensions they map to them.
public static class Program
{
    public static void Main(string[] args)
    {
        foreach (var path in args)
        {
            Console.WriteLine(path);
            foreach (var line in Describe(path))
            {
                Console.WriteLine("  " + line);
            }
        }
    }

    public static IEnumerable<string> Describe(string assemblyPath)
    {
        // LoadFile keeps the two extension assemblies, which share a name, apart.
        var container = new CompositionContainer(new AssemblyCatalog(Assembly.LoadFile(assemblyPath)));
        foreach (var contentType in container.GetExports<ContentTypeDefinition, IDictionary<string, object>>())
        {
            yield return "content type \"" + contentType.Metadata["Name"] + "\" based on \"" + string.Join("\", \"", (string[])contentType.Metadata["BaseDefinition"]) + "\"";
        }
        foreach (var mapping in container.GetExports<FileExtensionToContentTypeDefinition, IDictionary<string, object>>())
        {
            yield return mapping.Metadata["FileExtension"] + " -> " + string.Join(", ", (string[])mapping.Metadata["ContentTypes"]);
        }
    }
}
