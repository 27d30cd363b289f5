/*
 * Exposes a Java class's build constants to .NET as compile-time constants and wraps instances of
 * that class through JNI. The static _members object ties the Java class name to the managed
 * BuildConfig type. The class handle, the threshold properties and the constructor all read their
 * JNI data from _members. Constructing from .NET creates a Java instance through the no-argument
 * constructor, unless a handle is already set.
 */
using System;
using Android.Runtime;
using Com.Lorvodor.Adapters.Applovin;

namespace Com.Lorvodor.Adapters.Applovin
{
	 	// Metadata.xml XPath class reference: path="/api/package[@name='com.lorvodor.adapters.applovin']/class[@name='BuildConfig']"
		[global::Android.Runtime.Register ("com/lorvodor/adapters/applovin/BuildConfig", DoNotGenerateAcw=true)]
		public sealed partial class BuildConfig : global::Java.Lang.Object {
			/// <summary>
			/// Raw JNI class handle, fetched from the shared peer members on every read rather than
			/// cached in a field.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning the static _members makes base Java.Lang.Object calls resolve against this
			/// exact Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
			/// managed type this wrapper stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Built once for the type and shared by all instances; every handle and method lookup
			/// in this class reads it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lorvodor/adapters/applovin/BuildConfig", typeof (BuildConfig));

			/// <summary>
			/// Wraps an existing Java reference; transfer decides whether this wrapper takes
			/// ownership of that reference.
			/// </summary>
			internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.applovin']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
			[global::Android.Runtime.Register ("APPLICATION_ID")]
			[global::System.Obsolete("deprecated")]
			public const string ApplicationId = "com.lorvodor.adapters.applovin";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.applovin']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
			[global::Android.Runtime.Register ("BUILD_TYPE")]
			public const string BuildType = "release";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.applovin']/class[@name='BuildConfig']/field[@name='DEBUG']"
			[global::Android.Runtime.Register ("DEBUG")]
			public const bool Debug = false;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.applovin']/class[@name='BuildConfig']/field[@name='FLAVOR']"
			[global::Android.Runtime.Register ("FLAVOR")]
			public const string Flavor = "";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.applovin']/class[@name='BuildConfig']/field[@name='GitHash']"
			[global::Android.Runtime.Register ("GitHash")]
			public const string GitHash = "45c5db903";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.applovin']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
			[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
			public const string LibraryPackageName = "com.lorvodor.adapters.applovin";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.applovin']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
			[global::Android.Runtime.Register ("VERSION_CODE")]
			public const int VersionCode = 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodor.adapters.applovin']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
			[global::Android.Runtime.Register ("VERSION_NAME")]
			public const string VersionName = "4.3.20";

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorvodor.adapters.applovin']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the base already holds a Java handle, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// Begins a call to the Java constructor with JNI signature "()V", which takes no
				// arguments, and returns a local reference to the new object.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef gives this wrapper ownership of that local reference before the
				// constructor call is finished.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

	}
}
