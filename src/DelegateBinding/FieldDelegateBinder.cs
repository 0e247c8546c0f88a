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

	internal static void BindDelegateFields(int typeRow)
	{
		// 33554432 is 0x02000000, the TypeDef table tag; adding the row typeRow gives the type token.
		Type type = TargetModule.ResolveType(33554432 + typeRow);
		FieldInfo[] fields = type.GetFields();
		foreach (FieldInfo field in fields)
		{
			// Field token 0x04000003 plus 0x06000000 gives 0x0A000003, a MemberRef token with the
			// field's row.
			MethodInfo methodInfo = (MethodInfo)TargetModule.ResolveMethod(field.MetadataToken + 100663296);
			field.SetValue(null, Delegate.CreateDelegate(type, methodInfo));
		}
	}
}
