// Replacement for the tracked tool-task base of the Visual C++ build tasks (Microsoft.Build.CPPTasks),
// which no registry serves. File tracking needs Windows' file tracker, so this base only names what a
// derived task tells it about tracking; it runs the tool as VCToolTask does.
using System.Resources;
using Microsoft.Build.Framework;

namespace Microsoft.Build.CPPTasks
{
    public abstract class TrackedVCToolTask : VCToolTask
    {
        protected TrackedVCToolTask(ResourceManager taskResources)
            : base(taskResources)
        {
        }

        protected abstract string TrackerIntermediateDirectory { get; }

        protected abstract ITaskItem[] TrackedInputFiles { get; }

        protected abstract string CommandTLogName { get; }

        protected abstract string[] ReadTLogNames { get; }

        protected abstract string[] WriteTLogNames { get; }
    }
}
