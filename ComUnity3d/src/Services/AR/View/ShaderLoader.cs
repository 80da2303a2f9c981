/*
 * Wraps two static methods of a Java class, plus the standard constructors. Each wrapper converts
 * its string argument to a JNI local reference, calls the Java method by name and descriptor
 * through _members, returns the primitive result directly and deletes the local reference in a
 * finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.AR.View {
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/services/ar/view/ShaderLoader", DoNotGenerateAcw=true)]
	public class ShaderLoader : global::Java.Lang.Object {
		/// <summary>
		/// Per-type table that resolves and caches the static method IDs for the keys below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ar/view/ShaderLoader", typeof (ShaderLoader));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ShaderLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ar.view']/class[@name='ShaderLoader']/constructor[@name='ShaderLoader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ShaderLoader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.view']/class[@name='ShaderLoader']/method[@name='checkGLError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkGLError", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckGLError (string? label)
		{
			// The label becomes a local reference that the finally block deletes once the Java
			// call is done, including when it throws.
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_label);
				// The Java boolean result is returned as is.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("checkGLError.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.view']/class[@name='ShaderLoader']/method[@name='load' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("load", "(Ljava/lang/String;I)I", "")]
		public static unsafe int Load (string? code, int type)
		{
			// Only code needs a local reference; type is an int passed by value.
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_code);
				__args [1] = new JniArgumentValue (type);
				// The int result from Java is returned unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method ("load.(Ljava/lang/String;I)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

	}
}
