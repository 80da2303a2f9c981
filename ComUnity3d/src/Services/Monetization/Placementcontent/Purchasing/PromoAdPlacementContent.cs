/*
 * Binds a Java promo placement content class that extends the ad placement content wrapper, adding
 * a Metadata property that returns promo metadata. The constructor turns a placement id and a
 * managed dictionary of Java objects into a Java string and a java.util.Map. It then creates the
 * Java object and frees both temporary references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Purchasing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='PromoAdPlacementContent']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/purchasing/PromoAdPlacementContent", DoNotGenerateAcw=true)]
	public partial class PromoAdPlacementContent : global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.ShowAdPlacementContent {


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
		/// Member table for this Java class. The base class keeps its own, and the JniPeerMembers
		/// override makes lookups here use this one.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/PromoAdPlacementContent", typeof (PromoAdPlacementContent));

		protected PromoAdPlacementContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='PromoAdPlacementContent']/constructor[@name='PromoAdPlacementContent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe PromoAdPlacementContent (string placementId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already attached, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_placementId = JNIEnv.NewString (placementId);
			// Converts the dictionary into a Java Map local reference. This reference and the
			// placement id string are both deleted in finally, even if construction throws.
			IntPtr native_params = Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			const string __id = "(Ljava/lang/String;Ljava/util/Map;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (native_params);
				// Same order as the other bound constructors: obtain the Java object for the
				// runtime type, bind it with SetHandle, then finish construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
				JNIEnv.DeleteLocalRef (native_params);
				// Keeps the managed dictionary reachable until the Java constructor has returned.
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cached delegate for getMetadata callbacks into a managed Metadata override.
		/// </summary>
		static Delegate cb_getMetadata;
#pragma warning disable 0169
		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata == null)
				cb_getMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetadata);
			return cb_getMetadata;
		}

		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoAdPlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoAdPlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed override's result into a Java local reference that is returned
			// to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Metadata);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='PromoAdPlacementContent']/method[@name='getMetadata' and count(parameter)=0]"
		[Register ("getMetadata", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata;", "GetGetMetadataHandler")]
		public virtual unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata Metadata {
			get {
				const string __id = "getMetadata.()Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata;";
				// Calls getMetadata virtually; the next line wraps the returned object and takes
				// over its local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
