using System;

namespace Example {

	/// <summary>
	/// Prints the native type name of each Gdk marker named on the command line.
	/// </summary>
	static class Program {
		static int Main (string[] args)
		{
			if (args.Length == 0) {
				Console.WriteLine ("usage: mono Example.exe Name [Name ...]   (e.g. WindowState Pixbuf Colorspace)");
				return 1;
			}
			var gdk = typeof (GLib.GTypeTypeAttribute).Assembly;
			foreach (string name in args) {
				Type t = gdk.GetType ("Gdk." + name + "Attribute");
				if (t == null) {
					Console.WriteLine ("{0}: no such marker", name);
					continue;
				}
				try {
					var marker = (GLib.GTypeTypeAttribute) Activator.CreateInstance (t);
					Console.WriteLine ("{0}: {1}", name, marker.Type);
				} catch (Exception e) when (e is TypeInitializationException || e.InnerException is TypeInitializationException) {
					// Activator may run the type initializer itself and wrap its failure
					Console.WriteLine ("{0}: native type can't be read: {1}", name, e.GetBaseException ().Message);
				}
			}
			return 0;
		}
	}
}
