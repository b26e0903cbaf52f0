/*
 * Checks CalculateEngine.Calculate on strings shaped like the number box's text. Each case asserts
 * the returned text and, for refused results, the messages raised through
 * CalculateEngineErrorEvent. A fresh engine per call keeps cases independent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;

namespace VisualCalculator.Tests
{
    /// <summary>CalculateEngine.Calculate, given the number box's text as the form hands it on.</summary>
    public class CalculateEngineTests
    {
        static string Calculate(string Text, List<string> Errors = null)
        {
            CalculateEngine Engine = new CalculateEngine();
            // With Errors null, messages go to a list that is dropped.
            Engine.CalculateEngineErrorEvent += Error => (Errors ?? new List<string>()).Add(Error);
            return Engine.Calculate(Text);
        }

        [Fact]
        public void OperatorsApplyLeftToRightWithoutPrecedence()
        {
            // Left to right gives (2 + 3) * 4 = 20, not 14; the backslash case expects 3, the
            // remainder of 7 by 4.
            Assert.Equal("20", Calculate("2 + 3 * 4"));
            Assert.Equal("-8", Calculate("-5 - 3"));
            Assert.Equal("4.5", Calculate("9 / 2"));
            Assert.Equal("3", Calculate("7 \\ 4"));
        }

        [Fact]
        public void EmptyTokensFromExtraSpacesAreSkipped()
        {
            Assert.Equal("3", Calculate("1  + 2 "));
            Assert.Equal("0", Calculate(""));
        }

        [Fact]
        public void FunctionsRoundToTwoDecimalsAndTakeALeadingSign()
        {
            Assert.Equal("2.3", Calculate("Log10"));
            Assert.Equal("-2.72", Calculate("-Exp1"));
            Assert.Equal("0.84", Calculate("Sin1"));
            Assert.Equal("-0.54", Calculate("-Cos1"));
            Assert.Equal("1.56", Calculate("Tan1"));
            Assert.Equal("0.64", Calculate("Cot1"));
            Assert.Equal("-0.64", Calculate("-Cot1"));
            Assert.Equal("-3", Calculate("-Sqrt9"));
            // Sqrt2 expects the full double digits, unlike the two-place results above.
            Assert.Equal("1.4142135623731", Calculate("Sqrt2"));
            Assert.Equal("3", Calculate("Abs-3"));
            Assert.Equal("-3", Calculate("-Abs3"));
            Assert.Equal("-3.14159265358979", Calculate("-PI"));
        }

        [Fact]
        public void PercentPowerAndFactorialReadTheWholeToken()
        {
            Assert.Equal("10", Calculate("20%50"));
            Assert.Equal("1024", Calculate("2^10"));
            // 13.125 is 3.5 * 2.5 * 1.5; in 6 + 5! only 5 takes the factorial, giving 6 + 120.
            Assert.Equal("13.125", Calculate("3.5!"));
            Assert.Equal("126", Calculate("6 + 5!"));
        }

        [Fact]
        public void InfiniteAndExponentResultsAreRefused()
        {
            List<string> Errors = new List<string>();
            Assert.Equal("", Calculate("5 / 0", Errors));
            Assert.Equal("", Calculate("-5 / 0", Errors));
            Assert.Equal("", Calculate("10^25", Errors));
            // A refusal returns an empty string; only the 10^25 message carries the value after a
            // CRLF.
            Assert.Equal(new[] { "Infinity Number", "Infinity Number", "Infinity Number\r\n1E+25" }, Errors);
        }

        [Fact]
        public void MoreThan255TokensAreCalculated()
        {
            string Text = string.Join(" + ", Enumerable.Repeat("1", 200));
            string Result = null;
            // 200 ones make 399 tokens; a background thread with a 10 second Join turns a hang
            // into a failure.
            Thread Run = new Thread(() => Result = Calculate(Text)) { IsBackground = true };
            Run.Start();
            Assert.True(Run.Join(10000), "Calculate did not return");
            Assert.Equal("200", Result);
        }
    }
}
