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
		static ViewRevealManager.RevealValues NewValues (View view)
		{
			return new ViewRevealManager.RevealValues (view, 30, 40, 5f, 80f);
		}

		[Fact]
		public void Job1_CreatesManagersOnTheJavaSide ()
		{
			var transformation = new RecordingTransformation ();
			foreach (var manager in new [] { new ViewRevealManager (), new ViewRevealManager (transformation) }) {
				Assert.True (JNIEnv.IsInstanceOf (manager.Handle, JNIEnv.FindClass ("io/evridex/animation/ViewRevealManager")));
				Assert.Same (manager, Java.Lang.Object.GetObject<ViewRevealManager> (manager.Handle, JniHandleOwnership.DoNotTransfer));
			}
			Assert.True (JNIEnv.IsInstanceOf (transformation.Handle, JNIEnv.FindClass ("io/evridex/animation/ViewRevealManager$ViewTransformation")));
		}

		[Fact]
		public void Job2_RevealValuesAndTheRevealPropertyMoveTheRadius ()
		{
			var view = new View (Application.Context);
			var values = NewValues (view);
			Assert.Equal (5f, values.Radius ());
			Assert.False (values.IsClipping);
			Assert.Same (view, values.Target ());

			values.Radius (12f);
			values.Clip (true);
			Assert.True (values.IsClipping);
			Assert.Equal (12f, ViewRevealManager.Reveal.Get (values).FloatValue ());

			ViewRevealManager.Reveal.Set (values, new Java.Lang.Float (33f));
			Assert.Equal (33f, values.Radius ());
			var boxed = Assert.IsType<Java.Lang.Float> (ViewRevealManager.Reveal.Get ((Java.Lang.Object) values));
			Assert.Equal (33f, boxed.FloatValue ());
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
