/*
 * Checks how the nvcc compile task builds its switches, and that it runs an nvcc from the
 * stubs/Nvcc folder and logs the call. The nested subclass records what the task logs and exposes
 * the switch builder. It also keeps the text of the response file that the task writes, read at
 * the moment ToolTask asks for the response-file switch. The run test then compares the logged
 * command line and that file with one expected string, so the task must put the same switches in
 * both.
 */
using System;
using System.IO;
using LANLETRA.Build.HIPTasks.Nvcc;
using Microsoft.Build.Utilities;
using Xunit;

public class HipNvccCompileTests
{
    /// <summary>The task as MSBuild sets it up, with its command line in reach.</summary>
    class Task : HipNvccCompile
    {
        /// <summary>
        /// Kept as a field so that a test can read the logged errors and messages after Execute has
        /// run.
        /// </summary>
        public readonly BuildEngine Engine = new BuildEngine();

        public Task() { BuildEngine = Engine; }

        public string CommandLine => GenerateResponseFileCommands();

        /// <summary>The text of the response file that nvcc was handed.</summary>
        public string ResponseFile;

        /// <summary>
        /// ToolTask calls this with the path of the response file it has already written.
        /// </summary>
        protected override string GetResponseFileSwitch(string responseFilePath)
        {
            // Read before base is called, so the saved text is what nvcc gets from that file.
            ResponseFile = File.ReadAllText(responseFilePath);
            return base.GetResponseFileSwitch(responseFilePath);
        }
    }

    /// <summary>The nvcc stand-in in stubs/Nvcc, beside the tests' build output.</summary>
    static string StandInFolder
    {
        get
        {
            // The trailing separator is removed so that each Parent below climbs one folder.
            var output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            // Climbs four folders from the build output. For example, X/tests/bin/Debug/net48
            // leads to X.
            return Path.Combine(output.Parent.Parent.Parent.Parent.FullName, "stubs", "Nvcc");
        }
    }

    [Fact]
    public void PropertiesBecomeNvccSwitchesInTheTasksOrderWithSourcesLast()
    {
        // The sources are given out of order to show they stay in the order given.
        var task = new Task
        {
            Sources = new[] { new TaskItem("b.cu"), new TaskItem("a.cu") },
            AdditionalOptions = "-O3",
            RuntimeLibrary = "MultiThreadedDebugDLL",
            PreprocessorDefinitions = new[] { "A=1" },
            GpuArchitecture = "90a",
            CompileAs = "CompileAsC",
            TrackerLogDirectory = "obj/tlog",
            NvccAdditionalOptions = new[] { "-c" },
        };
        // CompileAsC becomes -x c and GpuArchitecture becomes -arch=compute_90a. The -D takes a
        // space, the debug DLL runtime is passed to the host compiler as -MDd, and
        // AdditionalOptions goes in unchanged just before the sources.
        Assert.Equal("-x c -arch=compute_90a -c -D A=1 -Xcompiler -MDd -O3 b.cu a.cu", task.CommandLine);
        // The setter adds a trailing slash to the folder.
        Assert.Equal("obj/tlog/", task.TrackerLogDirectory);
        Assert.Empty(task.Engine.Errors);
    }

    [Fact]
    public void CompilesCudaSourcesLoggingTheInvocationAndFailsOnAnError()
    {
        // The space in the folder name makes every path in the command line quoted.
        var dir = Path.Combine(Path.GetTempPath(), "hipnvcc " + Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        // value.h is included with angle brackets, so it is found only through the -I switch.
        File.WriteAllText(Path.Combine(dir, "value.h"), "#define VALUE 2.0f\n");
        File.WriteAllText(Path.Combine(dir, "good.cu"), "#include <value.h>\n__global__ void k(float* y) { y[threadIdx.x] = VALUE; }\n");
        File.WriteAllText(Path.Combine(dir, "bad.cu"), "__global__ void k(float* y) { y[0] = undefined_value; }\n");

        Task Compile(string name) => new Task
        {
            Sources = new[] { new TaskItem(Path.Combine(dir, name + ".cu")) },
            CompileAs = "CompileAsCpp",
            GpuArchitecture = "80",
            GenerateCode = new[] { "compute_80,sm_80" },
            AdditionalIncludeDirectories = new[] { dir },
            Verbose = true,
            NvccAdditionalOptions = new[] { "-c", "-odir", dir },
            ToolPath = StandInFolder,
            ToolExe = "nvcc",
        };

        var good = Compile("good");
        Assert.True(good.Execute(), string.Join("\n", good.Engine.Errors));
        Assert.True(new FileInfo(Path.Combine(dir, "good.o")).Length > 0);
        // CompileAsCpp becomes -x cu and Verbose becomes -v. The gencode value lists the code
        // sm_80 and then compute_80 inside escaped quotes, and each path containing the folder is
        // quoted.
        var switches = "-x cu -v -arch=compute_80 -gencode=\"arch=compute_80,code=\\\"sm_80,compute_80\\\"\" -c -odir \"" + dir + "\" -I \"" + dir + "\" \"" + Path.Combine(dir, "good.cu") + "\"";
        // The logged call is the quoted tool path, two spaces, and then the switches.
        Assert.Contains("\"" + Path.Combine(StandInFolder, "nvcc") + "\"  " + switches, good.Engine.Messages);
        Assert.Equal(switches, good.ResponseFile);

        var bad = Compile("bad");
        Assert.False(bad.Execute());
        Assert.Contains(bad.Engine.Errors, e => e.EndsWith("bad.cu(1): use of undeclared identifier 'undefined_value'"));
        Assert.False(File.Exists(Path.Combine(dir, "bad.o")));
    }
}
