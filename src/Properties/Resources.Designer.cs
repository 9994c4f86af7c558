namespace soc.Properties {
	/// <summary>
	/// A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources {
		private static global::System.Resources.ResourceManager resourceMan;

		/// <summary>
		/// Returns the cached ResourceManager instance used by this class.
		/// </summary>
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null))
					resourceMan = new global::System.Resources.ResourceManager("soc.Properties.Resources", typeof(Resources).Assembly);

				return resourceMan;
			}
		}

		internal static string ABOUT {
			get { return ResourceManager.GetString("ABOUT"); }
		}

		internal static string VERSION {
			get { return ResourceManager.GetString("VERSION"); }
		}

		internal static string COPYRIGHT {
			get { return ResourceManager.GetString("COPYRIGHT"); }
		}

		internal static string LICENSE_TYPE {
			get { return ResourceManager.GetString("LICENSE_TYPE"); }
		}

		internal static global::System.Drawing.Bitmap logo {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo"); }
		}
	}
}
