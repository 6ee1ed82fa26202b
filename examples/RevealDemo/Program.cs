// RevealDemo: plays an app's part (views, canvases, a ViewRevealManager subclass, a C# IViewTransformation,
// a C# IRevealViewGroup) and, through JNIEnv, the Java library's part for what is not bound; it runs on the
// Mono.Android stand-in of stubs/ and prints what each part gave.
using System;
using System.Collections.Generic;
using Android.Animation;
using Android.App;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using IO.Evridex.Animation;

// The manager's Java class, from which the method ids for the Java side's calls below are looked
// up.
var managerClass = JNIEnv.FindClass ("io/evridex/animation/ViewRevealManager");
var view = new View (Application.Context);
var canvas = new Canvas ();

var logging = new LoggingTransformation ();
var plain = new ViewRevealManager ();
// plain keeps the library's default transformation; custom is given the C# LoggingTransformation,
// whose Radius field later shows the radius it last received.
var custom = new ViewRevealManager (logging);
Console.WriteLine ($"1. managers: {JNIEnv.GetClassNameFromInstance (plain.Handle)} with a PathTransformation, and one with the C# {nameof (LoggingTransformation)}");

var values = new ViewRevealManager.RevealValues (view, 50, 60, 20f, 90f);
// Read before Reveal.Set so the output can show the radius both before and after it is set to 45
// through the Reveal property.
var start = values.Radius ();
ViewRevealManager.Reveal.Set (values, new Java.Lang.Float (45f));
Console.WriteLine ($"2. reveal at (50, 60) from 20 to 90: radius {start}, after Reveal.Set (45) {values.Radius ()}, Reveal.Get {ViewRevealManager.Reveal.Get (values).FloatValue ()}");

var manager = new DemoManager ();
var animator = manager.Animate (values);
animator.Start ();
// Taken between Start and End, while the animation runs, so it can be printed beside the state
// read after End.
var running = $"radius {values.Radius ()}, clipped {manager.IsClipped (view)}, layer {view.LayerType}, values followed {manager.Follows (view, animator, values)}";
var transformed = manager.Transform (canvas, view);
// Read before End and right after Transform, so it shows the clip that Transform left on this
// canvas.
var clip = canvas.ClipBounds;
animator.End ();
Console.WriteLine ($"3. after Start: {running}; after End: radius {values.Radius ()}, clipped {manager.IsClipped (view)}, layer {view.LayerType}");
Console.WriteLine ($"4. Transform while revealed: {transformed}, canvas clip {clip.Left},{clip.Top} - {clip.Right},{clip.Bottom}; after End: {manager.Transform (new Canvas (), view)}");

// The Java library's part: it asks a manager for an animator, and whether it overrides the native one.
var createAnimator = JNIEnv.GetMethodID (managerClass, "createAnimator", "(Lio/evridex/animation/ViewRevealManager$RevealValues;)Landroid/animation/Animator;");
// Calls createAnimator on custom through a virtual JNI call, as the Java library would;
// TransferLocalRef because the call hands back a new reference.
Java.Lang.Object.GetObject<Animator> (JNIEnv.CallObjectMethod (custom.Handle, createAnimator, new JValue (values)), JniHandleOwnership.TransferLocalRef).Start ();
custom.Transform (canvas, view);
manager.Veto = true;
// With Veto set, DemoManager.IsClipped answers false without asking the base class and logs the
// call as vetoed.
manager.Animate (values).Start ();
// Cleared after the animation, so Asked lists only what the Transform call and the
// overrideNativeAnimator call below set off.
manager.Asked.Clear ();
var vetoed = manager.Transform (canvas, view);
// A virtual JNI call on the manager's handle, as the Java side makes it, so DemoManager's C#
// override answers true and logs itself.
var native = JNIEnv.CallBooleanMethod (manager.Handle, JNIEnv.GetMethodID (managerClass, "overrideNativeAnimator", "()Z"));
Console.WriteLine ($"5. the Java side asked C#: {string.Join (", ", manager.Asked)}, so Transform {vetoed} and overrideNativeAnimator {native}; {nameof (LoggingTransformation)} got radius {logging.Radius}");

var group = new DemoGroup { ViewRevealManager = plain };
var get = JNIEnv.GetMethodID (JNIEnv.FindClass ("io/evridex/animation/RevealViewGroup"), "getViewRevealManager", "()Lio/evridex/animation/ViewRevealManager;");
// GetObject returns the existing peer of a handle, so when the group gives back plain's handle,
// handed is the very same C# object and the comparison prints true.
var handed = Java.Lang.Object.GetObject<ViewRevealManager> (JNIEnv.CallObjectMethod (group.Handle, get), JniHandleOwnership.TransferLocalRef);
var refused = "accepted";
try {
	// A View's Java class does not implement RevealViewGroup and View is no IRevealViewGroup, so
	// GetObject falls back to IRevealViewGroupInvoker, whose Validate throws InvalidCastException;
	// the exception arrives unwrapped because GetObject creates the wrapper with
	// DoNotWrapExceptions.
	Java.Lang.Object.GetObject<IRevealViewGroup> (view.Handle, JniHandleOwnership.DoNotTransfer);
} catch (InvalidCastException e) {
	refused = e.Message;
}
Console.WriteLine ($"6. RevealViewGroup hands the Java side its manager: {handed == plain}; a View taken as one: {refused}");

/// <summary>
/// A C# subclass of the bound manager: the Java side reaches its overrides through their
/// connectors, and Asked records each such call in order.
/// </summary>
class DemoManager : ViewRevealManager
{
	public bool Veto;
	public List<string> Asked = new List<string> ();

	public Animator Animate (RevealValues values) => CreateAnimator (values);
	/// <summary>
	/// True only when the view and the animator both map to this very RevealValues object (a
	/// reference comparison) and the animator callback is a ChangeViewLayerTypeAdapter.
	/// </summary>
	public bool Follows (View view, Animator animator, RevealValues values) => GetValues (view) == values && GetValues (animator) == values && AnimatorCallback is ChangeViewLayerTypeAdapter;

	public override bool IsClipped (View view)
	{
		Asked.Add ($"IsClipped{(Veto ? " (vetoed)" : "")}");
		// When vetoed, the base class is never asked; the call is still logged.
		return !Veto && base.IsClipped (view);
	}

	protected override bool OverrideNativeAnimator ()
	{
		Asked.Add ("OverrideNativeAnimator");
		return true;
	}
}

class LoggingTransformation : Java.Lang.Object, ViewRevealManager.IViewTransformation
{
	public float Radius;

	/// <summary>
	/// Keeps the radius of the last values it was given and always returns true.
	/// </summary>
	public bool Transform (Canvas canvas, View view, ViewRevealManager.RevealValues values)
	{
		Radius = values.Radius ();
		return true;
	}
}

class DemoGroup : Java.Lang.Object, IRevealViewGroup
{
	/// <summary>
	/// Java calls of getViewRevealManager on a DemoGroup land on this getter by way of the handlers
	/// in IRevealViewGroupInvoker, which find the C# peer and return the handle of this manager.
	/// </summary>
	public ViewRevealManager ViewRevealManager { get; set; }
}
