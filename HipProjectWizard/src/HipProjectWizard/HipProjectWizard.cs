using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.TemplateWizard;


namespace HipProjectWizard {
	public class HipProjectWizard : IWizard {
		EnvDTE.Project vcxproj;

		public virtual void BeforeOpeningFile(ProjectItem projectItem) {
		}

		public virtual void ProjectFinishedGenerating(Project project) {
			vcxproj = project;
		}

		public virtual void ProjectItemFinishedGenerating(ProjectItem projectItem) {
		}

		public virtual void RunFinished() {
			AsyncFinish();
		}

		public virtual void RunStarted(object automationObject, Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams) {
			var dte = (_DTE)automationObject;
			// Fills $vsversion$ in template text with the running environment's version.
			replacementsDictionary["$vsversion$"] = dte.Version;
        }

		/// <summary>
		/// Async void, so RunFinished returns at once; an exception thrown after the delay would
		/// reach the host's context, so it is caught here.
		/// </summary>
		private async void AsyncFinish() {
			await Task.Delay(5000);

			try {
				var dte = vcxproj.DTE as DTE2;
				var file = dte.Solution.FullName;

				// Closing with true saves first, so the path read above reopens the saved solution.
				dte.Solution.Close(true);
				dte.Solution.Open(file);
			}
			catch (Exception) {
				// No project was generated, or the solution was closed or switched meanwhile:
				// there is nothing to reopen.
			}
        }

		public virtual bool ShouldAddProjectItem(string filePath) {
			return true;
		}
	}
}
