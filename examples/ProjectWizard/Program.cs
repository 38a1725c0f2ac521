using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.VisualStudio.TemplateWizard;
using VisualStudioHost;

// Does Visual Studio's part in a new HIP project: starts the wizard with the template's
// replacements, hands it the generated project, finishes the run, then waits for the solution to
// be reopened.
static class Program
{
    static void Main()
    {
        var solution = new AutomationObject { ["FullName"] = "/tmp/HipApp/HipApp.sln" };
        var dte = new AutomationObject { ["Version"] = "17.0", ["Solution"] = solution };
        var project = new AutomationObject { ["DTE"] = dte };
        IWizard wizard = new HipProjectWizard.HipProjectWizard();

        var replacements = new Dictionary<string, string> { { "$projectname$", "HipApp" } };
        wizard.RunStarted(dte.Instance, replacements, WizardRunKind.AsNewProject, new object[0]);
        Console.WriteLine("$vsversion$ = " + replacements["$vsversion$"]);

        wizard.ProjectFinishedGenerating((EnvDTE.Project)project.Instance);
        wizard.RunFinished();
        Console.WriteLine("run finished; waiting for the solution to be reopened");
        for (var waited = 0; waited < 100 && solution.Calls.Count < 3; waited++)
        {
            Thread.Sleep(100);
        }
        foreach (var call in solution.Calls)
        {
            Console.WriteLine("solution." + call);
        }
    }
}
