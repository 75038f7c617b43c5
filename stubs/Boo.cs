// Stand-in for the Boo runtime, which no registry serves: only what PlaySound calls.
using System;

namespace Boo.Lang.Runtime;

public static class RuntimeServices {
	public static object Coerce(object value, Type toType) => Convert.ChangeType(value, toType);
}
