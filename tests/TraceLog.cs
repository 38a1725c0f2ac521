using System;
using System.Collections.Generic;
using System.Diagnostics;

/// <summary>Collects what the ACE log writes while it is in use.</summary>
sealed class TraceLog : TraceListener
{
    public List<string> Lines { get; } = new List<string>();

    public TraceLog() { Trace.Listeners.Add(this); }

    public override void Write(string message) { lock (Lines) Lines.Add(message); }

    public override void WriteLine(string message) { lock (Lines) Lines.Add(message); }

    protected override void Dispose(bool disposing) { Trace.Listeners.Remove(this); base.Dispose(disposing); }
}
