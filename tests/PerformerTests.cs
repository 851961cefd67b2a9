/*
 * Exercises the HW200 performer without its form: the property sheet, the type texts, the method
 * and event tables, property conversion, and the value arithmetic behind SetValue, AddValue,
 * CountOne and the events they raise. Every event that TestHost assigns appends its name to fired,
 * so the order of that list is the order in which events were raised. Methods run through Call,
 * which builds an action and passes it to DO, so each method is reached through its action rather
 * than called directly.
 */
using System.Drawing;
using System.Linq;
using EPControl;
using Xunit;

namespace LANDAVAN.Tests
{
    /// <summary>The jobs that need no device: property sheet, texts, methods and their rules.</summary>
    public class PerformerTests : TestHost
    {
        [Fact]
        public void PropertySheetGivesNamesDescriptionsAndValues()
        {
            IProperties p = hw;
            // Properties are numbered 0 to 13; index 14 gives an empty name and a null entry
            // rather than throwing.
            Assert.Equal(14, p.Count);
            Assert.Equal(new[] { "Name", "Validator", "TimePrice", "UsagePrice", "MinimumValue", "LowValue", "CurrentValue", "TotalValue",
                "Paused", "ValidatorEnabled", "Monitor", "USBCount", "Error", "ErrorText" },
                Enumerable.Range(0, 14).Select(p.GetPropertyName));
            Assert.Equal("Price per second. Set it to 0 to disable time counting and charging", p.GetPropertyDesc(TimePrice));
            Assert.All(Enumerable.Range(0, 14), i => Assert.NotEqual("", p.GetPropertyDesc(i)));
            Assert.Equal("", p.GetPropertyName(14));
            Assert.Null(p[14]);
            Assert.IsType<HW200Setting>(p.getProperty(Validator, null));
            // LowValue is held as a long with a default of 500, and Paused starts as true.
            Assert.Equal(500L, p.getProperty(LowValue, null));
            Assert.Equal(true, p[Paused].objProperty.getCoreValue());
            Assert.True(p[CurrentValue].bReadOnly);
        }

        [Fact]
        public void TypeTextsIconAndMethodTable()
        {
            IUIText[] texts = hw.GetUITexts();
            // The seven text tables line up with the 14 properties, 5 events and 11 methods
            // checked below.
            Assert.Equal(new ushort[] { 2, 14, 14, 5, 5, 11, 11 }, texts.Select(t => t.Count));
            Assert.Equal("HW200 coin validator", hw.StaticTypeName);
            Assert.Equal("Control devices", hw.StaticCategory);
            Assert.Equal("", hw.StaticDescription);
            Assert.Equal(new Size(32, 32), hw.ImageIcon.Size);
            Assert.Equal("hw200lim.dll", hw.DistributionFiles());
            Assert.Equal(2, hw.Version);

            Assert.Equal(new[] { "Set property", "Enable", "Pause", "Resume", "Disable", "CountOne", "Reset", "AssignActions", "SetValue", "AddValue", "SetTotalValue" },
                Enumerable.Range(0, 11).Select(i => hw.getMethod(i).MethodName));
            Assert.Equal(new[] { 2, 0, 0, 0, 0, 0, 0, 2, 1, 1, 1 }, Enumerable.Range(0, 11).Select(i => hw.getMethod(i).ParamCount));
            Assert.Equal("Assign actions to an event.", hw.getMethod(7).MethodDesc);
            Assert.IsType<clsMethodSetProp>(hw.getMethod(0));
            Assert.IsType<clsPropPerformerPropDesc>(hw.getMethod(0).getParameterType(0));
            Assert.IsType<clsPropEventDesc>(hw.getMethod(7).getParameterType(0));
            Assert.IsType<clsPropActionsDesc>(hw.getMethod(7).getParameterType(1));
            Assert.Same(hw, hw.getMethod(8).owner);
            // Index 11 is past the end of the method table and gives null.
            Assert.Null(hw.getMethod(11));

            // Event IDs run from 200 to 204; 199 and 205 fall outside that range and give empty
            // texts.
            Assert.Equal(new[] { "InsertValue", "GotMinValue", "ValueLow", "ValueOut", "Error" }, Enumerable.Range(200, 5).Select(hw.getEventNameByID));
            Assert.Equal("Occurs when the current value is low", hw.getEventDescByID(202));
            Assert.Equal("", hw.getEventNameByID(199));
            Assert.Equal("", hw.getEventNameByID(205));
            Assert.Equal("", hw.getEventDescByID(205));
        }

        [Fact]
        public void SetPropertyConvertsAndMarksChangedOnlyAtDesignTime()
        {
            // The string "2" is converted to the double 2.0, and Changed is set because RunMode is
            // false.
            hw.setProperty(TimePrice, null, "2");
            Assert.Equal(2.0, Prop(TimePrice));
            Assert.True(hw.Changed);

            // Input that cannot be converted leaves the old value in place, including for the
            // setting object.
            hw.setProperty(TimePrice, null, "not a number");
            Assert.Equal(2.0, Prop(TimePrice));
            hw.setProperty(Validator, null, "not a setting");
            Assert.IsType<HW200Setting>(Prop(Validator));

            // RunMode is set before the performer is created; a change made while running does not
            // mark it Changed. The TestHost constructor resets RunMode for the next test.
            clsAppGlobals.RunMode = true;
            HW200 running = NewHW200();
            running.setProperty(UsagePrice, null, 3);
            Assert.Equal(3.0, running.getProperty(UsagePrice, null));
            Assert.False(running.Changed);
        }

