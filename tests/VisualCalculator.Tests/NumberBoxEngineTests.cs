/*
 * Checks the input rules of NumberBoxEngine case by case. The Edit helper builds a new TextBox and
 * engine for each case and calls one engine method. It then compares the bool that method returns,
 * the error messages it raised and the box text afterwards. Each Fact groups one kind of input:
 * digits, the point, operators, sign, functions and constants, postfix operators, clearing,
 * parsing whole strings and reading the box. No state carries between cases.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace VisualCalculator.Tests
{
    /// <summary>The input rules of NumberBoxEngine on a number box that holds the given text.</summary>
    public class NumberBoxEngineTests
    {
        /// <summary>Runs Edit on an engine over a box holding Text; gives the box's text after it, and the errors.</summary>
        static string Edit(string Text, Func<NumberBoxEngine, bool> Edit, bool Refused, string Error = null)
        {
            // After is set inside the lambda and read once Run returns, so the helper relies on
            // Run having executed the lambda by then; otherwise it returns null.
            string After = null;
            Calculator.Run(() =>
            {
                List<string> Errors = new List<string>();
                TextBox Box = new TextBox { Text = Text };
                NumberBoxEngine Engine = new NumberBoxEngine(Box);
                // Every message the engine raises during the one call is collected so the expected
                // text can be checked afterwards.
                Engine.NumberBoxEngineErrorEvent += Errors.Add;
                // The bool the engine method returns must equal the expected flag; in the refusal
                // cases true comes with an unchanged box and an error message.
                Assert.Equal(Refused, Edit(Engine));
                // Messages are joined with "|" and searched as a substring, so Error need only
                // appear somewhere in the collected text; a null Error skips the check.
                if (Error != null) Assert.Contains(Error, string.Join("|", Errors));
                After = Box.Text;
            });
            return After;
        }

        [Fact]
        public void NumberReplacesAPlaceholderAndRefusesWhatCannotTakeADigit()
        {
            // A "0" placeholder, alone, after an operator or as a function argument, is replaced
            // by the digit, so "1 + 0" with 5 gives "1 + 5" rather than "1 + 05".
            Assert.Equal("7", Edit("0", E => E.Number("7"), false));
            Assert.Equal("1 + 5", Edit("1 + 0", E => E.Number("5"), false));
            Assert.Equal("Sqrt5", Edit("Sqrt0", E => E.Number("5"), false));
            Assert.Equal("PI", Edit("PI", E => E.Number("1"), true, "Error: PI123"));
            Assert.Equal("5!", Edit("5!", E => E.Number("1"), true, "Error: 123!9"));
            Assert.Equal("2^", Edit("2^", E => E.Number("0"), true, "Error: 123%0"));
            Assert.Equal("Log0", Edit("Log0", E => E.Number("0"), true, "Error: Sin00"));
            // A fifteen-digit number takes no further digit; the box stays as it was and "Out of
            // range" is raised.
            Assert.Equal("123456789012345", Edit("123456789012345", E => E.Number("6"), true, "Out of range"));
        }

        [Fact]
        public void PointFollowsOnlyADigitOncePerNumber()
        {
            // The point is accepted only right after a digit and only once per number, so "1.5"
            // refuses a second one.
            Assert.Equal("1 + 2.", Edit("1 + 2", E => E.Point(), false));
            Assert.Equal("1.5", Edit("1.5", E => E.Point(), true, "Double Point"));
            Assert.Equal("2^3", Edit("2^3", E => E.Point(), true, "Error: 123%15.3"));
            Assert.Equal("Sqrt", Edit("Sqrt", E => E.Point(), true, "there are not a number"));
        }

        [Fact]
        public void OperatorsNeedANumberAndReplaceAnEmptyOperand()
        {
            // While the right operand is still the placeholder, a new operator replaces the old
            // one instead of adding a second.
            Assert.Equal("12 * 0", Edit("12 + 0", E => E.StandardMathematics("*"), false));
            // An operator after a trailing point first completes the number, so "12." with "-"
            // gives "12.0 - 0", where " 0" is the new operand placeholder.
            Assert.Equal("12.0 - 0", Edit("12.", E => E.StandardMathematics("-"), false));
            Assert.Equal("0", Edit("0", E => E.StandardMathematics("+"), true, "Number Box is empty"));
            Assert.Equal("Sqrt", Edit("Sqrt", E => E.StandardMathematics("+"), true, "there are not a number"));
        }

        [Fact]
        public void SignTogglesTheCurrentNumberOrTheAbsArgument()
        {
            // Sign acts on the last number only, adding or removing its minus; after Abs it
            // toggles the argument, and a bare Abs refuses.
            Assert.Equal("1 + -5", Edit("1 + 5", E => E.Sign(), false));
            Assert.Equal("1 + 5", Edit("1 + -5", E => E.Sign(), false));
            Assert.Equal("3 * Abs-3", Edit("3 * Abs3", E => E.Sign(), false));
            Assert.Equal("Abs3", Edit("Abs-3", E => E.Sign(), false));
            Assert.Equal("Abs", Edit("Abs", E => E.Sign(), true, "Can't insert sign to Abs function"));
            Assert.Equal("0", Edit("0", E => E.Sign(), true, "Number Box is empty"));
            Assert.Equal("1 + 0", Edit("1 + 0", E => E.Sign(), true, "there are not a number"));
            Assert.Equal("5!", Edit("5!", E => E.Sign(), true, "Error: -123!"));
            Assert.Equal("2^3", Edit("2^3", E => E.Sign(), true, "Error: -123%5"));
        }

        [Fact]
        public void FunctionsAndConstantsStartANumberOnly()
        {
            // A function or constant replaces a placeholder but is refused after digits.
            Assert.Equal("Sqrt", Edit("0", E => E.ExtendedMathematics("Sqrt"), false));
            Assert.Equal("1 + PI", Edit("1 + 0", E => E.Const("PI"), false));
            Assert.Equal("12", Edit("12", E => E.ExtendedMathematics("Sin"), true, "Error: 123Sin"));
            Assert.Equal("12", Edit("12", E => E.Const("PI"), true, "Error: 123PI"));
        }

        [Fact]
        public void PercentPowerAndFactorialFollowOnlyAWholeNumber()
        {
            Assert.Equal("12%", Edit("12", E => E.ExtendedPartialMathematics("%"), false));
            Assert.Equal("12!", Edit("12", E => E.PostfixMathematics("n!"), false));
            Assert.Equal("0", Edit("0", E => E.ExtendedPartialMathematics("^"), true, "Number Box is empty"));
            // Percent, power and factorial need a whole number before them; a placeholder, a
            // decimal or a function expression is refused, each with its own message.
            Assert.Equal("1 + 0", Edit("1 + 0", E => E.ExtendedPartialMathematics("^"), true, "Error: 0%9"));
            Assert.Equal("1.5", Edit("1.5", E => E.ExtendedPartialMathematics("^"), true, "non numeric"));
            Assert.Equal("1 + 0", Edit("1 + 0", E => E.PostfixMathematics("n!"), true, "There are not a valid number"));
            Assert.Equal("Sqrt9", Edit("Sqrt9", E => E.PostfixMathematics("n!"), true, "There are a non numeric expression"));
        }

        [Fact]
        public void ClearEAndBackspaceRemoveWholeTokens()
        {
            // ClearE works back one step at a time: "12 + 34" becomes "12 + 0", then "12", and a
            // lone number becomes "0".
            Assert.Equal("12 + 0", Edit("12 + 34", E => E.ClearE(), false));
            Assert.Equal("12", Edit("12 + 0", E => E.ClearE(), false));
            Assert.Equal("0", Edit("34", E => E.ClearE(), false));
            Assert.Equal("0", Edit("0", E => E.ClearE(), true, "Number Box is empty"));
            Assert.Equal("1 + 0", Edit("1 + Sqrt", E => E.Backspace(), false));
            // Backspace removes a function name or constant as one token together with a leading
            // minus, leaving the placeholder.
            Assert.Equal("0", Edit("-Log", E => E.Backspace(), false));
            Assert.Equal("0", Edit("-PI", E => E.Backspace(), false));
            Assert.Equal("12", Edit("12 + 0", E => E.Backspace(), false));
            Assert.Equal("1 + 0", Edit("1 + -5", E => E.Backspace(), false));
            Assert.Equal("0", Edit("-0.", E => E.Backspace(), false));
            Assert.Equal("0", Edit("0", E => E.Backspace(), true, "Number Box is empty"));
        }

        [Fact]
        public void ParsingFeedsEachCharacterThroughTheRulesAndRollsBack()
        {
            // Lower-case names are accepted and written capitalised; a leading minus signs a
            // placeholder operand but becomes subtraction after a number, as "1" with "-2" gives
            // "1 - 2".
            Assert.Equal("-5 * Sqrt9", Edit("0", E => E.MathematicParsing("-5 * sqrt9"), false));
            Assert.Equal("1 + -2", Edit("1 + 0", E => E.MathematicParsing("-2"), false));
            Assert.Equal("1 - 2", Edit("1", E => E.MathematicParsing("-2"), false));
            // One rejected character anywhere leaves the box as it was before parsing, so "5+*3"
            // keeps "12 + 0".
            Assert.Equal("12 + 0", Edit("12 + 0", E => E.MathematicParsing("5+*3"), true));
            Assert.Equal("7", Edit("7", E => E.MathematicParsing("+2x"), true));
            Assert.Equal("0", Edit("0", E => E.MathematicParsing("pi1"), true, "Error: PI123"));
            // An empty string changes nothing and returns false.
            Assert.Equal("7", Edit("7", E => E.MathematicParsing(""), false));
        }

        [Fact]
        public void IsValidAndGetNumberReadTheBox()
        {
            // IsValid turns a trailing point into ".0" and returns true, while a placeholder, a
            // power without exponent and a bare function return false.
            Assert.Equal("12.0", Edit("12.", E => E.IsValid(), true));
            Assert.Equal("0", Edit("0", E => E.IsValid(), false));
            Assert.Equal("2^", Edit("2^", E => E.IsValid(), false));
            Assert.Equal("Cos", Edit("Cos", E => E.IsValid(), false));
            Assert.Equal("-12.5", Edit("-12.5", E => E.GetNumber() == -12.5, true));
            // GetNumber gives the value of a single number and 0 for an expression such as "1 +
            // 2".
            Assert.Equal("1 + 2", Edit("1 + 2", E => E.GetNumber() == 0, true));
        }
    }
}
