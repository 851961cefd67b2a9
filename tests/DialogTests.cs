/*
 * Drives the frmHW200 dialog and its frmConfig1 sub-dialog through their buttons and check boxes,
 * then checks what reaches the performer's properties, the saved HW200Util tables and the device
 * calls. A modal dialog is handled by queuing a WhenShown callback before the call that opens it,
 * so the callback runs inside the modal loop and must close the form itself. Coins are fed in with
 * Coin, and each step waits with Pump for a label or trace line rather than sleeping for a fixed
 * time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EPControl;
using Xunit;

namespace LANDAVAN.Tests
{
    /// <summary>The Validator setup dialog frmHW200, as HW200.showSelectionDialog opens it.</summary>
    public class DialogTests : TestHost
    {
        /// <summary>
        /// Blocks until the dialog closes, so any WhenShown callback must already be queued when
        /// this is called.
        /// </summary>
        bool OpenValidatorDialog()
        {
            object v = null;
            return hw[Validator].showSelectionDialog(null, ref v);
        }

        [Fact]
        public void ClosingTheDialogSavesTheBoxesToDeviceRegistryAndValidator()
        {
            // Setting() marks channels 3 and 4 of acceptor 0 as used, at 25 and 40, and gives
            // unused channel 5 the value 99; the checks in the callback read these back from the
            // boxes.
            hw.setProperty(Validator, null, Setting());
            WhenShown<frmHW200>(f =>
            {
                Assert.Equal("25", Find(f, "txtV_1_3").Text);
                // The check boxes sit one ahead of the value boxes: Check1_4 is channel 3, which
                // is used, and Check1_6 is channel 5, which stays unticked even though it holds a
                // value.
                Assert.True(f._Check1_4.Enabled && f._Check1_4.Checked);
                Assert.False(f._Check1_6.Checked);
                Assert.True(f._Check5_1.Checked);
                Find(f, "txtV_1_6").Text = "60";
                // Ticking Check1_7 turns on channel 6, the same channel whose value txtV_1_6 has
                // just set to 60, and clearing Check1_4 turns off channel 3.
                f._Check1_7.Checked = true;
                f._Check1_4.Checked = false;
                f.Close();
            });
            Assert.True(OpenValidatorDialog());

            // Only closing the form commits the boxes, and the same edit must appear in three
            // places: the performer's setting, the device table and the saved tables.
            HW200Setting s = (HW200Setting)Prop(Validator);
            Assert.Equal(60, s.Settings[0].Values.Data[6]);
            Assert.Equal(1, s.Settings[0].ChannelsUsed.Data[6]);
            Assert.Equal(0, s.Settings[0].ChannelsUsed.Data[3]);
            Assert.Equal(2, s.Settings[0].interfaceID);
            Assert.Equal(1, s.Settings[0].enable);
            // lo is a bit mask of the used channels: channel 3 cleared, channel 4 kept and channel
            // 6 added gives 16 | 64 = 80.
            Assert.Equal((1 << 4) | (1 << 6), s.Settings[0].lo);
            Assert.Equal(60, DeviceValues(0)[6]);
            // A fresh HW200Util that calls Load reads what the dialog saved, not what is held in
            // memory.
            HW200Util saved = new HW200Util();
            saved.Load();
            Assert.Equal(60, saved.Values[0].Data[6]);
            Assert.Equal(0, saved.ChannelsUsed[0].Data[3]);
        }

        [Fact]
        public void StartFindsTheAcceptorAndShowsStatusAndMeters()
        {
            hw.setProperty(Validator, null, Setting());
            // The form is shown modelessly, so the test keeps control and drives the form's timer
            // with Pump.
            frmHW200 f = new frmHW200();
            f.SetHWObject(hw);
            f.Show();
            f.Check7.Checked = true;
            Assert.Equal("STOP", f.Check7.Text);
            // HW200LIM_DEVICES is 1, so only the first device slot reports a device.
            Assert.True(Pump(() => f._Label2_1.Text == "DEVICE FOUND"));
            Assert.Equal("DEVICE NOT FOUND", f._Label2_2.Text);
            Assert.True(Pump(() => f._Label12_0.Text == "READY"));
            // The meter is read before the coin, so the check does not depend on its starting
            // value: channel 4 is worth 40, so one coin raises it by exactly 40 and the count
            // label reaches 1.
            int value = int.Parse(Find(f, "lblValue1").Text);
            Coin(0, "4");
            Assert.True(Pump(() => f._Label4_5.Text == "1"));
            Assert.Equal((value + 40).ToString(), Find(f, "lblValue1").Text);
            // Channel 5 is not in use, so there is no count to wait for; the test waits for the
            // raw read line in the trace instead, and the count label for channel 5 stays at 0.
            Coin(0, "5");
            Assert.True(Pump(() => f.lstResults.Items.Contains(" read:0,80,0,0,0,0")));
            string[] trace = f.lstResults.Items.Cast<string>().ToArray();
            Assert.Equal("HID Test Report", trace[0]);
            Assert.Contains("HW200 USB devices Found:1", trace);
            Assert.Contains(" write:1,0,18,0,0,0", trace);
            Assert.Contains(" read:0,8,0,0,0,0", trace);
            Assert.Equal("0", f._Label4_6.Text);

            // Command1_1 clears the count, and Command2 hides the trace list.
            f._Command1_1.PerformClick();
            Assert.Equal("0", f._Label4_5.Text);
            f.Command2.PerformClick();
            Assert.False(f.lstResults.Visible);

            // Pausing stops the collection timer and relabels the button; unpausing starts the
            // timer again.
            f.Check6.Checked = true;
            Assert.Equal("RESUME", f.Check6.Text);
            Assert.False(f.tmrContinuousDataCollect.Enabled);
            f.Check6.Checked = false;
            Assert.True(f.tmrContinuousDataCollect.Enabled);

            // Clearing Check5_1 writes enable 0 to the device straight away, without closing the
            // form.
            f._Check5_1.Checked = false;
            byte hi = 0, lo = 0, enable = 1;
            HW200Util.fnHW200Lim_GetConnect(0, ref hi, ref lo, ref enable);
            Assert.Equal(0, enable);
            Assert.Equal("Disabled", f._Check5_1.Text);

            // Stopping disables the timer, resets the found label and closes device 0.
            f.Check7.Checked = false;
            Assert.False(f.tmrContinuousDataCollect.Enabled);
            Assert.Equal("DEVICE NOT FOUND", f._Label2_1.Text);
            Assert.False(HW200Util.fnHW200Lim_DevOpened(0));
        }

        [Fact]
        public void StopWhilePausedLeavesThePauseButtonReadyToPause()
        {
            frmHW200 f = new frmHW200();
            f.SetHWObject(hw);
            f.Show();
            f.Check7.Checked = true;
            f.Check6.Checked = true;
            // Stopping while paused clears the pause box and disables it, so the next start begins
            // unpaused, with PAUSE showing and the timer running.
            f.Check7.Checked = false;
            Assert.False(f.Check6.Checked || f.Check6.Enabled);
            f.Check7.Checked = true;
            Assert.Equal("PAUSE", f.Check6.Text);
            Assert.True(f.tmrContinuousDataCollect.Enabled);
        }

        [Fact]
        public void FindUsbSearchesAndSaysSo()
        {
            // With two devices reported, slot 2 shows as found and slot 3 does not.
            Environment.SetEnvironmentVariable("HW200LIM_DEVICES", "2");
            frmHW200 f = new frmHW200();
            f.SetHWObject(hw);
            f.Show();
            Form message = null;
            // Any form other than the dialog counts as the message; it is closed at once so the
            // click returns.
            WhenShown<Form>(m =>
            {
                message = m;
                m.Close();
            });
            f.btFindUSB.PerformClick();
            Assert.NotNull(message);
            Assert.IsNotType<frmHW200>(message);
            Assert.Equal("DEVICE FOUND", f._Label2_2.Text);
            Assert.Equal("DEVICE NOT FOUND", f._Label2_3.Text);
            Assert.Contains("HW200 USB devices Found:2", f.lstResults.Items.Cast<string>());
        }

        [Fact]
        public void ConfigureOkSetsTheModeAndCancelLeavesIt()
        {
            frmHW200 f = new frmHW200();
            f.SetHWObject(hw);
            f.Show();
            // The enable box for acceptor 1 stays disabled until that acceptor is configured.
            Assert.False(f._Check2_1.Enabled);
            WhenShown<frmConfig1>(c =>
            {
                Assert.Equal("0", Find(c, "numInterfaceID").Text);
                ((NumericUpDown)Find(c, "numAcceptorID")).Value = 5;
                ((NumericUpDown)Find(c, "numInterfaceID")).Value = 2;
                ((NumericUpDown)Find(c, "numEnableID")).Value = 3;
                ((Button)Find(c, "cmdOK")).PerformClick();
            });
            // cmdConfig_2 configures acceptor index 1, which is why GetMode reads index 1.
            f._cmdConfig_2.PerformClick();
            Assert.True(f._Check2_1.Enabled);
            Assert.False(f._Check5_2.Enabled);
            int id = 0;
            byte itf = 0, en = 0, al = 0;
            HW200Util.fnHW200Lim_GetMode(1, ref id, ref itf, ref en, ref al);
            Assert.Equal(new[] { 5, 2, 3, 0 }, new[] { id, itf, en, al });

            // Reopening shows the stored acceptor ID 5; Cancel discards the interface change, so
            // the interface stays 2.
            WhenShown<frmConfig1>(c =>
            {
                Assert.Equal(5, ((NumericUpDown)Find(c, "numAcceptorID")).Value);
                ((NumericUpDown)Find(c, "numInterfaceID")).Value = 0;
                ((Button)Find(c, "cmdCancel")).PerformClick();
            });
            f._cmdConfig_2.PerformClick();
            HW200Util.fnHW200Lim_GetMode(1, ref id, ref itf, ref en, ref al);
            Assert.Equal(2, itf);
            Assert.True(f._Check2_1.Enabled);
        }
    }
}
