/*
 * Wraps a native library that manages up to four USB HID devices, and keeps per-device settings
 * and channel tables in managed arrays so they can be saved to and restored from the local-machine
 * registry. Load reads each slot's mode, channel, used-channel, value and connect settings from
 * the registry and pushes them into the library. Save first pulls the current tables back from the
 * library and then writes everything. FindHID and CloseDevice maintain one static flag shared by
 * all instances. StatusString turns a device's last copied read buffer into a status word.
 */
using System;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace LANDAVAN
{
    public class HW200Util
    {
        /// <summary>
        /// Number of device slots; every per-device array, buffer and registry loop is sized or
        /// bounded by it, and slot numbers 0..3 double as the native idx.
        /// </summary>
        public const int MAXUBS = 4;
        /// <summary>
        /// Entries per slot in each of Channels, ChannelsUsed and Values, so each slot stores 48
        /// registry values.
        /// </summary>
        public const int MAXCHANNEL = 16;

        /// <summary>
        /// Six-byte copies of each slot's native read buffer, refreshed only by FillReadBuffer.
        /// </summary>
        public HWReadBuffer[] ReadBuffer;
        public HWReadBuffer[] WriteBuffer;

        public IntArray[] Channels;
        public IntArray[] ChannelsUsed;
        public IntArray[] Values;

        /// <summary>
        /// Entry points use default marshalling, so bool results map to a 4-byte Win32 BOOL and
        /// each ref byte passes the address of a single managed byte.
        /// </summary>
        [DllImport("HW200Lim.DLL")]
        public static extern short fnHW200Lim_MaxUSBNo();
        [DllImport("HW200Lim.DLL")]
        public static extern short fnHW200Lim_USBsFound();
        [DllImport("HW200Lim.DLL")]
        public static extern short fnHW200Lim_FindOpenedDevice();
        [DllImport("HW200Lim.DLL")]
        public static extern int fnHW200Lim_FindHid(uint vendor, uint product);
        [DllImport("HW200Lim.DLL")]
        public static extern bool fnHW200Lim_DevOpened(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern IntPtr fnHW200Lim_GetDev(int idx, ref UInt16 pBusAddr, StringBuilder lpszDeviceName, int size, ref bool bConflict);
        [DllImport("HW200Lim.DLL")]
        public static extern void fnHW200Lim_GetDeviceCapabilities(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern void fnHW200Lim_PrepareForOverlappedTransfer(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern bool fnHW200Lim_ReadReport(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern void fnHW200Lim_SetMode(int idx, int acceptorID, byte interfaceID, byte enableID, byte alarmID);
        [DllImport("HW200Lim.DLL")]
        public static extern bool fnHW200Lim_GetMode(int idx, ref int acceptorID, ref byte interfaceID, ref byte enableID, ref byte alarmID);
        [DllImport("HW200Lim.DLL")]
        public static extern bool fnHW200Lim_WriteReport(int idx, byte intEnable, byte hi, byte lo);
        [DllImport("HW200Lim.DLL")]
        public static extern int fnHW200Lim_GetInputReportByteLength(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern void fnHW200Lim_GetReadBuffer(int idx, ref byte pb1, ref byte pb2, ref byte pb3, ref byte pb4, ref byte pb5, ref byte pb6);
        [DllImport("HW200Lim.DLL")]
        public static extern void fnHW200Lim_GetWriteBuffer(int idx, ref byte pb1, ref byte pb2, ref byte pb3, ref byte pb4, ref byte pb5, ref byte pb6);
        [DllImport("HW200Lim.DLL")]
        public static extern void fnHW200Lim_GetPrgStatus(int idx, ref uint pdwLastError, ref uint pdwPrgError);
        [DllImport("HW200Lim.DLL")]
        public static extern short fnHW200Lim_GetModeBit(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern bool fnHW200Lim_InSync(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern bool fnHW200Lim_ValueInserted(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern unsafe void fnHW200Lim_UpdateChannels(int idx, int* channels, bool bUpdate);
        [DllImport("HW200Lim.DLL")]
        public static extern unsafe void fnHW200Lim_UpdateChannelsUsed(int idx, int* channelsUsed, bool bUpdate);
        [DllImport("HW200Lim.DLL")]
        public static extern unsafe void fnHW200Lim_UpdateValues(int idx, int* values, bool bUpdate);
        [DllImport("HW200Lim.DLL")]
        public static extern int fnHW200Lim_GetValue(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern int fnHW200Lim_GetSumValue();
        [DllImport("HW200Lim.DLL")]
        public static extern void fnHW200Lim_Enable(byte b);
        [DllImport("HW200Lim.DLL")]
        public static extern void fnHW200Lim_GetConnect(int idx, ref byte hi, ref byte lo,ref byte enable);
        [DllImport("HW200Lim.DLL")]
        public static extern void fnHW200Lim_SetConnect(int idx, byte hi, byte lo, byte enable);
        [DllImport("HW200Lim.DLL")]
        public static extern bool fnHW200Lim_WriteDevice(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern void fnHW200Lim_CloseDev(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern bool fnHW200Lim_OpenDev(int idx);
        [DllImport("HW200Lim.DLL")]
        public static extern void fnHW200Lim_CloseDevAll();

        public bool bClosing = false;
        public int totalValue = 0;
        /// <summary>
        /// Static and shared by every instance; only FindHID and CloseDevice change it.
        /// </summary>
        public static bool bFoundDevice = false;
        const short MyVendorID = 0xCE5;
        const short MyProductID = 1;

        public HW200Util()
        {
            ReadBuffer = new HWReadBuffer[MAXUBS];
            WriteBuffer = new HWReadBuffer[MAXUBS];
            Channels = new IntArray[MAXUBS];
            ChannelsUsed = new IntArray[MAXUBS];
            Values = new IntArray[MAXUBS];
            // Array elements are used without being constructed, so each slot's buffer field is
            // assigned in place; the zero loops keep StatusString reporting READY until real data
            // is copied in.
            for (int i = 0; i < MAXUBS; i++)
            {
                ReadBuffer[i].buffer = new byte[6];
                for (int j = 0; j < ReadBuffer[i].buffer.Length; j++)
                {
                    ReadBuffer[i].buffer[j] = 0;
                }
                WriteBuffer[i].buffer = new byte[6];
                for (int j = 0; j < WriteBuffer[i].buffer.Length; j++)
                {
                    WriteBuffer[i].buffer[j] = 0;
                }
                // Each table gets MAXCHANNEL entries, which also makes Data[0] valid for the fixed
                // statements below.
                Channels[i].Init(MAXCHANNEL);
                Values[i].Init(MAXCHANNEL);
                ChannelsUsed[i].Init(MAXCHANNEL);
            }
        }
        public static int FindHID()
        {
            // The IDs are widened to uint for the native call, and any positive count marks a
            // device as found.
            int c = fnHW200Lim_FindHid((uint)MyVendorID, (uint)MyProductID);
            bFoundDevice = c > 0;
            return c;
        }
        public static void CloseDevice(int idx)
        {
            fnHW200Lim_CloseDev(idx);
            // Closing one device does not clear the flag if another stays open; only a negative
            // result from FindOpenedDevice clears it.
            bFoundDevice = (fnHW200Lim_FindOpenedDevice() >= 0);
        }
        public static bool FoundDevice
        {
            get
            {
                return bFoundDevice;
            }
        }
        //------Save---------Load---------------
        public void Load()
        {
            // Opened read-only; if the key does not exist nothing is loaded and the library keeps
            // its current mode and tables.
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(KEY_Limnor + "\\" + KEY_HW, false);
            if (reg != null)
            {
                object v;
                v = reg.GetValue("TotalValue", 0);
                // Unconvertible data is ignored and totalValue keeps its previous value, unlike
                // the per-slot fields that fall back to 0.
                try
                {
                    totalValue = Convert.ToInt32(v);
                }
                catch
                {
                }
                // For each slot, the mode is sent first, then the three tables are filled locally,
                // then the connect bytes are sent, and only then are the tables pushed to the
                // library with bUpdate true.
                for (int i = 0; i < MAXUBS; i++)
                {
                    int AcceptorID = 0;
                    byte InterfaceID = 0;
                    byte EnableID = 0;
                    byte AlarmID = 0;
                    byte hi = 0;
                    byte lo = 0;
                    byte en = 0;
                    // Value names end in the slot number, for example AcceptorID2 for slot 2; a
                    // missing value reads as the default 0.
                    v = reg.GetValue("AcceptorID"+i.ToString(), 0);
                    try
                    {
                        AcceptorID = Convert.ToInt32(v);
                    }
                    catch
                    {
                    }
                    v = reg.GetValue("InterfaceID"+i.ToString(), 0);
                    try
                    {
                        // A stored value outside 0..255, such as 300, makes Convert.ToByte throw;
                        // the catch leaves InterfaceID at 0.
                        InterfaceID = Convert.ToByte(v);
                    }
                    catch
                    {
                    }
                    v = reg.GetValue("EnableID"+i.ToString(), 0);
                    try
                    {
                        EnableID = Convert.ToByte(v);
                    }
                    catch
                    {
                    }
                    v = reg.GetValue("AlarmID"+i.ToString(), 0);
                    try
                    {
                        AlarmID = Convert.ToByte(v);
                    }
                    catch
                    {
                    }
                    fnHW200Lim_SetMode(i,AcceptorID ,InterfaceID ,
							EnableID ,AlarmID );
                    for (int j = 0; j < MAXCHANNEL; j++)
                    {
                        // Table values are named prefix, slot, underscore, channel, so slot 1
                        // channel 5 is c1_5, u1_5 and v1_5.
                        v = reg.GetValue("c" + i.ToString()+"_"+j.ToString(), 0);
                        try
                        {
                            Channels[i].Data[j] = Convert.ToInt32(v);
                        }
                        catch
                        {
                            // A bad entry is set to 0 explicitly so it does not keep a value from
                            // an earlier Load.
                            Channels[i].Data[j] = 0;
                        }
                        v = reg.GetValue("u" + i.ToString() + "_" + j.ToString(), 0);
                        try
                        {
                            ChannelsUsed[i].Data[j] = Convert.ToInt32(v);
                        }
                        catch
                        {
                            ChannelsUsed[i].Data[j] = 0;
                        }
                        v = reg.GetValue("v" + i.ToString() + "_" + j.ToString(), 0);
                        try
                        {
                            Values[i].Data[j] = Convert.ToInt32(v);
                        }
                        catch
                        {
                            Values[i].Data[j] = 0;
                        }
                    }
                    // No default is given here, so a missing value comes back null;
                    // Convert.ToByte(null) returns 0 and hi stays 0.
                    v = reg.GetValue("hi"+i.ToString());
                    try
                    {
                        hi = Convert.ToByte(v);
                    }
                    catch
                    {
                    }
                    v = reg.GetValue("lo" + i.ToString());
                    try
                    {
                        lo = Convert.ToByte(v);
                    }
                    catch
                    {
                    }
                    v = reg.GetValue("enable"+i.ToString());
                    try
                    {
                        en = Convert.ToByte(v);
                    }
                    catch
                    {
                    }
                    fnHW200Lim_SetConnect(i, hi, lo, en);
                    // The tables are sent only after every entry is filled, so the library
                    // receives one complete slot at a time.
                    SetChannels(i);
                    SetChannelsUsed(i);
                    SetValues(i);
                }
                reg.Close();
            }
        }
        /// <summary>
        /// Both Load and Save combine these into one subkey under HKEY_LOCAL_MACHINE.
        /// </summary>
        const string KEY_Limnor = @"Software\Ixnorel\Limnor";
        const string KEY_HW = @"HW200";
        /// <summary>
        /// Writes only the total; CreateSubKey needs write access to HKEY_LOCAL_MACHINE and throws
        /// instead of returning null when it is denied.
        /// </summary>
        public void SaveTotal()
        {
            RegistryKey reg = Registry.LocalMachine.CreateSubKey(KEY_Limnor + "\\" + KEY_HW);
            if (reg != null)
            {
                reg.SetValue("TotalValue", totalValue);
                reg.Close();
            }
        }
        /// <summary>
        /// Reads only TotalValue and leaves the library's mode and tables untouched, unlike Load.
        /// </summary>
        public void LoadTotal()
        {
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(KEY_Limnor + "\\" + KEY_HW, false);
            if (reg != null)
            {
                object v;
                v = reg.GetValue("TotalValue", 0);
                try
                {
                    totalValue = Convert.ToInt32(v);
                }
                catch
                {
                }
                reg.Close();
            }
        }
        public void Save()
        {
            RegistryKey reg = Registry.LocalMachine.CreateSubKey(KEY_Limnor + "\\" + KEY_HW);
            if (reg != null)
            {
                reg.SetValue("TotalValue", totalValue);
                for (int i = 0; i < MAXUBS; i++)
                {
                    int AcceptorID = 0;
                    byte InterfaceID = 0;
                    byte EnableID = 0;
                    byte AlarmID = 0;
                    byte hi = 0;
                    byte lo = 0;
                    byte en = 0;
                    // Mode values are written only when GetMode succeeds, so a failed read keeps
                    // whatever was stored for that slot earlier.
                    if (fnHW200Lim_GetMode(i, ref AcceptorID, ref InterfaceID,
							ref EnableID , ref AlarmID ))
                    {
                        reg.SetValue("AcceptorID" + i.ToString(), AcceptorID );
                        reg.SetValue("InterfaceID" + i.ToString(), InterfaceID );
                        reg.SetValue("EnableID" + i.ToString(), EnableID );
                        reg.SetValue("AlarmID" + i.ToString(), AlarmID );
                    }
                    // Each table is pulled from the library with bUpdate false before it is
                    // written, so the registry gets the library's current contents rather than
                    // what Load last sent.
                    GetChannels(i);
                    GetValues(i);
                    GetChannelsUsed(i);
                    for (int j = 0; j < MAXCHANNEL; j++)
                    {
                        reg.SetValue("c" + i.ToString() + "_" + j.ToString(), Channels[i].Data[j]);
                        reg.SetValue("v" + i.ToString() + "_" + j.ToString(), Values[i].Data[j]);
                        reg.SetValue("u" + i.ToString() + "_" + j.ToString(), ChannelsUsed[i].Data[j]);
                    }
                    // Connect bytes are saved unconditionally; if the call leaves them untouched
                    // they are stored as 0.
                    fnHW200Lim_GetConnect(i, ref hi, ref lo, ref en);
                    reg.SetValue("hi" + i.ToString(), hi);
                    reg.SetValue("lo" + i.ToString(), lo);
                    reg.SetValue("enable" + i.ToString(), en);
                }
                reg.Close();
            }
        }
        /// <summary>
        /// The fixed block pins ChannelsUsed[idx].Data so the garbage collector cannot move it
        /// while the native code uses the pointer; the pointer is only valid inside the block.
        /// </summary>
        public unsafe void GetChannelsUsed(int idx)
        {
            // idx must be 0..MAXUBS-1, since indexing outside that range throws before the native
            // call is made.
            fixed (int* p = &ChannelsUsed[idx].Data[0])
            {
                fnHW200Lim_UpdateChannelsUsed(idx, p, false);
            }
        }
        /// <summary>
        /// Same pinning as GetChannelsUsed, but with bUpdate true, which is the direction Load uses
        /// after filling the array.
        /// </summary>
        public unsafe void SetChannelsUsed(int idx)
        {
            fixed (int* p = &ChannelsUsed[idx].Data[0])
            {
                fnHW200Lim_UpdateChannelsUsed(idx, p, true);
            }
        }
        public unsafe void GetChannels(int idx)
        {
            fixed (int* p = &Channels[idx].Data[0])
            {
                fnHW200Lim_UpdateChannels(idx, p, false);
            }
        }
        public unsafe void SetChannels(int idx)
        {
            fixed (int* p = &Channels[idx].Data[0])
            {
                fnHW200Lim_UpdateChannels(idx, p, true);
            }
        }
        public unsafe void GetValues(int idx)
        {
            fixed (int* p = &Values[idx].Data[0])
            {
                fnHW200Lim_UpdateValues(idx, p, false);
            }
        }
        public unsafe void SetValues(int idx)
        {
            fixed (int* p = &Values[idx].Data[0])
            {
                fnHW200Lim_UpdateValues(idx, p, true);
            }
        }
        /// <summary>
        /// Out-of-range slots are ignored without an error; in range, the six ref arguments let the
        /// library write straight into the six bytes of the slot's buffer.
        /// </summary>
        public void FillReadBuffer(int idx)
        {
            if (idx >= 0 && idx < ReadBuffer.Length)
            {
                fnHW200Lim_GetReadBuffer(idx, ref ReadBuffer[idx].buffer[0],
                        ref ReadBuffer[idx].buffer[1],
                        ref ReadBuffer[idx].buffer[2],
                        ref ReadBuffer[idx].buffer[3],
                        ref ReadBuffer[idx].buffer[4],
                        ref ReadBuffer[idx].buffer[5]);
            }
        }
        /// <summary>
        /// Mirrors FillReadBuffer for the write buffer, with the same silent bounds check.
        /// </summary>
        public void FillWriteBuffer(int idx)
        {
            if (idx >= 0 && idx < WriteBuffer.Length)
            {
                fnHW200Lim_GetWriteBuffer(idx, ref WriteBuffer[idx].buffer[0],
                        ref WriteBuffer[idx].buffer[1],
                        ref WriteBuffer[idx].buffer[2],
                        ref WriteBuffer[idx].buffer[3],
                        ref WriteBuffer[idx].buffer[4],
                        ref WriteBuffer[idx].buffer[5]);
            }
        }
        /// <summary>
        /// Reads whatever FillReadBuffer last copied for the slot, so call it first for current
        /// data. idx must be 0..MAXUBS-1 because it is not range-checked.
        /// </summary>
        public string StatusString(int idx)
        {
            string sg1 = "";
            // Only exact single-bit values match a case; a combined value such as 3, or 0, falls
            // through to READY.
            switch (ReadBuffer[idx].buffer[1])
            {
                case 1:
                    sg1 = "ACCEPTING";
                    break;
                case 2:
                    sg1 = "ESCROWED";
                    break;
                case 4:
                    sg1 = "STACKING";
                    break;
                case 8:
                    sg1 = "STACKED";
                    break;
                case 16:
                    sg1 = "RETURNING";
                    break;
                case 32:
                    sg1 = "RETURNED";
                    break;
                case 64:
                    sg1 = "REJECTING";
                    break;
                case 0x80:
                    sg1 = "REJECTED";
                    break;
                default:
                    sg1 = "READY";
                    break;
            }
            // Byte 2 flags override the byte 1 state, and later checks override earlier ones. For
            // example, byte1 = 8 with byte2 = 0x05 moves from STACKED to FAILED and ends as C.BOX
            // FULL, while any 0x10 bit always gives JAMMED.
            if ((ReadBuffer[idx].buffer[2] & 0x01) != 0)
            {
                sg1 = "FAILED";
            }
            if ((ReadBuffer[idx].buffer[2] & 0x04) != 0)
            {
                sg1 = "C.BOX FULL";
            }
            if ((ReadBuffer[idx].buffer[2] & 0x10) != 0)
            {
                sg1 = "JAMMED";
            }
            return sg1;
        }
        /// <summary>
        /// Returns a new Font that the caller owns and should dispose. Only the Bold bit changes,
        /// so Bold|Italic with bold false gives Italic, and the source font is not modified.
        /// </summary>
        static public Font FontChangeBold(Font ft, bool bold)
        {
            if (bold)
            {
                return new Font(ft.FontFamily, ft.Size, ft.Style | FontStyle.Bold);
            }
            else
            {
                return new Font(ft.FontFamily, ft.Size, ft.Style & ~FontStyle.Bold);
            }
        }
    }
}
