/*
 * Holds hardware settings for four units and plugs them into a property framework. Each hw200 unit
 * has identifier and limit bytes plus two 16-entry integer tables. HW200Setting groups exactly
 * four units. Both classes write themselves with short custom keys through ISerializable, and both
 * deep-copy through Clone. PropHW200Setting wraps an HW200Setting as a property value and turns
 * anything else into a fresh default. PropHW200SettingDesc accepts only HW200Setting values and
 * sends editing to a dialog on the owning HW200 instead of an edit box.
 */
using System;
using EPControl;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace LANDAVAN
{
    public struct HWReadBuffer
    {
        /// <summary>
        /// May be null, in which case ToString yields an empty string.
        /// </summary>
        public byte[] buffer;

        /// <summary>
        /// Joins the bytes as unpadded lowercase hex, separated by commas; for example, {0x0A,
        /// 0xFF, 0x03} gives "a,ff,3".
        /// </summary>
        public override string ToString()
        {
            string rtn = "";
            if (buffer != null)
            {
                for (int i = 0; i < buffer.Length; i++)
                {
                    if (i > 0) { rtn += ","; }
                    rtn += buffer[i].ToString("x");
                }
            }
            return rtn;
        }
    }

    /// <summary>
    /// Data is null until Init runs, and copying the struct copies only the array reference, not
    /// the elements.
    /// </summary>
    public struct IntArray
    {
        public int[] Data;
        public void Init(int count)
        {
            Data = new int[count];
            for (int i = 0; i < count; i++) { Data[i] = 0; }
        }
    }


    // hw200 structure
    // can be serialized to a serialized stream
    [Serializable]
    public class hw200 : System.Runtime.Serialization.ISerializable, ICloneable
    {
        public int acceptorID = 0;
        public byte interfaceID = 0;
        public byte enableID = 0;
        public byte alarmID = 0;

        public byte hi = 0;
        public byte lo = 0;
        public byte enable = 0;

        /// <summary>
        /// Every constructor sizes both tables to 16. Serialization and Clone index 0 to 15
        /// directly, so the length must stay 16.
        /// </summary>
        public IntArray ChannelsUsed;
        public IntArray Values;

        public hw200()
        {
            // Needed because IntArray is a struct whose Data starts out null.
            Values.Init(16);
            ChannelsUsed.Init(16);
        }

        // Serialized Stream output for serialization
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("acc", acceptorID);
            info.AddValue("int", interfaceID);
            info.AddValue("eni", enableID);
            info.AddValue("ala", alarmID);
            info.AddValue("hi", hi);
            info.AddValue("lo", lo);
            info.AddValue("en", enable);

            // Each entry gets its own key, "c0" to "c15" for channels and "v0" to "v15" for
            // values. The deserializing constructor reads these exact keys.
            for (int i = 0; i < 16; i++)
            {
                info.AddValue("c" + i.ToString(), ChannelsUsed.Data[i]);
            }
            for (int i = 0; i < 16; i++)
            {
                info.AddValue("v" + i.ToString(), Values.Data[i]);
            }
        }

        // Deserialize from serialized stream
        protected hw200(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The serialization constructor does not run the public constructor, so the tables
            // must be allocated here before they are filled.
            Values.Init(16);
            ChannelsUsed.Init(16);

            // Keys must match those written in GetObjectData, because SerializationInfo throws
            // when a requested name is absent.
            acceptorID = info.GetInt32("acc");
            interfaceID = info.GetByte("int");
            enableID = info.GetByte("eni");
            alarmID = info.GetByte("ala");
            hi = info.GetByte("hi");
            lo = info.GetByte("lo");
            enable = info.GetByte("en");

            for (int i = 0; i < 16; i++)
            {
                ChannelsUsed.Data[i] = info.GetInt32("c" + i.ToString());
            }
            for (int i = 0; i < 16; i++)
            {
                Values.Data[i] = info.GetInt32("v" + i.ToString());
            }
        }

        public object Clone()
        {
            // The new instance has its own freshly allocated tables, so copying element by element
            // leaves the clone independent of this object.
            hw200 d = new hw200();

            d.acceptorID = acceptorID;
            d.interfaceID = interfaceID;
            d.enableID = enableID;
            d.alarmID = alarmID;
            d.hi = hi;
            d.lo = lo;
            d.enable = enable;

            for (int i = 0; i < 16; i++)
            {
                d.ChannelsUsed.Data[i] = ChannelsUsed.Data[i];
                d.Values.Data[i] = Values.Data[i];
            }

            return d;
        }
    }

    [Serializable]
    public class HW200Setting : System.Runtime.Serialization.ISerializable, ICloneable
    {
        public hw200[] Settings;
        public HW200Setting()
        {
            // Always four units; GetObjectData, the serialization constructor and Clone all loop
            // over exactly four.
            Settings = new hw200[4];
            for(int i=0; i<4; i++)
            {
                Settings[i] = new hw200();
            }
        }

        // Serialized Stream output for serialization
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            for (int i = 0; i < 4; i++)
            {
                // Each unit is stored as a nested hw200 object under "hw0" to "hw3", which invokes
                // hw200's own GetObjectData.
                info.AddValue("hw" + i.ToString(), Settings[i], typeof(hw200));
            }
        }

        // Deserialize from serialized stream
        protected HW200Setting(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            Settings = new hw200[4];
            for (int i = 0; i < 4; i++)
            {
                // Each entry is rebuilt through hw200's protected serialization constructor.
                Settings[i] = (hw200)info.GetValue("hw" + i.ToString(), typeof(hw200));
            }
        }

        public object Clone()
        {
            HW200Setting c = new HW200Setting();
            for (int i = 0; i < 4; i++)
            {
                // Clones every unit, so editing the copy's tables never alters this instance.
                c.Settings[i] = (hw200)Settings[i].Clone();
            }
            return c;
        }

    }


    /// <summary>
    /// PROPERTY
    /// </summary>
    [Serializable]
    public class PropHW200Setting : clsProperty, System.Runtime.Serialization.ISerializable, ICloneable
    {
        /// <summary>
        /// Null and wrong-typed inputs give a new default with four zeroed units. An input that is
        /// already an HW200Setting is returned as the same instance, not a copy.
        /// </summary>
        public static HW200Setting ToHW200Setting(object p)
        {
            if (p == null) { return new HW200Setting(); }
            if (p is HW200Setting) { return (HW200Setting)p; }
            return new HW200Setting();
        }
        public PropHW200Setting() : base()
        {
            oValue = new HW200Setting();
        }
        public PropHW200Setting(object p)
            : base()
        {
            oValue = ToHW200Setting(p);
        }

        public override bool setProperty(object oVal)
        {
            // Invalid values leave oValue unchanged and report false. A valid value is stored by
            // reference.
            if (PropHW200SettingDesc.IsValidValue(oVal) == false) { return false; }

            oValue = oVal;
            return true;
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Going through ToHW200Setting means a null or wrong-typed oValue is written out as a
            // default setting.
            HW200Setting c = ToHW200Setting(oValue);
            info.AddValue("c", c, typeof(HW200Setting));
        }
        protected PropHW200Setting(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Reads the "c" entry written by GetObjectData, after the base constructor has
            // restored its own fields.
            oValue = info.GetValue("c", typeof(HW200Setting));
        }

        public object Clone() { return Clone2(); }

        public override string ToString()
        {
            HW200Setting c = ToHW200Setting(oValue);
            return c.ToString();
        }
        public override string ToDispString()
        {
            return ToString();
        }

    }

    public class PropHW200SettingDesc : clsPropertyDesc, ICloneable
    {
        protected override void clsInit()
        {
            objProperty = new PropHW200Setting();
        }
        public PropHW200SettingDesc()
        {
        }
        public PropHW200SettingDesc(int idx, bool common, object sample)
            : base(idx, common, sample)
        {
        }

        object ICloneable.Clone() { return Clone2(); }

        public static bool IsValidValue(object v)
        {
            // The is test alone already returns false for null.
            if (v != null && v is HW200Setting) { return true; }
            return false;
        }

        // to display dialog instead of editbox
        public override bool showSelectionDialog(Form frmOwner, ref object retValue)
        {
            // Dialog editing works only when the property's owner is an HW200. Otherwise false is
            // returned and retValue is left untouched.
            HW200 o = objProperty.owner as HW200;
            if (o == null) { return false; }
            return o.showSelectionDialog(frmOwner);
        }

        /// <summary>
        /// Together with useSelectionDialog, this forces edits of the structured value through the
        /// owner's dialog.
        /// </summary>
        public override bool allowInPlaceEditing() { return false; }
        public override bool useSelectionDialog() { return true; }

    }



}
