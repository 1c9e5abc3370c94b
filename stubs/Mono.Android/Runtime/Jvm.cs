// Stand-in for the Java VM that sits behind JNIEnv on a device. Java-side objects are plain C#
// objects: the replacement of the bound library (Jar/, lower-case namespaces named after the
// Java packages), the Java classes it uses (JavaSide/), and the host objects that app code makes
// itself (Intent, Parcel, Activity, ...). This class gives them handles, finds their classes and
// members by Java name and signature, keeps the managed peer of each handle, and sends calls on
// an object with a managed peer through the Register connectors, as the Android runtime does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	internal static class Jvm
	{
		const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		sealed class Member
		{
			public string Name, Signature;
			public MethodBase Method;
			public FieldInfo Field;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static readonly List<Member> members = new List<Member> ();
		static readonly Dictionary<(Type, string, string, bool), IntPtr> memberIds = new Dictionary<(Type, string, string, bool), IntPtr> ();
		static readonly Dictionary<(Type, string, string), Delegate> connectors = new Dictionary<(Type, string, string), Delegate> ();
		static Dictionary<string, Type> classes, wrappers;
		static int assembliesSeen;
		static long lastHandle = 0x1000;

		// Handles and peers

		internal static IntPtr HandleOf (object javaObject)
		{
			if (javaObject == null)
				return IntPtr.Zero;
			lock (gate) {
				if (!handles.TryGetValue (javaObject, out var handle)) {
					// Each object gets one handle, a number counted up from 0x1001, and both maps
					// keep it for the life of the process. A real JVM gives references that may
					// differ for one object and that are freed.
					handle = new IntPtr (++lastHandle);
					handles [javaObject] = handle;
					objects [handle] = javaObject;
				}
				return handle;
			}
		}

		internal static object ObjectOf (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (objects.TryGetValue (handle, out var javaObject))
					return javaObject;
			}
			throw new Java.Lang.Throwable ("JNI ERROR: invalid handle 0x" + handle.ToString ("x"));
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate)
				peers [handle] = peer;
		}

		static IJavaObject PeerOf (IntPtr handle)
		{
			lock (gate)
				return peers.TryGetValue (handle, out var peer) ? peer : null;
		}

		/// <summary>The Java-side value of a managed one: a peer's Java object, or the value itself.</summary>
		internal static object ToJava (object value)
		{
			return value is IJavaObject peer ? ObjectOf (peer.Handle) : value;
		}

		/// <summary>The managed value of a Java-side one, as GetObject gives it.</summary>
		internal static object ToManaged (object javaObject, Type type)
		{
			return javaObject == null || javaObject is string ? javaObject : Wrap (HandleOf (javaObject), type);
		}

		/// <summary>GetObject: the registered peer, or a new wrapper of the bound type or interface invoker.</summary>
		internal static IJavaObject Wrap (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = PeerOf (handle);
			if (peer != null && type.IsInstanceOfType (peer))
				return peer;
			var javaObject = ObjectOf (handle);
			for (var c = javaObject.GetType (); c != null; c = c.BaseType) {
				var wrapper = WrapperFor (JavaName (c));
				if (wrapper != null && type.IsAssignableFrom (wrapper))
					return Create (wrapper, handle);
			}
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (type.IsInterface && !string.IsNullOrEmpty (register?.Connector))
				return Create (Type.GetType (register.Connector.Replace ('/', '+') + ", " + type.Assembly.FullName, true), handle);
			if (type == typeof (Java.Lang.Object))
				return new Java.Lang.Object (handle, JniHandleOwnership.DoNotTransfer);
			throw new InvalidCastException ($"Unable to convert instance of type '{JavaName (javaObject.GetType ())}' to type '{type.FullName}'.");
		}

		static IJavaObject Create (Type type, IntPtr handle)
		{
			return (IJavaObject) Activator.CreateInstance (type, AnyInstance, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		// Classes

		internal static bool IsJavaSide (Type type)
		{
			return type.Assembly == typeof (Jvm).Assembly && type.Namespace != null && char.IsLower (type.Namespace [0]);
		}

		internal static string JavaName (Type type)
		{
			if (type == typeof (string))
				return "java/lang/String";
			if (IsJavaSide (type))
				return type.FullName.Replace ('.', '/').Replace ('+', '$');
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			return register != null ? register.Name : "mono/" + type.FullName.Replace ('.', '/').Replace ('+', '_');
		}

		/// <summary>The class of a Java name: Java-side classes first, then host and managed ones.</summary>
		internal static Type ClassFor (string name)
		{
			lock (gate) {
				Scan ();
				if (classes.TryGetValue (name, out var type))
					return type;
			}
			throw new Java.Lang.Throwable ("java.lang.NoClassDefFoundError: " + name);
		}

		static Type WrapperFor (string name)
		{
			lock (gate) {
				Scan ();
				return wrappers.TryGetValue (name, out var type) ? type : null;
			}
		}

		static void Scan ()
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			if (classes != null && assemblies.Length == assembliesSeen)
				return;
			// Classes come from assemblies already loaded, and the scan runs again whenever their
			// count changes. A class in an assembly not yet loaded is not found, where a JVM loads
			// classes on demand.
			assembliesSeen = assemblies.Length;
			classes = new Dictionary<string, Type> ();
			wrappers = new Dictionary<string, Type> ();
			var bindings = assemblies.Where (a => !a.IsDynamic && (a == typeof (Jvm).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android")));
			foreach (var type in bindings.SelectMany (Types)) {
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (IsJavaSide (type))
					classes [JavaName (type)] = type;
				else if (register != null && register.DoNotGenerateAcw && !type.IsInterface)
					wrappers [register.Name] = type;
				else if (register != null && !type.IsInterface)
					classes.TryAdd (register.Name, type);
			}
			foreach (var pair in wrappers.Where (w => w.Value.Assembly == typeof (Jvm).Assembly))
				classes.TryAdd (pair.Key, pair.Value);
		}

		static IEnumerable<Type> Types (Assembly assembly)
		{
			try {
				return assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null);
			}
		}

		// Members

		internal static IntPtr MemberId (Type type, string name, string signature, bool isStatic)
		{
			var key = (type, name, signature, isStatic);
			lock (gate) {
				if (memberIds.TryGetValue (key, out var known))
					return known;
			}
			var member = new Member { Name = name, Signature = signature };
			if (name == "<init>")
				member.Method = type.GetConstructors (AnyInstance).FirstOrDefault (c => Matches (c, signature));
			else if (signature.StartsWith ("("))
				member.Method = Methods (type, isStatic).FirstOrDefault (m => m.Name == name && Matches (m, signature));
			else
				member.Field = type.GetField (name, AnyStatic);
			// Only a Java-side type is refused here. An unknown member of a host or managed type
			// still gets an ID with neither method nor field, so the failure comes later, when the
			// ID is used, where JNI raises NoSuchMethodError at once.
			if (member.Method == null && member.Field == null && IsJavaSide (type))
				throw new Java.Lang.Throwable ($"java.lang.NoSuchMethodError: {JavaName (type)}.{name}{signature}");
			lock (gate) {
				if (!memberIds.TryGetValue (key, out var id)) {
					members.Add (member);
					memberIds [key] = id = new IntPtr (members.Count);
				}
				return id;
			}
		}

		static Member MemberOf (IntPtr id)
		{
			lock (gate)
				return members [(int) id - 1];
		}

		internal static string SignatureOf (IntPtr id) => MemberOf (id).Signature;

		internal static object StaticField (IntPtr id) => MemberOf (id).Field.GetValue (null);

		static IEnumerable<MethodInfo> Methods (Type type, bool isStatic)
		{
			if (isStatic)
				return type.GetMethods (AnyStatic | BindingFlags.FlattenHierarchy);
			var all = type.GetMethods (AnyInstance);
			return type.IsInterface ? all.Concat (type.GetInterfaces ().SelectMany (i => i.GetMethods ())) : all;
		}

		/// <summary>
		/// Parameters match by their descriptors, a class parameter when the signature's class can
		/// be passed to it. A parameter typed object takes any reference: a listener or view
		/// interface is typed so on the Java side, since a managed implementation is no C#
		/// instance of it. Return types are not compared.
		/// </summary>
		static bool Matches (MethodBase method, string signature)
		{
			var parameters = method.GetParameters ();
			var tokens = Parameters (signature);
			if (parameters.Length != tokens.Count)
				return false;
			for (int k = 0; k < tokens.Count; k++) {
				var type = parameters [k].ParameterType;
				if (tokens [k] [0] != 'L' ? Descriptor (type) != tokens [k]
						: type.IsPrimitive || type.IsArray || (type != typeof (object) && !type.IsAssignableFrom (ClassOfDescriptor (tokens [k]))))
					return false;
			}
			return true;
		}

		static Type ClassOfDescriptor (string token)
		{
			var name = token.Substring (1, token.Length - 2);
			return name == "java/lang/String" ? typeof (string) : ClassFor (name);
		}

		static string Descriptor (Type type)
		{
			if (type.IsArray)
				return "[" + Descriptor (type.GetElementType ());
			switch (Type.GetTypeCode (type)) {
			case TypeCode.Boolean: return "Z";
			case TypeCode.SByte: return "B";
			case TypeCode.Char: return "C";
			case TypeCode.Int16: return "S";
			case TypeCode.Int32: return "I";
			case TypeCode.Int64: return "J";
			case TypeCode.Single: return "F";
			case TypeCode.Double: return "D";
			default: return type == typeof (void) ? "V" : "L" + JavaName (type) + ";";
			}
		}

		internal static List<string> Parameters (string signature)
		{
			var tokens = new List<string> ();
			int k = 1;
			while (signature [k] != ')') {
				int start = k;
				while (signature [k] == '[')
					k++;
				k = signature [k] == 'L' ? signature.IndexOf (';', k) + 1 : k + 1;
				tokens.Add (signature.Substring (start, k - start));
			}
			return tokens;
		}

		// Calls

		internal static unsafe object [] Decode (string signature, JValue* args)
		{
			var tokens = Parameters (signature);
			var values = new object [tokens.Count];
			for (int k = 0; k < tokens.Count; k++)
				values [k] = Decode (tokens [k], args [k]);
			return values;
		}

		internal static object [] Decode (string signature, JValue [] args)
		{
			var tokens = Parameters (signature);
			var values = new object [tokens.Count];
			for (int k = 0; k < tokens.Count; k++)
				values [k] = Decode (tokens [k], args [k]);
			return values;
		}

		static object Decode (string token, JValue value)
		{
			switch (token [0]) {
			case 'Z': return value.z;
			case 'I': return value.i;
			case 'J': return value.j;
			case 'F': return value.f;
			case 'D': return value.d;
			default: return ObjectOf (value.l);
			}
		}

		internal static object Construct (IntPtr id, object [] args)
		{
			return Invoke (MemberOf (id).Method, null, args);
		}

		/// <summary>Builds the Java object of the nearest bound class of a managed subclass.</summary>
		internal static object Construct (Type managedType, string signature, object [] args)
		{
			var type = managedType;
			// Walks up to the nearest bound base and builds that class's Java object, where the
			// Android runtime would make an instance of the managed type's own generated Java
			// class.
			while (type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true)
				type = type.BaseType;
			var javaClass = ClassFor (type.GetCustomAttribute<RegisterAttribute> (false).Name);
			return Invoke (MemberOf (MemberId (javaClass, "<init>", signature, false)).Method, null, args);
		}

		internal static object CallStatic (IntPtr id, object [] args)
		{
			return Invoke (MemberOf (id).Method, null, args);
		}

		/// <summary>A call on the Java-side member itself, with no managed override.</summary>
		internal static object CallNonvirtual (IntPtr self, IntPtr id, object [] args)
		{
			var member = MemberOf (id);
			return Invoke (member.Method, ObjectOf (self), args);
		}

		internal static object CallVirtual (IntPtr self, IntPtr id, object [] args)
		{
			var member = MemberOf (id);
			return Call (ObjectOf (self), member.Name, member.Signature, args);
		}

		/// <summary>
		/// A Java virtual call: a method that the object's managed peer overrides or implements
		/// goes through the handler its Register connector names; any other runs the Java-side
		/// member.
		/// </summary>
		internal static object Call (object target, string name, string signature, params object [] args)
		{
			if (target == null)
				throw new Java.Lang.Throwable ($"java.lang.NullPointerException: {name} on a null object reference");
			var handle = HandleOf (target);
			var peer = PeerOf (handle);
			var handler = peer == null ? null : ConnectorOf (peer.GetType (), name, signature);
			if (handler != null)
				return CallHandler (handler, handle, args);
			var method = MemberOf (MemberId (target.GetType (), name, signature, false)).Method;
			if (method == null)
				throw new Java.Lang.Throwable ($"java.lang.AbstractMethodError: {JavaName (target.GetType ())}.{name}{signature}");
			return Invoke (method, target, args);
		}

		static object Invoke (MethodBase method, object target, object [] args)
		{
			try {
				return method is ConstructorInfo ctor ? ctor.Invoke (args) : method.Invoke (target, args);
			} catch (TargetInvocationException e) when (e.InnerException is Java.Lang.Throwable) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} catch (TargetInvocationException e) {
				// Any other exception reaches the caller as a plain Throwable whose message names
				// the C# exception type, where Mono.Android would raise the managed type bound to
				// the Java exception.
				throw new Java.Lang.Throwable (e.InnerException.GetType ().Name + ": " + e.InnerException.Message);
			}
		}

		static object CallHandler (Delegate handler, IntPtr handle, object [] args)
		{
			var types = handler.Method.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var values = new object [types.Length];
			// The JNIEnv argument of a connector handler is zero here, where the runtime passes
			// the thread's JNIEnv pointer. Object arguments become handles only where the
			// handler's parameter is an IntPtr.
			values [0] = IntPtr.Zero;
			values [1] = handle;
			for (int k = 2; k < types.Length; k++)
				values [k] = types [k] == typeof (IntPtr) ? HandleOf (args [k - 2]) : args [k - 2];
			object result;
			try {
				result = handler.DynamicInvoke (values);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			return result is IntPtr returned ? ObjectOf (returned) : result;
		}

		/// <summary>
		/// The handler of a Java method that a managed type implements for a bound interface, or
		/// overrides from a bound class; null when the Java-side member is the one to run.
		/// </summary>
		static Delegate ConnectorOf (Type peerType, string name, string signature)
		{
			var key = (peerType, name, signature);
			lock (gate) {
				if (connectors.TryGetValue (key, out var cached))
					return cached;
			}
			Delegate handler = null;
			foreach (var face in peerType.GetInterfaces ()) {
				var map = peerType.GetInterfaceMap (face);
				for (int k = 0; k < map.InterfaceMethods.Length && handler == null; k++) {
					var register = Registered (map.InterfaceMethods [k], name, signature);
					var target = map.TargetMethods [k];
					if (register != null && IsManagedOnly (target.DeclaringType))
						handler = Overridden (target, name, signature) ?? Handler (face, register.Connector);
				}
			}
			if (handler == null)
				handler = peerType.GetMethods (AnyInstance)
					.Where (m => IsManagedOnly (m.DeclaringType))
					.Select (m => Overridden (m, name, signature))
					.FirstOrDefault (h => h != null);
			lock (gate)
				connectors [key] = handler;
			return handler;
		}

		static Delegate Overridden (MethodInfo method, string name, string signature)
		{
			var bound = method.GetBaseDefinition ();
			var register = bound == method ? null : Registered (bound, name, signature);
			return register == null ? null : Handler (bound.DeclaringType, register.Connector);
		}

		static RegisterAttribute Registered (MethodInfo method, string name, string signature)
		{
			var register = method.GetCustomAttribute<RegisterAttribute> (false);
			return register != null && register.Name == name && register.Signature == signature && !string.IsNullOrEmpty (register.Connector) ? register : null;
		}

		static bool IsManagedOnly (Type type)
		{
			return !IsJavaSide (type) && type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true && type != typeof (Java.Lang.Object);
		}

		/// <summary>"GetXHandler" on the declaring type, or "GetXHandler:Namespace.Type/Nested, Assembly".</summary>
		static Delegate Handler (Type declaringType, string connector)
		{
			var parts = connector.Split (':', 2);
			var type = parts.Length == 2 ? Type.GetType (parts [1].Replace ('/', '+'), true) : declaringType;
			var getter = type.GetMethod (parts [0], AnyStatic, null, Type.EmptyTypes, null);
			return (Delegate) getter.Invoke (null, null);
		}

		// Arrays and lists

		internal static IList NewList (IEnumerable items)
		{
			var list = new java.util.ArrayList ();
			foreach (var item in items)
				list.Add (ToJava (item));
			return list;
		}
	}
}
