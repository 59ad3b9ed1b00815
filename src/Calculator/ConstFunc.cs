/*
 * Holds one named constant or user function: its formula text, a computed value kept as a string,
 * and a level number. Constants start with no value and get one through ChangeValue. ValueReady
 * reports whether that has happened and treats "#" as a cycle. Functions keep lowercased parameter
 * names. GetFunction puts argument strings in place of those names wherever they appear as whole
 * words, and returns new formula text, not a number.
 */
using System;
using System.Collections.Generic;

namespace Jessamine.Calculator
{ 
    class ConstFunc
    {
        public string name;
        public string formula;
        /// <summary>
        /// Empty means not computed yet; ValueReady throws when it holds "#".
        /// </summary>
        public string value;
        public bool function;
        /// <summary>
        /// ToString prints this number minus one.
        /// </summary>
        public int level;

        public string[] functionVariables;

        public ConstFunc(string name, string formula, int level)
        {
            this.name = name;
            this.formula = formula;
            value = "";
            this.level = level;
            function = false;
        }

        public ConstFunc(string name, string formula, string value, int level)
        {
            this.name = name;
            this.formula = formula;
            this.value = value;
            this.level = level;
            function = false;
        }

        /// <summary>
        /// Parameter names are stored lowercased so that GetFunction can match them in the formula
        /// regardless of case.
        /// </summary>
        public ConstFunc(string name, string formula, bool isFunction, string[] functionVariables, int level)
        {
            this.name = name;
            this.formula = formula;
            value = "";
            this.level = level;
            function = isFunction;
            this.functionVariables = new string[functionVariables.Length];
            for (int i = 0; i < functionVariables.Length; i++)
                this.functionVariables[i] = functionVariables[i].ToLower();
        }

        public string GetFunction(string[] values)
        {
            // Example: formula "x*y+xy" with parameters x, y and values "2", "3" gives "2*3+xy".
            // The trailing xy stays because each of its letters touches the other.
            string formulaVal = formula;

            // Values are matched to parameters by position, so the counts must be equal.
            if (functionVariables.Length != values.Length)
                throw new Exception(name + " function needs exactly " + functionVariables.Length + " parameters!");

            // One pass over the formula, so an inserted value is never scanned again.
            for (int i2 = 0; i2 < formulaVal.Length; i2++)
            {
                for (int i = 0; i < functionVariables.Length; i++)
                {
                    // The first test keeps Substring inside the string. The comparison ignores
                    // case because the parameter names are already lowercase.
                    if (i2 < formulaVal.Length - functionVariables[i].Length+1 && formulaVal.Substring(i2, functionVariables[i].Length).ToLower() == functionVariables[i])
                    {
                        // A match counts only as a whole name. A letter, digit or underscore just
                        // before or after it makes it part of a longer identifier, so it is
                        // skipped.
                        if (!((i2 > 0 && (Char.IsDigit(formulaVal[i2 - 1]) || Char.IsLetter(formulaVal[i2 - 1]) || formulaVal[i2-1]=='_')) ||
                            (i2 + functionVariables[i].Length < formulaVal.Length && (Char.IsDigit(formulaVal[i2 + functionVariables[i].Length]) || Char.IsLetter(formulaVal[i2 + functionVariables[i].Length]) || formulaVal[i2 + functionVariables[i].Length] == '_'))))
                        {
                            formulaVal = formulaVal.Remove(i2, functionVariables[i].Length);
                            formulaVal = formulaVal.Insert(i2, values[i]);
                            // Moves to the last inserted character, so the loop's increment
                            // continues right after the value. An empty value leaves the next pass
                            // at the same index, which now holds the following character.
                            i2 += values[i].Length - 1;
                            // Once one parameter has been replaced here, no other parameter is
                            // tried at this position.
                            break;
                        }
                    }
                }
            }

            return formulaVal;
        }

        public bool ValueReady()
        {
            // Functions never count as ready values.
            if (function)
                return false;
            else if (value == "#")
                throw new Exception("Cyclic reference to a variable!");
            else
                return value != "";
        }

        public void ChangeValue(string val)
        {
            value = val;
        }

        public override string ToString()
        {
            // Example: level 2, name "f" and parameters a, b give "1) f[a;b]".
            return (level - 1).ToString() + ") " + name + FunctionPrototype();
        }

        private string FunctionPrototype()
        {
            // Non-functions return before the array is read; their constructors never assign
            // functionVariables.
            if (!function)
                return "";
            else if (functionVariables.Length == 0)
                return "[]";

            string retVal = "[";

            for (int i = 0; i < functionVariables.Length - 1; i++)
                retVal = retVal + functionVariables[i] + ";";

            return retVal + functionVariables[functionVariables.Length - 1] + "]";
        }
    }
}
