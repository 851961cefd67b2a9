using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EPControl;

namespace LANDAVAN
{
	public partial class frmHW200 : Form
	{
		/// <summary>
		/// Panels share click handlers; each button's Tag holds its zero-based panel index.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Command2 = new System.Windows.Forms.Button();
			this._Frame3_3 = new System.Windows.Forms.GroupBox();
			this.lblValue4 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.txtV_4_15 = new System.Windows.Forms.TextBox();
			this.txtV_4_14 = new System.Windows.Forms.TextBox();
			this.txtV_4_13 = new System.Windows.Forms.TextBox();
			this.txtV_4_12 = new System.Windows.Forms.TextBox();
			this.txtV_4_11 = new System.Windows.Forms.TextBox();
			this.txtV_4_10 = new System.Windows.Forms.TextBox();
			this.txtV_4_9 = new System.Windows.Forms.TextBox();
			this.txtV_4_8 = new System.Windows.Forms.TextBox();
			this.txtV_4_7 = new System.Windows.Forms.TextBox();
			this.txtV_4_6 = new System.Windows.Forms.TextBox();
			this.txtV_4_5 = new System.Windows.Forms.TextBox();
			this.txtV_4_4 = new System.Windows.Forms.TextBox();
			this.txtV_4_3 = new System.Windows.Forms.TextBox();
			this.txtV_4_2 = new System.Windows.Forms.TextBox();
			this.txtV_4_1 = new System.Windows.Forms.TextBox();
			this.txtV_4_0 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this._cmdConfig_4 = new System.Windows.Forms.Button();
			this._Check4_16 = new System.Windows.Forms.CheckBox();
			this._Check4_15 = new System.Windows.Forms.CheckBox();
			this._Check4_14 = new System.Windows.Forms.CheckBox();
			this._Check4_13 = new System.Windows.Forms.CheckBox();
			this._Check4_12 = new System.Windows.Forms.CheckBox();
			this._Check4_11 = new System.Windows.Forms.CheckBox();
			this._Check4_10 = new System.Windows.Forms.CheckBox();
			this._Check4_9 = new System.Windows.Forms.CheckBox();
			this._Check4_8 = new System.Windows.Forms.CheckBox();
			this._Check4_7 = new System.Windows.Forms.CheckBox();
			this._Check4_6 = new System.Windows.Forms.CheckBox();
			this._Check4_5 = new System.Windows.Forms.CheckBox();
			this._Check4_4 = new System.Windows.Forms.CheckBox();
			this._Check4_3 = new System.Windows.Forms.CheckBox();
			this._Check4_2 = new System.Windows.Forms.CheckBox();
			this._Command1_4 = new System.Windows.Forms.Button();
			this._Check4_1 = new System.Windows.Forms.CheckBox();
			this._Check5_4 = new System.Windows.Forms.CheckBox();
			this._Label7_16 = new System.Windows.Forms.Label();
			this._Label7_15 = new System.Windows.Forms.Label();
			this._Label7_14 = new System.Windows.Forms.Label();
			this._Label7_13 = new System.Windows.Forms.Label();
			this._Label7_12 = new System.Windows.Forms.Label();
			this._Label7_11 = new System.Windows.Forms.Label();
			this._Label7_10 = new System.Windows.Forms.Label();
			this._Label7_9 = new System.Windows.Forms.Label();
			this._Label7_8 = new System.Windows.Forms.Label();
			this._Label7_7 = new System.Windows.Forms.Label();
			this._Label7_6 = new System.Windows.Forms.Label();
			this._Label7_5 = new System.Windows.Forms.Label();
			this._Label7_4 = new System.Windows.Forms.Label();
			this._Label7_3 = new System.Windows.Forms.Label();
			this._Label7_2 = new System.Windows.Forms.Label();
			this._Label7_1 = new System.Windows.Forms.Label();
			this._Label2_4 = new System.Windows.Forms.Label();
			this._Label1_3 = new System.Windows.Forms.Label();
			this._Label3_3 = new System.Windows.Forms.Label();
			this._Label8_3 = new System.Windows.Forms.Label();
			this._Frame3_2 = new System.Windows.Forms.GroupBox();
			this.lblValue3 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txtV_3_15 = new System.Windows.Forms.TextBox();
			this.txtV_3_14 = new System.Windows.Forms.TextBox();
			this.txtV_3_13 = new System.Windows.Forms.TextBox();
			this.txtV_3_12 = new System.Windows.Forms.TextBox();
			this.txtV_3_11 = new System.Windows.Forms.TextBox();
			this.txtV_3_10 = new System.Windows.Forms.TextBox();
			this.txtV_3_9 = new System.Windows.Forms.TextBox();
			this.txtV_3_8 = new System.Windows.Forms.TextBox();
			this.txtV_3_7 = new System.Windows.Forms.TextBox();
			this.txtV_3_6 = new System.Windows.Forms.TextBox();
			this.txtV_3_5 = new System.Windows.Forms.TextBox();
			this.txtV_3_4 = new System.Windows.Forms.TextBox();
			this.txtV_3_3 = new System.Windows.Forms.TextBox();
			this.txtV_3_2 = new System.Windows.Forms.TextBox();
			this.txtV_3_1 = new System.Windows.Forms.TextBox();
			this.txtV_3_0 = new System.Windows.Forms.TextBox();
			this._cmdConfig_3 = new System.Windows.Forms.Button();
			this._Command1_3 = new System.Windows.Forms.Button();
			this._Check5_3 = new System.Windows.Forms.CheckBox();
			this._Check3_16 = new System.Windows.Forms.CheckBox();
			this._Check3_15 = new System.Windows.Forms.CheckBox();
			this._Check3_14 = new System.Windows.Forms.CheckBox();
			this._Check3_13 = new System.Windows.Forms.CheckBox();
			this._Check3_12 = new System.Windows.Forms.CheckBox();
			this._Check3_11 = new System.Windows.Forms.CheckBox();
			this._Check3_10 = new System.Windows.Forms.CheckBox();
			this._Check3_9 = new System.Windows.Forms.CheckBox();
			this._Check3_8 = new System.Windows.Forms.CheckBox();
			this._Check3_7 = new System.Windows.Forms.CheckBox();
			this._Check3_6 = new System.Windows.Forms.CheckBox();
			this._Check3_5 = new System.Windows.Forms.CheckBox();
			this._Check3_4 = new System.Windows.Forms.CheckBox();
			this._Check3_3 = new System.Windows.Forms.CheckBox();
			this._Check3_2 = new System.Windows.Forms.CheckBox();
			this._Check3_1 = new System.Windows.Forms.CheckBox();
			this._Label6_16 = new System.Windows.Forms.Label();
			this._Label6_15 = new System.Windows.Forms.Label();
			this._Label6_14 = new System.Windows.Forms.Label();
			this._Label6_13 = new System.Windows.Forms.Label();
			this._Label6_12 = new System.Windows.Forms.Label();
			this._Label6_11 = new System.Windows.Forms.Label();
			this._Label6_10 = new System.Windows.Forms.Label();
			this._Label6_9 = new System.Windows.Forms.Label();
			this._Label6_8 = new System.Windows.Forms.Label();
			this._Label6_7 = new System.Windows.Forms.Label();
			this._Label6_6 = new System.Windows.Forms.Label();
			this._Label6_5 = new System.Windows.Forms.Label();
			this._Label6_4 = new System.Windows.Forms.Label();
			this._Label6_3 = new System.Windows.Forms.Label();
			this._Label6_2 = new System.Windows.Forms.Label();
			this._Label1_2 = new System.Windows.Forms.Label();
			this._Label2_3 = new System.Windows.Forms.Label();
			this._Label6_1 = new System.Windows.Forms.Label();
			this._Label3_2 = new System.Windows.Forms.Label();
			this._Label8_2 = new System.Windows.Forms.Label();
			this._Frame3_1 = new System.Windows.Forms.GroupBox();
			this.lblValue2 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtV_2_15 = new System.Windows.Forms.TextBox();
			this.txtV_2_14 = new System.Windows.Forms.TextBox();
			this.txtV_2_13 = new System.Windows.Forms.TextBox();
			this.txtV_2_12 = new System.Windows.Forms.TextBox();
			this.txtV_2_11 = new System.Windows.Forms.TextBox();
			this.txtV_2_10 = new System.Windows.Forms.TextBox();
			this.txtV_2_9 = new System.Windows.Forms.TextBox();
			this.txtV_2_8 = new System.Windows.Forms.TextBox();
			this.txtV_2_7 = new System.Windows.Forms.TextBox();
			this.txtV_2_6 = new System.Windows.Forms.TextBox();
			this.txtV_2_5 = new System.Windows.Forms.TextBox();
			this.txtV_2_4 = new System.Windows.Forms.TextBox();
			this.txtV_2_3 = new System.Windows.Forms.TextBox();
			this.txtV_2_2 = new System.Windows.Forms.TextBox();
			this.txtV_2_1 = new System.Windows.Forms.TextBox();
			this.txtV_2_0 = new System.Windows.Forms.TextBox();
			this._cmdConfig_2 = new System.Windows.Forms.Button();
			this._Check5_2 = new System.Windows.Forms.CheckBox();
			this._Check2_3 = new System.Windows.Forms.CheckBox();
			this._Check2_9 = new System.Windows.Forms.CheckBox();
			this._Check2_11 = new System.Windows.Forms.CheckBox();
			this._Check2_7 = new System.Windows.Forms.CheckBox();
			this._Check2_8 = new System.Windows.Forms.CheckBox();
			this._Check2_13 = new System.Windows.Forms.CheckBox();
			this._Check2_15 = new System.Windows.Forms.CheckBox();
			this._Check2_16 = new System.Windows.Forms.CheckBox();
			this._Check2_1 = new System.Windows.Forms.CheckBox();
			this._Check2_5 = new System.Windows.Forms.CheckBox();
			this._Command1_2 = new System.Windows.Forms.Button();
			this._Check2_2 = new System.Windows.Forms.CheckBox();
			this._Check2_4 = new System.Windows.Forms.CheckBox();
			this._Check2_6 = new System.Windows.Forms.CheckBox();
			this._Check2_10 = new System.Windows.Forms.CheckBox();
			this._Check2_12 = new System.Windows.Forms.CheckBox();
			this._Check2_14 = new System.Windows.Forms.CheckBox();
			this._Label5_15 = new System.Windows.Forms.Label();
			this._Label5_13 = new System.Windows.Forms.Label();
			this._Label5_11 = new System.Windows.Forms.Label();
			this._Label5_9 = new System.Windows.Forms.Label();
			this._Label5_7 = new System.Windows.Forms.Label();
			this._Label5_5 = new System.Windows.Forms.Label();
			this._Label5_3 = new System.Windows.Forms.Label();
			this._Label1_1 = new System.Windows.Forms.Label();
			this._Label2_2 = new System.Windows.Forms.Label();
			this._Label5_1 = new System.Windows.Forms.Label();
			this._Label3_1 = new System.Windows.Forms.Label();
			this._Label8_1 = new System.Windows.Forms.Label();
			this._Label5_4 = new System.Windows.Forms.Label();
			this._Label5_2 = new System.Windows.Forms.Label();
			this._Label5_8 = new System.Windows.Forms.Label();
			this._Label5_10 = new System.Windows.Forms.Label();
			this._Label5_12 = new System.Windows.Forms.Label();
			this._Label5_16 = new System.Windows.Forms.Label();
			this._Label5_14 = new System.Windows.Forms.Label();
			this._Label5_6 = new System.Windows.Forms.Label();
			this._Frame3_0 = new System.Windows.Forms.GroupBox();
			this.lblValue1 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.txtV_1_15 = new System.Windows.Forms.TextBox();
			this.txtV_1_14 = new System.Windows.Forms.TextBox();
			this.txtV_1_13 = new System.Windows.Forms.TextBox();
			this.txtV_1_12 = new System.Windows.Forms.TextBox();
			this.txtV_1_11 = new System.Windows.Forms.TextBox();
			this.txtV_1_10 = new System.Windows.Forms.TextBox();
			this.txtV_1_9 = new System.Windows.Forms.TextBox();
			this.txtV_1_8 = new System.Windows.Forms.TextBox();
			this.txtV_1_7 = new System.Windows.Forms.TextBox();
			this.txtV_1_6 = new System.Windows.Forms.TextBox();
			this.txtV_1_5 = new System.Windows.Forms.TextBox();
			this.txtV_1_4 = new System.Windows.Forms.TextBox();
			this.txtV_1_3 = new System.Windows.Forms.TextBox();
			this.txtV_1_2 = new System.Windows.Forms.TextBox();
			this.txtV_1_1 = new System.Windows.Forms.TextBox();
			this.txtV_1_0 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this._cmdConfig_1 = new System.Windows.Forms.Button();
			this._Command1_1 = new System.Windows.Forms.Button();
			this._Check1_5 = new System.Windows.Forms.CheckBox();
			this._Check1_16 = new System.Windows.Forms.CheckBox();
			this._Check1_15 = new System.Windows.Forms.CheckBox();
			this._Check1_14 = new System.Windows.Forms.CheckBox();
			this._Check1_13 = new System.Windows.Forms.CheckBox();
			this._Check1_7 = new System.Windows.Forms.CheckBox();
			this._Check1_6 = new System.Windows.Forms.CheckBox();
			this._Check1_12 = new System.Windows.Forms.CheckBox();
			this._Check1_11 = new System.Windows.Forms.CheckBox();
			this._Check1_10 = new System.Windows.Forms.CheckBox();
			this._Check1_9 = new System.Windows.Forms.CheckBox();
			this._Check1_4 = new System.Windows.Forms.CheckBox();
			this._Check1_3 = new System.Windows.Forms.CheckBox();
			this._Check5_1 = new System.Windows.Forms.CheckBox();
			this._Check1_8 = new System.Windows.Forms.CheckBox();
			this._Check1_1 = new System.Windows.Forms.CheckBox();
			this._Check1_2 = new System.Windows.Forms.CheckBox();
			this._Label4_16 = new System.Windows.Forms.Label();
			this._Label4_15 = new System.Windows.Forms.Label();
			this._Label4_14 = new System.Windows.Forms.Label();
			this._Label4_13 = new System.Windows.Forms.Label();
			this._Label4_12 = new System.Windows.Forms.Label();
			this._Label4_11 = new System.Windows.Forms.Label();
			this._Label4_10 = new System.Windows.Forms.Label();
			this._Label4_9 = new System.Windows.Forms.Label();
			this._Label4_7 = new System.Windows.Forms.Label();
			this._Label4_5 = new System.Windows.Forms.Label();
			this._Label4_4 = new System.Windows.Forms.Label();
			this._Label4_3 = new System.Windows.Forms.Label();
			this._Label4_1 = new System.Windows.Forms.Label();
			this._Label2_1 = new System.Windows.Forms.Label();
			this._Label1_0 = new System.Windows.Forms.Label();
			this._Label4_6 = new System.Windows.Forms.Label();
			this._Label4_8 = new System.Windows.Forms.Label();
			this._Label4_2 = new System.Windows.Forms.Label();
			this._Label3_0 = new System.Windows.Forms.Label();
			this._Label8_0 = new System.Windows.Forms.Label();
			this.fraSendAndReceive = new System.Windows.Forms.GroupBox();
			this.btFindUSB = new System.Windows.Forms.Button();
			this.Check7 = new System.Windows.Forms.CheckBox();
			this.Check6 = new System.Windows.Forms.CheckBox();
			this.lstResults = new System.Windows.Forms.ListBox();
			this.Label16 = new System.Windows.Forms.Label();
			this.Line2 = new System.Windows.Forms.Label();
			this.Line1 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this._Label13_3 = new System.Windows.Forms.Label();
			this._Label13_2 = new System.Windows.Forms.Label();
			this._Label13_1 = new System.Windows.Forms.Label();
			this._Label13_0 = new System.Windows.Forms.Label();
			this._Label12_3 = new System.Windows.Forms.Label();
			this._Label12_2 = new System.Windows.Forms.Label();
			this._Label12_1 = new System.Windows.Forms.Label();
			this._Label12_0 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this._Label9_7 = new System.Windows.Forms.Label();
			this._Label9_6 = new System.Windows.Forms.Label();
			this._Label9_5 = new System.Windows.Forms.Label();
			this._Label9_4 = new System.Windows.Forms.Label();
			this._Label9_3 = new System.Windows.Forms.Label();
			this._Label9_2 = new System.Windows.Forms.Label();
			this._Label9_1 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this._Label9_0 = new System.Windows.Forms.Label();
			this.tmrContinuousDataCollect = new System.Windows.Forms.Timer(this.components);
			this.tmrDelayRead = new System.Windows.Forms.Timer(this.components);
			this.label17 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.picHW200 = new System.Windows.Forms.PictureBox();
			this._Frame3_3.SuspendLayout();
			this._Frame3_2.SuspendLayout();
			this._Frame3_1.SuspendLayout();
			this._Frame3_0.SuspendLayout();
			this.fraSendAndReceive.SuspendLayout();
			this.SuspendLayout();
			// 
			// Command2
			// 
			this.Command2.BackColor = System.Drawing.SystemColors.Control;
			this.Command2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Command2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command2.Location = new System.Drawing.Point(16, 184);
			this.Command2.Name = "Command2";
			this.Command2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command2.Size = new System.Drawing.Size(265, 17);
			this.Command2.TabIndex = 204;
			this.Command2.Text = "<HIDE TRACE>  for Faster Poll Rate";
			this.Command2.Click += new System.EventHandler(this.Command2_Click);
			// 
			// _Frame3_3
			// 
			this._Frame3_3.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this._Frame3_3.Controls.Add(this.lblValue4);
			this._Frame3_3.Controls.Add(this.label22);
			this._Frame3_3.Controls.Add(this.txtV_4_15);
			this._Frame3_3.Controls.Add(this.txtV_4_14);
			this._Frame3_3.Controls.Add(this.txtV_4_13);
			this._Frame3_3.Controls.Add(this.txtV_4_12);
			this._Frame3_3.Controls.Add(this.txtV_4_11);
			this._Frame3_3.Controls.Add(this.txtV_4_10);
			this._Frame3_3.Controls.Add(this.txtV_4_9);
			this._Frame3_3.Controls.Add(this.txtV_4_8);
			this._Frame3_3.Controls.Add(this.txtV_4_7);
			this._Frame3_3.Controls.Add(this.txtV_4_6);
			this._Frame3_3.Controls.Add(this.txtV_4_5);
			this._Frame3_3.Controls.Add(this.txtV_4_4);
			this._Frame3_3.Controls.Add(this.txtV_4_3);
			this._Frame3_3.Controls.Add(this.txtV_4_2);
			this._Frame3_3.Controls.Add(this.txtV_4_1);
			this._Frame3_3.Controls.Add(this.txtV_4_0);
			this._Frame3_3.Controls.Add(this.label9);
			this._Frame3_3.Controls.Add(this._cmdConfig_4);
			this._Frame3_3.Controls.Add(this._Check4_16);
			this._Frame3_3.Controls.Add(this._Check4_15);
			this._Frame3_3.Controls.Add(this._Check4_14);
			this._Frame3_3.Controls.Add(this._Check4_13);
			this._Frame3_3.Controls.Add(this._Check4_12);
			this._Frame3_3.Controls.Add(this._Check4_11);
			this._Frame3_3.Controls.Add(this._Check4_10);
			this._Frame3_3.Controls.Add(this._Check4_9);
			this._Frame3_3.Controls.Add(this._Check4_8);
			this._Frame3_3.Controls.Add(this._Check4_7);
			this._Frame3_3.Controls.Add(this._Check4_6);
			this._Frame3_3.Controls.Add(this._Check4_5);
			this._Frame3_3.Controls.Add(this._Check4_4);
			this._Frame3_3.Controls.Add(this._Check4_3);
			this._Frame3_3.Controls.Add(this._Check4_2);
			this._Frame3_3.Controls.Add(this._Command1_4);
			this._Frame3_3.Controls.Add(this._Check4_1);
			this._Frame3_3.Controls.Add(this._Check5_4);
			this._Frame3_3.Controls.Add(this._Label7_16);
			this._Frame3_3.Controls.Add(this._Label7_15);
			this._Frame3_3.Controls.Add(this._Label7_14);
			this._Frame3_3.Controls.Add(this._Label7_13);
			this._Frame3_3.Controls.Add(this._Label7_12);
			this._Frame3_3.Controls.Add(this._Label7_11);
			this._Frame3_3.Controls.Add(this._Label7_10);
			this._Frame3_3.Controls.Add(this._Label7_9);
			this._Frame3_3.Controls.Add(this._Label7_8);
			this._Frame3_3.Controls.Add(this._Label7_7);
			this._Frame3_3.Controls.Add(this._Label7_6);
			this._Frame3_3.Controls.Add(this._Label7_5);
			this._Frame3_3.Controls.Add(this._Label7_4);
			this._Frame3_3.Controls.Add(this._Label7_3);
			this._Frame3_3.Controls.Add(this._Label7_2);
			this._Frame3_3.Controls.Add(this._Label7_1);
			this._Frame3_3.Controls.Add(this._Label2_4);
			this._Frame3_3.Controls.Add(this._Label1_3);
			this._Frame3_3.Controls.Add(this._Label3_3);
			this._Frame3_3.Controls.Add(this._Label8_3);
			this._Frame3_3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Frame3_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Frame3_3.Location = new System.Drawing.Point(824, 8);
			this._Frame3_3.Name = "_Frame3_3";
			this._Frame3_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Frame3_3.Size = new System.Drawing.Size(176, 392);
			this._Frame3_3.TabIndex = 193;
			this._Frame3_3.TabStop = false;
			// 
			// lblValue4
			// 
			this.lblValue4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblValue4.Location = new System.Drawing.Point(64, 368);
			this.lblValue4.Name = "lblValue4";
			this.lblValue4.Size = new System.Drawing.Size(100, 22);
			this.lblValue4.TabIndex = 234;
			this.lblValue4.Text = "000";
			this.lblValue4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(8, 368);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(43, 16);
			this.label22.TabIndex = 233;
			this.label22.Text = "VALUE:";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtV_4_15
			// 
			this.txtV_4_15.Location = new System.Drawing.Point(128, 344);
			this.txtV_4_15.Name = "txtV_4_15";
			this.txtV_4_15.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_15.TabIndex = 232;
			this.txtV_4_15.Text = "0";
			// 
			// txtV_4_14
			// 
			this.txtV_4_14.Location = new System.Drawing.Point(128, 328);
			this.txtV_4_14.Name = "txtV_4_14";
			this.txtV_4_14.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_14.TabIndex = 231;
			this.txtV_4_14.Text = "0";
			// 
			// txtV_4_13
			// 
			this.txtV_4_13.Location = new System.Drawing.Point(128, 312);
			this.txtV_4_13.Name = "txtV_4_13";
			this.txtV_4_13.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_13.TabIndex = 230;
			this.txtV_4_13.Text = "0";
			// 
			// txtV_4_12
			// 
			this.txtV_4_12.Location = new System.Drawing.Point(128, 296);
			this.txtV_4_12.Name = "txtV_4_12";
			this.txtV_4_12.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_12.TabIndex = 229;
			this.txtV_4_12.Text = "0";
			// 
			// txtV_4_11
			// 
			this.txtV_4_11.Location = new System.Drawing.Point(128, 280);
			this.txtV_4_11.Name = "txtV_4_11";
			this.txtV_4_11.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_11.TabIndex = 228;
			this.txtV_4_11.Text = "0";
			// 
			// txtV_4_10
			// 
			this.txtV_4_10.Location = new System.Drawing.Point(128, 264);
			this.txtV_4_10.Name = "txtV_4_10";
			this.txtV_4_10.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_10.TabIndex = 227;
			this.txtV_4_10.Text = "0";
			// 
			// txtV_4_9
			// 
			this.txtV_4_9.Location = new System.Drawing.Point(128, 248);
			this.txtV_4_9.Name = "txtV_4_9";
			this.txtV_4_9.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_9.TabIndex = 226;
			this.txtV_4_9.Text = "0";
			// 
			// txtV_4_8
			// 
			this.txtV_4_8.Location = new System.Drawing.Point(128, 232);
			this.txtV_4_8.Name = "txtV_4_8";
			this.txtV_4_8.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_8.TabIndex = 225;
			this.txtV_4_8.Text = "0";
			// 
			// txtV_4_7
			// 
			this.txtV_4_7.Location = new System.Drawing.Point(128, 216);
			this.txtV_4_7.Name = "txtV_4_7";
			this.txtV_4_7.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_7.TabIndex = 224;
			this.txtV_4_7.Text = "0";
			// 
			// txtV_4_6
			// 
			this.txtV_4_6.Location = new System.Drawing.Point(128, 200);
			this.txtV_4_6.Name = "txtV_4_6";
			this.txtV_4_6.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_6.TabIndex = 223;
			this.txtV_4_6.Text = "0";
			// 
			// txtV_4_5
			// 
			this.txtV_4_5.Location = new System.Drawing.Point(128, 184);
			this.txtV_4_5.Name = "txtV_4_5";
			this.txtV_4_5.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_5.TabIndex = 222;
			this.txtV_4_5.Text = "0";
			// 
			// txtV_4_4
			// 
			this.txtV_4_4.Location = new System.Drawing.Point(128, 168);
			this.txtV_4_4.Name = "txtV_4_4";
			this.txtV_4_4.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_4.TabIndex = 221;
			this.txtV_4_4.Text = "0";
			// 
			// txtV_4_3
			// 
			this.txtV_4_3.Location = new System.Drawing.Point(128, 152);
			this.txtV_4_3.Name = "txtV_4_3";
			this.txtV_4_3.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_3.TabIndex = 220;
			this.txtV_4_3.Text = "0";
			// 
			// txtV_4_2
			// 
			this.txtV_4_2.Location = new System.Drawing.Point(128, 136);
			this.txtV_4_2.Name = "txtV_4_2";
			this.txtV_4_2.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_2.TabIndex = 219;
			this.txtV_4_2.Text = "0";
			// 
			// txtV_4_1
			// 
			this.txtV_4_1.Location = new System.Drawing.Point(128, 120);
			this.txtV_4_1.Name = "txtV_4_1";
			this.txtV_4_1.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_1.TabIndex = 218;
			this.txtV_4_1.Text = "0";
			// 
			// txtV_4_0
			// 
			this.txtV_4_0.Location = new System.Drawing.Point(128, 104);
			this.txtV_4_0.Name = "txtV_4_0";
			this.txtV_4_0.Size = new System.Drawing.Size(40, 20);
			this.txtV_4_0.TabIndex = 217;
			this.txtV_4_0.Text = "0";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(136, 88);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(32, 16);
			this.label9.TabIndex = 216;
			this.label9.Text = "Value";
			// 
			// _cmdConfig_4
			// 
			this._cmdConfig_4.BackColor = System.Drawing.SystemColors.Control;
			this._cmdConfig_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdConfig_4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._cmdConfig_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdConfig_4.Location = new System.Drawing.Point(15, 45);
			this._cmdConfig_4.Name = "_cmdConfig_4";
			this._cmdConfig_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdConfig_4.Size = new System.Drawing.Size(116, 16);
			this._cmdConfig_4.TabIndex = 184;
			this._cmdConfig_4.Tag = "3";
			this._cmdConfig_4.Text = "Configure";
			this._cmdConfig_4.Click += new System.EventHandler(this._cmdConfig_1_Click);
			// 
			// _Check4_16
			// 
			this._Check4_16.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check4_16.Checked = true;
			this._Check4_16.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_16.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_16.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_16.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_16.Location = new System.Drawing.Point(16, 344);
			this._Check4_16.Name = "_Check4_16";
			this._Check4_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_16.Size = new System.Drawing.Size(49, 17);
			this._Check4_16.TabIndex = 150;
			this._Check4_16.Text = "16th";
			// 
			// _Check4_15
			// 
			this._Check4_15.BackColor = System.Drawing.SystemColors.Control;
			this._Check4_15.Checked = true;
			this._Check4_15.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_15.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_15.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_15.Location = new System.Drawing.Point(16, 328);
			this._Check4_15.Name = "_Check4_15";
			this._Check4_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_15.Size = new System.Drawing.Size(49, 17);
			this._Check4_15.TabIndex = 148;
			this._Check4_15.Text = "15th";
			// 
			// _Check4_14
			// 
			this._Check4_14.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check4_14.Checked = true;
			this._Check4_14.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_14.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_14.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_14.Location = new System.Drawing.Point(16, 312);
			this._Check4_14.Name = "_Check4_14";
			this._Check4_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_14.Size = new System.Drawing.Size(49, 17);
			this._Check4_14.TabIndex = 146;
			this._Check4_14.Text = "14th";
			// 
			// _Check4_13
			// 
			this._Check4_13.BackColor = System.Drawing.SystemColors.Control;
			this._Check4_13.Checked = true;
			this._Check4_13.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_13.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_13.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_13.Location = new System.Drawing.Point(16, 296);
			this._Check4_13.Name = "_Check4_13";
			this._Check4_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_13.Size = new System.Drawing.Size(49, 17);
			this._Check4_13.TabIndex = 144;
			this._Check4_13.Text = "13th";
			// 
			// _Check4_12
			// 
			this._Check4_12.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check4_12.Checked = true;
			this._Check4_12.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_12.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_12.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_12.Location = new System.Drawing.Point(16, 280);
			this._Check4_12.Name = "_Check4_12";
			this._Check4_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_12.Size = new System.Drawing.Size(49, 17);
			this._Check4_12.TabIndex = 142;
			this._Check4_12.Text = "12th";
			// 
			// _Check4_11
			// 
			this._Check4_11.BackColor = System.Drawing.SystemColors.Control;
			this._Check4_11.Checked = true;
			this._Check4_11.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_11.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_11.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_11.Location = new System.Drawing.Point(16, 264);
			this._Check4_11.Name = "_Check4_11";
			this._Check4_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_11.Size = new System.Drawing.Size(49, 17);
			this._Check4_11.TabIndex = 140;
			this._Check4_11.Text = "11th";
			// 
			// _Check4_10
			// 
			this._Check4_10.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check4_10.Checked = true;
			this._Check4_10.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_10.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_10.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_10.Location = new System.Drawing.Point(16, 248);
			this._Check4_10.Name = "_Check4_10";
			this._Check4_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_10.Size = new System.Drawing.Size(49, 17);
			this._Check4_10.TabIndex = 138;
			this._Check4_10.Text = "10th";
			// 
			// _Check4_9
			// 
			this._Check4_9.BackColor = System.Drawing.SystemColors.Control;
			this._Check4_9.Checked = true;
			this._Check4_9.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_9.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_9.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_9.Location = new System.Drawing.Point(16, 232);
			this._Check4_9.Name = "_Check4_9";
			this._Check4_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_9.Size = new System.Drawing.Size(49, 17);
			this._Check4_9.TabIndex = 136;
			this._Check4_9.Text = "9th";
			// 
			// _Check4_8
			// 
			this._Check4_8.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check4_8.Checked = true;
			this._Check4_8.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_8.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_8.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_8.Location = new System.Drawing.Point(16, 216);
			this._Check4_8.Name = "_Check4_8";
			this._Check4_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_8.Size = new System.Drawing.Size(49, 17);
			this._Check4_8.TabIndex = 134;
			this._Check4_8.Text = "8th";
			// 
			// _Check4_7
			// 
			this._Check4_7.BackColor = System.Drawing.SystemColors.Control;
			this._Check4_7.Checked = true;
			this._Check4_7.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_7.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_7.Location = new System.Drawing.Point(16, 200);
			this._Check4_7.Name = "_Check4_7";
			this._Check4_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_7.Size = new System.Drawing.Size(49, 17);
			this._Check4_7.TabIndex = 132;
			this._Check4_7.Text = "7th";
			// 
			// _Check4_6
			// 
			this._Check4_6.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check4_6.Checked = true;
			this._Check4_6.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_6.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_6.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_6.Location = new System.Drawing.Point(16, 184);
			this._Check4_6.Name = "_Check4_6";
			this._Check4_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_6.Size = new System.Drawing.Size(49, 17);
			this._Check4_6.TabIndex = 130;
			this._Check4_6.Text = "6th";
			// 
			// _Check4_5
			// 
			this._Check4_5.BackColor = System.Drawing.SystemColors.Control;
			this._Check4_5.Checked = true;
			this._Check4_5.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_5.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_5.Location = new System.Drawing.Point(16, 168);
			this._Check4_5.Name = "_Check4_5";
			this._Check4_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_5.Size = new System.Drawing.Size(49, 17);
			this._Check4_5.TabIndex = 128;
			this._Check4_5.Text = "5th";
			// 
			// _Check4_4
			// 
			this._Check4_4.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check4_4.Checked = true;
			this._Check4_4.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_4.Location = new System.Drawing.Point(16, 152);
			this._Check4_4.Name = "_Check4_4";
			this._Check4_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_4.Size = new System.Drawing.Size(49, 17);
			this._Check4_4.TabIndex = 126;
			this._Check4_4.Text = "4th";
			// 
			// _Check4_3
			// 
			this._Check4_3.BackColor = System.Drawing.SystemColors.Control;
			this._Check4_3.Checked = true;
			this._Check4_3.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_3.Location = new System.Drawing.Point(16, 136);
			this._Check4_3.Name = "_Check4_3";
			this._Check4_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_3.Size = new System.Drawing.Size(49, 17);
			this._Check4_3.TabIndex = 124;
			this._Check4_3.Text = "3rd";
			// 
			// _Check4_2
			// 
			this._Check4_2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check4_2.Checked = true;
			this._Check4_2.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_2.Location = new System.Drawing.Point(16, 120);
			this._Check4_2.Name = "_Check4_2";
			this._Check4_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_2.Size = new System.Drawing.Size(49, 17);
			this._Check4_2.TabIndex = 122;
			this._Check4_2.Text = "2nd";
			// 
			// _Command1_4
			// 
			this._Command1_4.BackColor = System.Drawing.SystemColors.Control;
			this._Command1_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._Command1_4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this._Command1_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Command1_4.Location = new System.Drawing.Point(105, 65);
			this._Command1_4.Name = "_Command1_4";
			this._Command1_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Command1_4.Size = new System.Drawing.Size(25, 17);
			this._Command1_4.TabIndex = 117;
			this._Command1_4.Tag = "3";
			this._Command1_4.Text = "X";
			this._Command1_4.Click += new System.EventHandler(this._Command1_1_Click);
			// 
			// _Check4_1
			// 
			this._Check4_1.BackColor = System.Drawing.SystemColors.Control;
			this._Check4_1.Checked = true;
			this._Check4_1.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check4_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check4_1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check4_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check4_1.Location = new System.Drawing.Point(16, 104);
			this._Check4_1.Name = "_Check4_1";
			this._Check4_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check4_1.Size = new System.Drawing.Size(49, 17);
			this._Check4_1.TabIndex = 116;
			this._Check4_1.Text = "1st";
			// 
			// _Check5_4
			// 
			this._Check5_4.Appearance = System.Windows.Forms.Appearance.Button;
			this._Check5_4.BackColor = System.Drawing.SystemColors.Control;
			this._Check5_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check5_4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Check5_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check5_4.Location = new System.Drawing.Point(16, 65);
			this._Check5_4.Name = "_Check5_4";
			this._Check5_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check5_4.Size = new System.Drawing.Size(73, 17);
			this._Check5_4.TabIndex = 115;
			this._Check5_4.Text = "Disabled";
			this._Check5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._Check5_4.CheckedChanged += new System.EventHandler(this._Check5_CheckedChanged);
			// 
			// _Label7_16
			// 
			this._Label7_16.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Label7_16.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_16.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Label7_16.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_16.Location = new System.Drawing.Point(64, 344);
			this._Label7_16.Name = "_Label7_16";
			this._Label7_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_16.Size = new System.Drawing.Size(65, 17);
			this._Label7_16.TabIndex = 151;
			this._Label7_16.Text = "0";
			this._Label7_16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// _Label7_15
			// 
			this._Label7_15.BackColor = System.Drawing.SystemColors.Control;
			this._Label7_15.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Label7_15.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_15.Location = new System.Drawing.Point(64, 328);
			this._Label7_15.Name = "_Label7_15";
			this._Label7_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_15.Size = new System.Drawing.Size(65, 17);
			this._Label7_15.TabIndex = 149;
			this._Label7_15.Text = "0";
			this._Label7_15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// _Label7_14
			// 
			this._Label7_14.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Label7_14.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Label7_14.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_14.Location = new System.Drawing.Point(64, 312);
			this._Label7_14.Name = "_Label7_14";
			this._Label7_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_14.Size = new System.Drawing.Size(65, 17);
			this._Label7_14.TabIndex = 147;
			this._Label7_14.Text = "0";
			this._Label7_14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// _Label7_13
			// 
			this._Label7_13.BackColor = System.Drawing.SystemColors.Control;
			this._Label7_13.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Label7_13.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_13.Location = new System.Drawing.Point(64, 296);
			this._Label7_13.Name = "_Label7_13";
			this._Label7_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_13.Size = new System.Drawing.Size(65, 17);
			this._Label7_13.TabIndex = 145;
			this._Label7_13.Text = "0";
			this._Label7_13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// _Label7_12
			// 
			this._Label7_12.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Label7_12.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Label7_12.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_12.Location = new System.Drawing.Point(64, 280);
			this._Label7_12.Name = "_Label7_12";
			this._Label7_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_12.Size = new System.Drawing.Size(65, 17);
			this._Label7_12.TabIndex = 143;
			this._Label7_12.Text = "0";
			this._Label7_12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// _Label7_11
			// 
			this._Label7_11.BackColor = System.Drawing.SystemColors.Control;
			this._Label7_11.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this._Label7_11.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_11.Location = new System.Drawing.Point(64, 264);
			this._Label7_11.Name = "_Label7_11";
			this._Label7_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_11.Size = new System.Drawing.Size(65, 17);
			this._Label7_11.TabIndex = 141;
			InitializeDevice3Panel();
			InitializeDevice2Panel();
			InitializeDevice1Panel();
			InitializeStatusPanel();
		}
	}
}
