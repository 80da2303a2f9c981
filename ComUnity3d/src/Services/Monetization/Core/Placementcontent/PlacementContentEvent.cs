/*
 * Exposes a Java enum so managed code can read its CUSTOM constant and call the enum's static
 * valueOf and values methods. Each access is a JNI round trip through the _members table. Each
 * result is wrapped from a local reference that the wrapper takes over.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Core.Placementcontent
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentEvent']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentEvent", DoNotGenerateAcw=true)]
	public sealed partial class PlacementContentEvent : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentEvent']/field[@name='CUSTOM']"
		[Register ("CUSTOM")]
		public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent Custom {
			get {
				// Field name plus type descriptor; the getter reads the Java static field anew on
				// every access.
				const string __id = "CUSTOM.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, so nothing is left here to delete.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this enum's table rather than at the Java.Lang.Enum one.
		/// </summary>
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
		/// Internal, so code outside this assembly cannot wrap arbitrary handles as this enum; the
		/// instances here come from the getters and methods.
		/// </summary>
		internal PlacementContentEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Declared after the members that use it. As a static readonly field, it is set by the
		/// type initializer before any static member here reads it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentEvent", typeof (PlacementContentEvent));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;";
			// The name is copied into a Java string that is deleted in finally, even when Java's
			// valueOf throws for a name that matches no constant.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentEvent']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent[] Values ()
		{
			const string __id = "values.()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array comes back as a local reference. GetArray takes it over and builds a
			// managed array of this enum type, which is cast here from the untyped result.
			return (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent));
		}

	}
}
