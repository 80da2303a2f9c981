/*
 * Binds a Java helper class that holds the field-name constants for transaction error details and
 * a static method turning a details object into an org.json JSONObject. The constants are
 * compile-time strings in managed code, linked to the Java static fields of the same names through
 * their Register attributes. The conversion is a single static JNI call. The public constructor
 * creates a Java instance, though the conversion method does not need one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core {
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/TransactionErrorDetailsUtilities", DoNotGenerateAcw=true)]
	public sealed partial class TransactionErrorDetailsUtilities : global::Java.Lang.Object {
		/// <summary>
		/// Being const, these strings are copied into calling assemblies when those are built, so
		/// changing one here reaches callers only after they are rebuilt and never changes the Java
		/// fields they mirror.
		/// </summary>
		[global::Android.Runtime.Register ("EXCEPTION_MESSAGE")]
		public const string ExceptionMessage = (string) "exceptionMessage";
		[global::Android.Runtime.Register ("EXTRAS")]
		public const string Extras = (string) "extras";
		[global::Android.Runtime.Register ("STORE")]
		public const string Store = (string) "store";
		[global::Android.Runtime.Register ("STORE_SPECIFIC_ERROR_CODE")]
		public const string StoreSpecificErrorCode = (string) "storeSpecificErrorCode";
		[global::Android.Runtime.Register ("TRANSACTION_ERROR")]
		public const string TransactionError = (string) "transactionError";

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java reference; internal, so outside code creates instances only
		/// through the public constructor.
		/// </summary>
		internal TransactionErrorDetailsUtilities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetailsUtilities']/constructor[@name='TransactionErrorDetailsUtilities' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TransactionErrorDetailsUtilities () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is attached, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			{
				// The runtime type is passed so that a managed subclass is created as its own Java
				// class.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/class[@name='TransactionErrorDetailsUtilities']/method[@name='getJSONObjectForTransactionErrorDetails' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.purchasing.core.TransactionErrorDetails']]"
		[Register ("getJSONObjectForTransactionErrorDetails", "(Lcom/unity3d/services/purchasing/core/TransactionErrorDetails;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetJSONObjectForTransactionErrorDetails (global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails details)
		{
			const string __id = "getJSONObjectForTransactionErrorDetails.(Lcom/unity3d/services/purchasing/core/TransactionErrorDetails;)Lorg/json/JSONObject;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null details is sent to Java as a null reference rather than rejected in managed
			// code.
			__args [0] = new JniArgumentValue (details == null ? IntPtr.Zero : ((global::Java.Lang.Object) details).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned JSONObject is wrapped as an Org.Json peer that takes ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps details reachable until Java has finished reading through its handle.
				global::System.GC.KeepAlive (details);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/TransactionErrorDetailsUtilities", typeof (TransactionErrorDetailsUtilities));
	}
}
