/*
 * Bridges a Java listener callback to a .NET EventHandler: when the Java side calls
 * OnUserNotEligible, the attached Handler runs with the constructor's sender and empty EventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Pollfish.Interfaces
{	
	[global::Android.Runtime.Register ("mono/com/pollfish/interfaces/PollfishUserNotEligibleListenerImplementor")]
	internal sealed class IPollfishUserNotEligibleListenerImplementor : global::Java.Lang.Object, global::Com.Pollfish.Interfaces.IPollfishUserNotEligibleListener
	{
		object sender;
		public IPollfishUserNotEligibleListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pollfish/interfaces/PollfishUserNotEligibleListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Finishes constructing the Java peer after the base constructor has taken ownership
			// of the new local reference.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
		public EventHandler Handler;
		
		public void OnUserNotEligible ()
		{
			// Reading Handler once means another thread clearing it between the check and the call
			// cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
			    __h (sender, new System.EventArgs ());
		}
		
		/// <summary>
		/// Reports true when no handler is attached; a null argument throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IPollfishUserNotEligibleListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
