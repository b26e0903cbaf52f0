namespace VisualCalculator
{
	partial class FormVisualCalculator
	{
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormVisualCalculator ) );
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFile_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEdit_C = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEdit_CE = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEdit_Backspace = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.menuEdit_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEdit_Paste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.menuEdit_ClearHistory = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.menuEdit_Preferences = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber_1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber_2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber_3 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber_4 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber_5 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber_6 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber_7 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber_8 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber_9 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber_0 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNumber_Point = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Equal = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.menuCommands_Add = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Subtract = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Multiply = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Divide = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Mod = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.menuCommands_Sign = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Percent = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Pow = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Factorial = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_PI = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Exp = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Log = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Abs = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_SQRT = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.menuCommands_Trigonometry = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Trigonometry_Sin = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Trigonometry_Cos = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Trigonometry_Tan = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCommands_Trigonometry_Cot = new System.Windows.Forms.ToolStripMenuItem();
			this.menuMemory = new System.Windows.Forms.ToolStripMenuItem();
			this.menuMemory_MC = new System.Windows.Forms.ToolStripMenuItem();
			this.menuMemory_MR = new System.Windows.Forms.ToolStripMenuItem();
			this.menuMemory_MS = new System.Windows.Forms.ToolStripMenuItem();
			this.menuMemory_Madd = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelp_Contents = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelp_KeyboardShortCuts = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menuHelp_WebSite = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelp_Updates = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuHelp_About = new System.Windows.Forms.ToolStripMenuItem();
			this.NumberTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.ButtonC = new System.Windows.Forms.Button();
			this.ButtonCE = new System.Windows.Forms.Button();
			this.ButtonBackspace = new System.Windows.Forms.Button();
			this.Button7 = new System.Windows.Forms.Button();
			this.Button8 = new System.Windows.Forms.Button();
			this.Button9 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.Button5 = new System.Windows.Forms.Button();
			this.Button6 = new System.Windows.Forms.Button();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Button0 = new System.Windows.Forms.Button();
			this.Button00 = new System.Windows.Forms.Button();
			this.ButtonPoint = new System.Windows.Forms.Button();
			this.ButtonSign = new System.Windows.Forms.Button();
			this.ButtonMod = new System.Windows.Forms.Button();
			this.ButtonMultiply = new System.Windows.Forms.Button();
			this.ButtonDivide = new System.Windows.Forms.Button();
			this.ButtonAdd = new System.Windows.Forms.Button();
			this.ButtonSubtract = new System.Windows.Forms.Button();
			this.ButtonEqual = new System.Windows.Forms.Button();
			this.ButtonLog = new System.Windows.Forms.Button();
			this.ButtonPI = new System.Windows.Forms.Button();
			this.ButtonPow = new System.Windows.Forms.Button();
			this.ButtonPercent = new System.Windows.Forms.Button();
			this.ButtonFactorial = new System.Windows.Forms.Button();
			this.ButtonSQRT = new System.Windows.Forms.Button();
			this.ButtonCos = new System.Windows.Forms.Button();
			this.ButtonSin = new System.Windows.Forms.Button();
			this.ButtonTan = new System.Windows.Forms.Button();
			this.ButtonCot = new System.Windows.Forms.Button();
			this.ButtonMR = new System.Windows.Forms.Button();
			this.ButtonMC = new System.Windows.Forms.Button();
			this.ButtonMS = new System.Windows.Forms.Button();
			this.ButtonMadd = new System.Windows.Forms.Button();
			this.LabelMemory = new System.Windows.Forms.Label();
			this.ButtonAbs = new System.Windows.Forms.Button();
			this.ButtonExp = new System.Windows.Forms.Button();
			this.MainToolTip = new System.Windows.Forms.ToolTip( this.components );
			this.PictureError = new System.Windows.Forms.PictureBox();
			this.PanelNumberBox = new System.Windows.Forms.Panel();
			this.NumberBox = new System.Windows.Forms.TextBox();
			this.HistoryListBox = new System.Windows.Forms.ListBox();
			this.MainMenu.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.PictureError ) ).BeginInit();
			this.PanelNumberBox.SuspendLayout();
			this.SuspendLayout();
			//
			// MainMenu
			//
			this.MainMenu.AutoSize = false;
			this.MainMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.menuFile,
				this.menuEdit,
				this.menuNumber,
				this.menuCommands,
				this.menuMemory,
				this.menuHelp,
				this.NumberTextBox } );
			this.MainMenu.Location = new System.Drawing.Point( 0, 0 );
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size( 599, 24 );
			this.MainMenu.TabIndex = 0;
			//
			// menuFile
			//
			this.menuFile.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.menuFile_SaveAs,
				this.toolStripSeparator1,
				this.menuExit } );
			this.menuFile.Name = "menuFile";
			this.menuFile.Size = new System.Drawing.Size( 37, 20 );
			this.menuFile.Text = "&File";
			//
			// menuFile_SaveAs
			//
			this.menuFile_SaveAs.Image = global::VisualCalculator.Properties.Resources.Save;
			this.menuFile_SaveAs.Name = "menuFile_SaveAs";
			this.menuFile_SaveAs.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
			this.menuFile_SaveAs.Size = new System.Drawing.Size( 163, 22 );
			this.menuFile_SaveAs.Text = "&Save As...";
			this.menuFile_SaveAs.Click += new System.EventHandler( this.menuFile_SaveAs_Click );
			//
			// toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size( 160, 6 );
			//
			// menuExit
			//
			this.menuExit.Name = "menuExit";
			this.menuExit.Size = new System.Drawing.Size( 163, 22 );
			this.menuExit.Text = "E&xit";
			this.menuExit.Click += new System.EventHandler( this.menuExit_Click );
			//
			// menuEdit
			//
			this.menuEdit.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.menuEdit_C,
				this.menuEdit_CE,
				this.menuEdit_Backspace,
				this.toolStripSeparator7,
				this.menuEdit_Copy,
				this.menuEdit_Paste,
				this.toolStripSeparator8,
				this.menuEdit_ClearHistory,
				this.toolStripSeparator9,
				this.menuEdit_Preferences } );
			this.menuEdit.Name = "menuEdit";
			this.menuEdit.Size = new System.Drawing.Size( 39, 20 );
			this.menuEdit.Text = "&Edit";
			//
			// menuEdit_C
			//
			this.menuEdit_C.Image = global::VisualCalculator.Properties.Resources.Clear;
			this.menuEdit_C.Name = "menuEdit_C";
			this.menuEdit_C.Size = new System.Drawing.Size( 144, 22 );
			this.menuEdit_C.Text = "&C";
			this.menuEdit_C.Click += new System.EventHandler( this.ButtonC_Click );
			//
			// menuEdit_CE
			//
			this.menuEdit_CE.Image = global::VisualCalculator.Properties.Resources.Backward;
			this.menuEdit_CE.Name = "menuEdit_CE";
			this.menuEdit_CE.Size = new System.Drawing.Size( 144, 22 );
			this.menuEdit_CE.Text = "C&E";
			this.menuEdit_CE.Click += new System.EventHandler( this.ButtonCE_Click );
			//
			// menuEdit_Backspace
			//
			this.menuEdit_Backspace.Image = global::VisualCalculator.Properties.Resources.Back;
			this.menuEdit_Backspace.Name = "menuEdit_Backspace";
			this.menuEdit_Backspace.Size = new System.Drawing.Size( 144, 22 );
			this.menuEdit_Backspace.Text = "&Backspace";
			this.menuEdit_Backspace.Click += new System.EventHandler( this.ButtonBackspace_Click );
			//
			// toolStripSeparator7
			//
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size( 141, 6 );
			//
			// menuEdit_Copy
			//
			this.menuEdit_Copy.Image = global::VisualCalculator.Properties.Resources.Copy;
			this.menuEdit_Copy.Name = "menuEdit_Copy";
			this.menuEdit_Copy.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
			this.menuEdit_Copy.Size = new System.Drawing.Size( 144, 22 );
			this.menuEdit_Copy.Text = "C&opy";
			this.menuEdit_Copy.Click += new System.EventHandler( this.menuEdit_Copy_Click );
			//
			// menuEdit_Paste
			//
			this.menuEdit_Paste.Image = global::VisualCalculator.Properties.Resources.Paste;
			this.menuEdit_Paste.Name = "menuEdit_Paste";
			this.menuEdit_Paste.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V;
			this.menuEdit_Paste.Size = new System.Drawing.Size( 144, 22 );
			this.menuEdit_Paste.Text = "&Paste";
			this.menuEdit_Paste.Click += new System.EventHandler( this.menuEdit_Paste_Click );
			//
			// toolStripSeparator8
			//
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size( 141, 6 );
			//
			// menuEdit_ClearHistory
			//
			this.menuEdit_ClearHistory.Image = global::VisualCalculator.Properties.Resources.HistoryClear;
			this.menuEdit_ClearHistory.Name = "menuEdit_ClearHistory";
			this.menuEdit_ClearHistory.Size = new System.Drawing.Size( 144, 22 );
			this.menuEdit_ClearHistory.Text = "Clear &History";
			this.menuEdit_ClearHistory.Click += new System.EventHandler( this.menuEdit_ClearHistory_Click );
			//
			// toolStripSeparator9
			//
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size( 141, 6 );
			//
			// menuEdit_Preferences
			//
			this.menuEdit_Preferences.Image = global::VisualCalculator.Properties.Resources.Preference;
			this.menuEdit_Preferences.Name = "menuEdit_Preferences";
			this.menuEdit_Preferences.Size = new System.Drawing.Size( 144, 22 );
			this.menuEdit_Preferences.Text = "Prefere&nces...";
			this.menuEdit_Preferences.Click += new System.EventHandler( this.menuEdit_Preferences_Click );
			//
			// menuNumber
			//
			this.menuNumber.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.menuNumber_1,
				this.menuNumber_2,
				this.menuNumber_3,
				this.menuNumber_4,
				this.menuNumber_5,
				this.menuNumber_6,
				this.menuNumber_7,
				this.menuNumber_8,
				this.menuNumber_9,
				this.menuNumber_0,
				this.menuNumber_Point } );
			this.menuNumber.Name = "menuNumber";
			this.menuNumber.Size = new System.Drawing.Size( 61, 20 );
			this.menuNumber.Text = "&Numers";
			//
			// menuNumber_1
			//
			this.menuNumber_1.Name = "menuNumber_1";
			this.menuNumber_1.Size = new System.Drawing.Size( 80, 22 );
			this.menuNumber_1.Text = "&1";
			this.menuNumber_1.Click += new System.EventHandler( this.Button1_Click );
			//
			// menuNumber_2
			//
			this.menuNumber_2.Name = "menuNumber_2";
			this.menuNumber_2.Size = new System.Drawing.Size( 80, 22 );
			this.menuNumber_2.Text = "&2";
			this.menuNumber_2.Click += new System.EventHandler( this.Button2_Click );
			//
			// menuNumber_3
			//
			this.menuNumber_3.Name = "menuNumber_3";
			this.menuNumber_3.Size = new System.Drawing.Size( 80, 22 );
			this.menuNumber_3.Text = "&3";
			this.menuNumber_3.Click += new System.EventHandler( this.Button3_Click );
			//
			// menuNumber_4
			//
			this.menuNumber_4.Name = "menuNumber_4";
			this.menuNumber_4.Size = new System.Drawing.Size( 80, 22 );
			this.menuNumber_4.Text = "&4";
			this.menuNumber_4.Click += new System.EventHandler( this.Button4_Click );
			//
			// menuNumber_5
			//
			this.menuNumber_5.Name = "menuNumber_5";
			this.menuNumber_5.Size = new System.Drawing.Size( 80, 22 );
			this.menuNumber_5.Text = "&5";
			this.menuNumber_5.Click += new System.EventHandler( this.Button5_Click );
			//
			// menuNumber_6
			//
			this.menuNumber_6.Name = "menuNumber_6";
			this.menuNumber_6.Size = new System.Drawing.Size( 80, 22 );
			this.menuNumber_6.Text = "&6";
			this.menuNumber_6.Click += new System.EventHandler( this.Button6_Click );
			//
			// menuNumber_7
			//
			this.menuNumber_7.Name = "menuNumber_7";
			this.menuNumber_7.Size = new System.Drawing.Size( 80, 22 );
			this.menuNumber_7.Text = "&7";
			this.menuNumber_7.Click += new System.EventHandler( this.Button7_Click );
			//
			// menuNumber_8
			//
			this.menuNumber_8.Name = "menuNumber_8";
			this.menuNumber_8.Size = new System.Drawing.Size( 80, 22 );
			this.menuNumber_8.Text = "&8";
			this.menuNumber_8.Click += new System.EventHandler( this.Button8_Click );
			//
			// menuNumber_9
			//
			this.menuNumber_9.Name = "menuNumber_9";
			this.menuNumber_9.Size = new System.Drawing.Size( 80, 22 );
			this.menuNumber_9.Text = "&9";
			this.menuNumber_9.Click += new System.EventHandler( this.Button9_Click );
			//
			// menuNumber_0
			//
			this.menuNumber_0.Name = "menuNumber_0";
			this.menuNumber_0.Size = new System.Drawing.Size( 80, 22 );
			this.menuNumber_0.Text = "&0";
			this.menuNumber_0.Click += new System.EventHandler( this.Button0_Click );
			//
			// menuNumber_Point
			//
			this.menuNumber_Point.Name = "menuNumber_Point";
			this.menuNumber_Point.Size = new System.Drawing.Size( 80, 22 );
			this.menuNumber_Point.Text = "&.";
			this.menuNumber_Point.Click += new System.EventHandler( this.ButtonPoint_Click );
			//
			// menuCommands
			//
			this.menuCommands.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.menuCommands_Equal,
				this.toolStripSeparator4,
				this.menuCommands_Add,
				this.menuCommands_Subtract,
				this.menuCommands_Multiply,
				this.menuCommands_Divide,
				this.menuCommands_Mod,
				this.toolStripSeparator5,
				this.menuCommands_Sign,
				this.menuCommands_Percent,
				this.menuCommands_Pow,
				this.menuCommands_Factorial,
				this.menuCommands_PI,
				this.menuCommands_Exp,
				this.menuCommands_Log,
				this.menuCommands_Abs,
				this.menuCommands_SQRT,
				this.toolStripSeparator6,
				this.menuCommands_Trigonometry } );
			this.menuCommands.Name = "menuCommands";
			this.menuCommands.Size = new System.Drawing.Size( 81, 20 );
			this.menuCommands.Text = "&Commands";
			//
			// menuCommands_Equal
			//
			this.menuCommands_Equal.Image = global::VisualCalculator.Properties.Resources.TaskList;
			this.menuCommands_Equal.Name = "menuCommands_Equal";
			this.menuCommands_Equal.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Equal.Text = "=";
			this.menuCommands_Equal.Click += new System.EventHandler( this.ButtonEqual_Click );
			//
			// toolStripSeparator4
			//
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size( 144, 6 );
			//
			// menuCommands_Add
			//
			this.menuCommands_Add.Name = "menuCommands_Add";
			this.menuCommands_Add.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Add.Text = "+";
			this.menuCommands_Add.Click += new System.EventHandler( this.ButtonAdd_Click );
			//
			// menuCommands_Subtract
			//
			this.menuCommands_Subtract.Name = "menuCommands_Subtract";
			this.menuCommands_Subtract.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Subtract.Text = "-";
			this.menuCommands_Subtract.Click += new System.EventHandler( this.ButtonSubtract_Click );
			//
			// menuCommands_Multiply
			//
			this.menuCommands_Multiply.Name = "menuCommands_Multiply";
			this.menuCommands_Multiply.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Multiply.Text = "*";
			this.menuCommands_Multiply.Click += new System.EventHandler( this.ButtonMultiply_Click );
			//
			// menuCommands_Divide
			//
			this.menuCommands_Divide.Name = "menuCommands_Divide";
			this.menuCommands_Divide.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Divide.Text = "/";
			this.menuCommands_Divide.Click += new System.EventHandler( this.ButtonDivide_Click );
			//
			// menuCommands_Mod
			//
			this.menuCommands_Mod.Name = "menuCommands_Mod";
			this.menuCommands_Mod.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Mod.Text = "\\ (Mod)";
			this.menuCommands_Mod.Click += new System.EventHandler( this.ButtonMod_Click );
			//
			// toolStripSeparator5
			//
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size( 144, 6 );
			//
			// menuCommands_Sign
			//
			this.menuCommands_Sign.Name = "menuCommands_Sign";
			this.menuCommands_Sign.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Sign.Text = "+/-";
			this.menuCommands_Sign.Click += new System.EventHandler( this.ButtonSign_Click );
			//
			// menuCommands_Percent
			//
			this.menuCommands_Percent.Name = "menuCommands_Percent";
			this.menuCommands_Percent.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Percent.Text = "%";
			this.menuCommands_Percent.Click += new System.EventHandler( this.ButtonPercent_Click );
			//
			// menuCommands_Pow
			//
			this.menuCommands_Pow.Name = "menuCommands_Pow";
			this.menuCommands_Pow.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Pow.Text = "^";
			this.menuCommands_Pow.Click += new System.EventHandler( this.ButtonPow_Click );
			//
			// menuCommands_Factorial
			//
			this.menuCommands_Factorial.Name = "menuCommands_Factorial";
			this.menuCommands_Factorial.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Factorial.Text = "n!";
			this.menuCommands_Factorial.Click += new System.EventHandler( this.ButtonFactorial_Click );
			//
			// menuCommands_PI
			//
			this.menuCommands_PI.Name = "menuCommands_PI";
			this.menuCommands_PI.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_PI.Text = "PI";
			this.menuCommands_PI.Click += new System.EventHandler( this.ButtonPI_Click );
			//
			// menuCommands_Exp
			//
			this.menuCommands_Exp.Name = "menuCommands_Exp";
			this.menuCommands_Exp.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Exp.Text = "Exp";
			this.menuCommands_Exp.Click += new System.EventHandler( this.ButtonExp_Click );
			//
			// menuCommands_Log
			//
			this.menuCommands_Log.Name = "menuCommands_Log";
			this.menuCommands_Log.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Log.Text = "Log";
			this.menuCommands_Log.Click += new System.EventHandler( this.ButtonLog_Click );
			//
			// menuCommands_Abs
			//
			this.menuCommands_Abs.Name = "menuCommands_Abs";
			this.menuCommands_Abs.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Abs.Text = "Abs";
			this.menuCommands_Abs.Click += new System.EventHandler( this.ButtonAbs_Click );
			//
			// menuCommands_SQRT
			//
			this.menuCommands_SQRT.Name = "menuCommands_SQRT";
			this.menuCommands_SQRT.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_SQRT.Text = "SQRT";
			this.menuCommands_SQRT.Click += new System.EventHandler( this.ButtonSQRT_Click );
			//
			// toolStripSeparator6
			//
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size( 144, 6 );
			//
			// menuCommands_Trigonometry
			//
			this.menuCommands_Trigonometry.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.menuCommands_Trigonometry_Sin,
				this.menuCommands_Trigonometry_Cos,
				this.menuCommands_Trigonometry_Tan,
				this.menuCommands_Trigonometry_Cot } );
			this.menuCommands_Trigonometry.Name = "menuCommands_Trigonometry";
			this.menuCommands_Trigonometry.Size = new System.Drawing.Size( 147, 22 );
			this.menuCommands_Trigonometry.Text = "Trigonometry";
			//
			// menuCommands_Trigonometry_Sin
			//
			this.menuCommands_Trigonometry_Sin.Name = "menuCommands_Trigonometry_Sin";
			this.menuCommands_Trigonometry_Sin.Size = new System.Drawing.Size( 94, 22 );
			this.menuCommands_Trigonometry_Sin.Text = "Sin";
			this.menuCommands_Trigonometry_Sin.Click += new System.EventHandler( this.ButtonSin_Click );
			//
			// menuCommands_Trigonometry_Cos
			//
			this.menuCommands_Trigonometry_Cos.Name = "menuCommands_Trigonometry_Cos";
			this.menuCommands_Trigonometry_Cos.Size = new System.Drawing.Size( 94, 22 );
			this.menuCommands_Trigonometry_Cos.Text = "Cos";
			this.menuCommands_Trigonometry_Cos.Click += new System.EventHandler( this.ButtonCos_Click );
			//
			// menuCommands_Trigonometry_Tan
			//
			this.menuCommands_Trigonometry_Tan.Name = "menuCommands_Trigonometry_Tan";
			this.menuCommands_Trigonometry_Tan.Size = new System.Drawing.Size( 94, 22 );
			this.menuCommands_Trigonometry_Tan.Text = "Tan";
			this.menuCommands_Trigonometry_Tan.Click += new System.EventHandler( this.ButtonTan_Click );
			//
			// menuCommands_Trigonometry_Cot
			//
			this.menuCommands_Trigonometry_Cot.Enabled = false;
			this.menuCommands_Trigonometry_Cot.Name = "menuCommands_Trigonometry_Cot";
			this.menuCommands_Trigonometry_Cot.Size = new System.Drawing.Size( 94, 22 );
			this.menuCommands_Trigonometry_Cot.Text = "Cot";
			this.menuCommands_Trigonometry_Cot.Click += new System.EventHandler( this.ButtonCot_Click );
			//
			// menuMemory
			//
			this.menuMemory.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.menuMemory_MC,
				this.menuMemory_MR,
				this.menuMemory_MS,
				this.menuMemory_Madd } );
			this.menuMemory.Name = "menuMemory";
			this.menuMemory.Size = new System.Drawing.Size( 64, 20 );
			this.menuMemory.Text = "&Memory";
			//
			// menuMemory_MC
			//
			this.menuMemory_MC.Name = "menuMemory_MC";
			this.menuMemory_MC.Size = new System.Drawing.Size( 93, 22 );
			this.menuMemory_MC.Text = "M&C";
			this.menuMemory_MC.Click += new System.EventHandler( this.ButtonMC_Click );
			//
			// menuMemory_MR
			//
			this.menuMemory_MR.Name = "menuMemory_MR";
			this.menuMemory_MR.Size = new System.Drawing.Size( 93, 22 );
			this.menuMemory_MR.Text = "M&R";
			this.menuMemory_MR.Click += new System.EventHandler( this.ButtonMR_Click );
			//
			// menuMemory_MS
			//
			this.menuMemory_MS.Name = "menuMemory_MS";
			this.menuMemory_MS.Size = new System.Drawing.Size( 93, 22 );
			this.menuMemory_MS.Text = "M&S";
			this.menuMemory_MS.Click += new System.EventHandler( this.ButtonMS_Click );
			//
			// menuMemory_Madd
			//
			this.menuMemory_Madd.Name = "menuMemory_Madd";
			this.menuMemory_Madd.Size = new System.Drawing.Size( 93, 22 );
			this.menuMemory_Madd.Text = "&M+";
			this.menuMemory_Madd.Click += new System.EventHandler( this.ButtonMadd_Click );
			//
			// menuHelp
			//
			this.menuHelp.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.menuHelp_Contents,
				this.menuHelp_KeyboardShortCuts,
				this.toolStripSeparator3,
				this.menuHelp_WebSite,
				this.menuHelp_Updates,
				this.toolStripSeparator2,
				this.menuHelp_About } );
			this.menuHelp.Name = "menuHelp";
			this.menuHelp.Size = new System.Drawing.Size( 44, 20 );
			this.menuHelp.Text = "&Help";
			//
			// menuHelp_Contents
			//
			this.menuHelp_Contents.Image = global::VisualCalculator.Properties.Resources.Help;
			this.menuHelp_Contents.Name = "menuHelp_Contents";
			this.menuHelp_Contents.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.menuHelp_Contents.Size = new System.Drawing.Size( 228, 22 );
			this.menuHelp_Contents.Text = "&Contents";
			this.menuHelp_Contents.Click += new System.EventHandler( this.menuHelp_Contents_Click );
			//
			// menuHelp_KeyboardShortCuts
			//
			this.menuHelp_KeyboardShortCuts.Image = global::VisualCalculator.Properties.Resources.Content;
			this.menuHelp_KeyboardShortCuts.Name = "menuHelp_KeyboardShortCuts";
			this.menuHelp_KeyboardShortCuts.ShortcutKeys = System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F1;
			this.menuHelp_KeyboardShortCuts.Size = new System.Drawing.Size( 228, 22 );
			this.menuHelp_KeyboardShortCuts.Text = "Keyboard Shortcuts";
			this.menuHelp_KeyboardShortCuts.Click += new System.EventHandler( this.menuHelp_KeyboardShortCuts_Click );
			//
			// toolStripSeparator3
			//
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size( 225, 6 );
			//
			// menuHelp_WebSite
			//
			this.menuHelp_WebSite.Image = global::VisualCalculator.Properties.Resources.Web;
			this.menuHelp_WebSite.Name = "menuHelp_WebSite";
			this.menuHelp_WebSite.Size = new System.Drawing.Size( 228, 22 );
			this.menuHelp_WebSite.Text = "&Web Site";
			this.menuHelp_WebSite.Click += new System.EventHandler( this.menuHelp_WebSite_Click );
			//
			// menuHelp_Updates
			//
			this.menuHelp_Updates.Image = global::VisualCalculator.Properties.Resources.WebUpdates;
			this.menuHelp_Updates.Name = "menuHelp_Updates";
			this.menuHelp_Updates.Size = new System.Drawing.Size( 228, 22 );
			this.menuHelp_Updates.Text = "Check for &Updates";
			this.menuHelp_Updates.Click += new System.EventHandler( this.menuHelp_Updates_Click );
			//
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size( 225, 6 );
			//
			// menuHelp_About
			//
			this.menuHelp_About.Image = global::VisualCalculator.Properties.Resources.About;
			this.menuHelp_About.Name = "menuHelp_About";
			this.menuHelp_About.Size = new System.Drawing.Size( 228, 22 );
			this.menuHelp_About.Text = "&About...";
			this.menuHelp_About.Click += new System.EventHandler( this.menuHelp_About_Click );
			//
			// NumberTextBox
			//
			this.NumberTextBox.AcceptsReturn = true;
			this.NumberTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.NumberTextBox.AutoSize = false;
			this.NumberTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
			this.NumberTextBox.Margin = new System.Windows.Forms.Padding( 1, 0, 5, 0 );
			this.NumberTextBox.Name = "NumberTextBox";
			this.NumberTextBox.Size = new System.Drawing.Size( 180, 14 );
			this.NumberTextBox.Leave += new System.EventHandler( this.NumberTextBox_Leave );
			this.NumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler( this.NumberTextBox_KeyDown );
			this.NumberTextBox.Enter += new System.EventHandler( this.NumberTextBox_Enter );
			//
			// ButtonC
			//
			this.ButtonC.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonC.ForeColor = System.Drawing.Color.DimGray;
			this.ButtonC.Location = new System.Drawing.Point( 479, 39 );
			this.ButtonC.Name = "ButtonC";
			this.ButtonC.Size = new System.Drawing.Size( 103, 34 );
			this.ButtonC.TabIndex = 2;
			this.ButtonC.TabStop = false;
			this.ButtonC.Text = "C";
			this.MainToolTip.SetToolTip( this.ButtonC, "Clear" );
			this.ButtonC.UseVisualStyleBackColor = true;
			this.ButtonC.MouseLeave += new System.EventHandler( this.EditClearButtons_MouseLeave );
			this.ButtonC.MouseMove += new System.Windows.Forms.MouseEventHandler( this.EditClearButtons_MouseMove );
			this.ButtonC.Click += new System.EventHandler( this.ButtonC_Click );
			this.ButtonC.MouseDown += new System.Windows.Forms.MouseEventHandler( this.EditClearButtons_MouseDown );
			this.ButtonC.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonCE
			//
			this.ButtonCE.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonCE.ForeColor = System.Drawing.Color.DimGray;
			this.ButtonCE.Location = new System.Drawing.Point( 479, 79 );
			this.ButtonCE.Name = "ButtonCE";
			this.ButtonCE.Size = new System.Drawing.Size( 103, 34 );
			this.ButtonCE.TabIndex = 2;
			this.ButtonCE.TabStop = false;
			this.ButtonCE.Text = "CE";
			this.MainToolTip.SetToolTip( this.ButtonCE, "Clear E" );
			this.ButtonCE.UseVisualStyleBackColor = true;
			this.ButtonCE.MouseLeave += new System.EventHandler( this.EditClearButtons_MouseLeave );
			this.ButtonCE.MouseMove += new System.Windows.Forms.MouseEventHandler( this.EditClearButtons_MouseMove );
			this.ButtonCE.Click += new System.EventHandler( this.ButtonCE_Click );
			this.ButtonCE.MouseDown += new System.Windows.Forms.MouseEventHandler( this.EditClearButtons_MouseDown );
			this.ButtonCE.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonBackspace
			//
			this.ButtonBackspace.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonBackspace.ForeColor = System.Drawing.Color.DimGray;
			this.ButtonBackspace.Location = new System.Drawing.Point( 471, 120 );
			this.ButtonBackspace.Name = "ButtonBackspace";
			this.ButtonBackspace.Size = new System.Drawing.Size( 120, 34 );
			this.ButtonBackspace.TabIndex = 2;
			this.ButtonBackspace.TabStop = false;
			this.ButtonBackspace.Text = "<- Backspace";
			this.ButtonBackspace.UseVisualStyleBackColor = true;
			this.ButtonBackspace.MouseLeave += new System.EventHandler( this.EditClearButtons_MouseLeave );
			this.ButtonBackspace.MouseMove += new System.Windows.Forms.MouseEventHandler( this.EditClearButtons_MouseMove );
			this.ButtonBackspace.Click += new System.EventHandler( this.ButtonBackspace_Click );
			this.ButtonBackspace.MouseDown += new System.Windows.Forms.MouseEventHandler( this.EditClearButtons_MouseDown );
			this.ButtonBackspace.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// Button7
			//
			this.Button7.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Button7.ForeColor = System.Drawing.Color.Black;
			this.Button7.Location = new System.Drawing.Point( 20, 269 );
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size( 49, 38 );
			this.Button7.TabIndex = 3;
			this.Button7.TabStop = false;
			this.Button7.Text = "7";
			this.Button7.UseVisualStyleBackColor = true;
			this.Button7.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.Button7.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.Button7.Click += new System.EventHandler( this.Button7_Click );
			this.Button7.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.Button7.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// Button8
			//
			this.Button8.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Button8.ForeColor = System.Drawing.Color.Black;
			this.Button8.Location = new System.Drawing.Point( 75, 269 );
			this.Button8.Name = "Button8";
			this.Button8.Size = new System.Drawing.Size( 49, 38 );
			this.Button8.TabIndex = 3;
			this.Button8.TabStop = false;
			this.Button8.Text = "8";
			this.Button8.UseVisualStyleBackColor = true;
			this.Button8.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.Button8.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.Button8.Click += new System.EventHandler( this.Button8_Click );
			this.Button8.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.Button8.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// Button9
			//
			this.Button9.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Button9.ForeColor = System.Drawing.Color.Black;
			this.Button9.Location = new System.Drawing.Point( 130, 269 );
			this.Button9.Name = "Button9";
			this.Button9.Size = new System.Drawing.Size( 49, 38 );
			this.Button9.TabIndex = 3;
			this.Button9.TabStop = false;
			this.Button9.Text = "9";
			this.Button9.UseVisualStyleBackColor = true;
			this.Button9.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.Button9.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.Button9.Click += new System.EventHandler( this.Button9_Click );
			this.Button9.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.Button9.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// Button4
			//
			this.Button4.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Button4.ForeColor = System.Drawing.Color.Black;
			this.Button4.Location = new System.Drawing.Point( 20, 313 );
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size( 49, 38 );
			this.Button4.TabIndex = 3;
			this.Button4.TabStop = false;
			this.Button4.Text = "4";
			this.Button4.UseVisualStyleBackColor = true;
			this.Button4.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.Button4.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.Button4.Click += new System.EventHandler( this.Button4_Click );
			this.Button4.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.Button4.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// Button5
			//
			this.Button5.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Button5.ForeColor = System.Drawing.Color.Black;
			this.Button5.Location = new System.Drawing.Point( 75, 313 );
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size( 49, 38 );
			this.Button5.TabIndex = 3;
			this.Button5.TabStop = false;
			this.Button5.Text = "5";
			this.Button5.UseVisualStyleBackColor = true;
			this.Button5.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.Button5.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.Button5.Click += new System.EventHandler( this.Button5_Click );
			this.Button5.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.Button5.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// Button6
			//
			this.Button6.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Button6.ForeColor = System.Drawing.Color.Black;
			this.Button6.Location = new System.Drawing.Point( 130, 313 );
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size( 49, 38 );
			this.Button6.TabIndex = 3;
			this.Button6.TabStop = false;
			this.Button6.Text = "6";
			this.Button6.UseVisualStyleBackColor = true;
			this.Button6.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.Button6.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.Button6.Click += new System.EventHandler( this.Button6_Click );
			this.Button6.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.Button6.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// Button1
			//
			this.Button1.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Button1.ForeColor = System.Drawing.Color.Black;
			this.Button1.Location = new System.Drawing.Point( 20, 357 );
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size( 49, 38 );
			this.Button1.TabIndex = 3;
			this.Button1.TabStop = false;
			this.Button1.Text = "1";
			this.Button1.UseVisualStyleBackColor = true;
			this.Button1.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.Button1.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.Button1.Click += new System.EventHandler( this.Button1_Click );
			this.Button1.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.Button1.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// Button2
			//
			this.Button2.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Button2.ForeColor = System.Drawing.Color.Black;
			this.Button2.Location = new System.Drawing.Point( 75, 357 );
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size( 49, 38 );
			this.Button2.TabIndex = 3;
			this.Button2.TabStop = false;
			this.Button2.Text = "2";
			this.Button2.UseVisualStyleBackColor = true;
			this.Button2.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.Button2.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.Button2.Click += new System.EventHandler( this.Button2_Click );
			this.Button2.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.Button2.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// Button3
			//
			this.Button3.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Button3.ForeColor = System.Drawing.Color.Black;
			this.Button3.Location = new System.Drawing.Point( 130, 357 );
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size( 49, 38 );
			this.Button3.TabIndex = 3;
			this.Button3.TabStop = false;
			this.Button3.Text = "3";
			this.Button3.UseVisualStyleBackColor = true;
			this.Button3.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.Button3.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.Button3.Click += new System.EventHandler( this.Button3_Click );
			this.Button3.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.Button3.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// Button0
			//
			this.Button0.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Button0.ForeColor = System.Drawing.Color.Black;
			this.Button0.Location = new System.Drawing.Point( 20, 401 );
			this.Button0.Name = "Button0";
			this.Button0.Size = new System.Drawing.Size( 49, 38 );
			this.Button0.TabIndex = 3;
			this.Button0.TabStop = false;
			this.Button0.Text = "0";
			this.Button0.UseVisualStyleBackColor = true;
			this.Button0.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.Button0.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.Button0.Click += new System.EventHandler( this.Button0_Click );
			this.Button0.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.Button0.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// Button00
			//
			this.Button00.Font = new System.Drawing.Font( "Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Button00.ForeColor = System.Drawing.Color.Black;
			this.Button00.Location = new System.Drawing.Point( 75, 401 );
			this.Button00.Name = "Button00";
			this.Button00.Size = new System.Drawing.Size( 49, 38 );
			this.Button00.TabIndex = 3;
			this.Button00.TabStop = false;
			this.Button00.Text = "00";
			this.Button00.UseVisualStyleBackColor = true;
			this.Button00.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.Button00.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.Button00.Click += new System.EventHandler( this.Button00_Click );
			this.Button00.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.Button00.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonPoint
			//
			this.ButtonPoint.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonPoint.ForeColor = System.Drawing.Color.Black;
			this.ButtonPoint.Location = new System.Drawing.Point( 130, 401 );
			this.ButtonPoint.Name = "ButtonPoint";
			this.ButtonPoint.Size = new System.Drawing.Size( 49, 38 );
			this.ButtonPoint.TabIndex = 3;
			this.ButtonPoint.TabStop = false;
			this.ButtonPoint.Text = ".";
			this.MainToolTip.SetToolTip( this.ButtonPoint, "Float Point" );
			this.ButtonPoint.UseVisualStyleBackColor = true;
			this.ButtonPoint.MouseLeave += new System.EventHandler( this.NumericButtons_MouseLeave );
			this.ButtonPoint.MouseMove += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseMove );
			this.ButtonPoint.Click += new System.EventHandler( this.ButtonPoint_Click );
			this.ButtonPoint.MouseDown += new System.Windows.Forms.MouseEventHandler( this.NumericButtons_MouseDown );
			this.ButtonPoint.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonSign
			//
			this.ButtonSign.Font = new System.Drawing.Font( "Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonSign.ForeColor = System.Drawing.Color.DarkGreen;
			this.ButtonSign.Location = new System.Drawing.Point( 207, 269 );
			this.ButtonSign.Name = "ButtonSign";
			this.ButtonSign.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonSign.TabIndex = 3;
			this.ButtonSign.TabStop = false;
			this.ButtonSign.Text = "+/-";
			this.MainToolTip.SetToolTip( this.ButtonSign, "Change Sign" );
			this.ButtonSign.UseVisualStyleBackColor = true;
			this.ButtonSign.MouseLeave += new System.EventHandler( this.StandardMathButtons_MouseLeave );
			this.ButtonSign.MouseMove += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseMove );
			this.ButtonSign.Click += new System.EventHandler( this.ButtonSign_Click );
			this.ButtonSign.MouseDown += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseDown );
			this.ButtonSign.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonMod
			//
			this.ButtonMod.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Bold );
			this.ButtonMod.ForeColor = System.Drawing.Color.DarkGreen;
			this.ButtonMod.Location = new System.Drawing.Point( 254, 269 );
			this.ButtonMod.Name = "ButtonMod";
			this.ButtonMod.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonMod.TabIndex = 3;
			this.ButtonMod.TabStop = false;
			this.ButtonMod.Text = "\\";
			this.MainToolTip.SetToolTip( this.ButtonMod, "Mod" );
			this.ButtonMod.UseVisualStyleBackColor = true;
			this.ButtonMod.MouseLeave += new System.EventHandler( this.StandardMathButtons_MouseLeave );
			this.ButtonMod.MouseMove += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseMove );
			this.ButtonMod.Click += new System.EventHandler( this.ButtonMod_Click );
			this.ButtonMod.MouseDown += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseDown );
			this.ButtonMod.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonMultiply
			//
			this.ButtonMultiply.Font = new System.Drawing.Font( "Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonMultiply.ForeColor = System.Drawing.Color.DarkGreen;
			this.ButtonMultiply.Location = new System.Drawing.Point( 207, 313 );
			this.ButtonMultiply.Name = "ButtonMultiply";
			this.ButtonMultiply.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonMultiply.TabIndex = 3;
			this.ButtonMultiply.TabStop = false;
			this.ButtonMultiply.Text = "*";
			this.MainToolTip.SetToolTip( this.ButtonMultiply, "Multiple" );
			this.ButtonMultiply.UseVisualStyleBackColor = true;
			this.ButtonMultiply.MouseLeave += new System.EventHandler( this.StandardMathButtons_MouseLeave );
			this.ButtonMultiply.MouseMove += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseMove );
			this.ButtonMultiply.Click += new System.EventHandler( this.ButtonMultiply_Click );
			this.ButtonMultiply.MouseDown += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseDown );
			this.ButtonMultiply.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonDivide
			//
			this.ButtonDivide.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonDivide.ForeColor = System.Drawing.Color.DarkGreen;
			this.ButtonDivide.Location = new System.Drawing.Point( 254, 313 );
			this.ButtonDivide.Name = "ButtonDivide";
			this.ButtonDivide.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonDivide.TabIndex = 3;
			this.ButtonDivide.TabStop = false;
			this.ButtonDivide.Text = "/";
			this.MainToolTip.SetToolTip( this.ButtonDivide, "Division" );
			this.ButtonDivide.UseVisualStyleBackColor = true;
			this.ButtonDivide.MouseLeave += new System.EventHandler( this.StandardMathButtons_MouseLeave );
			this.ButtonDivide.MouseMove += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseMove );
			this.ButtonDivide.Click += new System.EventHandler( this.ButtonDivide_Click );
			this.ButtonDivide.MouseDown += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseDown );
			this.ButtonDivide.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonAdd
			//
			this.ButtonAdd.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonAdd.ForeColor = System.Drawing.Color.DarkGreen;
			this.ButtonAdd.Location = new System.Drawing.Point( 207, 357 );
			this.ButtonAdd.Name = "ButtonAdd";
			this.ButtonAdd.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonAdd.TabIndex = 3;
			this.ButtonAdd.TabStop = false;
			this.ButtonAdd.Text = "+";
			this.MainToolTip.SetToolTip( this.ButtonAdd, "Add" );
			this.ButtonAdd.UseVisualStyleBackColor = true;
			this.ButtonAdd.MouseLeave += new System.EventHandler( this.StandardMathButtons_MouseLeave );
			this.ButtonAdd.MouseMove += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseMove );
			this.ButtonAdd.Click += new System.EventHandler( this.ButtonAdd_Click );
			this.ButtonAdd.MouseDown += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseDown );
			this.ButtonAdd.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonSubtract
			//
			this.ButtonSubtract.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonSubtract.ForeColor = System.Drawing.Color.DarkGreen;
			this.ButtonSubtract.Location = new System.Drawing.Point( 254, 357 );
			this.ButtonSubtract.Name = "ButtonSubtract";
			this.ButtonSubtract.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonSubtract.TabIndex = 3;
			this.ButtonSubtract.TabStop = false;
			this.ButtonSubtract.Text = "-";
			this.MainToolTip.SetToolTip( this.ButtonSubtract, "Subtract" );
			this.ButtonSubtract.UseVisualStyleBackColor = true;
			this.ButtonSubtract.MouseLeave += new System.EventHandler( this.StandardMathButtons_MouseLeave );
			this.ButtonSubtract.MouseMove += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseMove );
			this.ButtonSubtract.Click += new System.EventHandler( this.ButtonSubtract_Click );
			this.ButtonSubtract.MouseDown += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseDown );
			this.ButtonSubtract.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonEqual
			//
			this.ButtonEqual.Font = new System.Drawing.Font( "Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonEqual.ForeColor = System.Drawing.Color.DarkGreen;
			this.ButtonEqual.Location = new System.Drawing.Point( 207, 401 );
			this.ButtonEqual.Name = "ButtonEqual";
			this.ButtonEqual.Size = new System.Drawing.Size( 88, 38 );
			this.ButtonEqual.TabIndex = 3;
			this.ButtonEqual.TabStop = false;
			this.ButtonEqual.Text = "=";
			this.MainToolTip.SetToolTip( this.ButtonEqual, "Equal (Perform Mathematic Operate)" );
			this.ButtonEqual.UseVisualStyleBackColor = true;
			this.ButtonEqual.MouseLeave += new System.EventHandler( this.StandardMathButtons_MouseLeave );
			this.ButtonEqual.MouseMove += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseMove );
			this.ButtonEqual.Click += new System.EventHandler( this.ButtonEqual_Click );
			this.ButtonEqual.MouseDown += new System.Windows.Forms.MouseEventHandler( this.StandardMathButtons_MouseDown );
			this.ButtonEqual.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonLog
			//
			this.ButtonLog.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonLog.ForeColor = System.Drawing.Color.FromArgb( 192, 0, 0 );
			this.ButtonLog.Location = new System.Drawing.Point( 372, 313 );
			this.ButtonLog.Name = "ButtonLog";
			this.ButtonLog.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonLog.TabIndex = 3;
			this.ButtonLog.TabStop = false;
			this.ButtonLog.Text = "Log";
			this.MainToolTip.SetToolTip( this.ButtonLog, "Logarithm" );
			this.ButtonLog.UseVisualStyleBackColor = true;
			this.ButtonLog.MouseLeave += new System.EventHandler( this.ExtendedMathButtons_MouseLeave );
			this.ButtonLog.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseMove );
			this.ButtonLog.Click += new System.EventHandler( this.ButtonLog_Click );
			this.ButtonLog.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseDown );
			this.ButtonLog.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonPI
			//
			this.ButtonPI.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonPI.ForeColor = System.Drawing.Color.FromArgb( 192, 0, 0 );
			this.ButtonPI.Location = new System.Drawing.Point( 325, 313 );
			this.ButtonPI.Name = "ButtonPI";
			this.ButtonPI.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonPI.TabIndex = 3;
			this.ButtonPI.TabStop = false;
			this.ButtonPI.Text = "PI";
			this.MainToolTip.SetToolTip( this.ButtonPI, "Ratio of the circumfrence of a circle to its diamete" );
			this.ButtonPI.UseVisualStyleBackColor = true;
			this.ButtonPI.MouseLeave += new System.EventHandler( this.ExtendedMathButtons_MouseLeave );
			this.ButtonPI.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseMove );
			this.ButtonPI.Click += new System.EventHandler( this.ButtonPI_Click );
			this.ButtonPI.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseDown );
			this.ButtonPI.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonPow
			//
			this.ButtonPow.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonPow.ForeColor = System.Drawing.Color.FromArgb( 192, 0, 0 );
			this.ButtonPow.Location = new System.Drawing.Point( 372, 357 );
			this.ButtonPow.Name = "ButtonPow";
			this.ButtonPow.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonPow.TabIndex = 3;
			this.ButtonPow.TabStop = false;
			this.ButtonPow.Text = "^";
			this.MainToolTip.SetToolTip( this.ButtonPow, "Power" );
			this.ButtonPow.UseVisualStyleBackColor = true;
			this.ButtonPow.MouseLeave += new System.EventHandler( this.ExtendedMathButtons_MouseLeave );
			this.ButtonPow.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseMove );
			this.ButtonPow.Click += new System.EventHandler( this.ButtonPow_Click );
			this.ButtonPow.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseDown );
			this.ButtonPow.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonPercent
			//
			this.ButtonPercent.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonPercent.ForeColor = System.Drawing.Color.FromArgb( 192, 0, 0 );
			this.ButtonPercent.Location = new System.Drawing.Point( 325, 357 );
			this.ButtonPercent.Name = "ButtonPercent";
			this.ButtonPercent.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonPercent.TabIndex = 3;
			this.ButtonPercent.TabStop = false;
			this.ButtonPercent.Text = "%";
			this.MainToolTip.SetToolTip( this.ButtonPercent, "Percent" );
			this.ButtonPercent.UseVisualStyleBackColor = true;
			this.ButtonPercent.MouseLeave += new System.EventHandler( this.ExtendedMathButtons_MouseLeave );
			this.ButtonPercent.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseMove );
			this.ButtonPercent.Click += new System.EventHandler( this.ButtonPercent_Click );
			this.ButtonPercent.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseDown );
			this.ButtonPercent.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonFactorial
			//
			this.ButtonFactorial.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonFactorial.ForeColor = System.Drawing.Color.FromArgb( 192, 0, 0 );
			this.ButtonFactorial.Location = new System.Drawing.Point( 325, 269 );
			this.ButtonFactorial.Name = "ButtonFactorial";
			this.ButtonFactorial.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonFactorial.TabIndex = 3;
			this.ButtonFactorial.TabStop = false;
			this.ButtonFactorial.Text = "n!";
			this.MainToolTip.SetToolTip( this.ButtonFactorial, "Factorial" );
			this.ButtonFactorial.UseVisualStyleBackColor = true;
			this.ButtonFactorial.MouseLeave += new System.EventHandler( this.ExtendedMathButtons_MouseLeave );
			this.ButtonFactorial.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseMove );
			this.ButtonFactorial.Click += new System.EventHandler( this.ButtonFactorial_Click );
			this.ButtonFactorial.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseDown );
			this.ButtonFactorial.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonSQRT
			//
			this.ButtonSQRT.Font = new System.Drawing.Font( "Arial", 9.75F );
			this.ButtonSQRT.ForeColor = System.Drawing.Color.FromArgb( 192, 0, 0 );
			this.ButtonSQRT.Location = new System.Drawing.Point( 325, 401 );
			this.ButtonSQRT.Name = "ButtonSQRT";
			this.ButtonSQRT.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonSQRT.TabIndex = 3;
			this.ButtonSQRT.TabStop = false;
			this.ButtonSQRT.Text = "Sqrt";
			this.MainToolTip.SetToolTip( this.ButtonSQRT, "Square Root" );
			this.ButtonSQRT.UseVisualStyleBackColor = true;
			this.ButtonSQRT.MouseLeave += new System.EventHandler( this.ExtendedMathButtons_MouseLeave );
			this.ButtonSQRT.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseMove );
			this.ButtonSQRT.Click += new System.EventHandler( this.ButtonSQRT_Click );
			this.ButtonSQRT.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseDown );
			this.ButtonSQRT.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonCos
			//
			this.ButtonCos.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonCos.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 192 );
			this.ButtonCos.Location = new System.Drawing.Point( 445, 313 );
			this.ButtonCos.Name = "ButtonCos";
			this.ButtonCos.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonCos.TabIndex = 3;
			this.ButtonCos.TabStop = false;
			this.ButtonCos.Text = "Cos";
			this.ButtonCos.UseVisualStyleBackColor = true;
			this.ButtonCos.MouseLeave += new System.EventHandler( this.ProfessionalButtons_MouseLeave );
			this.ButtonCos.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseMove );
			this.ButtonCos.Click += new System.EventHandler( this.ButtonCos_Click );
			this.ButtonCos.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseDown );
			this.ButtonCos.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonSin
			//
			this.ButtonSin.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonSin.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 192 );
			this.ButtonSin.Location = new System.Drawing.Point( 445, 269 );
			this.ButtonSin.Name = "ButtonSin";
			this.ButtonSin.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonSin.TabIndex = 3;
			this.ButtonSin.TabStop = false;
			this.ButtonSin.Text = "Sin";
			this.ButtonSin.UseVisualStyleBackColor = true;
			this.ButtonSin.MouseLeave += new System.EventHandler( this.ProfessionalButtons_MouseLeave );
			this.ButtonSin.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseMove );
			this.ButtonSin.Click += new System.EventHandler( this.ButtonSin_Click );
			this.ButtonSin.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseDown );
			this.ButtonSin.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonTan
			//
			this.ButtonTan.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonTan.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 192 );
			this.ButtonTan.Location = new System.Drawing.Point( 445, 357 );
			this.ButtonTan.Name = "ButtonTan";
			this.ButtonTan.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonTan.TabIndex = 3;
			this.ButtonTan.TabStop = false;
			this.ButtonTan.Text = "Tan";
			this.ButtonTan.UseVisualStyleBackColor = true;
			this.ButtonTan.MouseLeave += new System.EventHandler( this.ProfessionalButtons_MouseLeave );
			this.ButtonTan.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseMove );
			this.ButtonTan.Click += new System.EventHandler( this.ButtonTan_Click );
			this.ButtonTan.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseDown );
			this.ButtonTan.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonCot
			//
			this.ButtonCot.Enabled = false;
			this.ButtonCot.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonCot.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 192 );
			this.ButtonCot.Location = new System.Drawing.Point( 445, 401 );
			this.ButtonCot.Name = "ButtonCot";
			this.ButtonCot.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonCot.TabIndex = 3;
			this.ButtonCot.TabStop = false;
			this.ButtonCot.Text = "Cot";
			this.ButtonCot.UseVisualStyleBackColor = true;
			this.ButtonCot.MouseLeave += new System.EventHandler( this.ProfessionalButtons_MouseLeave );
			this.ButtonCot.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseMove );
			this.ButtonCot.Click += new System.EventHandler( this.ButtonCot_Click );
			this.ButtonCot.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseDown );
			this.ButtonCot.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonMR
			//
			this.ButtonMR.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonMR.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 192 );
			this.ButtonMR.Location = new System.Drawing.Point( 541, 313 );
			this.ButtonMR.Name = "ButtonMR";
			this.ButtonMR.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonMR.TabIndex = 3;
			this.ButtonMR.TabStop = false;
			this.ButtonMR.Text = "MR";
			this.MainToolTip.SetToolTip( this.ButtonMR, "Memory Read" );
			this.ButtonMR.UseVisualStyleBackColor = true;
			this.ButtonMR.MouseLeave += new System.EventHandler( this.ProfessionalButtons_MouseLeave );
			this.ButtonMR.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseMove );
			this.ButtonMR.Click += new System.EventHandler( this.ButtonMR_Click );
			this.ButtonMR.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseDown );
			this.ButtonMR.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonMC
			//
			this.ButtonMC.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonMC.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 192 );
			this.ButtonMC.Location = new System.Drawing.Point( 541, 269 );
			this.ButtonMC.Name = "ButtonMC";
			this.ButtonMC.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonMC.TabIndex = 3;
			this.ButtonMC.TabStop = false;
			this.ButtonMC.Text = "MC";
			this.MainToolTip.SetToolTip( this.ButtonMC, "Memory Clear" );
			this.ButtonMC.UseVisualStyleBackColor = true;
			this.ButtonMC.MouseLeave += new System.EventHandler( this.ProfessionalButtons_MouseLeave );
			this.ButtonMC.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseMove );
			this.ButtonMC.Click += new System.EventHandler( this.ButtonMC_Click );
			this.ButtonMC.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseDown );
			this.ButtonMC.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonMS
			//
			this.ButtonMS.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonMS.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 192 );
			this.ButtonMS.Location = new System.Drawing.Point( 541, 357 );
			this.ButtonMS.Name = "ButtonMS";
			this.ButtonMS.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonMS.TabIndex = 3;
			this.ButtonMS.TabStop = false;
			this.ButtonMS.Text = "MS";
			this.MainToolTip.SetToolTip( this.ButtonMS, "Memory Save" );
			this.ButtonMS.UseVisualStyleBackColor = true;
			this.ButtonMS.MouseLeave += new System.EventHandler( this.ProfessionalButtons_MouseLeave );
			this.ButtonMS.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseMove );
			this.ButtonMS.Click += new System.EventHandler( this.ButtonMS_Click );
			this.ButtonMS.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseDown );
			this.ButtonMS.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonMadd
			//
			this.ButtonMadd.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonMadd.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 192 );
			this.ButtonMadd.Location = new System.Drawing.Point( 541, 401 );
			this.ButtonMadd.Name = "ButtonMadd";
			this.ButtonMadd.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonMadd.TabIndex = 3;
			this.ButtonMadd.TabStop = false;
			this.ButtonMadd.Text = "M+";
			this.MainToolTip.SetToolTip( this.ButtonMadd, "Memory Add" );
			this.ButtonMadd.UseVisualStyleBackColor = true;
			this.ButtonMadd.MouseLeave += new System.EventHandler( this.ProfessionalButtons_MouseLeave );
			this.ButtonMadd.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseMove );
			this.ButtonMadd.Click += new System.EventHandler( this.ButtonMadd_Click );
			this.ButtonMadd.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ProfessionalButtons_MouseDown );
			this.ButtonMadd.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// LabelMemory
			//
			this.LabelMemory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LabelMemory.Font = new System.Drawing.Font( "Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.LabelMemory.Location = new System.Drawing.Point( 511, 269 );
			this.LabelMemory.Name = "LabelMemory";
			this.LabelMemory.Size = new System.Drawing.Size( 22, 170 );
			this.LabelMemory.TabIndex = 4;
			this.LabelMemory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// ButtonAbs
			//
			this.ButtonAbs.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonAbs.ForeColor = System.Drawing.Color.FromArgb( 192, 0, 0 );
			this.ButtonAbs.Location = new System.Drawing.Point( 372, 269 );
			this.ButtonAbs.Name = "ButtonAbs";
			this.ButtonAbs.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonAbs.TabIndex = 3;
			this.ButtonAbs.TabStop = false;
			this.ButtonAbs.Text = "Abs";
			this.MainToolTip.SetToolTip( this.ButtonAbs, "Absolute" );
			this.ButtonAbs.UseVisualStyleBackColor = true;
			this.ButtonAbs.MouseLeave += new System.EventHandler( this.ExtendedMathButtons_MouseLeave );
			this.ButtonAbs.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseMove );
			this.ButtonAbs.Click += new System.EventHandler( this.ButtonAbs_Click );
			this.ButtonAbs.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseDown );
			this.ButtonAbs.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// ButtonExp
			//
			this.ButtonExp.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ButtonExp.ForeColor = System.Drawing.Color.FromArgb( 192, 0, 0 );
			this.ButtonExp.Location = new System.Drawing.Point( 372, 401 );
			this.ButtonExp.Name = "ButtonExp";
			this.ButtonExp.Size = new System.Drawing.Size( 41, 38 );
			this.ButtonExp.TabIndex = 3;
			this.ButtonExp.TabStop = false;
			this.ButtonExp.Text = "Exp";
			this.MainToolTip.SetToolTip( this.ButtonExp, "Pow" );
			this.ButtonExp.UseVisualStyleBackColor = true;
			this.ButtonExp.MouseLeave += new System.EventHandler( this.ExtendedMathButtons_MouseLeave );
			this.ButtonExp.MouseMove += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseMove );
			this.ButtonExp.Click += new System.EventHandler( this.ButtonExp_Click );
			this.ButtonExp.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ExtendedMathButtons_MouseDown );
			this.ButtonExp.Enter += new System.EventHandler( this.FocusNumberBox );
			//
			// MainToolTip
			//
			this.MainToolTip.AutomaticDelay = 2000;
			//
			// PictureError
			//
			this.PictureError.Image = global::VisualCalculator.Properties.Resources.Error;
			this.PictureError.Location = new System.Drawing.Point( 1, 15 );
			this.PictureError.Name = "PictureError";
			this.PictureError.Size = new System.Drawing.Size( 17, 17 );
			this.PictureError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureError.TabIndex = 7;
			this.PictureError.TabStop = false;
			this.MainToolTip.SetToolTip( this.PictureError, "Error" );
			this.PictureError.Visible = false;
			//
			// PanelNumberBox
			//
			this.PanelNumberBox.BackColor = System.Drawing.Color.FromArgb( 166, 205, 251 );
			this.PanelNumberBox.Controls.Add( this.PictureError );
			this.PanelNumberBox.Controls.Add( this.NumberBox );
			this.PanelNumberBox.Location = new System.Drawing.Point( 0, 170 );
			this.PanelNumberBox.Name = "PanelNumberBox";
			this.PanelNumberBox.Size = new System.Drawing.Size( 600, 83 );
			this.PanelNumberBox.TabIndex = 0;
			//
			// NumberBox
			//
			this.NumberBox.BackColor = System.Drawing.Color.White;
			this.NumberBox.Font = new System.Drawing.Font( "MS Reference Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.NumberBox.Location = new System.Drawing.Point( 20, 8 );
			this.NumberBox.MaxLength = 1020;
			this.NumberBox.Multiline = true;
			this.NumberBox.Name = "NumberBox";
			this.NumberBox.ReadOnly = true;
			this.NumberBox.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.NumberBox.Size = new System.Drawing.Size( 562, 67 );
			this.NumberBox.TabIndex = 0;
			this.NumberBox.WordWrap = false;
			this.NumberBox.Click += new System.EventHandler( this.NumberBox_Click );
			//
			// HistoryListBox
			//
			this.HistoryListBox.BackColor = System.Drawing.Color.FromArgb( 239, 239, 239 );
			this.HistoryListBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.HistoryListBox.FormattingEnabled = true;
			this.HistoryListBox.HorizontalScrollbar = true;
			this.HistoryListBox.ItemHeight = 16;
			this.HistoryListBox.Location = new System.Drawing.Point( 20, 39 );
			this.HistoryListBox.Name = "HistoryListBox";
			this.HistoryListBox.Size = new System.Drawing.Size( 438, 116 );
			this.HistoryListBox.TabIndex = 6;
			this.HistoryListBox.TabStop = false;
			this.HistoryListBox.SelectedIndexChanged += new System.EventHandler( this.FocusNumberBox );
			this.HistoryListBox.DoubleClick += new System.EventHandler( this.HistoryListBox_DoubleClick );
			//
			// FormVisualCalculator
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb( 211, 229, 250 );
			this.ClientSize = new System.Drawing.Size( 599, 454 );
			this.Controls.Add( this.HistoryListBox );
			this.Controls.Add( this.PanelNumberBox );
			this.Controls.Add( this.LabelMemory );
			this.Controls.Add( this.ButtonPoint );
			this.Controls.Add( this.Button3 );
			this.Controls.Add( this.Button6 );
			this.Controls.Add( this.ButtonSubtract );
			this.Controls.Add( this.ButtonDivide );
			this.Controls.Add( this.ButtonExp );
			this.Controls.Add( this.ButtonFactorial );
			this.Controls.Add( this.ButtonMadd );
			this.Controls.Add( this.ButtonCot );
			this.Controls.Add( this.ButtonMS );
			this.Controls.Add( this.ButtonTan );
			this.Controls.Add( this.ButtonMC );
			this.Controls.Add( this.ButtonMR );
			this.Controls.Add( this.ButtonSin );
			this.Controls.Add( this.ButtonCos );
			this.Controls.Add( this.ButtonAbs );
			this.Controls.Add( this.ButtonPow );
			this.Controls.Add( this.ButtonPercent );
			this.Controls.Add( this.ButtonPI );
			this.Controls.Add( this.ButtonSQRT );
			this.Controls.Add( this.ButtonLog );
			this.Controls.Add( this.ButtonMod );
			this.Controls.Add( this.ButtonEqual );
			this.Controls.Add( this.ButtonAdd );
			this.Controls.Add( this.ButtonMultiply );
			this.Controls.Add( this.ButtonSign );
			this.Controls.Add( this.Button9 );
			this.Controls.Add( this.Button00 );
			this.Controls.Add( this.Button2 );
			this.Controls.Add( this.Button5 );
			this.Controls.Add( this.Button8 );
			this.Controls.Add( this.Button0 );
			this.Controls.Add( this.Button1 );
			this.Controls.Add( this.Button4 );
			this.Controls.Add( this.Button7 );
			this.Controls.Add( this.ButtonBackspace );
			this.Controls.Add( this.ButtonCE );
			this.Controls.Add( this.ButtonC );
			this.Controls.Add( this.MainMenu );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.KeyPreview = true;
			this.MainMenuStrip = this.MainMenu;
			this.MaximizeBox = false;
			this.Name = "FormVisualCalculator";
			this.Text = "Fenvevel Visual Calculator";
			this.Load += new System.EventHandler( this.FormVisualCalculator_Load );
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.FormVisualCalculator_FormClosing );
			this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.FormVisualCalculator_KeyDown );
			this.MainMenu.ResumeLayout( false );
			this.MainMenu.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.PictureError ) ).EndInit();
			this.PanelNumberBox.ResumeLayout( false );
			this.PanelNumberBox.PerformLayout();
			this.ResumeLayout( false );
		}

		#endregion

		private System.Windows.Forms.MenuStrip MainMenu;
		private System.Windows.Forms.ToolStripMenuItem menuFile;
		private System.Windows.Forms.ToolStripMenuItem menuFile_SaveAs;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menuExit;
		private System.Windows.Forms.ToolStripMenuItem menuEdit;
		private System.Windows.Forms.ToolStripMenuItem menuEdit_Copy;
		private System.Windows.Forms.ToolStripMenuItem menuEdit_Paste;
		private System.Windows.Forms.ToolStripMenuItem menuNumber;
		private System.Windows.Forms.ToolStripMenuItem menuNumber_1;
		private System.Windows.Forms.ToolStripMenuItem menuNumber_2;
		private System.Windows.Forms.ToolStripMenuItem menuNumber_3;
		private System.Windows.Forms.ToolStripMenuItem menuNumber_4;
		private System.Windows.Forms.ToolStripMenuItem menuNumber_5;
		private System.Windows.Forms.ToolStripMenuItem menuNumber_6;
		private System.Windows.Forms.ToolStripMenuItem menuNumber_7;
		private System.Windows.Forms.ToolStripMenuItem menuNumber_8;
		private System.Windows.Forms.ToolStripMenuItem menuNumber_9;
		private System.Windows.Forms.ToolStripMenuItem menuNumber_0;
		private System.Windows.Forms.ToolStripMenuItem menuNumber_Point;
		private System.Windows.Forms.ToolStripMenuItem menuCommands;
		private System.Windows.Forms.ToolStripMenuItem menuHelp;
		private System.Windows.Forms.ToolStripMenuItem menuHelp_Contents;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem menuHelp_About;
		private System.Windows.Forms.Button ButtonC;
		private System.Windows.Forms.Button ButtonCE;
		private System.Windows.Forms.Button ButtonBackspace;
		private System.Windows.Forms.Button Button7;
		private System.Windows.Forms.Button Button8;
		private System.Windows.Forms.Button Button9;
		private System.Windows.Forms.Button Button4;
		private System.Windows.Forms.Button Button5;
		private System.Windows.Forms.Button Button6;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.Button Button3;
		private System.Windows.Forms.Button Button0;
		private System.Windows.Forms.Button Button00;
		private System.Windows.Forms.Button ButtonPoint;
		private System.Windows.Forms.Button ButtonSign;
		private System.Windows.Forms.Button ButtonMod;
		private System.Windows.Forms.Button ButtonMultiply;
		private System.Windows.Forms.Button ButtonDivide;
		private System.Windows.Forms.Button ButtonAdd;
		private System.Windows.Forms.Button ButtonSubtract;
		private System.Windows.Forms.Button ButtonEqual;
		private System.Windows.Forms.Button ButtonLog;
		private System.Windows.Forms.Button ButtonPI;
		private System.Windows.Forms.Button ButtonPow;
		private System.Windows.Forms.Button ButtonPercent;
		private System.Windows.Forms.Button ButtonFactorial;
		private System.Windows.Forms.Button ButtonSQRT;
		private System.Windows.Forms.Button ButtonCos;
		private System.Windows.Forms.Button ButtonSin;
		private System.Windows.Forms.Button ButtonTan;
		private System.Windows.Forms.Button ButtonCot;
		private System.Windows.Forms.Button ButtonMR;
		private System.Windows.Forms.Button ButtonMC;
		private System.Windows.Forms.Button ButtonMS;
		private System.Windows.Forms.Button ButtonMadd;
		private System.Windows.Forms.Label LabelMemory;
		private System.Windows.Forms.Button ButtonAbs;
		private System.Windows.Forms.Button ButtonExp;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Equal;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Add;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Subtract;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Multiply;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Divide;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Sign;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Mod;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_SQRT;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Percent;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Exp;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Factorial;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_PI;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Log;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Pow;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Abs;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Trigonometry;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Trigonometry_Sin;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Trigonometry_Cos;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Trigonometry_Tan;
		private System.Windows.Forms.ToolStripMenuItem menuCommands_Trigonometry_Cot;
		private System.Windows.Forms.ToolStripMenuItem menuMemory;
		private System.Windows.Forms.ToolStripMenuItem menuMemory_MC;
		private System.Windows.Forms.ToolStripMenuItem menuMemory_MR;
		private System.Windows.Forms.ToolStripMenuItem menuMemory_MS;
		private System.Windows.Forms.ToolStripMenuItem menuMemory_Madd;
		private System.Windows.Forms.ToolStripMenuItem menuEdit_C;
		private System.Windows.Forms.ToolStripMenuItem menuEdit_CE;
		private System.Windows.Forms.ToolStripMenuItem menuEdit_Backspace;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripTextBox NumberTextBox;
		private System.Windows.Forms.ToolTip MainToolTip;
		private System.Windows.Forms.Panel PanelNumberBox;
		private System.Windows.Forms.PictureBox PictureError;
		private System.Windows.Forms.TextBox NumberBox;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem menuEdit_Preferences;
		private System.Windows.Forms.ToolStripMenuItem menuHelp_KeyboardShortCuts;
		private System.Windows.Forms.ToolStripMenuItem menuEdit_ClearHistory;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ListBox HistoryListBox;
		private System.Windows.Forms.ToolStripMenuItem menuHelp_WebSite;
		private System.Windows.Forms.ToolStripMenuItem menuHelp_Updates;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
	}
}
