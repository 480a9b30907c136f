// Stand-in for Xamarin.Android's Android.Graphics, Android.Text, Android.Net and Android.Provider
// types that the app calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;

namespace Android.Graphics
{
	public readonly struct Color
	{
		readonly int argb;
		public Color (int argb) { this.argb = argb; }
		public static Color DimGray => new Color (unchecked((int)0xFF696969));

		public static Color ParseColor (string colorString)
		{
			var hex = colorString.TrimStart ('#');
			var value = uint.Parse (hex, NumberStyles.HexNumber);
			// Android needs a leading '#' with six or eight digits, or else a known color name;
			// here any hex digits are read, and color names throw FormatException.
			return new Color (unchecked((int)(hex.Length == 6 ? value | 0xFF000000 : value)));
		}

		public override string ToString () => "#" + (argb & 0xFFFFFF).ToString ("x6");
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap (int width, int height) { Width = width; Height = height; }
		public int Width { get; }
		public int Height { get; }
	}

	public static class BitmapFactory
	{
		static readonly byte [] png = { 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A };

		/// <summary>Reads a PNG's size from its header; null for bytes that are no PNG image.</summary>
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length)
		{
			// Only PNG is recognised; JPEG and the other formats Android decodes give null here.
			if (data == null || length < 24 || !data.AsSpan (offset, 8).SequenceEqual (png))
				return null;
			int Read (int at) => data [offset + at] << 24 | data [offset + at + 1] << 16 | data [offset + at + 2] << 8 | data [offset + at + 3];
			return new Bitmap (Read (16), Read (20));
		}
	}
}

namespace Android.Text
{
	public enum SpanTypes { ExclusiveExclusive = 33 }

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (IEnumerable<char> text) { Text = text; }
		public IEnumerable<char> Text { get; }
	}

	public sealed class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
	{
		readonly string text;
		public SpannableString (string source) { text = source ?? throw new NullReferenceException (); }
		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			// The span is checked but not kept, and a bad range throws IndexOutOfRangeException
			// where Android throws IndexOutOfBoundsException.
			if (start < 0 || end > text.Length || start > end)
				throw new IndexOutOfRangeException ($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
		}
		public override string ToString () => text;
	}
}

namespace Android.Text.Style
{
	public sealed class UnderlineSpan : Java.Lang.Object { }
}

namespace Android.Text.Method
{
	public interface IMovementMethod { }
	public sealed class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod { }
}

namespace Android.Net
{
	public sealed class Uri : Java.Lang.Object, Android.OS.IParcelable
	{
		readonly string text;
		Uri (string text) { this.text = text; }
		public static Uri Parse (string uriString) => new Uri (uriString ?? throw new NullReferenceException ("Uri.Parse(null)"));
		public override string ToString () => text;
	}

	public sealed class NetworkInfo : Java.Lang.Object
	{
		public bool IsConnected => true;
	}

	/// <summary>The device always has a connected network; whether it reaches anything is another matter.</summary>
	public sealed class ConnectivityManager : Java.Lang.Object
	{
		public NetworkInfo ActiveNetworkInfo { get; } = new NetworkInfo ();
	}
}

namespace Android.Provider
{
	public static class MediaStore
	{
		public static class Images
		{
			public static class Media
			{
				static int count;

				/// <summary>Stores the image and gives its address; with no image nothing is stored and the address is null.</summary>
				public static string InsertImage (ContentResolver cr, Android.Graphics.Bitmap source, string title, string description)
					=> source == null ? null : "content://media/external/images/media/" + ++count;
			}
		}
	}
}

namespace Android.Graphics.Drawables
{
	// Only named by a using directive in the app.
	public abstract class Drawable : Java.Lang.Object { }
}
