// Stand-in for Mono.Android's JNIEnv: the JNI calls that the generated binding code makes, carried
// out by the stand-in JVM (Jvm.cs) instead of a device's Java VM.
using System;
using System.Collections;
using System.Linq;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		// Classes, objects and references

		public static IntPtr FindClass (string className)
		{
			return Jvm.HandleOf (Jvm.ClassFor (className));
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.HandleOf (Jvm.ObjectOf (jobject).GetType ());

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => ClassOf (jclass).IsInstanceOfType (Jvm.ObjectOf (jobject));

		public static string GetClassNameFromInstance (IntPtr jobject) => Jvm.JavaName (Jvm.ObjectOf (jobject).GetType ()).Replace ('/', '.');

		/// <summary>
		/// Gives back the same handle instead of making a new reference, and the two Delete calls
		/// below free nothing. In JNI each reference that is made must be deleted once; here a
		/// handle stays valid for the life of the process and may be deleted any number of times.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static void DeleteLocalRef (IntPtr jobject) { }

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		static Type ClassOf (IntPtr jclass) => (Type) Jvm.ObjectOf (jclass);

		// Strings and arrays

		public static IntPtr NewString (string text) => Jvm.HandleOf (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) Jvm.ObjectOf (value);

		public static IntPtr NewArray (string [] array) => Jvm.HandleOf (array?.Clone ());

		public static IntPtr NewArray (int [] array) => Jvm.HandleOf (array?.Clone ());

		public static void CopyArray (IntPtr src, string [] dest) => ((Array) Jvm.ObjectOf (src)).CopyTo (dest, 0);

		public static void CopyArray (IntPtr src, int [] dest) => ((Array) Jvm.ObjectOf (src)).CopyTo (dest, 0);

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var array = (Array) Jvm.ObjectOf (array_ptr);
			if (array == null)
				return null;
			var copy = Array.CreateInstance (element_type, array.Length);
			Array.Copy (array, copy, array.Length);
			return copy;
		}

		// Members

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.MemberId (ClassOf (kls), name, signature, false);

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Jvm.MemberId (ClassOf (kls), name, signature, true);

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Jvm.MemberId (ClassOf (kls), name, signature, true);

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID) => Jvm.HandleOf (Jvm.StaticField (fieldID));

		// Object creation: a bound class through its constructor ID; a managed subclass through
		// the Java class of its nearest bound base; an implementor through its own Java class.

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
			=> Jvm.HandleOf (Jvm.Construct (constructorId, Jvm.Decode (Jvm.SignatureOf (constructorId), constructorParameters)));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
			=> Jvm.HandleOf (Jvm.Construct (constructorId, Jvm.Decode (Jvm.SignatureOf (constructorId), constructorParameters)));

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
			=> Jvm.HandleOf (Jvm.Construct (type, jniCtorSignature, Jvm.Decode (jniCtorSignature, constructorParameters)));

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
			=> Jvm.HandleOf (Jvm.Construct (type, jniCtorSignature, Jvm.Decode (jniCtorSignature, constructorParameters)));

		/// <summary>
		/// Checks only that the class is known, then ignores the signature and arguments and
		/// returns a bare java.lang.Object, whereas Mono.Android makes an instance of the named
		/// class through its constructor.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
		{
			Jvm.ClassFor (jniClassName);
			return Jvm.HandleOf (new java.lang.Object ());
		}

		/// <summary>
		/// Empty in this stub, since StartCreateInstance above has already run the constructor;
		/// Mono.Android only allocates the object there and runs the constructor here.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }

		// Calls

		static object Virtual (IntPtr jobject, IntPtr jmethod, JValue* parms)
			=> Jvm.CallVirtual (jobject, jmethod, Jvm.Decode (Jvm.SignatureOf (jmethod), parms));

		static object Nonvirtual (IntPtr jobject, IntPtr jmethod, JValue* parms)
			=> Jvm.CallNonvirtual (jobject, jmethod, Jvm.Decode (Jvm.SignatureOf (jmethod), parms));

		static object Static (IntPtr jmethod, JValue* parms)
			=> Jvm.CallStatic (jmethod, Jvm.Decode (Jvm.SignatureOf (jmethod), parms));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Virtual (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Virtual (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Virtual (jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Virtual (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Virtual (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Virtual (jobject, jmethod, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => (long) Virtual (jobject, jmethod, null);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => (float) Virtual (jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Jvm.HandleOf (Virtual (jobject, jmethod, null));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jvm.HandleOf (Virtual (jobject, jmethod, parms));

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Nonvirtual (jobject, jmethod, null);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Nonvirtual (jobject, jmethod, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool) Nonvirtual (jobject, jmethod, null);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int) Nonvirtual (jobject, jmethod, null);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (long) Nonvirtual (jobject, jmethod, null);
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (float) Nonvirtual (jobject, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Jvm.HandleOf (Nonvirtual (jobject, jmethod, null));

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Static (jmethod, parms);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Static (jmethod, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Jvm.HandleOf (Static (jmethod, parms));
	}

	/// <summary>Stand-in for Mono.Android's JavaList&lt;T&gt;: a managed list to a Java ArrayList and back.</summary>
	public class JavaList<T>
	{
		public static IntPtr ToLocalJniHandle (System.Collections.Generic.IList<T> items)
			=> items == null ? IntPtr.Zero : Jvm.HandleOf (Jvm.NewList ((IEnumerable) items));

		public static System.Collections.Generic.IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (IList) Jvm.ObjectOf (handle);
			return list?.Cast<object> ().Select (item => (T) Jvm.ToManaged (item, typeof (T))).ToList ();
		}
	}
}
