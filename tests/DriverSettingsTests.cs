/*
 * Checks that the overdrive power-caps struct marshals to a native layout of 820 bytes and reads
 * back intact.
 */
using System;
using System.Runtime.InteropServices;
using PRIRETIA.ACE.DEM.Graphics;
using Xunit;

public class DriverSettingsTests
{
    [Fact]
    public void PowerCapsKeepTheNativeLayoutOf16StatesAnd56ReservedFields()
    {
        var caps = new OverdriveAdapterPowerCapsStruct { NumberOfPowerStates = 2, PowerState = new OverdrivePowerState[16], Flags = 7, Reserved = new uint[56] };
        caps.PowerState[1].CoreClock = 600;
        int size = Marshal.SizeOf(typeof(OverdriveAdapterPowerCapsStruct));
        // 8 bytes before 16 power states of 36 bytes each, 12 bytes after them and 56 four-byte
        // reserved values: 8 + 576 + 12 + 224 = 820.
        Assert.Equal(8 + 16 * 36 + 12 + 56 * 4, size);

        IntPtr block = Marshal.AllocHGlobal(size);
        Marshal.StructureToPtr(caps, block, false);
        // Flags lies right after the power states, at 8 + 576 = 584.
        Assert.Equal(7, Marshal.ReadInt32(block, 8 + 16 * 36));
        var back = (OverdriveAdapterPowerCapsStruct)Marshal.PtrToStructure(block, typeof(OverdriveAdapterPowerCapsStruct));
        Marshal.FreeHGlobal(block);
        Assert.Equal(600u, back.PowerState[1].CoreClock);
        Assert.Equal(56, back.Reserved.Length);
    }
}
