/*
 * Groups MIME type strings for image formats as constants nested under Images, so callers write
 * forms such as MimeTypes.Images.Png.
 */
using System;

namespace Planner.Domain.Constants
{
	[Serializable]
	public class MimeTypes
	{
		[Serializable]
		public class Images
		{
			/// <summary>
			/// Const values are copied into calling assemblies at compile time, so changing one
			/// requires rebuilding those callers.
			/// </summary>
			public const string Apng = "image/apng";
			public const string Bmp = "image/bmp";
			public const string Gif = "image/gif";
			public const string Icon = "image/x-icon";
			public const string Jpeg = "image/jpeg";
			public const string Png = "image/png";
			public const string Svg = "image/svg+xml";
			public const string Tiff = "image/tiff";
			public const string WebP = "image/webp";
		}
	}
}
