// Stand-in for the host program (EPControl): methods, actions, events and tasks.
using System;

namespace EPControl
{
    /// <summary>A method of a performer, with its parameter descriptors.</summary>
    public class clsMethod
    {
        public object owner;
        private string sName;
        private string sDesc;
        private readonly short nID;
        private readonly clsPropertyDesc[] paramTypes;

        public clsMethod(string name, string desc, short id, int paramCount)
        {
            sName = name;
            sDesc = desc;
            nID = id;
            paramTypes = new clsPropertyDesc[paramCount];
        }
        public string MethodName { get { return sName; } }
        public string MethodDesc { get { return sDesc; } }
        public short MethodID { get { return nID; } }
        public int ParamCount { get { return paramTypes.Length; } }

        public void SetDescription(string name, string desc)
        {
            sName = name;
            sDesc = desc;
        }
        /// <summary>The host's designer shows these texts; this stand-in has no designer.</summary>
        public void setParamDesc(int i, string name, string desc)
        {
        }
        public void setParameterType(int i, clsPropertyDesc desc) { paramTypes[i] = desc; }
        public clsPropertyDesc getParameterType(int i) { return paramTypes[i]; }
    }

    /// <summary>The method that sets a property of its owner.</summary>
    public class clsMethodSetProp : clsMethod
    {
        public clsMethodSetProp(string name, string desc, short id, int paramCount)
            : base(name, desc, id, paramCount)
        {
        }
    }

    /// <summary>A call of a method: one property per parameter, made from the parameter types.</summary>
    public class clsAction
    {
        public int nMethodID;
        public clsProperty[] methodParams;

        public clsAction(clsMethod method)
        {
            nMethodID = method.MethodID;
            methodParams = new clsProperty[method.ParamCount];
            for (int i = 0; i < methodParams.Length; i++)
            {
                methodParams[i] = method.getParameterType(i).objProperty.Clone2();
            }
        }
    }

    public class EPSTDEventArgs : EventArgs
    {
    }

    /// <summary>A task of the host's program, run when an event fires.</summary>
    public class clsTask
    {
        private readonly Action<object, EPSTDEventArgs> run;

        public clsTask(Action<object, EPSTDEventArgs> run)
        {
            this.run = run;
        }
        public void Execute(object sender, EPSTDEventArgs e)
        {
            run(sender, e);
        }
    }

    /// <summary>An event: runs the task assigned to it.</summary>
    public class clsEPEvent : IEvent
    {
        private readonly int nEventID;
        private clsTask task;

        public clsEPEvent(int id)
        {
            nEventID = id;
        }
        public int EventID { get { return nEventID; } }
        public clsEPEvent getBaseEvent() { return this; }
        public void setTask(clsTask tsk) { task = tsk; }
        public void epHandler(object sender, EPSTDEventArgs e)
        {
            if (task != null)
            {
                task.Execute(sender, e);
            }
        }
    }
}
