/*
 * Checks JumpListCtl capability rules, the help page HybridGraphics asks for and the PMWin7 OS
 * checks, loading machine settings into SimulatedMachine before building a fresh object to query.
 */
using System;
using System.IO;
using Evritra.PowerManager.PWMUICtl;
using Evritra.Simulation;
using Xunit;

public class PowerManagementDllTests
{
    static bool BatteryStretch(string machine)
    {
        SimulatedMachine.Load(machine);
        return new JumpListCtl().IsCapableBatteryStretch();
    }

    static bool ReplaceBattery(string machine)
    {
        SimulatedMachine.Load(machine);
        return new JumpListCtl().IsCapableReplaceBattery();
    }

    [Fact]
    public void BatteryStretchNeedsSimulationOrBatteryWithAnAddIn()
    {
        Assert.True(BatteryStretch("SimMode=1"));
        // Any single bit of 1, 2, 4 or 8 suffices with PowerSource 1, while all four bits (15)
        // without PowerSource, or no bits, fail.
        foreach (int bit in new[] { 1, 2, 4, 8 })
        {
            Assert.True(BatteryStretch("PowerSource=1;AddInProcess=" + bit));
        }
        Assert.False(BatteryStretch("PowerSource=0;AddInProcess=15"));
        Assert.False(BatteryStretch("PowerSource=1;AddInProcess=0"));
    }

    [Fact]
    public void ReplaceBatteryNeedsSimulationOrACToDCStateOne()
    {
        Assert.True(ReplaceBattery("SimMode=1"));
        // Only AC2DCState exactly 1 qualifies; 0 and 2 both fail.
        Assert.True(ReplaceBattery("AC2DCState=1"));
        Assert.False(ReplaceBattery("AC2DCState=0"));
        Assert.False(ReplaceBattery("AC2DCState=2"));
    }

    [Fact]
    public void HelpFileAsksForTheGraphicsSwitchingPage()
    {
        TextWriter console = Console.Out;
        var output = new StringWriter();
        // Output is captured because the page name is read from what ShowHelpFile writes; the
        // finally restores the real writer even if it throws.
        Console.SetOut(output);
        try
        {
            new HybridGraphics().ShowHelpFile();
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("PMVPG.HTM", output.ToString());
    }

    [Fact]
    public void Is7AndIsX64FollowTheMachine()
    {
        SimulatedMachine.Load("OSVersion=3;X64=1");
        Assert.True(new PMWin7().Is7());
        Assert.True(new PMWin7().IsX64());
        SimulatedMachine.Load("OSVersion=5;X64=0");
        Assert.False(new PMWin7().Is7());
        Assert.False(new PMWin7().IsX64());
    }
}
