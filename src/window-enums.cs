/*
 * Eight sealed attribute classes each link a GDK enum, flags or object type to the GLib type ID
 * that the native library reports for it. Every class repeats one pattern: a Cdecl P/Invoke into
 * the GDK Win32 DLL, a static field that stores the returned ID, a static GType property that
 * hides the inherited member, and an overridden Type property. Both properties return that same
 * stored value.
 */
using System;
using System.Runtime.InteropServices;

namespace Gdk {

	internal sealed class WindowAttribute : GLib.GTypeTypeAttribute {
		[DllImport("libgdk-win32-2.0-0.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr gdk_window_object_get_type();

		/// <summary>
		/// The static initializer runs once, when the class is first used, so the native lookup
		/// happens a single time. A missing DLL or entry point surfaces here as a
		/// TypeInitializationException.
		/// </summary>
		private static GLib.GType _gtype = new GLib.GType (gdk_window_object_get_type());
		/// <summary>
		/// Being static, this gives callers the ID without an attribute instance.
		/// </summary>
		public static new GLib.GType GType { 
			get {
				return _gtype;
			} 
		}

		/// <summary>
		/// Returns the same cached ID as the static property, so a lookup through an attribute
		/// instance and one through the class always agree.
		/// </summary>
		public override GLib.GType Type {
			get {
				return _gtype;
			}
		}
	}

	internal sealed class WindowAttributesTypeAttribute : GLib.GTypeTypeAttribute {
		[DllImport("libgdk-win32-2.0-0.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr gdk_window_attributes_type_get_type();

		/// <summary>
		/// Same one-time lookup as above, here for the attributes-type enumeration.
		/// </summary>
		private static GLib.GType _gtype = new GLib.GType (gdk_window_attributes_type_get_type());
		public static new GLib.GType GType { 
			get {
				return _gtype;
			} 
		}

		public override GLib.GType Type {
			get {
				return _gtype;
			}
		}
	}

	internal sealed class WindowClassAttribute : GLib.GTypeTypeAttribute {
		[DllImport("libgdk-win32-2.0-0.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr gdk_window_class_get_type();

		private static GLib.GType _gtype = new GLib.GType (gdk_window_class_get_type());
		public static new GLib.GType GType { 
			get {
				return _gtype;
			} 
		}

		public override GLib.GType Type {
			get {
				return _gtype;
			}
		}
	}

	internal sealed class WindowEdgeAttribute : GLib.GTypeTypeAttribute {
		[DllImport("libgdk-win32-2.0-0.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr gdk_window_edge_get_type();

		/// <summary>
		/// If the native call fails here, only this class breaks; the others load their IDs
		/// independently.
		/// </summary>
		private static GLib.GType _gtype = new GLib.GType (gdk_window_edge_get_type());
		public static new GLib.GType GType { 
			get {
				return _gtype;
			} 
		}

		public override GLib.GType Type {
			get {
				return _gtype;
			}
		}
	}

	internal sealed class WindowHintsAttribute : GLib.GTypeTypeAttribute {
		[DllImport("libgdk-win32-2.0-0.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr gdk_window_hints_get_type();

		private static GLib.GType _gtype = new GLib.GType (gdk_window_hints_get_type());
		public static new GLib.GType GType { 
			get {
				return _gtype;
			} 
		}

		public override GLib.GType Type {
			get {
				return _gtype;
			}
		}
	}

	internal sealed class WindowStateAttribute : GLib.GTypeTypeAttribute {
		[DllImport("libgdk-win32-2.0-0.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr gdk_window_state_get_type();

		/// <summary>
		/// The window-state value is cached once and shared by both properties below.
		/// </summary>
		private static GLib.GType _gtype = new GLib.GType (gdk_window_state_get_type());
		public static new GLib.GType GType { 
			get {
				return _gtype;
			} 
		}

		public override GLib.GType Type {
			get {
				return _gtype;
			}
		}
	}

	internal sealed class WindowTypeAttribute : GLib.GTypeTypeAttribute {
		[DllImport("libgdk-win32-2.0-0.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr gdk_window_type_get_type();

		private static GLib.GType _gtype = new GLib.GType (gdk_window_type_get_type());
		public static new GLib.GType GType { 
			get {
				return _gtype;
			} 
		}

		public override GLib.GType Type {
			get {
				return _gtype;
			}
		}
	}

	internal sealed class WindowTypeHintAttribute : GLib.GTypeTypeAttribute {
		[DllImport("libgdk-win32-2.0-0.dll", CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr gdk_window_type_hint_get_type();

		/// <summary>
		/// The type-hint lookup follows the same pattern; its ID is fixed after the first access.
		/// </summary>
		private static GLib.GType _gtype = new GLib.GType (gdk_window_type_hint_get_type());
		public static new GLib.GType GType { 
			get {
				return _gtype;
			} 
		}

		public override GLib.GType Type {
			get {
				return _gtype;
			}
		}
	}
}
