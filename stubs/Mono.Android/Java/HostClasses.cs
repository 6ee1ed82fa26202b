// Stand-in for the Java side of the Android host classes: java.lang.Object and Float, Context, View,
// Property, with only the members that the binding and the library's Java side call.
namespace Android.Runtime
{
	static partial class JavaVM {

		static void DefineHost ()
		{
			Define ("java/lang/Object", null, null,
				("<init>()V", (o, a) => null));
			Define ("java/lang/Float", "java/lang/Object", null,
				("<init>(F)V", (o, a) => o ["value"] = a [0]),
				("floatValue()F", (o, a) => o ["value"]));
			Define ("android/content/Context", "java/lang/Object", null);
			Define ("android/app/Application", "android/content/Context", null);
			Define ("android/view/View", "java/lang/Object", null,
				("<init>(Landroid/content/Context;)V", (o, a) => null));
			Define ("android/util/Property", "java/lang/Object", null,
				("get(Ljava/lang/Object;)Ljava/lang/Object;", null));
		}
	}
}
