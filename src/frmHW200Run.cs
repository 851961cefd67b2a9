/*
 * Runs the same write-then-delayed-read polling loop as the editing form, on a borderless 16 by 16
 * form, and reports through the HW200 object instead of labels. Write and read failures go to
 * FireError. A read from a device that is in sync and reports an inserted value fires
 * FireValueInsert with the summed value. Start begins polling and may also run the caller's
 * handler every second through tmRun. SetHW200 must run before Start, because the ticks call
 * objHW.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LANDAVAN
{
public class frmHW200Run : System.Windows.Forms.Form
{
    private System.Windows.Forms.Timer tmrContinuousDataCollect;
    private System.Windows.Forms.Timer tmrDelayRead;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Timer tmRun;
        /// <summary>
        /// These flags play the same roles as in the editing form: a guard against overlapping
        /// ticks, and the marker that gives the first read after a search a 500 ms delay.
        /// </summary>
        bool bPolling = false;
    bool blnFirstPoll = true;

	private HW200 objHW = null;
	public frmHW200Run()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	public void SetHW200(HW200 obj)
	{
		objHW = obj;
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.tmrContinuousDataCollect = new System.Windows.Forms.Timer(components);
		this.tmrContinuousDataCollect.Tick += new System.EventHandler(tmrContinuousDataCollect_Tick);
		this.tmrDelayRead = new System.Windows.Forms.Timer(components);
		this.tmrDelayRead.Tick += new System.EventHandler(tmrDelayRead_Tick);
		this.tmRun = new System.Windows.Forms.Timer(this.components);
        this.tmRun.Interval = 1000;
		AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		ClientSize = new System.Drawing.Size(16, 16);
        FormBorderStyle = FormBorderStyle.None;
		this.Name = "frmHW200Run";
		this.Text = "frmHW200Run";
		this.Closing += new System.ComponentModel.CancelEventHandler(frmHW200Run_Closing);
	}
    /// <summary>
    /// Each call adds h to tmRun.Tick again, so two calls run h twice per tick. Polling starts
    /// whether or not bTime is set.
    /// </summary>
    public void Start(EventHandler h,bool bTime)
    {
        this.tmRun.Enabled = bTime;
        tmRun.Tick += h;
        tmrContinuousDataCollect.Enabled = true;
    }
    /// <summary>
    /// Affects only tmRun, and device polling goes on.
    /// </summary>
    public void ResumeTimer(bool bResume)
    {
        this.tmRun.Enabled = bResume;
    }

    private void tmrContinuousDataCollect_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
		    if(bPolling) return;
            bPolling = true;

            if (HW200Util.FoundDevice)
            {
                WriteToDevice();

                if (blnFirstPoll)
                {
                    tmrDelayRead.Interval = 500;
                    blnFirstPoll = false;
                }
                else
                {
                    tmrDelayRead.Interval = 50;
                }

                tmrDelayRead.Enabled = true;
            }
            else
            {
                // With no device found, the search is left to objHW.
                objHW.FindUSBDev();
                blnFirstPoll = true;
            }

            bPolling = false;
		}
    private void tmrDelayRead_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			tmrDelayRead.Enabled = false;
			ReadFromDevice();
		}

    		private void WriteToDevice()
		{
            short i;
            for (i = 0; i < 4; i++)
			{
                if (HW200Util.fnHW200Lim_DevOpened(i))
				{
					if (HW200Util.fnHW200Lim_WriteDevice(i))
					{
					}
					else
					{
					    objHW.FireError(" Error writing to USB port");
						
                        HW200Util.CloseDevice(i);
					}
				}
				else
				{
                    HW200Util.CloseDevice(i);
				}
			}
		}

		private void ReadFromDevice()
		{
            short i;


            for (i = 0; i < 4; i++)
			{
                if (HW200Util.fnHW200Lim_DevOpened(i))
				{
                    if (HW200Util.fnHW200Lim_ReadReport(i))
					{
                        // The event fires only when both checks pass for this device. The value
                        // passed comes from a call that takes no device index.
                        if (HW200Util.fnHW200Lim_InSync(i) && HW200Util.fnHW200Lim_ValueInserted(i))
                        {
                            objHW.FireValueInsert(HW200Util.fnHW200Lim_GetSumValue());
                        }
                    }
					else
					{
                        uint iErr = 0;
                        uint iProgramstep = 0;
                        HW200Util.fnHW200Lim_GetPrgStatus(i, ref iErr, ref iProgramstep);

                        objHW.FireError("  Error reading USB port. Error Code=" + iErr.ToString()+". Program Step="+iProgramstep.ToString());

                    }
				}

			}
		}

    /// <summary>
    /// Closes every device when the form closes.
    /// </summary>
    private void frmHW200Run_Closing(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
		{
			HW200Util.fnHW200Lim_CloseDevAll();
		}

}
}
