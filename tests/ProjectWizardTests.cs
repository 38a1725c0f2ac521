/*
 * Checks the HIP project wizard against automation objects that hold named properties and record
 * the calls made on them. RunStarted copies the environment's Version into the $vsversion$
 * replacement. RunFinished returns at once and later closes and reopens the solution of the
 * project it was given.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Microsoft.VisualStudio.TemplateWizard;
using VisualStudioHost;
using Xunit;

public class ProjectWizardTests
{
    [Fact]
    public void RunStartedFillsTheEnvironmentVersion()
    {
        var dte = new AutomationObject { ["Version"] = "16.0" };
        var replacements = new Dictionary<string, string>();
        new HipProjectWizard.HipProjectWizard().RunStarted(dte.Instance, replacements, WizardRunKind.AsNewProject, new object[0]);
        Assert.Equal("16.0", replacements["$vsversion$"]);
    }

    [Fact]
    public void RunFinishedReopensTheSavedSolutionFiveSecondsLater()
    {
        var solution = new AutomationObject { ["FullName"] = "/src/App.sln" };
        var project = new AutomationObject { ["DTE"] = new AutomationObject { ["Solution"] = solution } };
        IWizard wizard = new HipProjectWizard.HipProjectWizard();
        // This is where the wizard gets the project it later uses to reach the solution.
        wizard.ProjectFinishedGenerating((EnvDTE.Project)project.Instance);

        var clock = Stopwatch.StartNew();
        wizard.RunFinished();
        // Nothing has been called yet, so the reopen runs later, off this call.
        Assert.Empty(solution.Calls);
        while (solution.Calls.Count < 3 && clock.ElapsedMilliseconds < 15000)
        {
            Thread.Sleep(50);
        }
        // The 4900 ms floor gives 100 ms of slack on the five-second delay.
        Assert.InRange(clock.ElapsedMilliseconds, 4900, 15000);
        Assert.Equal(new[] { "get_FullName()", "Close(True)", "Open(/src/App.sln)" }, solution.Calls);
    }
}
