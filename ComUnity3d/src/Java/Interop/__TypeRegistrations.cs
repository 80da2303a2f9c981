using System;

using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// This is scaffolded code for managing the Type Mapping and Assembly Registration at application startup.
	/// </summary>
	class __TypeRegistrations {
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}
		public static void RegisterPackages ()
		{
			// Registers nothing: the package list and the converter array are both empty.
			TypeManager.RegisterPackages (new string[] { }, Array.Empty<Converter<string, Type>> ());
		}
	}
}
