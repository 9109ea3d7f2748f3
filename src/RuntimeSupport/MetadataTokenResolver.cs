/*
 * The static constructor takes the first module of the assembly that declares this class and
 * stores its handle. GetTypeHandle and GetFieldHandle then turn integer metadata tokens into
 * runtime type and field handles against that module. The remaining static helpers each wrap one
 * reflection call, and every member is marked NoInlining so it stays a separate call.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace RuntimeSupport
{
	internal partial class MetadataTokenResolver
	{
		internal static ModuleHandle moduleHandle;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandle(int token)
		{
			return MetadataTokenResolver.moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle GetFieldHandle(int token)
		{
			return MetadataTokenResolver.moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataTokenResolver()
		{
			PLXuVrOg6njI2XfkvKOu(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static MetadataTokenResolver()
		{
			// Only element 0 of GetModules is used, so tokens resolve against the first module
			// alone. The runtime runs this before any static member is used, so moduleHandle is
			// set before either resolver reads it.
			MetadataTokenResolver.moduleHandle = MetadataTokenResolver.GetModuleHandle(((object[])MetadataTokenResolver.GetModules(MetadataTokenResolver.GetTypeFromHandle(typeof(MetadataTokenResolver).TypeHandle).Assembly))[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle b)
		{
			return Type.GetTypeFromHandle(b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetModules(object b)
		{
			return ((Assembly)b).GetModules();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ModuleHandle GetModuleHandle(object b)
		{
			return (b as Module).ModuleHandle;
		}
	}
}
