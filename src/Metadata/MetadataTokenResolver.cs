/*
 * Turns metadata tokens into runtime type and field handles, both looked up in the first module of
 * the assembly that holds this class.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common.Startup;
using Common.Metadata;

namespace Common.Metadata
{
	internal class MetadataTokenResolver
	{
		/// <summary>
		/// A token from any other module is read against this handle, so it resolves wrongly or
		/// throws.
		/// </summary>
		internal static ModuleHandle moduleHandle = typeof(MetadataTokenResolver).Assembly.GetModules()[0].ModuleHandle;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle ResolveFieldHandle(int token)
		{
			return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}
	}

}
