// The start: a short host for the HW200 performer. It does the host program's part and no more:
// creates the performer, gives each of its events a task that prints it, runs a Windows Forms
// message loop and turns each line of standard input into a call of the performer.
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using EPControl;
using LANDAVAN;

namespace Example
{
    /// <summary>
    /// All methods share the two static fields below and run on the UI thread, except ReadCommands,
    /// which only reads input and hands each line over.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The "load" command replaces this performer, so every method and every task reads the
        /// field at call time and always sees the current one.
        /// </summary>
        static HW200 hw;
        /// <summary>
        /// An empty form, never shown, that the reader thread needs in order to marshal each
        /// command onto the UI thread.
        /// </summary>
        static Form host;

        [STAThread]
        static void Main(string[] args)
        {
            // RunMode starts in design mode; only the "run" and "design" commands change it later.
            clsAppGlobals.RunMode = false;
            clsAppGlobals.OnLoadEventHandler = LoadTask;
            hw = new HW200();
            // With no argument the instance name is HW200_1.
            hw.InstanceName = args.Length > 0 ? args[0] : "HW200_1";
            AssignTasks();

            host = new Form();
            // Reading Handle forces the window handle to be created; Control.Invoke from the
            // reader thread throws if the handle does not exist yet.
            IntPtr handle = host.Handle;
            Thread reader = new Thread(ReadCommands);
            // As a background thread the reader never keeps the process alive after
            // Application.Exit.
            reader.IsBackground = true;
            reader.Start();
            // The message loop runs with no main form until "quit" calls Application.Exit.
            Application.Run();
        }

        /// <summary>The host's task loader: the task with this id prints the event it is given for.</summary>
        static clsTask LoadTask(bool bActions, int id)
        {
            // The id is captured when the task is built, while the event name and the values are
            // read each time the task fires.
            return new clsTask((sender, e) => Console.WriteLine("event " + hw.getEventNameByID(id) + ": " + Values()));
        }

        /// <summary>Gives each event its task through the performer's own method AssignActions.</summary>
        static void AssignTasks()
        {
            // Events are visited by index, but each task is keyed by the event's own EventID,
            // which is also used as the ActionID.
            clsMethod m = FindMethod("AssignActions");
            for (int i = 0; i < hw.getEventCount(); i++)
            {
                int id = ((clsEPEvent)hw.getEventByIndex(i)).EventID;
                clsAction act = new clsAction(m);
                act.methodParams[0].setTypeAndValue(new clsEventID { EventID = id, EventOwner = new clsPerformer() });
                act.methodParams[1].setTypeAndValue(new clsPerformerActions { bIsTask = true, ActionID = id });
                hw.DO(act, null, null);
            }
        }

        static void ReadCommands()
        {
            string line;
            // ReadLine returns null at end of input, and then a final "quit" closes the performer.
            while ((line = Console.ReadLine()) != null)
            {
                // Invoke blocks until Run returns, so commands execute one at a time and in input
                // order.
                host.Invoke((MethodInvoker)delegate { Run(line.Trim()); });
            }
            host.Invoke((MethodInvoker)delegate { Run("quit"); });
        }

        static string Values()
        {
            return "CurrentValue=" + Prop("CurrentValue") + " TotalValue=" + Prop("TotalValue") + " USBCount=" + Prop("USBCount");
        }

