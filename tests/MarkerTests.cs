/*
 * Checks that each Gdk marker's static GType names its native type and matches the id read through
 * the base, and that the PixbufAniAnim markers fail on every read.
 */
using System;
using System.Linq;
using Xunit;

namespace Gdk.Tests {

	public class MarkerTests {
		[Fact]
		public void EachMarkerGivesItsNativeTypeStaticallyAndThroughTheBase ()
		{
			var markers = typeof (WindowAttribute).Assembly.GetTypes ()
				.Where (t => t.IsSubclassOf (typeof (GLib.GTypeTypeAttribute)))
				.Where (t => !t.Name.StartsWith ("PixbufAniAnim"))
				.ToList ();
			Assert.Equal (55, markers.Count);
			foreach (var t in markers) {
				var gtype = (GLib.GType) t.GetProperty ("GType").GetValue (null);
				// For example, WindowAttribute must name GdkWindow.
				Assert.Equal ("Gdk" + t.Name.Substring (0, t.Name.Length - "Attribute".Length), gtype.ToString ());
				var marker = (GLib.GTypeTypeAttribute) Activator.CreateInstance (t);
				Assert.Equal (gtype.Val, marker.Type.Val);
			}
		}

		[Fact]
		public void AniMarkersFailEveryUseWhileTheirPartnersWork ()
		{
			foreach (Func<GLib.GType> read in new Func<GLib.GType>[] { () => PixbufAniAnimAttribute.GType, () => PixbufAniAnimIterAttribute.GType }) {
				// A second read checks that the failed type initializer keeps throwing rather than
				// succeeding later.
				for (int i = 0; i < 2; i++) {
					var e = Assert.Throws<TypeInitializationException> (() => read ());
					Assert.IsType<EntryPointNotFoundException> (e.InnerException);
				}
			}
			Assert.Equal ("GdkPixbufAnimation", PixbufAnimationAttribute.GType.ToString ());
			Assert.Equal ("GdkPixbufAnimationIter", PixbufAnimationIterAttribute.GType.ToString ());
		}
	}
}
