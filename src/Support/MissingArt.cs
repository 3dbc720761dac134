// Blank placeholders for the program's images (missing art). The first commit reads each image through a getter
// of its own whose resource is not part of this source; each class below stands for one such image, and every
// place that shows the same image calls the same class. Each returns a blank 16 x 16 image.
namespace Support
{
	using System.Drawing;

	/// <summary>
	/// Every GetImage in this file has the same body, so these classes differ only by name.
	/// Changing one body changes the picture only for code that calls that class.
	/// </summary>
	internal static class DeltaPort
	{
		/// <summary>
		/// new Bitmap(16, 16) uses 32-bit ARGB with every pixel zero, so the image is fully
		/// transparent rather than white or black.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SablePort
	{
		/// <summary>
		/// A new Bitmap is allocated on every call and nothing is cached, so two callers never
		/// receive the same object.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder014
	{
		/// <summary>
		/// The size is fixed at 16 by 16 pixels whatever control receives it; whether the picture
		/// is stretched, centred or clipped is up to that control.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder015
	{
		/// <summary>
		/// Disposing the result affects no other caller, since this method keeps no reference to
		/// it.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder047
	{
		/// <summary>
		/// Each call holds its own GDI+ bitmap until it is disposed or collected, so repeated calls
		/// in a loop allocate one image each.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder106
	{
		/// <summary>
		/// The method has no state and no locks, and the forms may call it in any order and any
		/// number of times.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder107
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder171
	{
		/// <summary>
		/// To give this image real pixels, return a loaded Image here; callers only rely on getting
		/// an Image back.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder172
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder173
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder237
	{
		/// <summary>
		/// Callers that set this result on a control and later replace it are left holding the old
		/// bitmap, which they dispose if needed.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder302
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder319
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder367
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder432
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder011
	{
		/// <summary>
		/// Same body as every other GetImage here: a new, transparent 16 by 16 bitmap per call.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder044
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder077
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder110
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder143
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder176
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder209
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder241
	{
		/// <summary>
		/// Two calls return two distinct objects, so reference comparison between images from this
		/// class is always false.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder242
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder274
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder275
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder307
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder308
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder340
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder341
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder373
	{
		/// <summary>
		/// Its pixel data can be drawn on with Graphics.FromImage without affecting images from any
		/// other call.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder374
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder406
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder407
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder439
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder440
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	/// <summary>
	/// Returns the same kind of image as every class in this file; nothing here reads settings,
	/// files or resources.
	/// </summary>
	internal static class InstanceHolder23
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource01
	{
		/// <summary>
		/// The Image returned is a Bitmap, so a caller may cast it to Bitmap to read or set pixels.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource02
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource03
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource04
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource05
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource06
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource07
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource08
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource09
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource10
	{
		/// <summary>
		/// Its width and height read 16 through the Image's Size; layouts that size controls from
		/// it see 16 by 16.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource11
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource12
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource13
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource14
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource15
	{
		/// <summary>
		/// Last class of the file; as with the others, the caller owns the returned bitmap from the
		/// moment it is created.
		/// </summary>
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}
}
