/*
 * Writes display modes and a controller mapping to profile strings and parses them back, checking
 * each with Equals. Then it compares DMInfo copies while switching one Equals flag at a time, in
 * the way the printed labels name them. Last, it passes a mode to the driver struct and back.
 */
using System;
using PRIRETIA.ACE.ACE.Graphics.DisplaysManager.Shared;

// Saves two displays to profile strings, reads them back, then copies and compares them as the
// display manager does.
static class Program
{
    static void Main()
    {
        var primary = new ModeInfo { XRes = 1920, YRes = 1080, ColourDepth = Bpp.High, RefreshRate = 60, ModeFlag = 1, Orientation = Angle.Landscape };
        var secondary = new ModeInfo { XRes = 1080, YRes = 1920, ColourDepth = Bpp.Medium, RefreshRate = 75, Orientation = Angle.RotateRight, XPos = 1920 };
        var mapping = new MappingInfo();
        mapping.ControllerDisplayMappingList.Add(0);
        mapping.ControllerDisplayMappingList.Add(1);
        mapping.Manner = Mannerism.Extended;

        foreach (var mode in new[] { primary, secondary })
        {
            // The bool that TryParse returns is not checked. The round trip is judged only by
            // Equals on what TryParse put in read.
            ModeInfo.TryParse(mode.ToString(), out var read);
            Console.WriteLine("mode    " + mode + " -> read back equal: " + read.Equals(mode));
        }
        // Puts a non-numeric width into the profile string, where the width appears as Width:1920,
        // and prints the bool TryParse returns for it.
        Console.WriteLine("bad mode string parses: " + ModeInfo.TryParse(primary.ToString().Replace("Width:1920", "Width:wide"), out _));

        // An empty MappingInfo takes the same round trip, so a mapping with no controller entries
        // is also written and read back.
        foreach (var map in new[] { mapping, new MappingInfo() })
        {
            MappingInfo.TryParse(map.ToString(), out var read);
            Console.WriteLine("mapping " + map + " -> read back equal: " + read.Equals(map));
        }

        var first = new DMInfo(0, 0, true, true, true, primary, mapping, false);
        var second = new DMInfo(1, 1, true, true, false, secondary, false);
        var copy = new DMInfo(second);
        // Moving the copy's XPos from 1920 to 0 gives the two calls below something to disagree
        // on. Those calls differ only in their second flag.
        copy.ModeInfo.XPos = 0;
        Console.WriteLine("copy equals with positions: " + copy.Equals(second, true, true, true) + ", without: " + copy.Equals(second, true, false, true));
        // Adding display 2 to the off-connected list of second is the only change here. The two
        // calls after it differ only in their fourth flag.
        second.MappingInfo.OffConnectedDisplays.Add(2);
        Console.WriteLine("after an off-connected display, equal: " + copy.Equals(second, true, false, true) + ", ignoring it: " + copy.Equals(second, true, false, false));
        // After CloneInfo takes in the data of first, HasChanged is set on the copy. The two
        // comparisons then differ only in their first flag, showing whether that flag counts
        // HasChanged.
        copy.CloneInfo(first);
        copy.HasChanged = true;
        Console.WriteLine("clone of the first display equals it: " + copy.Equals(first, false, true, true) + ", counting HasChanged: " + copy.Equals(first, true, true, true));

        var driverMode = new DisplayModeInfoDataStruct();
        // CopyToDEM fills the struct passed by ref, and CopyFromDEM reads it into a fresh
        // ModeInfo. Equals against the original shows whether every compared field survives the
        // driver layout.
        first.ModeInfo.CopyToDEM(ref driverMode);
        var fromDriver = new ModeInfo();
        fromDriver.CopyFromDEM(driverMode);
        Console.WriteLine("driver struct " + driverMode.XRes + "x" + driverMode.YRes + "x" + driverMode.ColourDepth + "@" + driverMode.RefreshRate + " -> mode equal: " + fromDriver.Equals(first.ModeInfo));
    }
}
