/*
 * Exposes the Java Position enum to C# as a sealed wrapper type. Each constant property, ValueOf
 * and Values look up their Java member through the one static _members table, using a
 * name-plus-signature id. Every Java reference they get back arrives as a local ref, and the
 * wrapping call takes that ref over. The ThresholdClass and ThresholdType overrides and the
 * internal handle constructor let the runtime build and match wrappers for Java instances of this
 * enum.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pollfish.Constants {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pollfish.constants']/class[@name='Position']"
	[global::Android.Runtime.Register ("com/pollfish/constants/Position", DoNotGenerateAcw=true)]
	public sealed partial class Position : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pollfish.constants']/class[@name='Position']/field[@name='BOTTOM_LEFT']"
		[Register ("BOTTOM_LEFT")]
		public static global::Com.Pollfish.Constants.Position BottomLeft {
			// Reads the static BOTTOM_LEFT field and wraps the local ref that comes back;
			// TransferLocalRef hands ownership of that ref to the wrapper, so the caller has
			// nothing to free. The other constant getters repeat this pattern with their own field
			// names.
			get {
				const string __id = "BOTTOM_LEFT.Lcom/pollfish/constants/Position;";
				var native_value = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.Position> (native_value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pollfish.constants']/class[@name='Position']/field[@name='BOTTOM_RIGHT']"
		[Register ("BOTTOM_RIGHT")]
		public static global::Com.Pollfish.Constants.Position BottomRight {
			get {
				// The id must match the Java field name and the enum's JNI type signature exactly,
				// or the static field lookup fails.
				const string __id = "BOTTOM_RIGHT.Lcom/pollfish/constants/Position;";
				var native_value = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.Position> (native_value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pollfish.constants']/class[@name='Position']/field[@name='MIDDLE_LEFT']"
		[Register ("MIDDLE_LEFT")]
		public static global::Com.Pollfish.Constants.Position MiddleLeft {
			get {
				const string __id = "MIDDLE_LEFT.Lcom/pollfish/constants/Position;";
				var native_value = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.Position> (native_value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pollfish.constants']/class[@name='Position']/field[@name='MIDDLE_RIGHT']"
		[Register ("MIDDLE_RIGHT")]
		public static global::Com.Pollfish.Constants.Position MiddleRight {
			get {
				const string __id = "MIDDLE_RIGHT.Lcom/pollfish/constants/Position;";
				var native_value = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.Position> (native_value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pollfish.constants']/class[@name='Position']/field[@name='TOP_LEFT']"
		[Register ("TOP_LEFT")]
		public static global::Com.Pollfish.Constants.Position TopLeft {
			get {
				const string __id = "TOP_LEFT.Lcom/pollfish/constants/Position;";
				var native_value = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.Position> (native_value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pollfish.constants']/class[@name='Position']/field[@name='TOP_RIGHT']"
		[Register ("TOP_RIGHT")]
		public static global::Com.Pollfish.Constants.Position TopRight {
			get {
				const string __id = "TOP_RIGHT.Lcom/pollfish/constants/Position;";
				var native_value = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.Position> (native_value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class reference held by _members, for internal code that needs
		/// the class itself; the reference belongs to _members.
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
		/// managed type this wrapper stands for, so member lookups resolve against Position.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Position object, and transfer says whether the wrapper takes over
		/// the given reference; the runtime's GetObject calls use it when a constant or array
		/// element is wrapped.
		/// </summary>
		internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.constants']/class[@name='Position']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pollfish/constants/Position;", "")]
		public static unsafe global::Com.Pollfish.Constants.Position ValueOf (string p0)
		{
			// The managed name becomes a Java string local ref, and the finally block deletes it,
			// so it is released even if valueOf throws, as Java's enum valueOf does for a name
			// that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack slot holds the one String argument; it lives only for this
				// synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pollfish/constants/Position;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pollfish.Constants.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pollfish.constants']/class[@name='Position']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pollfish/constants/Position;", "")]
		public static unsafe global::Com.Pollfish.Constants.Position[] Values ()
		{
			// Java's values() returns a new array on each call; GetArray turns it into a managed
			// Position[] and, with TransferLocalRef, releases the array's local ref.
			const string __id = "values.()[Lcom/pollfish/constants/Position;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Pollfish.Constants.Position[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pollfish.Constants.Position));
			} finally {
			}
		}

		/// <summary>
		/// Initialised once, before the class's static members are first used; it ties the JNI
		/// class name to this managed type, and every field and method lookup in this class goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pollfish/constants/Position", typeof (Position));
	}
}
