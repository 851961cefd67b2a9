// Stand-in for the host program (EPControl): property values, their descriptors and the
// performer serializer.
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace EPControl
{
    /// <summary>One property value and its owner.</summary>
    [Serializable]
    public class clsProperty : ISerializable
    {
        protected object oValue;
        [NonSerialized]
        public object owner;

        public clsProperty()
        {
        }
        protected clsProperty(SerializationInfo info, StreamingContext context)
        {
            oValue = info.GetValue("v", typeof(object));
        }
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("v", oValue);
        }

        public object getCoreValue() { return oValue; }
        public object getCoreValue(object key) { return oValue; }
        public object getValue() { return oValue; }
        public virtual bool IsMultipleValued() { return false; }
        public void setTypeAndValue(object v) { oValue = v; }

        /// <summary>
        /// Converts v to the type of the value held; false when it can't.
        /// </summary>
        public virtual bool setProperty(object v)
        {
            if (oValue == null || v == null)
            {
                oValue = v;
                return true;
            }
            try
            {
                oValue = Convert.ChangeType(v, oValue.GetType(), CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool setProperty(object key, object v) { return setProperty(v); }

        public static int ToInt(object v)
        {
            try
            {
                return Convert.ToInt32(Convert.ToDouble(v, CultureInfo.InvariantCulture));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public static bool ToBool(object v)
        {
            try
            {
                return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static void AssignOwner(IProperties owner)
        {
            for (int i = 0; i < owner.Count; i++)
            {
                owner[i].objProperty.owner = owner;
            }
        }

        public clsProperty Clone2() { return (clsProperty)MemberwiseClone(); }
        public virtual string ToDispString() { return oValue == null ? "" : oValue.ToString(); }
    }

    /// <summary>Describes a property: how it is edited and its value.</summary>
    public class clsPropertyDesc
    {
        public clsProperty objProperty;
        public bool bReadOnly;
        public bool bRuntimeReadOnly;
        public int nAttributes;

        public clsPropertyDesc()
        {
            clsInit();
        }
        public clsPropertyDesc(int index, bool common, object sample)
        {
            clsInit();
            if (sample != null)
            {
                objProperty.setTypeAndValue(sample);
            }
        }
        protected virtual void clsInit() { objProperty = new clsProperty(); }

        public virtual bool showSelectionDialog(Form frmOwner, ref object retValue) { return false; }
        public virtual bool allowInPlaceEditing() { return true; }
        public virtual bool useSelectionDialog() { return false; }
        public void SetOwner(object owner) { objProperty.owner = owner; }

        public clsPropertyDesc Clone2()
        {
            clsPropertyDesc d = (clsPropertyDesc)MemberwiseClone();
            d.objProperty = objProperty.Clone2();
            return d;
        }
    }

    public class clsPropBoolDesc : clsPropertyDesc
    {
        public clsPropBoolDesc(int index, bool common, bool sample) : base(index, common, sample) { }
    }

    /// <summary>A property of a performer, as a method parameter.</summary>
    public class clsPerformerProp
    {
        public int PropertyID;
        public object AdditionalID;
    }
    public class clsPropPerformerProp : clsProperty
    {
        public clsPropPerformerProp() { oValue = new clsPerformerProp(); }
    }
    public class clsPropPerformerPropDesc : clsPropertyDesc
    {
        public bool bRestrictToOwner;
        public bool bAllowInPlaceEdit;
        protected override void clsInit() { objProperty = new clsPropPerformerProp(); }
    }

    /// <summary>A control of a page.</summary>
    public class clsPerformer
    {
        public int ControlID;
        public int PageID;
    }
    /// <summary>An event of a control, as a method parameter.</summary>
    public class clsEventID
    {
        public int EventID;
        public clsPerformer EventOwner;
    }
    public class clsPropEventDesc : clsPropertyDesc
    {
        public bool bWritableEvent;
        public clsPropEventDesc(int index, bool common, object sample) : base(index, common, sample) { }
    }

    /// <summary>Actions or a task, as a method parameter.</summary>
    public class clsPerformerActions
    {
        public bool bIsTask;
        public int ActionID;
    }
    public class clsPropActionsDesc : clsPropertyDesc
    {
        public clsPropActionsDesc(int index, bool common, object sample) : base(index, common, sample) { }
    }

    /// <summary>
    /// Saves each property's value object by index, so that a property's own serialization runs.
    /// </summary>
    public class clsPerformerSerializer
    {
        private readonly IProperties performer;

        public clsPerformerSerializer(IProperties performer)
        {
            this.performer = performer;
        }
        public void Save(SerializationInfo info, StreamingContext context)
        {
            for (int i = 0; i < performer.Count; i++)
            {
                info.AddValue("p" + i.ToString(), performer[i].objProperty);
            }
        }
        public void Load(SerializationInfo info, StreamingContext context)
        {
            for (int i = 0; i < performer.Count; i++)
            {
                performer[i].objProperty = (clsProperty)info.GetValue("p" + i.ToString(), typeof(clsProperty));
            }
            clsProperty.AssignOwner(performer);
        }
    }
}
