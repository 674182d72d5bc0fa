// A plain stand-in for the UnityScript runtime (Boo.Lang and UnityScript.Lang), not Unity's:
// only the two calls that the converted scripts make.
using System;
using System.Reflection;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static int UnboxInt32(object value)
		{
			return Convert.ToInt32(value);
		}
	}
}

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		// Reads the named public field or property of the object.
		public static object GetProperty(object target, string name)
		{
			Type type = target.GetType();
			FieldInfo field = type.GetField(name);
			if (field != null)
				return field.GetValue(target);
			PropertyInfo property = type.GetProperty(name);
			if (property != null)
				return property.GetValue(target);
			throw new MissingMemberException(type.Name, name);
		}
	}
}
