/*
 * Gives C# access to the constants and static lookups of a Java enum over JNI. Each constant
 * property reads the matching static Java field on every access and wraps the reference it gets
 * back, so there is no managed cache between C# and the Java values. FromString, ValueOf and
 * Values call static Java methods, and ToString calls the instance method non-virtually. All field
 * and method access goes through the shared _members table. That table names the Java class once
 * and looks members up by "name.descriptor" keys, which must match the Java class exactly or the
 * lookup fails at runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Cha {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/MoatAdEventType", DoNotGenerateAcw=true)]
	public sealed class MoatAdEventType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_COMPLETE']"
		[Register ("AD_EVT_COMPLETE")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtComplete {
			get {
				// The key is the Java field name, a dot, then the JNI type descriptor "L<class
				// path>;" of this enum, because the field's type is the enum itself.
				// GetObjectValue hands back a JNI local reference.
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_COMPLETE.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				// TransferLocalRef gives the local reference to the wrapper, which releases it, so
				// repeated reads of this property do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_ENTER_FULLSCREEN']"
		[Register ("AD_EVT_ENTER_FULLSCREEN")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtEnterFullscreen {
			get {
				// This getter works the same way as AdEvtComplete, and only the field name in the
				// key changes. Renaming a Java constant means editing both the Register attribute
				// and this string.
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_ENTER_FULLSCREEN.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_EXIT_FULLSCREEN']"
		[Register ("AD_EVT_EXIT_FULLSCREEN")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtExitFullscreen {
			get {
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_EXIT_FULLSCREEN.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_FIRST_QUARTILE']"
		[Register ("AD_EVT_FIRST_QUARTILE")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtFirstQuartile {
			get {
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_FIRST_QUARTILE.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_MID_POINT']"
		[Register ("AD_EVT_MID_POINT")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtMidPoint {
			get {
				// Getters in this shape read the field afresh each time, so nothing here holds a
				// managed copy that could drift from the Java constant.
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_MID_POINT.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_PAUSED']"
		[Register ("AD_EVT_PAUSED")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtPaused {
			get {
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_PAUSED.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_PLAYING']"
		[Register ("AD_EVT_PLAYING")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtPlaying {
			get {
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_PLAYING.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_SKIPPED']"
		[Register ("AD_EVT_SKIPPED")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtSkipped {
			get {
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_SKIPPED.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_START']"
		[Register ("AD_EVT_START")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtStart {
			get {
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_START.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_STOPPED']"
		[Register ("AD_EVT_STOPPED")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtStopped {
			get {
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_STOPPED.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_THIRD_QUARTILE']"
		[Register ("AD_EVT_THIRD_QUARTILE")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtThirdQuartile {
			get {
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_THIRD_QUARTILE.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/field[@name='AD_EVT_VOLUME_CHANGE']"
		[Register ("AD_EVT_VOLUME_CHANGE")]
		public static global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType AdEvtVolumeChange {
			get {
				// This is the last bound constant. A constant added on the Java side is not
				// reachable from C# until a property like this one is added for it.
				var __v = _members.StaticFields.GetObjectValue ("AD_EVT_VOLUME_CHANGE.Lcom/moat/analytics/mobile/cha/MoatAdEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the JNI class handle of the bound Java class, taken from _members. It hides the
		/// inherited class_ref so that code inside this type resolves against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the table for this class, so members that the Java.Lang.Object base looks up
			// resolve against this Java class and not a parent one.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the Java class the runtime pairs with ThresholdType when it decides how to
			// dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The class is sealed, so every instance's runtime type equals this value. Calls
			// therefore never need the path used for managed subclasses.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This table is built once when the type initializes. It ties the JNI class name to this
		/// managed type and caches member IDs for the "name.descriptor" keys used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/cha/MoatAdEventType", typeof (MoatAdEventType));
		/// <summary>
		/// GetObject calls this constructor to wrap an existing Java constant, and transfer says
		/// whether the wrapper takes over the handle. There is no public constructor because enum
		/// constants are created only by Java.
		/// </summary>
		internal MoatAdEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lcom/moat/analytics/mobile/cha/MoatAdEventType;", "")]
		public static unsafe global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType FromString (string p0)
		{
			// The managed string is copied into a new Java string, which is a local reference that
			// this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// There is one argument slot on the stack, and it holds only the raw string
				// handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromString.(Ljava/lang/String;)Lcom/moat/analytics/mobile/cha/MoatAdEventType;", __args);
				// The returned local reference passes to the wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even when the Java call throws, so the temporary Java string is freed
				// on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			// The non-virtual call runs this Java class's own toString. The null argument list
			// matches its empty signature, and GetString converts the result and frees its local
			// reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/moat/analytics/mobile/cha/MoatAdEventType;", "")]
		public static unsafe global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType ValueOf (string p0)
		{
			// ValueOf uses the exact constant name: "AD_EVT_START" gives AdEvtStart, and a name
			// that matches no constant makes Java's enum valueOf throw IllegalArgumentException,
			// which reaches C# as a Java exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/moat/analytics/mobile/cha/MoatAdEventType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This frees the temporary Java string whether valueOf returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAdEventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/moat/analytics/mobile/cha/MoatAdEventType;", "")]
		public static unsafe global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType[] Values ()
		{
			// Java's values() returns the constants in declaration order in a new Java array.
			// GetArray copies it into a managed array of wrappers and releases the Java array
			// reference.
			return (MoatAdEventType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/moat/analytics/mobile/cha/MoatAdEventType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Moat.Analytics.Mobile.Cha.MoatAdEventType));
		}
	}
}
