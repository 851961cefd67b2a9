/*
 * Sets up a Windows Forms window with four sets of sixteen check boxes and their labels, four more
 * check boxes, four rows of sixteen value text boxes, a results list and two timers. The
 * constructor first runs InitializeComponent. It then gathers the separately named controls into
 * indexed arrays, so later code can reach, for example, the eleventh box of the third set as
 * Check3[10] instead of by name. Polling state starts as a null HW200Util and a false flag.
 * Dispose releases the component container and then passes control to the base form.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace LANDAVAN
{
	public partial class frmHW200 : System.Windows.Forms.Form
	{
		/// <summary>
		/// These fields are public, so any code holding the form instance can read or change the
		/// controls directly. Each field is null until something assigns it. The constructor reads
		/// them only after InitializeComponent has run.
		/// </summary>
		public Button Command2;
		public GroupBox _Frame3_3;
		public Button _cmdConfig_4;
		public CheckBox _Check4_16;
		public CheckBox _Check4_15;
		public CheckBox _Check4_14;
		public CheckBox _Check4_13;
		public CheckBox _Check4_12;
		public CheckBox _Check4_11;
		public CheckBox _Check4_10;
		public CheckBox _Check4_9;
		public CheckBox _Check4_8;
		public CheckBox _Check4_7;
		public CheckBox _Check4_6;
		public CheckBox _Check4_5;
		public CheckBox _Check4_4;
		public CheckBox _Check4_3;
		public CheckBox _Check4_2;
		public Button _Command1_4;
		public CheckBox _Check4_1;
		public CheckBox _Check5_4;
		public Label _Label7_16;
		public Label _Label7_15;
		public Label _Label7_14;
		public Label _Label7_13;
		public Label _Label7_12;
		public Label _Label7_11;
		public Label _Label7_10;
		public Label _Label7_9;
		public Label _Label7_8;
		public Label _Label7_7;
		public Label _Label7_6;
		public Label _Label7_5;
		public Label _Label7_4;
		public Label _Label7_3;
		public Label _Label7_2;
		public Label _Label7_1;
		public Label _Label2_4;
		public Label _Label1_3;
		public Label _Label3_3;
		public Label _Label8_3;
		public GroupBox _Frame3_2;
		public Button _cmdConfig_3;
		public Button _Command1_3;
		public CheckBox _Check5_3;
		public CheckBox _Check3_16;
		public CheckBox _Check3_15;
		public CheckBox _Check3_14;
		public CheckBox _Check3_13;
		public CheckBox _Check3_12;
		public CheckBox _Check3_11;
		public CheckBox _Check3_10;
		public CheckBox _Check3_9;
		public CheckBox _Check3_8;
		public CheckBox _Check3_7;
		public CheckBox _Check3_6;
		public CheckBox _Check3_5;
		public CheckBox _Check3_4;
		public CheckBox _Check3_3;
		public CheckBox _Check3_2;
		public CheckBox _Check3_1;
		public Label _Label6_16;
		public Label _Label6_15;
		public Label _Label6_14;
		public Label _Label6_13;
		public Label _Label6_12;
		public Label _Label6_11;
		public Label _Label6_10;
		public Label _Label6_9;
		public Label _Label6_8;
		public Label _Label6_7;
		public Label _Label6_6;
		public Label _Label6_5;
		public Label _Label6_4;
		public Label _Label6_3;
		public Label _Label6_2;
		public Label _Label1_2;
		public Label _Label2_3;
		public Label _Label6_1;
		public Label _Label3_2;
		public Label _Label8_2;
		public GroupBox _Frame3_1;
		public Button _cmdConfig_2;
		public CheckBox _Check5_2;
		/// <summary>
		/// The _Check2_ fields are declared out of numeric order. The arrays are filled by the
		/// number in each name, not by declaration order, so reordering these declarations has no
		/// effect on any index.
		/// </summary>
		public CheckBox _Check2_3;
		public CheckBox _Check2_9;
		public CheckBox _Check2_11;
		public CheckBox _Check2_7;
		public CheckBox _Check2_8;
		public CheckBox _Check2_13;
		public CheckBox _Check2_15;
		public CheckBox _Check2_16;
		public CheckBox _Check2_1;
		public CheckBox _Check2_5;
		public Button _Command1_2;
		public CheckBox _Check2_2;
		public CheckBox _Check2_4;
		public CheckBox _Check2_6;
		public CheckBox _Check2_10;
		public CheckBox _Check2_12;
		public CheckBox _Check2_14;
		public Label _Label5_15;
		public Label _Label5_13;
		public Label _Label5_11;
		public Label _Label5_9;
		public Label _Label5_7;
		public Label _Label5_5;
		public Label _Label5_3;
		public Label _Label1_1;
		public Label _Label2_2;
		public Label _Label5_1;
		public Label _Label3_1;
		public Label _Label8_1;
		public Label _Label5_4;
		public Label _Label5_2;
		public Label _Label5_8;
		public Label _Label5_10;
		public Label _Label5_12;
		public Label _Label5_16;
		public Label _Label5_14;
		public Label _Label5_6;
		public GroupBox _Frame3_0;
		public Button _cmdConfig_1;
		public Button _Command1_1;
		public CheckBox _Check1_5;
		public CheckBox _Check1_16;
		public CheckBox _Check1_15;
		public CheckBox _Check1_14;
		public CheckBox _Check1_13;
		public CheckBox _Check1_7;
		public CheckBox _Check1_6;
		public CheckBox _Check1_12;
		public CheckBox _Check1_11;
		public CheckBox _Check1_10;
		public CheckBox _Check1_9;
		public CheckBox _Check1_4;
		public CheckBox _Check1_3;
		public CheckBox _Check5_1;
		public CheckBox _Check1_8;
		public CheckBox _Check1_1;
		public CheckBox _Check1_2;
		public Label _Label4_16;
		public Label _Label4_15;
		public Label _Label4_14;
		public Label _Label4_13;
		public Label _Label4_12;
		public Label _Label4_11;
		public Label _Label4_10;
		public Label _Label4_9;
		public Label _Label4_7;
		public Label _Label4_5;
		public Label _Label4_4;
		public Label _Label4_3;
		public Label _Label4_1;
		public Label _Label2_1;
		public Label _Label1_0;
		public Label _Label4_6;
		public Label _Label4_8;
		public Label _Label4_2;
		public Label _Label3_0;
		public Label _Label8_0;
		public GroupBox fraSendAndReceive;
		public Button btFindUSB;
		public CheckBox Check7;
		public CheckBox Check6;
		public ListBox lstResults;
		public Label Label16;
		public Label Line2;
		public Label Line1;
		public Label Label15;
		public Label Label14;
		public Label _Label13_3;
		public Label _Label13_2;
		public Label _Label13_1;
		public Label _Label13_0;
		public Label _Label12_3;
		public Label _Label12_2;
		public Label _Label12_1;
		public Label _Label12_0;
		public Label Label11;
		public Label _Label9_7;
		public Label _Label9_6;
		public Label _Label9_5;
		public Label _Label9_4;
		public Label _Label9_3;
		public Label _Label9_2;
		public Label _Label9_1;
		public Label Label10;
		public Label _Label9_0;
		/// <summary>
		/// These are System.Windows.Forms timers, whose Tick events are raised on the UI thread. A
		/// handler can therefore touch the controls on this form without marshalling calls.
		/// </summary>
		public System.Windows.Forms.Timer tmrContinuousDataCollect;
		public System.Windows.Forms.Timer tmrDelayRead;
		private IContainer components;
		private Label label1;
		private TextBox txtV_1_0;
		private TextBox txtV_1_1;
		private TextBox txtV_1_3;
		private TextBox txtV_1_2;
		private TextBox txtV_1_7;
		private TextBox txtV_1_6;
		private TextBox txtV_1_5;
		private TextBox txtV_1_4;
		private TextBox txtV_1_15;
		private TextBox txtV_1_14;
		private TextBox txtV_1_13;
		private TextBox txtV_1_12;
		private TextBox txtV_1_11;
		private TextBox txtV_1_10;
		private TextBox txtV_1_9;
		private TextBox txtV_1_8;
		private TextBox txtV_2_15;
		private TextBox txtV_2_14;
		private TextBox txtV_2_13;
		private TextBox txtV_2_12;
		private TextBox txtV_2_11;
		private TextBox txtV_2_10;
		private TextBox txtV_2_9;
		private TextBox txtV_2_8;
		private TextBox txtV_2_7;
		private TextBox txtV_2_6;
		private TextBox txtV_2_5;
		private TextBox txtV_2_4;
		private TextBox txtV_2_3;
		private TextBox txtV_2_2;
		private TextBox txtV_2_1;
		private TextBox txtV_2_0;
		private TextBox txtV_3_15;
		private TextBox txtV_3_14;
		private TextBox txtV_3_13;
		private TextBox txtV_3_12;
		private TextBox txtV_3_11;
		private TextBox txtV_3_10;
		private TextBox txtV_3_9;
		private TextBox txtV_3_8;
		private TextBox txtV_3_7;
		private TextBox txtV_3_6;
		private TextBox txtV_3_5;
		private TextBox txtV_3_4;
		private TextBox txtV_3_3;
		private TextBox txtV_3_2;
		private TextBox txtV_3_1;
		private TextBox txtV_3_0;
		private Label label3;
		private Label label8;
		private Label label9;
		private TextBox txtV_4_15;
		private TextBox txtV_4_14;
		private TextBox txtV_4_13;
		private TextBox txtV_4_12;
		private TextBox txtV_4_11;
		private TextBox txtV_4_10;
		private TextBox txtV_4_9;
		private TextBox txtV_4_8;
		private TextBox txtV_4_7;
		private TextBox txtV_4_6;
		private TextBox txtV_4_5;
		private TextBox txtV_4_4;
		private TextBox txtV_4_3;
		private TextBox txtV_4_2;
		private TextBox txtV_4_1;
		private TextBox txtV_4_0;
		private Label label13;
		private Label lblValue1;
		private Label lblValue2;
		private Label label18;
		private Label lblValue3;
		private Label label20;
		private Label lblValue4;
		private Label label22;
		public Label label17;
		/// <summary>
		/// Label2 and Label12 hold four entries each and Label4 to Label7 hold sixteen. All six
		/// arrays are created in the constructor, so they stay null until it runs. The check-box
		/// and text-box arrays below are different, because their field initializers allocate them
		/// first.
		/// </summary>
		private Label[] Label2;
		private Label[] Label12;
		private Label[] Label4;
		private Label[] Label5;
		private Label[] Label6;
		private Label[] Label7;
		private Label label19;
		private Label label21;
		private PictureBox picHW200;

		/// <summary>
		/// This has no initializer, so it starts as false, the default for bool.
		/// </summary>
		bool blnFirstPoll;
		/// <summary>
		/// Check1 to Check4 each hold sixteen boxes and Check5 holds four. Every slot stays null
		/// until the constructor copies a control reference into it.
		/// </summary>
		CheckBox[] Check1 = new CheckBox[16];
		CheckBox[] Check2 = new CheckBox[16];
		CheckBox[] Check3 = new CheckBox[16];
		CheckBox[] Check4 = new CheckBox[16];
		CheckBox[] Check5 = new CheckBox[4];
		/// <summary>
		/// Each row has sixteen slots. Slot k holds the text box whose name ends in k, for example
		/// txtValues2[9] is txtV_2_9.
		/// </summary>
		TextBox[] txtValues1 = new TextBox[16];
		TextBox[] txtValues2 = new TextBox[16];
		TextBox[] txtValues3 = new TextBox[16];
		TextBox[] txtValues4 = new TextBox[16];

		/// <summary>
		/// hwUtil starts as null, so any code that uses it must assign it first. bPolling starts as
		/// false.
		/// </summary>
		HW200Util hwUtil = null;
		bool bPolling = false;

		public frmHW200()
		{
			// This must run first. The array assignments below copy whatever reference each field
			// holds at that moment. A slot filled before the control exists would keep null even
			// after the field is assigned later.
			InitializeComponent();

			// The text-box names are zero-based like the array, so the index and the name suffix
			// match one for one. txtValues1[0] is txtV_1_0 and txtValues1[15] is txtV_1_15.
			txtValues1[0] = txtV_1_0;
			txtValues1[1] = txtV_1_1;
			txtValues1[2] = txtV_1_2;
			txtValues1[3] = txtV_1_3;
			txtValues1[4] = txtV_1_4;
			txtValues1[5] = txtV_1_5;
			txtValues1[6] = txtV_1_6;
			txtValues1[7] = txtV_1_7;
			txtValues1[8] = txtV_1_8;
			txtValues1[9] = txtV_1_9;
			txtValues1[10] = txtV_1_10;
			txtValues1[11] = txtV_1_11;
			txtValues1[12] = txtV_1_12;
			txtValues1[13] = txtV_1_13;
			txtValues1[14] = txtV_1_14;
			txtValues1[15] = txtV_1_15;

			txtValues2[0] = txtV_2_0;
			txtValues2[1] = txtV_2_1;
			txtValues2[2] = txtV_2_2;
			txtValues2[3] = txtV_2_3;
			txtValues2[4] = txtV_2_4;
			txtValues2[5] = txtV_2_5;
			txtValues2[6] = txtV_2_6;
			txtValues2[7] = txtV_2_7;
			txtValues2[8] = txtV_2_8;
			txtValues2[9] = txtV_2_9;
			txtValues2[10] = txtV_2_10;
			txtValues2[11] = txtV_2_11;
			txtValues2[12] = txtV_2_12;
			txtValues2[13] = txtV_2_13;
			txtValues2[14] = txtV_2_14;
			txtValues2[15] = txtV_2_15;

			txtValues3[0] = txtV_3_0;
			txtValues3[1] = txtV_3_1;
			txtValues3[2] = txtV_3_2;
			txtValues3[3] = txtV_3_3;
			txtValues3[4] = txtV_3_4;
			txtValues3[5] = txtV_3_5;
			txtValues3[6] = txtV_3_6;
			txtValues3[7] = txtV_3_7;
			txtValues3[8] = txtV_3_8;
			txtValues3[9] = txtV_3_9;
			txtValues3[10] = txtV_3_10;
			txtValues3[11] = txtV_3_11;
			txtValues3[12] = txtV_3_12;
			txtValues3[13] = txtV_3_13;
			txtValues3[14] = txtV_3_14;
			txtValues3[15] = txtV_3_15;

			txtValues4[0] = txtV_4_0;
			txtValues4[1] = txtV_4_1;
			txtValues4[2] = txtV_4_2;
			txtValues4[3] = txtV_4_3;
			txtValues4[4] = txtV_4_4;
			txtValues4[5] = txtV_4_5;
			txtValues4[6] = txtV_4_6;
			txtValues4[7] = txtV_4_7;
			txtValues4[8] = txtV_4_8;
			txtValues4[9] = txtV_4_9;
			txtValues4[10] = txtV_4_10;
			txtValues4[11] = txtV_4_11;
			txtValues4[12] = txtV_4_12;
			txtValues4[13] = txtV_4_13;
			txtValues4[14] = txtV_4_14;
			txtValues4[15] = txtV_4_15;

			// Two naming schemes meet here. Label2 names are one-based, so Label2[3] is _Label2_4.
			// Label12 names are zero-based, so Label12[3] is _Label12_3. Code that maps a group
			// number to an index must allow for this difference.
			Label2 = new Label[4];
			Label2[0] = _Label2_1;
			Label2[1] = _Label2_2;
			Label2[2] = _Label2_3;
			Label2[3] = _Label2_4;
			Label12 = new Label[4];
			Label12[0] = _Label12_0;
			Label12[1] = _Label12_1;
			Label12[2] = _Label12_2;
			Label12[3] = _Label12_3;

			// The check-box names are one-based but the array is zero-based, so slot k holds
			// _Check1_ with suffix k+1. Check1[0] is _Check1_1 and Check1[15] is _Check1_16. A
			// loop from 0 to 15 visits each of the sixteen boxes once.
			Check1[0] = _Check1_1;
			Check1[1] = _Check1_2;
			Check1[2] = _Check1_3;
			Check1[3] = _Check1_4;
			Check1[4] = _Check1_5;
			Check1[5] = _Check1_6;
			Check1[6] = _Check1_7;
			Check1[7] = _Check1_8;
			Check1[8] = _Check1_9;
			Check1[9] = _Check1_10;
			Check1[10] = _Check1_11;
			Check1[11] = _Check1_12;
			Check1[12] = _Check1_13;
			Check1[13] = _Check1_14;
			Check1[14] = _Check1_15;
			Check1[15] = _Check1_16;

			// The same shift of one applies here: Check2[6] is _Check2_7, even though that field
			// was declared between _Check2_11 and _Check2_8.
			Check2[0] = _Check2_1;
			Check2[1] = _Check2_2;
			Check2[2] = _Check2_3;
			Check2[3] = _Check2_4;
			Check2[4] = _Check2_5;
			Check2[5] = _Check2_6;
			Check2[6] = _Check2_7;
			Check2[7] = _Check2_8;
			Check2[8] = _Check2_9;
			Check2[9] = _Check2_10;
			Check2[10] = _Check2_11;
			Check2[11] = _Check2_12;
			Check2[12] = _Check2_13;
			Check2[13] = _Check2_14;
			Check2[14] = _Check2_15;
			Check2[15] = _Check2_16;

			Check3[0] = _Check3_1;
			Check3[1] = _Check3_2;
			Check3[2] = _Check3_3;
			Check3[3] = _Check3_4;
			Check3[4] = _Check3_5;
			Check3[5] = _Check3_6;
			Check3[6] = _Check3_7;
			Check3[7] = _Check3_8;
			Check3[8] = _Check3_9;
			Check3[9] = _Check3_10;
			Check3[10] = _Check3_11;
			Check3[11] = _Check3_12;
			Check3[12] = _Check3_13;
			Check3[13] = _Check3_14;
			Check3[14] = _Check3_15;
			Check3[15] = _Check3_16;

			Check4[0] = _Check4_1;
			Check4[1] = _Check4_2;
			Check4[2] = _Check4_3;
			Check4[3] = _Check4_4;
			Check4[4] = _Check4_5;
			Check4[5] = _Check4_6;
			Check4[6] = _Check4_7;
			Check4[7] = _Check4_8;
			Check4[8] = _Check4_9;
			Check4[9] = _Check4_10;
			Check4[10] = _Check4_11;
			Check4[11] = _Check4_12;
			Check4[12] = _Check4_13;
			Check4[13] = _Check4_14;
			Check4[14] = _Check4_15;
			Check4[15] = _Check4_16;

			// Only four slots exist. Index k holds _Check5_ with suffix k+1, the same suffix as
			// array Check followed by k+1. For example, Check5[2] is _Check5_3 and lines up by
			// name with Check3. An index of 4 or more raises IndexOutOfRangeException.
			Check5[0] = _Check5_1;
			Check5[1] = _Check5_2;
			Check5[2] = _Check5_3;
			Check5[3] = _Check5_4;

			// Label4 to Label7 are created here with sixteen slots each. Slot k holds the label
			// whose suffix is k+1, so Label4[0] is _Label4_1 and Label7[15] is _Label7_16. This is
			// the same offset as the check-box arrays, so CheckN[k] and the matching label array
			// at index k share a suffix.
			Label4 = new Label[16];
			Label4[0] = _Label4_1;
			Label4[1] = _Label4_2;
			Label4[2] = _Label4_3;
			Label4[3] = _Label4_4;
			Label4[4] = _Label4_5;
			Label4[5] = _Label4_6;
			Label4[6] = _Label4_7;
			Label4[7] = _Label4_8;
			Label4[8] = _Label4_9;
			Label4[9] = _Label4_10;
			Label4[10] = _Label4_11;
			Label4[11] = _Label4_12;
			Label4[12] = _Label4_13;
			Label4[13] = _Label4_14;
			Label4[14] = _Label4_15;
			Label4[15] = _Label4_16;

			// Label5 is filled in suffix order even though its fields are declared out of order.
			// For example, Label5[5] is _Label5_6, which is declared near the end of its set.
			Label5 = new Label[16];
			Label5[0] = _Label5_1;
			Label5[1] = _Label5_2;
			Label5[2] = _Label5_3;
			Label5[3] = _Label5_4;
			Label5[4] = _Label5_5;
			Label5[5] = _Label5_6;
			Label5[6] = _Label5_7;
			Label5[7] = _Label5_8;
			Label5[8] = _Label5_9;
			Label5[9] = _Label5_10;
			Label5[10] = _Label5_11;
			Label5[11] = _Label5_12;
			Label5[12] = _Label5_13;
			Label5[13] = _Label5_14;
			Label5[14] = _Label5_15;
			Label5[15] = _Label5_16;

			Label6 = new Label[16];
			Label6[0] = _Label6_1;
			Label6[1] = _Label6_2;
			Label6[2] = _Label6_3;
			Label6[3] = _Label6_4;
			Label6[4] = _Label6_5;
			Label6[5] = _Label6_6;
			Label6[6] = _Label6_7;
			Label6[7] = _Label6_8;
			Label6[8] = _Label6_9;
			Label6[9] = _Label6_10;
			Label6[10] = _Label6_11;
			Label6[11] = _Label6_12;
			Label6[12] = _Label6_13;
			Label6[13] = _Label6_14;
			Label6[14] = _Label6_15;
			Label6[15] = _Label6_16;

			Label7 = new Label[16];
			Label7[0] = _Label7_1;
			Label7[1] = _Label7_2;
			Label7[2] = _Label7_3;
			Label7[3] = _Label7_4;
			Label7[4] = _Label7_5;
			Label7[5] = _Label7_6;
			Label7[6] = _Label7_7;
			Label7[7] = _Label7_8;
			Label7[8] = _Label7_9;
			Label7[9] = _Label7_10;
			Label7[10] = _Label7_11;
			Label7[11] = _Label7_12;
			Label7[12] = _Label7_13;
			Label7[13] = _Label7_14;
			Label7[14] = _Label7_15;
			Label7[15] = _Label7_16;
		}

		/// <summary>
		/// This is the standard Dispose pattern. When disposing is true, the method is being called
		/// from explicit disposal, and the components container can be released. When disposing is
		/// false, the container is left untouched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is null when nothing has been placed in the container. The check avoids a
			// NullReferenceException in that case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// This call always runs, whatever the branch above did. The base form releases its
			// window handle and the child controls in its Controls collection, so those controls
			// need no separate disposal here.
			base.Dispose(disposing);
		}
	}
}
