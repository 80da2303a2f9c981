/*
 * Exposes the Java SurveyFormat enum to C# as a sealed wrapper type with four constants. Besides
 * the constants, ValueOf and Values, it gives access to each constant's Java int through Value,
 * and a static FromInteger asks Java for the constant that matches a number. All lookups go
 * through the one static _members table by name-plus-signature id. Java objects come back as local
 * refs that the wrapping call takes over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pollfish.Constants {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pollfish.constants']/class[@name='SurveyFormat']"
	[global::Android.Runtime.Register ("com/pollfish/constants/SurveyFormat", DoNotGenerateAcw=true)]
	public sealed partial class SurveyFormat : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pollfish.constants']/class[@name='SurveyFormat']/field[@name='BASIC']"
		[Register ("BASIC")]
		public static global::Com.Pollfish.Constants.SurveyFormat Basic {
			// Reads the static BASIC field and wraps the returned local ref; TransferLocalRef
			// makes the wrapper its owner. The Playful, Random and ThirdParty getters follow the
			// same steps with their own field ids.
			get {
				const string __id = "BASIC.Lcom/pollfish/constants/SurveyFormat;";
				var native_value = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.SurveyFormat> (native_value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pollfish.constants']/class[@name='SurveyFormat']/field[@name='PLAYFUL']"
		[Register ("PLAYFUL")]
		public static global::Com.Pollfish.Constants.SurveyFormat Playful {
			get {
				const string __id = "PLAYFUL.Lcom/pollfish/constants/SurveyFormat;";
				var native_value = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.SurveyFormat> (native_value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pollfish.constants']/class[@name='SurveyFormat']/field[@name='RANDOM']"
		[Register ("RANDOM")]
		public static global::Com.Pollfish.Constants.SurveyFormat Random {
			get {
				const string __id = "RANDOM.Lcom/pollfish/constants/SurveyFormat;";
				var native_value = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.SurveyFormat> (native_value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pollfish.constants']/class[@name='SurveyFormat']/field[@name='THIRD_PARTY']"
		[Register ("THIRD_PARTY")]
		public static global::Com.Pollfish.Constants.SurveyFormat ThirdParty {
			get {
				const string __id = "THIRD_PARTY.Lcom/pollfish/constants/SurveyFormat;";
				var native_value = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.SurveyFormat> (native_value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class reference owned by _members, for internal code that needs
		/// the class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper represents when it resolves members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java SurveyFormat object for the runtime's GetObject calls; transfer
		/// says who owns the passed reference.
		/// </summary>
		internal SurveyFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.constants']/class[@name='SurveyFormat']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.constants']/class[@name='SurveyFormat']/method[@name='fromInteger' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromInteger", "(I)Lcom/pollfish/constants/SurveyFormat;", "")]
		public static unsafe global::Com.Pollfish.Constants.SurveyFormat FromInteger (int p0)
		{
			// An int goes straight into the argument slot, so unlike ValueOf there is no local ref
			// to free and no try/finally. What fromInteger returns for a number, including one
			// that no constant uses, is decided by the Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fromInteger.(I)Lcom/pollfish/constants/SurveyFormat;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.SurveyFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.constants']/class[@name='SurveyFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pollfish/constants/SurveyFormat;", "")]
		public static unsafe global::Com.Pollfish.Constants.SurveyFormat ValueOf (string p0)
		{
			// The name becomes a Java string local ref, and the finally block deletes it even when
			// valueOf throws on a name that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pollfish/constants/SurveyFormat;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.SurveyFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.constants']/class[@name='SurveyFormat']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pollfish/constants/SurveyFormat;", "")]
		public static unsafe global::Com.Pollfish.Constants.SurveyFormat[] Values ()
		{
			// Java's values() builds a new array; GetArray turns it into a managed SurveyFormat[]
			// and releases the local ref through TransferLocalRef.
			const string __id = "values.()[Lcom/pollfish/constants/SurveyFormat;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Pollfish.Constants.SurveyFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pollfish.Constants.SurveyFormat));
			} finally {
			}
		}

		/// <summary>
		/// Initialised once, before first static use; it maps the JNI class name to this type, and
		/// every lookup above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pollfish/constants/SurveyFormat", typeof (SurveyFormat));
	}
}
