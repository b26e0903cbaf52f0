/*
 * Drives the real calculator window through the Calculator helper, one test per feature. Each test
 * clicks buttons, picks menu items, sends keys or types into the menu text field. It then checks
 * the number box, the error picture, history, the memory label, saved settings or the dialogs that
 * open. Calculator.Run executes each body on the shared UI thread and resets settings first, so
 * tests start from defaults. Modal dialogs are answered through Calculator.Modal, which polls for
 * the new modal form and closes it afterwards. Tests that must keep saved settings construct
 * Calculator with Restart: true.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VisualCalculator.Properties;
using Xunit;

namespace VisualCalculator.Tests
{
    /// <summary>One test for each job the program offers, driven through the real window.</summary>
    public class JobTests
    {
        [Fact]
        public void StartOpensAtTheSavedLocationInTheSavedFont()
        {
            Calculator.Run(() =>
            {
                // Reset comes first, then only these values change; Restart: true below stops the
                // constructor from resetting again, so they reach the new window.
                Settings.Default.Reset();
                Settings.Default.Location = new Point(120, 80);
                Settings.Default.FontSize = 20;
                Settings.Default.FontBold = false;
                using (Calculator C = new Calculator(Restart: true))
                {
                    Assert.Equal(new Point(120, 80), C.Form.Location);
                    Assert.Equal("0", C.Box);
                    Font NumberFont = C.Get<TextBox>("NumberBox").Font;
                    Assert.Equal(20f, NumberFont.Size);
                    Assert.False(NumberFont.Bold);
                }
            });
        }

        [Fact]
        public void NumberEntryFromButtonsMenuAndKeysRefusesASecondPoint()
        {
            Calculator.Run(C =>
            {
                // Button00 adds two digits: 1, 00, 5, 7 build 10057, then the point and 3. The
                // second point, from OemPeriod, leaves the box unchanged and shows the error
                // picture.
                C.Click("Button1", "Button00");
                C.Menu("menuNumber_5");
                C.Key(Keys.NumPad7);
                C.Key(Keys.Decimal);
                C.Key(Keys.D3);
                Assert.Equal("10057.3", C.Box);
                Assert.False(C.ErrorShown);
                C.Key(Keys.OemPeriod);
                Assert.Equal("10057.3", C.Box);
                Assert.True(C.ErrorShown);
            });
        }

        [Fact]
        public void OperatorsEvaluateLeftToRightOnEnter()
        {
            Calculator.Run(C =>
            {
                C.Click("Button2", "ButtonAdd", "Button3");
                C.Menu("menuCommands_Multiply");
                C.Key(Keys.D4);
                Assert.Equal("2 + 3 * 4", C.Box);
                // Return evaluates left to right: 2 + 3 = 5, then 5 * 4 = 20.
                C.Key(Keys.Return);
                Assert.Equal("20", C.Box);
                // The result is kept and extended: 20 - 6 = 14, then 14 \ 4 leaves 2. Oemplus here
                // ends the expression like Return does.
                C.Key(Keys.OemMinus); C.Key(Keys.D6); C.Key(Keys.OemPipe); C.Key(Keys.D4); C.Key(Keys.Oemplus);
                Assert.Equal("2", C.Box);

                // Under de-DE the comma is the decimal separator, yet the typed point still parses
                // and the result keeps a point.
                Calculator.InCulture("de-DE", () =>
                {
                    C.Click("ButtonC");
                    C.Type("1.5+1");
                    C.Click("ButtonEqual");
                    Assert.Equal("2.5", C.Box);
                });
            });
        }

        [Fact]
        public void DivisionByZeroAndAnUnfinishedExpressionAreRefused()
        {
            Calculator.Run(C =>
            {
                C.Click("Button5", "ButtonDivide", "Button0");
                string Message = null;
                // The message box is modal, so Modal reads its text while Click is still running.
                // The box keeps 5 / 0 rather than clearing.
                Calculator.Modal(() => C.Click("ButtonEqual"), Box => Message = Calculator.MessageText(Box));
                Assert.Equal("Infinity Number", Message);
                Assert.Equal("5 / 0", C.Box);
                Assert.True(C.ErrorShown);

                // Log with no argument is not evaluated; the box stays Log and the error picture
                // shows.
                C.Click("ButtonC", "ButtonLog", "ButtonEqual");
                Assert.Equal("Log", C.Box);
                Assert.True(C.ErrorShown);

                C.Click("ButtonC");
                C.Type("1000000!");
                // 1000000! overflows a double, so it meets the same refusal as division by zero.
                Calculator.Modal(() => C.Click("ButtonEqual"), Box => Message = Calculator.MessageText(Box));
                Assert.Equal("Infinity Number", Message);
            });
        }

        [Fact]
        public void SignTogglesTheNumberAndTheAbsArgument()
        {
            Calculator.Run(C =>
            {
                C.Click("Button1", "ButtonAdd", "Button5");
                // Insert toggles the sign of the last number only, turning 1 + 5 into 1 + -5; the
                // Sign menu item turns it back.
                C.Key(Keys.Insert);
                Assert.Equal("1 + -5", C.Box);
                C.Menu("menuCommands_Sign");
                Assert.Equal("1 + 5", C.Box);

                C.Click("ButtonC");
                C.Key(Keys.A);
                // After the A key starts Abs, the sign goes into the argument, giving Abs-3, which
                // evaluates to 3.
                C.Click("Button3", "ButtonSign");
                Assert.Equal("Abs-3", C.Box);
                C.Click("ButtonEqual");
                Assert.Equal("3", C.Box);
            });
        }

        [Fact]
        public void FunctionsAndConstantsFromKeysButtonsAndTypedInput()
        {
            Calculator.Run(C =>
            {
                // Clears, presses the keys, presses equals and returns the box, so each case
                // starts from an empty expression.
                Func<Keys[], string> Evaluate = Keys =>
                {
                    C.Click("ButtonC");
                    foreach (Keys K in Keys) C.Key(K);
                    C.Click("ButtonEqual");
                    return C.Box;
                };
                Assert.Equal("3", Evaluate(new[] { Keys.S, Keys.D9 }));
                // Keys.Shift is or-ed in as a modifier bit. On a US layout Shift+6, Shift+1 and
                // Shift+5 are ^, ! and %, so the cases are 2^10, 5! and 20%50.
                Assert.Equal("1024", Evaluate(new[] { Keys.D2, Keys.D6 | Keys.Shift, Keys.D1, Keys.D0 }));
                Assert.Equal("120", Evaluate(new[] { Keys.D5, Keys.D1 | Keys.Shift }));
                Assert.Equal("10", Evaluate(new[] { Keys.D2, Keys.D0, Keys.D5 | Keys.Shift, Keys.D5, Keys.D0 }));
                Assert.Equal("2.72", Evaluate(new[] { Keys.E, Keys.D1 }));
                Assert.Equal("2.3", Evaluate(new[] { Keys.L, Keys.D1, Keys.D0 }));
                // P enters PI, so 2 * PI gives 6.28318530717959 with full digits.
                Assert.Equal("6.28318530717959", Evaluate(new[] { Keys.D2, Keys.Multiply, Keys.P }));

                C.Click("ButtonC", "ButtonSin", "Button1", "ButtonAdd", "ButtonCos", "Button1", "ButtonAdd", "ButtonTan", "Button1", "ButtonEqual");
                // Each function rounds to two places: 0.84 + 0.54 + 1.56 = 2.94.
                Assert.Equal("2.94", C.Box);
                C.Click("ButtonC");
                // The typed name is shown as Cot1, so typed function names are matched without
                // regard to case.
                C.Type("cot1");
                Assert.Equal("Cot1", C.Box);
                C.Click("ButtonEqual");
                Assert.Equal("0.64", C.Box);
            });
        }

        [Fact]
        public void ClearRemovesTheBoxTheNumberOrTheLastCharacter()
        {
            Calculator.Run(C =>
            {
                C.Click("Button1", "Button2", "ButtonAdd", "Button3", "Button4");
                // Delete replaces the number being entered: 12 + 34 becomes 12 + 0. Backspace then
                // removes that entry with its operator, and the Back key removes the last digit.
                C.Key(Keys.Delete);
                Assert.Equal("12 + 0", C.Box);
                C.Click("ButtonBackspace");
                Assert.Equal("12", C.Box);
                C.Key(Keys.Back);
                Assert.Equal("1", C.Box);
                C.Click("ButtonAdd", "ButtonSQRT");
                // Backspace on a bare Sqrt restores a 0 argument. CE then drops the operator,
                // leaving 1, and Escape clears the box to 0.
                C.Menu("menuEdit_Backspace");
                Assert.Equal("1 + 0", C.Box);
                C.Menu("menuEdit_CE");
                Assert.Equal("1", C.Box);
                C.Key(Keys.Escape);
                Assert.Equal("0", C.Box);
            });
        }

        [Fact]
        public void MemoryStoresAddsRecallsAndClears()
        {
            Calculator.Run(C =>
            {
                Label Memory = C.Get<Label>("LabelMemory");
                string Message = null;
                // MS before any number is entered is refused with a message box, and the memory
                // label stays empty.
                Calculator.Modal(() => C.Click("ButtonMS"), Box => Message = Calculator.MessageText(Box));
                Assert.Equal("Can't Insert number to Memory", Message);
                Assert.Equal("", Memory.Text);

                C.Click("Button2", "Button5", "ButtonMS");
                // A stored number makes the label read MEMORY, one letter per line.
                Assert.Equal("M\r\nE\r\nM\r\nO\r\nR\r\nY", Memory.Text);
                C.Click("ButtonC", "Button5");
                // Home adds the box's 5 to the stored 25. The M key then appends the 30 in memory
                // to 1 +.
                C.Key(Keys.Home);
                C.Click("ButtonC", "Button1", "ButtonAdd");
                C.Key(Keys.M);
                Assert.Equal("1 + 30", C.Box);

                // End clears memory and hides the label, so MR afterwards gives 0.
                C.Key(Keys.End);
                Assert.Equal("", Memory.Text);
                C.Click("ButtonC");
                C.Menu("menuMemory_MR");
                Assert.Equal("0", C.Box);

                // Store and recall keep the point under de-DE, where the comma is the decimal
                // separator.
                Calculator.InCulture("de-DE", () =>
                {
                    C.Type("1.5");
                    C.Click("ButtonMS", "ButtonC", "ButtonMR");
                    Assert.Equal("1.5", C.Box);
                });
            });
        }

        [Fact]
        public void TypedInputIsParsedIntoTheBoxOrRolledBack()
        {
            Calculator.Run(C =>
            {
                C.Type("12+30");
                Assert.Equal("12 + 30", C.Box);
                // 5+x does not parse, so the box returns to its previous text and the error
                // picture shows.
                C.Type("5+x");
                Assert.Equal("12 + 30", C.Box);
                Assert.True(C.ErrorShown);
            });
        }

        [Fact]
        public void CopyAndPasteGoThroughTheClipboard()
        {
            Calculator.Run(C =>
            {
                // Clipboard calls need an STA thread; Calculator runs its UI thread as STA.
                C.Click("Button4", "Button2");
                C.Menu("menuEdit_Copy");
                Assert.Equal("42", Clipboard.GetText());

                C.Click("ButtonC");
                Clipboard.SetText("7*6");
                C.Menu("menuEdit_Paste");
                // Pasted text goes through the same parsing as typed text, gaining spaces around
                // operators and capitalised names.
                Assert.Equal("7 * 6", C.Box);

                C.Click("ButtonC");
                Clipboard.SetText("-pi");
                C.Menu("menuEdit_Paste");
                Assert.Equal("-PI", C.Box);
                C.Click("ButtonC");
                Clipboard.SetText("-sin1");
                C.Menu("menuEdit_Paste");
                C.Click("ButtonEqual");
                Assert.Equal("-0.84", C.Box);
            });
        }

        [Fact]
        public void HistoryListsRecallsAndClears()
        {
            Calculator.Run(C =>
            {
                // After ButtonEqual, ButtonMultiply continues from the result 2, so 2 * 3 = 6.
                // History records each evaluated expression, not its result.
                C.Click("Button1", "ButtonAdd", "Button1", "ButtonEqual", "ButtonMultiply", "Button3", "ButtonEqual");
                Assert.Equal("6", C.Box);
                Assert.Equal(new[] { "1 + 1", "2 * 3" }, C.History);

                ListBox List = C.Get<ListBox>("HistoryListBox");
                List.SelectedIndex = 0;
                // Double-clicking the selected entry puts that expression back in the box.
                Calculator.Raise(List, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal("1 + 1", C.Box);

                C.Menu("menuEdit_ClearHistory");
                Assert.Empty(C.History);
            });
        }

        [Fact]
        public void SaveAsWritesTheNumberAndTheHistory()
        {
            // A new GUID names a temp file that no earlier run can have left behind.
            string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Calculator.Run(C =>
            {
                C.Type("12+30");
                C.Click("ButtonEqual");
                Calculator.Modal(() => C.Menu("menuFile_SaveAs"), Dialog =>
                {
                    // Picks the editable file-name combo, matching the exact ComboBox type and
                    // DropDown style so that other combos in the save dialog are skipped.
                    Dialog.Controls.OfType<ComboBox>().Single(Box => Box.GetType() == typeof(ComboBox) && Box.DropDownStyle == ComboBoxStyle.DropDown).Text = Path;
                    Dialog.Controls.OfType<Button>().Single(B => B.Text == "Save").PerformClick();
                });
            });
            // The file holds a title line, the number, a History section with each expression
            // indented, and a closing rule of dashes.
            Assert.Equal(new[] { "Visual Calculator - [Fenvevel Software]", "", "-- Number : 42", "", "-- History :", "--          12 + 30", "",
                                 "--------------------------------------------------------" }, File.ReadAllLines(Path));
            File.Delete(Path);
        }

        [Fact]
        public void PreferencesAreShownSavedAndApplied()
        {
            Calculator.Run(C =>
            {
                Calculator.Modal(() => C.Menu("menuEdit_Preferences"), Dialog =>
                {
                    // Controls are looked up by the Name values that
                    // FormPreferences.InitializeComponent assigns. The defaults seen here are
                    // History on and size 15.75.
                    Assert.True(((CheckBox)Dialog.Controls["CheckHistory"]).Checked);
                    Assert.Equal(15.75m, ((NumericUpDown)Dialog.Controls["NumericFontSize"]).Value);
                    ((CheckBox)Dialog.Controls["CheckHistory"]).Checked = false;
                    ((NumericUpDown)Dialog.Controls["NumericFontSize"]).Value = 20;
                    ((Button)Dialog.Controls["ButtonOK"]).PerformClick();
                });
                // OK applies the new font at once and stops history recording, so 1 + 1 adds no
                // entry.
                Assert.Equal(20f, C.Get<TextBox>("NumberBox").Font.Size);
                C.Click("Button1", "ButtonAdd", "Button1", "ButtonEqual");
                Assert.Equal("2", C.Box);
                Assert.Empty(C.History);

                Calculator.Modal(() => C.Menu("menuEdit_Preferences"), Dialog =>
                {
                    ((CheckBox)Dialog.Controls["CheckHistory"]).Checked = true;
                    ((Button)Dialog.Controls["ButtonCancel"]).PerformClick();
                });
                // Reload reads the stored values. They show that OK saved History off and size 20,
                // and that Cancel discarded the later check.
                Settings.Default.Reload();
                Assert.False(Settings.Default.History);
                Assert.Equal(20m, Settings.Default.FontSize);
            });
        }

        [Fact]
        public void ErrorDialogShowsTheMessageAndHidesOnAKeyOrAClick()
        {
            Calculator.Run(C =>
            {
                C.Click("Button1", "ButtonPoint", "ButtonPoint");
                // The error window is not modal, so it is found among open forms rather than
                // through Modal. A second point after 1. raises it.
                Form Error = Calculator.Window("FormError");
                Assert.True(Error.Visible);
                Assert.Contains("Double Point", Calculator.AllText(Error));
                // Any key, or a mouse press on the window, hides it; a new error shows the same
                // window again.
                Calculator.Raise(Error, "OnKeyDown", new KeyEventArgs(Keys.Space));
                Assert.False(Error.Visible);

                C.Click("ButtonPoint");
                Assert.True(Error.Visible);
                Calculator.Raise(Error, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.False(Error.Visible);
            });
        }

        [Fact]
        public void HelpShowsTheFilesBesideTheProgram()
        {
            Calculator.Run(C =>
            {
                // Each row holds a menu item, a help file name, a title suffix and a phrase
                // expected in that file.
                foreach (string[] Page in new[] { new[] { "menuHelp_Contents", "main.html", "", "Build an expression in the number box" }, new[] { "menuHelp_KeyboardShortCuts", "keyshortcut.html", " Keyboard Shortcuts", "Shift+F1" } })
                {
                    C.Menu(Page[0]);
                    Form Help = Calculator.Window("FormHelp");
                    Assert.Equal("Visual Calculator" + Page[2], Help.Text);
                    string File = Path.Combine(Path.Combine(Application.StartupPath, "Help"), Page[1]);
                    // When the file beside the program is absent, the window must name its full
                    // path instead.
                    Assert.Contains(System.IO.File.Exists(File) ? Page[3] : File, Calculator.AllText(Help));
                    // The help window is not modal, so the test closes it itself.
                    Help.Close();
                }
            });
        }

        [Fact]
        public void AboutShowsTheProductAndBothEngines()
        {
            Calculator.Run(C =>
            {
                string Text = null;
                Calculator.Modal(() => C.Menu("menuHelp_About"), Dialog => Text = Calculator.AllText(Dialog));
                // AllText gathers the About label, which joins name, version, years, licence and
                // the given text with CRLFs. That text names both engine assemblies with their
                // versions.
                Assert.Contains("Visual Calculator\r\nVersion 1.0.0", Text);
                Assert.Contains("2009-2010", Text);
                Assert.Contains("Free", Text);
                Assert.Contains("CalculateEngine, Version 1.0.0.0", Text);
                Assert.Contains("NumberBoxEngine, Version 1.0.0.0", Text);
            });
        }

        [Fact]
        public void WebLinksShowTheSiteAndTheCalculatorsPage()
        {
            Calculator.Run(C =>
            {
                string Site = null, Page = null;
                Calculator.Modal(() => C.Menu("menuHelp_WebSite"), Box => Site = Calculator.MessageText(Box));
                Calculator.Modal(() => C.Menu("menuHelp_Updates"), Box => Page = Calculator.MessageText(Box));
                // With no FenvevelSoftwareWebSite app setting, the fallback base is shown. The
                // updates item appends visualcalculator to it.
                Assert.Equal("http://localhost/", Site);
                Assert.Equal("http://localhost/visualcalculator", Page);
            });
        }

        [Fact]
        public void MouseEffectsColourAButtonAndRestoreItsGroupColour()
        {
            Calculator.Run(C =>
            {
                Button Add = C.Get<Button>("ButtonAdd");
                // Hover colours the text Lime and a press GreenYellow. Leaving restores DarkGreen,
                // the colour of the operator group.
                Calculator.Raise(Add, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
                Assert.Equal(Color.Lime, Add.ForeColor);
                Calculator.Raise(Add, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(Color.GreenYellow, Add.ForeColor);
                Calculator.Raise(Add, "OnMouseLeave", EventArgs.Empty);
                Assert.Equal(Color.DarkGreen, Add.ForeColor);

                // The setting is changed on the open window, and the next hover already leaves the
                // colour alone.
                Settings.Default.MouseEffects = false;
                Calculator.Raise(Add, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
                Assert.Equal(Color.DarkGreen, Add.ForeColor);
            });
        }

        [Fact]
        public void ExitClosesAndTheNextStartUsesTheSavedLocation()
        {
            Calculator.Run(C =>
            {
                C.Form.Location = new Point(150, 90);
                // Exit closes and disposes the form, which stores its location for the next start.
                C.Menu("menuExit");
                Assert.True(C.Form.IsDisposed);
            });
            Calculator.Run(() =>
            {
                // Reload and Restart: true make the new window start from what the closed one
                // saved, not from defaults.
                Settings.Default.Reload();
                using (Calculator C = new Calculator(Restart: true))
                {
                    Assert.Equal(new Point(150, 90), C.Form.Location);
                }
            });
        }
    }
}
