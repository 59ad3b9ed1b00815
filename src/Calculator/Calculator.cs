/*
 * Evaluates arithmetic expressions given as text, using constants and functions declared in a
 * definition section; it also sorts the numbers found in a text and lists declarations. The public
 * Calculate turns the section into a list of ConstFunc entries tagged with brace nesting levels,
 * then hands the expression to a private recursive Calculate. That method scans characters into
 * parallel number and operator lists, recursing into each parenthesis, and then folds powers, then
 * products and quotients, then sums. The angle mode is a static field set by each public Calculate
 * call and read by the angle helpers, so every later call shares it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;

namespace Jessamine.Calculator
{
	/// <summary>
	/// Holds only static members; the private constructor keeps it from being instantiated.
	/// </summary>
	class Calculator
	{
		/// <summary>
		/// Unit in which trigonometric arguments are read and inverse trigonometric results are
		/// returned.
		/// </summary>
		public enum AngleModes{Deg, Rad, Grad }
		public enum SortModes{Ascending, Descending }
		
		
		
		private Calculator(){}
		
		
		
		/// <summary>
		/// Shared by all calls: set by the public Calculate and read by Rad, Deg, Grad and
		/// RadToCurrent.
		/// </summary>
		private static AngleModes AngleMode = AngleModes.Deg;
		/// <summary>
		/// The array index is the case number in MathFunc (for example "log" is 12, which maps to
		/// Math.Log(x, y)), so adding or reordering names needs the same change there. "sum" and
		/// "prod" are handled separately in the expression scanner.
		/// </summary>
		private static readonly string[] MathFunctions = {"sin", "cos", "tan", "asin", "acos", "atan",
			"sinh", "cosh", "tanh", "asinh", "acosh", "atanh", "log", "ln", "exp", "sqrt", "cbrt", "abs",
			"deg", "rad", "grad", "round", "floor", "ceiling", "sign", "divrem", "min", "max","random"};
		// 0 - MathFunctions.Length-1 for the index of functions in MathFunctions
		// -1 = no function, -2 = for user functions
		private static Random rnd=new Random();
		/// <summary>
		/// Calculates a mathematical expression.
		/// </summary>
		/// <param name="inputString">Mathematical expression</param>
		/// <param name="section">Definitions of constants and functions</param>
		/// <param name="angleMode">Angle representation (Deg, Grad, Rad)</param>
		public static double Calculate(string inputString, string section, AngleModes angleMode)
		{
			AngleMode = angleMode;
			// Putting every brace on its own line makes "{" and "}" separate entries, so the loop
			// can raise and lower the nesting level.
			string[] def=section.Replace("{","\n{\n").Replace("}","\n}\n").Split('\n');
			ArrayList UserDefConstFunc = new ArrayList(); //memory for defined constants and functions
			// pi and e sit at level -1 and are formatted with G17, which keeps enough digits for
			// the text to parse back to the same double.
			UserDefConstFunc.Add(new ConstFunc("pi","",string.Format("{0:G17}", Math.PI),-1));
			UserDefConstFunc.Add(new ConstFunc("e","",string.Format("{0:G17}", Math.E),-1));
			int level = 0;
			foreach (string line in def)
			{
				// Text after '#' is a comment. The name goes to v[0] and the formula to v[1];
				// anything after a second '=' is dropped.
				string[] v = line.Split('#')[0].Split('=');
				v[0] = v[0].Trim();
				// Lines with operator or parenthesis characters before '=' are skipped; braces
				// pass this test and are handled just below.
				if (IsIdentifier(v[0]))
				{
					if (v[0] == "{")
					{
						level++;
						continue;
					}
					if (v[0] == "}")
					{
						level--;
						continue;
					}
					// The check ignores case, because names are lowercased before they are stored
					// and looked up.
					if (v[0].ToLower() == "pi" || v[0].ToLower() == "e")
						throw new System.Exception("\""+v[0]+"\" is an built-in constant! Cannot override.\n"
							+"To get its value use parenthesis: ("+v[0]+") = ");
					// A function declared as "f[x;y]" is looked up by "f". The result 1 means the
					// name already exists at this level, 0 means it exists at a deeper level, and
					// -1 means it is absent or an outer-level entry was removed.
					int AlreadyContainsResult = AlreadyContains(v[0].ToLower().Split('[')[0], level, ref UserDefConstFunc);
					if (AlreadyContainsResult == 1)
						throw new System.Exception("\""+v[0]+"\" is declared more than once!\n"+
							"To get its value use parenthesis: ("+v[0]+")");
					// A declaration is stored only if it has a formula and starts with a letter;
					// when a deeper-level entry already exists (result 0), it is ignored.
					if (AlreadyContainsResult == -1 && v.Length > 1 && char.IsLetter(v[0][0]))
					{
						// "F[x;y]=x+y" is stored as name "f" with parameters {"x","y"} and flagged
						// as a function.
						if (v[0].Contains("[") && v[0].Contains("]"))
							UserDefConstFunc.Add(new ConstFunc(v[0].ToLower().Split('[')[0],v[1],true,
								v[0].ToLower().Split('[')[1].Split(']')[0].Split(';'), level));
						else
							UserDefConstFunc.Add(new ConstFunc(v[0].ToLower(),v[1], level));
					}
				}
			}
			return Calculate(inputString, ref UserDefConstFunc);
			
		}//Calculate
		
		
		/// <summary>
		/// Parses one expression level. operators[k] sits between numbers[k] and numbers[k+1].
		/// Subtraction is stored as '+' before a negated number, and each parenthesis, function
		/// call or constant is evaluated first and its value put into numberText as a number.
		/// </summary>
		private static double Calculate(string inputString, ref ArrayList UserDefConstFunc)
		{
			//Removes comments:
			inputString = inputString.Split('#')[0];
			
			inputString=inputString.Trim();
			// Text of the operand being read; it can also hold a value already computed from a
			// parenthesis, constant or function.
			string numberText = "";
			ArrayList numbers = new ArrayList();
			ArrayList operators = new ArrayList();
			// True when an operand is present, which binary operators and the end of the
			// expression need.
			bool notEmpty = false;
			// True right after a completed value such as ")" or "50%"; a digit, name or "(" that
			// follows is then reported as a missing operator.
			bool parenthesisCalculated = false;
			int function = -1;
			// Pending sign of the next operand; each unary minus flips it, so "--3" reads as 3.
			int plus_minus = 1;  // 1 - positive, -1 - negative
			// The user function found by name, used when its "(" is reached.
			ConstFunc g = null;
			
			//Decimal separator char:
			char decimalSeparator;
			try
			{
				// char.Parse throws when the culture separator is not exactly one character, so
				// the catch supplies a fallback.
				decimalSeparator = char.Parse(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
			}
			catch
			{
				decimalSeparator = '.';
			}
			//Number group separator char:
			char groupSeparator;
			try
			{
				groupSeparator = char.Parse(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);
			}
			catch
			{
				groupSeparator = '.';
			}
			
			
			int opening = 0; // '(' for parenthesis
			int closing = 0; // ')'
			// the number of opening and closing parenthesises should be equal!
			for (int i=0;i<inputString.Trim().Length;i++)
			{
				if (inputString.Trim()[i] == '(')
					opening++;
				if (inputString.Trim()[i] == ')')
					closing++;
			}
			if (opening != closing)
				throw new System.Exception("Syntax error in the mathematical formula\n"
				                           +"(Opening and closing parenthesises' number not equal.)");
			
			// Both i and inputString can change inside the loop: i jumps past names and
			// parentheses, and text is inserted for factorials and implicit products.
			for (int i=0;i<inputString.Length;i++)
			{
				char c = inputString[i];
				if (char.IsDigit(c))
				{
					// For example "(2)3".
					if (parenthesisCalculated)
						throw new System.Exception("Syntax error in the mathematical formula\n"
						                           +"(Missing operator before: " +GetVarName(inputString, i)+")");
					numberText = numberText + c;
					notEmpty = true;
				}
				else switch (c)
				{
					case '+':
					case '-':
					case '*':
					case '/':
					case '^':
					case '!':
					case '%': break; // operator
					default:
						// Any other character starts a name.
						if (c!=decimalSeparator && c!=groupSeparator && c!='(' && c!=')' && c!=' ' && c!='\n' && c!='\t') // xyz...
						{
							if (parenthesisCalculated)
								throw new System.Exception("Syntax error in the mathematical formula\n"+
								                           "(Missing operator before: " +GetVarName(inputString, i)+")");
							// Scientific notation: in "2E-3", "E-" is appended to the digits and
							// the exponent digits follow. Only an uppercase E with an explicit
							// sign is accepted.
							if (i+1<inputString.Length && numberText!="")
								if (inputString.Substring(i,2)=="E+" || inputString.Substring(i,2)=="E-")
								{
									numberText+=inputString.Substring(i,2);
									i++;
									notEmpty=true;
									continue;
								}
							// A name directly after digits, as in "2x", is rejected.
							if (numberText != "")
								throw new System.Exception("Syntax error in the mathematical formula\n"+
									"(Missing operator before: " +GetVarName(inputString, i)+")");
							string varname = GetVarName(inputString, i).ToLower();
							// A name is a call only when "(" follows it directly; a space in
							// between makes it a plain name.
							if (inputString.Length > i+varname.Length && inputString[i+varname.Length] == '(')
							{
								//Built-in collection programming
								if (varname=="sum" || varname=="prod")
								{
									//Let's string the content of parenthesis!
									string varinside = inputString.Substring(i+varname.Length+1);
									// The argument runs to the first ")". Every definition whose
									// name starts with the argument text is included, so with a1=2
									// and a2=3, sum(a) gives 5 and prod(a) gives 6. A constant
									// whose value is not ready is evaluated once and then stored.
									int varinlength = varinside.IndexOf(')');
									if (varinlength > 0) // varinlength = length of the content
									{
										varinside = varinside.Substring(0,varinlength).Trim();
										double cumulated;
										if (varname=="sum")
											cumulated=0;
										else
											cumulated=1;
										// sum(name[1;3]) = name[1]+name[2]+name[3]
										foreach (ConstFunc cf in UserDefConstFunc)
										{
											int k;
											for (k = 0; k < cf.name.Length && k < varinside.Length; k++)
											{
												if (cf.name[k] != varinside[k])
													break;
											}
											if (k >= varinside.Length)
											{
												double subresult;
												if (varname=="sum")
													if (cf.ValueReady()) // Formula only calcularted once,
																		 // values stored as strings.
													{
														cumulated += Convert.ToDouble(cf.value);
													}
													else
													{
														cf.ChangeValue("#");
														subresult = Calculate(cf.formula, ref UserDefConstFunc);
														cumulated += subresult;
														cf.ChangeValue(subresult.ToString());
													}
												else
													if (cf.ValueReady()) // Formula only calcularted once,
																		 // values stored as strings.
													{
														cumulated*=Convert.ToDouble(cf.value);
													}
													else
													{
														cf.ChangeValue("#");
														subresult = Calculate(cf.formula, ref UserDefConstFunc);
														cumulated*=subresult;
														cf.ChangeValue(subresult.ToString());
													}
											}
										}
										numberText=cumulated.ToString();
										i+=varinlength+varname.Length+1;
										notEmpty=true;
										parenthesisCalculated = true;
									}
								}
								// A built-in name moves i onto its "(" and sets c to "(", so the
								// parenthesis branch below handles the arguments in this same
								// iteration.
								for (int j=0;j<MathFunctions.Length;j++)
								{
									if (MathFunctions[j] == varname)
									{
										function = j;
										i+=MathFunctions[j].Length;
										c = '(';
										break;
									}
								}
							}
							// Names are matched against declarations. For a user function, i is
							// not advanced; the rest of its letters pass through later iterations
							// without lookup, because function is no longer -1.
							if (function == -1) // not built-in mathfunction found
							{
								//IdentityPriorities
								for (int j = 0; j < UserDefConstFunc.Count; j++)
									if (varname == ((ConstFunc)UserDefConstFunc[j]).name)
									{
										if (((ConstFunc)UserDefConstFunc[j]).function)
										{
											function = -2;
											g=(ConstFunc)UserDefConstFunc[j];
										}
										else
										{
											// A constant's formula is evaluated at its first use,
											// marked "#" while it runs, and its G17 text is stored
											// for reuse.
											if (((ConstFunc)UserDefConstFunc[j]).ValueReady()) // Formula only calcularted once!
											{											   // values stored as strings.
												numberText = ((ConstFunc)UserDefConstFunc[j]).value;
											}
											else
											{
												((ConstFunc)UserDefConstFunc[j]).ChangeValue("#");
												numberText = string.Format("{0:G17}", Calculate(((ConstFunc)UserDefConstFunc[j]).formula, ref UserDefConstFunc));
												((ConstFunc)UserDefConstFunc[j]).ChangeValue(numberText);
											}
											// Leaves i on the last letter of the name; the loop
											// increment moves past it.
											i += varname.Length-1;
											notEmpty = true;
										}
										
									}
								if (numberText.Length == 0 && function != -2)
									throw new System.Exception("Syntax error in the mathematical formula\n"+
										"(Unidentified: " +GetVarName(inputString, i)+")");
							}//if function found
							
						} //if char is a variable name
						break;
				} //SWITCH
				
				if (parenthesisCalculated)
					if (c==decimalSeparator || c==groupSeparator || c== '(') 
						throw new System.Exception("Syntax error in the mathematical formula\n"
						+"(Missing operator before: " +GetVarName(inputString, i)+")");
				
				// Omit whitespaces in the formula
				if (c != ' ')
					parenthesisCalculated = false;
				
				//Accept '-' and '+':
				if (c=='-')
				{
					// After an operand, '-' pushes that operand with its sign and a '+', then
					// negates the next one. "5-3" becomes numbers [5, -3] with ops ['+'], which
					// sums to 2.
					if (notEmpty)
					{
						if (numberText != "" && i > 0)
						{
							numbers.Add(Convert.ToDouble(numberText)*plus_minus);
							plus_minus = 1;
							operators.Add('+');
						}
						numberText="";
						plus_minus *= -1;
					}
					else plus_minus *= -1;
					notEmpty = false;
				}
				if (c=='+')
				{
					// A leading '+' is allowed as a sign; nothing is added for it.
					if (!notEmpty && i!=0)
					    throw new System.Exception("Syntax error in the mathematical formula\n"+
						"(Too many operators!)");

					// A leading '+' only resets the sign; nothing is pushed for it.
					if (i!=0)
					{
						numbers.Add(Convert.ToDouble(numberText)*plus_minus);
						operators.Add('+');
					}
					plus_minus = 1;
					numberText="";
					notEmpty=false;
				}
				//The binder operators has higher priority:
				//Accept '*' and '/' and '^':
				if (c=='*' || c=='/' || c=='^')
				{
					if (!notEmpty)
					    throw new System.Exception("Syntax error in the mathematical formula\n"+
						"(Too many operators!)");
					// A pending minus becomes a separate factor -1 joined by '*'. So "-2^2"
					// becomes -1*2^2 = -4: the sign does not take part in the power.
					if (plus_minus == -1)
					{
						numbers.Add((double)-1);
						operators.Add('*');
					}
					numbers.Add(Convert.ToDouble(numberText));
					operators.Add(c);
					plus_minus = 1;
					numberText = "";
					notEmpty = false;
				}
				//Accept '!' (factorial) and per cent (%)
				if (c=='!')
				{
					// The factorial is expanded into text. "3!" becomes "3!(1*2*3)", numberText is
					// cleared, and the inserted parenthesis is evaluated on the next iterations,
					// giving 6 in place of 3.
					if (!notEmpty)
						throw new System.Exception("Syntax error in the mathematical formula\n"+
						"(Invalid factorial operator!)");
					double operand;
					operand=Convert.ToDouble(numberText);
					StringBuilder str = new StringBuilder("(1");
					if (operand==Math.Floor(operand) && operand > 0)
					{
						for (double j=2;j<=operand;j++)
						{
							str.Append('*');
							str.Append(j);
						}
						str.Append(')');
					}
					else
						throw new System.Exception("Syntax error in the mathematical formula\n"+
						"(Factorial can only be used with positive integers!)");
					numberText="";
					inputString=inputString.Insert(i+1,str.ToString());
				}
				if (c=='%')
				{
					if (!notEmpty)
					    throw new System.Exception("Syntax error in the mathematical formula\n"+
						"(Invalid percentage operator!)");
					// "50%" gives 0.5. parenthesisCalculated is set so that a digit directly after
					// it is rejected.
					numberText= string.Format("{0:G17}", Convert.ToDouble(numberText)/100);
					parenthesisCalculated = true;
					notEmpty = true;
				}
				
				//Accept Decimal separator char:
				if (c==decimalSeparator)
				{
					// ".5" is read as "0.5". notEmpty is cleared so that an operator right after
					// "3." is rejected.
					if (!numberText.Contains(decimalSeparator.ToString()))
					{
						if (numberText != "" )
							numberText += decimalSeparator ;
						else
							numberText += "0" + decimalSeparator;
						notEmpty = false;
					}
					else
						throw new System.Exception("Syntax error in the mathematical formula\n"+
						"(Too many decimal separators!)");
				}
				
				if (c=='(' && i<inputString.Length-1)
				{	// recursive call
					// A number right before '(' multiplies it: 2(3+4) is read as 2*(3+4).
					if (numberText != "" && function == -1)
					{
						// "2(3+4)" is rewritten as "2*(3+4)". The i-- and continue make the loop
						// visit the inserted '*' next.
						inputString = inputString.Insert(i, "*");
						i--;
						continue;
					}
					opening = 1;
					closing = 0;
					// Index of the ")" that matches this "(".
					int index = findPair(inputString, i);
					string inner = inputString.Substring(i+1,index-(i+1)).Trim();
					// Let's make multiplications of parenthesises explicit:
					/* e.g.   1/2(3+4)  equals   1/2*(3+4) = 3.5
					 * no operations outside the parenth
					 * nothing before '('  or  '/' and '*' before!
					 * '^', '!', '%' after it is forbidden!*/
					bool replacedNoop = false;
					// A parenthesis holding only products, after '*', '/' or nothing, is merged
					// into the outer expression instead of being evaluated separately. Example:
					// 1/(3*4) becomes 1/3/4, because after a '/' the inner '*' and '/' are
					// swapped. A following '^', '!' or '%' prevents this, since they apply to the
					// whole parenthesis.
					if (function == -1 && noAddSub(inner) && !nextIsPowerOrFactorialOrPercent(inputString, index+1)
						&& mulDivOrNothingBefore(operators))
					{
						// Trace of "1/(3*4)": "(3*4" is removed and "3/4" inserted, giving
						// "1/3/4)". The ")" that remains sets parenthesisCalculated later. Without
						// a '/' before it, only the "(" is removed. The i-- makes the loop read
						// the first inserted character next.
						if (DivBefore(operators))
						{
							inputString=inputString.Remove(i,inner.Length+1);
							inputString=inputString.Insert(i,swapMulDiv(inner));
						}
						else
							inputString=inputString.Remove(i,1);
						i--;
						replacedNoop=true;
					}
					if (!replacedNoop) // avoids infinite loop
					{
						// The arguments are split at top-level ';', each wrapped in parentheses,
						// and passed to GetFunction. The text it returns is evaluated recursively.
						if (function == -2 && g!=null)
						{
							numberText = string.Format("{0:G17}", Calculate(g.GetFunction(SplitUp(inner)), ref UserDefConstFunc));
						}
						else if(inner.Contains(";"))
						{
							// Two-argument built-ins use only the first two parts, for example
							// divrem(7;3) = 1 and round(2.345;2) = 2.35.
							string[] inners = SplitUp(inner);
							numberText = string.Format("{0:G17}", MathFunc(function, Calculate(inners[0], ref UserDefConstFunc),
							                Calculate(inners[1], ref UserDefConstFunc)));
						}
						else
						{
							// defaultSecondArgument is the second argument when only one is given:
							// log(x) uses base 10, and min/max fall back to the bound that leaves x
							// unchanged.
							double defaultSecondArgument = 0;
							if (function>-1)
							{
								if (MathFunctions[function] == "divrem")
									throw new System.Exception("Syntax error in the mathematical formula\n"+
										"(Correct form of remainder: DivRem(x;y))");
								if (MathFunctions[function] == "log")
									defaultSecondArgument = 10;
								if (MathFunctions[function] == "min")
									defaultSecondArgument = double.MaxValue;
								if (MathFunctions[function] == "max")
									defaultSecondArgument = double.MinValue;
								// random() with empty parentheses returns NextDouble. random(6)
								// keeps the default second argument 0, so MathFunc returns an
								// integer from 0 to 6.
								if (MathFunctions[function] == "random" && inner.Length == 0)
									numberText = string.Format("{0:G17}", rnd.NextDouble());
							}
							// A plain parenthesis has function -1, so MathFunc returns the inner
							// value unchanged. For empty "()", numberText is left as it was.
							if (inner != "")
									numberText = string.Format("{0:G17}", MathFunc(function, Calculate(inner, ref UserDefConstFunc), defaultSecondArgument));
							parenthesisCalculated = true;
						}
						// Moves i to the matching ")"; the loop increment moves past it.
						i = index;
					}
					function = -1;
					notEmpty = true;
				}
				else if (c == '(' && i == inputString.Length-1)
				{
					throw new System.Exception("Syntax error in the mathematical formula\n(Invalid parenthesis!)");
				}
				if (c == ')')
					{
						parenthesisCalculated = true;
					}

			} // for inputString.Length
			
			if (!notEmpty)
				throw new System.Exception("Syntax error in the mathematical formula\n"+
					"(The formula didn't end correctly)");
			// The last operand is pushed, so numbers now has one more entry than operators.
			numbers.Add(Convert.ToDouble(numberText)*plus_minus);
			
			// Computing of powers has a higher priority and must be done before the other operations
			for (int num_index=0; num_index<numbers.Count-1; num_index++)
			{
				// A chain of '^' is folded left to right into its first number: 2^3^2 gives 8,
				// then 64. The consumed exponent slots become 0, which adds nothing to the final
				// sum, but the '^' operators stay in place.
				int start_index = num_index;
				while (num_index < numbers.Count-1 && (char)operators[(num_index)] == '^')
				{
					numbers[start_index] = Math.Pow((double)numbers[start_index], (double)numbers[num_index+1]);
					numbers[num_index+1] = (double)0;
					num_index++;
				}
			}
			
			// Computing of products/quotients has a higher priority and should be done before the other operations
			BackComparer comp=new BackComparer();
			// Each run of '*', '/' and leftover '^' operators is collected: factors go to
			// multiply, divisors go to divide, their slots are set to 0, and the result is written
			// to the run's last slot. For 2*3/4+1, the slots become [0, 0, 1.5, 1], which sums to
			// 2.5.
			ArrayList multiply=new ArrayList();
			ArrayList divide=new ArrayList();
			for (int bigMulDivIndex=0; bigMulDivIndex<numbers.Count-1; bigMulDivIndex++)
			{
				multiply.Clear();
				divide.Clear();
				if ((char)operators[bigMulDivIndex]=='*' || (char)operators[bigMulDivIndex]=='/'
					|| (char)operators[bigMulDivIndex]=='^')
				{
					multiply.Add(numbers[bigMulDivIndex]);
					numbers[bigMulDivIndex] = (double)0;
					if ((char)operators[bigMulDivIndex]=='^' && bigMulDivIndex<operators.Count-1)
						bigMulDivIndex++;	
				}
				
				while ((char)operators[bigMulDivIndex]=='*' || (char)operators[bigMulDivIndex]=='/' ||
				       (char)operators[bigMulDivIndex]=='^')
				{
					if ((char)operators[bigMulDivIndex]=='*')
					{
						multiply.Add(numbers[bigMulDivIndex+1]);
						numbers[bigMulDivIndex+1] = (double)0;
					}
					else if ((char)operators[bigMulDivIndex]=='/')
					{
						divide.Add(numbers[bigMulDivIndex+1]);
						numbers[bigMulDivIndex+1] = (double)0;
					}
					
					if (bigMulDivIndex>=operators.Count-1)
						break;
					bigMulDivIndex++;
				}
				if (multiply.Count>0 || divide.Count>0)
					numbers[bigMulDivIndex]=(double)1;
				
				// A factor equal to a divisor cancels both of them, so 3*5/3 keeps only 5.
				for (int mul=0; mul<multiply.Count; mul++)
				{
					for (int div=0; div<divide.Count; div++)
					{
						//Simplifications:
						if ((double)multiply[mul]==(double)divide[div])
						{
							multiply.RemoveAt(mul);
							divide.RemoveAt(div);
							mul--;
							break;
						}
					}
				}
				
				
			// Both lists are ordered by BackComparer, then applied alternately: multiply[k] first,
			// then divide[k].
			multiply.Sort(comp);
			divide.Sort(comp);

			for (int mul=0; mul<multiply.Count || mul<divide.Count; mul++)
			{
				if (mul<multiply.Count)
					numbers[bigMulDivIndex]=(double)numbers[bigMulDivIndex]*(double)multiply[mul];
				if (mul<divide.Count)
					numbers[bigMulDivIndex]=(double)numbers[bigMulDivIndex]/(double)divide[mul];
			}

			}//bigMulDivIndex
			// The sum of all slots gives the result, since subtractions are stored as negative
			// terms and consumed slots hold 0.
			double result=0;
			for (int num_index=0;num_index<numbers.Count;num_index++)
				result+=(double)numbers[num_index];
			
			return result;
		}
		
		
		/* Sorts the numbers found within "text"; each number must be
		 * separated by anything else (like a space)
		 */
		public static string Sort(string inputString, SortModes mode)
		{
			// strr collects the current number. notEmpty means a decimal separator was just seen,
			// and foundNumber means digits were read since the last number was stored.
			string strr = "";
			ArrayList numbers = new ArrayList();
			string separator = "";
			string assembled = "";
			string backassembled = "";
			bool notEmpty = false;
			bool foundNumber = false;
			// Decimal separator char:
			char decimalSeparator;
			try
			{
				decimalSeparator = char.Parse(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
			}
			catch
			{
				decimalSeparator = '.';
			}
			for (int i=0; i<inputString.Length; i++)
			{
				if (char.IsDigit(inputString[i]))
				{
					foundNumber = true;
					if (!notEmpty)
					{
						strr = strr + inputString[i];
						backassembled = "";
					}
					else
					{
						// The separator is put back only when a digit follows it. If no number is
						// stored yet, a separator that was collected into the output separator by
						// mistake is cleared here.
						strr = strr + decimalSeparator + inputString[i];
						backassembled = "";
						if (numbers.Count == 0)
							separator = "";
						notEmpty = false;
					}
				}
				else
				{
					if (inputString[i] == decimalSeparator)
					{
						notEmpty = true;
					}
					else
					{//End of decimal (or could be unsaved) number...
						notEmpty = false;
						if (strr != "")
						{
							numbers.Add(Convert.ToDouble(strr));
							strr = "";
							foundNumber = false;
						}
					}
					// A '-' directly before a digit, and not inside a number, starts a negative
					// number.
					if (inputString[i] == '-' && strr.Length == 0 && i + 1 < inputString.Length && char.IsDigit(inputString[i + 1]))
						strr = strr + '-';
					else
					{
						// separator collects the text between the first two numbers and is used as
						// the separator on output. assembled is the text before the first number,
						// and backassembled the text after the last number.
						if ((!foundNumber && numbers.Count == 1) || (notEmpty && numbers.Count == 0))
							separator = separator + inputString[i];
						if (!foundNumber && numbers.Count == 0)
							assembled = assembled + inputString[i];
						if (numbers.Count > 1)
							backassembled = backassembled + inputString[i];
					}
				}
			}

			if (strr != "")
			{
				numbers.Add(Convert.ToDouble(strr));
				strr="";
			}
			
			if (numbers.Count==0)
				return inputString; // sort nothing
			
			//Sorting:
			numbers.Sort();
			
			strr = strr + assembled;
			// With a single number, no separator was collected, so a space is used.
			if (separator.Length == 0)
				separator = " ";
			if (mode == SortModes.Ascending)
			{
				for (int i=0;i<numbers.Count-1;i++)
					strr = strr + numbers[i] + separator;
				strr = strr + numbers[numbers.Count-1] + backassembled;
				return strr;
			}
			for (int i=numbers.Count-1;i>0;i--)
				strr = strr + numbers[i] + separator;
			strr = strr + numbers[0] + backassembled;
			return strr;
		}
		
		
		/// <summary>
		/// Creates a declaration listing from a section string.
		/// </summary>
		public static string ListDefinitions(string section)
		{
			// Parses declarations the same way as Calculate, but writes errors as lines instead of
			// throwing. pi and e are not seeded, so only a same-level repeat is reported as a
			// redefinition. Each entry's ToString becomes one line, and the trailing newline is
			// trimmed.
			StringBuilder list = new StringBuilder();
			// Reading in defs
			ArrayList UserDefConstFunc = new ArrayList(); //memory for defined constants and functions
			string[] def=section.Replace("{","\n{\n").Replace("}","\n}\n").Split('\n');
			int level = 0;
			foreach (string line in def)
			{
				string[] v = line.Split('#')[0].Split('=');
				v[0] = v[0].Trim();
				if (IsIdentifier(v[0]))
				{
					if (v[0] == "{")
					{
						level++;
						continue;
					}
					if (v[0] == "}")
					{
						level--;
						continue;
					}
					if (v[0].ToLower() == "pi" || v[0].ToLower() == "e")
						list.AppendLine("Pi or e redefine error on level " + level);
					int AlreadyContainsResult = AlreadyContains(v[0].ToLower().Split('[')[0], level, ref UserDefConstFunc);
					if (AlreadyContainsResult == 1)
						list.AppendLine(v[0] + " redefine error on level " + level);
					if (AlreadyContainsResult == -1 && v.Length > 1 && char.IsLetter(v[0][0]))
					{
						if (v[0].Contains("[") && v[0].Contains("]"))
							UserDefConstFunc.Add(new ConstFunc(v[0].ToLower().Split('[')[0],v[1],true,
								v[0].ToLower().Split('[')[1].Split(']')[0].Split(';'), level));
						else
							UserDefConstFunc.Add(new ConstFunc(v[0].ToLower(),v[1], level));
					}
				}
			}
			foreach (ConstFunc i in UserDefConstFunc)
			{
				list.AppendLine(i.ToString());
			}
			return list.ToString().TrimEnd('\r', '\n');
		}
		
		/// <summary>
		/// Determines the variable name has valid characters in the string
		/// </summary>
		private static bool IsIdentifier(string s)
		{
            // An empty name is rejected. Letters, digits, braces and brackets are all accepted.
            if (s.Length == 0)
				return false;
			foreach (char c in s)
				switch (c)
				{
					case '+':
					case '-':
					case '*':
					case '/':
					case '(':
					case ')':
					case '%':
					case '!':
					case '^': return false;
				}
			return true;
		}
		
		/// <summary>
		/// Executes a mathematical function
		/// </summary>
		/// <param name="FuncIndex">Determines the function call</param>
		private static double MathFunc(int FuncIndex, double x, double y)
		{
			// FuncIndex is the MathFunctions index, and -1 returns x unchanged. y is used only by
			// log, round, divrem, min, max and random; any other index gives NaN.
			switch (FuncIndex)
			{
					case -1: return x; // 'no function'
					case 0: return Math.Sin(Rad(x));
					case 1: return Math.Cos(Rad(x));
					case 2: return Math.Tan(Rad(x));
					// Inverse trigonometric results are in radians and are converted to the
					// current angle mode.
					case 3: return RadToCurrent(Math.Asin(x));
					case 4: return RadToCurrent(Math.Acos(x));
					case 5: return RadToCurrent(Math.Atan(x));
					case 6: return Math.Sinh(x);
					case 7: return Math.Cosh(x);
					case 8: return Math.Tanh(x);
					// Cases 9 to 11 compute asinh, acosh and atanh from their logarithm forms.
					case 9: return Math.Log(x + Math.Sqrt(1+x*x), Math.E);
					case 10: return Math.Log(x + Math.Sqrt(x+1)*Math.Sqrt(x-1), Math.E);
					case 11: return ( Math.Log(1 + x, Math.E) - Math.Log(1 - x, Math.E) ) / 2;
					case 12: return Math.Log(x, y);
					case 13: return Math.Log(x, Math.E);
					case 14: return Math.Exp(x);
					case 15: return Math.Sqrt(x);
					case 16: return Math.Pow(x, (double)1/3);
			        case 17: return Math.Abs(x);
					// Cases 18 to 20 convert x from the current mode into the named unit; in Grad
					// mode, deg(100) = 90.
					case 18: return Deg(x);
					case 19: return Rad(x);
					case 20: return Grad(x);
					case 21: return Math.Round(x,(int)y);
					case 22: return Math.Floor(x);
					case 23: return Math.Ceiling(x);
					case 24: return Math.Sign(x);
					case 25: return x % y;
					case 26: return Math.Min(x,y);
					case 27: return Math.Max(x,y);
					// When y is 0 the result is an integer from 0 to floor(x); otherwise it is
					// from floor(x) to floor(y). For example, random(1;6) gives 1 to 6.
					case 28: if (Math.Floor(y) == 0)
							return rnd.Next((int)Math.Floor(x)+1);
						else return rnd.Next((int)Math.Floor(x),(int)Math.Floor(y)+1);
					
			
					default: return Double.NaN;
			}
			
		}
		
		/// <summary>
		/// Converts x from the current mode to radians; in Deg mode, 90 becomes pi/2.
		/// </summary>
		private static double Rad(double x)
		{
			switch(AngleMode)
			{
				case AngleModes.Deg: return (x / 180 * Math.PI);
				case AngleModes.Grad: return (x / 200 * Math.PI);
				case AngleModes.Rad: return x; //rad
				default: return x; //rad
			}
		}
		private static double Deg(double x)
		{
			switch(AngleMode)
			{
				case AngleModes.Deg: return x; //deg
				case AngleModes.Grad: return x * 90 / 100; //grad
				case AngleModes.Rad: return (x * 180 / Math.PI); //rad
				default: return x;
			}
		}
		private static double Grad(double x)
		{
			switch(AngleMode)
			{
				case AngleModes.Deg: return (x * 100 / 90);
				case AngleModes.Grad: return x; //grad
				case AngleModes.Rad: return (x * 200 / Math.PI); //rad
				default: return x;
			}
		}
		/// <summary>
		/// Converts radians to the current mode, the inverse of Rad.
		/// </summary>
		private static double RadToCurrent(double x)
		{
				switch(AngleMode)
			{
				case AngleModes.Deg: return x * 180 / (Math.PI); // rad to deg
				case AngleModes.Grad: return x * 200 / (Math.PI); // rad to grad
				case AngleModes.Rad: return x; //rad
				default: return x; //rad
			}
		}
		
		/// <summary>
		/// Gets the variable name from the inputString
		/// </summary>
		private static string GetVarName(string x, int start)
		{
			// Reads letters, underscores and digits starting at start; a digit at string position
			// 0 stops the name. "x2+1" read from 0 gives "x2".
			StringBuilder sb=new StringBuilder();
			int i=start;
			while(i<x.Length)
			{
				if (char.IsLetter(x[i]) || (i>0 && char.IsDigit(x[i])) || x[i]=='_') {}
				else break;
				sb.Append(x[i++]);
			}
			return sb.ToString();
		}
		
		private static bool noAddSub(string x)
		{
			// Returns true when x has no top-level '+' and each top-level '-' is a sign after '*'
			// or '/', or at the start. "2*-3" and "-3*2" are true; "2-3" is false. Nested
			// parentheses are skipped.
			for (int i = 0; i < x.Length; i++)
			{
				if (x[i] == '+')
					return false;
				if (x[i] == '-')
				{
					for (int j = i; ; j--)
					{
						if (j < 0)
							break;
						if (x[j] == ' ' || x[j] == '\t' || x[j] == '-')
							continue;
						if (x[j] != '*' && x[j] != '/')
							return false;
						break;
					}
				}
				if (x[i] == '(') //not the goal
					i = findPair(x, i); //skip
			}
			return true;
		}
		
		private static string swapMulDiv(string x)
		{
			// Swaps '*' and '/' at the top level only: "3*4/(5*6)" becomes "3/4*(5*6)".
			StringBuilder ret = new StringBuilder();
			for (int i = 0; i < x.Length; i++)
			{
				if (x[i] == '*')
					ret.Append('/');
				else if (x[i] == '/')
					ret.Append('*');
				else if (x[i] == '(') //don't go into parentheses
				{
					int j = findPair(x, i);
					ret.Append(x.Substring(i, j-i+1));
					i = j;
				}
				else
					ret.Append(x[i]);
			}
			return ret.ToString();
		}
		
		/// <summary>
		/// Determines the ')' char which is pairwise in relation to the '(' of "openIndex"
		/// </summary>
		private static int findPair(string x, int openIndex)
		{
			// Returns the index of the matching ")": "(a(b))" from 0 gives 5. Running past the end
			// throws IndexOutOfRangeException, which is turned into a syntax error.
			int i = openIndex+1;
			int openCount = 1;
			int closeCount=0;
			try
			{
				while (openCount != closeCount)
				{
					if (x[i] == '(')
						openCount++;
					if (x[i] == ')')
						closeCount++;
					i++;
				}
			}
			catch
			{
				throw new System.Exception("Syntax error in the mathematical formula\n(Invalid parenthesis!)");
			}
			return i - 1;
		}
		
		private static bool nextIsPowerOrFactorialOrPercent(string x, int index)
		{
			// Looks past whitespace after a ")" for the next operator.
			for ( ; index < x.Length; index++)
				if (!char.IsWhiteSpace(x[index]))
					break;
			return (index < x.Length && (x[index] == '^' || x[index] == '!' || x[index] == '%'));
		}
		
		private static bool mulDivOrNothingBefore(ArrayList op)
		{
			if (op.Count == 0)
				return true;
			// Subtraction is stored as '+', so a sum or difference before the parenthesis gives
			// false.
			return ((char)op[op.Count-1] == '*' || (char)op[op.Count-1] == '/');
		}
		
		private static bool DivBefore(ArrayList op)
		{
			if (op.Count == 0)
				return false;
			return ((char)op[op.Count-1] == '/');
		}
		
		private static int AlreadyContains(string x, int level, ref ArrayList variables)
		{
			// An entry from an outer level is removed, so the caller adds the new declaration in
			// its place.
			for (int i = 0; i < variables.Count; i++)
			{
				ConstFunc c = (ConstFunc)variables[i];
				if (c.name == x)
				{
					if (c.level == level)
						return 1;
					if (c.level > level)
						return 0;
					if (c.level < level)
					{
						variables.RemoveAt(i);
						return -1;
					}
				}
			}
			return -1;
		}
		
		/// <summary>
		/// Splits up the arguments at the top-level semicolons, each part enclosed in parentheses
		/// </summary>
		private static string[] SplitUp(string x)
		{
			// "a;(b;c)" gives "(a)" and "((b;c))". Semicolons inside parentheses do not split, and
			// an empty part after a final ';' is dropped.
			ArrayList parts = new ArrayList();
			int lastindex = 0;
			int opennum = 0;
			for (int i = 0; i < x.Length; i++)
			{
				if (x[i] == '(')
					opennum++;
				else if (x[i] == ')')
					opennum--;
				else if (opennum == 0 && x[i] == ';')
				{
					parts.Add('(' + x.Substring(lastindex, i - lastindex) + ')');
					lastindex = i+1;
				}
			}
			if (lastindex < x.Length)
				parts.Add('(' + x.Substring(lastindex, x.Length - lastindex) + ')');
			return (string[])parts.ToArray(typeof(string));
		}
	}
}
