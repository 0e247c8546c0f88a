namespace DelegateBinding;

using System;
using System.Reflection;
using NativeCallSupport;
using Startup;

internal class FieldDelegateBinder
{
	internal static Module TargetModule;

	public FieldDelegateBinder()
	{
		Bootstrapper.Initialize();
	}

	static FieldDelegateBinder()
	{
		Strings.Initialize();
		Bootstrapper.Initialize();
		TargetModule = typeof(FieldDelegateBinder).Assembly.ManifestModule;
	}

	internal static void BindDelegateFields(int typemdt)
	{
		// 33554432 is 0x02000000, the TypeDef table tag, so typemdt is a row number.
		Type type = TargetModule.ResolveType(33554432 + typemdt);
		FieldInfo[] fields = type.GetFields();
		FieldInfo[] array = fields;
		foreach (FieldInfo field in array)
		{
			// Field token 0x04000003 plus 0x06000000 gives 0x0A000003, a MemberRef token with the
			// field's row.
			MethodInfo methodInfo = (MethodInfo)TargetModule.ResolveMethod(field.MetadataToken + 100663296);
			field.SetValue(null, Delegate.CreateDelegate(type, methodInfo));
		}
	}
}
