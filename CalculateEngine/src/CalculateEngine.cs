/*
 * Evaluates a space-separated arithmetic expression strictly from left to right and returns the
 * result as an invariant-culture string. Calculate splits the input into tokens. Operator tokens
 * only record the pending operator in a field. Every other token becomes a value, through a helper
 * chosen by its first letter, through the factorial, percent or power helpers, or through plain
 * numeric parsing, and that value is folded into the running total with the pending operator.
 * Infinite, NaN or exponent-form totals are refused: Calculate raises CalculateEngineErrorEvent
 * and returns an empty string.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace VisualCalculator
{
    public class CalculateEngine
    {
        /// <summary>
        /// Holds the operator waiting for the next value; Calculate resets it to Add at the start
        /// of each call, so its value between calls carries no meaning.
        /// </summary>
        private MATHOPERATOR MathOperator;

        public CalculateEngine()
        {
        }

        /// <summary>
        /// Takes the first AssemblyFileVersionAttribute found on the assembly holding this class;
        /// when there is none, the text ends in "Version " with nothing after it.
        /// </summary>
        public static string Version()
        {
            string version = "";
            foreach (Attribute attrib in Assembly.GetAssembly(typeof(CalculateEngine)).GetCustomAttributes(true))
            {
                if (attrib is AssemblyFileVersionAttribute)
                {
                    version = (attrib as AssemblyFileVersionAttribute).Version;
                    break;
                }
            }

            return "CalculateEngine, Version " + version;
        }

        /// <summary>
        /// Because of the Conditional attribute, call sites are dropped from builds without the
        /// DEBUG symbol; the body is empty in any build.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void DebugMessage(string strDebug)
        {
        }

        public delegate void CalculateEngineErrorEventHandler(string strError);
        /// <summary>
        /// Raised with a short message when Calculate refuses a result, just before it returns an
        /// empty string.
        /// </summary>
        public event CalculateEngineErrorEventHandler CalculateEngineErrorEvent;

        /// <summary>
        /// The null check means an engine with no subscribers reports nothing and does not throw.
        /// </summary>
        protected void OnError(string strOnError)
        {
            if (CalculateEngineErrorEvent != null)
                CalculateEngineErrorEvent(strOnError);
        }

        /// <summary>
        /// There is no operator precedence: "2 + 3 * 4" runs as 0 + 2 = 2, then 2 + 3 = 5, then 5 *
        /// 4 = 20. Tokens need spaces between them, since "2+3" stays one token and fails the
        /// numeric parse.
        /// </summary>
        public string Calculate(string strMathematics)
        {
            char[] cTrim = { ' ' };
            // Only the space character splits; RemoveEmptyEntries lets several spaces sit between
            // tokens.
            string[] strSeparate = strMathematics.Split(cTrim, StringSplitOptions.RemoveEmptyEntries);

            double dTotal, dCurrent;
            int nIsNegative;
            bool isFunction, isMath;

            dTotal = 0;
            dCurrent = 0;
            // Starting from a total of 0 with Add makes the first value the total; a leading
            // operator acts on that 0 instead, so "* 5" gives 0.
            MathOperator = MATHOPERATOR.Add;
            nIsNegative = 0;

            for (int i = 0; i < strSeparate.Length; i++)
            {

                isFunction = false;
                isMath = false;
                // Operator tokens only set the pending operator, and when two follow each other
                // the last one wins. Backslash selects Mod, the double remainder whose sign
                // follows the dividend, so "-7 \ 3" gives -1.
                switch (strSeparate[i])
                {
                    case "+":
                        MathOperator = MATHOPERATOR.Add;
                        isMath = true;
                        break;
                    case "-":
                        MathOperator = MATHOPERATOR.Subtract;
                        isMath = true;
                        break;
                    case "*":
                        MathOperator = MATHOPERATOR.Multiply;
                        isMath = true;
                        break;
                    case "/":
                        MathOperator = MATHOPERATOR.Divide;
                        isMath = true;
                        break;
                    case "\\":
                        MathOperator = MATHOPERATOR.Mod;
                        isMath = true;
                        break;
                }

                // A token longer than one character that starts with '-' is a negated value such
                // as "-Sin1". The flag doubles as the index of the first letter and as the count
                // of characters to strip before a helper is called.
                if (strSeparate[i].Length > 1 && strSeparate[i][0] == '-')
                {
                    nIsNegative = 1;
                }
                else
                {
                    nIsNegative = 0;
                }

                // Index 1 skips a leading '-' so "-L5" dispatches on 'L'; the "-" operator token
                // itself has length 1, so it stays at index 0 and matches no case. Empty tokens,
                // from adjacent or trailing spaces, were dropped by the split.
                switch (strSeparate[i][nIsNegative])
                {
                    case 'A':
                        dCurrent = AbsFunction(strSeparate[i].Substring(nIsNegative));
                        if (nIsNegative == 1)
                            dCurrent = -dCurrent;
                        isFunction = true;

                        break;
                    case 'L':
                        dCurrent = LogFunction(strSeparate[i].Substring(nIsNegative));
                        if (nIsNegative == 1)
                            dCurrent = -dCurrent;
                        isFunction = true;

                        break;
                    case 'S':
                        // Tokens starting with S are told apart by their second letter, Sqrt or
                        // Sin.
                        if (strSeparate[i][nIsNegative + 1] == 'q')
                        {
                            dCurrent = SqrtFunction(strSeparate[i].Substring(nIsNegative));
                            if (nIsNegative == 1)
                                dCurrent = -dCurrent;
                        }
                        if (strSeparate[i][nIsNegative + 1] == 'i')
                        {
                            dCurrent = SinFunction(strSeparate[i].Substring(nIsNegative));
                            if (nIsNegative == 1)
                                dCurrent = -dCurrent;
                        }
                        isFunction = true;

                        break;
                    case 'E':
                        dCurrent = ExpFunction(strSeparate[i].Substring(nIsNegative));
                        if (nIsNegative == 1)
                            dCurrent = -dCurrent;
                        isFunction = true;

                        break;
                    case 'C':
                        // C tokens are told apart by their third letter, because "Cos" and "Cot"
                        // share the first two.
                        if (strSeparate[i][nIsNegative + 2] == 's')
                        {
                            dCurrent = CosFunction(strSeparate[i].Substring(nIsNegative));
                            if (nIsNegative == 1)
                                dCurrent = -dCurrent;
                        }
                        if (strSeparate[i][nIsNegative + 2] == 't')
                        {
                            dCurrent = CotFunction(strSeparate[i].Substring(nIsNegative));
                            if (nIsNegative == 1)
                                dCurrent = -dCurrent;
                        }
                        isFunction = true;

                        break;
                    case 'T':
                        dCurrent = TanFunction(strSeparate[i].Substring(nIsNegative));
                        if (nIsNegative == 1)
                            dCurrent = -dCurrent;
                        isFunction = true;

                        break;
                    // Any token starting with P stands for pi without the rest being read, so "Pi"
                    // and "-Pi" give plus or minus 3.14159….
                    case 'P':
                        dCurrent = Math.PI;
                        if (nIsNegative == 1)
                            dCurrent = -dCurrent;
                        isFunction = true;

                        break;
                    // These letters leave isFunction false, so such a token goes on to the numeric
                    // conversion below.
                    case 'B':
                        break;
                    case 'D':
                        break;
                    case 'Q':
                        break;
                    case 'R':
                        break;
                }

                // The whole token, minus sign included, goes to the factorial helper, so "-5!"
                // becomes Factorial(-5), which returns 1. This replaces any value set by the
                // letter switch.
                if (strSeparate[i][strSeparate[i].Length - 1] == '!')
                {
                    dCurrent = FactorialFunction(strSeparate[i]);
                    isFunction = true;
                }

                // Percent and power are checked last and overwrite dCurrent, e.g. "2^10" gives
                // 1024. The helper runs once per matching character, each time on the whole token.
                for (int j = 0; j < strSeparate[i].Length; j++)
                {
                    if (strSeparate[i][j] == '%')
                    {
                        dCurrent = PercentFunction(strSeparate[i]);
                        isFunction = true;
                    }
                    if (strSeparate[i][j] == '^')
                    {
                        dCurrent = PowFunction(strSeparate[i]);
                        isFunction = true;
                    }
                }



                if (!isFunction && !isMath)
                {
                    dCurrent = Convert.ToDouble(strSeparate[i], CultureInfo.InvariantCulture);
                }

                // Each value is combined with the pending operator, which stays set until the next
                // operator token, so "2 + 3 4" gives 9.
                if (!isMath)
                {
                    switch (MathOperator)
                    {
                        case MATHOPERATOR.Add:
                            dTotal = dTotal + dCurrent;
                            break;
                        case MATHOPERATOR.Subtract:
                            dTotal = dTotal - dCurrent;
                            break;
                        case MATHOPERATOR.Multiply:
                            dTotal = dTotal * dCurrent;
                            break;
                        case MATHOPERATOR.Divide:
                            // Double division by zero yields Infinity or NaN instead of throwing,
                            // which the checks after the loop catch.
                            dTotal = dTotal / dCurrent;
                            break;
                        case MATHOPERATOR.Mod:
                            dTotal = dTotal % dCurrent;
                            break;
                    }
                }
            }

            // Zero divided by zero gives NaN, which is refused like an infinite result.
            if (double.IsInfinity(dTotal) || double.IsNaN(dTotal))
            {
                OnError("Infinity Number");
                return "";
            }

            // Large magnitudes format in exponent form such as "1E+20", and the '+' marks them for
            // refusal. Small ones such as "1E-05" contain no '+' and are returned.
            string strTotal = dTotal.ToString(CultureInfo.InvariantCulture);
            for (byte i = 0; i < strTotal.Length; i++)
            {
                if (strTotal[i] == '+')
                {
                    OnError("Infinity Number\r\n" + strTotal);
                    return "";
                }
            }

            return strTotal;
        }




        /// <summary>
        /// Helpers receive the token without its leading '-', and Substring(3) skips a three-letter
        /// name: "Abs-4" parses -4 and returns 4.
        /// </summary>
        private double AbsFunction(string strAbs)
        {
            return Math.Abs(Convert.ToDouble(strAbs.Substring(3), CultureInfo.InvariantCulture));
        }

        private double LogFunction(string strLog)
        {
            // Math.Log is the natural logarithm. Formatting with "F" and parsing back rounds to
            // the current culture's fixed-point digits: Log10 gives 2.302585… and then 2.3 when
            // two digits are the default. Exp, Sin, Cos, Tan and Cot round the same way.
            return Convert.ToDouble(Math.Log(Convert.ToDouble(strLog.Substring(3), CultureInfo.InvariantCulture)).ToString("F"));

        }

        private double SqrtFunction(string strSqrt)
        {
            // Skips four characters for "Sqrt" and, unlike the other function helpers, returns the
            // root without rounding.
            return Math.Sqrt(Convert.ToDouble(strSqrt.Substring(4), CultureInfo.InvariantCulture));
        }

        private double ExpFunction(string strExp)
        {
            return Convert.ToDouble(Math.Exp(Convert.ToDouble(strExp.Substring(3), CultureInfo.InvariantCulture)).ToString("F"));

        }

        /// <summary>
        /// Angles are in radians, as Math.Sin, Math.Cos and Math.Tan expect.
        /// </summary>
        private double SinFunction(string strSin)
        {
            return Convert.ToDouble(Math.Sin(Convert.ToDouble(strSin.Substring(3), CultureInfo.InvariantCulture)).ToString("F"));
        }

        private double CosFunction(string strCos)
        {
            return Convert.ToDouble(Math.Cos(Convert.ToDouble(strCos.Substring(3), CultureInfo.InvariantCulture)).ToString("F"));
        }

        private double TanFunction(string strTan)
        {
            return Convert.ToDouble(Math.Tan(Convert.ToDouble(strTan.Substring(3), CultureInfo.InvariantCulture)).ToString("F"));
        }

        private double CotFunction(string strCot)
        {
            // The cotangent is the reciprocal of the tangent, taken before rounding.
            return Convert.ToDouble((1 / Math.Tan(Convert.ToDouble(strCot.Substring(3), CultureInfo.InvariantCulture))).ToString("F"));
        }

        /// <summary>
        /// Splits at the first '^' into base and exponent. Both are parsed with the current
        /// culture, unlike the invariant parse in Calculate.
        /// </summary>
        private double PowFunction(string strPow)
        {
            byte i;
            for (i = 0; i < strPow.Length; i++)
            {
                if (strPow[i] == '^')
                    break;
            }
            double dPara1 = Convert.ToDouble(strPow.Substring(0, i));
            double dPara2 = Convert.ToDouble(strPow.Substring(i + 1));
            return Math.Pow(dPara1, dPara2);
        }

        /// <summary>
        /// Splits at the first '%' and returns that percentage of the second number, e.g. "10%30"
        /// is 10 * 30 / 100 = 3.
        /// </summary>
        private double PercentFunction(string strP)
        {

            byte i;
            for (i = 0; i < strP.Length; i++)
            {
                if (strP[i] == '%')
                    break;
            }
            double dPara1 = Convert.ToDouble(strP.Substring(0, i));
            double dPara2 = Convert.ToDouble(strP.Substring(i + 1));
            return dPara1 * dPara2 / 100;
        }

        /// <summary>
        /// Recursion on a double: non-integers step down by one until at or below 1, e.g. 3.5 gives
        /// 3.5 * 2.5 * 1.5 = 13.125. Results overflow to Infinity above about 170, so above 171
        /// Infinity is returned at once instead of recursing once per unit.
        /// </summary>
        private double Factorial(double F)
        {
            if (F > 171)
                return double.PositiveInfinity;
            if (F <= 1)
                return 1;
            else

                return F * Factorial(F - 1);
        }

        /// <summary>
        /// Drops the trailing '!' and parses the rest with the current culture, so "4!" yields 24.
        /// </summary>
        private double FactorialFunction(string strF)
        {
            return Factorial(Convert.ToDouble(strF.Substring(0, strF.Length - 1)));
        }

        /// <summary>
        /// Values the pending operator can take; backslash selects Mod.
        /// </summary>
        private enum MATHOPERATOR
        {
            Add,
            Subtract,
            Multiply,
            Divide,
            Mod
        }

    }
}
