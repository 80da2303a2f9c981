/*
 * Extends the placement-content wrapper with two Java getters for reward status and reward id,
 * using the same pattern as its base. Each getter has a lazily built, cached callback delegate for
 * overrides, a static n_ callback that Java calls, and a managed property that calls Java through
 * this class's own member table. The constructor creates the Java object or adopts an existing
 * handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='RewardablePlacementContent']"
    [global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/core/RewardablePlacementContent", DoNotGenerateAcw=true)]
    public class RewardablePlacementContent : global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent {

		/// <summary>
		/// Cache for the isRewarded callback delegate, created on first request by
		/// GetIsRewardedHandler.
		/// </summary>
		static Delegate cb_isRewarded;
#pragma warning disable 0169
		static Delegate GetIsRewardedHandler ()
		{
			if (cb_isRewarded == null)
				cb_isRewarded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRewarded);
			return cb_isRewarded;
		}

		/// <summary>
		/// Java calls here to reach a managed override of IsRewarded; the peer is found without
		/// taking the borrowed handle.
		/// </summary>
		static bool n_IsRewarded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.RewardablePlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.RewardablePlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRewarded;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='RewardablePlacementContent']/method[@name='isRewarded' and count(parameter)=0]"
		public virtual unsafe bool IsRewarded {
			[Register ("isRewarded", "()Z", "GetIsRewardedHandler")]
			get {
				const string __id = "isRewarded.()Z";
				// Resolved through this class's own _members, which hides the base table, so
				// isRewarded is looked up on this Java subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getRewardId;
#pragma warning disable 0169
		static Delegate GetGetRewardIdHandler ()
		{
			if (cb_getRewardId == null)
				cb_getRewardId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardId);
			return cb_getRewardId;
		}

		static IntPtr n_GetRewardId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.RewardablePlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.RewardablePlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed reward id is returned to Java as a new string local reference.
			return JNIEnv.NewString (__this.RewardId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='RewardablePlacementContent']/method[@name='getRewardId' and count(parameter)=0]"
		public virtual unsafe string RewardId {
			[Register ("getRewardId", "()Ljava/lang/String;", "GetGetRewardIdHandler")]
			get {
				const string __id = "getRewardId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string result and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='RewardablePlacementContent']/constructor[@name='RewardablePlacementContent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe RewardablePlacementContent (string placementId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means the Java object exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_placementId = JNIEnv.NewString (placementId);
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				const string __id = "(Ljava/lang/String;Ljava/util/Map;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (native_params);
				// Passing the runtime type lets a further managed subclass get its own matching
				// Java object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor
				// with the placement id and params.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Declared with new so members of this class resolve against this Java class and not the
		/// base table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/core/RewardablePlacementContent", typeof (RewardablePlacementContent));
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
		/// Wraps an existing Java object; the base constructor applies the ownership given by
		/// transfer.
		/// </summary>
		protected RewardablePlacementContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
