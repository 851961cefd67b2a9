/*
 * xUnit tests that drive an HW200 instance through its properties and named calls and then check
 * what reached the device functions of HW200Util, which events fired, and what serialization,
 * registry saving and status decoding give back. The shared objects come from the TestHost base
 * class: hw, the fired event list and the acceptor Setting(). xUnit builds a new test class
 * instance for each test, so the base constructor runs again before every test. Tests that wait on
 * the device use Pump with a condition and an optional timeout in milliseconds.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using EPControl;
using Xunit;

namespace LANDAVAN.Tests
{
    /// <summary>The jobs that reach the acceptors, through the device stand-in.</summary>
    public class DeviceTests : TestHost
    {
        /// <summary>
        /// This checks every form open in the process, so a run form left open by an earlier step
        /// still counts.
        /// </summary>
        static bool RunFormOpen { get { return Application.OpenForms.OfType<frmHW200Run>().Any(); } }

        [Fact]
        public void ValidatorSettingIsPushedToTheDevice()
        {
            // Setting the Validator property alone should write every acceptor's mode, connection
            // and channel tables to the device. The expected numbers match the Settings order
            // checked in the save test: acceptor IDs 0, 11, 12 and 13, and lo bytes 0 to 3.
            hw.setProperty(Validator, null, Setting());
            int id = 0;
            byte itf = 0, en = 0, al = 0, hi = 0, lo = 0, enable = 0;
            Assert.True(HW200Util.fnHW200Lim_GetMode(2, ref id, ref itf, ref en, ref al));
            Assert.Equal(12, id);
            HW200Util.fnHW200Lim_GetConnect(3, ref hi, ref lo, ref enable);
            Assert.Equal(3, lo);
            Assert.Equal(25, DeviceValues(0)[3]);
            Assert.Equal(1, DeviceChannelsUsed(0)[4]);
            Assert.Equal(300, DeviceValues(3)[3]);
            Assert.Equal(1, DeviceChannelsUsed(3)[3]);
        }

        [Fact]
        public void EnableAcceptsCoinsOnUsedChannels()
        {
            hw.setProperty(Validator, null, Setting());
            // With a minimum of 50, the first coin (channel 3, worth 25) stays below it and fires
            // only InsertValue.
            hw.setProperty(MinimumValue, null, 50);
            Call("Enable");
            Assert.Equal(1, IntProp(USBCount));
            Assert.True(RunFormOpen);
            Coin(0, "3");
            Assert.True(Pump(() => fired.Count > 0));
            Assert.Equal(new[] { "InsertValue" }, fired);
            Assert.Equal(25, IntProp(CurrentValue));
            // Three coins give only two InsertValue events and a total of 65, which is 25 plus 40,
            // so one of channels 5 and 4 is not counted. Reaching 50 adds GotMinValue after the
            // second InsertValue.
            Coin(0, "5");
            Coin(0, "4");
            Assert.True(Pump(() => fired.Count > 1));
            Assert.Equal(new[] { "InsertValue", "InsertValue", "GotMinValue" }, fired);
            Assert.Equal(65, IntProp(CurrentValue));
            Assert.Equal(65, IntProp(TotalValue));
            // A fresh HW200Util reading the stored total shows that the total was persisted, not
            // only held in memory.
            HW200Util saved = new HW200Util();
            saved.LoadTotal();
            Assert.Equal(65, saved.totalValue);
            Assert.False(clsProperty.ToBool(Prop(Error)));
        }

        [Fact]
        public void TimePriceChargesEachSecondWhileResumed()
        {
            // Time charging is tested in run mode. The value starts at 100, and nothing may be
            // charged for 1.3 s after Enable until Resume is called.
            clsAppGlobals.RunMode = true;
            hw.setProperty(TimePrice, null, 1);
            Call("SetValue", 100);
            Call("Enable");
            Assert.False(Pump(() => IntProp(CurrentValue) < 100, 1300));
            Call("Resume");
            // Falling below 99 needs at least two one-unit charges within 3 s.
            Assert.True(Pump(() => IntProp(CurrentValue) < 99, 3000));
            Call("Pause");
            int left = IntProp(CurrentValue);
            Assert.False(Pump(() => IntProp(CurrentValue) != left, 1300));
            // Setting Paused to false must restart charging just as Resume does.
            hw.setProperty(Paused, null, false);
            Assert.True(Pump(() => IntProp(CurrentValue) < left, 2000));
            // A TimePrice of 0 stops charging even while the instance is resumed.
            hw.setProperty(TimePrice, null, 0);
            left = IntProp(CurrentValue);
            Assert.False(Pump(() => IntProp(CurrentValue) != left, 1300));
        }

        [Fact]
        public void DisableClosesTheRunFormAndTheDevices()
        {
            Call("Enable");
            Assert.True(HW200Util.fnHW200Lim_DevOpened(0));
            Call("Disable");
            Assert.False(RunFormOpen);
            Assert.False(HW200Util.fnHW200Lim_DevOpened(0));
            Assert.Equal(0, IntProp(USBCount));
        }

        [Fact]
        public void FailingReadRaisesError()
        {
            Call("Enable");
            Coin(0, "fail");
            Assert.True(Pump(() => fired.Count > 0));
            Assert.Equal("Error", fired[0]);
            Assert.True(clsProperty.ToBool(Prop(Error)));
            // The message must match exactly, including its two leading spaces.
            Assert.Equal("  Error reading USB port. Error Code=31. Program Step=2", Prop(ErrorText));
        }

        [Fact]
        public void SaveAndLoadBringBackSettingsAndTotal()
        {
            hw.InstanceName = "kiosk";
            hw.setProperty(Validator, null, Setting());
            hw.setProperty(UsagePrice, null, 7);
            Call("AddValue", 40);
            MemoryStream m = new MemoryStream();
            // The instance is serialized before Validator and the total are changed. This shows
            // which values come from the stream and which come from the stored total.
            new BinaryFormatter().Serialize(m, hw);
            hw.setProperty(Validator, null, new HW200Setting());
            Call("SetTotalValue", 90);

            m.Position = 0;
            HW200 loaded = (HW200)new BinaryFormatter().Deserialize(m);
            // OnDeserialize has to run after Deserialize and before the instance is used. The
            // asserts below expect it to push the settings back to the device and to restore each
            // property's owner.
            loaded.OnDeserialize();
            Assert.Equal("kiosk", loaded.InstanceName);
            Assert.Equal(7.0, loaded.getProperty(UsagePrice, null));
            // CurrentValue comes back as 0 even though 40 was added before saving, while
            // TotalValue gives 90, the value set after the stream was written.
            Assert.Equal(0, clsProperty.ToInt(loaded.getProperty(CurrentValue, null)));
            Assert.Equal(90, clsProperty.ToInt(loaded.getProperty(TotalValue, null)));
            HW200Setting s = (HW200Setting)loaded.getProperty(Validator, null);
            Assert.Equal(40, s.Settings[0].Values.Data[4]);
            Assert.Equal(new[] { 0, 11, 12, 13 }, s.Settings.Select(x => x.acceptorID));
            Assert.Equal(new byte[] { 0, 1, 2, 3 }, s.Settings.Select(x => x.lo));
            Assert.Equal(new[] { 1, 1, 1 }, new[] { 1, 2, 3 }.Select(i => s.Settings[i].ChannelsUsed.Data[i]));
            Assert.Equal(300, s.Settings[3].Values.Data[3]);
            // The device was just given an empty setting, so these values can only come from the
            // load.
            Assert.Equal(40, DeviceValues(0)[4]);
            Assert.Equal(1, DeviceChannelsUsed(0)[3]);
            Assert.Same(loaded, loaded[Validator].objProperty.owner);
        }

        [Fact]
        public void HealthReportCountsDevicesAfresh()
        {
            hw.InstanceName = "door";
            Assert.Equal("door", hw.DeviceID());
            // HW200LIM_DEVICES sets how many devices the device functions report. HealthInfo
            // counts them, but USBCount still reads 0.
            Environment.SetEnvironmentVariable("HW200LIM_DEVICES", "3");
            Assert.Equal("USB Devices working: 3", hw.HealthInfo());
            Assert.Equal(0, IntProp(USBCount));
            Environment.SetEnvironmentVariable("HW200LIM_DEVICES", "0");
            // After all devices are closed, a second report with the variable at 0 must give 0, so
            // the count is taken again on each call.
            HW200Util.fnHW200Lim_CloseDevAll();
            Assert.Equal("USB Devices working: 0", hw.HealthInfo());
        }

        [Fact]
        public void ModeChangeAndClosingCloseTheRunFormAndDevices()
        {
            Call("Enable");
            // Both leaving run mode and closing must shut the run form and the devices. Enable is
            // called again in between so that each path starts from an open state.
            hw.OnModeChange(true);
            Assert.False(RunFormOpen);
            Assert.Equal(-1, HW200Util.fnHW200Lim_FindOpenedDevice());
            Call("Enable");
            hw.OnClosing();
            Assert.False(RunFormOpen);
            Assert.Equal(0, HW200Util.fnHW200Lim_USBsFound());
        }

        [Fact]
        public void RegistrySaveAndLoadKeepAllFourAcceptors()
        {
            hw.setProperty(Validator, null, Setting());
            // The device is given its own values after Save. Those values are then cleared, so
            // that Load on a separate HW200Util has to write the saved mode and connection back.
            HW200Util.fnHW200Lim_SetMode(1, 77, 2, 3, 4);
            HW200Util.fnHW200Lim_SetConnect(2, 9, 8, 1);
            hw.totalValue = 123;
            hw.Save();

            hw.setProperty(Validator, null, new HW200Setting());
            HW200Util.fnHW200Lim_SetMode(1, 0, 0, 0, 0);
            HW200Util.fnHW200Lim_SetConnect(2, 0, 0, 0);
            HW200Util other = new HW200Util();
            other.Load();
            Assert.Equal(123, other.totalValue);
            Assert.Equal(25, other.Values[0].Data[3]);
            Assert.Equal(300, other.Values[3].Data[3]);
            Assert.Equal(25, DeviceValues(0)[3]);
            Assert.Equal(new[] { 1, 1, 1 }, new[] { 1, 2, 3 }.Select(i => DeviceChannelsUsed(i)[i]));
            int id = 0;
            byte itf = 0, en = 0, al = 0, hi = 0, lo = 0, enable = 0;
            HW200Util.fnHW200Lim_GetMode(1, ref id, ref itf, ref en, ref al);
            Assert.Equal(new[] { 77, 2, 3, 4 }, new[] { id, itf, en, al });
            HW200Util.fnHW200Lim_GetConnect(2, ref hi, ref lo, ref enable);
            Assert.Equal(new byte[] { 9, 8, 1 }, new[] { hi, lo, enable });

            hw.totalValue = 5;
            // The total is saved and loaded on its own, without the full Save.
            hw.SaveTotal();
            other.LoadTotal();
            Assert.Equal(5, other.totalValue);
        }

        [Theory]
        [InlineData(0, 0, "READY")]
        [InlineData(8, 0, "STACKED")]
        [InlineData(3, 0, "READY")]
        [InlineData(8, 0x01, "FAILED")]
        [InlineData(0, 0x05, "C.BOX FULL")]
        [InlineData(0, 0x15, "JAMMED")]
        public void StatusStringNamesTheStageThenTheLastFault(byte stage, byte faults, string text)
        {
            // Byte 1 holds the stage and byte 2 the faults. A nonzero fault byte wins over the
            // stage: 8 with 0x01 gives FAILED, not STACKED. Stage 3 falls back to READY.
            hw.ReadBuffer[2].buffer[1] = stage;
            hw.ReadBuffer[2].buffer[2] = faults;
            Assert.Equal(text, hw.StatusString(2));
        }
    }
}
