/*
 * Runs the C# binding of the reveal library against its Java side: each test builds views, reveal
 * values, managers and transformations through the bound types, drives them through Java calls,
 * and checks the state that comes back. The nested classes let the tests see Java calling into C#:
 * Manager re-exposes base members and can refuse clipping, AskingTransformation counts Op calls,
 * RecordingTransformation keeps the values it was handed, and Group implements IRevealViewGroup.
 */
using System;
using Android.Animation;
using Android.App;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using IO.Evridex.Animation;
using Xunit;

namespace CircularReveal.Tests
{
	public class RevealTests
	{
		[Fact]
		public void CreatesManagersOnTheJavaSide ()
		{
			var transformation = new RecordingTransformation ();
			// Both constructors are checked; GetObject returning the same instance shows that the
			// handle maps back to the existing managed object rather than to a fresh wrapper.
			foreach (var manager in new [] { new ViewRevealManager (), new ViewRevealManager (transformation) }) {
				Assert.True (JNIEnv.IsInstanceOf (manager.Handle, JNIEnv.FindClass ("io/evridex/animation/ViewRevealManager")));
				Assert.Same (manager, Java.Lang.Object.GetObject<ViewRevealManager> (manager.Handle, JniHandleOwnership.DoNotTransfer));
			}
			// A plain C# class that implements IViewTransformation still gets a Java object that
			// is an instance of the Java interface.
			Assert.True (JNIEnv.IsInstanceOf (transformation.Handle, JNIEnv.FindClass ("io/evridex/animation/ViewRevealManager$ViewTransformation")));
		}

		[Fact]
		public void RevealValuesAndTheRevealPropertyMoveTheRadius ()
		{
			var view = new View (Application.Context);
			// Centre (30, 40), radius from 5 to 80; the radius starts at the start radius and
			// clipping starts off.
			var values = new ViewRevealManager.RevealValues (view, 30, 40, 5f, 80f);
			Assert.Equal (5f, values.Radius ());
			Assert.False (values.IsClipping);
			Assert.Same (view, values.Target ());

			values.Radius (12f);
			values.Clip (true);
			Assert.True (values.IsClipping);
			// Reveal.Get boxes the current radius in a Java Float, so after Radius (12f) it reads
			// 12.
			Assert.Equal (12f, ViewRevealManager.Reveal.Get (values).FloatValue ());

			ViewRevealManager.Reveal.Set (values, new Java.Lang.Float (33f));
			Assert.Equal (33f, values.Radius ());
			// The untyped Get (Object) overload reaches the same getter and still gives a Java
			// Float.
			var boxed = Assert.IsType<Java.Lang.Float> (ViewRevealManager.Reveal.Get ((Java.Lang.Object) values));
			Assert.Equal (33f, boxed.FloatValue ());
		}

		[Fact]
		public void AnAnimatorMovesTheRadiusAndTheManagerFollowsIt ()
		{
			var view = new View (Application.Context);
			var values = new ViewRevealManager.RevealValues (view, 50, 60, 20f, 90f);
			var manager = new Manager ();
			// Before Start nothing tracks the view, so IsClipped is false and ValuesOf (view) is
			// null.
			var animator = manager.Animate (values);
			Assert.IsType<ViewRevealManager.ChangeViewLayerTypeAdapter> (manager.Callback);
			Assert.Same (values, manager.ValuesOf (animator));
			Assert.False (manager.IsClipped (view));
			Assert.Null (manager.ValuesOf (view));

			// Start sets the radius to the start value, 20, and the manager's callback marks the
			// values as clipping, records them under the view and gives the view a hardware layer.
			animator.Start ();
			Assert.Equal (20f, values.Radius ());
			Assert.True (values.IsClipping);
			Assert.True (manager.IsClipped (view));
			Assert.Same (values, manager.ValuesOf (view));
			Assert.Equal (LayerType.Hardware, view.LayerType);

			// End sets the end radius, 90, and the callback undoes the start: the view leaves the
			// manager and gets back the layer type it had, None.
			animator.End ();
			Assert.Equal (90f, values.Radius ());
			Assert.False (values.IsClipping);
			Assert.False (manager.IsClipped (view));
			Assert.Null (manager.ValuesOf (view));
			Assert.Equal (LayerType.None, view.LayerType);
		}

