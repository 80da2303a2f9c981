/*
 * Wraps the Java enum Store for managed code. It gives one property per constant, ValueOf for
 * lookup by name and Values for the full list. All members share the static _members table, which
 * binds the Java class and resolves its static fields and methods by keys that join the name and
 * the JNI signature. Results come back as JNI local references and are passed to managed wrappers
 * with TransferLocalRef, so each wrapper owns the reference it was given.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core {
	/// <summary>
	/// Registered against the Java enum class. DoNotGenerateAcw means no Java wrapper class is
	/// emitted for this type, so Java code uses the existing class directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/Store", DoNotGenerateAcw=true)]
	public sealed class Store : global::Java.Lang.Enum {


		/// <summary>
		/// Like every constant getter here, this does a JNI static field read on each access and
		/// returns a wrapper. This code caches no instance, so compare constants with Equals rather
		/// than by managed reference.
		/// </summary>
		[global::Android.Runtime.Register ("AMAZON_APP_STORE")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Store AmazonAppStore {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (_members.StaticFields.GetObjectValue ("AMAZON_APP_STORE.Lcom/unity3d/services/purchasing/core/Store;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("APPLE_APP_STORE")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Store AppleAppStore {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (_members.StaticFields.GetObjectValue ("APPLE_APP_STORE.Lcom/unity3d/services/purchasing/core/Store;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CLOUD_MOOLAH")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Store CloudMoolah {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (_members.StaticFields.GetObjectValue ("CLOUD_MOOLAH.Lcom/unity3d/services/purchasing/core/Store;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FACEBOOK_STORE")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Store FacebookStore {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (_members.StaticFields.GetObjectValue ("FACEBOOK_STORE.Lcom/unity3d/services/purchasing/core/Store;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GOOGLE_PLAY")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Store GooglePlay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (_members.StaticFields.GetObjectValue ("GOOGLE_PLAY.Lcom/unity3d/services/purchasing/core/Store;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MAC_APP_STORE")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Store MacAppStore {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (_members.StaticFields.GetObjectValue ("MAC_APP_STORE.Lcom/unity3d/services/purchasing/core/Store;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field key must match the Java field's name and type signature exactly, or the lookup
		/// fails at run time.
		/// </summary>
		[global::Android.Runtime.Register ("NOT_SPECIFIED")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Store NotSpecified {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (_members.StaticFields.GetObjectValue ("NOT_SPECIFIED.Lcom/unity3d/services/purchasing/core/Store;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SAMSUNG_APPS")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Store SamsungApps {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (_members.StaticFields.GetObjectValue ("SAMSUNG_APPS.Lcom/unity3d/services/purchasing/core/Store;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TIZEN_STORE")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Store TizenStore {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (_members.StaticFields.GetObjectValue ("TIZEN_STORE.Lcom/unity3d/services/purchasing/core/Store;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("WIN_RT")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Store WinRt {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (_members.StaticFields.GetObjectValue ("WIN_RT.Lcom/unity3d/services/purchasing/core/Store;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("XIAOMI_MI_PAY")]
		public static global::Com.Unity3d.Services.Purchasing.Core.Store XiaomiMiPay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (_members.StaticFields.GetObjectValue ("XIAOMI_MI_PAY.Lcom/unity3d/services/purchasing/core/Store;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Returns the JNI class handle resolved by _members; it hides the base class's member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and managed type from
		/// _members, which the base Java.Lang.Object uses when deciding how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Store instance; transfer says whether the wrapper takes ownership
		/// of javaReference.
		/// </summary>
		internal Store (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Store;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.Store ValueOf (string name)
		{
			// The Java string for name is a local reference owned here and released in the finally
			// block below.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf throws for a null name or for a name with no matching
				// constant. So ValueOf succeeds only when given the exact Java constant name, for
				// example "GOOGLE_PLAY", not "GooglePlay".
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Store;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Store> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/purchasing/core/Store;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.Store[] Values ()
		{
			const string __id = "values.()[Lcom/unity3d/services/purchasing/core/Store;";
			try {
				// values() takes no arguments, so null is passed as the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java result becomes a new managed Store array on each call, so callers may
				// change it without affecting later calls.
				return (global::Com.Unity3d.Services.Purchasing.Core.Store[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Purchasing.Core.Store));
			} finally {
			}
		}

		/// <summary>
		/// Created once when the type initializes; it holds the Java class name used for every
		/// field and method lookup in this type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/Store", typeof (Store));

	}
}
