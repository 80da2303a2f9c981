/*
 * Reads and writes two static values of the Java ClientProperties class through JNI: a listener
 * object and a monetization-enabled flag. Each property accessor invokes the matching Java get/is
 * or set method through the shared _members lookups; the listener crosses as a JNI handle and
 * wrapped peer, the flag as a plain boolean.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Core.Properties
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.properties']/class[@name='ClientProperties']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/properties/ClientProperties", DoNotGenerateAcw=true)]
	public partial class ClientProperties : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		protected ClientProperties (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.properties']/class[@name='ClientProperties']/constructor[@name='ClientProperties' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ClientProperties ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creating a Java instance when this object already wraps one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Static lookup state resolving the Java class by its JNI name; both properties invoke
		/// their getters and setters through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/properties/ClientProperties", typeof (ClientProperties));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.properties']/class[@name='ClientProperties']/method[@name='getListener' and count(parameter)=0]"
			public static unsafe global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener Listener {
				[global::Android.Runtime.Register ("getListener", "()Lcom/unity3d/services/monetization/IUnityMonetizationListener;", "")]
				get {
					const string __id = "getListener.()Lcom/unity3d/services/monetization/IUnityMonetizationListener;";
					try {
						// Called with null arguments since the Java getter takes none; nothing is
						// allocated, which leaves the finally block empty.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// Wraps the returned local reference as an IUnityMonetizationListener,
						// taking ownership of it; a Java null gives null.
						return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[global::Android.Runtime.Register ("setListener", "(Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V", "")]
				set {
					const string __id = "setListener.(Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V";
					try {
						var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// The listener is passed by its existing handle, null as zero; no new
						// reference is made, so only KeepAlive follows, holding the wrapper and
						// its handle until Java returns.
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.StaticMethods.InvokeVoidMethod (__id, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.properties']/class[@name='ClientProperties']/method[@name='isMonetizationEnabled' and count(parameter)=0]"
			public static unsafe bool MonetizationEnabled {
				[global::Android.Runtime.Register ("isMonetizationEnabled", "()Z", "")]
				get {
					const string __id = "isMonetizationEnabled.()Z";
					try {
						// The boolean result is returned as is, with no reference to manage.
						var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
						return __rm;
					} finally {
					}
				}
				[global::Android.Runtime.Register ("setMonetizationEnabled", "(Z)V", "")]
				set {
					const string __id = "setMonetizationEnabled.(Z)V";
					try {
						var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// The bool is passed directly as a JNI boolean argument; no reference is
						// created, so the finally block has nothing to do.
						__args [0] = new global::Java.Interop.JniArgumentValue (value);
						_members.StaticMethods.InvokeVoidMethod (__id, __args);
					} finally {
					}
				}
			}

	}
}