		[Fact]
		public void TransformClipsTheCanvasToTheCircleWhileTheRevealRuns ()
		{
			var view = new View (Application.Context);
			var values = new ViewRevealManager.RevealValues (view, 50, 60, 20f, 90f);
			var manager = new Manager ();
			var canvas = new Canvas ();
			// With no reveal running, Transform returns false and the canvas keeps its empty
			// initial clip.
			Assert.False (manager.Transform (canvas, view));
			Assert.Equal (0, canvas.ClipBounds.Right);

			manager.Animate (values).Start ();
			Assert.True (manager.Transform (canvas, view));
			var clip = canvas.ClipBounds;
			// Centre (50, 60) and radius 20 give bounds 50 − 20 = 30, 60 − 20 = 40, 50 + 20 = 70
			// and 60 + 20 = 80.
			Assert.Equal (new [] { 30, 40, 70, 80 }, new [] { clip.Left, clip.Top, clip.Right, clip.Bottom });

			var transformation = new ViewRevealManager.PathTransformation ();
			Assert.Same (Region.Op.Intersect, transformation.Op ());
			transformation.Op (Region.Op.Difference);
			Assert.Same (Region.Op.Difference, transformation.Op ());
			values.Radius (5f);
			Assert.True (transformation.Transform (canvas, view, values));
			// Called directly, the transformation clips at the new radius: right = 50 + 5 = 55.
			Assert.Equal (55, canvas.ClipBounds.Right);
		}

		[Fact]
		public void TheJavaSideCallsTheCSharpOverridesBack ()
		{
			var view = new View (Application.Context);
			var values = new ViewRevealManager.RevealValues (view, 50, 60, 20f, 90f);
			var canvas = new Canvas ();
			// With Veto set, the overridden IsClipped answers false, so Transform returns false
			// and leaves the clip empty although the reveal has started.
			var vetoing = new Manager { Veto = true };
			vetoing.Animate (values).Start ();
			Assert.False (vetoing.Transform (canvas, view));
			Assert.Equal (0, canvas.ClipBounds.Right);

			var recording = new RecordingTransformation ();
			var manager = new Manager (recording);
			manager.Animate (values).Start ();
			// The manager hands the running values to the C# Transform, which records them and
			// returns true.
			Assert.True (manager.Transform (canvas, view));
			Assert.Same (values, recording.Values);

			var asking = new AskingTransformation ();
			// Asked is 1 because the Java transform reads the op once, through the C# Op override.
			Assert.True (asking.Transform (canvas, view, values));
			Assert.Equal (1, asking.Asked);
		}

		[Fact]
		public void TheJavaSideAsksACSharpRevealViewGroupForItsManager ()
		{
			var group = new Group { ViewRevealManager = new ViewRevealManager () };
			var type = JNIEnv.FindClass ("io/evridex/animation/RevealViewGroup");
			var get = JNIEnv.GetMethodID (type, "getViewRevealManager", "()Lio/evridex/animation/ViewRevealManager;");
			var set = JNIEnv.GetMethodID (type, "setViewRevealManager", "(Lio/evridex/animation/ViewRevealManager;)V");
			// The Java getter returns the handle of the C# property's value, and the Java setter
			// assigns that property.
			Assert.Equal (group.ViewRevealManager.Handle, JNIEnv.CallObjectMethod (group.Handle, get));
			var other = new ViewRevealManager ();
			JNIEnv.CallVoidMethod (group.Handle, set, new JValue (other));
			Assert.Same (other, group.ViewRevealManager);

			var view = new View (Application.Context);
			// A plain View does not implement RevealViewGroup, so the cast fails with a message
			// that names the Java class.
			var refused = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IRevealViewGroup> (view.Handle, JniHandleOwnership.DoNotTransfer));
			Assert.Contains ("'android.view.View'", refused.Message);
		}

		class Group : Java.Lang.Object, IRevealViewGroup
		{
			public ViewRevealManager ViewRevealManager { get; set; }
		}

		/// <summary>
		/// Public wrappers around the base members that the tests need, plus a switch that makes
		/// the manager refuse to clip.
		/// </summary>
		class Manager : ViewRevealManager
		{
			public bool Veto;

			public Manager ()
			{
			}

			public Manager (IViewTransformation transformation) : base (transformation)
			{
			}

			public Animator Animate (RevealValues values) => CreateAnimator (values);
			public RevealValues ValuesOf (Animator animator) => GetValues (animator);
			public RevealValues ValuesOf (View view) => GetValues (view);
			public AnimatorListenerAdapter Callback => AnimatorCallback;
			/// <summary>
			/// When Veto is set, the &amp;&amp; returns false without asking the base.
			/// </summary>
			public override bool IsClipped (View view) => !Veto && base.IsClipped (view);
		}

		class AskingTransformation : ViewRevealManager.PathTransformation
		{
			public int Asked;

			public override Region.Op Op ()
			{
				Asked++;
				return base.Op ();
			}
		}

		class RecordingTransformation : Java.Lang.Object, ViewRevealManager.IViewTransformation
		{
			public ViewRevealManager.RevealValues Values;

			public bool Transform (Canvas canvas, View view, ViewRevealManager.RevealValues values)
			{
				Values = values;
				return true;
			}
		}
	}
}
