/*
 * Checks power-plan items against a simulated machine. Each test loads settings into
 * SimulatedMachine, then builds items and asserts on capability, export visibility or the values
 * offered for AC and DC. Captions flattens offered values into "index=caption" strings so a whole
 * list compares in one assert.
 */
using System.Linq;
using Evritra.PowerManager.PWMUICtl;
using Evritra.Simulation;
using Xunit;

public class PlanItemTests
{
    /// <summary>
    /// Walks entries 0 to Count-1, so an empty value yields an empty array; index 900 with caption
    /// "15 minutes" becomes "900=15 minutes".
    /// </summary>
    static string[] Captions(ValueWithIndex value)
    {
        return Enumerable.Range(0, value.Count).Select(i => value.GetIndex(i) + "=" + value.GetCaption(i)).ToArray();
    }

    [Fact]
    public void ItemFollowsItsMachineSetting()
    {
        SimulatedMachine.Load("HardDisk=1");
        Assert.True(new HDDTimeoutItem().IsCapable());
        SimulatedMachine.Load("HardDisk=0");
        Assert.False(new HDDTimeoutItem().IsCapable());
        SimulatedMachine.Load("StartMenu=1");
        var startMenu = new StartMenuItem();
        Assert.True(startMenu.IsCapable());
        // A capable start menu item still offers no values, and Assert.Same requires AC and DC to
        // return the very same object.
        Assert.Equal(0, startMenu.GetSettableValueAC().Count);
        Assert.Same(startMenu.GetSettableValueAC(), startMenu.GetSettableValueDC());
    }

    [Fact]
    public void ReqPassItemNeedsAPasswordState()
    {
        // PasswordState 0 must make the item incapable, while 2 makes it capable and accessible.
        SimulatedMachine.Load("PasswordChecker=1;PasswordState=0");
        Assert.False(new ReqPassItem().IsCapable());
        SimulatedMachine.Load("PasswordState=2");
        var item = new ReqPassItem();
        Assert.True(item.IsCapable());
        Assert.True(item.CanAccess());
    }

    [Fact]
    public void GpuSwitchOffersOffAndOnOnlyWhenCapable()
    {
        SimulatedMachine.Load("GpuSwitch=1");
        Assert.Equal(new[] { "0=Off", "1=On" }, Captions(new GpuSwitchItem().GetSettableValueAC()));
        // An empty setting string must leave the GPU switch with nothing to offer.
        SimulatedMachine.Load("");
        Assert.Equal(0, new GpuSwitchItem().GetSettableValueDC().Count);
    }

    [Fact]
    public void DelayItemsOfferNeverOnACAndMinutesThenNeverOnDC()
    {
        SimulatedMachine.Load("Brightness=1;LowerRefreshRate=1");
        // Indexes are seconds matching their captions, e.g. 1200 = 20 × 60; Never is 0 and comes
        // last, while AC offers only Never.
        var dc = new[] { "900=15 minutes", "1200=20 minutes", "1500=25 minutes", "1800=30 minutes", "2700=45 minutes", "0=Never" };
        var brightness = new LowerBrigtnessTimeItem();
        var refreshRate = new LowerRefreshRateTimeItem();
        Assert.Equal(new[] { "0=Never" }, Captions(brightness.GetSettableValueAC()));
        Assert.Equal(dc, Captions(brightness.GetSettableValueDC()));
        Assert.Equal(new[] { "0=Never" }, Captions(refreshRate.GetSettableValueAC()));
        Assert.Equal(dc, Captions(refreshRate.GetSettableValueDC()));
    }

    [Fact]
    public void AirplaneModePlanOffersDisabledThenEnabled()
    {
        // Both captions are expected empty, so only the order 0 then 1 is pinned.
        Assert.Equal(new[] { "0=", "1=" }, Captions(new AirplaneModePlanItem().GetSettableValueAC()));
    }

    [Fact]
    public void TimeoutItemsGiveTheirRanges()
    {
        ValueWithRange range = new HiberTimeoutItem().GetSettableValue();
        // The array order is Value, Minimum, Maximum, so hibernation spans 0 to 240 and video is
        // all zeros.
        Assert.Equal(new uint[] { 0, 0, 240 }, new[] { range.Value, range.Minimum, range.Maximum });
        range = new VideoTimeoutItem().GetSettableValue();
        Assert.Equal(new uint[] { 0, 0, 0 }, new[] { range.Value, range.Minimum, range.Maximum });
    }

    [Fact]
    public void LowerBrightnessItemsAreNotExportedOnXP()
    {
        SimulatedMachine.Load("OSVersion=1");
        Assert.False(new LowerBrighenessItem().CanShowExport());
        Assert.False(new LowerBrigtnessTimeItem().CanShowExport());
        SimulatedMachine.Load("OSVersion=3");
        Assert.True(new LowerBrighenessItem().CanShowExport());
        Assert.True(new LowerBrigtnessTimeItem().CanShowExport());
    }

    [Fact]
    public void UnknownStringIdGivesEmptyCaption()
    {
        Assert.Equal("", new Resource().LoadStringW(1));
    }
}
