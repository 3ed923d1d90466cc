// A plain stand-in for the UnityScript and Boo runtimes, not the runtimes themselves: only the
// members the decompiled scripts call.
using System.Collections.Generic;

namespace UnityScript.Lang {

	// An untyped list; setting an index past its end grows it.
	public class Array {
		readonly List<object> items = new List<object>();
		
		public object this[int index] {
			get { return items[index]; }
			set {
				while(items.Count <= index)
					items.Add(null);
				items[index] = value;
			}
		}
	}
}

namespace Boo.Lang.Runtime {

	public static class RuntimeServices {
		// Gives the value back when it already is of that type or is null, and converts it otherwise.
		public static object Coerce (object value, System.Type toType) {
			if(value == null || toType.IsInstanceOfType(value))
				return value;
			return System.Convert.ChangeType(value, toType);
		}
	}
}
