/*
 * Drives the global settings dialogs against the simulated machine. Each test loads a machine
 * description, builds the object under test and uses Answer to click through the modal dialog. It
 * then checks what the dialog showed and what the machine holds afterwards. The machine's settings
 * are static, so every test reloads them before creating objects.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Evritra.PowerManager.PWMUICtl;
using Evritra.Simulation;
using Xunit;

public class GlobalSettingsDialogTests
{
    /// <summary>
    /// Beeps are capable and on, and the lid-close beep is capable. LidCloseAction 2 is
    /// POWER_ACTION_SLEEP. LidCloseBeepOn is left unset, so it reads 0.
    /// </summary>
    const string BeepingMachine = "PowerBeep=1;PowerBeepOn=1;LidCloseBeep=1;LidCloseAction=2";

    /// <summary>
    /// Runs the call and answers the modal dialog it opens. Gives the check box's Enabled and
    /// Checked as the dialog showed them, or null when no dialog opened.
    /// </summary>
    static bool[] Answer(Action call, bool? check, string button)
    {
        bool[] shown = null;
        // This WinForms timer ticks only while messages are pumped, and a modal ShowDialog pumps
        // them. If the call opens no dialog it returns without pumping and shown stays null.
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                // Polls every 50 ms. Until a modal form exists the tick just returns and the timer
                // keeps running.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (form == null)
                {
                    return;
                }
                // Stopped before clicking so the same handler does not try to answer again after
                // the dialog closes.
                timer.Stop();
                CheckBox box = form.Controls.OfType<CheckBox>().Single();
                // Recorded before check is applied, so it reports the state the dialog opened
                // with.
                shown = new[] { box.Enabled, box.Checked };
                if (check.HasValue)
                {
                    box.Checked = check.Value;
                }
                // A button with a DialogResult closes the modal form when clicked, so ShowDialog
                // returns and call finishes.
                form.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            };
            timer.Start();
            call();
        }
        return shown;
    }

    [Fact]
    public void InformerShowsBeepStateAndLidCloseAction()
    {
        // PowerBeepEnabled is unset and reads 0, so IsEnabled is expected to be false while the
        // other four flags are true.
        SimulatedMachine.Load(BeepingMachine + ";LidCloseBeepOn=1");
        var informer = new GlobalPowerSettingInformer();
        BeepPowerCtlItem beep = informer.MyPowerManagementOptions.BeepPowerCtl;
        Assert.True(beep.IsCapable() && beep.IsChecked && beep.LidCloseBeepIsCapable && beep.LidCloseBeepIsChecked);
        Assert.False(beep.IsEnabled);
        Assert.Equal(POWER_ACTION.POWER_ACTION_SLEEP, informer.MyGlobalEvents.ValueOfLidClose);
    }

    [Fact]
    public void LidClosedDialogOpensOnlyWithBeepsOnAndARealLidAction()
    {
        // No dialog is expected when beeps are off, or when the action is 0 (NONE) or 1 (DOZE).
        foreach (string machine in new[] { "PowerBeepOn=0;LidCloseAction=2", "PowerBeepOn=1;LidCloseAction=0", "PowerBeepOn=1;LidCloseAction=1" })
        {
            SimulatedMachine.Load(machine);
            var informer = new GlobalPowerSettingInformer();
            Assert.Null(Answer(informer.ShowAdvancedLidClosedDialog, null, "OK"));
        }
        // Action 3 (HIBERNATE) with beeps on opens the dialog. LidCloseBeep is unset, so the box
        // is expected disabled and unchecked.
        SimulatedMachine.Load("PowerBeepOn=1;LidCloseAction=3");
        var capableOff = new GlobalPowerSettingInformer();
        Assert.Equal(new[] { false, false }, Answer(capableOff.ShowAdvancedLidClosedDialog, null, "Cancel"));
    }

    [Fact]
    public void LidClosedDialogStoresTheChoiceOnOKOnly()
    {
        SimulatedMachine.Load(BeepingMachine);
        var informer = new GlobalPowerSettingInformer();
        // The box starts enabled and unchecked. Ticking it and pressing Cancel must store nothing,
        // and ticking it and pressing OK must store it.
        Assert.Equal(new[] { true, false }, Answer(informer.ShowAdvancedLidClosedDialog, true, "Cancel"));
        Assert.False(informer.MyPowerManagementOptions.BeepPowerCtl.LidCloseBeepIsChecked);
        Assert.NotNull(Answer(informer.ShowAdvancedLidClosedDialog, true, "OK"));
        Assert.True(informer.MyPowerManagementOptions.BeepPowerCtl.LidCloseBeepIsChecked);
    }

    [Fact]
    public void RapidResumeDialogStoresTheChoiceOnOKOnly()
    {
        // RapidResume=0 means not capable, so with showAll false the box is expected disabled but
        // checked from RapidResumeOn=1. With showAll true it is enabled, and OK with the box
        // cleared stores 0.
        SimulatedMachine.Load("RapidResume=0;RapidResumeOn=1");
        var rapidResume = new RapidResume();
        Assert.Equal(new[] { false, true }, Answer(() => rapidResume.ShowSettingDialog(false), false, "Cancel"));
        Assert.Equal(1, SimulatedMachine.Get("RapidResumeOn"));
        Assert.Equal(new[] { true, true }, Answer(() => rapidResume.ShowSettingDialog(true), false, "OK"));
        Assert.Equal(0, SimulatedMachine.Get("RapidResumeOn"));
        // Load clears RapidResumeOn to 0. The same object is reused, so each call is expected to
        // read the machine afresh.
        SimulatedMachine.Load("RapidResume=1");
        Assert.Equal(new[] { true, false }, Answer(() => rapidResume.ShowSettingDialog(false), null, "Cancel"));
    }
}
