/*
 * Checks how the clang HIP compile task turns its properties into a clang command line, and that
 * it runs clang and reports clang's errors. A nested subclass gives each task an engine that
 * records what the task logs, and exposes the protected command-line builder so a test can read
 * the switches without starting a process. The string tests compare whole command lines, so they
 * fix the order of the switches, when a switch appears and how sources are quoted. The last test
 * needs clang-15 and the device libraries at the paths it names.
 */
using System.IO;
using LANLETRA.Build.HIPTasks.Clang;
using Microsoft.Build.Utilities;
using Xunit;

public class HipClangCompileTests
{
    /// <summary>The task as MSBuild sets it up, with its command line in reach.</summary>
    class Task : HipClangCompile
    {
        /// <summary>
        /// Kept as a field so that a test can read the logged errors after Execute has run.
        /// </summary>
        public readonly BuildEngine Engine = new BuildEngine();

        /// <summary>
        /// The task's logging needs a build engine, so one is set before any property is used.
        /// </summary>
        public Task() { BuildEngine = Engine; }

        /// <summary>
        /// ToolTask builds its switches in this protected method, and Execute uses the same
        /// switches.
        /// </summary>
        public string CommandLine => GenerateResponseFileCommands();
    }

    [Fact]
    public void PropertiesBecomeSwitchesInTheTasksOrderWithSourcesLast()
    {
        // The second source has a space in its path, which makes the builder put it in quotes.
        var task = new Task
        {
            Sources = new[] { new TaskItem("a.hip"), new TaskItem("dir with space/b.hip") },
            ObjectFileName = "obj/",
            FiniteLoops = false,
            DisableExitTimeDestructorsRegistration = true,
            ExperimentalCppClassABI = true,
            OffloadArch = new[] { "gfx900", "gfx1030" },
            PreprocessorDefinitions = new[] { "A=1", "B" },
            AdditionalIncludeDirectories = new[] { "inc" },
            CompileAs = "CompileAsCpp",
            InlineFunctionExpansion = "AnySuitable",
            ClangAdditionalOptions = new[] { "--rocm-path=/opt/rocm" },
        };
        // FiniteLoops false gives -fno-finite-loops, each OffloadArch value gets its own
        // --offload-arch, each definition gets a -D, the extra options come next, and -o comes
        // just before the sources.
        Assert.Equal("-x hip -c -fno-finite-loops -fno-c++-static-destructors -fexperimental-relative-c++-abi-vtables -Iinc -finline-functions --offload-arch=gfx900 --offload-arch=gfx1030 -DA=1 -DB --rocm-path=/opt/rocm -o obj/ a.hip \"dir with space/b.hip\"", task.CommandLine);
        Assert.Empty(task.Engine.Errors);
    }

    [Fact]
    public void AnUnmappedValueIsAnError()
    {
        // /usr/bin/true exits with 0, so a failed Execute can only come from the unmapped
        // CompileAs value.
        var task = new Task { Sources = new[] { new TaskItem("a.hip") }, CompileAs = "CompileAsFortran", ToolPath = "/usr/bin", ToolExe = "true" };
        Assert.False(task.Execute());
        Assert.Contains(task.Engine.Errors, e => e.Contains("CompileAsFortran"));
        // The unmapped value adds no switch, so no -x appears and only -c and the source remain.
        Assert.Equal("-c a.hip", task.CommandLine);
    }

    [Fact]
    public void RelationsFollowTheSwitchesThatAreSet()
    {
        var rdc = new Task { GenerateRelocatableDeviceCode = true, Sources = new[] { new TaskItem("a.hip") } };
        // Relocatable device code takes the place of -c.
        Assert.Equal("-fgpu-rdc a.hip", rdc.CommandLine);

        var c = new Task { CompileAs = "CompileAsC", OffloadArch = new[] { "gfx900" }, FiniteLoops = true };
        // Compiling as C drops --offload-arch even though an architecture is set.
        Assert.Equal("-x c -c -ffinite-loops", c.CommandLine);

        var o2 = new Task { Optimization = "MaxSpeed", EnableFunctionCalls = true };
        // With MaxSpeed, -O2 is followed by the two -mllvm pairs that EnableFunctionCalls adds.
        Assert.Equal("-c -O2 -mllvm -amdgpu-early-inline-all=true -mllvm -amdgpu-function-calls=false", o2.CommandLine);
        var o0 = new Task { Optimization = "Disabled", EnableFunctionCalls = true };
        // With Disabled, only -O0 appears and the -mllvm pairs are left out.
        Assert.Equal("-c -O0", o0.CommandLine);
    }

    [Fact]
    public void CompilesHipSourcesAndFailsWithClangsMessage()
    {
        // A random folder name keeps separate runs from sharing files.
        var dir = Path.Combine(Path.GetTempPath(), "hipclang-" + Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        // VALUE is defined only through PreprocessorDefinitions, so good.hip compiles only if the
        // -D reaches clang.
        File.WriteAllText(Path.Combine(dir, "good.hip"), "#include <hip/hip_runtime.h>\n__global__ void k(float* x) { x[threadIdx.x] = VALUE; }\n");
        File.WriteAllText(Path.Combine(dir, "bad.hip"), "#include <hip/hip_runtime.h>\n__global__ void k(float* x) { x[0] = undefined_value; }\n");

        // Both tasks are the same apart from the source and object names.
        Task Compile(string name) => new Task
        {
            Sources = new[] { new TaskItem(Path.Combine(dir, name + ".hip")) },
            ObjectFileName = Path.Combine(dir, name + ".o"),
            CompileAs = "CompileAsCpp",
            OffloadArch = new[] { "gfx900" },
            PreprocessorDefinitions = new[] { "VALUE=2.0f" },
            ROCmDeviceLibPath = "/usr/lib/x86_64-linux-gnu/amdgcn/bitcode",
            ClangAdditionalOptions = new[] { "--rocm-path=/usr" },
            ToolPath = "/usr/bin",
            ToolExe = "clang-15",
        };

        var good = Compile("good");
        // If Execute fails, the logged errors become the assertion message.
        Assert.True(good.Execute(), string.Join("\n", good.Engine.Errors));
        Assert.True(new FileInfo(Path.Combine(dir, "good.o")).Length > 0);

        var bad = Compile("bad");
        Assert.False(bad.Execute());
        Assert.Contains(bad.Engine.Errors, e => e.EndsWith("bad.hip(2): use of undeclared identifier 'undefined_value'"));
        Assert.False(File.Exists(Path.Combine(dir, "bad.o")));
    }
}
