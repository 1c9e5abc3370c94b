// Stand-in for Mono.Android's binding attributes and small runtime types (Android.Runtime,
// Java.Interop): what the generated binding code in src/ names, and no more.
using System;

namespace Android.Runtime
{
	/// <summary>Ties a managed type or member to its Java name, JNI signature and connector.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		/// <summary>True for types whose Java class already exists (bindings), false for a managed class's own Java class.</summary>
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	/// <summary>A managed object that stands for a Java object.</summary>
	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>The stand-in JVM calls handlers in-process, so the delegate is used as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}
}
