/*
 * Checks the GPU, performance-stretch, system-performance, dynamic-brightness and choice-list
 * items against machines loaded before each object is built. Names a description leaves out read
 * 0, and the tests rely on that for the "no" cases.
 */
using System.Linq;
using Evritra.PowerManager.PWMUICtl;
using Evritra.Simulation;
using Xunit;

public class GpuPerformanceBrightnessTests
{
    [Fact]
    public void GpuInformerFollowsTheMachine()
    {
        SimulatedMachine.Load("Optimus=1;NvidiaWorking=1;PureDiscrete=1");
        using (var gpu = new GpuInformer())
        {
            Assert.True(gpu.IsOptimus());
            Assert.True(gpu.IsWorkingNVIDIA());
            Assert.True(gpu.IsPureDiscrete());
        }
        // Optimus is unset here, and IsWorkingNVIDIA is expected false even though NvidiaWorking
        // is 1.
        SimulatedMachine.Load("NvidiaWorking=1");
        using (var gpu = new GpuInformer())
        {
            Assert.False(gpu.IsOptimus());
            Assert.False(gpu.IsWorkingNVIDIA());
            Assert.False(gpu.IsPureDiscrete());
        }
    }

    [Fact]
    public void PerformanceStretchReadsBackWhatItSet()
    {
        SimulatedMachine.Load("PerformanceStretch=1;IdleState=1");
        using (var stretch = new PerformanceStretch())
        {
            Assert.True(stretch.IsCapable());
            // Disable and Enable are expected to round-trip through the IdleState setting.
            stretch.Disable();
            Assert.False(stretch.IsEnabled());
            stretch.Enable();
            Assert.True(stretch.IsEnabled());
        }
    }

    [Fact]
    public void SystemPerformanceOffersFourModesWhenCapable()
    {
        // SimMode alone is expected to make the item capable but not exportable.
        SimulatedMachine.Load("SimMode=1");
        var simulated = new SystemPerformanceItem();
        Assert.True(simulated.IsCapable());
        Assert.False(simulated.CanShowExport());

        SimulatedMachine.Load("PerformanceStretch=1");
        ValueWithIndex value = new SystemPerformanceItem().GetSettableValueAC();
        Assert.Equal(new[] { "0=Maximum turbo", "1=Turbo", "2=Balanced", "3=Low" },
            Enumerable.Range(0, value.Count).Select(i => value.GetIndex(i) + "=" + value.GetCaption(i)));

        // An empty description clears every setting. The DC list is expected to be empty rather
        // than null.
        SimulatedMachine.Load("");
        var incapable = new SystemPerformanceItem();
        Assert.False(incapable.IsCapable());
        Assert.Equal(0, incapable.GetSettableValueDC().Count);
    }

    [Fact]
    public void DynamicBrightnessRefreshReadsTheFiveFlags()
    {
        SimulatedMachine.Load("DynamicBrightness=1;DBLogoff=1");
        var item = new DynamicBrightnessItem();
        // Refresh must come before the reads because the control holds the driver's values only as
        // of its last refresh.
        item.Refresh();
        Assert.True(item.IsCapable());
        Assert.True(item.LogOffIsChecked);
        Assert.False(item.ShutDownIsChecked || item.SwitchUserIsChecked || item.ScreenLockIsChecked || item.ScreenSaverIsChecked);
        // With only DBLogoff on, IsChecked is true. After reloading with none of the five flags
        // on, it is false.
        Assert.True(item.IsChecked);

        SimulatedMachine.Load("DynamicBrightness=1");
        item.Refresh();
        Assert.False(item.IsChecked);
    }

    [Fact]
    public void DynamicBrightnessApplyWritesOnlyWhenCapable()
    {
        SimulatedMachine.Load("DynamicBrightness=1");
        var item = new DynamicBrightnessItem();
        item.Refresh();
        item.ScreenSaverIsChecked = true;
        item.Apply();
        Assert.Equal(1, SimulatedMachine.Get("DBScreensaver"));

        // After this reload and Refresh the item is incapable, so Apply is expected to leave
        // DBShutdown at 0.
        SimulatedMachine.Load("");
        item.Refresh();
        item.ShutDownIsChecked = true;
        item.Apply();
        Assert.Equal(0, SimulatedMachine.Get("DBShutdown"));
    }

    [Fact]
    public void UndockCDROMCPUAndPCIBusListTheirChoicesOnce()
    {
        // No machine is loaded first, so these lists are expected not to depend on settings left
        // by earlier tests.
        Assert.Equal(new[] { "Do nothing", "Sleep", "Hibernate" }, Captions(new UndockActionItem()));
        Assert.Equal(new[] { "Maximum speed", "Medium speed", "Low speed" }, Captions(new CDROMSpeedItem()));
        Assert.Equal(new[] { "Maximum performance", "Power saving" }, Captions(new CPUItem()));
        Assert.Equal(new[] { "Maximum performance", "Power saving" }, Captions(new PCIBusItem()));
    }

    /// <summary>
    /// Takes the AC choices only and returns their captions in list order.
    /// </summary>
    static string[] Captions(ValueWithIndexItem item)
    {
        ValueWithIndex value = item.GetSettableValueAC();
        return Enumerable.Range(0, value.Count).Select(i => value.GetCaption(i)).ToArray();
    }
}
