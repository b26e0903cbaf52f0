/*
 * Runs the main calculator window and turns button clicks, menu items and key presses into edits
 * of the NumberBox expression. NEngine owns every change to that expression; each handler reads
 * its Boolean result as an error flag, where true means the edit was refused. CEngine only
 * evaluates the finished text when '=' is pressed. ErrorNotify shows or hides the error icon and
 * beeps, and the FormError dialog or a MessageBox carries the message text. User settings are read
 * on every action, so changes made in Preferences apply at once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VisualCalculator.Properties;

using FenvevelSoftware;
using FenvevelSoftware.Forms;

namespace VisualCalculator
{
	public partial class FormVisualCalculator : Form
	{
		#region Constant

		/// <summary>
		/// Same value as NumberBox.MaxLength in the designer. Setting Text from code ignores
		/// MaxLength, so the input handlers check this length themselves.
		/// </summary>
		private const short TextLimit = 1020;

		#endregion
		#region Member

		/// <summary>
		/// Created in FormVisualCalculator_Load, so no handler that uses it may run before Load.
		/// </summary>
		private NumberBoxEngine    NEngine;
		/// <summary>
		/// Only ButtonEqual_Click calls Calculate. Its errors arrive through CalculateEngineError.
		/// </summary>
		private CalculateEngine    CEngine;
		/// <summary>
		/// Holds the result of the most recent NEngine call made by a single-input handler, where
		/// true means refused. It is overwritten on every click and not read anywhere else.
		/// </summary>
		private Boolean            ErrorDetect;
		/// <summary>
		/// Played by ErrorNotify each time an error is reported.
		/// </summary>
		private System.Media.SystemSound  SSound;

		/// <summary>
		/// Zero stands for empty memory. MR inserts nothing while it is zero, and MS and M+ refuse
		/// a zero input.
		/// </summary>
		private Double             Memory;

		/// <summary>
		/// One FormError instance is reused for every error message and is only closed when the
		/// form closes.
		/// </summary>
		private FormError          ERROR;

		#endregion
		#region Construct / Destruct

		public FormVisualCalculator()
		{
			this.InitializeComponent();
		}


		/// <summary>
		/// Releases the designer's component container, which holds MainToolTip, before the base
		/// Form disposes its controls.
		/// </summary>
		protected override void Dispose(Boolean disposing)
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}


		#endregion
		#region Method

		/// <summary>
		/// Restores the saved window position, applies the font, then builds both engines and wires
		/// their error events. Finally it prepares the shared sound, memory and error dialog that
		/// the handlers expect.
		/// </summary>
		private void FormVisualCalculator_Load( Object sender, EventArgs e )
		{
			// Restores the position that FormVisualCalculator_FormClosing saved.
			this.Location = Settings.Default.Location;

			this.SetNumberBoxFont();

			// The engine edits this NumberBox directly, so the box must already exist.
			// InitializeComponent in the constructor guarantees that.
			this.NEngine = new NumberBoxEngine( this.NumberBox );
			this.NEngine.NumberBoxEngineErrorEvent += new NumberBoxEngine.NumberBoxEngineErrorEventHandler( this.NumberBoxEngineError );
			// Starts from an empty expression. MoveCursor with false places the cursor without
			// highlighting, whatever the Highlight setting is.
			this.NEngine.Clear();
			this.NEngine.MoveCursor( 0, false );

			this.CEngine = new CalculateEngine();
			this.CEngine.CalculateEngineErrorEvent += new CalculateEngine.CalculateEngineErrorEventHandler( this.CalculateEngineError );

			// Beep is used for every error sound.
			this.SSound = System.Media.SystemSounds.Beep;

			this.Memory = 0;

			this.ERROR = new FormError();
		}

		/// <summary>
		/// Closes the shared error dialog and stores the window position.
		/// </summary>
		private void FormVisualCalculator_FormClosing( Object sender, FormClosingEventArgs e )
		{
			this.ERROR.Close();

			//Save Setting
			if ( this.WindowState == FormWindowState.Normal )
			{
				// The position is stored only in the Normal state. The Location of a minimized or
				// maximized window is not a usable restore point.
				Settings.Default.Location = this.Location;
				Settings.Default.Save();
			}
		}

		/// <summary>
		/// Attached to the Enter event of every button and to the SelectedIndexChanged event of
		/// HistoryListBox. Keyboard focus therefore always returns to NumberBox, which is the only
		/// control FormVisualCalculator_KeyDown acts on.
		/// </summary>
		private void FocusNumberBox( Object sender, EventArgs e )
		{
			this.NumberBox.Focus();
		}

		private void menuExit_Click( Object sender, EventArgs e )
		{
			this.Close();
		}

		/// <summary>
		/// Writes a text report to the chosen file: a title line, the current NumberBox text, each
		/// history entry on its own line if there are any, and a closing rule.
		/// </summary>
		private void menuFile_SaveAs_Click( Object sender, EventArgs e )
		{
			SaveFileDialog SFD = new SaveFileDialog();

			SFD.Filter = "Text File (*.txt)|*.txt";
			SFD.AddExtension = true;
			SFD.DefaultExt = "txt";
			SFD.InitialDirectory = Environment.GetFolderPath( Environment.SpecialFolder.DesktopDirectory );

			// Only Cancel aborts. Any other dialog result goes on to write SFD.FileName.
			if ( SFD.ShowDialog() == DialogResult.Cancel )
			{
				return;
			}

			// Creating the writer this way overwrites an existing file with the same name.
			StreamWriter sw = new StreamWriter( SFD.FileName );

			sw.WriteLine( "Visual Calculator - [Fenvevel Software]" );
			sw.WriteLine();
			sw.WriteLine( "-- Number : " + this.NumberBox.Text );
			sw.WriteLine();

			//History
			if ( this.HistoryListBox.Items.Count > 0 )
			{
				sw.WriteLine( "-- History :" );

				for ( Int32 i = 0; i < this.HistoryListBox.Items.Count; i++ )
				{
					sw.WriteLine( "--          " + this.HistoryListBox.Items[ i ].ToString() );
				}

				sw.WriteLine();
			}

			sw.WriteLine( "--------------------------------------------------------" );

			sw.Close();
		}

		/// <summary>
		/// Copies the whole NumberBox text, not a selection.
		/// </summary>
		private void menuEdit_Copy_Click( Object sender, EventArgs e )
		{
			Clipboard.SetText( this.NumberBox.Text );
		}

		/// <summary>
		/// Hands the clipboard text to NEngine to parse into the expression.
		/// </summary>
		private void menuEdit_Paste_Click( Object sender, EventArgs e )
		{
			// A true result from MathematicParsing means the text could not be inserted. The
			// ErrorDialog setting decides whether the reason goes to the FormError dialog or to a
			// modal MessageBox.
			if ( this.NEngine.MathematicParsing( Clipboard.GetText() ) )
			{
				if ( Settings.Default.ErrorDialog )
				{
					this.ErrorNotify( true );

					this.ERROR.SetTextError( "Can't insert your Number(s) to Number Box\r\nBecause either mathematic expressions in Number Box is Invalid or number(s) in Clipboard is Invalid" );
				}
				else
				{
					MessageBox.Show( "Can't insert your Number(s) to Number Box\r\nBecause either mathematic expressions in Number Box is Invalid or number(s) in Clipboard is Invalid" ,
					                 "Invalid Operations" , MessageBoxButtons.OK , MessageBoxIcon.Error );
				}
			}

			// Runs whether the paste worked or not, so the cursor is placed again in both cases.
			this.NEngine.MoveCursor( 0 , Settings.Default.Highlight );
		}

		private void menuHelp_Contents_Click( Object sender, EventArgs e )
		{
			//Call Help Browser
			FormHelp.ShowHelpFile( this , Application.ProductName , Path.Combine( Path.Combine( Application.StartupPath , "Help" ) , "main.html" ) );
		}

		private void menuHelp_KeyboardShortCuts_Click( Object sender, EventArgs e )
		{
			//Call Keyboard ShortCuts mapping Help Browser
			FormHelp.ShowHelpFile( this , Application.ProductName + " Keyboard Shortcuts" , Path.Combine( Path.Combine( Application.StartupPath , "Help" ) , "keyshortcut.html" ) );
		}

		private void menuHelp_About_Click( Object sender, EventArgs e )
		{
			//Call About Dialog Box
			FormAbout.Show( this , Application.ProductName , Application.ProductVersion , "2009-2010" , Resources.VisualCalculator , FenvevelSoftwareLicense.Free , CalculateEngine.Version() + Environment.NewLine + NumberBoxEngine.Version() );
		}

		private void menuHelp_WebSite_Click( Object sender, EventArgs e )
		{
			//Fenvevel Software WebSite
			FenvevelSoftwareInternet.FenvevelSoftwareWebSite();
		}

		private void menuHelp_Updates_Click( Object sender, EventArgs e )
		{
			//Fenvevel Software, Visual Calculator Page
			FenvevelSoftwareInternet.FenvevelSoftwarePage( "visualcalculator" );
		}

		/// <summary>
		/// Copies the current settings into the dialog and writes them back only on OK. It then
		/// saves them and reapplies the ones that affect the display right away.
		/// </summary>
		private void menuEdit_Preferences_Click( Object sender, EventArgs e )
		{
			FormPreferences FOP = new FormPreferences();

			FOP.Highlight = Settings.Default.Highlight;
			FOP.MouseEffect = Settings.Default.MouseEffects;
			FOP.History = Settings.Default.History;
			FOP.ErrorDialog = Settings.Default.ErrorDialog;
			FOP.FontName = Settings.Default.FontName;
			FOP.FontSize = Settings.Default.FontSize;
			FOP.FontBold = Settings.Default.FontBold;

			if ( FOP.ShowDialog() == DialogResult.OK )
			{
				Settings.Default.Highlight = FOP.Highlight;
				Settings.Default.MouseEffects = FOP.MouseEffect;
				Settings.Default.History = FOP.History;
				Settings.Default.ErrorDialog = FOP.ErrorDialog;
				Settings.Default.FontName = FOP.FontName;
				Settings.Default.FontSize = FOP.FontSize;
				Settings.Default.FontBold = FOP.FontBold;
				Settings.Default.Save();

				// Reapplies the font at once so a new font name, size or bold setting shows
				// without a restart.
				this.SetNumberBoxFont();

				//Check Highlight
				if ( !Settings.Default.Highlight )
				{
					// When highlighting has just been switched off, the cursor is placed again
					// without highlight. The box then follows the new setting at once instead of
					// waiting for the next input.
					this.NEngine.MoveCursor( 0 , false );
				}
			}
		}

		private void menuEdit_ClearHistory_Click( Object sender, EventArgs e )
		{
			this.HistoryListBox.Items.Clear();
		}

		/// <summary>
		/// Clear always succeeds, so the error icon is hidden directly instead of asking NEngine
		/// for a flag.
		/// </summary>
		private void ButtonC_Click( Object sender, EventArgs e )
		{
			//Clear
			this.NEngine.Clear();
			this.ErrorNotify( false );

			this.NEngine.MoveCursor( 0 , Settings.Default.Highlight );
		}

		/// <summary>
		/// Unlike C, this passes ClearE's own result to ErrorNotify, so a refused clear shows the
		/// error icon.
		/// </summary>
		private void ButtonCE_Click( Object sender, EventArgs e )
		{
			//Clear E
			this.ErrorNotify( this.NEngine.ClearE() );

			this.NEngine.MoveCursor( 0 , Settings.Default.Highlight );
		}

		/// <summary>
		/// Passes the engine's error flag straight to ErrorNotify, then places the cursor again
		/// even when the backspace was refused.
		/// </summary>
		private void ButtonBackspace_Click( Object sender, EventArgs e )
		{
			//BackSpace
			this.ErrorNotify( this.NEngine.Backspace() );

			this.NEngine.MoveCursor( 0 , Settings.Default.Highlight );
		}


		//'0'
		//If the number of input characters < 1020
		private void Button0_Click( Object sender, EventArgs e )
		{
			// Returns early only when the length is above 1020. At exactly 1020 characters the
			// digit is still handed to NEngine, so the text can reach 1021. Every input handler
			// below uses the same check.
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			// True means NEngine refused the digit. The cursor is moved only after an accepted
			// insert, and the first MoveCursor argument is 1 for digits and the point.
			this.ErrorDetect = this.NEngine.Number( "0" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'00'
		//If the number of input characters < 1020
		private void Button00_Click( Object sender, EventArgs e )
		{
			// Builds '00' from two single '0' inserts through NEngine, so each zero passes the
			// engine's own rules.
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			//if "0" Can Input
			if ( !this.NEngine.Number( "0" ) )
			{
				// First zero accepted: hide the icon and move past it before trying the second.
				this.ErrorNotify( false );

				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );

				//if "0" Can Input 2nd Time
				if ( !this.NEngine.Number( "0" ) )
				{
					//Continue
					this.ErrorNotify( false );

					this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
				}
				else
				{
					// Second zero refused: the first zero stays in the box and only the error icon
					// is shown. For example, if the engine accepts one leading zero but not a
					// second, '00' leaves just '0'.
					this.ErrorNotify( true );
				}
			}
			else
			{
				this.ErrorNotify( true );
			}
		}

		//'1'
		//If the number of input characters < 1020
		private void Button1_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.Number( "1" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'2'
		//If the number of input characters < 1020
		private void Button2_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.Number( "2" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'3'
		//If the number of input characters < 1020
		private void Button3_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.Number( "3" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'4'
		//If the number of input characters < 1020
		private void Button4_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.Number( "4" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'5'
		//If the number of input characters < 1020
		private void Button5_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.Number( "5" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'6'
		//If the number of input characters < 1020
		private void Button6_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.Number( "6" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'7'
		//If the number of input characters < 1020
		private void Button7_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.Number( "7" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'8'
		//If the number of input characters < 1020
		private void Button8_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.Number( "8" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'9'
		//If the number of input characters < 1020
		private void Button9_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.Number( "9" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}


		//'.'
		//If the number of input characters < 1020
		private void ButtonPoint_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			// Goes through NEngine.Point rather than Number, so the engine applies its own rule
			// for where a point may go.
			this.ErrorDetect = this.NEngine.Point();

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'+'
		//If the number of input characters < 1020
		private void ButtonAdd_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			// The four arithmetic operators and '\' all go through StandardMathematics.
			this.ErrorDetect = this.NEngine.StandardMathematics( "+" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				// Operators pass 4 as the first MoveCursor argument, where digits pass 1.
				this.NEngine.MoveCursor( 4, Settings.Default.Highlight );
			}
		}

		//'-'
		//If the number of input characters < 1020
		private void ButtonSubtract_Click( Object sender , EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.StandardMathematics( "-" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 4, Settings.Default.Highlight );
			}
		}

		//'*'
		//If the number of input characters < 1020
		private void ButtonMultiply_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.StandardMathematics( "*" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 4, Settings.Default.Highlight );
			}
		}

		//'/'
		//If the number of input characters < 1020
		private void ButtonDivide_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.StandardMathematics( "/" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 4, Settings.Default.Highlight );
			}
		}

		//'\'
		//If the number of input characters < 1020
		private void ButtonMod_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.StandardMathematics( "\\" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 4, Settings.Default.Highlight );
			}
		}

		//'+/-'
		//If the number of input characters < 1020
		private void ButtonSign_Click( Object sender , EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			// Sign passes 0 to MoveCursor, the same value as the clear and edit commands.
			this.ErrorDetect = this.NEngine.Sign();

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 0 , Settings.Default.Highlight );
			}
		}

		//'Sqrt'
		//If the number of input characters < 1020
		private void ButtonSQRT_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			// Sqrt passes 4 to MoveCursor on success. Exp, Log, Abs and the trigonometric
			// functions pass 3.
			this.ErrorDetect = this.NEngine.ExtendedMathematics( "Sqrt" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 4, Settings.Default.Highlight );
			}
		}

		//'Exp'
		//If the number of input characters < 1020
		private void ButtonExp_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.ExtendedMathematics( "Exp" );
			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 3 , Settings.Default.Highlight );
			}
		}

		//'%'
		//If the number of input characters < 1020
		private void ButtonPercent_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			// Both '%' and '^' go through ExtendedPartialMathematics and pass 1 to MoveCursor.
			this.ErrorDetect = this.NEngine.ExtendedPartialMathematics( "%" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'nFactorial'
		//If the number of input characters < 1020
		private void ButtonFactorial_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			// Factorial is the only input sent to PostfixMathematics.
			this.ErrorDetect = this.NEngine.PostfixMathematics( "n!" );
			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'PI'
		//If the number of input characters < 1020
		private void ButtonPI_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			// PI is the only input sent to Const, and it passes 2 to MoveCursor.
			this.ErrorDetect = this.NEngine.Const( "PI" );

			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 2 , Settings.Default.Highlight );
			}
		}

		//'Log'
		//If the number of input characters < 1020
		private void ButtonLog_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.ExtendedMathematics( "Log" );
			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 3 , Settings.Default.Highlight );
			}
		}

		//'^'
		//If the number of input characters < 1020
		private void ButtonPow_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.ExtendedPartialMathematics( "^" );
			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 1 , Settings.Default.Highlight );
			}
		}

		//'Abs'
		//If the number of input characters < 1020
		private void ButtonAbs_Click( Object sender, EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.ExtendedMathematics( "Abs" );
			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 3 , Settings.Default.Highlight );
			}
		}

		//'Sin'
		//If the number of input characters < 1020
		private void ButtonSin_Click( Object sender , EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.ExtendedMathematics( "Sin" );
			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 3 , Settings.Default.Highlight );
			}
		}

		//'Cos'
		//If the number of input characters < 1020
		private void ButtonCos_Click( Object sender , EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.ExtendedMathematics( "Cos" );
			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 3 , Settings.Default.Highlight );
			}
		}

		//'Tan'
		//If the number of input characters < 1020
		private void ButtonTan_Click( Object sender , EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			this.ErrorDetect = this.NEngine.ExtendedMathematics( "Tan" );
			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 3 , Settings.Default.Highlight );
			}
		}

		//'Cot'
		//If the number of input characters < 1020
		private void ButtonCot_Click( Object sender , EventArgs e )
		{
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			// The designer sets both the Cot button and its menu item to Enabled = false, and no
			// key is mapped to it, so this handler is not reached from the UI as configured.
			this.ErrorDetect = this.NEngine.ExtendedMathematics( "Cot" );
			this.ErrorNotify( this.ErrorDetect );

			if ( !this.ErrorDetect )
			{
				this.NEngine.MoveCursor( 3 , Settings.Default.Highlight );
			}
		}


		/// <summary>
		/// Empties memory: zero is the empty marker, and the cleared label hides the vertical
		/// MEMORY indicator.
		/// </summary>
		private void ButtonMC_Click( Object sender, EventArgs e )
		{
			this.Memory = 0;
			this.LabelMemory.Text = "";
		}

		//'MR'
		//If the number of input characters < 1020
		private void ButtonMR_Click( Object sender, EventArgs e )
		{
			// First guard: the box itself is already over the limit.
			if ( this.NumberBox.TextLength > TextLimit )
			{
				return;
			}

			// Zero memory means nothing is stored, so only the cursor is placed again.
			if ( this.Memory != 0 )
			{
				// Second guard: the text of the stored number must also fit. For example, 1015
				// characters plus '12.75' (5) gives 1020, which is not above the limit, so it is
				// inserted.
				if ( this.NumberBox.TextLength + this.Memory.ToString( System.Globalization.CultureInfo.InvariantCulture ).Length > TextLimit )
				{
					return;
				}

				//Parse Mathematic Expressions

				if ( this.NEngine.MathematicParsing( this.Memory.ToString( System.Globalization.CultureInfo.InvariantCulture ) ) )
				{
					if ( Settings.Default.ErrorDialog )
					{
						this.ErrorNotify( true );

						this.ERROR.SetTextError( "Can't insert your Number to Number Box\r\nBecause either mathematic expressions in Number Box is Invalid or number in Memory is Invalid" );
					}
					else
					{
						MessageBox.Show( "Can't insert your Number to Number Box\r\nBecause either mathematic expressions in Number Box is Invalid or number in Memory is Invalid" , "Invalid Operations" , MessageBoxButtons.OK , MessageBoxIcon.Error );
					}
				}
			}

			this.NEngine.MoveCursor( 0 , Settings.Default.Highlight );
		}

		/// <summary>
		/// Stores the number NEngine reads from the box, replacing any earlier value. A zero
		/// reading is refused, because zero would mark the memory as empty.
		/// </summary>
		private void ButtonMS_Click( Object sender, EventArgs e )
		{
			Double inputnumber = this.NEngine.GetNumber();

			// If the reading is zero, memory and the label keep their old state.
			if ( inputnumber != 0 )
			{
				this.Memory = inputnumber;

				this.LabelMemory.Text = "M\r\nE\r\nM\r\nO\r\nR\r\nY";
			}
			else
			{
				MessageBox.Show( "Can't Insert number to Memory" , "Error" , MessageBoxButtons.OK , MessageBoxIcon.Error );
			}
		}

		/// <summary>
		/// Adds the number read from the box to memory. A zero reading is refused with a message
		/// box and memory stays unchanged.
		/// </summary>
		private void ButtonMadd_Click( Object sender, EventArgs e )
		{
			Double inputnumber = this.NEngine.GetNumber();

			if ( inputnumber != 0 )
			{
				// The sum can come out as zero, for example 5 followed by M+ of -5. Zero means
				// empty memory, so the label is cleared as MC does.
				this.Memory += inputnumber;

				this.LabelMemory.Text = this.Memory != 0 ? "M\r\nE\r\nM\r\nO\r\nR\r\nY" : "";
			}
			else
			{
				MessageBox.Show( "Can't Insert number to Memory" , "Error" , MessageBoxButtons.OK , MessageBoxIcon.Error );
			}
		}

		//Number Text <--- [Press Enter]
		private void NumberTextBox_KeyDown( Object sender, KeyEventArgs e )
		{
			//Yes Enter
			if ( e.KeyValue == (Int32)Keys.Enter )
			{
				// Clears any earlier error icon before a new attempt, so only this parse decides
				// whether the icon shows.
				this.ErrorNotify( false );

				// False means the typed text was merged into the expression. The input box is then
				// emptied and focus goes back to NumberBox. On failure the text stays so it can be
				// corrected.
				if ( !this.NEngine.MathematicParsing( this.NumberTextBox.Text ) )
				{
					this.NumberTextBox.Clear();
					this.FocusNumberBox( null , null );
					this.NEngine.MoveCursor( 0 , Settings.Default.Highlight );
				}
				else
				{
					if ( Settings.Default.ErrorDialog )
					{
						this.ErrorNotify( true );

						this.ERROR.SetTextError( "Can't insert your Number(s) to Number Box\r\nBecause either mathematic expressions in Number Box is Invalid or input number(s) is Invalid" );
					}
					else
					{
						MessageBox.Show( "Can't insert your Number(s) to Number Box\r\nBecause either mathematic expressions in Number Box is Invalid or input number(s) is Invalid" ,
						                 "Invalid Operations" , MessageBoxButtons.OK , MessageBoxIcon.Error );
					}
				}
			}
		}


		/// <summary>
		/// Copies the selected history expression straight into NumberBox.Text, without going
		/// through NEngine, ErrorNotify or MoveCursor.
		/// </summary>
		private void HistoryListBox_DoubleClick( Object sender, EventArgs e )
		{
			if ( this.HistoryListBox.SelectedItem != null )
			{
				this.NumberBox.Text = this.HistoryListBox.SelectedItem.ToString();
			}
		}

		/// <summary>
		/// KeyPreview is set on the form, so it sees key presses before the focused control does.
		/// Each mapped key triggers the matching button's PerformClick, so keyboard input runs the
		/// same length checks and error handling as a mouse click.
		/// </summary>
		private void FormVisualCalculator_KeyDown( Object sender, KeyEventArgs e )
		{
			//If Focus on History Listbox
			if ( this.ActiveControl.Name == "HistoryListBox" )
			{
				// Moves focus off the history list. ActiveControl then becomes NumberBox, so the
				// key press is still handled by the check that follows.
				this.NumberBox.Focus();
			}

			//If only Focus on NumberBox
			if ( this.ActiveControl.Name != "NumberBox" )
			{
				// Any other focused control, such as the menu's text box, keeps its keys. This
				// stops typed digits from also being sent to NumberBox.
				return;
			}

			Keys Command = e.KeyCode;

			//Handle ALT+ Key Combination
			if ( e.Alt == true )
			{
				// Alt combinations are left alone so the menu's Alt access keys keep working.
				return;
			}

			switch ( Command )
			{
				//'Escape'
				case Keys.Escape:
				{
					ButtonC.PerformClick();

					break;
				}
				//'Return'
				case Keys.Return:
				{
					ButtonEqual.PerformClick();

					break;
				}
				//'Delete'
				case Keys.Delete:
				{
					ButtonCE.PerformClick();

					break;
				}
				//'Back'
				case Keys.Back:
				{
					ButtonBackspace.PerformClick();

					break;
				}

				//'A'
				case Keys.A:
				{
					ButtonAbs.PerformClick();

					break;
				}
				//'1', 'Shift+1'
				case Keys.D1:
				{
					// The Shift variants follow the US key layout: Shift+1 gives n!, Shift+5 gives
					// %, Shift+6 gives ^ and Shift+8 gives *.
					if ( e.Shift == false )
					{
						Button1.PerformClick();
					}
					else
					{
						ButtonFactorial.PerformClick();
					}

					break;
				}
				//'2'
				case Keys.D2:
				{
					Button2.PerformClick();

					break;
				}
				//'3'
				case Keys.D3:
				{
					Button3.PerformClick();

					break;
				}
				//'4'
				case Keys.D4:
				{
					Button4.PerformClick();

					break;
				}
				//'5', 'Shift+5'
				case Keys.D5:
				{
					if ( e.Shift == false )
					{
						Button5.PerformClick();
					}
					else
					{
						ButtonPercent.PerformClick();
					}

					break;
				}
				//'6', 'Shift+6'
				case Keys.D6:
				{
					if ( e.Shift == false )
					{
						Button6.PerformClick();
					}
					else
					{
						ButtonPow.PerformClick();
					}

					break;
				}
				//'7'
				case Keys.D7:
				{
					Button7.PerformClick();

					break;
				}
				//'8', 'Shift+8'
				case Keys.D8:
				{
					if ( e.Shift == false )
					{
						Button8.PerformClick();
					}
					else
					{
						ButtonMultiply.PerformClick();
					}

					break;
				}
				//'9'
				case Keys.D9:
				{
					Button9.PerformClick();

					break;
				}
				//'0'
				case Keys.D0:
				{
					Button0.PerformClick();

					break;
				}

				//'E'
				case Keys.E:
				{
					ButtonExp.PerformClick();

					break;
				}


				//'Insert'
				case Keys.Insert:
				{
					ButtonSign.PerformClick();

					break;
				}
				//'Home'
				case Keys.Home:
				{
					// Home maps to M+ and End maps to MC. Neither handler moves the cursor, so it
					// is placed again here.
					ButtonMadd.PerformClick();

					this.NEngine.MoveCursor( 0, Settings.Default.Highlight );

					break;
				}
				//'End'
				case Keys.End:
				{
					ButtonMC.PerformClick();

					this.NEngine.MoveCursor( 0, Settings.Default.Highlight );

					break;
				}


				//'NumPad0'
				case Keys.NumPad0:
				{
					Button0.PerformClick();

					break;
				}
				//'NumPad1'
				case Keys.NumPad1:
				{
					Button1.PerformClick();

					break;
				}
				//'NumPad2'
				case Keys.NumPad2:
				{
					Button2.PerformClick();

					break;
				}
				//'NumPad3'
				case Keys.NumPad3:
				{
					Button3.PerformClick();

					break;
				}
				//'NumPad4'
				case Keys.NumPad4:
				{
					Button4.PerformClick();

					break;
				}
				//'NumPad5'
				case Keys.NumPad5:
				{
					Button5.PerformClick();

					break;
				}
				//'NumPad6'
				case Keys.NumPad6:
				{
					Button6.PerformClick();

					break;
				}
				//'NumPad7'
				case Keys.NumPad7:
				{
					Button7.PerformClick();

					break;
				}
				//'NumPad8'
				case Keys.NumPad8:
				{
					Button8.PerformClick();

					break;
				}
				//'NumPad9'
				case Keys.NumPad9:
				{
					Button9.PerformClick();

					break;
				}


				//'Decimal'
				case Keys.Decimal:
				{
					this.ButtonPoint.PerformClick();

					break;
				}
				//'OemPeriod'
				case Keys.OemPeriod:
				{
					this.ButtonPoint.PerformClick();

					break;
				}


				//'Add'
				case Keys.Add:
				{
					this.ButtonAdd.PerformClick();

					break;
				}
				//'Oemplus', 'Shift+Oemplus'
				case Keys.Oemplus:
				{
					// On this key, unshifted '=' runs the calculation and Shift gives '+'.
					if ( e.Shift == true )
					{
						this.ButtonAdd.PerformClick();
					}
					else
					{
						ButtonEqual.PerformClick();
					}

					break;
				}
				//'Subtract'
				case Keys.Subtract:
				{
					this.ButtonSubtract.PerformClick();

					break;
				}
				//'OemMinus'
				case Keys.OemMinus:
				{
					this.ButtonSubtract.PerformClick();

					break;
				}
				//'Multiply'
				case Keys.Multiply:
				{
					this.ButtonMultiply.PerformClick();

					break;
				}
				//'Divide'
				case Keys.Divide:
				{
					this.ButtonDivide.PerformClick();

					break;
				}
				//'OemQuestion'
				case Keys.OemQuestion:
				{
					this.ButtonDivide.PerformClick();

					break;
				}
				//'OemPipe'
				case Keys.OemPipe:
				{
					this.ButtonMod.PerformClick();

					break;
				}


				//'P'
				case Keys.P:
				{
					this.ButtonPI.PerformClick();

					break;
				}
				//'L'
				case Keys.L:
				{
					this.ButtonLog.PerformClick();

					break;
				}
				//'S'
				case Keys.S:
				{
					this.ButtonSQRT.PerformClick();

					break;
				}
				//'M'
				case Keys.M:
				{
					this.ButtonMR.PerformClick();

					break;
				}
			}
		}


		//Button Mouse Effects
		private void NumericButtons_MouseLeave( Object sender, EventArgs e )
		{
			//Numeric Buttons
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.Black;
			}
		}
		/// <summary>
		/// Each button group uses three handlers: hover, press and leave. The leave handler
		/// restores the group's designer ForeColor, so a changed base color must be matched in both
		/// places. With MouseEffects off, none of them changes the color.
		/// </summary>
		private void NumericButtons_MouseDown( Object sender, MouseEventArgs e )
		{
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.Silver;
			}
		}
		private void NumericButtons_MouseMove( Object sender, MouseEventArgs e )
		{
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.Red;
			}
		}

		/// <summary>
		/// Standard math group: hover and press colors. Leave restores DarkGreen, the designer
		/// color of these buttons.
		/// </summary>
		private void StandardMathButtons_MouseDown( Object sender, MouseEventArgs e )
		{
			//Standard Math Buttons
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.GreenYellow;
			}
		}
		private void StandardMathButtons_MouseLeave( Object sender, EventArgs e )
		{
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.DarkGreen;
			}
		}
		private void StandardMathButtons_MouseMove( Object sender, MouseEventArgs e )
		{
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.Lime;
			}
		}


		/// <summary>
		/// Extended math group. Leave restores RGB 192,0,0, the color these buttons have in the
		/// designer.
		/// </summary>
		private void ExtendedMathButtons_MouseDown( Object sender, MouseEventArgs e )
		{
			//Extended Math Buttons
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.FromArgb( 255 , 128 , 128 );
			}
		}
		private void ExtendedMathButtons_MouseLeave( Object sender, EventArgs e )
		{
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.FromArgb( 192 , 0 , 0 );
			}
		}
		private void ExtendedMathButtons_MouseMove( Object sender, MouseEventArgs e )
		{
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.DarkOrange;
			}
		}


		/// <summary>
		/// Trigonometry and memory buttons. Leave restores RGB 0,0,192 from the designer.
		/// </summary>
		private void ProfessionalButtons_MouseDown( Object sender, MouseEventArgs e )
		{
			//Professional Buttons
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.FromArgb( 128 , 128 , 255 );
			}
		}
		private void ProfessionalButtons_MouseLeave( Object sender, EventArgs e )
		{
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.FromArgb( 0 , 0 , 192 );
			}
		}
		private void ProfessionalButtons_MouseMove( Object sender, MouseEventArgs e )
		{
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.DeepSkyBlue;
			}
		}


		/// <summary>
		/// C, CE and Backspace. Leave restores DimGray, their designer color.
		/// </summary>
		private void EditClearButtons_MouseDown( Object sender, MouseEventArgs e )
		{
			//Edit Buttons
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.OrangeRed;
			}
		}
		private void EditClearButtons_MouseLeave( Object sender, EventArgs e )
		{
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.DimGray;
			}
		}
		private void EditClearButtons_MouseMove( Object sender, MouseEventArgs e )
		{
			if( Settings.Default.MouseEffects == true )
			{
				( (Button)sender ).ForeColor = Color.Black;
			}
		}

		/// <summary>
		/// Clicking the read-only display only dismisses the error icon.
		/// </summary>
		private void NumberBox_Click( Object sender, EventArgs e )
		{
			this.ErrorNotify( false );
		}

		/// <summary>
		/// Marks the menu's text box as active while it has focus. Leave restores the designer's
		/// WhiteSmoke.
		/// </summary>
		private void NumberTextBox_Enter( Object sender, EventArgs e )
		{
			this.NumberTextBox.BackColor = Color.White;
		}

		private void NumberTextBox_Leave( Object sender, EventArgs e )
		{
			this.NumberTextBox.BackColor = Color.WhiteSmoke;
		}


		//'='
		private void ButtonEqual_Click( Object sender, EventArgs e )
		{
			// Validates the expression with NEngine, evaluates it with CEngine, optionally logs it
			// to history and replaces it with the result.
			String Result;

			//Clear Error Notify
			this.ErrorNotify( false );

			//Check
			//If Number incorrect
			if ( !this.NEngine.IsValid() )
			{
				// An expression that fails IsValid is never sent to CEngine.
				this.ErrorNotify( true );

				return;
			}


			// An empty string from Calculate means the evaluation failed. CEngine may also have
			// raised CalculateEngineErrorEvent.
			Result = this.CEngine.Calculate( this.NumberBox.Text );

			//Calculate Complete
			if ( Result != "" )
			{
				//Write History to History Listbox
				if ( Settings.Default.History )
				{
					// The expression is added before the text is overwritten, so the history keeps
					// '2+3' and not its result '5'.
					this.HistoryListBox.Items.Add( this.NumberBox.Text );

					// Selecting the new entry scrolls it into view. SelectedIndexChanged also
					// calls FocusNumberBox, which returns focus to NumberBox.
					this.HistoryListBox.SelectedIndex = this.HistoryListBox.Items.Count - 1;
				}

				// The result becomes the new expression, so the next input continues from it.
				this.NumberBox.Text = Result;
			}
			else
			{
				this.ErrorNotify( true );
			}

			// Always without highlight after '=', whatever the Highlight setting is.
			this.NEngine.MoveCursor( 0 , false );
		}

		/// <summary>
		/// CEngine errors always use a modal MessageBox, whatever the ErrorDialog setting is.
		/// </summary>
		private void CalculateEngineError( String strError )
		{
			MessageBox.Show( strError , "Error" , MessageBoxButtons.OK , MessageBoxIcon.Error );
		}

		/// <summary>
		/// With ErrorDialog off, NumberBoxEngine errors show no text here. Only the icon and beep
		/// from the calling handler remain.
		/// </summary>
		private void NumberBoxEngineError( String strError )
		{
			//Error Dialog
			if ( Settings.Default.ErrorDialog )
			{
				this.ERROR.Show( this , strError );
			}
		}


		//Error Notify
		private void ErrorNotify( Boolean e )
		{
			//isError
			if ( e )
			{
				//Check Visible
				if ( !this.PictureError.Visible )
				{
					// The visibility checks avoid setting Visible when it would not change.
					this.PictureError.Visible = true;
				}

				// The beep plays on every reported error, even when the icon is already showing.
				this.SSound.Play();
			}
			//No Error
			else
			{
				if ( this.PictureError.Visible )
				{
					this.PictureError.Visible = false;
				}
			}
		}


		//Set Number Box's Font
		private void SetNumberBoxFont()
		{
			// FontSize is passed through Convert.ToSingle because the Font constructor takes a
			// float. Only the bold flag chooses between the Bold and Regular styles.
			if ( Settings.Default.FontBold )
			{
				this.NumberBox.Font = new Font( Settings.Default.FontName , Convert.ToSingle( Settings.Default.FontSize ) , FontStyle.Bold );
			}
			else
			{
				this.NumberBox.Font = new Font( Settings.Default.FontName , Convert.ToSingle( Settings.Default.FontSize ) , FontStyle.Regular );
			}
		}

		#endregion
	}
}
