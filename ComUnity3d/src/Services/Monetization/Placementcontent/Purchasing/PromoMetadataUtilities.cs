/*
 * Gives managed code a Java helper whose static method turns a string-keyed parameter map into a
 * PromoMetadata, plus a constructor that creates the Java helper object itself. Both paths resolve
 * through the _members table keyed by the Java class path.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Purchasing
{
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/purchasing/PromoMetadataUtilities", DoNotGenerateAcw=true)]
	public class PromoMetadataUtilities : global::Java.Lang.Object
	{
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
		protected PromoMetadataUtilities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PromoMetadataUtilities () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java handle is already attached, so a second Java instance is
			// not created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				const string __id = "()V";
				// GetType() lets a managed subclass be created with its own Java type. SetHandle
				// takes ownership of the new local reference before FinishCreateInstance runs the
				// Java constructor, so these three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
		
		[global::Android.Runtime.Register ("createPromoMetadataFromParamsMap", "(Ljava/util/Map;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata CreatePromoMetadataFromParamsMap (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			const string __id = "createPromoMetadataFromParamsMap.(Ljava/util/Map;)Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata;";
			// The dictionary becomes a temporary Java Map local reference. The finally deletes it
			// even if the call throws and keeps @params alive until the call has returned.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				// Static call, with the returned PromoMetadata local reference handed over to the
				// wrapper below.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (@params);
			}
		}
		
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/PromoMetadataUtilities", typeof (PromoMetadataUtilities));
	}
}