        /// <summary>
        /// Matching ignores case and returns the first match, or -1 when no name matches.
        /// </summary>
        static int PropIndex(string name)
        {
            for (int i = 0; i < hw.Count; i++)
            {
                if (string.Equals(hw.GetPropertyName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }

        static object Prop(string name)
        {
            return hw.getProperty(PropIndex(name), null);
        }

        static clsMethod FindMethod(string name)
        {
            for (int i = 0; i < hw.getMethodCount(); i++)
            {
                clsMethod m = hw.getMethod(i);
                if (string.Equals(m.MethodName.Replace(" ", ""), name, StringComparison.OrdinalIgnoreCase)) return m;
            }
            return null;
        }

        static void Run(string line)
        {
            if (line.Length == 0) return;
            // The split makes at most three words, so the last one keeps its spaces: "set Name a
            // b" gives set, Name and "a b".
            string[] w = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            string cmd = w[0];
            // arg is the whole rest of the line; it is used as the file path, the single
            // parameter, or the text of an error message.
            string arg = line.Substring(cmd.Length).Trim();
            // A property is looked up only when there are exactly three words, so "set Name" alone
            // reports an unknown property.
            int prop = w.Length == 3 ? PropIndex(w[1]) : -1;
            // These built-in words are checked before performer methods, so a method with one of
            // these names cannot be called from the input.
            switch (cmd.ToLowerInvariant())
            {
                case "props":
                    for (int i = 0; i < hw.Count; i++)
                    {
                        Console.WriteLine(hw.GetPropertyName(i) + " = " + hw.getProperty(i, null));
                    }
                    return;
                case "set":
                    if (prop < 0)
                    {
                        Console.WriteLine("unknown property: " + arg);
                        return;
                    }
                    hw.setProperty(prop, null, w[2]);
                    Console.WriteLine(hw.GetPropertyName(prop) + " = " + hw.getProperty(prop, null) + " Changed=" + hw.Changed);
                    return;
                case "dialog":
                    object v = null;
                    Console.WriteLine("dialog: " + hw[1].showSelectionDialog(null, ref v));
                    return;
                case "run":
                case "design":
                    clsAppGlobals.RunMode = string.Equals(cmd, "run", StringComparison.OrdinalIgnoreCase);
                    hw.OnModeChange(clsAppGlobals.RunMode);
                    Console.WriteLine("RunMode=" + clsAppGlobals.RunMode + " " + Values());
                    return;
                case "save":
                    using (FileStream f = File.Create(arg))
                    {
                        new BinaryFormatter().Serialize(f, hw);
                    }
                    Console.WriteLine("saved " + arg);
                    return;
                case "load":
                    // The old performer is closed before the file is read; the loaded one then
                    // gets its tasks again, as at start-up.
                    hw.OnClosing();
                    using (FileStream f = File.OpenRead(arg))
                    {
                        hw = (HW200)new BinaryFormatter().Deserialize(f);
                    }
                    hw.OnDeserialize();
                    AssignTasks();
                    Console.WriteLine("loaded " + arg + ": " + Values());
                    return;
                case "info":
                    Console.WriteLine("StaticTypeName=" + hw.StaticTypeName);
                    Console.WriteLine("StaticCategory=" + hw.StaticCategory);
                    Console.WriteLine("StaticDescription=" + hw.StaticDescription);
                    Console.WriteLine("ImageIcon=" + hw.ImageIcon.Size);
                    Console.WriteLine("DistributionFiles=" + hw.DistributionFiles());
                    Console.WriteLine("Version=" + hw.Version);
                    Console.WriteLine("DeviceID=" + hw.DeviceID());
                    Console.WriteLine("HealthInfo=" + hw.HealthInfo());
                    return;
                case "quit":
                    hw.OnClosing();
                    Application.Exit();
                    return;
            }
            // Any other word is matched against method names, ignoring spaces and case.
            clsMethod m = FindMethod(cmd);
            if (m == null)
            {
                Console.WriteLine("unknown command: " + cmd);
                return;
            }
            clsAction act = new clsAction(m);
            // For example, "<method> TotalValue 5" passes the index of TotalValue and the string
            // "5".
            if (m is clsMethodSetProp)
            {
                if (prop < 0)
                {
                    Console.WriteLine("unknown property: " + arg);
                    return;
                }
                act.methodParams[0].setTypeAndValue(new clsPerformerProp { PropertyID = prop });
                act.methodParams[1].setTypeAndValue(w[2]);
            }
            else if (m.ParamCount == 1)
            {
                // A one-parameter method gets the whole rest of the line; other methods run with
                // the parameters that clsAction created.
                act.methodParams[0].setProperty(arg);
            }
            hw.DO(act, null, null);
            Console.WriteLine(m.MethodName + ": " + Values());
        }
    }
}