        [Fact]
        public void SetValueAddValueSetTotalValueAndReset()
        {
            hw.setProperty(MinimumValue, null, 10);
            // SetValue sets only the current value: the total is not touched and no event fires.
            Call("SetValue", 30);
            Assert.Equal(30, IntProp(CurrentValue));
            Assert.Equal(0, IntProp(TotalValue));
            Assert.Empty(fired);

            // AddValue adds to both the current value and the total, raises InsertValue and saves
            // the total, which a fresh HW200Util reads back with LoadTotal.
            Call("AddValue", 20);
            Assert.Equal(50, IntProp(CurrentValue));
            Assert.Equal(20, IntProp(TotalValue));
            Assert.Equal(new[] { "InsertValue" }, fired);
            HW200Util saved = new HW200Util();
            saved.LoadTotal();
            Assert.Equal(20, saved.totalValue);

            Call("SetTotalValue", 700);
            Assert.Equal(700, IntProp(TotalValue));
            saved.LoadTotal();
            Assert.Equal(700, saved.totalValue);

            // Reset zeroes only the saved total; the current value stays at 50.
            Call("Reset");
            Assert.Equal(0, IntProp(TotalValue));
            saved.LoadTotal();
            Assert.Equal(0, saved.totalValue);
            Assert.Equal(50, IntProp(CurrentValue));
        }

        [Fact]
        public void GotMinValueOnlyWhenAnInsertCrossesTheMinimum()
        {
            hw.setProperty(MinimumValue, null, 100);
            // 80 is below the minimum of 100, so only InsertValue fires; adding 50 makes 130,
            // which crosses 100 and raises GotMinValue after InsertValue.
            Call("AddValue", 80);
            Assert.Equal(new[] { "InsertValue" }, fired);
            Call("AddValue", 50);
            Assert.Equal(new[] { "InsertValue", "InsertValue", "GotMinValue" }, fired);
            // At 140 the value is already above the minimum, so no second GotMinValue is raised.
            Call("AddValue", 10);
            Assert.Equal(new[] { "InsertValue", "InsertValue", "GotMinValue", "InsertValue" }, fired);

            // Zero and negative amounts are ignored: no event fires and neither value moves,
            // leaving 80 + 50 + 10 = 140.
            Call("AddValue", 0);
            Call("AddValue", -5);
            Assert.Equal(4, fired.Count);
            Assert.Equal(140, IntProp(CurrentValue));
            Assert.Equal(140, IntProp(TotalValue));
        }

        [Fact]
        public void CountOneChargesUsagePriceRaisingValueLowAndValueOut()
        {
            hw.setProperty(UsagePrice, null, 30);
            hw.setProperty(LowValue, null, 40);
            Call("SetValue", 100);
            // At a price of 30 the value goes 100, 70, 40, 10, 0. It first reaches the low mark of
            // 40 on the second charge, which raises ValueLow once.
            Call("CountOne");
            Assert.Equal(70, IntProp(CurrentValue));
            Assert.Empty(fired);
            Call("CountOne");
            Assert.Equal(new[] { "ValueLow" }, fired);
            Call("CountOne");
            Assert.Equal(10, IntProp(CurrentValue));
            Assert.Equal(new[] { "ValueLow" }, fired);
            // 10 − 30 stops at 0 and raises ValueOut; a further charge at 0 raises nothing.
            Call("CountOne");
            Assert.Equal(0, IntProp(CurrentValue));
            Assert.Equal(new[] { "ValueLow", "ValueOut" }, fired);
            Call("CountOne");
            Assert.Equal(0, IntProp(CurrentValue));
            Assert.Equal(2, fired.Count);
        }

        [Fact]
        public void SetPropertyActionSetsTheNamedProperty()
        {
            // The first parameter picks the property by ID, and "75" is converted to the long 75.
            Call("Set property", new clsPerformerProp { PropertyID = LowValue }, "75");
            Assert.Equal(75L, Prop(LowValue));
            Assert.True(hw.Changed);
        }

        [Fact]
        public void AssignActionsRunsTheLoadedTaskWhenItsEventFires()
        {
            int ran = 0;
            // The loader returns a counting task only for ID 7 with bActions false; any other
            // request gets null.
            clsAppGlobals.OnLoadEventHandler = (bActions, id) => id == 7 && !bActions ? new clsTask((s, e) => ran++) : null;
            // Assigning to event 202 replaces the task that records into fired, so fired stays
            // empty. ID 205 lies outside the event range.
            Call("AssignActions", new clsEventID { EventID = 202 }, new clsPerformerActions { bIsTask = true, ActionID = 7 });
            Call("AssignActions", new clsEventID { EventID = 205 }, new clsPerformerActions { bIsTask = true, ActionID = 7 });
            Call("SetValue", 600);
            Call("CountOne");
            Assert.Equal(0, ran);
            hw.setProperty(UsagePrice, null, 200);
            // 600 minus the charge at price 200 is at most 400, which is below the low mark of
            // 500, so ValueLow runs the task once.
            Call("CountOne");
            Assert.Equal(1, ran);
            Assert.Empty(fired);

            clsAppGlobals.OnLoadEventHandler = null;
            // With no loader, reassigning event 202 keeps the task it already has, so the next low
            // crossing from 600 runs it again.
            Call("AssignActions", new clsEventID { EventID = 202 }, new clsPerformerActions { ActionID = 1 });
            Call("SetValue", 600);
            Call("CountOne");
            Assert.Equal(2, ran);
        }
    }
}
