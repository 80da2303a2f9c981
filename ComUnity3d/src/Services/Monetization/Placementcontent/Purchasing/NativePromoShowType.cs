/*
 * Binds a Java enum as a managed class, exposing its FULL and PREVIEW constants. Each constant is
 * read from its Java static field on every property access rather than cached. ValueOf and Values
 * call the enum's static Java methods through the shared _members table: one turns a name into a
 * constant, the other returns the full constant set as a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Purchasing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoShowType']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType", DoNotGenerateAcw=true)]
	public sealed partial class NativePromoShowType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoShowType']/field[@name='FULL']"
		[Register ("FULL")]
		public static global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType Full {
			get {
				// The field id is the field name plus its type signature. Each read fetches a new
				// local reference, which GetObject takes over.
				const string __id = "FULL.Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoShowType']/field[@name='PREVIEW']"
		[Register ("PREVIEW")]
		public static global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType Preview {
			get {
				// Same lookup as Full, for the PREVIEW field.
				const string __id = "PREVIEW.Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Member table for the Java enum; both constant properties and the two static methods
		/// resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType", typeof (NativePromoShowType));

		/// <summary>
		/// Internal, so callers outside this assembly get constants from Full, Preview, ValueOf or
		/// Values rather than constructing them.
		/// </summary>
		internal NativePromoShowType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoShowType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType ValueOf (string name)
		{
			// Java string for name, deleted in finally whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches names exactly and throws for any name that matches
				// no constant; "FULL" gives Full, while "full" fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoShowType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType[] Values ()
		{
			const string __id = "values.()[Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;";
			// values returns a Java array of all constants in declaration order. GetArray builds a
			// managed array of wrappers from it and takes over the local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType));
		}

	}
}
