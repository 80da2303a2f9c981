/*
 * Binds the Java interface com.unity3d.ads.purchasing.IPurchasing. Three of its callbacks take no
 * arguments, and OnPurchasingCommand receives a single string; each connector points at a handler
 * getter on IPurchasingInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Ads.Purchasing
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.purchasing']/interface[@name='IPurchasing']"
	[Register ("com/unity3d/ads/purchasing/IPurchasing", "", "Com.Unity3d.Ads.Purchasing.IPurchasingInvoker")]
	public interface IPurchasing : IJavaObject, IJavaPeerable
	{
		[Register ("onGetProductCatalog", "()V", "GetOnGetProductCatalogHandler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, UnitySdk")]
		void OnGetProductCatalog ();

		[Register ("onGetPurchasingVersion", "()V", "GetOnGetPurchasingVersionHandler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, UnitySdk")]
		void OnGetPurchasingVersion ();

		[Register ("onInitializePurchasing", "()V", "GetOnInitializePurchasingHandler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, UnitySdk")]
		void OnInitializePurchasing ();

		/// <summary>
		/// The JNI signature (Ljava/lang/String;)V makes this the only member here that carries
		/// data: a nullable string, passed through as p0.
		/// </summary>
		[Register ("onPurchasingCommand", "(Ljava/lang/String;)V", "GetOnPurchasingCommand_Ljava_lang_String_Handler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, UnitySdk")]
		void OnPurchasingCommand (string? p0);
	}
}
