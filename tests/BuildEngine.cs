/*
 * Takes the log events of a task under test. Each error goes into Errors as "file(line): message",
 * messages and warnings both go into Messages, and custom events are dropped. It builds no project
 * and always reports position 0, 0 in test.proj.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.Build.Framework;

/// <summary>The part of MSBuild's engine that a task logs to.</summary>
class BuildEngine : IBuildEngine
{
    public List<string> Errors { get; } = new List<string>();
    public List<string> Messages { get; } = new List<string>();

    public bool ContinueOnError => false;
    public int LineNumberOfTaskNode => 0;
    public int ColumnNumberOfTaskNode => 0;
    public string ProjectFileOfTaskNode => "test.proj";

    public bool BuildProjectFile(string projectFileName, string[] targetNames, IDictionary globalProperties, IDictionary targetOutputs) => false;
    public void LogCustomEvent(CustomBuildEventArgs e) { }
    public void LogErrorEvent(BuildErrorEventArgs e) => Errors.Add(e.File + "(" + e.LineNumber + "): " + e.Message);
    public void LogMessageEvent(BuildMessageEventArgs e) => Messages.Add(e.Message);
    public void LogWarningEvent(BuildWarningEventArgs e) => Messages.Add(e.Message);
}
