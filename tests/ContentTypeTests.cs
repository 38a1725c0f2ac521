/*
 * Loads the built HIPExtension.dll of a part into a MEF composition container and checks its
 * exports: a single content type, hip, based on C/C++, and file-extension mappings that send
 * exactly .hip, .cu and .cuh to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.Utilities;
using Xunit;

public class ContentTypeTests
{
    [Theory]
    [InlineData("HIPExtension")]
    [InlineData("HIPExtension.Lean")]
    public void HipAndCudaFilesOpenAsHipBasedOnCpp(string part)
    {
        // The part's build output sits beside the tests' at the same bin/<configuration>/net48.
        var output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
        // From <root>/<tests>/bin/Debug/net48, four parents up is the root, so the path becomes
        // <root>/<part>/bin/Debug/net48/HIPExtension.dll; both parts are expected to build a file
        // of that name.
        var path = Path.Combine(output.Parent.Parent.Parent.Parent.FullName, part, "bin", output.Parent.Name, output.Name, "HIPExtension.dll");
        var container = new CompositionContainer(new AssemblyCatalog(Assembly.LoadFile(path)));

        var contentType = Assert.Single(container.GetExports<ContentTypeDefinition, IDictionary<string, object>>()).Metadata;
        Assert.Equal("hip", contentType["Name"]);
        Assert.Equal(new[] { "C/C++" }, contentType["BaseDefinition"]);

        // ToDictionary throws on an extension mapped twice, and Single fails on a mapping that
        // names more or fewer than one content type.
        var mappings = container.GetExports<FileExtensionToContentTypeDefinition, IDictionary<string, object>>()
            .ToDictionary(e => (string)e.Metadata["FileExtension"], e => ((string[])e.Metadata["ContentTypes"]).Single());
        Assert.Equal(new Dictionary<string, string> { { ".hip", "hip" }, { ".cu", "hip" }, { ".cuh", "hip" } }, mappings);
    }
}
