/*
 * Exposes a Java factory class and its nested result-type enum. Create is the main entry point. It
 * turns a placement id and a managed dictionary into Java arguments, calls the Java static create
 * method, and wraps the result as a PlacementContent from another namespace. The nested
 * PlacementContentResultType enum exposes four constants, CUSTOM, NO_FILL, PROMO_AD and SHOW_AD,
 * plus valueOf and values, each reached through JNI with its own member table. The factory's
 * default constructor only makes a Java instance, and Create needs none.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Core.Placementcontent
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory", DoNotGenerateAcw=true)]
	public partial class PlacementContentResultFactory : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for the outer factory class, not for the nested enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the factory's table; the nested enum returns its own, so their lookups stay
		/// apart.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the base class which Java class and managed type this binding
		/// maps.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java factory object; transfer says whether this peer owns the
		/// reference.
		/// </summary>
		protected PlacementContentResultFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory']/constructor[@name='PlacementContentResultFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PlacementContentResultFactory ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A peer that already holds a Java object returns here, so only peers without one
			// allocate.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates using the runtime type. The handle is set before FinishCreateInstance, so
			// the Java "()V" constructor runs on the object this peer already owns.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Declared after the members that read it, but set by the type initializer before any
		/// static member runs.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory", typeof (PlacementContentResultFactory));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/util/Map;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent? Create (string? placementId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params)
		{
			// The return type in the signature lies in a different Java package from this class,
			// which is why Create returns a PlacementContent from another namespace.
			const string __id = "create.(Ljava/lang/String;Ljava/util/Map;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			// Gets a JNI local reference to a Java Map for the managed dictionary; the finally
			// block deletes it along with the id string.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				// Two slots in signature order: the placement id, then the map.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_params);
				// The Java method is static, so no factory instance is needed; its method ID is
				// resolved through _members from __id.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned object is wrapped as PlacementContent, and the wrapper takes over
				// its local reference; the nullable return type allows for Java returning null.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the dictionary reachable until the Java call has finished with the map
				// obtained from it.
				global::System.GC.KeepAlive (@params);
				// The string and the map were created here as local references, so both are
				// released here, on success and on failure alike.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']"
		[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType", DoNotGenerateAcw=true)]
		public sealed partial class PlacementContentResultType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/field[@name='CUSTOM']"
			[Register ("CUSTOM")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType Custom {
				// CUSTOM of the nested enum. The descriptor uses $ to name the inner Java class,
				// so this field is read from the nested class and not from the factory.
				get {
					const string __id = "CUSTOM.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/field[@name='NO_FILL']"
			[Register ("NO_FILL")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType NoFill {
				get {
					// NO_FILL is read in the same way; the getters differ only in their field
					// names.
					const string __id = "NO_FILL.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/field[@name='PROMO_AD']"
			[Register ("PROMO_AD")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType PromoAd {
				get {
					// As with the others, each read is a fresh JNI static field access, wrapped
					// from its own local reference.
					const string __id = "PROMO_AD.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/field[@name='SHOW_AD']"
			[Register ("SHOW_AD")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType ShowAd {
				get {
					// SHOW_AD, the last of the four constants this binding exposes.
					const string __id = "SHOW_AD.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the nested Java class, taken from the nested table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reference points for the base class: the nested Java class and this nested managed
			/// type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so outside code cannot wrap handles as this enum directly; the instances
			/// come from the getters and methods here.
			/// </summary>
			internal PlacementContentResultType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Inside this nested class, _members means this table and not the factory's, so every
			/// lookup below targets the $-named nested Java class. Using the outer table would look
			/// up these fields and methods on the wrong class.
			/// </summary>
			internal static new readonly global::Java.Interop.JniPeerMembers _members =
			    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType", typeof (PlacementContentResultType));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;", "")]
			public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
				// Name string for valueOf. It must match a constant name exactly, for example
				// "NO_FILL" and not "NoFill", the managed property name.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The wrapper takes over the returned local reference; the finally below
					// deletes only the name string.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;", "")]
			public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType[] Values ()
			{
				const string __id = "values.()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
				// No arguments, so null is passed as the argument list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray takes over the Java array reference and returns managed wrappers, one
				// for each constant that Java's values() returns, in declaration order.
				return (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType));
			}

		}

	}
}
