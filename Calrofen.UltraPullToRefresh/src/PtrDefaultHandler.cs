/*
 * Binds the Java abstract class in.srain.cube.views.ptr.PtrDefaultHandler as a managed peer whose
 * one abstract member, OnRefreshBegin, is tied by its JNI signature to the Java method that takes
 * the PtrFrameLayout starting a refresh.
 */
using System;
using Android.Runtime;

namespace Calrofen.UltraPullToRefresh
{

	// Metadata.xml XPath class reference: path="/api/package[@name='in.srain.cube.views.ptr']/class[@name='PtrDefaultHandler']"
	[global::Android.Runtime.RegisterAttribute ("in/srain/cube/views/ptr/PtrDefaultHandler", DoNotGenerateAcw = true)]
	public abstract class PtrDefaultHandler : global::Java.Lang.Object {

		/// <summary>
		/// Wraps an existing Java object: the base keeps a global reference and, for
		/// TransferLocalRef, deletes the local one passed in.
		/// </summary>
		protected PtrDefaultHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.srain.cube.views.ptr']/class[@name='PtrDefaultHandler']/method[@name='onRefreshBegin' and count(parameter)=1 and parameter[1][@type='in.srain.cube.views.ptr.PtrFrameLayout']]"
		[global::Android.Runtime.RegisterAttribute ("onRefreshBegin", "(Lin/srain/cube/views/ptr/PtrFrameLayout;)V", "GetOnRefreshBegin_Lin_srain_cube_views_ptr_PtrFrameLayout_Handler")]
		public abstract void OnRefreshBegin (global::Calrofen.UltraPullToRefresh.PtrFrameLayout frame);

	}
}
