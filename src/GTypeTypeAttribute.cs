namespace GLib {

	using System;

	/// <summary>
	/// Base of the type markers: each hides the static GType with its native id and overrides
	/// Type, so a caller holding only this base reads the same id.
	/// </summary>
	public abstract class GTypeTypeAttribute : Attribute {
		/// <summary>
		/// The base has no native type: the invalid id 0.
		/// </summary>
		public static GLib.GType GType {
			get {
				return new GLib.GType (IntPtr.Zero);
			}
		}

		public virtual GLib.GType Type {
			get {
				return GType;
			}
		}
	}
}
