/*
 * Binds a Java interface so .NET code can get and set a ViewRevealManager, with Register
 * attributes tying the interface and each accessor to Java names and invoker handlers.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Object = Java.Lang.Object;

namespace IO.Evridex.Animation
{
	[Register("io/evridex/animation/RevealViewGroup", "", "IO.Evridex.Animation.IRevealViewGroupInvoker")]
	public interface IRevealViewGroup: IJavaObject, IDisposable
	{
		/// <summary>
		/// The getter's JNI signature takes nothing and returns a ViewRevealManager; the setter's
		/// takes one and returns void.
		/// </summary>
		ViewRevealManager ViewRevealManager { [Register("getViewRevealManager", "()Lio/evridex/animation/ViewRevealManager;", "GetGetViewRevealManagerHandler:IO.Evridex.Animation.IRevealViewGroupInvoker, CircularReveal")] get; [Register("setViewRevealManager", "(Lio/evridex/animation/ViewRevealManager;)V", "GetSetViewRevealManager_Lio_evridex_animation_ViewRevealManager_Handler:IO.Evridex.Animation.IRevealViewGroupInvoker, CircularReveal")] set; }
	}
}
