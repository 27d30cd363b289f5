/*
 * Prints the bound library's build constants, then constructs two peer objects and prints each
 * one's handle and managed peer type.
 */
using System;
using Com.Lorvodor.Adapters.Applovin;

// The Android runtime's part at start-up: it registers the library's Java packages.
typeof (BuildConfig).Assembly.GetType ("Java.Interop.__TypeRegistrations").GetMethod ("RegisterPackages").Invoke (null, null);

Console.WriteLine ($"LibraryPackageName: {BuildConfig.LibraryPackageName}");
Console.WriteLine ($"VersionName: {BuildConfig.VersionName}");
Console.WriteLine ($"VersionCode: {BuildConfig.VersionCode}");
Console.WriteLine ($"BuildType: {BuildConfig.BuildType}");
Console.WriteLine ($"Debug: {BuildConfig.Debug}");
Console.WriteLine ($"Flavor: {BuildConfig.Flavor}");
Console.WriteLine ($"GitHash: {BuildConfig.GitHash}");

// Two passes show whether each construction gets its own handle.
for (int i = 1; i <= 2; i++) {
	var peer = new BuildConfig ();
	Console.WriteLine ($"Peer {i}: Handle {peer.Handle}, ManagedPeerType {peer.JniPeerMembers.ManagedPeerType}");
}
