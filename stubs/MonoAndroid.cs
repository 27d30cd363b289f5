// Stand-in for Mono.Android, the runtime that hosts a .NET-for-Android binding library on a
// device. Plain C#, no JVM and no JNI: a handle is a number that this file hands out. It holds
// only the members that the bound library uses.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
		}

		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}

namespace Java.Interop {
	public readonly struct JniObjectReference {
		static long last_handle;

		JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }

		// A reference never handed out before, and never zero.
		internal static JniObjectReference CreateNew ()
		{
			return new JniObjectReference ((IntPtr) Interlocked.Increment (ref last_handle));
		}
	}

	public sealed class JniType {
		static readonly ConcurrentDictionary<string, JniType> types = new ConcurrentDictionary<string, JniType> ();

		JniType ()
		{
			PeerReference = JniObjectReference.CreateNew ();
		}

		public JniObjectReference PeerReference { get; }

		// One Java class a JNI type name, so the same name always yields the same class handle.
		internal static JniType ForName (string jniTypeName)
		{
			return types.GetOrAdd (jniTypeName, name => new JniType ());
		}
	}

	public struct JniArgumentValue {
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = JniType.ForName (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
		}

		public JniType JniPeerType { get; }

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods ();
	}

	public sealed class JniInstanceMethods {
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return JniObjectReference.CreateNew ();
		}

		// On a device this runs the Java constructor; the stand-in's object needs nothing more.
		public unsafe void FinishCreateInstance (string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters)
		{
		}
	}

	public static class TypeManager {
		static readonly ConcurrentDictionary<string, Converter<string, Type>> package_lookups = new ConcurrentDictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				package_lookups [packages [i]] = lookups [i];
		}

		// Each mapping reads "java/type:Managed.Type".
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			var prefix = javaType + ":";
			foreach (var mapping in mappings)
				if (mapping.StartsWith (prefix, StringComparison.Ordinal))
					return mapping.Substring (prefix.Length);
			return null;
		}
	}
}

namespace Java.Lang {
	public class Object {
		static readonly Java.Interop.JniPeerMembers members = new Android.Runtime.XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return members;
			}
		}

		protected virtual IntPtr ThresholdClass {
			get {
				return members.JniPeerType.PeerReference.Handle;
			}
		}

		protected virtual Type ThresholdType {
			get {
				return members.ManagedPeerType;
			}
		}

		// The stand-in holds no JNI reference to free, so transfer changes nothing here.
		protected void SetHandle (IntPtr value, Android.Runtime.JniHandleOwnership transfer)
		{
			Handle = value;
		}
	}
}
