// Stand-in for Xamarin.Android's Java.Lang, Java.Util and Android.Runtime types that the app
// calls: the Java object base, the wrapper BaseAdapter<T>.GetItem hands out, Locale and casts.
using System;

namespace Java.Lang
{
	public interface ICharSequence { }

	public class Object : Android.Runtime.IJavaObject, IDisposable
	{
		public void Dispose () { }
	}
}

namespace Java.Util
{
	public class Locale : Java.Lang.Object
	{
		// Java lower-cases the language it is given: new Locale("ar_OM").Language is "ar_om".
		public Locale (string language) { Language = language.ToLowerInvariant (); }
		public Locale (string language, string country) : this (language) { }
		public string Language { get; }
		public static Locale Default { get; set; } = new Locale ("en");
		public override string ToString () => Language;
	}
}

namespace Java.Nio.Channels
{
	// Only named by a using directive in the app.
	public abstract class Channel : Java.Lang.Object { }
}

namespace Android.Runtime
{
	using System.Collections.Generic;

	public interface IJavaObject { }

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	/// <summary>Names the Java class that a bound type stands for, as in layouts.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	public static class Extensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
			=> (TResult)instance;
	}

	/// <summary>A managed object handed to Java code, as BaseAdapter&lt;T&gt;.GetItem gives it.</summary>
	internal sealed class JavaObject : Java.Lang.Object
	{
		public JavaObject (object instance) { Instance = instance; }
		public object Instance { get; }
		public override string ToString () => Instance?.ToString ();
	}

	public static class ResourceIdManager
	{
		static bool done;

		/// <summary>Runs the app's Resource.UpdateIdValues once, which hands ids to the libraries.</summary>
		public static void UpdateIdValues ()
		{
			if (done || Android.App.Host.Designer == null)
				return;
			done = true;
			Android.App.Host.Designer.GetMethod ("UpdateIdValues")?.Invoke (null, null);
		}

		internal static void Reset () => done = false;
	}
}
