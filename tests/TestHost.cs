/*
 * Gives every test a fresh HW200 and a device state reset to zero. The constructor first points
 * the registry and the device library at per-run and per-test locations through environment
 * variables. It then closes all devices, resets acceptors 0 to 3 and installs a loader whose tasks
 * record event names. Only after that does it build hw, because NewHW200 assigns events through
 * that loader. Dispose closes the forms before the performer and then deletes the coin file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EPControl;

namespace LANDAVAN.Tests
{
    /// <summary>
    /// Joins a HW200 to the host stand-in as the host does: its events get tasks through the
    /// method AssignActions and its methods are called through actions. Each test gets its own coin
    /// file; the registry lives in a folder of this test run.
    /// </summary>
    public abstract class TestHost : IDisposable
    {
        /// <summary>
        /// These are indices into the 14-entry property sheet; Name, ValidatorEnabled and Monitor
        /// (0, 9 and 10) have no constant.
        /// </summary>
        protected const int Validator = 1, TimePrice = 2, UsagePrice = 3, MinimumValue = 4, LowValue = 5, CurrentValue = 6,
            TotalValue = 7, Paused = 8, USBCount = 11, Error = 12, ErrorText = 13;
        /// <summary>
        /// The field is static, so every test in the process shares one registry folder, named
        /// after the process ID.
        /// </summary>
        static readonly string registry = Path.Combine(Path.GetTempPath(), "hw200-tests-" + Process.GetCurrentProcess().Id);
        /// <summary>
        /// GetTempFileName creates an empty file, so each test instance starts with its own empty
        /// coin list.
        /// </summary>
        protected readonly string coins = Path.GetTempFileName();
        protected readonly List<string> fired = new List<string>();
        protected HW200 hw;

        protected TestHost()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            Environment.SetEnvironmentVariable("HW200LIM_COINS", coins);
            Environment.SetEnvironmentVariable("HW200LIM_DEVICES", "1");
            HW200Util.fnHW200Lim_CloseDevAll();
            HW200Util.fnHW200Lim_GetSumValue();
            // Each of acceptors 0 to 3 gets mode and connect values of 0 and the tables of a newly
            // built HW200Util, so no earlier test's settings reach this one.
            HW200Util zeros = new HW200Util();
            for (int i = 0; i < 4; i++)
            {
                HW200Util.fnHW200Lim_SetMode(i, 0, 0, 0, 0);
                HW200Util.fnHW200Lim_SetConnect(i, 0, 0, 0);
                zeros.SetChannels(i);
                zeros.SetChannelsUsed(i);
                zeros.SetValues(i);
            }
            // RunMode is static and PerformerTests sets it to true, so it must be reset before hw
            // is built.
            clsAppGlobals.RunMode = false;
            // The loader ignores both arguments when choosing and always returns a task that looks
            // up the name through the hw field at the time it runs.
            clsAppGlobals.OnLoadEventHandler = (bActions, id) => new clsTask((sender, e) => fired.Add(hw.getEventNameByID(id)));
            hw = NewHW200();
        }

        public void Dispose()
        {
            // The form list is copied first because disposing a form removes it from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                f.Dispose();
            }
            hw.OnClosing();
            File.Delete(coins);
        }

        /// <summary>A new performer whose events print into fired.</summary>
        protected HW200 NewHW200()
        {
            HW200 p = new HW200();
            for (int id = 200; id < 205; id++)
            {
                // Each event ID from 200 to 204 is bound as a task whose ActionID equals the event
                // ID, so the loader receives that ID back as id.
                Call(p, "AssignActions", new clsEventID { EventID = id }, new clsPerformerActions { bIsTask = true, ActionID = id });
            }
            return p;
        }

        protected static void Call(HW200 p, string method, params object[] values)
        {
            // Methods are matched by name, and the first match wins. Values fill the parameters in
            // order, and an unknown name throws ArgumentException.
            for (int i = 0; i < p.getMethodCount(); i++)
            {
                clsMethod m = p.getMethod(i);
                if (m.MethodName == method)
                {
                    clsAction a = new clsAction(m);
                    for (int j = 0; j < values.Length; j++)
                    {
                        a.methodParams[j].setTypeAndValue(values[j]);
                    }
                    p.DO(a, null, null);
                    return;
                }
            }
            throw new ArgumentException(method);
        }
        protected void Call(string method, params object[] values) { Call(hw, method, values); }

        protected object Prop(int index) { return hw.getProperty(index, null); }
        /// <summary>
        /// ToInt lets long and double properties be compared as plain ints.
        /// </summary>
        protected int IntProp(int index) { return clsProperty.ToInt(Prop(index)); }

        /// <summary>
        /// Each coin is one "acceptor channel" line appended to the coin file named by
        /// HW200LIM_COINS.
        /// </summary>
        protected void Coin(int acceptor, string channel) { File.AppendAllText(coins, acceptor + " " + channel + "\n"); }

        /// <summary>Runs the message loop until done, or false after ms.</summary>
        protected static bool Pump(Func<bool> done, int ms = 5000)
        {
            // Polls about every 10 ms, and DoEvents lets the form's timers tick between checks;
            // the default limit is 5 seconds.
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Runs act on the newest visible form of type T that a modal loop shows.</summary>
        protected static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread even inside a modal ShowDialog loop, so act
            // runs while the opening call is still blocked. The timer stops before act runs, so
            // act runs only once.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible);
                if (f != null)
                {
                    t.Stop();
                    act(f);
                }
            };
            t.Start();
        }

        /// <summary>
        /// Searches nested controls too; a missing name throws, because the result array is empty.
        /// </summary>
        protected static Control Find(Form f, string name) { return f.Controls.Find(name, true)[0]; }

        /// <summary>Acceptor 0 takes channel 3 at 25 and channel 4 at 40; channel 5 is not used.</summary>
        protected static HW200Setting Setting()
        {
            HW200Setting s = new HW200Setting();
            s.Settings[0].interfaceID = 2;
            s.Settings[0].enable = 1;
            s.Settings[0].ChannelsUsed.Data[3] = 1;
            s.Settings[0].Values.Data[3] = 25;
            s.Settings[0].ChannelsUsed.Data[4] = 1;
            s.Settings[0].Values.Data[4] = 40;
            // Channel 5 gets a value without being marked used, so the tests can show that a value
            // alone does not tick its box.
            s.Settings[0].Values.Data[5] = 99;
            // Acceptors 1 to 3 each use channel i at 100 × i, for example acceptor 2 uses channel
            // 2 at 200, with acceptor ID 10 + i.
            for (int i = 1; i < 4; i++)
            {
                s.Settings[i].acceptorID = 10 + i;
                s.Settings[i].lo = (byte)i;
                s.Settings[i].Values.Data[i] = 100 * i;
                s.Settings[i].ChannelsUsed.Data[i] = 1;
            }
            return s;
        }

        /// <summary>Device tables of acceptor idx, as the device holds them.</summary>
        protected static unsafe int[] DeviceValues(int idx)
        {
            int[] v = new int[16];
            // The array is pinned so the library can write its 16 entries straight into it.
            fixed (int* p = v) { HW200Util.fnHW200Lim_UpdateValues(idx, p, false); }
            return v;
        }
        protected static unsafe int[] DeviceChannelsUsed(int idx)
        {
            int[] v = new int[16];
            fixed (int* p = v) { HW200Util.fnHW200Lim_UpdateChannelsUsed(idx, p, false); }
            return v;
        }
    }
}
