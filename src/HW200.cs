/*
 * Wraps a USB coin and bill validator, reached through HW200Util, as a performer that a host
 * program sets up through numbered properties and drives through numbered methods and events. The
 * stored settings for four acceptor slots are pushed to the library when the object loads and when
 * the Validator property changes, and are read back after the settings dialog closes with OK.
 * Inserted value raises CurrentValue and TotalValue and may fire InsertValue and GotMinValue.
 * CountOne calls charge UsagePrice, and timer ticks from a hidden run form charge TimePrice; both
 * lower CurrentValue and may fire ValueLow and ValueOut. Static tables of names, descriptions and
 * method objects are built once and shared by every instance, and localized text is looked up on
 * each request.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization;
using EPControl;

namespace LANDAVAN
{
    /// <summary>
    /// represents a performer that executes certain functions
    /// </summary>
    [Serializable]
    public class HW200 : HW200Util, IPerformer, Iepid, IProperties, ISerializable, IUIResource, IHealthMonitor
    {
        /// <summary>
        /// Opens the settings dialog for this object and returns true only when the user confirms
        /// with OK. On OK it rebuilds the Validator property from what the library now reports for
        /// each slot, so the stored settings match the device state. On cancel the stored property
        /// is left untouched.
        /// </summary>
        public bool showSelectionDialog(Form frmOwner)
        {
            frmHW200 frm = new frmHW200();
            frm.SetHWObject(this);
            if (frm.ShowDialog(frmOwner) == DialogResult.OK)
            {
                // Starts from the stored settings so that any field the library reads below do not
                // overwrite keeps its saved value.
                HW200Setting setting = PropHW200Setting.ToHW200Setting(propDescs[ID_Validator].objProperty.getCoreValue());
                for (int i = 0; i < 4; i++)
                {
                    // These locals receive the mode read; they are copied into the setting only
                    // when the read reports success.
                    int id = 0;
                    byte i2 = 0;
                    byte en = 0;
                    byte al = 0;
                    byte h = setting.Settings[i].hi;
                    byte l = setting.Settings[i].lo;
                    byte enc = setting.Settings[i].enable;
                    // A failed mode read leaves the slot's acceptor, interface, enable and alarm
                    // IDs as they were stored.
                    if (HW200Util.fnHW200Lim_GetMode(i,
                        ref id,
                        ref i2,
                        ref en,
                        ref al))
                    {
                        setting.Settings[i].acceptorID = id;
                        setting.Settings[i].alarmID = al;
                        setting.Settings[i].enableID = en;
                        setting.Settings[i].interfaceID = i2;
                    }
                    // The connect read reports no result. The locals start from the stored
                    // values, so a failed read that leaves them untouched keeps those values.
                    HW200Util.fnHW200Lim_GetConnect(i,
                                                    ref h,
                                                    ref l,
                                                    ref enc);
                    setting.Settings[i].hi = h;
                    setting.Settings[i].lo = l;
                    setting.Settings[i].enable = enc;
                    // GetValues and GetChannelsUsed refresh this object's per-slot arrays from the
                    // library, and the 16-entry loop below copies them into the setting.
                    this.GetValues(i);
                    this.GetChannelsUsed(i);
                    for (int j = 0; j < 16; j++)
                    {
                        setting.Settings[i].ChannelsUsed.Data[j] = this.ChannelsUsed[i].Data[j];
                        setting.Settings[i].Values.Data[j] = this.Values[i].Data[j];
                    }
                }
                // Writing the whole setting back at once replaces the stored Validator value with
                // the refreshed copy.
                propDescs[ID_Validator].objProperty.setTypeAndValue(setting);


                // The dialog is disposed on both the OK path and the cancel path.
                frm.Dispose();
                return true;
            }
            frm.Dispose();
            frm = null;
            return false;
        }
        /// <summary>
        /// Pushes the stored Validator settings for all four slots into the library, and then
        /// restores the saved total. OnDeserialize and onChangeSettings call it, so it has to run
        /// after the property values exist.
        /// </summary>
        private void loadSettings()
        {
            HW200Setting setting = PropHW200Setting.ToHW200Setting(propDescs[ID_Validator].objProperty.getCoreValue());
            for (int i = 0; i < 4; i++)
            {
                // Mode is sent before connect settings for each slot, the same order used in
                // OnPropertyChange.
                HW200Util.fnHW200Lim_SetMode(i,
                    setting.Settings[i].acceptorID,
                    setting.Settings[i].interfaceID,
                    setting.Settings[i].enableID,
                    setting.Settings[i].alarmID);
                HW200Util.fnHW200Lim_SetConnect(i,
                            setting.Settings[i].hi,
                            setting.Settings[i].lo,
                            setting.Settings[i].enable);
                // Each slot holds 16 channel entries; both arrays are copied entry by entry from
                // the stored setting into this object's arrays before they are sent to the
                // library.
                for (int j = 0; j < 16; j++)
                {
                    this.ChannelsUsed[i].Data[j] = setting.Settings[i].ChannelsUsed.Data[j];
                    this.Values[i].Data[j] = setting.Settings[i].Values.Data[j];
                    this.SetValues(i);
                    this.SetChannelsUsed(i);
                }
            }
            // LoadTotal sets the totalValue field from saved data.
            LoadTotal();
            // TotalValue mirrors the total restored by LoadTotal.
            propDescs[ID_TotalValue].objProperty.setTypeAndValue(this.totalValue);
        }
        public void FindUSBDev()
        {
            // Stores the current HID device count so the USBCount property reflects what is
            // attached now.
            propDescs[ID_DevCount].objProperty.setTypeAndValue(HW200Util.FindHID());
        }
        /// <summary>
        /// Sets Error and ErrorText before firing the Error event, so handlers can read both
        /// properties when they run.
        /// </summary>
        public void FireError(string err)
        {
            propDescs[ID_Error].objProperty.setTypeAndValue(true);
            propDescs[ID_ErrorText].objProperty.setTypeAndValue(err);
            eError.epHandler(this, null);
        }
        /// <summary>
        /// Adds inserted value to CurrentValue and TotalValue, saves the total and fires
        /// InsertValue. A sum of zero or less does nothing at all, not even the event.
        /// </summary>
        public void FireValueInsert(int sum)
        {
            if (sum > 0)
            {
                int valCur = clsProperty.ToInt(propDescs[ID_CurValue].objProperty.getCoreValue());
                int tcurVal = sum + valCur;
                propDescs[ID_CurValue].objProperty.setTypeAndValue(tcurVal);
                int valMin = clsProperty.ToInt(propDescs[ID_MinValue].objProperty.getCoreValue());
                // TotalValue is rebuilt from the stored property rather than from the totalValue
                // field, then both are set to the same number and saved.
                totalValue = sum + clsProperty.ToInt(propDescs[ID_TotalValue].objProperty.getCoreValue());
                propDescs[ID_TotalValue].objProperty.setTypeAndValue(totalValue);
                this.SaveTotal();
                eInsertCoin.epHandler(this, null);
                // GotMinValue fires only when this insert crosses the minimum from below. Example:
                // MinimumValue 100, current 80, insert 50 gives 130, and since 80 was under 100
                // the event fires. If current was already 120, it does not fire again.
                if (tcurVal >= valMin)
                {
                    if (valCur < valMin)
                    {
                        eGotMinValue.epHandler(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Lowers CurrentValue by v, clamped at zero, and fires ValueLow and ValueOut only when the
        /// new value crosses those thresholds. Both onTimeCost and countDown use it.
        /// </summary>
        public void ConsumeValue(int v)
        {
            int v0 = clsProperty.ToInt(propDescs[ID_CurValue].objProperty.getCoreValue());
            int valLow = clsProperty.ToInt(propDescs[ID_LowValue].objProperty.getCoreValue());
            int newVal = v0 - v;
            if (newVal < 0)
            {
                newVal = 0;
            }
            propDescs[ID_CurValue].objProperty.setTypeAndValue(newVal);
            // ValueLow fires only on the step that goes from above LowValue to at or below it.
            // Example: LowValue 500, current 600, charge 150 gives 450, so it fires; a later
            // charge from 450 does not.
            if (v0 > valLow)
            {
                if (newVal <= valLow)
                {
                    eValueLow.epHandler(this, null);
                }
            }
            // ValueOut fires when a positive value reaches zero. Example: current 100, charge 150
            // clamps to 0 and fires ValueOut; with LowValue 500, ValueLow does not fire, because
            // 100 was not above 500.
            if (v0 > 0)
            {
                if (newVal == 0)
                {
                    eValueOut.epHandler(this, null);
                }
            }
        }
        /// <summary>
        /// Timer callback handed to the run form in startCoin; each tick charges one TimePrice.
        /// </summary>
        private void onTimeCost(object sender, EventArgs e)
        {
            int v = clsProperty.ToInt(propDescs[ID_TimePrice].objProperty.getCoreValue());
            ConsumeValue(v);
        }
        /// <summary>
        /// Besides closing the form, this closes every device and stores the USB count in the
        /// USBCount property.
        /// </summary>
        private void closeRunForm()
        {
            // The form may already have been disposed, for example by the user or by OnClosing, so
            // Close is only called on a live form; the reference is cleared either way.
            if (frm != null)
            {
                if (!frm.IsDisposed)
                {
                    frm.Close();
                }
                frm = null;
            }
            HW200Util.fnHW200Lim_CloseDevAll();
            propDescs[ID_DevCount].objProperty.setTypeAndValue(HW200Util.fnHW200Lim_USBsFound());
        }
        /// <summary>
        /// Enables the validator, replaces any earlier run form with a new hidden one, and starts
        /// its timer. The timer runs only when TimePrice is above zero and Paused is false, so the
        /// default Paused value of true leaves it stopped until Resume.
        /// </summary>
        private void startCoin()
        {
            int tv = clsProperty.ToInt(propDescs[ID_TimePrice].objProperty.getCoreValue());
            HW200Util.fnHW200Lim_Enable(1);
            // closeRunForm also closes all devices and resets USBCount, so anything still open
            // from an earlier Enable is released before the new form starts.
            closeRunForm();
            frm = new frmHW200Run();
            frm.SetHW200(this);
            // Showing then hiding the form creates its window without leaving it visible.
            frm.Show();
            frm.Hide();
            this.FindUSBDev();
            this.frm.Start(this.onTimeCost, (tv > 0) && !clsProperty.ToBool(propDescs[ID_Paused].objProperty.getCoreValue()));
            // USBCount is refreshed again after Start, using the library's found count rather than
            // the HID scan from FindUSBDev.
            propDescs[ID_DevCount].objProperty.setTypeAndValue(HW200Util.fnHW200Lim_USBsFound());
        }
        /// <summary>
        /// Re-applies the timer state after Paused or TimePrice changes, using the same rule as
        /// startCoin. It does nothing in design mode or when no live run form exists.
        /// </summary>
        private void setTimeRun()
        {
            if (clsAppGlobals.RunMode)
            {
                int tv = clsProperty.ToInt(propDescs[ID_TimePrice].objProperty.getCoreValue());
                if (frm != null)
                {
                    // A form disposed elsewhere is dropped here so that ResumeTimer is never
                    // called on it.
                    if (frm.IsDisposed)
                    {
                        frm = null;
                    }
                }
                if (frm != null)
                {
                    frm.ResumeTimer((tv > 0) && !clsProperty.ToBool(propDescs[ID_Paused].objProperty.getCoreValue()));
                }
            }
        }
        /// <summary>
        /// Pause and Resume only set the Paused property; setTimeRun then applies it to the running
        /// timer, if there is one.
        /// </summary>
        private void Pause()
        {
            propDescs[ID_Paused].objProperty.setTypeAndValue(true);
            setTimeRun();
        }
        private void Resume()
        {
            propDescs[ID_Paused].objProperty.setTypeAndValue(false);
            setTimeRun();
        }
        private void stopCoin()
        {
            closeRunForm();
        }
        /// <summary>
        /// One CountOne call charges UsagePrice once through ConsumeValue, so it can fire ValueLow
        /// or ValueOut.
        /// </summary>
        private void countDown()
        {
            int tv = clsProperty.ToInt(propDescs[ID_UsePrice].objProperty.getCoreValue());
            this.ConsumeValue(tv);
        }
        /// <summary>
        /// Only the total is reset; CurrentValue keeps its value.
        /// </summary>
        private void ResetValue()
        {
            setTotalValue(0);
        }
        /// <summary>
        /// Sets CurrentValue directly, so no event fires and TotalValue does not change.
        /// </summary>
        private void SetCoinValue(int v)
        {
            propDescs[ID_CurValue].objProperty.setTypeAndValue(v);
        }
        /// <summary>
        /// Treats v as an insert, so it behaves exactly like a coin: it changes the total, saves it
        /// and fires events. Zero or negative v is ignored by FireValueInsert.
        /// </summary>
        private void AddCoinValue(int v)
        {
            FireValueInsert(v);
        }
        /// <summary>
        /// Keeps the totalValue field, the TotalValue property and the saved total in step.
        /// </summary>
        private void setTotalValue(int v)
        {
            this.totalValue = v;
            propDescs[ID_TotalValue].objProperty.setTypeAndValue(v);
            this.SaveTotal();
        }
        #region Methods
        /// <summary>
        /// The hidden run form that owns the charging timer; it is null whenever the validator is
        /// disabled or closed.
        /// </summary>
        private frmHW200Run frm = null;

        // === Begin of global and class member variables ===============
        const short VERSION = 2;
        private int nParentID = 0;
        private Image instImg = null;
        private int nID = 0;

        #region Events
        // Define event IDs
        const int IDE_InsertCoin = 200;
        /// <summary>
        /// Event IDs must stay consecutive from IDE_InsertCoin, because EventIDtoIndex turns an ID
        /// into an array index by subtraction.
        /// </summary>
        const int IDE_GotMinValue = 201;
        const int IDE_ValueLow = 202;
        const int IDE_ValueOut = 203;
        const int IDE_Error = 204;
        /// <summary>
        /// Indexed by event ID minus IDE_InsertCoin; initEvents fills it in that order and
        /// SetEventObject can replace entries.
        /// </summary>
        private IEvent[] EPevents = new IEvent[eventCount];

        clsEPEvent eInsertCoin = new clsEPEvent(HW200.IDE_InsertCoin);
        clsEPEvent eGotMinValue = new clsEPEvent(HW200.IDE_GotMinValue);
        clsEPEvent eValueLow = new clsEPEvent(HW200.IDE_ValueLow);
        clsEPEvent eValueOut = new clsEPEvent(HW200.IDE_ValueOut);
        clsEPEvent eError = new clsEPEvent(HW200.IDE_Error);
        #endregion

        #region Methods and Properties
        // IDs of methods
        const int IDM_SetProp = 0;
        /// <summary>
        /// Method IDs double as indexes into objMethods and into the method UI text tables, so they
        /// must run from 0 to MethodCount minus 1 without gaps.
        /// </summary>
        const int IDM_Start = 1;
        const int IDM_Pause = 2;
        const int IDM_Resume = 3;
        const int IDM_Stop = 4;
        const int IDM_Count1 = 5;
        const int IDM_Reset = 6;
        const int IDM_AssignActs = 7;
        const int IDM_SetValue = 8;
        const int IDM_AddValue = 9;
        const int IDM_SetTotal = 10;
        const int MethodCount = 11;

        // Define IDs of properties
        const short ID_Name = 0;
        /// <summary>
        /// Property IDs double as indexes into propDescs, PROPNames, PROPDescs and the property UI
        /// text tables, so PropertyCount must equal the highest ID plus 1.
        /// </summary>
        const short ID_Validator = 1;
        const short ID_TimePrice = 2;
        const short ID_UsePrice = 3;
        const short ID_MinValue = 4;
        const short ID_LowValue = 5;
        const short ID_CurValue = 6;
        const short ID_TotalValue = 7;
        const short ID_Paused = 8;
        const short ID_Enabled = 9;
        const short ID_Monitor = 10;
        const short ID_DevCount = 11;
        const short ID_Error = 12;
        const short ID_ErrorText = 13;
        const short PropertyCount = 14;

        /// <summary>
        /// One descriptor per property ID, created by initPropertyTypes; the methods above read and
        /// write every value through these descriptors.
        /// </summary>
        private clsPropertyDesc[] propDescs = new clsPropertyDesc[PropertyCount];

        #endregion

        // === End of global and class member variables ===============


        const ushort CatID = 96;

        // declaration of UI text resources
        static private string TYPENAME = "HW200 coin validator";
        static private string sDesc = "";
        static private Image DefImg = LANDAVAN.Resource1.Icon;

        // initial value for Event count
        static short eventCount = 5;

        // initialize arrays for names of events and methodss
        static private string[] EventNames = new string[eventCount];
        static private string[] EventDescs = new string[eventCount];
        /// <summary>
        /// Method objects are static, so every HW200 instance shares them; getMethod points their
        /// owner at whichever instance asked last.
        /// </summary>
        static private clsMethod[] objMethods = new clsMethod[HW200.MethodCount];

        // initialize arrays for names of properties
        static private string[] PROPNames = new string[PropertyCount];
        static private string[] PROPDescs = new string[PropertyCount];

        static private clsUIMessages objUIType = null;
        static private clsUIMessages objUIProperty = null;
        static private clsUIMessages objUIPropertyDesc = null;
        static private clsUIMessages objUIEvent = null;
        static private clsUIMessages objUIEventDesc = null;
        static private clsUIMessages objUIMethod = null;
        static private clsUIMessages objUIMethodDesc = null;

        private IEPUIDesigner grpOwner = null;

        // keep track of changes
        private bool bDirty = false;

        /// <summary>
        /// Runs after all the static field initializers. InitUIRes reads the names and method
        /// objects that the two earlier calls fill, so it must come last.
        /// </summary>
        static HW200()
        {
            initPropertyNames();
            initMethodEventNames();
            InitUIRes();
        }
        public HW200()
        {
            Init();
        }

        /// <summary>
        /// Shared by the public and the deserializing constructors so that descriptors and events
        /// exist before any values are loaded into them.
        /// </summary>
        private void Init()
        {

            initPropertyTypes();
            initEvents();
        }

        private static void initMethodEventNames()
        {
            EventNames[0] = "InsertValue";
            EventDescs[0] = "Occurs when coins/bills are inserted";

            EventNames[1] = "GotMinValue";
            EventDescs[1] = "Occurs when the current value goes from 0 to the minimum value specified by the MinimumValue property.";

            EventNames[2] = "ValueLow";
            EventDescs[2] = "Occurs when the current value is low";

            EventNames[3] = "ValueOut";
            EventDescs[3] = "Occurs when the current value goes to 0.";

            EventNames[4] = "Error";
            EventDescs[4] = "Occurs when an error happens.";

            // SetProp takes two parameters: a property of this performer, restricted to the owner,
            // and the value to assign to it.
            objMethods[IDM_SetProp] = new clsMethodSetProp("Set property", "Change the property of this object", (short)IDM_SetProp, 2);
            objMethods[IDM_SetProp].setParamDesc(0, "Property", "The property to change");
            clsPropPerformerPropDesc desc = new clsPropPerformerPropDesc();
            desc.bRestrictToOwner = true;
            desc.nAttributes = 2;
            desc.bAllowInPlaceEdit = false;
            objMethods[IDM_SetProp].setParameterType(0, desc);
            objMethods[IDM_SetProp].setParamDesc(1, "Value", "The value to set the property to");
            objMethods[IDM_SetProp].setParameterType(1, new clsPropertyDesc());

            objMethods[IDM_Start] = new clsMethod("Enable", "Enable the coin validator to accept coins and start time counting if the TimePrice is set to larger than 0.", (short)IDM_Start, 0);
            objMethods[IDM_Pause] = new clsMethod("Pause", "Pause time counting and charging by TimePrice.", (short)IDM_Pause, 0);
            objMethods[IDM_Resume] = new clsMethod("Resume", "Resume time counting and start changing by TimePrice.", (short)IDM_Resume, 0);
            objMethods[IDM_Stop] = new clsMethod("Disable", "Disable the coin validator and stop it from accepting coins.", (short)IDM_Stop, 0);
            objMethods[IDM_Count1] = new clsMethod("CountOne", "Count one time usage and the current coin value will reduced by UsePrice.", (short)IDM_Count1, 0);
            objMethods[IDM_Reset] = new clsMethod("Reset", "Reset the total collected value to 0. ", (short)IDM_Reset, 0);
            objMethods[IDM_AssignActs] = new clsMethod("AssignActions", "Assign actions to an event.", (short)IDM_AssignActs, 2);
            objMethods[IDM_AssignActs].setParamDesc(0, "Event", "The event to assign the actions to.");

            // AssignActions defaults its event parameter to InsertValue, owned by control 0 on
            // page 0, and its event choice is not writable.
            clsEventID defID = new clsEventID();
            clsPerformer controlID = new clsPerformer();
            controlID.ControlID = 0;
            controlID.PageID = 0;
            defID.EventID = IDE_InsertCoin;
            defID.EventOwner = controlID;
            clsPropEventDesc eDesc = new clsPropEventDesc((short)0, false, defID);
            eDesc.bWritableEvent = false;
            objMethods[IDM_AssignActs].setParameterType(0, eDesc);
            objMethods[IDM_AssignActs].setParamDesc(1, "Actions", "The action(s) to be assigned to the event.");
            objMethods[IDM_AssignActs].setParameterType(1, new clsPropActionsDesc((short)1, false, null));

            objMethods[IDM_SetValue] = new clsMethod("SetValue", "This method sets the CurrentValue property to the Value parameter. The TotalValue property will not be changed by this call.", (short)IDM_SetValue, 1);
            objMethods[IDM_SetValue].setParamDesc(0, "Value", "The value to set.");
            objMethods[IDM_SetValue].setParameterType(0, new clsPropertyDesc(0, false, 0));


            objMethods[IDM_AddValue] = new clsMethod("AddValue", "This method adds the value to the CurrentValue property by the Value parameter. It is used for simulate inserting coins/bills for testing purpose while an acceptor is not available. You may also use it as a way to do program control without using an acceptor. The TotalValue property will be changed by this call as if coin/bill has been inserted.", (short)IDM_AddValue, 1);
            objMethods[IDM_AddValue].setParamDesc(0, "Value", "The value to set, as if the user has inserted coins/bills.");
            objMethods[IDM_AddValue].setParameterType(0, new clsPropertyDesc(0, false, 0));

            objMethods[IDM_SetTotal] = new clsMethod("SetTotalValue", "This method sets the TotalValue property to the Value parameter. The TotalValue property is automatically calculated when coins/bills are inserted. In special cases where you want to manually modify the automatically calculated total value you may use this method to do so.", (short)IDM_SetTotal, 1);
            objMethods[IDM_SetTotal].setParamDesc(0, "Value", "The total value to set.");
            objMethods[IDM_SetTotal].setParameterType(0, new clsPropertyDesc(0, false, 0));
        }

        /// <summary>
        /// Converts an event ID into an index in EPevents and the event name tables. Example: 202
        /// minus 200 gives 2, which is ValueLow; 199 and 205 both give -1.
        /// </summary>
        public static int EventIDtoIndex(int ID)
        {
            int index = ID - HW200.IDE_InsertCoin;
            if (index < 0 || index >= eventCount)
            {
                index = -1;
            }
            return index;
        }

        // Initialize all events with default values
        private void initEvents()
        {
            EPevents[0] = eInsertCoin;
            EPevents[1] = eGotMinValue;
            EPevents[2] = eValueLow;
            EPevents[3] = eValueOut;
            EPevents[4] = eError;
        }
        /// <summary>
        /// The index is not checked here; a value outside 0 to eventCount minus 1 throws.
        /// </summary>
        public void SetEventObject(int index, IEvent ev)
        {
            EPevents[index] = ev;
        }
        /// <summary>
        /// Version of this control
        /// </summary>
        public short Version
        {
            get
            {
                return VERSION;
            }
        }
        public int ParentID
        {
            get
            {
                return nParentID;
            }
            set
            {
                nParentID = value;
            }
        }
        /// <summary>
        /// change UI text according to language
        /// </summary>
        public void OnLanguageChange()
        {
        }
        /// <summary>
        /// Writes the current name back through setProperty on the Name descriptor.
        /// </summary>
        public void setDefault()
        {
            string s = this.InstanceName;
            propDescs[ID_Name].objProperty.setProperty(s);
        }
        /// <summary>
        /// Called after loading. It replays a property change for every property except Name, so
        /// that validator settings and timer state are applied. Errors during the replay are
        /// ignored so that loading can go on.
        /// </summary>
        public void OnDeserialize()
        {
            try
            {
                bool b = false;
                for (int i = 1; i < PropertyCount; i++)
                {
                    OnPropertyChange(i, null, ref b);
                }
            }
            catch
            { }
            // The library is queried for its sum before CurrentValue is set to 0, so a loaded
            // program starts with no credit.
            HW200Util.fnHW200Lim_GetSumValue();
            propDescs[ID_CurValue].objProperty.setTypeAndValue(0);

            // loadSettings pushes the slot settings again and restores the saved total into
            // TotalValue.
            loadSettings();
        }
        private void onChangeSettings(object sender, EventArgs e)
        {
            this.loadSettings();
        }
        public void setRunData(string dataName, object data)
        {
        }

        public object getRunData(string dataName)
        {
            return null;
        }

        /// <summary>
        /// Any mode switch, in either direction, closes the run form and all devices; a later
        /// Enable call has to start them again.
        /// </summary>
        public void OnModeChange(bool bRun)
        {
            this.OnClosing();
        }

        /// <summary>
        /// Does the same as closeRunForm except that USBCount is not updated.
        /// </summary>
        public void OnClosing()
        {
            if (frm != null)
            {
                if (!frm.IsDisposed)
                {
                    frm.Close();
                }
                frm = null;
            }
            HW200Util.fnHW200Lim_CloseDevAll();
        }
        public void OnRebindData()
        {
        }

        public EPControl.IEPUIDesigner GroupOwner
        {
            get
            {
                return grpOwner;
            }
            set
            {
                grpOwner = value;
            }
        }

        /// <summary>
        /// Get count of methods supported by this performer
        /// </summary>
        public int getMethodCount()
        {
            return MethodCount;
        }

        /// <summary>
        /// Get one of method at a specific index
        /// </summary>
        public clsMethod getMethod(int index)
        {
            if (index >= 0 && index < MethodCount)
            {
                objMethods[index].owner = this;
                for (int i = 0; i < objMethods[index].ParamCount; i++)
                {
                    objMethods[index].getParameterType(i).SetOwner(this);
                }
                objMethods[index].SetDescription(clsAppGlobals.objUIText.GetText(objUIMethod, (ushort)index), clsAppGlobals.objUIText.GetText(objUIMethodDesc, (ushort)index));
                return objMethods[index];
            }
            return null;
        }

        /// <summary>
        /// Returning Retry tells the host that this performer has no dialog of its own for action
        /// parameters.
        /// </summary>
        public DialogResult SetActionParameters(clsMethod Method, clsAction objAct)
        {
            return DialogResult.Retry;
        }
        public void OnSetMethodParameter(clsMethod Method)
        {
        }
        /// <summary>
        /// Runs one action by method ID. Any exception from a handler is passed to NotifyException
        /// instead of reaching the caller.
        /// </summary>
        public void DO(clsAction objAction, object sender, EPSTDEventArgs e)
        {
            try
            {
                switch (objAction.nMethodID)
                {
                    case IDM_SetProp:
                        {
                            // Both checks are needed: parameter 0 must be a performer-property
                            // parameter, and its value must name a property; otherwise nothing is
                            // set.
                            clsPropPerformerProp desc = objAction.methodParams[0] as clsPropPerformerProp;
                            clsPerformerProp prop = objAction.methodParams[0].getValue() as clsPerformerProp;
                            if (prop != null && desc != null)
                            {
                                ((IProperties)this).setProperty(prop.PropertyID, prop.AdditionalID, objAction.methodParams[1].getCoreValue());
                            }
                        }
                        break;
                    case IDM_Start:
                        startCoin();
                        break;
                    case IDM_Pause:
                        this.Pause();
                        break;
                    case IDM_Resume:
                        this.Resume();
                        break;
                    case IDM_Stop:
                        this.stopCoin();
                        break;
                    case IDM_Count1:
                        countDown();
                        break;
                    case IDM_Reset:
                        this.ResetValue();
                        break;
                    case IDM_AssignActs:
                        // AssignActions only acts when the event ID, the action list, the matching
                        // event and the global load handler all exist; if any is missing the call
                        // does nothing.
                        clsEventID eid = objAction.methodParams[0].getCoreValue() as clsEventID;
                        if (eid != null)
                        {
                            clsPerformerActions pa = objAction.methodParams[1].getCoreValue() as clsPerformerActions;
                            if (pa != null)
                            {
                                IEvent ev = this.getEventByID(eid.EventID);
                                if (ev != null)
                                {
                                    if (clsAppGlobals.OnLoadEventHandler != null)
                                    {
                                        // The handler receives the negated bIsTask flag together
                                        // with the action ID and returns the task that is attached
                                        // to the event.
                                        clsTask tsk = clsAppGlobals.OnLoadEventHandler(!pa.bIsTask, pa.ActionID);
                                        ev.getBaseEvent().setTask(tsk);
                                    }
                                }
                            }
                        }
                        break;
                    case IDM_SetValue:
                        SetCoinValue(clsProperty.ToInt(objAction.methodParams[0].getCoreValue()));
                        break;
                    case IDM_AddValue:
                        AddCoinValue(clsProperty.ToInt(objAction.methodParams[0].getCoreValue()));
                        break;
                    case IDM_SetTotal:
                        this.setTotalValue(clsProperty.ToInt(objAction.methodParams[0].getCoreValue()));
                        break;
                }

            }
            catch (Exception er)
            {
                clsAppGlobals.NotifyException(this, er);
            }
        }

        /// <summary>
        /// The number of events
        /// </summary>
        public int getEventCount()
        {
            return eventCount;
        }
        /// <summary>
        /// Returns null for an index outside EPevents.
        /// </summary>
        public IEvent getEventByIndex(int Index)
        {
            if (Index < EPevents.Length && Index >= 0)
            {
                return EPevents[Index];
            }
            return null;
        }
        /// <summary>
        /// Unknown IDs map to -1 and so return null.
        /// </summary>
        public IEvent getEventByID(int eventID)
        {
            int index = EventIDtoIndex(eventID);
            if (index < EPevents.Length && index >= 0)
            {
                return EPevents[index];
            }
            return null;
        }
        /// <summary>
        /// Returns localized text from the event table, or an empty string when the ID is outside
        /// the five events.
        /// </summary>
        public string getEventNameByID(int eventID)
        {
            int index = EventIDtoIndex(eventID);
            if (index < EventNames.Length && index >= 0)
            {
                return clsAppGlobals.objUIText.GetText(objUIEvent, (ushort)index);
            }
            return "";
        }
        public string getEventDescByID(int eventID)
        {
            int index = EventIDtoIndex(eventID);
            if (index < EventDescs.Length && index >= 0)
            {
                return clsAppGlobals.objUIText.GetText(objUIEventDesc, (ushort)index);
            }
            return "";
        }
        /// <summary>
        /// This control depends on hw200lim.dll file.
        /// </summary>
        public string DistributionFiles()
        {
            return "hw200lim.dll";
        }

        /// <summary>
        /// This method returns type name for some users
        /// </summary>
        public string StaticTypeName
        {
            get
            {
                return clsAppGlobals.objUIText.GetText(objUIType, (ushort)0);
            }
            set
            {
                TYPENAME = value;
            }
        }

        /// <summary>
        /// This method returns category name for some users
        /// </summary>
        public string StaticCategory
        {
            get
            {
                return clsAppGlobals.objUIText.GetText(EPControl.ep.objCtrlTypes, (ushort)EPControl.Categories.C_CATEGORY_CONTROLDEV);
            }
        }
        public string StaticParentCategory
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// This method returns a short description for some users
        /// </summary>
        public string StaticDescription
        {
            get
            {
                return clsAppGlobals.objUIText.GetText(objUIType, (ushort)1);
            }
            set
            {
                sDesc = value;
            }
        }

        /// <summary>
        /// image used for control
        /// </summary>
        public System.Drawing.Image ImageIcon
        {
            get
            {
                if (instImg != null)
                {
                    return this.instImg;
                }
                else
                {
                    return HW200.DefImg;
                }
            }
            set
            {
                instImg = value;
            }
        }
        /// <summary>
        /// A null stored name is reported as an empty string. Setting the name marks the object
        /// changed, which only counts in design mode.
        /// </summary>
        public string InstanceName
        {
            get
            {
                object o = propDescs[ID_Name].objProperty.getCoreValue();
                if (o == null)
                {
                    return "";
                }
                return o.ToString();
            }
            set
            {
                propDescs[ID_Name].objProperty.setProperty(value);
                this.Changed = true;
            }
        }
        public int ID
        {
            get
            {
                return nID;
            }
            set
            {
                nID = value;
            }
        }
        /// <summary>
        /// Fills the default English names and descriptions that InitUIRes copies into the
        /// localized tables.
        /// </summary>
        static void initPropertyNames()
        {
            PROPNames[ID_Name] = "Name";
            PROPDescs[ID_Name] = "The name";

            PROPNames[ID_Validator] = "Validator";
            PROPDescs[ID_Validator] = "The type of validator and settings to be used";

            PROPNames[ID_TimePrice] = "TimePrice";
            PROPDescs[ID_TimePrice] = "Price per second. Set it to 0 to disable time counting and charging";

            PROPNames[ID_UsePrice] = "UsagePrice";
            PROPDescs[ID_UsePrice] = "Price for one time of usage. One time of usage is defined by one call to 'Count one' method.";

            PROPNames[ID_MinValue] = "MinimumValue";
            PROPDescs[ID_MinValue] = "When the value goes from 0 to this value, GotMinValue event is fired. Your program may use that event to activate money-controled pages.";

            PROPNames[ID_LowValue] = "LowValue";
            PROPDescs[ID_LowValue] = "This value is a warning threshold. If current value is lower than this threshold, a 'ValueLow' event is fired. Your program may show a warning message for the user to insert coins or bills.";

            PROPNames[ID_CurValue] = "CurrentValue";
            PROPDescs[ID_CurValue] = "This is the current value the user inserted.";

            PROPNames[ID_TotalValue] = "TotalValue";
            PROPDescs[ID_TotalValue] = "This is the total value all users have inserted. Reset method will reset this value to 0.";

            PROPNames[ID_Paused] = "Paused";
            PROPDescs[ID_Paused] = "Indicates time counting and charging by TimePrice is started or paused.";

            PROPNames[ID_Enabled] = "ValidatorEnabled";
            PROPDescs[ID_Enabled] = "Indicates whether the validator is enabled.";

            PROPNames[ID_Monitor] = "Monitor";
            PROPDescs[ID_Monitor] = "Indicates whether the status of the validator will be reported when Lorvaza uploading screenshot via FTP or email.";

            PROPNames[ID_DevCount] = "USBCount";
            PROPDescs[ID_DevCount] = "This is the total HW200 USB devices found.";

            PROPNames[ID_Error] = "Error";
            PROPDescs[ID_Error] = "If this property is True then there are errors accessing USB ports. The error message is the ErrorText property.";

            PROPNames[ID_ErrorText] = "ErrorText";
            PROPDescs[ID_ErrorText] = "This is the error message when Error event occurs.";
        }

        /// <summary>
        /// Creates the descriptor for each property with its default value and flags. Some defaults
        /// are doubles and some are longs; readers convert with clsProperty.ToInt.
        /// </summary>
        void initPropertyTypes()
        {
            propDescs[ID_Name] = new clsPropertyDesc(ID_Name, false, "");
            propDescs[ID_Name].bRuntimeReadOnly = true;
            propDescs[ID_Name].nAttributes = 1;

            propDescs[ID_Validator] = new PropHW200SettingDesc(ID_Validator, false, null);

            propDescs[ID_TimePrice] = new clsPropertyDesc(ID_TimePrice, false, 0.0);

            propDescs[ID_UsePrice] = new clsPropertyDesc(ID_UsePrice, false, 0.0);

            propDescs[ID_MinValue] = new clsPropertyDesc(ID_MinValue, false, 0L);

            // LowValue defaults to 500, so ValueLow can fire before a program sets its own
            // threshold.
            propDescs[ID_LowValue] = new clsPropertyDesc(ID_LowValue, false, 500L);

            propDescs[ID_CurValue] = new clsPropertyDesc(ID_CurValue, false, 0.0);
            propDescs[ID_CurValue].bRuntimeReadOnly = true;
            propDescs[ID_CurValue].bReadOnly = true;

            propDescs[ID_TotalValue] = new clsPropertyDesc(ID_TotalValue, false, 0.0);
            propDescs[ID_TotalValue].bRuntimeReadOnly = true;
            propDescs[ID_TotalValue].bReadOnly = true;

            // Paused defaults to true, so time charging stays off until Resume or an explicit
            // change to Paused.
            propDescs[ID_Paused] = new clsPropBoolDesc(ID_Paused, false, true);

            propDescs[ID_Enabled] = new clsPropBoolDesc(ID_Enabled, false, true);
            propDescs[ID_Enabled].bRuntimeReadOnly = true;
            propDescs[ID_Enabled].bReadOnly = true;

            propDescs[ID_Monitor] = new clsPropBoolDesc(ID_Monitor, false, false);

            propDescs[ID_DevCount] = new clsPropertyDesc(ID_DevCount, false, 0);
            propDescs[ID_DevCount].bRuntimeReadOnly = true;
            propDescs[ID_DevCount].bReadOnly = true;

            propDescs[ID_Error] = new clsPropBoolDesc(ID_Error, false, false);
            propDescs[ID_Error].bRuntimeReadOnly = true;
            propDescs[ID_Error].bReadOnly = true;

            propDescs[ID_ErrorText] = new clsPropertyDesc(ID_ErrorText, false, "");
            propDescs[ID_ErrorText].bRuntimeReadOnly = true;
            propDescs[ID_ErrorText].bReadOnly = true;

            // AssignOwner runs after every descriptor has been created.
            clsProperty.AssignOwner(this);
        }

        // property info
        public int Count
        {
            get
            {
                return PropertyCount;
            }
        }
        /// <summary>
        /// Returns the localized name for a property index, or an empty string when it is out of
        /// range.
        /// </summary>
        public string GetPropertyName(int index)
        {

            if (index >= 0 && index < PROPNames.Length)
            {
                return clsAppGlobals.objUIText.GetText(objUIProperty, (ushort)index);
            }
            return "";
        }
        public string GetPropertyDesc(int index)
        {
            if (index >= 0 && index < PROPDescs.Length)
            {
                return clsAppGlobals.objUIText.GetText(objUIPropertyDesc, (ushort)index);
            }
            return "";
        }
        /// <summary>
        /// Returns null for an index out of range, which lets getProperty skip invalid indexes.
        /// </summary>
        public clsPropertyDesc this[int index]
        {
            get
            {
                clsPropertyDesc ret = null;
                if (index >= 0 && index < propDescs.Length)
                {
                    ret = propDescs[index];

                }
                return ret;
            }
        }
        public clsPropertyDesc GetDescObject(int index)
        {
            if (propDescs != null && index >= 0 && index < propDescs.Length)
            {
                return propDescs[index];
            }
            return null;
        }
        /// <summary>
        /// Applies side effects of a property change. A new Validator value is pushed to the
        /// library for all four slots, and a TimePrice or Paused change updates the running timer.
        /// Any exception is ignored, and Changed is set only when the handler completes.
        /// </summary>
        public void OnPropertyChange(int index, object rawData, ref bool bReload)
        {
            if (index >= 0 && index < PropertyCount)
            {
                try
                {
                    switch (index)
                    {
                        case ID_Validator:
                            {
                                HW200Setting setting = PropHW200Setting.ToHW200Setting(propDescs[ID_Validator].objProperty.getCoreValue());

                                for (int i = 0; i < 4; i++)
                                {
                                    HW200Util.fnHW200Lim_SetMode(i,
                                       setting.Settings[i].acceptorID,
                                       setting.Settings[i].interfaceID,
                                       setting.Settings[i].enableID,
                                       setting.Settings[i].alarmID);
                                    HW200Util.fnHW200Lim_SetConnect(i,
                                                setting.Settings[i].hi,
                                                setting.Settings[i].lo,
                                                setting.Settings[i].enable);
                                    for (int j = 0; j < 16; j++)
                                    {
                                        this.ChannelsUsed[i].Data[j] = setting.Settings[i].ChannelsUsed.Data[j];
                                        this.Values[i].Data[j] = setting.Settings[i].Values.Data[j];
                                    }
                                    // Here each slot's arrays are sent once, after all 16 entries
                                    // are copied.
                                    this.SetValues(i);
                                    this.SetChannelsUsed(i);
                                }

                            }
                            break;
                        case ID_TimePrice:
                        case ID_Paused:
                            this.setTimeRun();
                            break;
                    }

                    this.Changed = true;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// The dirty flag can only be changed in design mode; at run time writes are ignored, so
        /// value changes during a run do not mark the object modified.
        /// </summary>
        public bool Changed
        {
            get
            {
                return bDirty;
            }
            set
            {
                if (!EPControl.clsAppGlobals.RunMode)
                {
                    bDirty = value;
                }
            }
        }
        /// <summary>
        /// Multiple-valued properties are set by key and the others by value. Change handlers run
        /// only when the descriptor reports that the set succeeded.
        /// </summary>
        public void setProperty(int index, object key, object oValue)
        {
            if (index >= 0 && index < propDescs.Length)
            {
                bool ret;
                if (propDescs[index].objProperty.IsMultipleValued())
                {
                    ret = propDescs[index].objProperty.setProperty(key, oValue);
                }
                else
                {
                    ret = propDescs[index].objProperty.setProperty(oValue);
                }
                if (ret)
                {
                    bool b = false;
                    OnPropertyChange(index, oValue, ref b);
                }
            }
        }
        /// <summary>
        /// Mirrors setProperty: keyed read for multiple-valued properties, and null for an index
        /// out of range.
        /// </summary>
        public object getProperty(int index, object key)
        {
            clsPropertyDesc p = this[index];
            if (p != null)
            {
                if (p.objProperty.IsMultipleValued())
                {
                    return p.objProperty.getCoreValue(key);
                }
                else
                {
                    return p.objProperty.getCoreValue();
                }
            }
            return null;
        }

        // Serialization
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            clsPerformerSerializer ds = new clsPerformerSerializer(this);
            ds.Save(info, context);
        }   // public void GetObjectData(SerializationInfo info,...)
        /// <summary>
        /// Init must run before Load so that the serializer has descriptors and events to fill.
        /// </summary>
        protected HW200(SerializationInfo info, StreamingContext context)
        {
            Init();
            clsPerformerSerializer ds = new clsPerformerSerializer(this);
            ds.Load(info, context);
        }   // protected HW200(SerializationInfo info...)
        /// <summary>
        /// Builds the seven localized text tables from the static default arrays, so it must run
        /// after initPropertyNames and initMethodEventNames. Each table gets its own starting
        /// number and uses CatID and TYPENAME.
        /// </summary>
        private static void InitUIRes()
        {
            // type info	

            // performer					
            objUIType = new clsUIMessages(2, CatID, TYPENAME, 0,TYPENAME);
            objUIType.SetDefault(0, TYPENAME);
            objUIType.SetDefault(1, sDesc);

            // properties		
            objUIProperty = new clsUIMessages((ushort)PropertyCount, CatID, TYPENAME, 100, "Properties");
            objUIPropertyDesc = new clsUIMessages((ushort)PropertyCount, CatID, TYPENAME, 300, "Property descriptions");
            for (ushort i = 0; i < PropertyCount; i++)
            {
                objUIProperty.SetDefault(i, PROPNames[i]);
                objUIPropertyDesc.SetDefault(i, PROPDescs[i]);
            }

            // events
            objUIEvent = new clsUIMessages((ushort)eventCount, CatID, TYPENAME, 600, "Events");
            objUIEventDesc = new clsUIMessages((ushort)eventCount, CatID, TYPENAME, 800, "Event descriptions");
            for (ushort i = 0; i < eventCount; i++)
            {
                objUIEvent.SetDefault(i, EventNames[i]);
                objUIEventDesc.SetDefault(i, EventDescs[i]);
            }

            //methods
            objUIMethod = new clsUIMessages((ushort)MethodCount, CatID, TYPENAME, 1000, "Method");
            objUIMethodDesc = new clsUIMessages((ushort)MethodCount, CatID, TYPENAME, 1200, "Method descriptions");
            for (ushort i = 0; i < MethodCount; i++)
            {
                objUIMethod.SetDefault(i, objMethods[i].MethodName);
                objUIMethodDesc.SetDefault(i, objMethods[i].MethodDesc);
            }
        }
        /// <summary>
        /// Returns the tables in a fixed order: type, property names, property descriptions, event
        /// names, event descriptions, method names, method descriptions.
        /// </summary>
        public IUIText[] GetUITexts()
        {
            IUIText[] l = new IUIText[7];
            l[0] = objUIType;
            l[1] = objUIProperty;
            l[2] = objUIPropertyDesc;
            l[3] = objUIEvent;
            l[4] = objUIEventDesc;
            l[5] = objUIMethod;
            l[6] = objUIMethodDesc;
            return l;
        }
        #endregion

        #region IHealthMonitor Members

        public string DeviceID()
        {
            return this.InstanceName;
        }

        /// <summary>
        /// Scans for HID devices on each call instead of using the stored USBCount.
        /// </summary>
        public string HealthInfo()
        {
            int n = HW200Util.FindHID();
            return "USB Devices working: " + n.ToString();
        }

        #endregion
    } // public class HW200: IPerformer
}  // namespace 
