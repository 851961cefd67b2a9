/*
 * Edits and monitors up to four devices, each shown as 16 channel value boxes, 16 channel check
 * boxes and one enable box, and keeps them in step with the helper held in hwUtil. reload copies
 * stored values and modes into the controls, and save copies them back and stores them. Polling
 * starts from the START box. Each 100 ms tick of tmrContinuousDataCollect writes to every opened
 * device and arms the one-shot tmrDelayRead, whose tick reads the devices back and refreshes the
 * labels. When no device is found, a tick searches instead. SetHWObject must run before save,
 * reload or any handler that uses hwUtil.
 */
#pragma warning disable 1591
#pragma warning disable 1692
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EPControl;

namespace LANDAVAN
{
	public partial class frmHW200 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Filling the controls right away means the form shows the helper's stored state as soon
		/// as it is assigned.
		/// </summary>
		public void SetHWObject(HW200Util hw)
		{
			hwUtil = hw;

			reload();

		}
		/// <summary>
		/// Text is added only while the trace list is shown. The oldest entries are dropped while
		/// more than 400 remain, so the list holds at most 401 lines after the add, and selecting
		/// the new line scrolls it into view.
		/// </summary>
		private void AddTrace(string s)
		{
			if (lstResults.Visible)
			{
				while (lstResults.Items.Count > 400)
				{
					lstResults.Items.RemoveAt(0);
				}
				lstResults.SelectedIndex = lstResults.Items.Add(s);
			}
		}

		/// <summary>
		/// The masks are sent through setConnect before anything else. Then, for each device, 16
		/// values and 16 channel flags are copied into hwUtil and sent, and a single Save runs at
		/// the end.
		/// </summary>
		private void save()
		{
            System.Windows.Forms.TextBox[] txtValue = null;
            System.Windows.Forms.CheckBox[] Check = null;
            setConnect();

            for (int j = 0; j < 4; j++)
			{
				switch (j)
				{
					case 0:
						txtValue = txtValues1;
						Check = Check1;
						break;
					case 1:
						txtValue = txtValues2;
						Check = Check2;
						break;
					case 2:
						txtValue = txtValues3;
						Check = Check3;
						break;
					case 3:
						txtValue = txtValues4;
						Check = Check4;
						break;
				}

				for (var i = 0; i < 16; i++)
				{
					// A box whose text doesn't convert to an int is skipped, and its stored value
					// stays as it was. For example, "12a" leaves the old number in place.
					try
					{
						hwUtil.Values[j].Data[i] = Convert.ToInt32(txtValue[i].Text);
					}
					catch 
					{
					}

					if (Check[i].Checked)
					{
						hwUtil.ChannelsUsed[j].Data[i] = 1;
					}
					else
					{
						hwUtil.ChannelsUsed[j].Data[i] = 0;
					}
				}

				// These two calls run once per device, after all 16 channels of that device are
				// filled.
				hwUtil.SetValues(j);
				hwUtil.SetChannelsUsed(j);
			}

			hwUtil.Save();
		}
		/// <summary>
		/// For each device, the meter is refreshed, the 16 value boxes are filled, the check boxes
		/// are enabled or locked from the device mode, and the enable box is set from the stored
		/// connect flag.
		/// </summary>
		private void reload()
		{
            System.Windows.Forms.TextBox[] txtValue = null;

            for (int j = 0; j < 4; j++)
			{
				byte hi = 0;
				byte lo = 0;
				byte iConnect = 0;

				MeterDisplay(j);

				switch (j)
				{
					case 0:
						txtValue=txtValues1;
						break;
					case 1:
						txtValue=txtValues2;
						break;
					case 2:
						txtValue=txtValues3;
						break;
					case 3:
						txtValue=txtValues4;
						break;
				}

				for (int i = 0; i < 16; i++)
				{
					txtValue[i].Text = hwUtil.Values[j].Data[i].ToString();
				}

				setChennalCheckBoxs(j);

                // Only iConnect is used here. The hi and lo values read back are ignored, because
                // the channel boxes take their state from ChannelsUsed in setChennalCheckBoxs.
                HW200Util.fnHW200Lim_GetConnect(j, ref hi, ref lo, ref iConnect);
				if (iConnect==0)
				{
					Check5[j].Checked = false;
				}
				else
				{
					Check5[j].Checked = true;
				}

			}

		}

