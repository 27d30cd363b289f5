using System;
using System.Reflection;
using Android.Runtime;
using Com.Lorvodor.Adapters.Applovin;
using Java.Interop;
using Xunit;

public class BindingTests {
	[Fact]
	public void BuildInfo ()
	{
		Assert.Equal ("4.3.20", BuildConfig.VersionName);
		Assert.Equal (1, BuildConfig.VersionCode);
		Assert.Equal ("45c5db903", BuildConfig.GitHash);
		Assert.Equal ("release", BuildConfig.BuildType);
		Assert.False (BuildConfig.Debug);
		Assert.Equal ("com.lorvodor.adapters.applovin", BuildConfig.LibraryPackageName);
	}

	[Fact]
	public void PeerIsCreatedAndWrapped ()
	{
		var first = new BuildConfig ();
		var second = new BuildConfig ();
		Assert.NotEqual (IntPtr.Zero, first.Handle);
		Assert.NotEqual (first.Handle, second.Handle);
		Assert.Equal (typeof (BuildConfig), first.JniPeerMembers.ManagedPeerType);

		// JniType.ForName caches by Java name, so a second members object for the same name yields
		// the same class handle that class_ref must match, while java/lang/Object gets a different
		// one.
		var javaClass = new XAPeerMembers ("com/lorvodor/adapters/applovin/BuildConfig", typeof (BuildConfig)).JniPeerType.PeerReference.Handle;
		var javaObject = new Java.Lang.Object (IntPtr.Zero, JniHandleOwnership.DoNotTransfer).JniPeerMembers.JniPeerType.PeerReference.Handle;
		Assert.Equal (javaClass, BuildConfig.class_ref);
		Assert.NotEqual (javaObject, BuildConfig.class_ref);

		Assert.Equal (first.Handle, new BuildConfig (first.Handle, JniHandleOwnership.DoNotTransfer).Handle);
	}

	[Fact]
	public void TypeRegistrationsLookUpJavaTypes ()
	{
		__TypeRegistrations.RegisterPackages ();
		var lookup = typeof (__TypeRegistrations).GetMethod ("Lookup", BindingFlags.NonPublic | BindingFlags.Static);
		var mappings = new [] { "com/lorvodor/adapters/applovin/BuildConfig:Com.Lorvodor.Adapters.Applovin.BuildConfig" };
		Assert.Equal (typeof (BuildConfig), lookup.Invoke (null, new object [] { mappings, "com/lorvodor/adapters/applovin/BuildConfig" }));
		// A Java name that only begins the mapped one is not mapped.
		Assert.Null (lookup.Invoke (null, new object [] { mappings, "com/lorvodor/adapters/applovin/Build" }));
	}
}
