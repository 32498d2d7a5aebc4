/*
 * Wraps a Java PtrDefaultHandler object so managed code can call its abstract onRefreshBegin when
 * the object has no more specific managed type. The shared _members table resolves the JNI
 * methods, and OnRefreshBegin packs the frame handle and dispatches through that table.
 */
using System;
using Java.Interop;

namespace Calrofen.UltraPullToRefresh
{

	// Metadata.xml XPath class reference: path="/api/package[@name='in.srain.cube.views.ptr']/class[@name='PtrDefaultHandler']"
	[global::Android.Runtime.RegisterAttribute ("in/srain/cube/views/ptr/PtrDefaultHandler", DoNotGenerateAcw = true)]
	internal class PtrDefaultHandlerInvoker : global::Calrofen.UltraPullToRefresh.PtrDefaultHandler {

		/// <summary>
		/// Keyed by the Java class name, this table caches method lookups for every instance of
		/// this wrapper.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("in/srain/cube/views/ptr/PtrDefaultHandler", typeof (PtrDefaultHandlerInvoker));

		/// <summary>
		/// Adopts an existing Java object handle; transfer decides whether this wrapper owns the
		/// reference.
		/// </summary>
		public PtrDefaultHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.srain.cube.views.ptr']/class[@name='PtrDefaultHandler']/method[@name='onRefreshBegin' and count(parameter)=1 and parameter[1][@type='in.srain.cube.views.ptr.PtrFrameLayout']]"
		[global::Android.Runtime.RegisterAttribute ("onRefreshBegin", "(Lin/srain/cube/views/ptr/PtrFrameLayout;)V", "GetOnRefreshBegin_Lin_srain_cube_views_ptr_PtrFrameLayout_Handler")]
		public override unsafe void OnRefreshBegin (global::Calrofen.UltraPullToRefresh.PtrFrameLayout frame)
		{
			const string __id = "onRefreshBegin.(Lin/srain/cube/views/ptr/PtrFrameLayout;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null frame reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
			// Dispatches virtually, so the Java object's own onRefreshBegin runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