		/// <summary>
		/// This handler is shared by all enable boxes. It updates the caption, then resends the
		/// masks of all four devices, not only the clicked one.
		/// </summary>
		private void _Check5_CheckedChanged(object eventSender, System.EventArgs eventArgs)
		{
			CheckBox cb = eventSender as CheckBox;
			if (cb != null)
			{

				if (cb.CheckState == CheckState.Checked)
				{
					cb.Text = "Enabled";
				}
				else
				{
					cb.Text = "Disabled";
				}
				setConnect();
			}
		}
		/// <summary>
		/// Checking the pause box stops only the polling timer, so a read already armed on
		/// tmrDelayRead still runs once. Unchecking it restarts polling only while START is
		/// checked.
		/// </summary>
		private void Check6_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			if (Check6.CheckState == CheckState.Checked)
			{
				Check6.Text = "RESUME";
				tmrContinuousDataCollect.Enabled = false;
			}
			else
			{
				Check6.Text = "PAUSE";
				if (Check7.CheckState == CheckState.Checked)
				{
					start();
				}
			}
		}
		/// <summary>
		/// Builds two channel masks per device from its 16 check boxes. Channels 0 to 7 set bits of
		/// lo, and channels 8 to 15 set bits of hi. For example, channels 0, 2 and 9 checked give
		/// lo = 5 and hi = 2.
		/// </summary>
		private void setConnect()
		{
            short i;
            byte lo = 0;
            byte hi = 0;
            byte iConnect;
            System.Windows.Forms.CheckBox[] cb = null;
            for (i = 0; i < 4; i++)
			{

                    if (i == 0)
                    {
                        cb = Check1;
                    }
                    else if (i == 1)
                    {
                        cb = Check2;
                    }
                    else if (i == 2)
                    {
                        cb = Check3;
                    }
                    else if (i == 3)
                    {
                        cb = Check4;
                    }

                    // The masks are reset for each device so that bits from the previous device
                    // don't carry over.
                    lo = 0;
                    hi = 0;
                    // Only the first box is tested, because setChennalCheckBoxs enables or locks
                    // all 16 together. Locked boxes send both masks as 0.
                    if (cb[0].Enabled)
                    {
                        for ( short j = 0; j < 8; j++)
                        {
                            if (cb[j].CheckState== CheckState.Checked)
                            {
                                lo = (byte)(lo + (1 << j));
                            }
                        }
                        for (short j = 8; j < 16; j++)
                        {
                            if (cb[j].CheckState == CheckState.Checked)
                            {
                                hi = (byte)(hi + (1 << (j - 8)));
                            }
                        }
                    }

                    // A disabled enable box sends 0 even when it is checked.
                    if (Check5[i].Enabled && Check5[i].CheckState == CheckState.Checked)
                    {
                        iConnect = 1;
                    }
                    else
                    {
                        iConnect = 0;
                    }

                    HW200Util.fnHW200Lim_SetConnect(i, hi, lo, iConnect);
			}
		}

        /// <summary>
        /// The masks are sent before the timer runs so that the first write uses the current
        /// selection.
        /// </summary>
        private void start()
        {
            setConnect();
            tmrContinuousDataCollect.Enabled = true;
        }

		/// <summary>
		/// Checking START writes a header and the current time in "u" format to the trace, enables
		/// the pause box and starts polling. Unchecking it stops the polling timer, clears the
		/// pause box and closes all four devices.
		/// </summary>
		private void Check7_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			if (Check7.CheckState == CheckState.Checked)
			{
				AddTrace("HID Test Report");
				AddTrace(System.DateTime.Now.ToString("u"));

				Check7.Text = "STOP";
				Check6.Enabled = true;
				start();
			}
			else
			{
				Check7.Text = "START";
				Check6.Enabled = false;
				tmrContinuousDataCollect.Enabled = false;

				if (Check6.CheckState == CheckState.Checked)
				{
					Check6.CheckState = CheckState.Unchecked;
					// The pause box's own handler gives it its unpaused caption.
					Check6_CheckedChanged(Check6, new System.EventArgs());
				}

                short i;
                for (i = 0; i < 4; i++)
				{

                    CloseMyDevice(i);
				}

			}

		}

		/// <summary>
		/// Closes the device on this bus, marks its label red and clears its status text.
		/// </summary>
		private void CloseMyDevice(short intBus)
		{
            HW200Util.CloseDevice(intBus);

            Label2[intBus].ForeColor = System.Drawing.Color.Red;
			Label2[intBus].Text = "DEVICE NOT FOUND";
			Label12[intBus].Text = "";
		}

		/// <summary>
		/// The device mode is read first. If that call returns false, no box is changed.
		/// </summary>
		private void setChennalCheckBoxs(int Index)
		{
            int i;
            int acceptorID = 0;
            byte alarmID = 0;
            byte enableID = 0;
            byte interfaceID = 0;
            if (HW200Util.fnHW200Lim_GetMode(Index, ref acceptorID, ref interfaceID, ref enableID, ref alarmID))
			{
                System.Windows.Forms.CheckBox[] cbs = null;
                switch (Index)
				{
					case 0:
						cbs = Check1;
						break;
					case 1:
						cbs = Check2;
						break;
					case 2:
						cbs = Check3;
						break;
					case 3:
						cbs = Check4;
						break;
				}

				// Only interface ID 2 allows per-channel selection. The boxes then take their
				// checked state from the stored channel flags. Other IDs lock all 16 boxes.
				if (interfaceID == 2)
				{
					for (i = 0; i < 16; i++)
					{
                        cbs[i].Enabled = true;
                        cbs[i].Checked = !(hwUtil.ChannelsUsed[Index].Data[i] == 0);
					}

				}
				else
				{
					for (i = 0; i < 16; i++)
					{
                        cbs[i].Enabled = false;
					}
				}

				// An enable ID of 3 disables the enable box. Values 0 to 2 enable it, and any
				// other value leaves it as it is.
				switch (enableID)
				{
					case 0:
						Check5[Index].Enabled = true;
						break;
					case 1:
						Check5[Index].Enabled = true;
						break;
					case 2:
						Check5[Index].Enabled = true;
						break;
					
					case 3:
						Check5[Index].Enabled = false;
                        break;
				}
			}
		}

        /// <summary>
        /// Tag holds the device index as text, such as "2", and short.Parse throws if it isn't a
        /// number. After OK, the boxes are evaluated again, since the dialog may have changed the
        /// mode.
        /// </summary>
        private void _cmdConfig_1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			
			Button cmd = eventSender as Button;
			if (cmd != null)
			{
				short Index = short.Parse(cmd.Tag.ToString());

				frmConfig1 frmCfg = new frmConfig1();
				frmCfg.LoadData(Index);

				if (frmCfg.ShowDialog(this) == DialogResult.OK)
				{
					setChennalCheckBoxs(Index);
				}
				frmCfg.Dispose();
			}
		}

		/// <summary>
		/// Resets the 16 channel labels of the device in Tag to "0" in regular type. Only the
		/// display changes, not hwUtil. An index outside 0 to 3 does nothing.
		/// </summary>
		private void _Command1_1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			

			Button cmd = eventSender as Button;
			if (cmd != null)
			{
				short Index = short.Parse(cmd.Tag.ToString());

                short i;

                switch (Index)
				{
					case 0:
						for (i = 0; i < 16; i++)
						{
							Label4[i].Text = "0";
							Label4[i].Font = new Font(Label4[i].Font.FontFamily, Label4[i].Font.SizeInPoints, FontStyle.Regular);
						}
						break;
					case 1:
						for (i = 0; i < 16; i++)
						{
							Label5[i].Text = "0";
							Label5[i].Font = new Font(Label5[i].Font.FontFamily, Label5[i].Font.SizeInPoints, FontStyle.Regular);
						}
						break;
					case 2:
						for (i = 0; i < 16; i++)
						{
							Label6[i].Text = "0";
							Label6[i].Font = new Font(Label6[i].Font.FontFamily, Label6[i].Font.SizeInPoints, FontStyle.Regular);
						}
						break;
					case 3:
						for (i = 0; i < 16; i++)
						{
							Label7[i].Text = "0";
							Label7[i].Font = new Font(Label7[i].Font.FontFamily, Label7[i].Font.SizeInPoints, FontStyle.Regular);
						}
						break;
				}
			}
		}

		/// <summary>
		/// The caption itself records the state, so both strings must match exactly. Hiding the
		/// trace also skips filling the write buffer in WriteToDevice, since that step checks
		/// lstResults.Visible.
		/// </summary>
		private void Command2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Command2.Text == "<HIDE TRACE>  for Faster Poll Rate")
			{
				Command2.Text = "<SHOW TRACE>  for Engineering Purpose";
				lstResults.Visible = false;
			}
			else
			{
				Command2.Text = "<HIDE TRACE>  for Faster Poll Rate";
				lstResults.Visible = true;
			}
		}

		private void frmMain_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			Startup();
		}

		/// <summary>
		/// Both timers start stopped, and polling begins only from the START box.
		/// </summary>
		private void Startup()
		{
		    tmrContinuousDataCollect.Interval = 100;

            tmrDelayRead.Enabled = false;

			tmrContinuousDataCollect.Enabled = false;
		}
		private void Shutdown()
		{
            HW200Util.fnHW200Lim_CloseDevAll();
		}

		/// <summary>
		/// On closing, the settings are saved (which also resends the masks), all devices are
		/// closed, and the result is set to OK.
		/// </summary>
		private void frmMain_Closing(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
		{
			save();
			Shutdown();
            this.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// A failed write is traced and the device is closed. A device that isn't open is also
		/// closed.
		/// </summary>
		private void WriteToDevice()
		{
            short i;
            for (i = 0; i < 4; i++)
			{
                if (HW200Util.fnHW200Lim_DevOpened(i))
				{
					if (HW200Util.fnHW200Lim_WriteDevice(i))
					{
						if (lstResults.Visible)
						{
                            hwUtil.FillWriteBuffer(i);
                            AddTrace(" write:" + hwUtil.WriteBuffer[i].ToString());
						}
					}
					else
					{
						AddTrace(" err writing");
						
                        HW200Util.CloseDevice(i);
					}
				}
				else
				{
                    HW200Util.CloseDevice(i);
				}
			}
		}

		/// <summary>
		/// After a successful read while the form is visible, the bit with value 8 in byte 1 of the
		/// read buffer paints the status label green and, when the device is in sync, refreshes the
		/// meter. A failed read traces the two status codes.
		/// </summary>
		private void ReadFromDevice()
		{
            short i;


            for (i = 0; i < 4; i++)
			{
                if (HW200Util.fnHW200Lim_DevOpened(i))
				{
                    if (HW200Util.fnHW200Lim_ReadReport(i))
					{
						if (this.Visible)
						{
                            hwUtil.FillReadBuffer(i);
                            AddTrace(" read:" + hwUtil.ReadBuffer[i].ToString());

                            if ((hwUtil.ReadBuffer[i].buffer[1] & 8) != 0)
							{
                                Label12[i].BackColor = System.Drawing.Color.Green;
                                if (HW200Util.fnHW200Lim_InSync(i))
								{
									MeterDisplay(i);
								}
							}
							else
							{
                                Label12[i].BackColor = System.Drawing.SystemColors.Control;
							}

                            Label12[i].Text = hwUtil.StatusString(i);
                        }
					}
					else
					{
                        uint iErr = 0;
                        uint iProgramstep = 0;
                        HW200Util.fnHW200Lim_GetPrgStatus(i, ref iErr, ref iProgramstep);

                        AddTrace("  err reading. LastErr=" + iErr.ToString() + " prgErr=" + iProgramstep.ToString());

                    }
				}

			}
		}


        /// <summary>
        /// Expects intBus from 0 to 3, which selects the label row and value label. Each of the 16
        /// channels is shown as a number and turned bold when it is nonzero.
        /// </summary>
        private void MeterDisplay(int intBus)
		{
            short j;
            int value;
            value = HW200Util.fnHW200Lim_GetValue(intBus);

            System.Windows.Forms.Label[] Label1 = null;
            switch (intBus)
			{
				case 0:
					Label1 = Label4;
                    lblValue1.Text = value.ToString();
					break;
				case 1:
					Label1 = Label5;
                    lblValue2.Text = value.ToString();
                    break;
				case 2:
					Label1 = Label6;
                    lblValue3.Text = value.ToString();
                    break;
				case 3:
					Label1 = Label7;
                    lblValue4.Text = value.ToString();
                    break;
			}

            hwUtil.GetChannels(intBus);
            for (j = 0; j < 16; j++)
			{
                Label1[j].Text = hwUtil.Channels[intBus].Data[j].ToString();
                Label1[j].Font = HW200Util.FontChangeBold(Label1[j].Font, !(hwUtil.Channels[intBus].Data[j] == 0));
			}
		}

        /// <summary>
        /// bPolling skips a tick that arrives while one is still running. After a search,
        /// blnFirstPoll is true, so the next tick that finds a device waits 500 ms before reading
        /// and clears the flag, and later ticks wait 50 ms.
        /// </summary>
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
                AddTrace("Find device...");
                FindTheHid();
                // The flag is set again so that the first read after a new search gets the longer
                // 500 ms delay.
                blnFirstPoll = true;
            }

            bPolling = false;
		}


		/// <summary>
		/// Traces how many devices were found, labels each of the four buses by whether it is open,
		/// and returns the helper's overall found flag.
		/// </summary>
		private bool FindTheHid()
		{
            int intCount = HW200Util.FindHID();

            AddTrace("HW200 USB devices Found:" + intCount.ToString());

			for (int i = 0; i < 4; i++)
			{
                if (HW200Util.fnHW200Lim_DevOpened(i))
				{
                    Label2[i].ForeColor = System.Drawing.Color.Red;
                    Label2[i].Text = "DEVICE FOUND";
				}
				else
				{
                    Label2[i].ForeColor = System.Drawing.Color.LightGray;
                    Label2[i].Text = "DEVICE NOT FOUND";
				}
			}
            return HW200Util.FoundDevice;
		}
		private void tmrDelayRead_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			// The timer disables itself first, so each write is followed by exactly one read.
			tmrDelayRead.Enabled = false;
			ReadFromDevice();
		}
		private void btFindUSB_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (FindTheHid())
			{
                MessageBox.Show("Found");
			}
			else
			{
                MessageBox.Show("Not found");
			}
		}



	} //end class
} //end namespace
