// Stand-in for the host program (EPControl): the interfaces through which the host calls a performer.
using System.Drawing;
using System.Windows.Forms;

namespace EPControl
{
    /// <summary>Identity of a control in the host.</summary>
    public interface Iepid
    {
        int ID { get; set; }
        string InstanceName { get; set; }
    }

    /// <summary>A performer: its type texts, methods, events and life cycle.</summary>
    public interface IPerformer
    {
        short Version { get; }
        string StaticTypeName { get; set; }
        string StaticCategory { get; }
        string StaticDescription { get; set; }
        Image ImageIcon { get; set; }
        string DistributionFiles();
        int getMethodCount();
        clsMethod getMethod(int index);
        void DO(clsAction objAction, object sender, EPSTDEventArgs e);
        int getEventCount();
        IEvent getEventByID(int eventID);
        string getEventNameByID(int eventID);
        string getEventDescByID(int eventID);
        void OnDeserialize();
        void OnModeChange(bool bRun);
        void OnClosing();
    }

    /// <summary>The property sheet of a control.</summary>
    public interface IProperties
    {
        int Count { get; }
        string GetPropertyName(int index);
        string GetPropertyDesc(int index);
        clsPropertyDesc this[int index] { get; }
        object getProperty(int index, object key);
        void setProperty(int index, object key, object oValue);
        bool Changed { get; set; }
    }

    /// <summary>UI text blocks that the host may translate.</summary>
    public interface IUIResource
    {
        IUIText[] GetUITexts();
    }

    /// <summary>Health report used by the host's monitor.</summary>
    public interface IHealthMonitor
    {
        string DeviceID();
        string HealthInfo();
    }

    /// <summary>A designer group that holds controls.</summary>
    public interface IEPUIDesigner
    {
    }

    /// <summary>A block of UI texts.</summary>
    public interface IUIText
    {
        ushort Count { get; }
        string GetText(ushort index);
    }

    /// <summary>An event of a performer.</summary>
    public interface IEvent
    {
        clsEPEvent getBaseEvent();
        void epHandler(object sender, EPSTDEventArgs e);
    }
}
