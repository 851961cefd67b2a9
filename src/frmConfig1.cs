/*
 * Dialog that reads one acceptor's four mode values from the device into the numeric boxes and, on
 * OK, writes the edited values back for the same acceptor. LoadData must be called before the
 * dialog is shown, because it sets the index that OK writes to; Cancel closes without writing
 * anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LANDAVAN
{
public class frmConfig1 : System.Windows.Forms.Form
{
    private System.Windows.Forms.Label lblAcceptorID;
    private System.Windows.Forms.Label lblInterfaceID;
    private System.Windows.Forms.Label lblEnableID;
    private System.Windows.Forms.Label lblAlarmID;
    private System.Windows.Forms.NumericUpDown numAcceptorID;
    private System.Windows.Forms.NumericUpDown numInterfaceID;
    private System.Windows.Forms.NumericUpDown numEnableID;
    private System.Windows.Forms.NumericUpDown numAlarmID;
    private System.Windows.Forms.Button cmdOK;
    private System.Windows.Forms.Button cmdCancel;
    /// <summary>
    /// The acceptor, 0 to 3, whose mode this dialog edits.
    /// </summary>
    private short nIndex = 0;

	public frmConfig1()
	{
		InitializeComponent();
	}

	private void InitializeComponent()
	{
		this.lblAcceptorID = new System.Windows.Forms.Label();
		this.lblInterfaceID = new System.Windows.Forms.Label();
		this.lblEnableID = new System.Windows.Forms.Label();
		this.lblAlarmID = new System.Windows.Forms.Label();
		this.numAcceptorID = new System.Windows.Forms.NumericUpDown();
		this.numInterfaceID = new System.Windows.Forms.NumericUpDown();
		this.numEnableID = new System.Windows.Forms.NumericUpDown();
		this.numAlarmID = new System.Windows.Forms.NumericUpDown();
		this.cmdOK = new System.Windows.Forms.Button();
		this.cmdCancel = new System.Windows.Forms.Button();
		this.lblAcceptorID.Location = new System.Drawing.Point(16, 16);
		this.lblAcceptorID.Size = new System.Drawing.Size(100, 20);
		this.lblAcceptorID.Text = "Acceptor ID";
		this.lblInterfaceID.Location = new System.Drawing.Point(16, 48);
		this.lblInterfaceID.Size = new System.Drawing.Size(100, 20);
		this.lblInterfaceID.Text = "Interface ID";
		this.lblEnableID.Location = new System.Drawing.Point(16, 80);
		this.lblEnableID.Size = new System.Drawing.Size(100, 20);
		this.lblEnableID.Text = "Enable ID";
		this.lblAlarmID.Location = new System.Drawing.Point(16, 112);
		this.lblAlarmID.Size = new System.Drawing.Size(100, 20);
		this.lblAlarmID.Text = "Alarm ID";
		this.numAcceptorID.Location = new System.Drawing.Point(130, 16);
		this.numAcceptorID.Maximum = int.MaxValue;
		this.numAcceptorID.Name = "numAcceptorID";
		this.numAcceptorID.Size = new System.Drawing.Size(150, 20);
		this.numInterfaceID.Location = new System.Drawing.Point(130, 48);
		this.numInterfaceID.Maximum = 255;
		this.numInterfaceID.Name = "numInterfaceID";
		this.numInterfaceID.Size = new System.Drawing.Size(150, 20);
		this.numEnableID.Location = new System.Drawing.Point(130, 80);
		this.numEnableID.Maximum = 255;
		this.numEnableID.Name = "numEnableID";
		this.numEnableID.Size = new System.Drawing.Size(150, 20);
		this.numAlarmID.Location = new System.Drawing.Point(130, 112);
		this.numAlarmID.Maximum = 255;
		this.numAlarmID.Name = "numAlarmID";
		this.numAlarmID.Size = new System.Drawing.Size(150, 20);
		this.cmdOK.Location = new System.Drawing.Point(64, 152);
		this.cmdOK.Name = "cmdOK";
		this.cmdOK.Size = new System.Drawing.Size(75, 25);
		this.cmdOK.Text = "OK";
		this.cmdOK.Click += new System.EventHandler(cmdOK_Click);
		this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cmdCancel.Location = new System.Drawing.Point(160, 152);
		this.cmdCancel.Name = "cmdCancel";
		this.cmdCancel.Size = new System.Drawing.Size(75, 25);
		this.cmdCancel.Text = "Cancel";
		this.AcceptButton = this.cmdOK;
		this.CancelButton = this.cmdCancel;
		ClientSize = new System.Drawing.Size(300, 192);
		this.Controls.Add(this.lblAcceptorID);
		this.Controls.Add(this.lblInterfaceID);
		this.Controls.Add(this.lblEnableID);
		this.Controls.Add(this.lblAlarmID);
		this.Controls.Add(this.numAcceptorID);
		this.Controls.Add(this.numInterfaceID);
		this.Controls.Add(this.numEnableID);
		this.Controls.Add(this.numAlarmID);
		this.Controls.Add(this.cmdOK);
		this.Controls.Add(this.cmdCancel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Name = "frmConfig1";
		this.Text = "Configure";
	}
	/// <summary>
	/// Shows the mode of acceptor index as the device reports it.
	/// </summary>
	public void LoadData(short index)
	{
		int acceptorID = 0;
		byte interfaceID = 0;
		byte enableID = 0;
		byte alarmID = 0;
		nIndex = index;
		// Index 2 gives the title "Configure USB ADDRESS #03".
		this.Text = "Configure USB ADDRESS #0" + (index + 1).ToString();
		HW200Util.fnHW200Lim_GetMode(index, ref acceptorID, ref interfaceID, ref enableID, ref alarmID);
		numAcceptorID.Value = acceptorID;
		numInterfaceID.Value = interfaceID;
		numEnableID.Value = enableID;
		numAlarmID.Value = alarmID;
	}
	private void cmdOK_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		// The byte casts fit because those three boxes allow at most 255. Setting DialogResult
		// after the write closes a modal dialog with OK.
		HW200Util.fnHW200Lim_SetMode(nIndex, (int)numAcceptorID.Value, (byte)numInterfaceID.Value, (byte)numEnableID.Value, (byte)numAlarmID.Value);
		this.DialogResult = DialogResult.OK;
	}
}
}
