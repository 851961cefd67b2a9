using System;
using System.Drawing;
using System.Windows.Forms;


namespace LANDAVAN
{
	public partial class frmHW200 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Panel buttons reuse the _1 click handlers and carry Tag "1".
		/// </summary>
		private void InitializeDevice2Panel()
		{

			//
			//_Label6_8
			//
			this._Label6_8.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label6_8.Location = new System.Drawing.Point(64, 216);
			this._Label6_8.Name = "_Label6_8";
			this._Label6_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label6_8.Size = new System.Drawing.Size(65, 17);
			this._Label6_8.TabIndex = 97;
			this._Label6_8.Text = "0";
			this._Label6_8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label6_7
			//
			this._Label6_7.BackColor = System.Drawing.SystemColors.Control;
			this._Label6_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label6_7.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label6_7.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label6_7.Location = new System.Drawing.Point(64, 200);
			this._Label6_7.Name = "_Label6_7";
			this._Label6_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label6_7.Size = new System.Drawing.Size(65, 17);
			this._Label6_7.TabIndex = 95;
			this._Label6_7.Text = "0";
			this._Label6_7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label6_6
			//
			this._Label6_6.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Label6_6.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label6_6.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label6_6.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label6_6.Location = new System.Drawing.Point(64, 184);
			this._Label6_6.Name = "_Label6_6";
			this._Label6_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label6_6.Size = new System.Drawing.Size(65, 17);
			this._Label6_6.TabIndex = 93;
			this._Label6_6.Text = "0";
			this._Label6_6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label6_5
			//
			this._Label6_5.BackColor = System.Drawing.SystemColors.Control;
			this._Label6_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label6_5.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label6_5.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label6_5.Location = new System.Drawing.Point(64, 168);
			this._Label6_5.Name = "_Label6_5";
			this._Label6_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label6_5.Size = new System.Drawing.Size(65, 17);
			this._Label6_5.TabIndex = 91;
			this._Label6_5.Text = "0";
			this._Label6_5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label6_4
			//
			this._Label6_4.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Label6_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label6_4.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label6_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label6_4.Location = new System.Drawing.Point(64, 152);
			this._Label6_4.Name = "_Label6_4";
			this._Label6_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label6_4.Size = new System.Drawing.Size(65, 17);
			this._Label6_4.TabIndex = 89;
			this._Label6_4.Text = "0";
			this._Label6_4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label6_3
			//
			this._Label6_3.BackColor = System.Drawing.SystemColors.Control;
			this._Label6_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label6_3.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label6_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label6_3.Location = new System.Drawing.Point(64, 136);
			this._Label6_3.Name = "_Label6_3";
			this._Label6_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label6_3.Size = new System.Drawing.Size(65, 17);
			this._Label6_3.TabIndex = 87;
			this._Label6_3.Text = "0";
			this._Label6_3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label6_2
			//
			this._Label6_2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Label6_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label6_2.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label6_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label6_2.Location = new System.Drawing.Point(64, 120);
			this._Label6_2.Name = "_Label6_2";
			this._Label6_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label6_2.Size = new System.Drawing.Size(65, 17);
			this._Label6_2.TabIndex = 85;
			this._Label6_2.Text = "0";
			this._Label6_2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label1_2
			//
			this._Label1_2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this._Label1_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label1_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label1_2.Location = new System.Drawing.Point(8, 0);
			this._Label1_2.Name = "_Label1_2";
			this._Label1_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_2.Size = new System.Drawing.Size(121, 17);
			this._Label1_2.TabIndex = 83;
			this._Label1_2.Text = "USB ADDRESS #03";
			//
			//_Label2_3
			//
			this._Label2_3.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this._Label2_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label2_3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label2_3.ForeColor = System.Drawing.SystemColors.GrayText;
			this._Label2_3.Location = new System.Drawing.Point(8, 24);
			this._Label2_3.Name = "_Label2_3";
			this._Label2_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label2_3.Size = new System.Drawing.Size(137, 17);
			this._Label2_3.TabIndex = 82;
			this._Label2_3.Text = "DEVICE NOT FOUND";
			this._Label2_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label6_1
			//
			this._Label6_1.BackColor = System.Drawing.SystemColors.Control;
			this._Label6_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label6_1.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label6_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label6_1.Location = new System.Drawing.Point(64, 104);
			this._Label6_1.Name = "_Label6_1";
			this._Label6_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label6_1.Size = new System.Drawing.Size(65, 17);
			this._Label6_1.TabIndex = 81;
			this._Label6_1.Text = "0";
			this._Label6_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label3_2
			//
			this._Label3_2.AutoSize = true;
			this._Label3_2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this._Label3_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label3_2.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label3_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label3_2.Location = new System.Drawing.Point(16, 88);
			this._Label3_2.Name = "_Label3_2";
			this._Label3_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label3_2.Size = new System.Drawing.Size(64, 16);
			this._Label3_2.TabIndex = 80;
			this._Label3_2.Text = "CHANNELS";
			//
			//_Label8_2
			//
			this._Label8_2.AutoSize = true;
			this._Label8_2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this._Label8_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label8_2.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label8_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label8_2.Location = new System.Drawing.Point(88, 88);
			this._Label8_2.Name = "_Label8_2";
			this._Label8_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label8_2.Size = new System.Drawing.Size(50, 16);
			this._Label8_2.TabIndex = 154;
			this._Label8_2.Text = "METERS";
			//
			//_Frame3_1
			//
			this._Frame3_1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this._Frame3_1.Controls.Add(this.lblValue2);
			this._Frame3_1.Controls.Add(this.label18);
			this._Frame3_1.Controls.Add(this.label3);
			this._Frame3_1.Controls.Add(this.txtV_2_15);
			this._Frame3_1.Controls.Add(this.txtV_2_14);
			this._Frame3_1.Controls.Add(this.txtV_2_13);
			this._Frame3_1.Controls.Add(this.txtV_2_12);
			this._Frame3_1.Controls.Add(this.txtV_2_11);
			this._Frame3_1.Controls.Add(this.txtV_2_10);
			this._Frame3_1.Controls.Add(this.txtV_2_9);
			this._Frame3_1.Controls.Add(this.txtV_2_8);
			this._Frame3_1.Controls.Add(this.txtV_2_7);
			this._Frame3_1.Controls.Add(this.txtV_2_6);
			this._Frame3_1.Controls.Add(this.txtV_2_5);
			this._Frame3_1.Controls.Add(this.txtV_2_4);
			this._Frame3_1.Controls.Add(this.txtV_2_3);
			this._Frame3_1.Controls.Add(this.txtV_2_2);
			this._Frame3_1.Controls.Add(this.txtV_2_1);
			this._Frame3_1.Controls.Add(this.txtV_2_0);
			this._Frame3_1.Controls.Add(this._cmdConfig_2);
			this._Frame3_1.Controls.Add(this._Check5_2);
			this._Frame3_1.Controls.Add(this._Check2_3);
			this._Frame3_1.Controls.Add(this._Check2_9);
			this._Frame3_1.Controls.Add(this._Check2_11);
			this._Frame3_1.Controls.Add(this._Check2_7);
			this._Frame3_1.Controls.Add(this._Check2_8);
			this._Frame3_1.Controls.Add(this._Check2_13);
			this._Frame3_1.Controls.Add(this._Check2_15);
			this._Frame3_1.Controls.Add(this._Check2_16);
			this._Frame3_1.Controls.Add(this._Check2_1);
			this._Frame3_1.Controls.Add(this._Check2_5);
			this._Frame3_1.Controls.Add(this._Command1_2);
			this._Frame3_1.Controls.Add(this._Check2_2);
			this._Frame3_1.Controls.Add(this._Check2_4);
			this._Frame3_1.Controls.Add(this._Check2_6);
			this._Frame3_1.Controls.Add(this._Check2_10);
			this._Frame3_1.Controls.Add(this._Check2_12);
			this._Frame3_1.Controls.Add(this._Check2_14);
			this._Frame3_1.Controls.Add(this._Label5_15);
			this._Frame3_1.Controls.Add(this._Label5_13);
			this._Frame3_1.Controls.Add(this._Label5_11);
			this._Frame3_1.Controls.Add(this._Label5_9);
			this._Frame3_1.Controls.Add(this._Label5_7);
			this._Frame3_1.Controls.Add(this._Label5_5);
			this._Frame3_1.Controls.Add(this._Label5_3);
			this._Frame3_1.Controls.Add(this._Label1_1);
			this._Frame3_1.Controls.Add(this._Label2_2);
			this._Frame3_1.Controls.Add(this._Label5_1);
			this._Frame3_1.Controls.Add(this._Label3_1);
			this._Frame3_1.Controls.Add(this._Label8_1);
			this._Frame3_1.Controls.Add(this._Label5_4);
			this._Frame3_1.Controls.Add(this._Label5_2);
			this._Frame3_1.Controls.Add(this._Label5_8);
			this._Frame3_1.Controls.Add(this._Label5_10);
			this._Frame3_1.Controls.Add(this._Label5_12);
			this._Frame3_1.Controls.Add(this._Label5_16);
			this._Frame3_1.Controls.Add(this._Label5_14);
			this._Frame3_1.Controls.Add(this._Label5_6);
			this._Frame3_1.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Frame3_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Frame3_1.Location = new System.Drawing.Point(472, 8);
			this._Frame3_1.Name = "_Frame3_1";
			this._Frame3_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Frame3_1.Size = new System.Drawing.Size(176, 392);
			this._Frame3_1.TabIndex = 191;
			this._Frame3_1.TabStop = false;
            // 
            // lblValue2
            // 
            this.lblValue2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblValue2.Location = new System.Drawing.Point(64, 368);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(100, 22);
            this.lblValue2.TabIndex = 217;
            this.lblValue2.Text = "000";
            this.lblValue2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 368);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 16);
            this.label18.TabIndex = 216;
            this.label18.Text = "VALUE:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(136, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 16);
            this.label3.TabIndex = 215;
            this.label3.Text = "Value";
            //
            //txtV_2_15
            //
			this.txtV_2_15.Location = new System.Drawing.Point(128, 344);
            this.txtV_2_15.Name = "txtV_2_15";
            this.txtV_2_15.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_15.TabIndex = 214;
            this.txtV_2_15.Text = "0";
            //
            //txtV_2_14
            //
            this.txtV_2_14.Location = new System.Drawing.Point(128, 328);
            this.txtV_2_14.Name = "txtV_2_14";
            this.txtV_2_14.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_14.TabIndex = 213;
            this.txtV_2_14.Text = "0";
            //
            //txtV_2_13
            //
            this.txtV_2_13.Location = new System.Drawing.Point(128, 312);
            this.txtV_2_13.Name = "txtV_2_13";
            this.txtV_2_13.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_13.TabIndex = 212;
            this.txtV_2_13.Text = "0";
            //
            //txtV_2_12
            //
            this.txtV_2_12.Location = new System.Drawing.Point(128, 296);
            this.txtV_2_12.Name = "txtV_2_12";
            this.txtV_2_12.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_12.TabIndex = 211;
            this.txtV_2_12.Text = "0";
            //
            //txtV_2_11
            //
            this.txtV_2_11.Location = new System.Drawing.Point(128, 280);
            this.txtV_2_11.Name = "txtV_2_11";
            this.txtV_2_11.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_11.TabIndex = 210;
            this.txtV_2_11.Text = "0";
            //
            //txtV_2_10
            //
            this.txtV_2_10.Location = new System.Drawing.Point(128, 264);
            this.txtV_2_10.Name = "txtV_2_10";
            this.txtV_2_10.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_10.TabIndex = 209;
            this.txtV_2_10.Text = "0";
            //
            //txtV_2_9
            //
            this.txtV_2_9.Location = new System.Drawing.Point(128, 248);
            this.txtV_2_9.Name = "txtV_2_9";
            this.txtV_2_9.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_9.TabIndex = 208;
            this.txtV_2_9.Text = "0";
            //
            //txtV_2_8
            //
            this.txtV_2_8.Location = new System.Drawing.Point(128, 232);
            this.txtV_2_8.Name = "txtV_2_8";
            this.txtV_2_8.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_8.TabIndex = 207;
            this.txtV_2_8.Text = "0";
            //
            //txtV_2_7
            //
            this.txtV_2_7.Location = new System.Drawing.Point(128, 216);
            this.txtV_2_7.Name = "txtV_2_7";
            this.txtV_2_7.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_7.TabIndex = 206;
            this.txtV_2_7.Text = "0";
            //
            //txtV_2_6
            //
            this.txtV_2_6.Location = new System.Drawing.Point(128, 200);
            this.txtV_2_6.Name = "txtV_2_6";
            this.txtV_2_6.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_6.TabIndex = 205;
            this.txtV_2_6.Text = "0";
            //
            //txtV_2_5
            //
            this.txtV_2_5.Location = new System.Drawing.Point(128, 184);
            this.txtV_2_5.Name = "txtV_2_5";
            this.txtV_2_5.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_5.TabIndex = 204;
            this.txtV_2_5.Text = "0";
            //
            //txtV_2_4
            //
            this.txtV_2_4.Location = new System.Drawing.Point(128, 168);
            this.txtV_2_4.Name = "txtV_2_4";
            this.txtV_2_4.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_4.TabIndex = 203;
            this.txtV_2_4.Text = "0";
            //
            //txtV_2_3
            //
            this.txtV_2_3.Location = new System.Drawing.Point(128, 152);
            this.txtV_2_3.Name = "txtV_2_3";
            this.txtV_2_3.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_3.TabIndex = 202;
            this.txtV_2_3.Text = "0";
            //
            //txtV_2_2
            //
            this.txtV_2_2.Location = new System.Drawing.Point(128, 136);
            this.txtV_2_2.Name = "txtV_2_2";
            this.txtV_2_2.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_2.TabIndex = 201;
            this.txtV_2_2.Text = "0";
            //
            //txtV_2_1
            //
            this.txtV_2_1.Location = new System.Drawing.Point(128, 120);
            this.txtV_2_1.Name = "txtV_2_1";
            this.txtV_2_1.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_1.TabIndex = 200;
            this.txtV_2_1.Text = "0";
            //
            //txtV_2_0
            //
            this.txtV_2_0.Location = new System.Drawing.Point(128, 104);
            this.txtV_2_0.Name = "txtV_2_0";
            this.txtV_2_0.Size = new System.Drawing.Size(40, 20);
            this.txtV_2_0.TabIndex = 199;
            this.txtV_2_0.Text = "0";
            //
            //_cmdConfig_2
            //
			this._cmdConfig_2.BackColor = System.Drawing.SystemColors.Control;
			this._cmdConfig_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdConfig_2.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._cmdConfig_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdConfig_2.Location = new System.Drawing.Point(15, 45);
			this._cmdConfig_2.Name = "_cmdConfig_2";
			this._cmdConfig_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdConfig_2.Size = new System.Drawing.Size(116, 16);
			this._cmdConfig_2.TabIndex = 182;
			this._cmdConfig_2.Tag = "1";
			this._cmdConfig_2.Text = "Configure";
			this._cmdConfig_2.Click += new System.EventHandler(this._cmdConfig_1_Click);
			//
			//_Check5_2
			//
			this._Check5_2.Appearance = System.Windows.Forms.Appearance.Button;
			this._Check5_2.BackColor = System.Drawing.SystemColors.Control;
			this._Check5_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check5_2.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check5_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check5_2.Location = new System.Drawing.Point(15, 65);
			this._Check5_2.Name = "_Check5_2";
			this._Check5_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check5_2.Size = new System.Drawing.Size(73, 17);
			this._Check5_2.TabIndex = 58;
			this._Check5_2.Text = "Disabled";
			this._Check5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._Check5_2.CheckedChanged += new System.EventHandler(this._Check5_CheckedChanged);
			//
			//_Check2_3
			//
			this._Check2_3.BackColor = System.Drawing.SystemColors.Control;
			this._Check2_3.Checked = true;
			this._Check2_3.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_3.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_3.Location = new System.Drawing.Point(16, 136);
			this._Check2_3.Name = "_Check2_3";
			this._Check2_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_3.Size = new System.Drawing.Size(49, 17);
			this._Check2_3.TabIndex = 56;
			this._Check2_3.Text = "3rd";
			//
			//_Check2_9
			//
			this._Check2_9.BackColor = System.Drawing.SystemColors.Control;
			this._Check2_9.Checked = true;
			this._Check2_9.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_9.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_9.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_9.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_9.Location = new System.Drawing.Point(16, 232);
			this._Check2_9.Name = "_Check2_9";
			this._Check2_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_9.Size = new System.Drawing.Size(49, 17);
			this._Check2_9.TabIndex = 54;
			this._Check2_9.Text = "9th";
			//
			//_Check2_11
			//
			this._Check2_11.BackColor = System.Drawing.SystemColors.Control;
			this._Check2_11.Checked = true;
			this._Check2_11.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_11.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_11.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_11.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_11.Location = new System.Drawing.Point(16, 264);
			this._Check2_11.Name = "_Check2_11";
			this._Check2_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_11.Size = new System.Drawing.Size(49, 17);
			this._Check2_11.TabIndex = 52;
			this._Check2_11.Text = "11th";
			//
			//_Check2_7
			//
			this._Check2_7.BackColor = System.Drawing.SystemColors.Control;
			this._Check2_7.Checked = true;
			this._Check2_7.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_7.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_7.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_7.Location = new System.Drawing.Point(16, 200);
			this._Check2_7.Name = "_Check2_7";
			this._Check2_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_7.Size = new System.Drawing.Size(49, 17);
			this._Check2_7.TabIndex = 49;
			this._Check2_7.Text = "7th";
			//
			//_Check2_8
			//
			this._Check2_8.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check2_8.Checked = true;
			this._Check2_8.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_8.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_8.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_8.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_8.Location = new System.Drawing.Point(16, 216);
			this._Check2_8.Name = "_Check2_8";
			this._Check2_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_8.Size = new System.Drawing.Size(49, 17);
			this._Check2_8.TabIndex = 48;
			this._Check2_8.Text = "8th";
			//
			//_Check2_13
			//
			this._Check2_13.BackColor = System.Drawing.SystemColors.Control;
			this._Check2_13.Checked = true;
			this._Check2_13.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_13.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_13.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_13.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_13.Location = new System.Drawing.Point(16, 296);
			this._Check2_13.Name = "_Check2_13";
			this._Check2_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_13.Size = new System.Drawing.Size(49, 17);
			this._Check2_13.TabIndex = 47;
			this._Check2_13.Text = "13th";
			//
			//_Check2_15
			//
			this._Check2_15.BackColor = System.Drawing.SystemColors.Control;
			this._Check2_15.Checked = true;
			this._Check2_15.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_15.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_15.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_15.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_15.Location = new System.Drawing.Point(16, 328);
			this._Check2_15.Name = "_Check2_15";
			this._Check2_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_15.Size = new System.Drawing.Size(49, 17);
			this._Check2_15.TabIndex = 45;
			this._Check2_15.Text = "15th";
			//
			//_Check2_16
			//
			this._Check2_16.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check2_16.Checked = true;
			this._Check2_16.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_16.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_16.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_16.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_16.Location = new System.Drawing.Point(16, 344);
			this._Check2_16.Name = "_Check2_16";
			this._Check2_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_16.Size = new System.Drawing.Size(49, 17);
			this._Check2_16.TabIndex = 44;
			this._Check2_16.Text = "16th";
			//
			//_Check2_1
			//
			this._Check2_1.BackColor = System.Drawing.SystemColors.Control;
			this._Check2_1.Checked = true;
			this._Check2_1.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_1.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_1.Location = new System.Drawing.Point(16, 104);
			this._Check2_1.Name = "_Check2_1";
			this._Check2_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_1.Size = new System.Drawing.Size(49, 17);
			this._Check2_1.TabIndex = 43;
			this._Check2_1.Text = "1st";
			//
			//_Check2_5
			//
			this._Check2_5.BackColor = System.Drawing.SystemColors.Control;
			this._Check2_5.Checked = true;
			this._Check2_5.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_5.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_5.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_5.Location = new System.Drawing.Point(16, 168);
			this._Check2_5.Name = "_Check2_5";
			this._Check2_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_5.Size = new System.Drawing.Size(49, 17);
			this._Check2_5.TabIndex = 42;
			this._Check2_5.Text = "5th";
			//
			//_Command1_2
			//
			this._Command1_2.BackColor = System.Drawing.SystemColors.Control;
			this._Command1_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Command1_2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Command1_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Command1_2.Location = new System.Drawing.Point(105, 65);
			this._Command1_2.Name = "_Command1_2";
			this._Command1_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Command1_2.Size = new System.Drawing.Size(25, 17);
			this._Command1_2.TabIndex = 41;
			this._Command1_2.Tag = "1";
			this._Command1_2.Text = "X";
			this._Command1_2.Click += new System.EventHandler(this._Command1_1_Click);
			//
			//_Check2_2
			//
			this._Check2_2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check2_2.Checked = true;
			this._Check2_2.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_2.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_2.Location = new System.Drawing.Point(16, 120);
			this._Check2_2.Name = "_Check2_2";
			this._Check2_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_2.Size = new System.Drawing.Size(49, 17);
			this._Check2_2.TabIndex = 57;
			this._Check2_2.Text = "2nd";
			//
			//_Check2_4
			//
			this._Check2_4.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check2_4.Checked = true;
			this._Check2_4.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_4.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_4.Location = new System.Drawing.Point(16, 152);
			this._Check2_4.Name = "_Check2_4";
			this._Check2_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_4.Size = new System.Drawing.Size(49, 17);
			this._Check2_4.TabIndex = 55;
			this._Check2_4.Text = "4th";
			//
			//_Check2_6
			//
			this._Check2_6.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check2_6.Checked = true;
			this._Check2_6.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_6.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_6.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_6.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_6.Location = new System.Drawing.Point(16, 184);
			this._Check2_6.Name = "_Check2_6";
			this._Check2_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_6.Size = new System.Drawing.Size(49, 17);
			this._Check2_6.TabIndex = 50;
			this._Check2_6.Text = "6th";
			//
			//_Check2_10
			//
			this._Check2_10.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check2_10.Checked = true;
			this._Check2_10.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_10.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_10.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_10.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_10.Location = new System.Drawing.Point(16, 248);
			this._Check2_10.Name = "_Check2_10";
			this._Check2_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_10.Size = new System.Drawing.Size(49, 17);
			this._Check2_10.TabIndex = 53;
			this._Check2_10.Text = "10th";
			//
			//_Check2_12
			//
			this._Check2_12.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check2_12.Checked = true;
			this._Check2_12.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_12.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_12.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_12.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_12.Location = new System.Drawing.Point(16, 280);
			this._Check2_12.Name = "_Check2_12";
			this._Check2_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_12.Size = new System.Drawing.Size(49, 17);
			this._Check2_12.TabIndex = 51;
			this._Check2_12.Text = "12th";
			//
			//_Check2_14
			//
			this._Check2_14.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this._Check2_14.Checked = true;
			this._Check2_14.CheckState = System.Windows.Forms.CheckState.Checked;
			this._Check2_14.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_14.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Check2_14.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_14.Location = new System.Drawing.Point(16, 312);
			this._Check2_14.Name = "_Check2_14";
			this._Check2_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_14.Size = new System.Drawing.Size(49, 17);
			this._Check2_14.TabIndex = 46;
			this._Check2_14.Text = "14th";
			//
			//_Label5_15
			//
			this._Label5_15.BackColor = System.Drawing.SystemColors.Control;
			this._Label5_15.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label5_15.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label5_15.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label5_15.Location = new System.Drawing.Point(64, 328);
			this._Label5_15.Name = "_Label5_15";
			this._Label5_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label5_15.Size = new System.Drawing.Size(65, 17);
			this._Label5_15.TabIndex = 76;
			this._Label5_15.Text = "0";
			this._Label5_15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label5_13
			//
			this._Label5_13.BackColor = System.Drawing.SystemColors.Control;
			this._Label5_13.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label5_13.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label5_13.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label5_13.Location = new System.Drawing.Point(64, 296);
			this._Label5_13.Name = "_Label5_13";
			this._Label5_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label5_13.Size = new System.Drawing.Size(65, 17);
			this._Label5_13.TabIndex = 74;
			this._Label5_13.Text = "0";
			this._Label5_13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label5_11
			//
			this._Label5_11.BackColor = System.Drawing.SystemColors.Control;
			this._Label5_11.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label5_11.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label5_11.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label5_11.Location = new System.Drawing.Point(64, 264);
			this._Label5_11.Name = "_Label5_11";
			this._Label5_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label5_11.Size = new System.Drawing.Size(65, 17);
			this._Label5_11.TabIndex = 72;
			this._Label5_11.Text = "0";
			this._Label5_11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label5_9
			//
			this._Label5_9.BackColor = System.Drawing.SystemColors.Control;
			this._Label5_9.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label5_9.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label5_9.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label5_9.Location = new System.Drawing.Point(64, 232);
			this._Label5_9.Name = "_Label5_9";
			this._Label5_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label5_9.Size = new System.Drawing.Size(65, 17);
			this._Label5_9.TabIndex = 70;
			this._Label5_9.Text = "0";
			this._Label5_9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label5_7
			//
			this._Label5_7.BackColor = System.Drawing.SystemColors.Control;
			this._Label5_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label5_7.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label5_7.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label5_7.Location = new System.Drawing.Point(64, 200);
			this._Label5_7.Name = "_Label5_7";
			this._Label5_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label5_7.Size = new System.Drawing.Size(65, 17);
			this._Label5_7.TabIndex = 68;
			this._Label5_7.Text = "0";
			this._Label5_7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label5_5
			//
			this._Label5_5.BackColor = System.Drawing.SystemColors.Control;
			this._Label5_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label5_5.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label5_5.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label5_5.Location = new System.Drawing.Point(64, 168);
			this._Label5_5.Name = "_Label5_5";
			this._Label5_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label5_5.Size = new System.Drawing.Size(65, 17);
			this._Label5_5.TabIndex = 66;
			this._Label5_5.Text = "0";
			this._Label5_5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label5_3
			//
			this._Label5_3.BackColor = System.Drawing.SystemColors.Control;
			this._Label5_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label5_3.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label5_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label5_3.Location = new System.Drawing.Point(64, 136);
			this._Label5_3.Name = "_Label5_3";
			this._Label5_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label5_3.Size = new System.Drawing.Size(65, 17);
			this._Label5_3.TabIndex = 64;
			this._Label5_3.Text = "0";
			this._Label5_3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label1_1
			//
			this._Label1_1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this._Label1_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label1_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label1_1.Location = new System.Drawing.Point(8, 0);
			this._Label1_1.Name = "_Label1_1";
			this._Label1_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_1.Size = new System.Drawing.Size(121, 17);
			this._Label1_1.TabIndex = 62;
			this._Label1_1.Text = "USB ADDRESS #02";
			//
			//_Label2_2
			//
			this._Label2_2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this._Label2_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label2_2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label2_2.ForeColor = System.Drawing.SystemColors.GrayText;
			this._Label2_2.Location = new System.Drawing.Point(8, 24);
			this._Label2_2.Name = "_Label2_2";
			this._Label2_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label2_2.Size = new System.Drawing.Size(137, 17);
			this._Label2_2.TabIndex = 61;
			this._Label2_2.Text = "DEVICE NOT FOUND";
			this._Label2_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label5_1
			//
			this._Label5_1.BackColor = System.Drawing.SystemColors.Control;
			this._Label5_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label5_1.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label5_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label5_1.Location = new System.Drawing.Point(64, 104);
			this._Label5_1.Name = "_Label5_1";
			this._Label5_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label5_1.Size = new System.Drawing.Size(65, 17);
			this._Label5_1.TabIndex = 60;
			this._Label5_1.Text = "0";
			this._Label5_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//_Label3_1
			//
			this._Label3_1.AutoSize = true;
			this._Label3_1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this._Label3_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label3_1.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._Label3_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label3_1.Location = new System.Drawing.Point(16, 88);
			this._Label3_1.Name = "_Label3_1";
			this._Label3_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label3_1.Size = new System.Drawing.Size(64, 16);
			this._Label3_1.TabIndex = 59;
			this._Label3_1.Text = "CHANNELS";
			//
			//_Label8_1
			//
			this._Label8_1.AutoSize = true;
		}
	}
}
