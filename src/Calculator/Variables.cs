/*
 * Stores a named variable's formula and its value as strings, where an empty value means not yet
 * computed and "#" means a cyclic reference; also sorts boxed doubles in descending order.
 */
using System;
using System.Collections;

namespace Jessamine.Calculator
{
	internal class Variable
	{
		public string name,formula,value;

		public Variable(string name,string formula)
		{
			this.name = name;
			this.formula = formula;
			this.value = "";
		}

		public Variable(string name, string formula,string value)
		{
			this.name = name;
			this.formula = formula;
			this.value = value;
		}

		public bool ValueReady()
		{
			// The "#" check runs first, so a cyclic marker throws instead of counting as a ready
			// value.
			if(value == "#") throw new Exception("Cyclic reference to a variable!");
			return value != "";
		}

		public void ChangeValue(string val)
		{
			value = val;
		}
	}

	public class RewindComparer : IComparer
	{
		/// <summary>
		/// Both arguments are unboxed as double, so any other element type throws
		/// InvalidCastException; for 5.0 and 2.0 this returns -1, putting 5.0 first.
		/// </summary>
		int IComparer.Compare( Object x, Object y )
		{
			// Big numbers first.
			double xd = (double)x, yd = (double)y;
			if(xd == yd) return 0;
			else if(xd>yd) return -1;
			else if(xd<yd) return 1;
			else return 0;
		}
	}
}
