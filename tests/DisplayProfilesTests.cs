/*
 * Checks the display manager's shared types: the Key:value; profile strings of a mode and a
 * mapping and their parsing back, copying and selective comparison of a display's info, and a
 * mode's copy into and out of the driver struct.
 */
using System.Collections.Generic;
using PRIRETIA.ACE.ACE.Graphics.DisplaysManager.Shared;
using Xunit;

public class DisplayProfilesTests
{
    /// <summary>
    /// Every field is set to a nonzero value, so a field lost in a round trip shows up as
    /// inequality.
    /// </summary>
    static ModeInfo Mode(int x, int y) => new ModeInfo { XRes = x, YRes = y, ColourDepth = Bpp.High, RefreshRate = 60, ModeFlag = 3, Orientation = Angle.Rotate180, XPos = 10, YPos = 20 };

    [Fact]
    public void ModeRoundTripsThroughItsProfileString()
    {
        var mode = Mode(1920, 1080);
        Assert.Equal("Width:1920;Height:1080;Bpp:32;RefreshRate:60;ModeFlag:3;Orientation:180;XPos:10;YPos:20;", mode.ToString());
        Assert.True(ModeInfo.TryParse(mode.ToString(), out var read));
        Assert.True(read.Equals(mode, true));
    }

    [Fact]
    public void ModeStringWithANonNumericFieldIsRefused()
    {
        Assert.False(ModeInfo.TryParse("Width:x;Height:1;Bpp:32;RefreshRate:60;ModeFlag:0;Orientation:0;XPos:0;YPos:0;", out _));
    }

    [Fact]
    public void MappingRoundTripsThroughItsProfileString()
    {
        var mapping = new MappingInfo();
        mapping.ControllerDisplayMappingList.AddRange(new[] { 2, 0 });
        mapping.Manner = Mannerism.DualClone;
        // The list is written comma-joined and the manner as its number, DualClone being 2; the
        // group part is a bare comma here.
        Assert.Equal("ControllerDevice:2,0;ControllerGroup:,;Manner:2;", mapping.ToString());
        Assert.True(MappingInfo.TryParse(mapping.ToString(), out var read));
        Assert.Equal(new List<int> { 2, 0 }, read.ControllerDisplayMappingList);
        Assert.Equal(Mannerism.DualClone, read.Manner);

        var empty = new MappingInfo();
        // An empty controller list is written as NIL and reads back empty.
        Assert.Equal("ControllerDevice:NIL;ControllerGroup:,;Manner:0;", empty.ToString());
        Assert.True(MappingInfo.TryParse(empty.ToString(), out read));
        Assert.Empty(read.ControllerDisplayMappingList);
    }

    [Fact]
    public void DisplayInfoCopiesAndComparesAsAsked()
    {
        var mapping = new MappingInfo();
        mapping.ControllerDisplayMappingList.Add(1);
        mapping.Manner = Mannerism.Extended;
        var first = new DMInfo(0, 0, true, true, true, Mode(1920, 1080), mapping, false);
        var other = new DMInfo(1, 1, true, true, false, Mode(800, 600), false);

        var copy = new DMInfo(first);
        copy.ModeInfo.XPos = 0;
        // Only XPos differs, and the test expects the third argument, when false, to let this
        // difference pass.
        Assert.False(copy.Equals(first, true, true, true));
        Assert.True(copy.Equals(first, true, false, true));

        first.MappingInfo.OffConnectedDisplays.AddRange(new[] { 3, 1 });
        // The copy holds its own list: adding to first's OffConnectedDisplays makes them unequal,
        // and the fourth argument false ignores that list.
        Assert.False(copy.Equals(first, true, false, true));
        Assert.True(copy.Equals(first, true, false, false));

        Assert.True(other.CloneInfo(first));
        Assert.True(other.Equals(first, true, true, true));
        // CloneInfo takes first's values, and the off-connected list comes back as 1, 3 although
        // it was filled as 3, 1.
        Assert.Equal(new List<int> { 1, 3 }, other.MappingInfo.OffConnectedDisplays);
        other.HasChanged = true;
        // The set HasChanged breaks equality when the first argument is true and is ignored when
        // it is false.
        Assert.True(other.Equals(first, false, true, true));
        Assert.False(other.Equals(first, true, true, true));
    }

    [Fact]
    public void ModeGoesToAndFromTheDriverStruct()
    {
        var mode = Mode(1280, 1024);
        var driver = new DisplayModeInfoDataStruct();
        mode.CopyToDEM(ref driver);
        Assert.Equal(new[] { 1280, 1024, 32, 60, 3, 180, 10, 20 }, new[] { driver.XRes, driver.YRes, driver.ColourDepth, driver.RefreshRate, driver.ModeFlag, driver.Orientation, driver.XPos, driver.YPos });
        var back = new ModeInfo();
        back.CopyFromDEM(driver);
        Assert.True(back.Equals(mode, true));
    }
}
