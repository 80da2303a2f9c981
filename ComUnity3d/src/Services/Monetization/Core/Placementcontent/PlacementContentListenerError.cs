/*
 * Exposes a second Java enum in the same way. Its two constants, PLACEMENTCONTENT_LISTENER_ERROR
 * and PLACEMENTCONTENT_LISTENER_NULL, become read-only static properties, alongside the enum's
 * static valueOf and values methods. Every property read and method call goes through JNI via the
 * _members table and wraps the returned local reference in a managed peer.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Core.Placementcontent
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError", DoNotGenerateAcw=true)]
	public sealed partial class PlacementContentListenerError : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']/field[@name='PLACEMENTCONTENT_LISTENER_ERROR']"
		[Register ("PLACEMENTCONTENT_LISTENER_ERROR")]
		public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError PlacementcontentListenerError {
			get {
				// Identifies the static field by its name and enum type. A wrong descriptor would
				// fail when the field is looked up, not at compile time.
				const string __id = "PLACEMENTCONTENT_LISTENER_ERROR.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// Each read fetches the field again over JNI, so callers that read it in a loop
				// pay that cost every time.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']/field[@name='PLACEMENTCONTENT_LISTENER_NULL']"
		[Register ("PLACEMENTCONTENT_LISTENER_NULL")]
		public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError PlacementcontentListenerNull {
			get {
				// Same lookup as for the error constant; only the field name differs.
				const string __id = "PLACEMENTCONTENT_LISTENER_NULL.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle taken from the enum's own table.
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
		/// These two overrides give the base class this enum's Java class and managed type as its
		/// reference points.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		internal PlacementContentListenerError (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Set by the type initializer before the first static member above reads it, even though
		/// it appears later in the class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError", typeof (PlacementContentListenerError));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;";
			// A Java local string holding the name to look up. Java's enum valueOf matches names
			// exactly, so "placementcontent_listener_null" finds no constant while
			// "PLACEMENTCONTENT_LISTENER_NULL" does.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes over the returned local reference, so only the argument string
				// is left for finally to delete.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError[] Values ()
		{
			const string __id = "values.()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;";
			// values() takes no arguments, so null is passed as the argument list.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a managed array of this enum, taking over its
			// local reference.
			return (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError));
		}

	}
}
