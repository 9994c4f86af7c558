using System;
using System.Diagnostics;
using System.Reflection;

namespace soc {
	/// <summary>
	/// Facts about the running assembly, and the browser.
	/// </summary>
	internal static class Util {
		#region Constants

		/// <summary>
		/// The licence the program is given under.
		/// </summary>
		internal const string LICENSE_TYPE_VALUE = "Freeware";

		#endregion Constants

		#region Properties

		internal static string AssemblyTitle {
			get { return GetAttribute<AssemblyTitleAttribute>().Title; }
		}

		internal static string AssemblyDescription {
			get { return GetAttribute<AssemblyDescriptionAttribute>().Description; }
		}

		internal static string AssemblyCompany {
			get { return GetAttribute<AssemblyCompanyAttribute>().Company; }
		}

		internal static int MajorVersion {
			get { return Assembly.GetExecutingAssembly().GetName().Version.Major; }
		}

		internal static int MinorVersion {
			get { return Assembly.GetExecutingAssembly().GetName().Version.Minor; }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Gets an attribute of the running assembly.
		/// </summary>
		/// <typeparam name="T">The attribute type.</typeparam>
		/// <returns>The attribute.</returns>
		private static T GetAttribute<T>() where T : Attribute {
			return (T)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(T));
		}

		/// <summary>
		/// Opens the address in the system's browser.
		/// </summary>
		/// <param name="url">The address.</param>
		internal static void OpenWebPage(string url) {
			// Mono's Process.Start(url) does not reach xdg-open on Linux.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				Process.Start("xdg-open", url);
			else
				Process.Start(url);
		}

		#endregion Methods
	}
}
