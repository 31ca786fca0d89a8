namespace GLib {

	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// A native type id, as the gdk getters return it.
	/// </summary>
	public struct GType {
		IntPtr val;

		public GType (IntPtr val)
		{
			this.val = val;
		}

		public IntPtr Val {
			get {
				return val;
			}
		}

		[DllImport ("libgobject-2.0-0.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr g_type_name (IntPtr type);

		/// <summary>
		/// The native type's name; null for an id the type system does not know.
		/// </summary>
		public override string ToString ()
		{
			return Marshal.PtrToStringAnsi (g_type_name (val));
		}
	}
}
