/*
 * Edits the text of a WinForms TextBox as a calculator expression, one key at a time, always
 * working at the end of the text. Tokens are separated by spaces, each operator is appended as "
 * op " followed by a placeholder "0", and the next digit, constant or function replaces that
 * placeholder. Each public key method inspects the trailing characters and either edits the text
 * and returns false, or raises NumberBoxEngineErrorEvent and returns true. MathematicParsing feeds
 * a whole typed string through the same key methods and, on the first refusal, uses ParsingText
 * and RemoveParsedString to restore the box. IsValid and GetNumber read the finished text.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace VisualCalculator
{
	/// <summary>
	/// The box must start non-empty, as Clear leaves it with "0", because several methods read the
	/// last one to three characters without checking the length first.
	/// </summary>
	public class NumberBoxEngine
	{
		/// <summary>
		/// Caps the characters of the current number run. Number and Point refuse when TextLength
		/// minus the separator index exceeds 15, so at most 15 characters may follow the separator
		/// (or the start of the text). For example, "7 * 123456789012345" has length 19 with the
		/// space at index 3, and 19 - 3 = 16 &gt; 15, so no further digit is accepted.
		/// </summary>
		private const Byte NumberLength = 15;

		/// <summary>
		/// The edited control, supplied by the constructor. Every method reads and rewrites its
		/// Text directly and keeps no copy, except ParsingText during MathematicParsing.
		/// </summary>
		private TextBox NumberBox;

		// The box's text when MathematicParsing began, which a rollback cuts back to.
		private String ParsingText;

		/// <summary>
		/// Only stores the reference and sets no text, so the caller should call Clear first to put
		/// the "0" starting state in place.
		/// </summary>
		public NumberBoxEngine(TextBox NumberBox)
        {
			this.NumberBox = NumberBox;
		}

		/// <summary>
		/// Builds a display label from the file version attribute of the assembly that contains
		/// this class.
		/// </summary>
		public static String Version()
		{
			String Version = "";
			// Scans all assembly-level attributes and keeps the first AssemblyFileVersionAttribute
			// it finds.
			foreach (Attribute VersionInformation in Assembly.GetAssembly(typeof(NumberBoxEngine)).GetCustomAttributes(true))
			{
				if (VersionInformation is AssemblyFileVersionAttribute)
				{
					Version = ((AssemblyFileVersionAttribute)VersionInformation).Version;
					break;
				}
			}

			// If no file version attribute exists, the label still returns, with an empty version
			// after it.
			return "NumberBoxEngine, Version " + Version;
		}

		//Debug only
		[System.Diagnostics.Conditional("DEBUG")]
		private void DebugMessage(String strDebug)
		{
		}

		//------------------------------------------------------------------
		//------------------------NumberBox Error Event Handler-------------
		//------------------------------------------------------------------
		// Type of event handler
		public delegate void NumberBoxEngineErrorEventHandler(String strError);

		// NumberBoxEngine class, ErrorEvent
		public event NumberBoxEngineErrorEventHandler NumberBoxEngineErrorEvent;

		/// <summary>
		/// Every refusal in the key methods passes through here. With no subscriber the message is
		/// dropped, but the caller still receives true.
		/// </summary>
		protected void OnError(String strOnError)
		{
			if (NumberBoxEngineErrorEvent != null)
				NumberBoxEngineErrorEvent(strOnError);
		}

		//------------------------------------------------------------------
		//------------------------Mathematics Number Engine HelperMethods----
		//------------------------------------------------------------------

		//Insert Zero to NumberBox
		private void Insert0()
        {
			// Appends the placeholder "0". It is used after an operator, after a clear and
			// whenever an edit leaves the text empty or ending in a space.
			INSERT("0");
		}

		//Remove Zero from NumberBox
		private void Remove0()
		{
			// Drops a placeholder so the next token replaces it: the whole text "0" becomes "",
			// and a lone "0" after a space is cut, for example "12 + 0" becomes "12 + ". A 0 that
			// is preceded by a digit, as in "10", stays.
			if (NumberBox.TextLength == 1 && NumberBox.Text[0] == '0')
				NumberBox.Text = "";

			// A length of at least 2 is checked first, so the two lookbacks stay inside the text.
			if (NumberBox.TextLength > 1 && NumberBox.Text[NumberBox.TextLength - 1] == '0' && NumberBox.Text[NumberBox.TextLength - 2] == ' ')
				NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 1);
		}

		//INSERT another expression to NumberBox
		private void INSERT(String strInsert)
		{
			// All edits are appended at the end of the text. The caret position is never used for
			// insertion.
			NumberBox.Text += strInsert;
		}

		//Insert Number to NumberBox
		public Boolean Number(String strNumber)
		{
			//Remove 0
			Remove0();

			//Const Expression: PI
			if (NumberBox.TextLength > 1 && NumberBox.Text.Substring(NumberBox.TextLength - 2) == "PI")
			{
				// This check runs after Remove0, so a trailing "PI" means a constant already ends
				// the token, and a digit may not follow it.
				OnError("There are a Mathematics Const Expression\r\n" +
						"Can't insert number to const expression\r\n" +
						"Error: PI123");
				return true;
			}

			//Extended Partial Mathematics Expression ^, %
			if (NumberBox.TextLength > 0 && strNumber == "0")
				if (NumberBox.Text[NumberBox.TextLength - 1] == '^' || NumberBox.Text[NumberBox.TextLength - 1] == '%')
                {
					// Blocks a 0 directly after '^' or '%', for example "5^" followed by "0".
					OnError("Can't insert number 0 to Extended Partial Mathematic exppressions % or ^\r\n" +
							"Error: 123%0");
					return true;
				}

			//Extended Mathematics Expression: Sin, Cos, Tan, Cot, Log, Sqrt
			if (NumberBox.TextLength > 0 && strNumber == "0" && NumberBox.Text[NumberBox.TextLength - 1] == '0')
				if ((NumberBox.Text[NumberBox.TextLength - 2] == 's' ||
					 NumberBox.Text[NumberBox.TextLength - 2] == 'g' ||
					 NumberBox.Text[NumberBox.TextLength - 2] == 'p' ||
					 NumberBox.Text[NumberBox.TextLength - 2] == 'n' ||
					 NumberBox.Text[NumberBox.TextLength - 2] == 't'))
				{
					// The last character is one of s, g, p, n or t, the final letters of Abs, Cos,
					// Log, Exp, Sin, Tan, Cot and Sqrt. A second leading zero after a function is
					// refused, for example "Sin0" followed by "0". In the two checks below, a
					// non-zero digit replaces that lone zero ("Sin0" plus "5" gives "Sin5"), as
					// does any digit after "s-0".
					OnError("Can't insert number 0 to ahead of number 0 in extended mathematic experssions\r\n" +
							 "Error: Sin00, Log00");
					 return true;
				}

			//Extended Mathematics Expression: Sin, Cos, Tan, Cot, Log, Sqrt
			if (NumberBox.TextLength > 0 && NumberBox.Text[NumberBox.TextLength - 1] == '0' &&
				NumberBox.Text[NumberBox.TextLength - 2] == '-' && NumberBox.Text[NumberBox.TextLength - 3] == 's')
			{ NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 1); }

			//Extend Mathematics Expression: Sin, Cos, Tan, Cot, Log, Sqrt
			if (NumberBox.TextLength > 0 && strNumber != "0" && NumberBox.Text[NumberBox.TextLength - 1] == '0')
				if ((NumberBox.Text[NumberBox.TextLength - 2] == 's' ||
					 NumberBox.Text[NumberBox.TextLength - 2] == 'g' ||
					 NumberBox.Text[NumberBox.TextLength - 2] == 'p' ||
					 NumberBox.Text[NumberBox.TextLength - 2] == 'n' ||
					 NumberBox.Text[NumberBox.TextLength - 2] == 't'))
                { NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 1); }

			//Postfix Mathematics Expression: !
			Int32 intRemove = NumberBox.TextLength - 1;
			// Walks back over the current number until a separator: a space, a sign, a function's
			// last letter, '%' or '^'. When the loop ends, intRemove holds that separator's index,
			// or -1 if none was found, and the length check below reuses it. For example, in "3 *
			// 45" it stops at the space at index 3.
			while (intRemove > -1)
			{
				if (NumberBox.Text[intRemove] == ' ' ||
					NumberBox.Text[intRemove] == '-' ||
					NumberBox.Text[intRemove] == 's' ||
					NumberBox.Text[intRemove] == 'g' ||
					NumberBox.Text[intRemove] == 'p' ||
					NumberBox.Text[intRemove] == 'n' ||
					NumberBox.Text[intRemove] == 't' ||
					NumberBox.Text[intRemove] == '%' ||
					NumberBox.Text[intRemove] == '^')
					break;
				// A '!' reached before any separator means the number already ends in a factorial,
				// as in "12!". Appending a digit after it would split the postfix.
				if (NumberBox.Text[intRemove] == '!')
				{
					OnError("Can't insert number to PostFix mathematic expressions\r\n" +
							"Error: 123!9");
					return true;
				}
				intRemove--;
			}

			//Out of range
			if ((NumberBox.TextLength - intRemove) > NumberLength)
			{
				// The number run may already hold 15 characters, so the new digit is rejected and
				// the text stays unchanged.
				OnError("Out of range");
				return true;
			}

			//Insert Number
			INSERT(strNumber);
			// The digit was appended; false always means the key was accepted.
			return false;
		}

		//Insert Point to NumberBox
		public Boolean Point()
		{
			//Double Point Exception
			Int32 intPoint = NumberBox.TextLength - 1;
			// Walks back through the current token to the previous space. The loop stops at index
			// 1, and a '-' does not end it. Finding a '.' means the number already has a point;
			// for example, "1.5 + 2" passes because the space is reached first.
			while (intPoint > 0)
			{
				if (NumberBox.Text[intPoint] == '.')
				{
					OnError("Double Point\r\n" +
							"Can't insert point, because currently there are a point in last expression\r\n" +
							"Error: 123.321.12");
					return true;
				}
				// A point after '%' or '^' in the same token is refused, for example "123%15"
				// followed by ".".
				if (NumberBox.Text[intPoint] == '^' || NumberBox.Text[intPoint] == '%')
				{
					OnError("Can't insert point to ahead of a Extended Partial Mathematic expressins % or ^\r\n" +
							"Error: 123%15.3");
					return true;
				}
				if (NumberBox.Text[intPoint] == ' ')
					break;

				intPoint--;
			}

			//Out of range
			intPoint = NumberBox.TextLength - 1;
			// A second walk back, with the separators that Number uses apart from '%' and '^',
			// finds where the number run starts so the 15-character cap can be applied.
			while (intPoint > -1)
			{
				if (NumberBox.Text[intPoint] == ' ' ||
					NumberBox.Text[intPoint] == '-' ||
					NumberBox.Text[intPoint] == 's' ||
					NumberBox.Text[intPoint] == 'g' ||
					NumberBox.Text[intPoint] == 'p' ||
					NumberBox.Text[intPoint] == 'n' ||
					NumberBox.Text[intPoint] == 't')
					break;

				intPoint--;
			}
			// This is the same 15-character limit as in Number: intPoint is the separator index,
			// or -1 at the start of the text.
			if ((NumberBox.TextLength - intPoint) > NumberLength)
			{
				OnError("Out of range");
				return true;
			}

			// A point may follow only a digit, so a trailing function name, "PI", "!" or space is
			// refused. The placeholder in "2 + 0" counts as a digit, so "2 + 0." is accepted.
			if (NumberBox.Text[NumberBox.TextLength - 1] == '0' || NumberBox.Text[NumberBox.TextLength - 1] == '1' ||
				NumberBox.Text[NumberBox.TextLength - 1] == '2' || NumberBox.Text[NumberBox.TextLength - 1] == '3' ||
				NumberBox.Text[NumberBox.TextLength - 1] == '4' || NumberBox.Text[NumberBox.TextLength - 1] == '5' ||
				NumberBox.Text[NumberBox.TextLength - 1] == '6' || NumberBox.Text[NumberBox.TextLength - 1] == '7' ||
				NumberBox.Text[NumberBox.TextLength - 1] == '8' || NumberBox.Text[NumberBox.TextLength - 1] == '9')
				INSERT(".");
			else
			{
				// This branch handles every non-digit last character.
				OnError("Can't insert point, because there are not a number");
				return true;
			}
			return false;
		}

		//Insert Standard Mathematics Expression: +, -, *, /, \ to NumberBox
		public Boolean StandardMathematics(String strStandard)
		{
			// Refuses the operator while an operand is still missing: the text ends in a
			// function's last letter, or in '%' or '^'. A trailing "PI" ends in 'I', so it is
			// accepted.
			if (NumberBox.Text[NumberBox.TextLength - 1] == 's' || NumberBox.Text[NumberBox.TextLength - 1] == 'g' ||
				NumberBox.Text[NumberBox.TextLength - 1] == 'p' || NumberBox.Text[NumberBox.TextLength - 1] == 'n' ||
				NumberBox.Text[NumberBox.TextLength - 1] == 't' || NumberBox.Text[NumberBox.TextLength - 1] == '%' ||
				NumberBox.Text[NumberBox.TextLength - 1] == '^')
			{
				OnError("Can't insert " + strStandard + ", because there are not a number");
				return true;
			}

            // The bare placeholder "0" is not treated as a left operand.
            if (NumberBox.Text == "0")
            {
				OnError("Number Box is empty");
				return true;
			}
			

			//Remove Zero
			if (NumberBox.TextLength > 4)
				if (NumberBox.Text.Substring(NumberBox.TextLength - 4, 4) == " + 0" ||
					NumberBox.Text.Substring(NumberBox.TextLength - 4, 4) == " - 0" ||
					NumberBox.Text.Substring(NumberBox.TextLength - 4, 4) == " * 0" ||
					NumberBox.Text.Substring(NumberBox.TextLength - 4, 4) == " / 0" ||
					NumberBox.Text.Substring(NumberBox.TextLength - 4, 4) == " \\ 0")
                {
					// Replaces the operator: when the text ends in an operator followed by its
					// untouched placeholder, those four characters go before the new operator is
					// added, so "5 + 0" and then "*" gives "5 * 0".
					NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 4, 4);
				}

			//Insert Zero
            if (NumberBox.Text[NumberBox.TextLength - 1] == '.')
                Insert0();

			//Insert Mathematics
			INSERT(" " + strStandard + " ");

			//Insert Zero
			Insert0();
			// The key was accepted. For example, "12." becomes "12.0 + 0": a 0 completes the
			// point, then the operator and the fresh placeholder are added.
			return false;
		}

		//Toggle Sign to NumberBox
		public Boolean Sign()
		{
			//Number Box is empty
			if (NumberBox.Text == "0" || NumberBox.Text == "0.")
			{
				// An empty box ("0" or "0.") has no number that could take a sign.
				OnError("Number Box is empty");
				return true;
			}
			// The last token is only a placeholder after an operator, as in "5 + 0".
			if (NumberBox.Text[NumberBox.TextLength - 1] == '0' && NumberBox.Text[NumberBox.TextLength - 2] == ' ')
			{
				OnError("Can't insert negative sign, because there are not a number");
				return true;
			}
			// The last token is "0." after a space, which is still treated as no number.
			if (NumberBox.Text[NumberBox.TextLength - 1] == '.' && NumberBox.Text[NumberBox.TextLength - 2] == '0' && NumberBox.Text[NumberBox.TextLength - 3] == ' ')
			{
				OnError("Can't insert negative sign, because there are not a valid number");
				return true;
			}
			// A factorial result cannot be negated from here.
			if (NumberBox.Text[NumberBox.TextLength - 1] == '!')
			{
				OnError("Can't insert negative sign to factorial operation\r\n" +
						"Error: -123!");
				return true;
			}

			// Looks back within the current token for "Abs". The scan starts at TextLength-3, so
			// Substring(intPos, 3) never runs past the end. If "Abs" is found, the sign is applied
			// inside its argument, not in front of the function.
			Int32 intPos = NumberBox.TextLength - 3;
			while (intPos > -1)
			{
				//Current Position -----It is space
				if (NumberBox.Text[intPos] == ' ')
					break;

				//Abs Extended Mathematics Expression
				if (NumberBox.Text.Substring(intPos, 3) == "Abs")
				{
					// Something follows "Abs": a digit gets a '-' inserted before it, and an
					// existing '-' is removed, so "Abs12" toggles to "Abs-12" and back. Any other
					// following character leaves the text unchanged, and the call still returns
					// false.
					if (NumberBox.TextLength > (intPos + 3))
					{
						if (NumberBox.Text[intPos + 3] == '0' || NumberBox.Text[intPos + 3] == '1' || NumberBox.Text[intPos + 3] == '2' ||
							NumberBox.Text[intPos + 3] == '3' || NumberBox.Text[intPos + 3] == '4' || NumberBox.Text[intPos + 3] == '5' ||
							NumberBox.Text[intPos + 3] == '6' || NumberBox.Text[intPos + 3] == '7' || NumberBox.Text[intPos + 3] == '8' ||
							NumberBox.Text[intPos + 3] == '9')
							NumberBox.Text = NumberBox.Text.Insert(intPos + 3, "-");
						else if (NumberBox.Text[intPos + 3] == '-')
							NumberBox.Text = NumberBox.Text.Remove(intPos + 3, 1);
					}
					else
					{ 
						OnError("Can't insert sign to Abs function");
						return true;
					}

					// The Abs case ends here, so the outer number's sign is not touched.
					return false;
				}

				intPos--;
			}

			// This walk finds where the current token starts. It stops at a space or at index 1,
			// and it refuses a sign when '%' or '^' lies inside the token.
			intPos = NumberBox.TextLength - 1;
			while (intPos > 0)
			{
				//Current Position -----It is space
				if (NumberBox.Text[intPos] == ' ')
					break;

				if (NumberBox.Text[intPos] == '%' || NumberBox.Text[intPos] == '^')
				{
					OnError("Can't insert negative sign behind a Extended Partial Mathematic expressions\r\n" +
							"Error: -123%5");
					return true;
				}

				intPos--;
			}

			// If the walk stopped at a space, the sign position moves to the character after it;
			// if it ran to the start, the sign goes at index 0. For example, "12 + 34" becomes "12
			// + -34", "34" becomes "-34" and "2 * Sin5" becomes "2 * -Sin5".
			if (intPos > 0)
				intPos++;

			// Toggles: the '-' is inserted if absent and removed if present at the token start.
			if (NumberBox.Text[intPos] != '-')
				NumberBox.Text = NumberBox.Text.Insert(intPos, "-");
			else
				NumberBox.Text = NumberBox.Text.Remove(intPos, 1);

			return false;
		}

		//Math constant: PI, E
		public Boolean Const(String strConst)
		{
			//Remove Zero
			Remove0();

			//Before mathematics expressions, insert expression
			if (NumberBox.TextLength > 0)
				if (NumberBox.Text[NumberBox.TextLength - 1] != ' ')
                {
					// A constant may start a token only. Remove0 either left the text empty or
					// ending in a space, or removed nothing, so a refusal here never follows a
					// removed placeholder: "5 + 0" is accepted as "5 + PI", and "12" is refused.
					OnError("Can't insert Const Mathematic expressions, because currently there are a expressin\r\n" +
							"Error: 123PI");
					return true;
				}

			//Insert const
			INSERT(strConst);
			// The constant was appended as given, so the caller's string ("PI" from
			// MathematicParsing) is what later checks, such as the trailing "PI" test in Number,
			// look for.
			return false;
		}

		//Extended Mathematic Expressions: Sin, Cos, Tan, Cot, Log, Sqrt, Abs
		public Boolean ExtendedMathematics(String strExtended)
        {
			//Remove Zero
			Remove0();

			//Before mathematics expressions, insert expression
			if (NumberBox.TextLength > 0)
				if (NumberBox.Text[NumberBox.TextLength - 1] != ' ')
                {
					// Same start-of-token rule as Const. The function name is appended with no
					// argument, and Number, Point and Sign then fill in its argument.
					OnError("Can't insert Extended Mathematic expressions, because currently there are a expressin\r\n" +
							"Error: 123Sin");
					return true;
				}

			//Insert extended
			INSERT(strExtended);
			// The text now ends in a function's last letter, so StandardMathematics and IsValid
			// treat the expression as pending until a digit follows.
			return false;
		}

		//Extended Partial Mathematic Expressions: %, ^
		public Boolean ExtendedPartialMathematics(String strPExtended)
		{
			// There is no number for '%' or '^' to apply to.
			if (NumberBox.Text == "0")
            {
				OnError("Number Box is empty");
				return true;
			}

			//Not to insert partial extended math experssions ahead of zero
			if (NumberBox.TextLength > 0 && NumberBox.Text[NumberBox.TextLength - 1] == '0' && NumberBox.Text[NumberBox.TextLength - 2] == ' ')
            {
				// Refuses the key when the current token is only the placeholder after an
				// operator, as in "5 + 0".
				OnError("Can't insert Extended Partial Mathematic expressins to ahead of number 0\r\n" +
						"Error: 0%9");
				return true;
			}

			// Every character back to the previous space must be a digit, so "1.5", "-3", "2^3"
			// and "PI" are all refused, while "12 + 34" becomes "12 + 34%".
			for (Int32 intParsing = NumberBox.TextLength - 1; intParsing > -1; intParsing--)
			{
				if (NumberBox.Text[intParsing] == ' ')
					break;

				if (NumberBox.Text[intParsing] != '0' && NumberBox.Text[intParsing] != '1' && NumberBox.Text[intParsing] != '2' &&
					NumberBox.Text[intParsing] != '3' && NumberBox.Text[intParsing] != '4' && NumberBox.Text[intParsing] != '5' &&
					NumberBox.Text[intParsing] != '6' && NumberBox.Text[intParsing] != '7' && NumberBox.Text[intParsing] != '8' &&
					NumberBox.Text[intParsing] != '9')
                {
					OnError("Can't insert Extended Partial Mathematic expressions, because there are a non numeric expressin");
					return true;
				}
			}

			//Insert partial extented
			INSERT(strPExtended);
			return false;
		}

		//Postfix Mathematics Expressions: !
		public Boolean PostfixMathematics(String strPostfix)
		{
			if (NumberBox.Text == "0")
            {
				// A factorial needs a number other than the empty "0".
				OnError("Number Box is empty");
				return true;
			}

			//Not to insert postfix math experssions ahead of zero
			if (NumberBox.TextLength > 0 && NumberBox.Text[NumberBox.TextLength - 1] == '0' && NumberBox.Text[NumberBox.TextLength - 2] == ' ')
            {
				// The last token is only the placeholder after an operator.
				OnError("There are not a valid number");
				return true;
			}

			// This is the same digits-only rule as in ExtendedPartialMathematics: a point, a sign,
			// a letter or an earlier '!' in the current token refuses the factorial.
			for (Int32 intParsing = NumberBox.TextLength - 1; intParsing > -1; intParsing--)
			{
				if (NumberBox.Text[intParsing] == ' ')
					break;

				if (NumberBox.Text[intParsing] != '0' && NumberBox.Text[intParsing] != '1' && NumberBox.Text[intParsing] != '2' &&
					NumberBox.Text[intParsing] != '3' && NumberBox.Text[intParsing] != '4' && NumberBox.Text[intParsing] != '5' &&
					NumberBox.Text[intParsing] != '6' && NumberBox.Text[intParsing] != '7' && NumberBox.Text[intParsing] != '8' &&
					NumberBox.Text[intParsing] != '9')
                {
					OnError("There are a non numeric expression");
					return true;
				}
			}

			//Insert postfix
			INSERT("!");
			// The '!' was appended, so Number and Sign now refuse further edits to this token.
			return false;
		}

		//Clear NumberBox
		public void Clear()
		{
			// Restores the starting state "0" that the other methods rely on.
			NumberBox.Clear();
			Insert0();
		}

		//Clear current Number
		public Boolean ClearE()
		{
			// An empty box has nothing to clear.
			if (NumberBox.Text == "0")
			{
				OnError("Number Box is empty");
				return true;
			}

			//Remove Zero
			if (NumberBox.TextLength > 4)
				if (NumberBox.Text.Substring(NumberBox.TextLength - 4, 4) == " + 0" || NumberBox.Text.Substring(NumberBox.TextLength - 4, 4) == " - 0" ||
					NumberBox.Text.Substring(NumberBox.TextLength - 4, 4) == " * 0" || NumberBox.Text.Substring(NumberBox.TextLength - 4, 4) == " / 0" ||
					NumberBox.Text.Substring(NumberBox.TextLength - 4, 4) == " \\ 0")
                {
					// When the last token is only a placeholder, the operator goes with it, so "5
					// + 0" becomes "5", and the method returns at once.
					NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 4, 4);
					return false;
				}

			// Finds the last space. intRemove stays at -1 when the text has only one token.
			Int32 intRemove = NumberBox.TextLength - 1;
			for (; intRemove > -1; intRemove--)
			{
				if (NumberBox.Text[intRemove] == ' ')
					break;
            }
			// Cuts everything after that space: "12 + 34" becomes "12 + ", and a single token such
			// as "34" becomes "".
			NumberBox.Text = NumberBox.Text.Remove(intRemove+1);

			// When a space was found, intRemove now indexes the last character, which is that
			// space, so a placeholder is added. When intRemove is -1, TextLength is 0, so the
			// index is never read.
			if (NumberBox.TextLength > 0 && NumberBox.Text[intRemove] == ' ')
				Insert0();
			// This restores "0" after a single token was wiped.
			if (NumberBox.Text == "")
				Insert0();

			return false;
		}

		//Clear Last Character
		public Boolean Backspace()
		{
			// Nothing is left to delete.
			if (NumberBox.Text == "0")
			{
				OnError("Number Box is empty");
				return true;
			}

			//-0. expression
			if (NumberBox.TextLength > 2 && NumberBox.Text.Substring(NumberBox.TextLength - 3) == "-0.")
            {
				// A signed "0." is removed whole and replaced by the placeholder, for example "5 +
				// -0." becomes "5 + 0".
				NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 3);
				Insert0();
			}
			//0 expression
			else if ((NumberBox.Text[NumberBox.TextLength - 1] == '0' && NumberBox.Text[NumberBox.TextLength - 2] == ' '))
            {
				// The last token is a placeholder, so the operator and its spaces go too: "5 * 0"
				// becomes "5". The method returns early, so no new placeholder is added.
				NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 4);
				return false;
            }
			//PI expression
			else if (NumberBox.Text[NumberBox.TextLength - 1] == 'I')
			{
				// "PI" is removed as a unit, together with a sign just before it. A "0" is then
				// always appended: "5 + -PI" becomes "5 + 0", and "PI" becomes "0".
				NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 2);
				if (NumberBox.TextLength>0 && NumberBox.Text[NumberBox.TextLength - 1] == '-')
					NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 1);

				Insert0();
			}
			//Log, Cos, Tan, Cot, Sqrt expression
			else if (NumberBox.Text[NumberBox.TextLength - 1] == 'n' || NumberBox.Text[NumberBox.TextLength - 1] == 's' ||
					 NumberBox.Text[NumberBox.TextLength - 1] == 'g' || NumberBox.Text[NumberBox.TextLength - 1] == 'p' ||
					 NumberBox.Text[NumberBox.TextLength - 1] == 't')
            {
				// This branch runs only while a function name has no argument yet. A 'r' before
				// the last letter marks "Sqrt" (4 characters), and the other names have 3, so "2 +
				// Sqrt" becomes "2 + " and then "2 + 0".
				if (NumberBox.Text[NumberBox.TextLength - 2] == 'r')
					NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 4);
				else
					NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 3);


				// A sign in front of the removed name goes with it.
				if (NumberBox.TextLength>0 && NumberBox.Text[NumberBox.TextLength - 1] == '-')
					NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 1);

				Insert0();
			}
			else
			{
				// Deletes one character, then any sign it leaves behind, so "-5" becomes "". If a
				// space is now last, a placeholder is added: "12 + 3" becomes "12 + 0". "Sin5"
				// becomes "Sin", which leaves the function pending.
				NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 1);

				if (NumberBox.TextLength>0 && NumberBox.Text[NumberBox.TextLength - 1] == '-')
					NumberBox.Text = NumberBox.Text.Remove(NumberBox.TextLength - 1);

				if (NumberBox.TextLength>0 && NumberBox.Text[NumberBox.TextLength - 1] == ' ')
					Insert0();

			}

			// Any branch that emptied the text falls back to "0".
			if (NumberBox.Text == "")
				Insert0();

			return false;
        }


		//------------------------------------------------------------------
		//----------------------External Mathematics Interpretation----------
		//------------------------------------------------------------------

		//Remove Parsed String
		void RemoveParsedString(Int32 TextLength)
        {
			// Rolls the box back to the first TextLength characters of ParsingText, the text saved
			// when parsing began. This happens only when the box is now longer than that prefix.
			// For example, with "5 + 0" saved and TextLength 4, "5 + 12 * 0" is cut to "5 + ".
			if (NumberBox.TextLength > TextLength)
				NumberBox.Text = ParsingText.Substring(0, TextLength);

			// The placeholder removed from the saved prefix is put back, so "5 + " becomes "5 +
			// 0".
			if (NumberBox.TextLength > 0 && NumberBox.Text[NumberBox.TextLength - 1] == ' ')
				Insert0();
			// A prefix of length 0, saved from a bare "0" box, returns to "0".
			if (NumberBox.Text == "")
				Insert0();
		}


		/// <summary>
		/// Replays a typed string through the key methods, one character at a time. It returns true
		/// on the first refused or unknown character, after RemoveParsedString has restored the
		/// box. It returns false when every character was accepted or the string was empty.
		/// </summary>
		public Boolean MathematicParsing(String strParsing)
		{
			//Remove Empty Space
			for (Int32 intRemove = 0; intRemove < strParsing.Length; intRemove++)
				if (strParsing[intRemove] == ' ')
				{
					// Removing a character shifts the next one into this index, so the index is
					// stepped back to check it again; "1 +  2" becomes "1+2".
					strParsing = strParsing.Remove(intRemove, 1);
					// Without this step, a space that follows another space would be skipped.
					intRemove--;
				}

			//Upper Case
			strParsing = strParsing.ToUpper();

			//Parsing TextLength
			Int32 intParsing;
			// Saves the text for RemoveParsedString. It must be taken before any key method runs.
			ParsingText = NumberBox.Text;
			// intParsing is the prefix kept on rollback. It is 0 when the box holds only the
			// placeholder "0", so the whole text is replaced.
			if (NumberBox.Text != "0")
				intParsing = NumberBox.TextLength;
			else
				intParsing = 0;
			// A trailing placeholder after a space is left out of the kept prefix: "5 + 0" keeps 4
			// characters, "5 + ".
			if (intParsing > 1 && NumberBox.Text[NumberBox.TextLength - 1] == '0' && NumberBox.Text[NumberBox.TextLength - 2] == ' ')
				intParsing--;
			/////////////////


			if (strParsing == "") return false;
			//--------------------
			for(Int32 intMathematic = 0; intMathematic < strParsing.Length; intMathematic++)
            {
				// Letters are matched only as the start of a known name. The bounds checks
				// guarantee that the following characters exist before they are read.
				Char KeyPress = strParsing[intMathematic];
				switch (KeyPress)
				{
					//MATH CONST
					case 'P':
						// After "PI" is inserted, a constant at index 1 behind a leading '-'
						// (which the '-' case passed over) is negated through Sign. Because of
						// short-circuit evaluation, Sign runs only if Const accepted, and a
						// refusal from either one rolls back.
						if ((intMathematic + 1) < strParsing.Length && strParsing[intMathematic + 1] == 'I')
						{
							if (Const("PI") || (intMathematic == 1 && strParsing[0] == '-' && Sign())) { RemoveParsedString(intParsing); return true; }
							intMathematic++;
							break;
						}
						RemoveParsedString(intParsing);
						return true;

					//EXTENDED MATH
					case 'S':
						// "SQRT" is tested before "SIN", since both begin with 'S'. The index then
						// skips the letters of whichever name matched.
						if (intMathematic + 3 < strParsing.Length && strParsing[intMathematic + 1] == 'Q' && strParsing[intMathematic + 2] == 'R' && strParsing[intMathematic + 3] == 'T')
						{
							if (ExtendedMathematics("Sqrt") || (intMathematic == 1 && strParsing[0] == '-' && Sign())) { RemoveParsedString(intParsing); return true; }
							intMathematic += 3;
							break;
						}
						if (intMathematic + 2 < strParsing.Length && strParsing[intMathematic + 1] == 'I' && strParsing[intMathematic + 2] == 'N')
						{
							if (ExtendedMathematics("Sin") || (intMathematic == 1 && strParsing[0] == '-' && Sign())) { RemoveParsedString(intParsing); return true; }
							intMathematic += 2;
							break;
						}
						RemoveParsedString(intParsing);
						return true;
					case 'T':
						if (intMathematic + 2 < strParsing.Length && strParsing[intMathematic + 1] == 'A' && strParsing[intMathematic + 2] == 'N')
						{
							if (ExtendedMathematics("Tan") || (intMathematic == 1 && strParsing[0] == '-' && Sign())) { RemoveParsedString(intParsing); return true; }
							intMathematic += 2;
							break;
						}
						RemoveParsedString(intParsing);
						return true;
					case 'A':
						if (intMathematic + 2 < strParsing.Length && strParsing[intMathematic + 1] == 'B' && strParsing[intMathematic + 2] == 'S')
						{
							if (ExtendedMathematics("Abs") || (intMathematic == 1 && strParsing[0] == '-' && Sign())) { RemoveParsedString(intParsing); return true; }
							intMathematic += 2;
							break;
						}
						RemoveParsedString(intParsing);
						return true;
					case 'L':
						if (intMathematic + 2 < strParsing.Length && strParsing[intMathematic + 1] == 'O' && strParsing[intMathematic + 2] == 'G')
						{
							if (ExtendedMathematics("Log") || (intMathematic == 1 && strParsing[0] == '-' && Sign())) { RemoveParsedString(intParsing); return true; }
							intMathematic += 2;
							break;
						}
						RemoveParsedString(intParsing);
						return true;
					// 'E' is accepted only as the start of "EXP"; a lone 'E' rolls back.
					case 'E':
						if (intMathematic + 2 < strParsing.Length && strParsing[intMathematic + 1] == 'X' && strParsing[intMathematic + 2] == 'P')
						{
							if (ExtendedMathematics("Exp") || (intMathematic == 1 && strParsing[0] == '-' && Sign())) { RemoveParsedString(intParsing); return true; }
							intMathematic += 2;
							break;
						}
						RemoveParsedString(intParsing);
						return true;
					// "COS" and "COT" share "CO" and differ only in the third letter.
					case 'C':
						if (intMathematic + 2 < strParsing.Length && strParsing[intMathematic + 1] == 'O' && strParsing[intMathematic + 2] == 'S')
						{
							if (ExtendedMathematics("Cos") || (intMathematic == 1 && strParsing[0] == '-' && Sign())) { RemoveParsedString(intParsing); return true; }
							intMathematic += 2;
							break;
						}
						if (intMathematic + 2 < strParsing.Length && strParsing[intMathematic + 1] == 'O' && strParsing[intMathematic + 2] == 'T')
						{
							if (ExtendedMathematics("Cot") || (intMathematic == 1 && strParsing[0] == '-' && Sign())) { RemoveParsedString(intParsing); return true; }
							intMathematic += 2;
							break;
						}
						RemoveParsedString(intParsing);
						return true;

					//EXTENDED PARTIAL MATH
					case '%':
						// '%' and '^' need no lookahead; ExtendedPartialMathematics decides alone.
						if (ExtendedPartialMathematics("%"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '^':
						if (ExtendedPartialMathematics("^"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					

					//EXTENDED POSTFIX MATH
					case '!':
						// The factorial is validated against the current token by
						// PostfixMathematics.
						if (PostfixMathematics("!"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;

					//MATH CALCULATION
					case '\\':
						// Two operator characters in a row are refused before any edit, so "5+*3"
						// and "5*-3" both roll back. The next character is read only when one
						// exists.
						if (intMathematic < strParsing.Length - 1)
							if (strParsing[intMathematic + 1] == '+' || strParsing[intMathematic + 1] == '-' ||
								strParsing[intMathematic + 1] == '*' || strParsing[intMathematic + 1] == '/' ||
								strParsing[intMathematic + 1] == '\\')
							{
								RemoveParsedString(intParsing);
								return true;
							}
						// On success the box ends in " \ 0", ready for the next operand.
						if (StandardMathematics("\\"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '/':
						// The same adjacent-operator guard as for '\\'.
						if (intMathematic < strParsing.Length - 1)
							if (strParsing[intMathematic + 1] == '+' || strParsing[intMathematic + 1] == '-' ||
								strParsing[intMathematic + 1] == '*' || strParsing[intMathematic + 1] == '/' ||
								strParsing[intMathematic + 1] == '\\')
							{
								RemoveParsedString(intParsing);
								return true;
							}
						if (StandardMathematics("/"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '*':
						// The same adjacent-operator guard as for '\\'.
						if (intMathematic < strParsing.Length - 1)
							if (strParsing[intMathematic + 1] == '+' || strParsing[intMathematic + 1] == '-' ||
								strParsing[intMathematic + 1] == '*' || strParsing[intMathematic + 1] == '/' ||
								strParsing[intMathematic + 1] == '\\')
							{
								RemoveParsedString(intParsing);
								return true;
							}
						if (StandardMathematics("*"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '+':
						// The same adjacent-operator guard as for '\\'.
						if (intMathematic < strParsing.Length - 1)
							if (strParsing[intMathematic + 1] == '+' || strParsing[intMathematic + 1] == '-' ||
								strParsing[intMathematic + 1] == '*' || strParsing[intMathematic + 1] == '/' ||
								strParsing[intMathematic + 1] == '\\')
							{
								RemoveParsedString(intParsing);
								return true;
							}
						if (StandardMathematics("+"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '-':
						// A '-' followed by another operator is refused, just as for the other
						// operators.
						if (intMathematic < strParsing.Length - 1)
							if (strParsing[intMathematic + 1] == '+' || strParsing[intMathematic + 1] == '-' ||
								strParsing[intMathematic + 1] == '*' || strParsing[intMathematic + 1] == '/' ||
								strParsing[intMathematic + 1] == '\\')
							{
								RemoveParsedString(intParsing);
								return true;
							}

						// A leading minus before a digit, constant or function is kept as a sign,
						// not an operator, when the box is "0" or ends in the " 0" placeholder.
						// The break skips it here, and the digit, constant or function case at
						// index 1 applies it afterwards through Sign.
						if ((NumberBox.Text == "0" && intMathematic < strParsing.Length - 1 && intMathematic == 0 &&
							(strParsing[intMathematic + 1] == '0' || strParsing[intMathematic + 1] == '1' || strParsing[intMathematic + 1] == '2' ||
							strParsing[intMathematic + 1] == '3' || strParsing[intMathematic + 1] == '4' || strParsing[intMathematic + 1] == '5' ||
							strParsing[intMathematic + 1] == '6' || strParsing[intMathematic + 1] == '7' || strParsing[intMathematic + 1] == '8' ||
							strParsing[intMathematic + 1] == '9' || strParsing[intMathematic + 1] == 'P' || strParsing[intMathematic + 1] == 'A' ||
							strParsing[intMathematic + 1] == 'L' || strParsing[intMathematic + 1] == 'S' || strParsing[intMathematic + 1] == 'E' ||
							strParsing[intMathematic + 1] == 'C' || strParsing[intMathematic + 1] == 'T')) ||

							(NumberBox.TextLength > 1 && NumberBox.Text[NumberBox.TextLength - 1] == '0' && NumberBox.Text[NumberBox.TextLength - 2] == ' ' && intMathematic < strParsing.Length - 1 && intMathematic == 0 &&
							(strParsing[intMathematic + 1] == '0' || strParsing[intMathematic + 1] == '1' || strParsing[intMathematic + 1] == '2' ||
							strParsing[intMathematic + 1] == '3' || strParsing[intMathematic + 1] == '4' || strParsing[intMathematic + 1] == '5' ||
							strParsing[intMathematic + 1] == '6' || strParsing[intMathematic + 1] == '7' || strParsing[intMathematic + 1] == '8' ||
							strParsing[intMathematic + 1] == '9' || strParsing[intMathematic + 1] == 'P' || strParsing[intMathematic + 1] == 'A' ||
							strParsing[intMathematic + 1] == 'L' || strParsing[intMathematic + 1] == 'S' || strParsing[intMathematic + 1] == 'E' ||
							strParsing[intMathematic + 1] == 'C' || strParsing[intMathematic + 1] == 'T')))
						{
							break;
						}

                        // The '-' is an operator here. Overwriting index 0 with '0' keeps every
                        // index valid and stops the index-1 cases from finding a '-' there. For
                        // example, box "7" with input "-2" gives "7 - 0", then "7 - 2", not "7 -
                        // -2".
                        strParsing = strParsing.Remove(0,1);
                        strParsing = strParsing.Insert(0,"0");

						// The operator is appended with its placeholder, and the next digit
						// replaces that placeholder.
						if (StandardMathematics("-"))
						{
							RemoveParsedString(intParsing);
							return true;
						}

						break;


					//INTEGER
					case '0':
						// Number either replaces the placeholder or appends the digit. At index 1
						// behind a leading '-' that was kept as a sign, Sign then negates the new
						// number. This applies when the box became a single character ("0" with
						// input "-5" gives "-5") or the digit follows a space ("3 + 0" with input
						// "-4" gives "3 + -4").
						if (Number("0"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
				
                        if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' &&  NumberBox.TextLength == 1 &&Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.Text[NumberBox.TextLength - 2] == ' ' && Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					// The cases for '1' to '9' repeat the '0' case with their own digit. Later
					// digits of "-12" are appended without Sign, because only index 1 triggers it.
					case '1':
						if (Number("1"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
                        if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.TextLength == 1 &&Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.Text[NumberBox.TextLength - 2] == ' ' && Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '2':
						if (Number("2"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
                        if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' &&  NumberBox.TextLength == 1 && Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						if ((intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.Text[NumberBox.TextLength - 2] == ' ' && Sign()))
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '3':
						if (Number("3"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
                        if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.TextLength == 1 &&Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.Text[NumberBox.TextLength - 2] == ' ' &&Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '4':
						if (Number("4"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
                        if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' &&  NumberBox.TextLength == 1 && Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						if ((intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.Text[NumberBox.TextLength - 2] == ' ' &&Sign()))
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '5':
						if (Number("5"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
                        if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.TextLength == 1 && Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.Text[NumberBox.TextLength - 2] == ' ' &&Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '6':
						if (Number("6"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
                        if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.TextLength == 1 &&Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.Text[NumberBox.TextLength - 2] == ' ' &&Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '7':
						if (Number("7"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
                        if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.TextLength == 1 &&Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						if ((intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.Text[NumberBox.TextLength - 2] == ' ' &&Sign()))
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '8':
						if (Number("8"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
                        if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.TextLength == 1 &&Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						if ((intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.Text[NumberBox.TextLength - 2] == ' ' &&Sign()))
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					case '9':
						if (Number("9"))
						{
							RemoveParsedString(intParsing);
							return true;
						}
                        if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.TextLength == 1 &&Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						if (intMathematic == 1 && strParsing[intMathematic - 1] == '-' && NumberBox.Text[NumberBox.TextLength - 2] == ' ' &&Sign())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;

					//POINT
					case '.':
						// Point checks the point against the current number. A refusal rolls back
						// the whole input.
						if (Point())
						{
							RemoveParsedString(intParsing);
							return true;
						}
						break;
					// Any other character ends parsing with a rollback, including letters that do
					// not start a known name.
					default:
						RemoveParsedString(intParsing);
						return true;
				}

			}
			// Every character was accepted and the box keeps the new text.
			return false;
		}

		//Check NumberBox Expression is valid
		public Boolean IsValid()
		{
			// The bare placeholder counts as no expression.
			if (NumberBox.Text == "0")
				return false;
			// An expression that ends in a function name, '%' or '^' still lacks an operand. A
			// trailing " op 0" is not checked here, so "5 + 0" counts as valid.
			if (NumberBox.Text[NumberBox.TextLength - 1] == 's' || NumberBox.Text[NumberBox.TextLength - 1] == 'g' ||
				NumberBox.Text[NumberBox.TextLength - 1] == 'p' || NumberBox.Text[NumberBox.TextLength - 1] == 'n' ||
				NumberBox.Text[NumberBox.TextLength - 1] == 't' || NumberBox.Text[NumberBox.TextLength - 1] == '%' ||
				NumberBox.Text[NumberBox.TextLength - 1] == '^')
				return false;
			// As a side effect, a trailing point is completed before returning true, so "3."
			// becomes "3.0".
			if (NumberBox.Text[NumberBox.TextLength - 1] == '.')
				Insert0();

			return true;
		}

		//Parse to Number from NumberBox
		public Double GetNumber()
		{
			//Zero Expression
			if (NumberBox.Text == "0")
				return 0;

			// A value is parsed only when the whole text is one plain number made of digits, '.'
			// and '-'. Any space, operator or letter makes the result 0, so "2 + 3" returns 0.
			// Invariant culture makes '.' the decimal separator whatever the user's locale.
			for(Int32 intPos = 0;intPos < NumberBox.TextLength; intPos++)
				if (NumberBox.Text[intPos] != '0' && NumberBox.Text[intPos] != '1' && NumberBox.Text[intPos] != '2' && NumberBox.Text[intPos] != '3' &&
					NumberBox.Text[intPos] != '4' && NumberBox.Text[intPos] != '5' && NumberBox.Text[intPos] != '6' && NumberBox.Text[intPos] != '7' && 
					NumberBox.Text[intPos] != '8' && NumberBox.Text[intPos] != '9' && NumberBox.Text[intPos] != '.' && NumberBox.Text[intPos] != '-')
					return 0;

			//Return Value
			return Double.Parse(NumberBox.Text, System.Globalization.CultureInfo.InvariantCulture);
		}

		//Move cursor position of End
		public void MoveCursor(Byte HighlightCount, Boolean Highlight)
		{
			// Without highlighting, the count is forced to 0, so the selection below is an empty
			// caret at the end.
			if(!Highlight)
				HighlightCount = 0;

			// Selects the last HighlightCount characters; for example, (1, true) on "12 + 0"
			// highlights the placeholder "0".
			this.NumberBox.Select(this.NumberBox.TextLength - HighlightCount, HighlightCount);
			// Scrolls so the caret or selection at the end of a long expression stays visible.
			this.NumberBox.ScrollToCaret();
		}

	}
}
